/*
 * Maps rows of the B_ExamSubject table to and from B_ExamSubject objects, using parameterised SQL
 * run through DbClass. Reads go through GetById, which copies the first matching row into a new
 * object through the private populate method. Writes go through Insert and Update, which ask
 * GetInsertPart or GetUpdatePart to build the statement text and the parameter array from the
 * object's key/value pairs. Each operation also has an overload that takes a SqlCommand and hands
 * it to DbClass instead of letting DbClass create one, so several calls can share one command. The
 * class has no fields.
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
	/// B_ExamSubjectCommDataLayer 考向科目 的祥细描述。
	/// </summary>
	public class B_ExamSubjectCommDataLayer
	{

		/// <summary>
		/// B_ExamSubjectCommDataLayer 的构造函数
		/// </summary>
		public B_ExamSubjectCommDataLayer()
		{
		}

		/// <summary>
		/// 从数据流中填充数据
		/// </summary>
		/// <param name="reader">数据流</param>
		/// <returns>data model</returns>
		private B_ExamSubject PopulateB_ExamSubjectContentFromDataReader(DbDataReader reader)
		{
			// A database NULL becomes a sentinel rather than null: long.MinValue for the bigint
			// columns and string.Empty for the name. Callers must test for those values. Each of
			// the three columns must be present in the row, or the indexer throws.
			B_ExamSubject myB_ExamSubject = new B_ExamSubject();
			myB_ExamSubject.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myB_ExamSubject.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			myB_ExamSubject.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			return myB_ExamSubject;
		}

		/// <summary>
		/// 根据记录ID检索表中的记录
		/// </summary>
		public B_ExamSubject GetById(long ID_bigint)
		{
			// Zero passes this check, unlike Update and DeleteByID, which reject it. A missing row
			// gives null, not an exception.
			if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamSubject WHERE ID_bigint=@ID_bigint", dp))
			{
				// Only the first row is read, and the reader is disposed on return.
				if (reader.Read())
				{
					return PopulateB_ExamSubjectContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 根据记录ID检索表中的记录
		/// </summary>
		public B_ExamSubject GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			// Empties the caller's command of parameters left from an earlier statement before
			// this query runs on it.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamSubject WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_ExamSubjectContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 更新表中指定记录集中的某记录
		/// </summary>
		public bool Update(B_ExamSubject myB_ExamSubject)
		{
			// The ID must be positive because the generated UPDATE filters on @ID_bigint. A null
			// object or an ID of zero or below throws instead of returning false.
			if (myB_ExamSubject == null || myB_ExamSubject.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			// False means the object gave too few key/value pairs, and nothing is sent. True only
			// means the statement ran, not that a row matched.
			if (!GetUpdatePart(myB_ExamSubject, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// 更新表中指定记录集中的某记录 with transaction
		/// </summary>
		public bool Update(B_ExamSubject myB_ExamSubject, SqlCommand sqlCmd)
		{
			if (myB_ExamSubject == null || myB_ExamSubject.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myB_ExamSubject, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 向B_ExamSubject表里插入一条新记录 如果失败返回false，如果成功返回true
		/// </summary>
		public bool Insert(B_ExamSubject myB_ExamSubject)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_ExamSubject, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// 向B_ExamSubject表里插入一条新记录 返回新记录的编号
		/// </summary>
		public long Insert(B_ExamSubject myB_ExamSubject, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_ExamSubject, out dp, out sql))
			{
				// With no column to insert, both the out value and the return value are 0, and no
				// SQL is run.
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY in the same batch yields the identity value created by this INSERT.
			// It comes back as a decimal, which Convert.ToInt64 narrows to the new ID.
			sql += " SELECT SCOPE_IDENTITY()";

			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		/// <summary>
		/// 向B_ExamSubject表里插入一条新记录 with transaction 如果失败返回false，如果成功返回true
		/// </summary>
		public bool Insert(B_ExamSubject myB_ExamSubject, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_ExamSubject, out dp, out sql)) return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// 向B_ExamSubject表里插入一条新记录 with transaction 返回新记录的编号
		/// </summary>
		public long Insert(B_ExamSubject myB_ExamSubject, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myB_ExamSubject, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";

			// The parameters come before the command here, the reverse of ExecuteNoQuery.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

		/// <summary>
		/// 获取Insert部分
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myB_ExamSubject, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			string paraStr = string.Empty;
			string valueStr = string.Empty;
			// The keys have the form "Column:SqlDbType", such as "Name_nvarchar:NVarChar". The
			// text after the colon must name an SqlDbType member, or Enum.Parse throws.
			NameValueCollection kvp = myB_ExamSubject.GetKeyValuePair();
			List<SqlParameter> myDPList = new List<SqlParameter>();
			foreach (string obj in kvp)
			{
				string[] tmp = obj.Split(':');
				// ID_bigint is skipped, compared case-insensitively, so its value comes from the
				// table's identity.
				if (tmp[0].ToLower() != "id_bigint")
				{
					SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmp[1]);
					myDPList.Add(DbClass.AddSqlParameter("@" + tmp[0], kvp[obj], myType));
					paraStr += tmp[0] + ",";
					valueStr += "@" + tmp[0] + ",";
				}
			}
			// Trace: the pairs "Name_nvarchar:NVarChar" and "SchoolID_bigint:BigInt" leave
			// "Name_nvarchar,SchoolID_bigint" and "@Name_nvarchar,@SchoolID_bigint" once the
			// trailing commas are trimmed. That gives INSERT INTO
			// B_ExamSubject(Name_nvarchar,SchoolID_bigint)
			// VALUES(@Name_nvarchar,@SchoolID_bigint).
			paraStr = paraStr.TrimEnd(',');
			valueStr = valueStr.TrimEnd(',');


			// An empty list means there was no writable column, so the method returns false with
			// dp null and sql empty.
			if (myDPList.Count > 0)
			{
				dp = new SqlParameter[myDPList.Count];
				myDPList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO B_ExamSubject({0}) VALUES({1})", paraStr, valueStr);

				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// 获取Update部分
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myB_ExamSubject, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection kvp = myB_ExamSubject.GetKeyValuePair();

			// At least two pairs are needed: the ID for the WHERE clause plus one column to set.
			if (kvp.Count <= 1) return false;

			List<SqlParameter> myDPList = new List<SqlParameter>();
			foreach (string obj in kvp)
			{
				string[] tmp = obj.Split(':');
				// Every pair becomes a parameter, ID_bigint included, because the WHERE clause
				// uses @ID_bigint. Only the SET list leaves it out.
				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmp[1]);
				myDPList.Add(DbClass.AddSqlParameter("@" + tmp[0], kvp[obj], myType));
				if (string.Compare(tmp[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", tmp[0], " @" + tmp[0]);
				}
			}
			// Cuts the text at its last comma to drop the trailing ", ". Trace: the ID plus
			// Name_nvarchar gives " Name_nvarchar= @Name_nvarchar", then UPDATE B_ExamSubject SET
			// Name_nvarchar= @Name_nvarchar WHERE ID_bigint=@ID_bigint.
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (myDPList.Count > 0)
			{
				dp = new SqlParameter[myDPList.Count];
				myDPList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE B_ExamSubject SET {0} WHERE ID_bigint=@ID_bigint", sql);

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
			// Zero and negative IDs throw. The result is true whether or not a row was deleted,
			// since no row count is examined.
			if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

			SqlParameter[] dp =
			{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE B_ExamSubject WHERE ID_bigint=@ID_bigint", dp);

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
			// The shared command sits between the SQL and the parameters in this DbClass call.
			new DbClass().ExecuteNoQuery("DELETE B_ExamSubject WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

			return true;
		}


	}
}
