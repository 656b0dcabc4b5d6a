/*
 * Reads and writes WCR_SchoolTeacherCourse rows, which link a school, a teacher user and a course
 * with a creation time, by the same pattern as the other data-layer class. Single-row reads fill
 * an object through the private populate method. Inserts and updates are built by GetInsertPart
 * and GetUpdatePart from the object's "Column:SqlDbType" key-value pairs and then executed through
 * a fresh DbClass. Each public operation has an overload that passes a caller-supplied SqlCommand
 * through to DbClass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Ixdarix.WebBase.Components;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// No instance state is kept; each call builds its own SQL, parameters and DbClass.
	/// </summary>
	public class WCR_SchoolTeacherCourseCommDataLayer
	{
		#region 构造函数
		public WCR_SchoolTeacherCourseCommDataLayer()
		{
		}
		#endregion

		#region 私有方法
		/// <summary>
		/// 根据DataReader获取对象
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		private WCR_SchoolTeacherCourse PopulateWCR_SchoolTeacherCourseContentFromDataReader(DbDataReader reader)
		{
			// Every column named below must be present in the result set; the populate step reads
			// them by name, not by position.
			WCR_SchoolTeacherCourse  myWCR_SchoolTeacherCourse = new WCR_SchoolTeacherCourse();
			// Int64.MinValue marks a NULL ID column, so 0 still means a stored zero.
			myWCR_SchoolTeacherCourse.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolTeacherCourse.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_SchoolTeacherCourse.TeacherUserID_bigint = reader["TeacherUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["TeacherUserID_bigint"]);
			myWCR_SchoolTeacherCourse.Course_bigint = reader["Course_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["Course_bigint"]);
			// A NULL creation time comes back as DateTime.MinValue.
			myWCR_SchoolTeacherCourse.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]); 

			return myWCR_SchoolTeacherCourse;
		}
		#endregion

		#region 外部调用
		/// <summary>
		/// 获取
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <returns></returns>
		public WCR_SchoolTeacherCourse GetById(long ID_bigint)
		{
			// Negative IDs throw; zero is allowed through and looked up like any other value.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}

			// The ID travels as a BigInt parameter rather than inside the query text.
			string strSQL = "SELECT * FROM WCR_SchoolTeacherCourse WHERE ID_bigint=@ID_bigint";

			SqlParameter[] dp = new SqlParameter[] 
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
			};

			DbClass dbObj = new DbClass();

			// The reader is disposed when the using block ends, including on the early return.
			using (DbDataReader reader = dbObj.ExecuteReader(strSQL,dp))
			{
				// Extra rows, if any, are never read; only the first one fills the object.
				if (reader.Read())
				{
					return PopulateWCR_SchoolTeacherCourseContentFromDataReader(reader);
				}
			}

			// No match returns null, so callers must test for null before use.
			return null;
		}

		/// <summary>
		/// 获取
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <param name="sqlCmd"></param>
		/// <returns></returns>
		public WCR_SchoolTeacherCourse GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}

			// The command's parameter list is emptied first so parameters from an earlier
			// statement on it do not carry over.
			sqlCmd.Parameters.Clear();

			string strSQL = "SELECT * FROM WCR_SchoolTeacherCourse WHERE ID_bigint=@ID_bigint";

			SqlParameter[] dp = new SqlParameter[] 
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
			};

			DbClass dbObj = new DbClass();

			// The caller's command is the last argument to ExecuteReader here, but the middle one
			// in ExecuteNoQuery below.
			using (DbDataReader reader = dbObj.ExecuteReader(strSQL,dp,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolTeacherCourseContentFromDataReader(reader);
				}
			}

			return null;
		}
		#endregion

		#region 更新
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		public bool Update(WCR_SchoolTeacherCourse myWCR_SchoolTeacherCourse)
		{
			// Update refuses a null object or an ID of zero or less, since the UPDATE is keyed on
			// ID_bigint.
			if (myWCR_SchoolTeacherCourse == null || myWCR_SchoolTeacherCourse.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string strSQLText = null;
			SqlParameter[] dp = null;

			// If GetUpdatePart finds fewer than two pairs, the method returns false without
			// touching the database.
			if (!GetUpdatePart(myWCR_SchoolTeacherCourse, out dp, out strSQLText))
			{
				//表示没有需要更新的对象
				return false;
			}

			DbClass dbObj = new DbClass();
			// Reaching this point always yields true, even when no row carries that ID.
			dbObj.ExecuteNoQuery(strSQLText, dp);

			return true;
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		/// <param name="sqlCmd"></param>
		public bool Update(WCR_SchoolTeacherCourse myWCR_SchoolTeacherCourse, SqlCommand sqlCmd)
		{
			if (myWCR_SchoolTeacherCourse == null || myWCR_SchoolTeacherCourse.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string strSQLText = null;
			SqlParameter[] dp = null;

			if (!GetUpdatePart(myWCR_SchoolTeacherCourse, out dp, out strSQLText))
			{
				//表示没有需要更新的对象
				return false;
			}

			DbClass dbObj = new DbClass();
			// The same UPDATE, executed through the caller's command.
			dbObj.ExecuteNoQuery(strSQLText, sqlCmd, dp);

			return true;
		}
		#endregion

		#region 插入
		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		public bool Insert(WCR_SchoolTeacherCourse  myWCR_SchoolTeacherCourse)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			// False comes back only when GetInsertPart has no non-ID pair to insert.
			if (!GetInsertPart(myWCR_SchoolTeacherCourse,out dp, out strSQL))
			{
				return false;
			}
			DbClass dbObj = new DbClass();
			dbObj.ExecuteNoQuery(strSQL, dp);

			return true;
		}

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		public long Insert(WCR_SchoolTeacherCourse myWCR_SchoolTeacherCourse,out long indent)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			if (!GetInsertPart(myWCR_SchoolTeacherCourse, out dp, out strSQL))
			{
				// An empty insert reports 0 through both the out parameter and the return value.
				indent = 0;
				return indent;
			}

            // The identity query shares the INSERT's batch, so the scalar it returns belongs to
            // the new row.
            strSQL += " SELECT SCOPE_IDENTITY()";

			// SCOPE_IDENTITY() comes back as a numeric value, which Convert.ToInt64 converts
			// before it is assigned and returned.
			DbClass dbObj = new DbClass();

			//获取ID 值
            indent = Convert.ToInt64(dbObj.ExecuteScalar(strSQL, dp));

			return indent;
		}

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		/// <param name="sqlCmd"></param>
		public bool Insert(WCR_SchoolTeacherCourse myWCR_SchoolTeacherCourse, SqlCommand sqlCmd)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			if (!GetInsertPart(myWCR_SchoolTeacherCourse, out dp, out strSQL))
			{
				return false;
			}

			DbClass dbObj = new DbClass();
			dbObj.ExecuteNoQuery(strSQL, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		/// <param name="sqlCmd"></param>
		/// <param name="indent"></param>
		/// <returns></returns>
		public long Insert(WCR_SchoolTeacherCourse myWCR_SchoolTeacherCourse, out long indent, SqlCommand sqlCmd)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			if (!GetInsertPart(myWCR_SchoolTeacherCourse, out dp, out strSQL))
			{
				indent = 0;
				return indent;
			}

			// Same identity retrieval, executed through the caller's command.
			strSQL += " SELECT SCOPE_IDENTITY()";

			DbClass dbObj = new DbClass();

			//获取ID 值
			indent = Convert.ToInt64(dbObj.ExecuteScalar(strSQL, dp, sqlCmd));

			return indent;
		}
		#endregion

		#region 公共方法
		/// <summary>
		/// 插入对象组装参数
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myWCR_SchoolTeacherCourse,out SqlParameter[] dp, out string sql)
		{
			// Outputs are preset so a false result leaves dp null and sql empty.
			dp = null;
			sql = string.Empty;

			string strFields = string.Empty;
			string strPart = string.Empty;

			// Keys arrive as "Column:SqlDbType", such as "Course_bigint:BigInt", each mapped to
			// the value that becomes that parameter.
			NameValueCollection nvc = myWCR_SchoolTeacherCourse.GetKeyValuePair();
			List<SqlParameter> sps = new List<SqlParameter>();
            foreach (string str in nvc)
            {
                string[] value = str.ToString().Split(':');

                // The ID column is excluded from the INSERT whatever its letter case.
                if (value[0].ToLower() != "id_bigint")
                {
                    // An unknown or wrongly cased type name after the colon makes Enum.Parse
                    // throw.
                    SqlDbType docType = (SqlDbType)Enum.Parse(typeof(SqlDbType), value[1]);

                    sps.Add(DbClass.AddSqlParameter("@" + value[0], nvc[str], docType));

                    // Column names and @-placeholders grow side by side, keeping their positions
                    // aligned.
                    strFields += value[0] + ",";
                    strPart += "@" + value[0] + ",";
                 }
            }
			// Only the final comma is trimmed, so "SchoolID_bigint,Course_bigint," becomes
			// "SchoolID_bigint,Course_bigint".
			strFields = strFields.TrimEnd(',');
			strPart = strPart.TrimEnd(',');

            
            // Those two pairs give INSERT INTO
            // WCR_SchoolTeacherCourse(SchoolID_bigint,Course_bigint)
            // VALUES(@SchoolID_bigint,@Course_bigint).
            if (sps.Count > 0)
            {
                //存储SqlParameter
                dp = new SqlParameter[sps.Count];
                sps.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0,sql.Length-1);
                }

                //拼接SQL字符串
                sql = string.Format("INSERT INTO WCR_SchoolTeacherCourse({0}) VALUES({1})",strFields,strPart);

                return true;
            }

			return false;
		}

		/// <summary>
		/// 更新对象组装参数
		/// </summary>
		/// <param name="myWCR_SchoolTeacherCourse"></param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolTeacherCourse, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection nvc = myWCR_SchoolTeacherCourse.GetKeyValuePair();

            //这里为了简单期间,约定只要有个属性即可
            if (nvc.Count <= 1)
            {
                // With one pair or none there is no column to set beside the key, so false is
                // returned.
                return false;
            }

            List<SqlParameter> sps = new List<SqlParameter>();

            foreach (string str in nvc)
            {
                string[] value = str.ToString().Split(':');

                SqlDbType docType = (SqlDbType)Enum.Parse(typeof(SqlDbType), value[1]);
				
                // ID_bigint is added as a parameter too, because the WHERE clause refers to
                // @ID_bigint.
                sps.Add(DbClass.AddSqlParameter("@" + value[0], nvc[str], docType));
				// The ID is compared case-insensitively and kept out of the SET list.
				if (string.Compare(value[0] , "ID_bigint",true) != 0)
				{
					// Pairs ID_bigint and Course_bigint produce " Course_bigint= @Course_bigint, "
					// here.
					sql += string.Format(" {0}={1}, ", value[0], " @" + value[0]);
				}
            }

			// Cutting at the last comma strips the trailing ", " from the SET list.
			sql = sql.Substring(0,sql.LastIndexOf(","));

            // The result reads UPDATE WCR_SchoolTeacherCourse SET  Course_bigint= @Course_bigint
            // WHERE ID_bigint=@ID_bigint.
            if (sps.Count > 0)
			{
                //存储SqlParameter
                dp = new SqlParameter[sps.Count];
				sps.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}

				//拼接SQL字符串
				sql = string.Format("UPDATE WCR_SchoolTeacherCourse SET {0} WHERE ID_bigint=@ID_bigint",sql);

				return true;
			}

			return false;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="ID_bigint"></param>
		public bool DeleteByID(long ID_bigint)
		{
			// Only positive IDs reach the DELETE; zero and negatives throw.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",new string[] {ID_bigint.ToString()});
			}

			// DELETE without FROM is valid T-SQL; the ID is bound as a BigInt parameter.
			const string strSQL = "DELETE WCR_SchoolTeacherCourse WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] 
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
			};

			DbClass dbObj = new DbClass();
			dbObj.ExecuteNoQuery(strSQL, dp);

			// True is returned once the statement has run, even when no row matched.
			return true;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <param name="sqlCmd"></param>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			const string strSQL = "DELETE WCR_SchoolTeacherCourse WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] 
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
			};

			DbClass dbObj = new DbClass();
			// The caller's command goes between the SQL text and the parameters.
			dbObj.ExecuteNoQuery(strSQL, sqlCmd, dp);

			return true;
		}
		#endregion
	}
}
