/*
 * Maps rows of the B_ExamStudentPaperDetaiSubjectivelReview_Bak table to and from entity objects.
 * It reads a row by ID, inserts, updates and deletes by ID, and each operation has an overload
 * that runs on a caller-supplied SqlCommand. GetInsertPart and GetUpdatePart build the insert and
 * update SQL from the entity's GetKeyValuePair collection, whose keys have the form
 * column:SqlDbType name, so only columns present in that collection are written. Reads go through
 * a private mapper that turns NULL columns into sentinel values. The class holds no fields, and
 * every call creates its own DbClass.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{

    /// <summary>
    /// B_ExamStudentPaperDetaiSubjectivelReview_Bak数据操作通用类库
    /// </summary>	
    public class B_ExamStudentPaperDetaiSubjectivelReview_BakCommDataLayer
    {
        #region 构造

        /// <summary>
        /// B_ExamStudentPaperDetaiSubjectivelReview_Bak数据操作通用类库构造
        /// </summary>
        public B_ExamStudentPaperDetaiSubjectivelReview_BakCommDataLayer()
        {

        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 为类型B_ExamStudentPaperDetaiSubjectivelReview_Bak中的所有属性赋值
        /// </summary>
        /// <param name="reader">B_ExamStudentPaperDetaiSubjectivelReview_Bak数据只读流</param>
        /// <returns>填充完毕的B_ExamStudentPaperDetaiSubjectivelReview_Bak类型对象</returns>
        private B_ExamStudentPaperDetaiSubjectivelReview_Bak PopulateB_ExamStudentPaperDetaiSubjectivelReview_BakContentFromDataReader(DbDataReader reader)
		{
			// Copies each known column of the current reader row into a new entity. A NULL column
			// becomes long.MinValue, int.MinValue, double.MinValue, DateTime.MinValue or
			// string.Empty, depending on its type, so callers must test for these sentinels rather
			// than for null. The reader must already be positioned on a row.
			B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak = new B_ExamStudentPaperDetaiSubjectivelReview_Bak();
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);//数据编号
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.QuestionIndex_int = reader["QuestionIndex_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["QuestionIndex_int"]);//题目索引
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.QuestionID_bigint = reader["QuestionID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QuestionID_bigint"]);//题目编号
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.TeahcherID_bigint = reader["TeahcherID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeahcherID_bigint"]);//教师编号
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.StudentUserID_bigint = reader["StudentUserID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);//学生编号
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.ExerciseID_bigint = reader["ExerciseID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);//习题编号
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.ExamPapersID_bigint = reader["ExamPapersID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExamPapersID_bigint"]);//题库编号
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.PaperCategoryID_bigint = reader["PaperCategoryID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperCategoryID_bigint"]);//试卷类别
			// This is the only column read without a DBNull check. A NULL IsReview_bit makes
			// Convert.ToBoolean throw InvalidCastException, so the column has to hold a value for
			// every row read here.
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.IsReview_bit = Convert.ToBoolean(reader["IsReview_bit"]);//是否评阅
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.Score_float = reader["Score_float"] == System.DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Score_float"]);//得分数
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.OriginalScore_float = reader["OriginalScore_float"] == System.DBNull.Value ? double.MinValue : Convert.ToDouble(reader["OriginalScore_float"]);//原始得分数:自动评阅：题目满分数是否一致；教师评阅：教师重新评调整
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.StudentAnswer_nvarchar = reader["StudentAnswer_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentAnswer_nvarchar"].ToString();//学生答案
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.CorrectAnswer_nvarchar = reader["CorrectAnswer_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CorrectAnswer_nvarchar"].ToString();//标准答案
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.Questiontype_nvarchar = reader["Questiontype_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Questiontype_nvarchar"].ToString();//题型
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.OperaterTime_datetime = reader["OperaterTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["OperaterTime_datetime"]);//操作时间
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.IsDelayed_int = reader["IsDelayed_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["IsDelayed_int"]);//后一个题目编号为负，表示上一个题目为解答题是否需要延迟执行
			myB_ExamStudentPaperDetaiSubjectivelReview_Bak.CreatedTime_datetime = reader["CreatedTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);//记录创建时间
			return myB_ExamStudentPaperDetaiSubjectivelReview_Bak;
		}
		#endregion

		#region 公共方法
		/// <summary>
		/// 通过编号获取B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>返回B_ExamStudentPaperDetaiSubjectivelReview_Bak</returns>
		public B_ExamStudentPaperDetaiSubjectivelReview_Bak GetById(long ID_bigint)
		{
			// Only negative IDs are rejected. Zero passes this check and simply runs the query,
			// unlike Update and DeleteByID, which also refuse zero.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// Only the first row is read. When no row matches, control leaves the using block, the
			// reader is disposed, and null is returned. On a match the reader is also disposed
			// after the entity is built, because the return happens inside the using block.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReview_Bak WHERE ID_bigint=@ID_bigint", dp))
			{
				if (reader.Read())
				{
					return PopulateB_ExamStudentPaperDetaiSubjectivelReview_BakContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 通过编号获取B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns>返回B_ExamStudentPaperDetaiSubjectivelReview_Bak</returns>
		public B_ExamStudentPaperDetaiSubjectivelReview_Bak GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Clears whatever parameters an earlier statement left on the shared command before
			// this query's @ID_bigint is supplied.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReview_Bak WHERE ID_bigint=@ID_bigint",dp,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_ExamStudentPaperDetaiSubjectivelReview_BakContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <returns></returns>
		public Boolean Update(B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak)
		{
			// Unlike Insert, Update checks its argument up front: a null entity or an ID of zero
			// or less throws before any SQL is built.
			if (myB_ExamStudentPaperDetaiSubjectivelReview_Bak == null || myB_ExamStudentPaperDetaiSubjectivelReview_Bak.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// A false result means the entity's key/value collection had too few entries to form a
			// SET clause. In that case nothing is executed, and false is returned instead of an
			// exception.
			if (GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 更新B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public Boolean Update(B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak, SqlCommand sqlCmd)
		{
			if (myB_ExamStudentPaperDetaiSubjectivelReview_Bak == null || myB_ExamStudentPaperDetaiSubjectivelReview_Bak.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			if (GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <returns></returns>
		public Boolean Insert(B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// Returns false without touching the database when GetInsertPart finds no column other
			// than ID_bigint. Otherwise it returns true after the statement runs.
			if (GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <param name="indent">标识</param>
		/// <returns></returns>
		public long Insert(B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak,out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out dp, out sql) == false)
			{
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch reads back the identity value
			// that the insert just generated in this scope. The method then writes that value to
			// indent and also returns it. If there was nothing to insert, both are 0.
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public Boolean Insert(B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <param name="indent">标识</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public long Insert(B_ExamStudentPaperDetaiSubjectivelReview_Bak myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out dp, out sql) == false)
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			// This is the same identity read-back as the parameterless-command overload, but it
			// runs on the caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
		/// <summary>
		/// 获取插入B_ExamStudentPaperDetaiSubjectivelReview_Bak的语句和参数
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <param name="dp">返回的参数集，out类型</param>
		/// <param name="sql">返回的sql语句，out类型</param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string FieldName = string.Empty;
			string FieldValue = string.Empty;
			// Each key in the collection is expected to look like ColumnName:SqlDbTypeName, and
			// the value stored under the full key is the value to insert.
			System.Collections.Specialized.NameValueCollection Kvp = myB_ExamStudentPaperDetaiSubjectivelReview_Bak.GetKeyValuePair();
			List<SqlParameter> list = new List<SqlParameter>();
			var ie = Kvp.GetEnumerator();
			while (ie.MoveNext())
			{
				string item = ie.Current.ToString();
				string[] objKey = item.Split(':');
				// The ID column is skipped case-insensitively, so it appears neither in the column
				// list nor among the parameters. This leaves the ID value to the database, which
				// the SCOPE_IDENTITY overloads then read back.
				if (objKey[0].ToLower() != "id_bigint")
				{
					// The text after the colon must be a valid SqlDbType member name such as
					// BigInt or Float. Any other text makes Enum.Parse throw ArgumentException.
					SqlDbType SqlDbType1 = (SqlDbType)Enum.Parse(typeof(SqlDbType), objKey[1]);
					list.Add(DbClass.AddSqlParameter("@" + objKey[0], Kvp[item], SqlDbType1));
					FieldName += objKey[0] + ",";
					FieldValue += "@" + objKey[0] + ",";
				}
			}
			FieldName = FieldName.TrimEnd(',');
			FieldValue = FieldValue.TrimEnd(',');
			// When the collection held only ID_bigint, or was empty, the list stays empty. The
			// method then returns false with dp null and sql empty, which the Insert overloads
			// treat as nothing to do.
			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Example: with keys Score_float:Float, ID_bigint:BigInt and IsReview_bit:Bit, the
				// column list becomes Score_float,IsReview_bit and the values become
				// @Score_float,@IsReview_bit. That yields INSERT INTO
				// B_ExamStudentPaperDetaiSubjectivelReview_Bak(Score_float,IsReview_bit)
				// VALUES(@Score_float,@IsReview_bit).
				sql = string.Format("INSERT INTO B_ExamStudentPaperDetaiSubjectivelReview_Bak({0}) VALUES({1})", FieldName, FieldValue);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 获取更新B_ExamStudentPaperDetaiSubjectivelReview_Bak的语句和参数
		/// </summary>
		/// <param name="myB_ExamStudentPaperDetaiSubjectivelReview_Bak">B_ExamStudentPaperDetaiSubjectivelReview_Bak</param>
		/// <param name="dp">返回的参数集，out类型</param>
		/// <param name="sql">返回的sql语句，out类型</param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReview_Bak, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			System.Collections.Specialized.NameValueCollection kvp = myB_ExamStudentPaperDetaiSubjectivelReview_Bak.GetKeyValuePair();
			// At least two entries are needed: the ID plus one column to set. A collection of one
			// or zero entries returns false before any SQL is built.
			if (kvp.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> list = new List<SqlParameter>();
			var ie = kvp.GetEnumerator();
			while (ie.MoveNext())
			{
				string item = ie.Current.ToString();
				string[] keyArray = item.Split(':');
				SqlDbType SqlDbType1 = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyArray[1]);
				// Unlike the insert path, a parameter is added for every key, including ID_bigint.
				// That entry is what supplies the @ID_bigint value used by the WHERE clause, so
				// the collection must contain it.
				list.Add(DbClass.AddSqlParameter("@" + keyArray[0], kvp[item], SqlDbType1));
				// The ID column is kept out of the SET list, so the row key itself is never
				// rewritten.
				if (string.Compare(keyArray[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", keyArray[0], " @" + keyArray[0]);
				}
			}
			// Cuts the text at its last comma, which drops the trailing ", " left by the loop.
			// This relies on at least one non-ID column having been appended, because a string
			// with no comma cannot be cut this way.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Example: with keys ID_bigint:BigInt and Score_float:Float, the loop produces "
				// Score_float= @Score_float, ". Trimming leaves " Score_float= @Score_float", and
				// the final statement is UPDATE B_ExamStudentPaperDetaiSubjectivelReview_Bak SET
				// Score_float= @Score_float WHERE ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE B_ExamStudentPaperDetaiSubjectivelReview_Bak SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 根据编号删除B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns></returns>
		public Boolean DeleteByID(long ID_bigint)
		{
			// An ID of zero or less throws instead of running the delete.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// The affected-row count is not inspected, so true is returned even when no row had
			// this ID.
			new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReview_Bak WHERE ID_bigint=@ID_bigint", dp);
			return true;
		}
		/// <summary>
		/// 根据编号删除B_ExamStudentPaperDetaiSubjectivelReview_Bak
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public Boolean DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// Runs the same delete on the caller's command, again returning true whether or not a
			// row matched.
			new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReview_Bak WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}
		#endregion
	}
}
