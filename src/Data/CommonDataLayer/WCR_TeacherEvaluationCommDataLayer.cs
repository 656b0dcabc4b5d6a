/*
 * Loads and saves WCR_TeacherEvaluation records, a wide table of bigint ids, nvarchar names, three
 * int scores, a text field, a bit flag and two kinds of timestamp-related columns. GetById selects
 * by ID_bigint and turns the first row into a model through the populate helper. Insert and Update
 * pass the entity's key/value pairs to GetInsertPart or GetUpdatePart, which return the SQL text
 * and a matching SqlParameter array that a new DbClass then executes. Each operation also has an
 * overload that forwards a caller's SqlCommand to DbClass together with the statement.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
using System.Web.UI;
using Ixdarix.WebBase.Data;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// 类WCR_TeacherEvaluationCommDataLayer的公开接口定义。用于外界与通用数据层打交道。
	/// </summary>
	public class WCR_TeacherEvaluationCommDataLayer 
	{
		/// <summary>
		///// 构造函数
		/// </summary>
		public WCR_TeacherEvaluationCommDataLayer()
		{
		}



		/// <summary>
		/// DataReader转换为DataModel.
		/// </summary>
		/// <param name="reader">提供数据对象的数据实体</param>
		/// <returns>返回数据对象对象模型</returns>
		private WCR_TeacherEvaluation PopulateWCR_TeacherEvaluationContentFromDataReader(DbDataReader reader)
		{
			// Each null column maps to a sentinel instead of null: Int64.MinValue for bigint ids,
			// Int32.MinValue for the three scores, String.Empty for nvarchar text and
			// DateTime.MinValue for the creation time. A score of Int32.MinValue therefore means
			// the column was null, not a real score.
			WCR_TeacherEvaluation myWCR_TeacherEvaluation = new WCR_TeacherEvaluation();
			myWCR_TeacherEvaluation.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_TeacherEvaluation.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_TeacherEvaluation.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_TeacherEvaluation.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
			myWCR_TeacherEvaluation.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? String.Empty : reader["CourseName_nvarchar"].ToString();
			myWCR_TeacherEvaluation.ChapterID_bigint = reader["ChapterID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
			myWCR_TeacherEvaluation.ChapterName_nvarchar = reader["ChapterName_nvarchar"] == DBNull.Value ? String.Empty : reader["ChapterName_nvarchar"].ToString();
			myWCR_TeacherEvaluation.ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
			myWCR_TeacherEvaluation.ClassRoomName_nvarchar = reader["ClassRoomName_nvarchar"] == DBNull.Value ? String.Empty : reader["ClassRoomName_nvarchar"].ToString();
			myWCR_TeacherEvaluation.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			myWCR_TeacherEvaluation.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? String.Empty : reader["TeacherName_nvarchar"].ToString();
			myWCR_TeacherEvaluation.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]);
			myWCR_TeacherEvaluation.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"] == DBNull.Value ? String.Empty : reader["SchoolClassName_nvarchar"].ToString();
			// The score columns are read with Convert.ToInt32, so they must fit in an int; a null
			// score becomes Int32.MinValue, as described above.
			myWCR_TeacherEvaluation.CourseContentScore_int = reader["CourseContentScore_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["CourseContentScore_int"]);
			myWCR_TeacherEvaluation.InteractionScore_int = reader["InteractionScore_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["InteractionScore_int"]);
			myWCR_TeacherEvaluation.TeacherLectureScore_int = reader["TeacherLectureScore_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["TeacherLectureScore_int"]);
			myWCR_TeacherEvaluation.Content_nvarchar = reader["Content_nvarchar"] == DBNull.Value ? String.Empty : reader["Content_nvarchar"].ToString();
			myWCR_TeacherEvaluation.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
			myWCR_TeacherEvaluation.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? String.Empty : reader["OperatorName_nvarchar"].ToString();
			myWCR_TeacherEvaluation.IsHeadTeacher_bit = Convert.ToBoolean(reader["IsHeadTeacher_bit"]);
			myWCR_TeacherEvaluation.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			myWCR_TeacherEvaluation.CoursePlanID_bigint = reader["CoursePlanID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
			return myWCR_TeacherEvaluation;
		}
		
		/// <summary>
		/// 获取WCR_TeacherEvaluation记录.主键检索
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>返回一个WCR_TeacherEvaluation数据模型</returns>
		public WCR_TeacherEvaluation GetById(Int64 ID_bigint)
		{
			// Only negative ids throw, so an id of zero is still sent to the database.
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
			const string cmdText = @"SELECT * FROM WCR_TeacherEvaluation WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
			};
			// Reads at most one row. The using block disposes the reader on both paths, and null
			// is returned when no row has this id.
			using (DbDataReader reader = new DbClass().ExecuteReader(cmdText, dp))
			{
				if (reader.Read())
				{
					return PopulateWCR_TeacherEvaluationContentFromDataReader(reader);
				}
			}

			return null;
		}

	    /// <summary>
        /// 获取WCR_TeacherEvaluation记录显示专用.主键检索
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>返回一个WCR_TeacherEvaluation数据模型</returns>
		public WCR_TeacherEvaluation GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
			// The shared command's parameter list is emptied first so that parameters from a
			// previous statement are not sent together with @ID_bigint.
			sqlCmd.Parameters.Clear();
			const string cmdText = @"SELECT * FROM WCR_TeacherEvaluation WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader(cmdText, dp, sqlCmd))
			{
			    if (reader.Read())
			    {
			        return PopulateWCR_TeacherEvaluationContentFromDataReader(reader);
			    }
			}

			return null;
		}

		/// <summary>
		/// 更新.数据对象的所有参数
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation">封装数据对象实体</param>
		/// <returns>成功与否</returns>
		public bool Update(WCR_TeacherEvaluation myWCR_TeacherEvaluation)
		{
			// Invalid input throws rather than returning false; a false result means GetUpdatePart
			// found no columns to set.
			if (myWCR_TeacherEvaluation == null || myWCR_TeacherEvaluation.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp;
			if (GetUpdatePart(myWCR_TeacherEvaluation, out dp, out sql) == false)
			{ //没有要更新的字段
				return false;
			}

			// True only means the statement was executed. The value returned by ExecuteNoQuery is
			// ignored, so an unmatched id also yields true.
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}



		/// <summary>
		/// 更新.数据对象的所有参数
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation">封装数据对象实体</param>
		/// <returns>成功与</returns>
		public bool Update(WCR_TeacherEvaluation myWCR_TeacherEvaluation, SqlCommand sqlCmd)
		{
			if (myWCR_TeacherEvaluation == null || myWCR_TeacherEvaluation.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp;
			if (GetUpdatePart(myWCR_TeacherEvaluation, out dp, out sql) == false)
			{ //没有要更新的字段
				return false;
			}

			// Same result rules as the overload above, but the statement is handed to DbClass
			// together with the caller's command.
			new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
			return true;
		}

	   
		
		/// <summary>
		/// 添加.数据对象
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation">封装数据对象实体</param>
		/// <returns>成功与否</returns>
		public bool Insert(WCR_TeacherEvaluation myWCR_TeacherEvaluation)
		{
			string s = null;
			SqlParameter[] dp;
			// False is returned, with no database call, when the entity gives nothing but
			// ID_bigint.
			if (GetInsertPart(myWCR_TeacherEvaluation, out dp, out s) == false)
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(s, dp);
			return true;
		}

		/// <summary>
		// */ 添加.数据对象
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation">封装数据对象实体</param>
		/// <param name="indent">返回识别后的最后一个ID</param>
		/// <returns></returns>
		public Int64 Insert(WCR_TeacherEvaluation myWCR_TeacherEvaluation, out Int64 indent)
		{
			string s = null;
			SqlParameter[] dp;
			// If there is nothing to insert, indent is set to 0 and 0 is returned, so 0 doubles as
			// the "nothing inserted" marker.
			if (GetInsertPart(myWCR_TeacherEvaluation, out dp, out s) == false)
			{ indent = 0; return indent; }
			// Appending SELECT SCOPE_IDENTITY() makes the INSERT and the identity query a single
			// batch. ExecuteScalar's value is converted with Convert.ToInt64 and both stored in
			// indent and returned.
			s = s + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(s, dp));
			return indent;
		}


		/// <summary>
		// */ 添加.数据对象
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation">封装数据对象实体</param>
		/// <returns></returns>
		public bool Insert(WCR_TeacherEvaluation myWCR_TeacherEvaluation, SqlCommand sqlCmd)
		{
			string s = null;
			SqlParameter[] dp;
			// Returns false without executing anything when no insertable column is present.
			if (GetInsertPart(myWCR_TeacherEvaluation, out dp, out s) == false)
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(s,sqlCmd, dp);
			return true;
		}

        /// <summary>
        // */ 添加.数据对象
        /// </summary>
        /// <param name="myWCR_TeacherEvaluation">封装数据对象实体</param>
        /// <param name="indent">返回识别后的最后一个ID</param>
        /// <returns></returns>
        public Int64 Insert(WCR_TeacherEvaluation myWCR_TeacherEvaluation, out Int64 indent, SqlCommand sqlCmd)
		{
			string s = null;
			SqlParameter[] dp;
			if (GetInsertPart(myWCR_TeacherEvaluation, out dp, out s) == false)
			{ indent = 0; return indent; }
			// Like the overload without a command, the identity is read in the same batch, but it
			// runs with the caller's SqlCommand.
			s = s + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(s, dp,sqlCmd));
			return indent;
		}

		/// <summary>
		/// 生成一个true/false的基本操作SQL参数数组和SQL.并且假定列都为合法的值.
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation"></param>
		/// <param name="dp">生成后的参数数组变量.</param>
		/// <param name="sql">返回SQL语句字符串</param>
		/// <returns>成功与否, 如果返回为false, 请记得销毁dp.</returns>
		public bool GetInsertPart(ExtendedAttribute myWCR_TeacherEvaluation, out SqlParameter[] dp, out string sql)
		{
			// Turns the entity's pairs into "INSERT INTO WCR_TeacherEvaluation(cols)
			// VALUES(@cols)". Each key has to be "column:type" with type a SqlDbType member name,
			// because the text after the colon is parsed as that enum.
			dp = null;
			sql = String.Empty;

			string sqlfirst = string.Empty;
			string sqlsecond = string.Empty;

			System.Collections.Specialized.NameValueCollection kvpairs = myWCR_TeacherEvaluation.GetKeyValuePair();
			List<SqlParameter> dpl = new List<SqlParameter>();


			var enumerator = kvpairs.GetEnumerator();
			while(enumerator.MoveNext())
			{
				var kvkey = enumerator.Current.ToString();
                var kvpairRaw = kvkey.Split(':');
                // ID_bigint is dropped here, compared in lower case, so it appears in neither the
                // column list nor the parameters.
                if (kvpairRaw[0].ToLower() == "id_bigint")
				{

					continue;
				}

				// An unknown type name makes Enum.Parse throw ArgumentException, and a key without
				// a colon leaves kvpairRaw too short for index 1.
				var sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), kvpairRaw[1]);
				dpl.Add(DbClass.AddSqlParameter("@" + kvpairRaw[0], kvpairs[kvkey], sqlDbType));
				// Example: keys "ID_bigint:BigInt", "CourseContentScore_int:Int" and
				// "Content_nvarchar:NVarChar" leave sqlfirst as
				// "CourseContentScore_int,Content_nvarchar," and sqlsecond as
				// "@CourseContentScore_int,@Content_nvarchar,", with the trailing comma trimmed
				// below.
				sqlfirst = sqlfirst + kvpairRaw[0] + ",";
				sqlsecond = sqlsecond + "@" + kvpairRaw[0] + ",";
			}

			sqlfirst = sqlfirst.TrimEnd(',');
			sqlsecond = sqlsecond.TrimEnd(',');

			// An empty dpl means only the ID key, or no key, was offered; the method then returns
			// false and leaves dp null and sql empty.
			if (dpl.Count > 0)
			{
				dp = new SqlParameter[dpl.Count];
				dpl.CopyTo(dp);
                if (sql.EndsWith(","))
                { sql = sql.Substring(0, sql.Length - 1); }
			    sql = $"INSERT INTO WCR_TeacherEvaluation({sqlfirst}) VALUES({sqlsecond})";
				return true;
			}

			return false;
		}

		/// <summary>
		/// 生成一个更新.数据到数据库的基本操作SQL参数数组和SQL.并且假定列都为合法的值.当返回值为false时请将数组变量对象销毁.
		/// </summary>
		/// <param name="myWCR_TeacherEvaluation"></param>
		/// <param name="dp">生成后的参数数组变量.</param>
		/// <param name="sql">返回SQL语句字符串</param>
		/// <returns>成功与否, 如果返回为false, 请记得销毁dp.</returns>
		public bool GetUpdatePart(ExtendedAttribute myWCR_TeacherEvaluation, out SqlParameter[] dp, out string sql)
		{
			// Produces "UPDATE WCR_TeacherEvaluation SET ... WHERE ID_bigint=@ID_bigint". Each
			// pair, including the ID, gets a parameter, but only non-ID columns go into the SET
			// list, so the ID parameter serves the WHERE clause.
			dp = null; sql = String.Empty;

			System.Collections.Specialized.NameValueCollection kvpairs = myWCR_TeacherEvaluation.GetKeyValuePair();
			// With fewer than two pairs there cannot be both the key and a column to change, so
			// false is returned at once.
			if (kvpairs.Count <= 1) { return false; }

			List<System.Data.SqlClient.SqlParameter> dpl = new List<System.Data.SqlClient.SqlParameter>();

			var enumerator = kvpairs.GetEnumerator();

			while (enumerator.MoveNext())
			{
				var kvkey = enumerator.Current.ToString();
				var kvpairRaw = kvkey.Split(':');

				var sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), kvpairRaw[1]);
				dpl.Add(DbClass.AddSqlParameter("@" + kvpairRaw[0], kvpairs[kvkey], sqlDbType));
				if (string.Compare(kvpairRaw[0], "ID_bigint", true) != 0)
				{
					// Example: pairs "ID_bigint:BigInt" and "InteractionScore_int:Int" add "
					// InteractionScore_int= @InteractionScore_int, "; the cut at the last comma
					// below leaves " InteractionScore_int= @InteractionScore_int" for SET.
					sql = sql + $" {kvpairRaw[0]}={" @" + kvpairRaw[0]}, ";
				}
			}

			// Drops the trailing ", " left by the last SET item.
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (dpl.Count > 0)
			{
				dp = new SqlParameter[dpl.Count];
				dpl.CopyTo(dp);
				if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }
				sql = $"UPDATE WCR_TeacherEvaluation SET {sql} WHERE ID_bigint=@ID_bigint";

				return true;
			}

			return false;
		}

		/// <summary>
		/// 删除给定ID的记录
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>成功与否</returns>
		public bool DeleteByID(Int64 ID_bigint)
		{
			// Ids of zero or less throw. Otherwise the statement runs and true is returned
			// regardless of how many rows it removed.
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			const string sql = "DELETE WCR_TeacherEvaluation WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// 删除给定ID的记录
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>成功与否</returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			// Same checks and result as the overload above, with the statement sent through the
			// caller's command.
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			const string sql = @"DELETE WCR_TeacherEvaluation WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] {
     			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
	}
}
