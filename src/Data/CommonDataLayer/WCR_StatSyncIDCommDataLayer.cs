/*
 * Reads and writes rows of the WCR_StatSyncID table, which holds a sync type, a table name, a sync
 * key and a creation time for each ID. GetById fills a new object from one reader row. Insert and
 * Update get their SQL text and parameters from GetInsertPart and GetUpdatePart, which work from
 * the object's "Column:SqlDbTypeName" key-value pairs. DeleteByID removes a row by its ID. Every
 * public operation has a second form that runs through a SqlCommand supplied by the caller.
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
    public class WCR_StatSyncIDCommDataLayer
    {
        public WCR_StatSyncIDCommDataLayer()
		{
		}

		/// <summary>
		/// The reader must already be positioned on a row. NULL columns become long.MinValue,
		/// string.Empty or DateTime.MinValue, so callers test for these values rather than for
		/// null.
		/// </summary>
		private WCR_StatSyncID PopulateWCR_StatSyncIDContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			var myWCR_StatSyncID = new WCR_StatSyncID();
			myWCR_StatSyncID.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_StatSyncID.SyncType_nvarchar = (reader["SyncType_nvarchar"] == DBNull.Value) ? string.Empty : reader["SyncType_nvarchar"].ToString();
			myWCR_StatSyncID.TableName_nvarchar = (reader["TableName_nvarchar"] == DBNull.Value) ? string.Empty : reader["TableName_nvarchar"].ToString();
			myWCR_StatSyncID.SyncKey_bigint = (reader["SyncKey_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SyncKey_bigint"]);
			myWCR_StatSyncID.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_StatSyncID;
		}
        
		/// <summary>
		/// A negative ID throws. Otherwise only the first row read is mapped, and null means no row
		/// matched.
		/// </summary>
		public WCR_StatSyncID GetById(long ID_bigint)
		{
			if (ID_bigint < 0 ) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using(var reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatSyncID WHERE ID_bigint=@ID_bigint",sp)) {
				if (reader.Read()) {
					return PopulateWCR_StatSyncIDContentFromDataReader(reader);
				}
			}
			return null;
		}
        
		public WCR_StatSyncID GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0 ) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Clears what an earlier use of the caller's command left in its parameter list, so
			// only @ID_bigint is bound for this SELECT.
			sqlCmd.Parameters.Clear();
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using(var reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatSyncID WHERE ID_bigint=@ID_bigint",sp, sqlCmd)) {
				if (reader.Read()) {
					return PopulateWCR_StatSyncIDContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Checks the object before building anything. A null object or an ID not above 0 throws,
		/// and an empty SET list gives false with no statement run.
		/// </summary>
		public bool Update(WCR_StatSyncID myWCR_StatSyncID)
		{
			if (myWCR_StatSyncID == null || myWCR_StatSyncID.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetUpdatePart(myWCR_StatSyncID, out dp, out sql)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		
		public bool Update(WCR_StatSyncID myWCR_StatSyncID, SqlCommand sqlCmd)
		{
			if (myWCR_StatSyncID == null || myWCR_StatSyncID.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetUpdatePart(myWCR_StatSyncID, out dp, out sql)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
        
		public bool Insert(WCR_StatSyncID myWCR_StatSyncID)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatSyncID, out dp, out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// Appending SELECT SCOPE_IDENTITY() makes the scalar result the identity created by this
		/// INSERT. For example, a new row given ID 42 makes indent 42 and the return value 42. If
		/// nothing could be inserted, both are 0.
		/// </summary>
		public long Insert(WCR_StatSyncID myWCR_StatSyncID, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatSyncID, out dp, out sql)) {
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(WCR_StatSyncID myWCR_StatSyncID, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatSyncID, out dp, out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public long Insert(WCR_StatSyncID myWCR_StatSyncID, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatSyncID, out dp, out sql)) {
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
        
		public bool GetInsertPart(ExtendedAttribute myWCR_StatSyncID, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string tm = string.Empty;
			string vm = string.Empty;
			NameValueCollection nvl = myWCR_StatSyncID.GetKeyValuePair();
			var parameters = new List<SqlParameter>();
			foreach(String key in nvl) {
				string[] st = key.Split(':');
				if (st[0].ToLower() == "id_bigint") {
					continue;
				}
				// Enum.Parse throws unless the text after the colon names a SqlDbType member, such
				// as BigInt or NVarChar.
				SqlDbType etype = (SqlDbType)Enum.Parse(typeof(SqlDbType),st[1]);
				parameters.Add(DbClass.AddSqlParameter("@" + st[0], nvl[key], etype));
				tm = tm + st[0] + ",";
				vm = vm + "@" + st[0] + ",";
			}
			// Stops before the comma trimming, which needs at least one appended column.
			if (parameters.Count == 0) {
				return false;
			}
			tm = tm.Substring(0, tm.LastIndexOf(","));
			vm = vm.Substring(0, vm.LastIndexOf(","));
			if (parameters.Count > 0) {
				dp = new SqlParameter[parameters.Count];
				parameters.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format(@"INSERT INTO WCR_StatSyncID({0}) VALUES({1})", tm, vm);
				return true;
			} else
				return false;
		}
		
		/// <summary>
		/// Each pair becomes a parameter, but the ID is kept out of the SET list and used only in
		/// the WHERE clause. That clause needs an ID_bigint entry in the collection itself. A
		/// collection of one pair gives false.
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWCR_StatSyncID, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection tpVal = myWCR_StatSyncID.GetKeyValuePair();
			if (tpVal.Count <= 1) {
				return false;
			} else {
				var parameters = new List<SqlParameter>();
				foreach(String key in tpVal) {
					string[] st = key.Split(':');
					SqlDbType etype = (SqlDbType)Enum.Parse(typeof(SqlDbType),st[1]);
					parameters.Add(DbClass.AddSqlParameter("@" + st[0], tpVal[key], etype));
					if (string.Compare(st[0], "ID_bigint", true) != 0) {
						sql = sql + string.Format(" {0}={1}, ", st[0], " @" + st[0]);
					}
				}
				// Each assignment is appended as " Col= @Col, ", so cutting at the last comma
				// leaves the list without its trailing separator.
				sql = sql.Substring(0, sql.LastIndexOf(","));
				if (parameters.Count > 0) {
					dp = new SqlParameter[parameters.Count];
					parameters.CopyTo(dp);
					if (sql.EndsWith(",")) {
						sql = sql.Substring(0, sql.Length - 1);
					}
					sql = string.Format(@"UPDATE WCR_StatSyncID SET {0} WHERE ID_bigint=@ID_bigint", sql);
					return true;
				} else
					return false;
			}
		}


		public bool DeleteByID(long ID_bigint)
		{
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(@"DELETE WCR_StatSyncID WHERE ID_bigint=@ID_bigint",sp);
			return true;
		}
        
		/// <summary>
		/// Sends the DELETE through the caller's command. Like the other form, it throws for IDs of
		/// 0 or less and always returns true once the statement has run.
		/// </summary>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] sp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(@"DELETE WCR_StatSyncID WHERE ID_bigint=@ID_bigint",sqlCmd, sp);
			return true;
		}
    }
}
