/*
 * Reads, inserts, updates and deletes rows of the Question_ReportList table, mapping each row to a
 * Question_ReportList object. Each operation has an overload taking a caller's SqlCommand next to
 * one that lets DbClass run the statement without one. Write statements are assembled at call time
 * by GetInsertPart and GetUpdatePart from the "Column:SqlDbTypeName" keys that GetKeyValuePair
 * returns, with each value bound as a typed SqlParameter. Rows come back through
 * PopulateQuestion_ReportListContentFromDataReader, which replaces NULLs with MinValue or
 * empty-string markers.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Declares no fields, and every method builds a new DbClass, so calls on one instance share no
	/// state.
	/// </summary>
	public class Question_ReportListCommDataLayer
	{
		public Question_ReportListCommDataLayer()
		{
		}
 		#region (辅助方法部分）

		/// <summary>
		/// 给内容对象赋值
		/// </summary>
		/// <param name="reader">数据读取器</param>
		/// <returns>内容对象</returns>
		private Question_ReportList PopulateQuestion_ReportListContentFromDataReader(DbDataReader reader)
		{
			// Each column is fetched by name, so the SELECT must return all of them. A NULL
			// MainID_bigint becomes Int64.MinValue, a NULL time_int or HardLevel_int becomes
			// Int32.MinValue, and a NULL text column becomes String.Empty.
			Question_ReportList myQuestion_ReportList = new Question_ReportList();
			myQuestion_ReportList.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myQuestion_ReportList.MainID_bigint = reader["MainID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["MainID_bigint"]);
			myQuestion_ReportList.CustomAnswer_nvarchar = reader["CustomAnswer_nvarchar"] == DBNull.Value ? String.Empty : reader["CustomAnswer_nvarchar"].ToString();
			myQuestion_ReportList.TopicID_nvarchar = reader["TopicID_nvarchar"] == DBNull.Value ? String.Empty : reader["TopicID_nvarchar"].ToString();
			// IsRight_bit and Issubjective are converted without a DBNull check, so this mapping
			// relies on both columns holding a value.
			myQuestion_ReportList.IsRight_bit = Convert.ToBoolean(reader["IsRight_bit"]);
			myQuestion_ReportList.QuestionId_bigint = reader["QuestionId_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["QuestionId_bigint"]);
			myQuestion_ReportList.QuestionType_nvarchar = reader["QuestionType_nvarchar"] == DBNull.Value ? String.Empty : reader["QuestionType_nvarchar"].ToString();
			myQuestion_ReportList.QuestionAnswer_nvarchar = reader["QuestionAnswer_nvarchar"] == DBNull.Value ? String.Empty : reader["QuestionAnswer_nvarchar"].ToString();
			myQuestion_ReportList.Issubjective = Convert.ToBoolean(reader["Issubjective"]);
			myQuestion_ReportList.time_int = reader["time_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["time_int"]);
			myQuestion_ReportList.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			myQuestion_ReportList.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? String.Empty : reader["MajorName_nvarchar"].ToString();
			myQuestion_ReportList.HardLevel_int = reader["HardLevel_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["HardLevel_int"]);
			myQuestion_ReportList.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
			return myQuestion_ReportList;
		}

        /// <summary>
        /// 得到内容对象  Question_ReportList
        /// </summary>
        /// <returns>内容对象</returns>
        public Question_ReportList GetById(Int64 ID_bigint)
		{
			// Only negative ids throw here, so 0 is accepted even though Update and DeleteByID
			// refuse it. No matching row gives null.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string sql = "SELECT * FROM Question_ReportList WHERE ID_bigint=@ID_bigint";
			using (var reader = new DbClass().ExecuteReader(sql, dp))
			{
				// At most one row is turned into an object, and the reader is disposed when the
				// using block ends.
				if (reader.Read())
				{
					return PopulateQuestion_ReportListContentFromDataReader(reader);
				}
			}
			return null;
		}


        /// <summary>
        /// 得到内容对象  Question_ReportList
        /// </summary>
        /// <param name="sqlCmd">事务对象</param>
        /// <returns>内容对象</returns>
        public Question_ReportList GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Removes any parameters an earlier statement left on the shared command before
			// @ID_bigint is added.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string sql = "SELECT * FROM Question_ReportList WHERE ID_bigint=@ID_bigint";
			using (var reader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateQuestion_ReportListContentFromDataReader(reader);
				}
			}
			return null;
		}
 		#endregion

		#region 更新部分
        /// <summary>
        /// 根据对象更新数据
        /// </summary>
        /// <param name="myQuestion_ReportList">已经更新过的内容对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool Update(Question_ReportList myQuestion_ReportList)
		{
			// Null objects and ids of 0 or below throw, because the update is keyed on a real
			// ID_bigint.
			if (myQuestion_ReportList == null || myQuestion_ReportList.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// A false result means GetUpdatePart found fewer than two keys, and no statement is
			// executed.
			if (!GetUpdatePart(myQuestion_ReportList, out dp, out sql))
				return false;
			DbClass dbc = new DbClass();
			// The affected-row count is ignored, so true is returned even when no row carries that
			// id.
			dbc.ExecuteNoQuery(sql, dp);
			return true; ;
		}

         /// <summary>
        /// 根据对象更新数据
        /// </summary>
        /// <param name="myQuestion_ReportList">已经更新过的内容对象</param>
        /// <param name="sqlCmd">事务对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool Update(Question_ReportList myQuestion_ReportList, SqlCommand sqlCmd)
		{
			if (myQuestion_ReportList == null || myQuestion_ReportList.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// Same steps as the one-argument Update, with sqlCmd passed to DbClass for execution.
			if (!GetUpdatePart(myQuestion_ReportList, out dp, out sql))
				return false;
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sql, sqlCmd, dp);
			return true; ;
		}
		#endregion

		#region 增加部分

        ///<summary>
        /// 增加对象
        /// </summary>
        /// <returns>true 成功 false 失败</returns>
		public bool Insert(Question_ReportList myQuestion_ReportList)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// False only when every key is ID_bigint or the collection is empty, and then nothing
			// is inserted.
			if (!GetInsertPart(myQuestion_ReportList, out dp, out sql))
				return false;
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sql, dp);
			return true; ;
		}

        ///<summary>
        /// 增加对象 并返回新记录编号
        /// </summary>
        /// <param name="indent">返回新增加记录编号</param>
        /// <returns>返回新增加记录编号</returns>
		public Int64 Insert(Question_ReportList myQuestion_ReportList, out Int64 indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myQuestion_ReportList, out dp, out sql))
			{
				// 0 stands for no insert, and indent always equals the returned value.
				indent = 0;
				return indent;
			}
			// Running SCOPE_IDENTITY() in the same batch returns the id generated by this insert,
			// so a new row numbered 7 makes both indent and the result 7.
			sql += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp));
			return indent;
		}

        ///<summary>
        /// 增加对象
        /// </summary>
        /// <param name="sqlCmd">事务对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool Insert(Question_ReportList myQuestion_ReportList, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// Same as the one-argument Insert except that the INSERT runs through the caller's
			// sqlCmd.
			if (!GetInsertPart(myQuestion_ReportList, out dp, out sql))
				return false;
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sql, sqlCmd, dp);
			return true; ;
		}

        ///<summary>
        /// 增加对象
        /// </summary>
        /// <returns>返回新增加记录编号</returns>
        /// <param name="indent">返回新增加记录编号</param>
        /// <param name="sqlCmd">事务对象</param>
		public Int64 Insert(Question_ReportList myQuestion_ReportList, out Int64 indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myQuestion_ReportList, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			// The INSERT and the identity query both go through sqlCmd, so the id is read in the
			// same batch.
			sql += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
		#endregion

		#region 得到执行语句部分
        /// <summary>
		/// 根据增加对象部分得到数据库操作定义部分
		/// </summary>
		/// <param name="sql">生成的语句部分</param>
		/// <param name="dp">生成的参数</param>
		/// <returns>true 成功 false 失败</returns>
		public bool GetInsertPart(ExtendedAttribute myQuestion_ReportList, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = String.Empty;
			string sqlItem = string.Empty, sqlVals = string.Empty;
			// Keys look like "MainID_bigint:BigInt". The name before the colon becomes the column
			// and the @-parameter, and Paras[key] supplies the value.
			NameValueCollection Paras = myQuestion_ReportList.GetKeyValuePair();
			List<SqlParameter> sq_list = new List<SqlParameter>();
			IEnumerator it = Paras.GetEnumerator();
			// Enumerating the collection returns its keys, so it.Current is the key string and
			// Paras[key] is used to fetch the value.
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] vals = key.Split(':');
				//ID_bigint 自动增长列，为自动选择其他增加项
				if (vals[0].ToLower() != "id_bigint")
				{
					// The type name is parsed case-sensitively, so it must be spelled like the
					// SqlDbType member, for example "BigInt".
					SqlDbType sp = (SqlDbType)Enum.Parse(typeof(SqlDbType), vals[1]);
					sq_list.Add(DbClass.AddSqlParameter("@" + vals[0], Paras[key], sp));
					// Columns and placeholders stay in step. Keys MainID_bigint and IsRight_bit
					// give "MainID_bigint,IsRight_bit," and "@MainID_bigint,@IsRight_bit,".
					sqlItem = sqlItem + vals[0] + ",";
					sqlVals = sqlVals + "@" + vals[0] + ",";
				}
			}
			// Drops the trailing comma.
			sqlItem = sqlItem.TrimEnd(',');
			sqlVals = sqlVals.TrimEnd(',');
			// With no non-id key both lists are empty, dp remains null and false is returned.
			if (sq_list.Count > 0)
			{
				dp = new SqlParameter[sq_list.Count];
				sq_list.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				// That example yields "INSERT INTO Question_ReportList(MainID_bigint,IsRight_bit)
				// VALUES(@MainID_bigint,@IsRight_bit)".
				sql = String.Format("INSERT INTO Question_ReportList({0}) VALUES({1})", sqlItem, sqlVals);
				return true;
			}
			return false;
		}

		///<summary>
		/// 根据更新对象部分得到数据库操作定义部分
		/// </summary>
		/// <param name="sql">生成的语句部分</param>
		/// <param name="dp">生成的参数</param>
		/// <returns>true 成功 false 失败</returns>
		public bool GetUpdatePart(ExtendedAttribute myQuestion_ReportList, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection Paras = myQuestion_ReportList.GetKeyValuePair();
			// One entry or none cannot supply both the WHERE id and a SET column, so the method
			// stops here.
			if (Paras.Count <= 1)
				return false;
			List<SqlParameter> sq_list = new List<SqlParameter>();
			IEnumerator it = Paras.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] vals = key.Split(':');
				SqlDbType sp = (SqlDbType)Enum.Parse(typeof(SqlDbType), vals[1]);
				// The ID_bigint parameter is still added to dp because the WHERE clause binds
				// @ID_bigint, so the collection must contain that key.
				sq_list.Add(DbClass.AddSqlParameter("@" + vals[0], Paras[key], sp));
				if (String.Compare(vals[0], "ID_bigint", true) != 0)
				{
					// Only keys other than ID_bigint, compared ignoring case, add a fragment such
					// as " MainID_bigint= @MainID_bigint, ".
					sql += String.Format(" {0}={1}, ", vals[0], " @" + vals[0]);
				}
			}
			// Cuts the text at its last comma, so " MainID_bigint= @MainID_bigint,  time_int=
			// @time_int, " loses only the final ", ".
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (sq_list.Count > 0)
			{
				dp = new SqlParameter[sq_list.Count];
				sq_list.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				// The example becomes "UPDATE Question_ReportList SET  MainID_bigint=
				// @MainID_bigint,  time_int= @time_int WHERE ID_bigint=@ID_bigint".
				sql = String.Format("UPDATE Question_ReportList SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		#endregion
		#region 删除部分

		/// <summary>
		/// 根据编号删除数据
		/// </summary>
		/// <param name="ID_bigint">编号</param>
        /// <returns>true 成功 false 失败</returns>
		public bool DeleteByID(Int64 ID_bigint)
		{
			// Ids of 0 or below throw. Any positive id returns true whether or not a row was
			// deleted.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			string sql = "DELETE Question_ReportList WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// 根据编号删除数据
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">事务对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			string sql = "DELETE Question_ReportList WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			DbClass dbc = new DbClass();
			// Same as the one-argument DeleteByID, but DbClass is handed sqlCmd to run the DELETE.
			dbc.ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		#endregion
	}
}
