/*
 * Moves rows of the WCR_SchoolStudentMajor table into WCR_SchoolStudentMajor objects and back,
 * with read, insert, update and delete operations. Each operation builds a parameterized SQL
 * statement and runs it through a new DbClass instance. Reads go through GetById, which fills an
 * object from the first matching row using the private populate method. Writes depend on
 * GetInsertPart and GetUpdatePart, which turn the object's GetKeyValuePair entries, keyed as
 * "Column:SqlDbType", into column text and a matching SqlParameter array. Every operation also has
 * an overload that takes a caller-supplied SqlCommand and passes it through to DbClass along with
 * the statement.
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
	/// Holds no fields; every method creates its own DbClass, so nothing carries over between calls
	/// on one instance.
	/// </summary>
	public class WCR_SchoolStudentMajorCommDataLayer
	{
        #region 构造函数
		public WCR_SchoolStudentMajorCommDataLayer()
		{
		}
		#endregion

		#region 私有方法
		/// <summary>
		/// 根据DataReader获取对象
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		private WCR_SchoolStudentMajor PopulateWCR_SchoolStudentMajorContentFromDataReader(DbDataReader reader)
		{
			// Each column is read by name, so the result set must contain every column used below,
			// or the reader's indexer throws.
			WCR_SchoolStudentMajor  myWCR_SchoolStudentMajor = new WCR_SchoolStudentMajor();
			// A NULL integer column becomes Int64.MinValue rather than 0, so a database NULL stays
			// distinguishable from a stored zero.
			myWCR_SchoolStudentMajor.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolStudentMajor.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			// NULL text becomes string.Empty, so a stored empty string and a NULL read back the
			// same.
			myWCR_SchoolStudentMajor.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString() ;
			myWCR_SchoolStudentMajor.StudentID_bigint = reader["StudentID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			myWCR_SchoolStudentMajor.StudentName_nvarchar = reader["StudentName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString() ;
			myWCR_SchoolStudentMajor.ClassID_bigint = reader["ClassID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
			myWCR_SchoolStudentMajor.ClassName_nvarchar = reader["ClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassName_nvarchar"].ToString() ;
			// A NULL date becomes DateTime.MinValue, the same sentinel approach as the numeric
			// columns.
			myWCR_SchoolStudentMajor.JoinTime_datetime = reader["JoinTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["JoinTime_datetime"]); 

			return myWCR_SchoolStudentMajor;
		}
		#endregion

		#region 外部调用
		/// <summary>
		/// 获取
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <returns></returns>
		public WCR_SchoolStudentMajor GetById(long ID_bigint)
		{
			// Only negative IDs are rejected here; zero passes and just queries for a row with ID
			// 0, while Update and DeleteByID reject zero as well.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}

			// The ID is bound as the @ID_bigint parameter and is not spliced into the SQL text.
			string strSQL = "SELECT * FROM WCR_SchoolStudentMajor WHERE ID_bigint=@ID_bigint";

			SqlParameter[] dp = new SqlParameter[] 
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
			};

			DbClass dbObj = new DbClass();

			// The using block disposes the reader both on the return inside it and on the
			// fall-through path.
			using (DbDataReader reader = dbObj.ExecuteReader(strSQL,dp))
			{
				// Only the first row is read; any further rows are ignored.
				if (reader.Read())
				{
					return PopulateWCR_SchoolStudentMajorContentFromDataReader(reader);
				}
			}

			// When no row matches, the result is null rather than an exception, so callers must
			// check for null.
			return null;
		}

		/// <summary>
		/// 获取
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <param name="sqlCmd"></param>
		/// <returns></returns>
		public WCR_SchoolStudentMajor GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}

			// Parameters left on the shared command by an earlier statement are removed, so they
			// are not carried into this one.
			sqlCmd.Parameters.Clear();

			string strSQL = "SELECT * FROM WCR_SchoolStudentMajor WHERE ID_bigint=@ID_bigint";

			SqlParameter[] dp = new SqlParameter[] 
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
			};

			DbClass dbObj = new DbClass();

			// Same query as the overload above, run through the caller's command; DbClass takes
			// the parameters before the command here, the reverse order of the ExecuteNoQuery
			// calls.
			using (DbDataReader reader = dbObj.ExecuteReader(strSQL,dp,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolStudentMajorContentFromDataReader(reader);
				}
			}

			return null;
		}
        #endregion

		#region 更新
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="myWCR_SchoolStudentMajor"></param>
        public bool Update(WCR_SchoolStudentMajor myWCR_SchoolStudentMajor)
		{
			// A null object or a non-positive ID throws before any SQL is built, since the WHERE
			// clause keys on ID_bigint.
			if (myWCR_SchoolStudentMajor == null || myWCR_SchoolStudentMajor.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

			string strSQLText = null;
			SqlParameter[] dp = null;

			// False means GetUpdatePart had fewer than two key-value pairs, so nothing reaches the
			// database and the caller gets false instead of an exception.
			if(!GetUpdatePart(myWCR_SchoolStudentMajor, out dp, out strSQLText))
            {
                //表示没有需要更新的对象
                return false;
            }
			
            DbClass dbObj = new DbClass();
			// True is returned once the statement runs, whether or not a row with that ID existed.
			dbObj.ExecuteNoQuery(strSQLText, dp);

			return true;
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="myWCR_SchoolStudentMajor"></param>
		/// <param name="sqlCmd"></param>
		public bool Update(WCR_SchoolStudentMajor myWCR_SchoolStudentMajor, SqlCommand sqlCmd)
		{
			if (myWCR_SchoolStudentMajor == null || myWCR_SchoolStudentMajor.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string strSQLText = null;
			SqlParameter[] dp = null;

			if (!GetUpdatePart(myWCR_SchoolStudentMajor, out dp, out strSQLText))
			{
				//表示没有需要更新的对象
				return false;
			}

			DbClass dbObj = new DbClass();
			// The caller's command sits between the SQL text and the parameters in this DbClass
			// call.
			dbObj.ExecuteNoQuery(strSQLText, sqlCmd, dp);

			return true;
		}
        #endregion

		#region 插入
		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="myWCR_SchoolStudentMajor"></param>
		public bool Insert(WCR_SchoolStudentMajor  myWCR_SchoolStudentMajor)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			// No ID check is needed because GetInsertPart leaves ID_bigint out; if no other pair
			// remains, nothing is inserted and false is returned.
			if (!GetInsertPart(myWCR_SchoolStudentMajor,out dp, out strSQL))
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
		/// <param name="myWCR_SchoolStudentMajor"></param>
		public long Insert(WCR_SchoolStudentMajor myWCR_SchoolStudentMajor,out long indent)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			if (!GetInsertPart(myWCR_SchoolStudentMajor, out dp, out strSQL))
			{
				// With nothing to insert, the out value and the return value are both 0.
				indent = 0;
				return indent;
			}

            // Appending SCOPE_IDENTITY() to the same batch makes the batch's scalar result the
            // identity generated by this INSERT.
            strSQL += " SELECT SCOPE_IDENTITY()";

			// ExecuteScalar yields the SCOPE_IDENTITY() value, which Convert.ToInt64 turns into
			// the long stored in indent and also returned.
			DbClass dbObj = new DbClass();

			//获取ID 值
            indent = Convert.ToInt64(dbObj.ExecuteScalar(strSQL, dp));

			return indent;
		}

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="myWCR_SchoolStudentMajor"></param>
		/// <param name="sqlCmd"></param>
		public bool Insert(WCR_SchoolStudentMajor myWCR_SchoolStudentMajor, SqlCommand sqlCmd)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			if (!GetInsertPart(myWCR_SchoolStudentMajor, out dp, out strSQL))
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
		/// <param name="myWCR_SchoolStudentMajor"></param>
		/// <param name="sqlCmd"></param>
		/// <param name="indent"></param>
		/// <returns></returns>
		public long Insert(WCR_SchoolStudentMajor myWCR_SchoolStudentMajor, out long indent, SqlCommand sqlCmd)
		{
			string strSQL = null;
			SqlParameter[] dp = null;

			if (!GetInsertPart(myWCR_SchoolStudentMajor, out dp, out strSQL))
			{
				indent = 0;
				return indent;
			}

			// Same SCOPE_IDENTITY() batch as the overload without a command, but executed through
			// the caller's command.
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
		/// <param name="myWCR_SchoolStudentMajor"></param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myWCR_SchoolStudentMajor,out SqlParameter[] dp, out string sql)
		{
			// Both outputs start defined, so the false path hands back null parameters and an
			// empty string.
			dp = null;
			sql = string.Empty;

			string strFields = string.Empty;
			string strPart = string.Empty;

			// Each key looks like "Column:SqlDbType" and maps to the column value; for example,
			// "MajorID_bigint:BigInt" with value "5" becomes the BigInt parameter @MajorID_bigint.
			NameValueCollection nvc = myWCR_SchoolStudentMajor.GetKeyValuePair();
			List<SqlParameter> sps = new List<SqlParameter>();
            foreach (string str in nvc)
            {
                string[] value = str.ToString().Split(':');

                // ID_bigint, matched case-insensitively, is left out of the INSERT; the overloads
                // that need the new ID read it back with SCOPE_IDENTITY().
                if (value[0].ToLower() != "id_bigint")
                {
                    // value[1] must be an exact SqlDbType member name such as BigInt or NVarChar,
                    // or Enum.Parse throws.
                    SqlDbType docType = (SqlDbType)Enum.Parse(typeof(SqlDbType), value[1]);

                    sps.Add(DbClass.AddSqlParameter("@" + value[0], nvc[str], docType));

                    // Columns and placeholders are appended in the same order, so the n-th column
                    // always pairs with the n-th @-name.
                    strFields += value[0] + ",";
                    strPart += "@" + value[0] + ",";
                 }
            }
			// TrimEnd drops the trailing comma, so "MajorID_bigint,MajorName_nvarchar," becomes
			// "MajorID_bigint,MajorName_nvarchar".
			strFields = strFields.TrimEnd(',');
			strPart = strPart.TrimEnd(',');

            
            // With those two pairs the result is INSERT INTO
            // WCR_SchoolStudentMajor(MajorID_bigint,MajorName_nvarchar)
            // VALUES(@MajorID_bigint,@MajorName_nvarchar); with no non-ID pair, dp stays null and
            // false is returned.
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
                sql = string.Format("INSERT INTO WCR_SchoolStudentMajor({0}) VALUES({1})",strFields,strPart);

                return true;
            }

			return false;
		}

		/// <summary>
		/// 更新对象组装参数
		/// </summary>
		/// <param name="myWCR_SchoolStudentMajor"></param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolStudentMajor, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection nvc = myWCR_SchoolStudentMajor.GetKeyValuePair();

            //这里为了简单期间,约定只要有个属性即可
            if (nvc.Count <= 1)
            {
                // Fewer than two pairs cannot supply both the key and a column to set, so false is
                // returned and Update skips the database.
                return false;
            }

            List<SqlParameter> sps = new List<SqlParameter>();

            foreach (string str in nvc)
            {
                string[] value = str.ToString().Split(':');

                SqlDbType docType = (SqlDbType)Enum.Parse(typeof(SqlDbType), value[1]);
				
                // Unlike the insert path, every pair becomes a parameter, including ID_bigint,
                // because the WHERE clause below needs @ID_bigint.
                sps.Add(DbClass.AddSqlParameter("@" + value[0], nvc[str], docType));
				if (string.Compare(value[0] , "ID_bigint",true) != 0)
				{
					// Each SET fragment has the form " Column= @Column, "; pairs ID_bigint and
					// MajorName_nvarchar give " MajorName_nvarchar= @MajorName_nvarchar, ".
					sql += string.Format(" {0}={1}, ", value[0], " @" + value[0]);
				}
            }

			// Cutting at the last comma removes the trailing ", ", so the list ends on the final
			// @-name.
			sql = sql.Substring(0,sql.LastIndexOf(","));

            // The finished statement reads UPDATE WCR_SchoolStudentMajor SET  MajorName_nvarchar=
            // @MajorName_nvarchar WHERE ID_bigint=@ID_bigint.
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
				sql = string.Format("UPDATE WCR_SchoolStudentMajor SET {0} WHERE ID_bigint=@ID_bigint",sql);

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
            // Zero and negative IDs throw, so only positive IDs reach the DELETE.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}",new string[] {ID_bigint.ToString()});
            }

            // T-SQL accepts DELETE without FROM; the ID is bound as a BigInt parameter.
            const string strSQL = "DELETE WCR_SchoolStudentMajor WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp = new SqlParameter[] 
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
            };

            DbClass dbObj = new DbClass();
            dbObj.ExecuteNoQuery(strSQL, dp);

			// True is returned after execution however many rows were removed, including none.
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

            const string strSQL = "DELETE WCR_SchoolStudentMajor WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp = new SqlParameter[] 
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) 
            };

            DbClass dbObj = new DbClass();
            dbObj.ExecuteNoQuery(strSQL, sqlCmd, dp);

			return true;
        }
        #endregion
	}
}
