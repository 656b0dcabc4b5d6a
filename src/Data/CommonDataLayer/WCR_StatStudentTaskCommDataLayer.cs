/*
 * Maps rows of the WCR_StatStudentTask table to WCR_StatStudentTask objects and back, using SQL
 * Server parameters run through DbClass. Reads go through GetById, which copies one row into a new
 * object via the private populate method. Writes go through Insert and Update, which ask
 * GetInsertPart or GetUpdatePart to build the SQL text and parameter array from the object's
 * key-value pairs. Each public operation has an overload taking a caller's SqlCommand, which is
 * passed on to DbClass in place of the default execution path.
 */
using Ixdarix.WebBase.Components;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Dapper;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_StatStudentTaskCommDataLayer
    {
        public WCR_StatStudentTaskCommDataLayer()
		{
		}

		/// <summary>
		/// Copies every column of the current reader row into a new object, turning database NULL
		/// into a sentinel: long.MinValue or int.MinValue for numbers, DateTime.MinValue for times
		/// and string.Empty for text. Callers must already have called Read on the reader.
		/// </summary>
		private WCR_StatStudentTask PopulateWCR_StatStudentTaskContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			var myWCR_StatStudentTask = new WCR_StatStudentTask();
			myWCR_StatStudentTask.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_StatStudentTask.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_StatStudentTask.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_StatStudentTask.MajorID_bigint = (reader["MajorID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			myWCR_StatStudentTask.CourseID_bigint = (reader["CourseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
			myWCR_StatStudentTask.ChapterID_bigint = (reader["ChapterID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
			myWCR_StatStudentTask.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
			myWCR_StatStudentTask.SchoolClassID_bigint = (reader["SchoolClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]);
			myWCR_StatStudentTask.StudentTaskID_bigint = (reader["StudentTaskID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentTaskID_bigint"]);
			myWCR_StatStudentTask.StudentTaskType_nvarchar = (reader["StudentTaskType_nvarchar"] == DBNull.Value) ? string.Empty : reader["StudentTaskType_nvarchar"].ToString();
			myWCR_StatStudentTask.TotalStudentCount_int = (reader["TotalStudentCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalStudentCount_int"]);
			myWCR_StatStudentTask.CompleteCount_int = (reader["CompleteCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["CompleteCount_int"]);
			myWCR_StatStudentTask.StatTime_datetime = (reader["StatTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["StatTime_datetime"]);
			myWCR_StatStudentTask.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			myWCR_StatStudentTask.TotalTaskCount_int = (reader["TotalTaskCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalTaskCount_int"]);
			return myWCR_StatStudentTask;
		}
        
		/// <summary>
		/// Returns the first matching row, or null when no row has that ID; only negative IDs
		/// throw, so an ID of 0 is simply looked up.
		/// </summary>
		public WCR_StatStudentTask GetById(long ID_bigint)
		{
			if (ID_bigint < 0 ) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using(var reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatStudentTask WHERE ID_bigint=@ID_bigint",sp)) {
				if (reader.Read()) {
					return PopulateWCR_StatStudentTaskContentFromDataReader(reader);
				}
			}
			return null;
		}
        
		public WCR_StatStudentTask GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0 ) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Removes parameters left on the shared command by an earlier call before this query's
			// @ID_bigint is added, so the names cannot clash.
			sqlCmd.Parameters.Clear();
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using(var reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatStudentTask WHERE ID_bigint=@ID_bigint",sp, sqlCmd)) {
				if (reader.Read()) {
					return PopulateWCR_StatStudentTaskContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Returns false without touching the database when GetUpdatePart finds no column to set; a
		/// null object or an ID of 0 or less throws first.
		/// </summary>
		public bool Update(WCR_StatStudentTask myWCR_StatStudentTask)
		{
			if (myWCR_StatStudentTask == null || myWCR_StatStudentTask.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetUpdatePart(myWCR_StatStudentTask, out dp, out sql)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		
		public bool Update(WCR_StatStudentTask myWCR_StatStudentTask, SqlCommand sqlCmd)
		{
			if (myWCR_StatStudentTask == null || myWCR_StatStudentTask.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetUpdatePart(myWCR_StatStudentTask, out dp, out sql)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
        
		/// <summary>
		/// Returns false and runs nothing when GetInsertPart finds no non-ID column to insert.
		/// </summary>
		public bool Insert(WCR_StatStudentTask myWCR_StatStudentTask)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatStudentTask, out dp, out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// Runs the INSERT and SCOPE_IDENTITY() as one batch through ExecuteScalar, so the new
		/// row's identity comes back in the same call; it is both stored in indent and returned,
		/// and is 0 when nothing was inserted.
		/// </summary>
		public long Insert(WCR_StatStudentTask myWCR_StatStudentTask, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatStudentTask, out dp, out sql)) {
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(WCR_StatStudentTask myWCR_StatStudentTask, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatStudentTask, out dp, out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public long Insert(WCR_StatStudentTask myWCR_StatStudentTask, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatStudentTask, out dp, out sql)) {
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
        
		public bool GetInsertPart(ExtendedAttribute myWCR_StatStudentTask, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string tm = string.Empty;
			string vm = string.Empty;
			NameValueCollection nvl = myWCR_StatStudentTask.GetKeyValuePair();
			var parameters = new List<SqlParameter>();
			foreach(String key in nvl) {
				string[] st = key.Split(':');
				// The ID column is skipped in any letter case, leaving its value to the database
				// on insert.
				if (st[0].ToLower() == "id_bigint") {
					continue;
				}
				// The part after the colon must be a SqlDbType member name; a key without a colon
				// or with an unknown type name throws here.
				SqlDbType etype = (SqlDbType)Enum.Parse(typeof(SqlDbType),st[1]);
				parameters.Add(DbClass.AddSqlParameter("@" + st[0], nvl[key], etype));
				tm = tm + st[0] + ",";
				vm = vm + "@" + st[0] + ",";
			}
			// With no columns left there is no INSERT to build, and the comma trimming below would
			// fail on empty strings.
			if (parameters.Count == 0) {
				return false;
			}
			// Drops the trailing comma that each loop pass appends after the column name and the
			// parameter name.
			tm = tm.Substring(0, tm.LastIndexOf(","));
			vm = vm.Substring(0, vm.LastIndexOf(","));
			if (parameters.Count > 0) {
				dp = new SqlParameter[parameters.Count];
				parameters.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format(@"INSERT INTO WCR_StatStudentTask({0}) VALUES({1})", tm, vm);
				return true;
			} else
				return false;
		}
		
		public bool GetUpdatePart(ExtendedAttribute myWCR_StatStudentTask, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection tpVal = myWCR_StatStudentTask.GetKeyValuePair();
			// With one pair or none there is at most the ID and nothing to set, so false is
			// returned.
			if (tpVal.Count <= 1) {
				return false;
			} else {
				var parameters = new List<SqlParameter>();
				foreach(String key in tpVal) {
					string[] st = key.Split(':');
					SqlDbType etype = (SqlDbType)Enum.Parse(typeof(SqlDbType),st[1]);
					// The ID entry is added as a parameter too, because the WHERE clause binds
					// @ID_bigint from this collection, not from the object's property.
					parameters.Add(DbClass.AddSqlParameter("@" + st[0], tpVal[key], etype));
					if (string.Compare(st[0], "ID_bigint", true) != 0) {
						sql = sql + string.Format(" {0}={1}, ", st[0], " @" + st[0]);
					}
				}
				// Cuts the text at the last comma, removing the ", " that follows the final
				// assignment.
				sql = sql.Substring(0, sql.LastIndexOf(","));
				if (parameters.Count > 0) {
					dp = new SqlParameter[parameters.Count];
					parameters.CopyTo(dp);
					if (sql.EndsWith(",")) {
						sql = sql.Substring(0, sql.Length - 1);
					}
					sql = string.Format(@"UPDATE WCR_StatStudentTask SET {0} WHERE ID_bigint=@ID_bigint", sql);
					return true;
				} else
					return false;
			}
		}


		/// <summary>
		/// IDs of 0 or less throw; otherwise true is returned whether or not a row with that ID
		/// existed, since the affected-row count is not checked.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(@"DELETE WCR_StatStudentTask WHERE ID_bigint=@ID_bigint",sp);
			return true;
		}
        
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(@"DELETE WCR_StatStudentTask WHERE ID_bigint=@ID_bigint",sqlCmd, sp);
			return true;
		}
    }
}
