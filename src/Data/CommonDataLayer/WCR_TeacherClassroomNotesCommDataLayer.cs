/*
 * Reads, inserts, updates and deletes rows of the WCR_TeacherClassroomNotes table, mapping them to
 * WCR_TeacherClassroomNotes objects and running parameterized SQL through DbClass. Reads look up
 * the primary key and hand the first row to the populate helper. Inserts and updates ask the
 * entity for its key/value pairs, and GetInsertPart or GetUpdatePart builds both the statement
 * text and the matching SqlParameter array from them. Most operations come in pairs: one runs on a
 * new DbClass alone, and the other also passes a SqlCommand supplied by the caller to DbClass.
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
	/// 类WCR_TeacherClassroomNotesCommDataLayer的公开接口定义。用于外界与通用数据层打交道。
	/// </summary>
	public class WCR_TeacherClassroomNotesCommDataLayer 
	{
		/// <summary>
		///// 构造函数
		/// </summary>
		public WCR_TeacherClassroomNotesCommDataLayer()
		{
		}



		/// <summary>
		/// DataReader转换为DataModel.
		/// </summary>
		/// <param name="reader">提供数据对象的数据实体</param>
		/// <returns>返回数据对象对象模型</returns>
		private WCR_TeacherClassroomNotes PopulateWCR_TeacherClassroomNotesContentFromDataReader(DbDataReader reader)
		{
			// Null columns become sentinel values rather than nulls: Int64.MinValue for the bigint
			// ids, String.Empty for the picture text and DateTime.MinValue for the time. Callers
			// must test for these values, not for null.
			WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes = new WCR_TeacherClassroomNotes();
			myWCR_TeacherClassroomNotes.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_TeacherClassroomNotes.SchoolClassPlanCourseID_bigint = reader["SchoolClassPlanCourseID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolClassPlanCourseID_bigint"]);
			myWCR_TeacherClassroomNotes.Picture_nvarchar = reader["Picture_nvarchar"] == DBNull.Value ? String.Empty : reader["Picture_nvarchar"].ToString();
			myWCR_TeacherClassroomNotes.CourseWareHtmlID_bigint = reader["CourseWareHtmlID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CourseWareHtmlID_bigint"]);
			myWCR_TeacherClassroomNotes.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myWCR_TeacherClassroomNotes;
		}
		
		/// <summary>
		/// 获取WCR_TeacherClassroomNotes记录.主键检索
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>返回一个WCR_TeacherClassroomNotes数据模型</returns>
		public WCR_TeacherClassroomNotes GetById(Int64 ID_bigint)
		{
			// Only negative ids throw, so an id of zero is still queried.
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
			const string cmdText = @"SELECT * FROM WCR_TeacherClassroomNotes WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
			};
			// Only the first row is read. The using block disposes the reader whether or not a
			// model is returned, and null comes back when the key matches no row.
			using (DbDataReader reader = new DbClass().ExecuteReader(cmdText, dp))
			{
				if (reader.Read())
				{
					return PopulateWCR_TeacherClassroomNotesContentFromDataReader(reader);
				}
			}

			return null;
		}

	    /// <summary>
        /// 获取WCR_TeacherClassroomNotes记录显示专用.主键检索
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>返回一个WCR_TeacherClassroomNotes数据模型</returns>
		public WCR_TeacherClassroomNotes GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
			// The caller's command is cleared first so that parameters left on it by an earlier
			// statement are not sent with this query.
			sqlCmd.Parameters.Clear();
			const string cmdText = @"SELECT * FROM WCR_TeacherClassroomNotes WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader(cmdText, dp, sqlCmd))
			{
			    if (reader.Read())
			    {
			        return PopulateWCR_TeacherClassroomNotesContentFromDataReader(reader);
			    }
			}

			return null;
		}

		/// <summary>
		/// 更新.数据对象的所有参数
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes">封装数据对象实体</param>
		/// <returns>成功与否</returns>
		public bool Update(WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes)
		{
			// A null entity or an id of zero or less throws instead of returning false, so false
			// from Update only means there was nothing to set.
			if (myWCR_TeacherClassroomNotes == null || myWCR_TeacherClassroomNotes.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp;
			if (GetUpdatePart(myWCR_TeacherClassroomNotes, out dp, out sql) == false)
			{ //没有要更新的字段
				return false;
			}

			// The result of ExecuteNoQuery is not inspected, so true is returned even if no row
			// has this id.
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}



		/// <summary>
		/// 更新.数据对象的所有参数
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes">封装数据对象实体</param>
		/// <returns>成功与</returns>
		public bool Update(WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes, SqlCommand sqlCmd)
		{
			if (myWCR_TeacherClassroomNotes == null || myWCR_TeacherClassroomNotes.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp;
			if (GetUpdatePart(myWCR_TeacherClassroomNotes, out dp, out sql) == false)
			{ //没有要更新的字段
				return false;
			}

			new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
			return true;
		}

	   
		
		/// <summary>
		/// 添加.数据对象
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes">封装数据对象实体</param>
		/// <returns>成功与否</returns>
		public bool Insert(WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes)
		{
			string s = null;
			SqlParameter[] dp;
			// Returns false without touching the database when the entity supplies no column
			// besides ID_bigint.
			if (GetInsertPart(myWCR_TeacherClassroomNotes, out dp, out s) == false)
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(s, dp);
			return true;
		}

		/// <summary>
		// */ 添加.数据对象
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes">封装数据对象实体</param>
		/// <param name="indent">返回识别后的最后一个ID</param>
		/// <returns></returns>
		public Int64 Insert(WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes, out Int64 indent)
		{
			string s = null;
			SqlParameter[] dp;
			// When there is nothing to insert, indent and the return value are both 0.
			if (GetInsertPart(myWCR_TeacherClassroomNotes, out dp, out s) == false)
			{ indent = 0; return indent; }
			// SCOPE_IDENTITY() is appended to the same batch as the INSERT. ExecuteScalar's single
			// value is converted to Int64, stored in indent and also returned.
			s = s + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(s, dp));
			return indent;
		}


		/// <summary>
		// */ 添加.数据对象
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes">封装数据对象实体</param>
		/// <returns></returns>
		public bool Insert(WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes, SqlCommand sqlCmd)
		{
			string s = null;
			SqlParameter[] dp;
			if (GetInsertPart(myWCR_TeacherClassroomNotes, out dp, out s) == false)
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(s,sqlCmd, dp);
			return true;
		}

        /// <summary>
        // */ 添加.数据对象
        /// </summary>
        /// <param name="myWCR_TeacherClassroomNotes">封装数据对象实体</param>
        /// <param name="indent">返回识别后的最后一个ID</param>
        /// <returns></returns>
        public Int64 Insert(WCR_TeacherClassroomNotes myWCR_TeacherClassroomNotes, out Int64 indent, SqlCommand sqlCmd)
		{
			string s = null;
			SqlParameter[] dp;
			if (GetInsertPart(myWCR_TeacherClassroomNotes, out dp, out s) == false)
			{ indent = 0; return indent; }
			s = s + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(s, dp,sqlCmd));
			return indent;
		}

		/// <summary>
		/// 生成一个true/false的基本操作SQL参数数组和SQL.并且假定列都为合法的值.
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes"></param>
		/// <param name="dp">生成后的参数数组变量.</param>
		/// <param name="sql">返回SQL语句字符串</param>
		/// <returns>成功与否, 如果返回为false, 请记得销毁dp.</returns>
		public bool GetInsertPart(ExtendedAttribute myWCR_TeacherClassroomNotes, out SqlParameter[] dp, out string sql)
		{
			// Builds "INSERT INTO WCR_TeacherClassroomNotes(cols) VALUES(@cols)" from the entity's
			// key/value pairs. Each key must have the form column:type, where type is the name of
			// a SqlDbType member. Any ExtendedAttribute is accepted, but the table name is fixed.
			dp = null;
			sql = String.Empty;

			string sqlfirst = string.Empty;
			string sqlsecond = string.Empty;

			System.Collections.Specialized.NameValueCollection kvpairs = myWCR_TeacherClassroomNotes.GetKeyValuePair();
			List<SqlParameter> dpl = new List<SqlParameter>();


			var enumerator = kvpairs.GetEnumerator();
			while(enumerator.MoveNext())
			{
				var kvkey = enumerator.Current.ToString();
                var kvpairRaw = kvkey.Split(':');
                // The ID column is skipped (compared ignoring case), so no value for it is sent;
                // the SCOPE_IDENTITY overloads read back the id afterwards.
                if (kvpairRaw[0].ToLower() == "id_bigint")
				{

					continue;
				}

				// Enum.Parse throws ArgumentException when the text after the colon is not a
				// SqlDbType name.
				var sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), kvpairRaw[1]);
				dpl.Add(DbClass.AddSqlParameter("@" + kvpairRaw[0], kvpairs[kvkey], sqlDbType));
				// Example: keys "ID_bigint:BigInt" and "Picture_nvarchar:NVarChar" leave sqlfirst
				// as "Picture_nvarchar," and sqlsecond as "@Picture_nvarchar,". The TrimEnd calls
				// below strip the trailing commas to give the column list and the value list.
				sqlfirst = sqlfirst + kvpairRaw[0] + ",";
				sqlsecond = sqlsecond + "@" + kvpairRaw[0] + ",";
			}

			sqlfirst = sqlfirst.TrimEnd(',');
			sqlsecond = sqlsecond.TrimEnd(',');

			// If the entity has only the ID key or no keys, dpl is empty, so the method returns
			// false with dp null and sql empty.
			if (dpl.Count > 0)
			{
				dp = new SqlParameter[dpl.Count];
				dpl.CopyTo(dp);
                if (sql.EndsWith(","))
                { sql = sql.Substring(0, sql.Length - 1); }
			    sql = $"INSERT INTO WCR_TeacherClassroomNotes({sqlfirst}) VALUES({sqlsecond})";
				return true;
			}

			return false;
		}

		/// <summary>
		/// 生成一个更新.数据到数据库的基本操作SQL参数数组和SQL.并且假定列都为合法的值.当返回值为false时请将数组变量对象销毁.
		/// </summary>
		/// <param name="myWCR_TeacherClassroomNotes"></param>
		/// <param name="dp">生成后的参数数组变量.</param>
		/// <param name="sql">返回SQL语句字符串</param>
		/// <returns>成功与否, 如果返回为false, 请记得销毁dp.</returns>
		public bool GetUpdatePart(ExtendedAttribute myWCR_TeacherClassroomNotes, out SqlParameter[] dp, out string sql)
		{
			// Builds "UPDATE ... SET col= @col, ... WHERE ID_bigint=@ID_bigint". Every pair, the
			// ID included, becomes a parameter, but the ID is kept out of the SET list and is used
			// only by the WHERE clause.
			dp = null; sql = String.Empty;

			System.Collections.Specialized.NameValueCollection kvpairs = myWCR_TeacherClassroomNotes.GetKeyValuePair();
			// An update needs the ID plus at least one column, so with fewer than two pairs the
			// method returns false before building anything.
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
					// Example: pairs "ID_bigint:BigInt" and "Picture_nvarchar:NVarChar" yield "
					// Picture_nvarchar= @Picture_nvarchar, ". Cutting at the last comma below then
					// leaves " Picture_nvarchar= @Picture_nvarchar" for the SET clause.
					sql = sql + $" {kvpairRaw[0]}={" @" + kvpairRaw[0]}, ";
				}
			}

			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (dpl.Count > 0)
			{
				dp = new SqlParameter[dpl.Count];
				dpl.CopyTo(dp);
				if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }
				sql = $"UPDATE WCR_TeacherClassroomNotes SET {sql} WHERE ID_bigint=@ID_bigint";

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
			// Zero and negative ids throw. True is returned whenever the statement runs, without
			// checking how many rows were deleted.
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			const string sql = "DELETE WCR_TeacherClassroomNotes WHERE ID_bigint=@ID_bigint";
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
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			const string sql = @"DELETE WCR_TeacherClassroomNotes WHERE ID_bigint=@ID_bigint";
			var dp = new SqlParameter[] {
     			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
	}
}
