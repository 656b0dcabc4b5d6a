/*
 * Maps rows of the WCR_PermissionBagCategory table to WCR_PermissionBagCategory objects and back,
 * with read by ID, insert, update and delete. Each is available on its own or on a caller-supplied
 * SqlCommand. The row mapper turns NULL numbers and text into MinValue and empty-string sentinels.
 * Insert and update SQL is put together by GetInsertPart and GetUpdatePart from the name:type keys
 * the object reports, so only listed columns are written. ID_bigint is never inserted; it serves
 * only as the WHERE key for updates, deletes and reads.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer{ 
    public class WCR_PermissionBagCategoryCommDataLayer
    {
        public WCR_PermissionBagCategoryCommDataLayer(){
        }
        
        /// <summary>
        /// The reader must already be on a row that has all six columns. A NULL SortIndex_int reads
        /// as Int32.MinValue and NULL text columns read as empty strings, so callers compare
        /// against those sentinels, not null.
        /// </summary>
        private WCR_PermissionBagCategory PopulateWCR_PermissionBagCategoryContentFromDataReader(DbDataReader reader)
        {
            WCR_PermissionBagCategory tmpWCR_PermissionBagCategory = new WCR_PermissionBagCategory();
            tmpWCR_PermissionBagCategory.ID_bigint = (reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            tmpWCR_PermissionBagCategory.SystemType_nvarchar = (reader["SystemType_nvarchar"] == DBNull.Value ? string.Empty : reader["SystemType_nvarchar"].ToString());
            tmpWCR_PermissionBagCategory.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString());
            tmpWCR_PermissionBagCategory.Icon_nvarchar = (reader["Icon_nvarchar"] == DBNull.Value ? string.Empty : reader["Icon_nvarchar"].ToString());
            tmpWCR_PermissionBagCategory.IconCode_nvarchar = (reader["IconCode_nvarchar"] == DBNull.Value ? string.Empty : reader["IconCode_nvarchar"].ToString());
            tmpWCR_PermissionBagCategory.SortIndex_int = (reader["SortIndex_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["SortIndex_int"]));
            return tmpWCR_PermissionBagCategory;
        }
        
        /// <summary>
        /// Negative IDs throw IxdarixException, but zero is still queried. Returns null when no row
        /// matches; the reader is disposed either way.
        /// </summary>
        public WCR_PermissionBagCategory GetById(long ID_bigint)
        {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_PermissionBagCategory WHERE ID_bigint=@ID_bigint", dp)) {
                if (reader.Read()) {
                    return PopulateWCR_PermissionBagCategoryContentFromDataReader(reader);
                }
            }
            return null;
        }
        
        public WCR_PermissionBagCategory GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // Removes parameters an earlier call left on the shared command before this query's
            // @ID_bigint is attached.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_PermissionBagCategory WHERE ID_bigint=@ID_bigint", dp, sqlCmd)) {
                if (reader.Read()) {
                    return PopulateWCR_PermissionBagCategoryContentFromDataReader(reader);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Throws for a null category or an ID of zero or less. Returns false without running SQL
        /// when there is nothing to set, and otherwise true whatever the number of rows changed.
        /// </summary>
        public bool Update(WCR_PermissionBagCategory myWCR_PermissionBagCategory)
        {
            if (myWCR_PermissionBagCategory == null || myWCR_PermissionBagCategory.ID_bigint <= 0) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_PermissionBagCategory, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Same checks and result as above, with the UPDATE sent through the caller's command.
        /// </summary>
        public bool Update(WCR_PermissionBagCategory myWCR_PermissionBagCategory, SqlCommand sqlCmd)
        {
            if (myWCR_PermissionBagCategory == null || myWCR_PermissionBagCategory.ID_bigint <= 0) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_PermissionBagCategory, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Returns false and runs nothing when no column besides ID_bigint is listed.
        /// </summary>
        public bool Insert(WCR_PermissionBagCategory myWCR_PermissionBagCategory)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_PermissionBagCategory, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// SCOPE_IDENTITY() runs in the same batch, so it returns this insert's identity and not
        /// one from a trigger.
        /// </summary>
        public long Insert(WCR_PermissionBagCategory myWCR_PermissionBagCategory, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_PermissionBagCategory, out dp, out sql)) {
                // With nothing to insert, no SQL runs and 0 is both the result and indent.
                indent = 0;
                return indent;
            }
            
            sql += " SELECT SCOPE_IDENTITY()";
            // The identity scalar is converted to long and handed back both as the result and
            // through indent.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        
        public bool Insert(WCR_PermissionBagCategory myWCR_PermissionBagCategory, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_PermissionBagCategory, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Same as the overload above, but the INSERT and its SELECT SCOPE_IDENTITY() go through
        /// the caller's command as one batch.
        /// </summary>
        public long Insert(WCR_PermissionBagCategory myWCR_PermissionBagCategory, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_PermissionBagCategory, out dp, out sql)) {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        
        public bool GetInsertPart(ExtendedAttribute myWCR_PermissionBagCategory, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlFieldList = string.Empty;
            string sqlParamList = string.Empty;
            var tmpList = myWCR_PermissionBagCategory.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> lp = new System.Collections.Generic.List<SqlParameter>();
            var ie = tmpList.GetEnumerator();
            while (ie.MoveNext()) {
                var key = ie.Current.ToString();
                var keys = key.Split(':');
                if (keys[0].ToLower() != "id_bigint") {
                    var typeEnum = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                    // The value is looked up by the full key string, the same way the list is
                    // indexed.
                    lp.Add(DbClass.AddSqlParameter("@" + keys[0], tmpList[key], typeEnum));
                    sqlFieldList += keys[0] + ",";
                    sqlParamList += "@" + keys[0] + ",";
                }
            }
            // Both lists end in a comma after the loop; TrimEnd strips it so the column and value
            // lists stay the same length.
            sqlFieldList = sqlFieldList.TrimEnd(',');
            sqlParamList = sqlParamList.TrimEnd(',');
            if (lp.Count > 0) {
                dp = new SqlParameter[lp.Count];
                lp.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_PermissionBagCategory({0}) VALUES({1})", sqlFieldList, sqlParamList);
                return true;
            }
            return false;
        }
        
        public bool GetUpdatePart(ExtendedAttribute myWCR_PermissionBagCategory, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            var tmpList = myWCR_PermissionBagCategory.GetKeyValuePair();
            if (tmpList.Count <= 1) {
                return false;
            }
            System.Collections.Generic.List<SqlParameter> lp = new System.Collections.Generic.List<SqlParameter>();
            var ie = tmpList.GetEnumerator();
            while (ie.MoveNext()) {
                var key = ie.Current.ToString();
                var keys = key.Split(':');
                var typeEnum = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                lp.Add(DbClass.AddSqlParameter("@" + keys[0], tmpList[key], typeEnum));
                if (string.Compare(keys[0], "ID_bigint", true) != 0) {
                    sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                }
            }
            // Cuts at the last comma, dropping the ", " that follows the final assignment.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (lp.Count > 0) {
                dp = new SqlParameter[lp.Count];
                lp.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_PermissionBagCategory SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Zero and negative IDs throw; a positive ID with no matching row still returns true,
        /// since the DELETE's outcome is not read.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", new string[] {ID_bigint.ToString()});
            }
            SqlParameter[] dp = {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
            };
            new DbClass().ExecuteNoQuery("DELETE WCR_PermissionBagCategory WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        
        /// <summary>
        /// Same rule and statement as above, sent through the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", new string[] {ID_bigint.ToString()});
            }
            SqlParameter[] dp = {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
            };
            new DbClass().ExecuteNoQuery("DELETE WCR_PermissionBagCategory WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
