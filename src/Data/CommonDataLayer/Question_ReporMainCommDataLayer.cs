/*
 * Reads, inserts, updates and deletes rows of the Question_ReporMain table, mapping each row to a
 * Question_ReporMain object. Every operation comes in two forms: one where DbClass runs the
 * statement without a caller-supplied command, and one that passes the caller's SqlCommand, which
 * the summaries call the transaction object. INSERT and UPDATE text is not fixed. GetInsertPart
 * and GetUpdatePart build it from the "Column:SqlDbTypeName" keys returned by GetKeyValuePair, so
 * only the columns in that collection are written. Rows are read back through
 * PopulateQuestion_ReporMainContentFromDataReader, which turns database NULLs into MinValue or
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
	/// Declares no fields, and each method creates its own DbClass, so an instance carries nothing
	/// from one call to the next.
	/// </summary>
	public class Question_ReporMainCommDataLayer
	{
		public Question_ReporMainCommDataLayer()
		{
		}
 		#region (辅助方法部分）

		/// <summary>
		/// 给内容对象赋值
		/// </summary>
		/// <param name="reader">数据读取器</param>
		/// <returns>内容对象</returns>
		private Question_ReporMain PopulateQuestion_ReporMainContentFromDataReader(DbDataReader reader)
		{
			// Columns are read by name, so the SELECT must return every column used below. A NULL
			// becomes Int64.MinValue, Int32.MinValue, double.MinValue, DateTime.MinValue or
			// String.Empty instead of failing, so a NULL Time_int reads back as -2147483648.
			Question_ReporMain myQuestion_ReporMain = new Question_ReporMain();
			myQuestion_ReporMain.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myQuestion_ReporMain.TopicID_nvarchar = reader["TopicID_nvarchar"] == DBNull.Value ? String.Empty : reader["TopicID_nvarchar"].ToString();
			myQuestion_ReporMain.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? String.Empty : reader["Name_nvarchar"].ToString();
			myQuestion_ReporMain.Time_int = reader["Time_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["Time_int"]);
			myQuestion_ReporMain.Correctrate_int = reader["Correctrate_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["Correctrate_int"]);
			myQuestion_ReporMain.QuestionList_nvarchar = reader["QuestionList_nvarchar"] == DBNull.Value ? String.Empty : reader["QuestionList_nvarchar"].ToString();
			myQuestion_ReporMain.QuestionListTotalNum_int = reader["QuestionListTotalNum_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["QuestionListTotalNum_int"]);
			myQuestion_ReporMain.TrueNum_int = reader["TrueNum_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["TrueNum_int"]);
			myQuestion_ReporMain.FalseNum_int = reader["FalseNum_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["FalseNum_int"]);
			myQuestion_ReporMain.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			myQuestion_ReporMain.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? String.Empty : reader["MajorName_nvarchar"].ToString();
			myQuestion_ReporMain.HardLevel_float = reader["HardLevel_float"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["HardLevel_float"]);
			myQuestion_ReporMain.Createdtime = reader["Createdtime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["Createdtime"]);
			myQuestion_ReporMain.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
			myQuestion_ReporMain.DataYearMonth = reader["DataYearMonth"] == DBNull.Value ? String.Empty : reader["DataYearMonth"].ToString();
			myQuestion_ReporMain.ReportType_nvarchar = reader["ReportType_nvarchar"] == DBNull.Value ? String.Empty : reader["ReportType_nvarchar"].ToString();
			myQuestion_ReporMain.TestPaperID_bigint = reader["TestPaperID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["TestPaperID_bigint"]);
			// isCarryout is converted with no DBNull check, so this mapping relies on that column
			// holding a value.
			myQuestion_ReporMain.isCarryout = Convert.ToBoolean(reader["isCarryout"]);
			return myQuestion_ReporMain;
		}

        /// <summary>
        /// 得到内容对象  Question_ReporMain
        /// </summary>
        /// <returns>内容对象</returns>
        public Question_ReporMain GetById(Int64 ID_bigint)
		{
			// Zero passes this check, while Update and DeleteByID reject it. When no row matches,
			// the method returns null rather than throwing.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string sql = "SELECT * FROM Question_ReporMain WHERE ID_bigint=@ID_bigint";
			using (var reader = new DbClass().ExecuteReader(sql, dp))
			{
				// Only the first row is mapped and any further rows are ignored. The using block
				// disposes the reader whether or not a row was found.
				if (reader.Read())
				{
					return PopulateQuestion_ReporMainContentFromDataReader(reader);
				}
			}
			return null;
		}


        /// <summary>
        /// 得到内容对象  Question_ReporMain
        /// </summary>
        /// <param name="sqlCmd">事务对象</param>
        /// <returns>内容对象</returns>
        public Question_ReporMain GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// The caller's command may still hold parameters from an earlier statement, so they
			// are cleared before @ID_bigint is supplied.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string sql = "SELECT * FROM Question_ReporMain WHERE ID_bigint=@ID_bigint";
			using (var reader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateQuestion_ReporMainContentFromDataReader(reader);
				}
			}
			return null;
		}
 		#endregion

		#region 更新部分
        /// <summary>
        /// 根据对象更新数据
        /// </summary>
        /// <param name="myQuestion_ReporMain">已经更新过的内容对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool Update(Question_ReporMain myQuestion_ReporMain)
		{
			// The generated statement targets ID_bigint=@ID_bigint, so the id must be positive. A
			// null object or an id of 0 or below throws instead of returning false.
			if (myQuestion_ReporMain == null || myQuestion_ReporMain.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// False here means the key collection had too few entries to form a SET list, and
			// nothing is sent to the database.
			if (!GetUpdatePart(myQuestion_ReporMain, out dp, out sql))
				return false;
			DbClass dbc = new DbClass();
			// True only means the statement was sent, because the affected-row count is never
			// examined. Updating an id that no longer exists still returns true.
			dbc.ExecuteNoQuery(sql, dp);
			return true; ;
		}

         /// <summary>
        /// 根据对象更新数据
        /// </summary>
        /// <param name="myQuestion_ReporMain">已经更新过的内容对象</param>
        /// <param name="sqlCmd">事务对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool Update(Question_ReporMain myQuestion_ReporMain, SqlCommand sqlCmd)
		{
			if (myQuestion_ReporMain == null || myQuestion_ReporMain.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// Follows the same steps as the one-argument Update, but DbClass also receives sqlCmd
			// to run the statement.
			if (!GetUpdatePart(myQuestion_ReporMain, out dp, out sql))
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
		public bool Insert(Question_ReporMain myQuestion_ReporMain)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// GetInsertPart returns false only when the object supplies no column other than
			// ID_bigint, and then no INSERT is attempted.
			if (!GetInsertPart(myQuestion_ReporMain, out dp, out sql))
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
		public Int64 Insert(Question_ReporMain myQuestion_ReporMain, out Int64 indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myQuestion_ReporMain, out dp, out sql))
			{
				// 0 signals that no row was inserted. The out value and the return value are equal
				// on both paths.
				indent = 0;
				return indent;
			}
			// The SCOPE_IDENTITY() query is appended to the INSERT as one batch, so it reports the
			// identity created by this insert. If the new row receives ID_bigint 42, both indent
			// and the return value are 42.
			sql += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			// The scalar comes back as a decimal, hence the conversion to Int64.
			indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp));
			return indent;
		}

        ///<summary>
        /// 增加对象
        /// </summary>
        /// <param name="sqlCmd">事务对象</param>
        /// <returns>true 成功 false 失败</returns>
		public bool Insert(Question_ReporMain myQuestion_ReporMain, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// Same as the one-argument Insert except that DbClass runs the INSERT with the
			// caller's sqlCmd.
			if (!GetInsertPart(myQuestion_ReporMain, out dp, out sql))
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
		public Int64 Insert(Question_ReporMain myQuestion_ReporMain, out Int64 indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myQuestion_ReporMain, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			// Both the INSERT and the SCOPE_IDENTITY() query are sent together with sqlCmd, so the
			// id is read in the same batch as the insert.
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
		public bool GetInsertPart(ExtendedAttribute myQuestion_ReporMain, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = String.Empty;
			string sqlItem = string.Empty, sqlVals = string.Empty;
			// Each key must have the form "Column:SqlDbTypeName", such as "Time_int:Int", and
			// Paras[key] is the value to store. A key with no colon makes vals[1] throw.
			NameValueCollection Paras = myQuestion_ReporMain.GetKeyValuePair();
			List<SqlParameter> sq_list = new List<SqlParameter>();
			// Enumerating a NameValueCollection yields its keys, so it.Current is the key string
			// and not the value.
			IEnumerator it = Paras.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] vals = key.Split(':');
				//ID_bigint 自动增长列，为自动选择其他增加项
				if (vals[0].ToLower() != "id_bigint")
				{
					// Enum.Parse is called without ignoreCase, so the type part must match a
					// SqlDbType member name exactly, as in "NVarChar".
					SqlDbType sp = (SqlDbType)Enum.Parse(typeof(SqlDbType), vals[1]);
					// Column names, placeholders and parameters grow in the same order. For
					// example, keys Name_nvarchar and Time_int give "Name_nvarchar,Time_int," and
					// "@Name_nvarchar,@Time_int,".
					sq_list.Add(DbClass.AddSqlParameter("@" + vals[0], Paras[key], sp));
					sqlItem = sqlItem + vals[0] + ",";
					sqlVals = sqlVals + "@" + vals[0] + ",";
				}
			}
			// Strips the trailing comma, e.g. "Name_nvarchar,Time_int," becomes
			// "Name_nvarchar,Time_int".
			sqlItem = sqlItem.TrimEnd(',');
			sqlVals = sqlVals.TrimEnd(',');
			// If the collection is empty or holds only ID_bigint, the lists stay empty, dp stays
			// null, and false is returned.
			if (sq_list.Count > 0)
			{
				dp = new SqlParameter[sq_list.Count];
				sq_list.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				// The example above produces "INSERT INTO
				// Question_ReporMain(Name_nvarchar,Time_int) VALUES(@Name_nvarchar,@Time_int)".
				sql = String.Format("INSERT INTO Question_ReporMain({0}) VALUES({1})", sqlItem, sqlVals);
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
		public bool GetUpdatePart(ExtendedAttribute myQuestion_ReporMain, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection Paras = myQuestion_ReporMain.GetKeyValuePair();
			// A collection with zero or one entry cannot supply both the id and a column to set,
			// so no statement is built.
			if (Paras.Count <= 1)
				return false;
			List<SqlParameter> sq_list = new List<SqlParameter>();
			IEnumerator it = Paras.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] vals = key.Split(':');
				SqlDbType sp = (SqlDbType)Enum.Parse(typeof(SqlDbType), vals[1]);
				// Unlike the insert path, the ID_bigint parameter stays in dp because the WHERE
				// clause needs @ID_bigint. Only its SET fragment is skipped, so the collection has
				// to contain an ID_bigint key.
				sq_list.Add(DbClass.AddSqlParameter("@" + vals[0], Paras[key], sp));
				if (String.Compare(vals[0], "ID_bigint", true) != 0)
				{
					// The name comparison ignores case, and each remaining column adds a fragment
					// such as " Name_nvarchar= @Name_nvarchar, ".
					sql += String.Format(" {0}={1}, ", vals[0], " @" + vals[0]);
				}
			}
			// Cutting at the last comma removes the trailing separator. For example, "
			// Name_nvarchar= @Name_nvarchar,  Time_int= @Time_int, " becomes " Name_nvarchar=
			// @Name_nvarchar,  Time_int= @Time_int".
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (sq_list.Count > 0)
			{
				dp = new SqlParameter[sq_list.Count];
				sq_list.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				// For that example the statement becomes "UPDATE Question_ReporMain SET
				// Name_nvarchar= @Name_nvarchar,  Time_int= @Time_int WHERE ID_bigint=@ID_bigint".
				sql = String.Format("UPDATE Question_ReporMain SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// Ids of 0 or below throw. A positive id that matches no row still returns true, since
			// the affected-row count is not read.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			string sql = "DELETE Question_ReporMain WHERE ID_bigint=@ID_bigint";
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
			string sql = "DELETE Question_ReporMain WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			DbClass dbc = new DbClass();
			// Same as the one-argument DeleteByID except that DbClass is given the caller's sqlCmd
			// for the DELETE.
			dbc.ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		#endregion
	}
}
