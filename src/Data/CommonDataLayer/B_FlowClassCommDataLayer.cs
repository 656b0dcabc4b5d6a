/*
 * Reads and writes rows of the B_FlowClass table as B_FlowClass objects through DbClass with
 * parameterised SQL. GetById turns the first row matching an ID into an object through the private
 * populate method. Insert and Update depend on GetInsertPart and GetUpdatePart, which turn the
 * object's key/value pairs into column lists and typed parameters. Each operation has a second
 * form that passes a caller's SqlCommand to DbClass rather than leaving DbClass to create one. No
 * state is kept between calls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections.Generic;

using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// B_FlowClassCommDataLayer 流水班 的祥细描述。
	/// </summary>
	public class B_FlowClassCommDataLayer
	{

		/// <summary>
		/// B_FlowClassCommDataLayer 的构造函数
		/// </summary>
		public B_FlowClassCommDataLayer()
		{
		}

		/// <summary>
		/// 从数据流中填充数据
		/// </summary>
		/// <param name="reader">数据流</param>
		/// <returns>data model</returns>
		private B_FlowClass PopulateB_FlowClassContentFromDataReader(DbDataReader reader)
		{
			// NULL columns map to sentinels: long.MinValue for IDs, string.Empty for the names and
			// DateTime.MinValue for CreatedTime_datetime. Null never reaches the object. All six
			// columns must exist in the result set, or the indexer throws.
			B_FlowClass myB_FlowClass = new B_FlowClass();
			myB_FlowClass.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myB_FlowClass.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myB_FlowClass.ClassName_nvarchar = reader["ClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassName_nvarchar"].ToString();
			myB_FlowClass.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			myB_FlowClass.Teacher_nvarchar = reader["Teacher_nvarchar"] == DBNull.Value ? string.Empty : reader["Teacher_nvarchar"].ToString();
			myB_FlowClass.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myB_FlowClass;
		}

		/// <summary>
		/// 根据记录ID检索表中的记录
		/// </summary>
		public B_FlowClass GetById(long ID_bigint)
		{
			// Negative IDs throw, but zero is queried. When no row matches, the method returns
			// null.
			if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_FlowClass WHERE ID_bigint=@ID_bigint", dp))
			{
				// The first row alone fills the object, and disposal of the reader follows the
				// return.
				if (reader.Read())
				{
					return PopulateB_FlowClassContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 根据记录ID检索表中的记录
		/// </summary>
		public B_FlowClass GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			// Parameters left on the shared command by an earlier call are removed before this
			// lookup.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_FlowClass WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_FlowClassContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 更新表中指定记录集中的某记录
		/// </summary>
		public bool Update(B_FlowClass myB_FlowClass)
		{
			// Update throws, rather than returning false, for a null object or an ID of zero or
			// below. The ID feeds the WHERE clause.
			if (myB_FlowClass == null || myB_FlowClass.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			// A false result means too few pairs were supplied, and nothing reaches the database.
			// A true result does not prove that a row changed.
			if (!GetUpdatePart(myB_FlowClass, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// 更新表中指定记录集中的某记录 with transaction
		/// </summary>
		public bool Update(B_FlowClass myB_FlowClass, SqlCommand sqlCmd)
		{
			if (myB_FlowClass == null || myB_FlowClass.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myB_FlowClass, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 向B_FlowClass表里插入一条新记录 如果失败返回false，如果成功返回true
		/// </summary>
		public bool Insert(B_FlowClass myB_FlowClass)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClass, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// 向B_FlowClass表里插入一条新记录 返回新记录的编号
		/// </summary>
		public long Insert(B_FlowClass myB_FlowClass, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClass, out dp, out sql))
			{
				// When no column can be inserted, 0 is both written to indent and returned,
				// without any SQL running.
				indent = 0;
				return indent;
			}
			// The extra SELECT SCOPE_IDENTITY() makes the batch return the ID created by this
			// INSERT. Convert.ToInt64 turns that decimal result into a long.
			sql += " SELECT SCOPE_IDENTITY()";

			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		/// <summary>
		/// 向B_FlowClass表里插入一条新记录 with transaction 如果失败返回false，如果成功返回true
		/// </summary>
		public bool Insert(B_FlowClass myB_FlowClass, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClass, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 向B_FlowClass表里插入一条新记录 with transaction 返回新记录的编号
		/// </summary>
		public long Insert(B_FlowClass myB_FlowClass, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClass, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";

			// This call takes the parameters first and the command last, unlike ExecuteNoQuery.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

		/// <summary>
		/// 获取Insert部分
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myB_FlowClass, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			string paraStr = string.Empty;
			string valueStr = string.Empty;
			// Each key holds a column name and an SqlDbType name joined by a colon, such as
			// "ClassName_nvarchar:NVarChar". A type name that is not an SqlDbType member makes
			// Enum.Parse throw.
			NameValueCollection kvp = myB_FlowClass.GetKeyValuePair();
			List<SqlParameter> myDPList = new List<SqlParameter>();
			foreach (string obj in kvp)
			{
				string[] tmp = obj.Split(':');
				// The ID column is dropped, whatever its case, so the table's identity supplies
				// it.
				if (tmp[0].ToLower() != "id_bigint")
				{
					SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmp[1]);
					myDPList.Add(DbClass.AddSqlParameter("@" + tmp[0], kvp[obj], myType));
					paraStr += tmp[0] + ",";
					valueStr += "@" + tmp[0] + ",";
				}
			}
			// Trace: "ClassName_nvarchar:NVarChar" and "TeacherID_bigint:BigInt" produce the lists
			// "ClassName_nvarchar,TeacherID_bigint" and "@ClassName_nvarchar,@TeacherID_bigint"
			// after trimming. The result is INSERT INTO
			// B_FlowClass(ClassName_nvarchar,TeacherID_bigint)
			// VALUES(@ClassName_nvarchar,@TeacherID_bigint).
			paraStr = paraStr.TrimEnd(',');
			valueStr = valueStr.TrimEnd(',');


			// With no writable column, the method gives back false, a null dp and an empty sql.
			if (myDPList.Count > 0)
			{
				dp = new SqlParameter[myDPList.Count];
				myDPList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO B_FlowClass({0}) VALUES({1})", paraStr, valueStr);

				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// 获取Update部分
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myB_FlowClass, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection kvp = myB_FlowClass.GetKeyValuePair();

			// Fewer than two pairs cannot hold both the ID and a column to change, so the method
			// gives up early.
			if (kvp.Count <= 1) return false;

			List<SqlParameter> myDPList = new List<SqlParameter>();
			foreach (string obj in kvp)
			{
				string[] tmp = obj.Split(':');
				// Unlike the insert path, ID_bigint is added as a parameter too, since the WHERE
				// clause refers to @ID_bigint. It is kept out of the SET text only.
				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmp[1]);
				myDPList.Add(DbClass.AddSqlParameter("@" + tmp[0], kvp[obj], myType));
				if (string.Compare(tmp[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", tmp[0], " @" + tmp[0]);
				}
			}
			// The text is cut at its last comma, which removes the trailing ", ". Trace: the ID
			// plus ClassName_nvarchar leaves " ClassName_nvarchar= @ClassName_nvarchar", then
			// UPDATE B_FlowClass SET  ClassName_nvarchar= @ClassName_nvarchar WHERE
			// ID_bigint=@ID_bigint.
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (myDPList.Count > 0)
			{
				dp = new SqlParameter[myDPList.Count];
				myDPList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE B_FlowClass SET {0} WHERE ID_bigint=@ID_bigint", sql);

				return true;
			}
			else
				return false;
		}


		/// <summary>
		/// 根据id 删除表中某记录
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			// An ID of zero or below throws. True comes back even when no row had that ID, because
			// no affected-row count is read.
			if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE B_FlowClass WHERE ID_bigint=@ID_bigint", dp);

			return true;
		}

		/// <summary>
		/// 根据id 删除表中某记录 with transaction
		/// </summary>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			// For this overload the command is given between the SQL text and the parameters.
			new DbClass().ExecuteNoQuery("DELETE B_FlowClass WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

			return true;
		}


	}
}
