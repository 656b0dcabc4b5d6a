/*
 * Converts rows of the B_FlowClassStudent table into B_FlowClassStudent objects and writes such
 * objects back, all through DbClass with typed SQL parameters. GetById reads the first row with a
 * given ID and fills a new object in the private populate method. Insert and Update hand the
 * object to GetInsertPart or GetUpdatePart, which derive the column list, placeholders and
 * parameter array from its key/value pairs. Then they run the result. Every operation has an
 * overload that gives DbClass a caller's SqlCommand instead of a command of its own. The class has
 * no fields.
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
	/// B_FlowClassStudentCommDataLayer 流水班学生 的祥细描述。
	/// </summary>
	public class B_FlowClassStudentCommDataLayer
	{

		/// <summary>
		/// B_FlowClassStudentCommDataLayer 的构造函数
		/// </summary>
		public B_FlowClassStudentCommDataLayer()
		{
		}

		/// <summary>
		/// 从数据流中填充数据
		/// </summary>
		/// <param name="reader">数据流</param>
		/// <returns>data model</returns>
		private B_FlowClassStudent PopulateB_FlowClassStudentContentFromDataReader(DbDataReader reader)
		{
			// NULLs are replaced by sentinels: long.MinValue for the three bigint columns,
			// string.Empty for StudentName_nvarchar and DateTime.MinValue for
			// CreatedTime_datetime. Callers check for those, not for null. Every listed column
			// must be present in the row, or the indexer throws.
			B_FlowClassStudent myB_FlowClassStudent = new B_FlowClassStudent();
			myB_FlowClassStudent.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myB_FlowClassStudent.StudentID_bigint = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			myB_FlowClassStudent.FlowClassID_bigint = reader["FlowClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["FlowClassID_bigint"]);
			myB_FlowClassStudent.StudentName_nvarchar = reader["StudentName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString();
			myB_FlowClassStudent.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myB_FlowClassStudent;
		}

		/// <summary>
		/// 根据记录ID检索表中的记录
		/// </summary>
		public B_FlowClassStudent GetById(long ID_bigint)
		{
			// Zero is accepted here, although Update and DeleteByID throw for it. An ID with no
			// row returns null.
			if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_FlowClassStudent WHERE ID_bigint=@ID_bigint", dp))
			{
				// Just the first row is used. The using block disposes the reader when the method
				// returns.
				if (reader.Read())
				{
					return PopulateB_FlowClassStudentContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 根据记录ID检索表中的记录
		/// </summary>
		public B_FlowClassStudent GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			// Clears parameters that earlier statements left on the caller's command before adding
			// @ID_bigint for this query.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_FlowClassStudent WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_FlowClassStudentContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 更新表中指定记录集中的某记录
		/// </summary>
		public bool Update(B_FlowClassStudent myB_FlowClassStudent)
		{
			// The check demands a positive ID because the UPDATE targets the row by @ID_bigint. A
			// null object or an ID at or below zero throws; it does not return false.
			if (myB_FlowClassStudent == null || myB_FlowClassStudent.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			// If the object supplied too few pairs, false is returned and no SQL runs. A true
			// result only says the statement executed, not that a row was found.
			if (!GetUpdatePart(myB_FlowClassStudent, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// 更新表中指定记录集中的某记录 with transaction
		/// </summary>
		public bool Update(B_FlowClassStudent myB_FlowClassStudent, SqlCommand sqlCmd)
		{
			if (myB_FlowClassStudent == null || myB_FlowClassStudent.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myB_FlowClassStudent, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 向B_FlowClassStudent表里插入一条新记录 如果失败返回false，如果成功返回true
		/// </summary>
		public bool Insert(B_FlowClassStudent myB_FlowClassStudent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClassStudent, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// 向B_FlowClassStudent表里插入一条新记录 返回新记录的编号
		/// </summary>
		public long Insert(B_FlowClassStudent myB_FlowClassStudent, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClassStudent, out dp, out sql))
			{
				// Zero is both assigned to indent and returned when there is nothing to insert,
				// and no SQL is executed.
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY, run in the same batch right after the INSERT, returns the identity
			// that insert created. Convert.ToInt64 turns the decimal it yields into the new ID.
			sql += " SELECT SCOPE_IDENTITY()";

			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		/// <summary>
		/// 向B_FlowClassStudent表里插入一条新记录 with transaction 如果失败返回false，如果成功返回true
		/// </summary>
		public bool Insert(B_FlowClassStudent myB_FlowClassStudent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClassStudent, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 向B_FlowClassStudent表里插入一条新记录 with transaction 返回新记录的编号
		/// </summary>
		public long Insert(B_FlowClassStudent myB_FlowClassStudent, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_FlowClassStudent, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";

			// Parameters precede the command in ExecuteScalar, the opposite of ExecuteNoQuery.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

		/// <summary>
		/// 获取Insert部分
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myB_FlowClassStudent, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			string paraStr = string.Empty;
			string valueStr = string.Empty;
			// Keys arrive as "Column:SqlDbType", for instance "StudentID_bigint:BigInt". The
			// second part must match an SqlDbType member name, or Enum.Parse throws.
			NameValueCollection kvp = myB_FlowClassStudent.GetKeyValuePair();
			List<SqlParameter> myDPList = new List<SqlParameter>();
			foreach (string obj in kvp)
			{
				string[] tmp = obj.Split(':');
				// ID_bigint is excluded, ignoring case, leaving the table's identity to supply it.
				if (tmp[0].ToLower() != "id_bigint")
				{
					SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmp[1]);
					myDPList.Add(DbClass.AddSqlParameter("@" + tmp[0], kvp[obj], myType));
					paraStr += tmp[0] + ",";
					valueStr += "@" + tmp[0] + ",";
				}
			}
			// Trace: "StudentID_bigint:BigInt" and "FlowClassID_bigint:BigInt" become
			// "StudentID_bigint,FlowClassID_bigint" and "@StudentID_bigint,@FlowClassID_bigint"
			// without trailing commas. That builds INSERT INTO
			// B_FlowClassStudent(StudentID_bigint,FlowClassID_bigint)
			// VALUES(@StudentID_bigint,@FlowClassID_bigint).
			paraStr = paraStr.TrimEnd(',');
			valueStr = valueStr.TrimEnd(',');


			// No writable column means the method returns false with dp still null and sql still
			// empty.
			if (myDPList.Count > 0)
			{
				dp = new SqlParameter[myDPList.Count];
				myDPList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO B_FlowClassStudent({0}) VALUES({1})", paraStr, valueStr);

				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// 获取Update部分
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myB_FlowClassStudent, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection kvp = myB_FlowClassStudent.GetKeyValuePair();

			// Two pairs at least are required, one being the ID used in WHERE and one being a
			// column to set.
			if (kvp.Count <= 1) return false;

			List<SqlParameter> myDPList = new List<SqlParameter>();
			foreach (string obj in kvp)
			{
				string[] tmp = obj.Split(':');
				// All pairs, ID_bigint among them, become parameters here, since WHERE needs
				// @ID_bigint. The comparison below keeps the ID out of the SET clause only.
				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmp[1]);
				myDPList.Add(DbClass.AddSqlParameter("@" + tmp[0], kvp[obj], myType));
				if (string.Compare(tmp[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", tmp[0], " @" + tmp[0]);
				}
			}
			// Truncates at the last comma to strip the trailing ", ". Trace: the ID plus
			// StudentName_nvarchar gives " StudentName_nvarchar= @StudentName_nvarchar", then
			// UPDATE B_FlowClassStudent SET  StudentName_nvarchar= @StudentName_nvarchar WHERE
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
				sql = string.Format("UPDATE B_FlowClassStudent SET {0} WHERE ID_bigint=@ID_bigint", sql);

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
			// Non-positive IDs throw. The method reports true even if no row was removed, as the
			// affected-row count goes unread.
			if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE B_FlowClassStudent WHERE ID_bigint=@ID_bigint", dp);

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
			// The caller's command goes between the SQL and the parameter array in this call.
			new DbClass().ExecuteNoQuery("DELETE B_FlowClassStudent WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

			return true;
		}


	}
}
