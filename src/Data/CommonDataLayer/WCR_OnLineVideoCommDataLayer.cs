/*
 * Maps rows of the WCR_OnLineVideo table to WCR_OnLineVideo objects and back, with read by ID,
 * insert, update and delete. Each operation has a form that makes its own DbClass call and a form
 * that runs on a caller-supplied SqlCommand. Reads go through a private row mapper that turns
 * NULLs into sentinel values. Inserts and updates never list columns themselves: GetInsertPart and
 * GetUpdatePart build the SQL text and parameter array from the name:type keys the object reports
 * through GetKeyValuePair. Only the columns in that list are written.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer{ 
    /// <summary>
    /// Has no fields, so calls do not depend on each other; the only state they share is a
    /// SqlCommand a caller passes in.
    /// </summary>
    public class WCR_OnLineVideoCommDataLayer
    {
        public WCR_OnLineVideoCommDataLayer(){
        }
        
        /// <summary>
        /// Expects the reader to sit on a row that has every column named below. NULL numbers
        /// become their type's MinValue, NULL text becomes an empty string and a NULL
        /// CreateTime_datetime becomes DateTime.MinValue, so callers must test for those values
        /// rather than null.
        /// </summary>
        private WCR_OnLineVideo PopulateWCR_OnLineVideoContentFromDataReader(DbDataReader reader)
        {
            WCR_OnLineVideo tmpWCR_OnLineVideo = new WCR_OnLineVideo();
            tmpWCR_OnLineVideo.ID_bigint = (reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            tmpWCR_OnLineVideo.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]));
            tmpWCR_OnLineVideo.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]));
            tmpWCR_OnLineVideo.MajorID_bigint = (reader["MajorID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["MajorID_bigint"]));
            tmpWCR_OnLineVideo.MajorName_nvarchar = (reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString());
            tmpWCR_OnLineVideo.CourseID_bigint = (reader["CourseID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CourseID_bigint"]));
            tmpWCR_OnLineVideo.CourseName_nvarchar = (reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString());
            tmpWCR_OnLineVideo.ChapterID_bigint = (reader["ChapterID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]));
            tmpWCR_OnLineVideo.ChapterName_nvarchar = (reader["ChapterName_nvarchar"] == DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString());
            tmpWCR_OnLineVideo.Type_nvarchar = (reader["Type_nvarchar"] == DBNull.Value ? string.Empty : reader["Type_nvarchar"].ToString());
            tmpWCR_OnLineVideo.Title_nvarchar = (reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString());
            tmpWCR_OnLineVideo.CoverImage_nvarchar = (reader["CoverImage_nvarchar"] == DBNull.Value ? string.Empty : reader["CoverImage_nvarchar"].ToString());
            tmpWCR_OnLineVideo.VideoUrl_nvarchar = (reader["VideoUrl_nvarchar"] == DBNull.Value ? string.Empty : reader["VideoUrl_nvarchar"].ToString());
            tmpWCR_OnLineVideo.Introduce_nvarchar = (reader["Introduce_nvarchar"] == DBNull.Value ? string.Empty : reader["Introduce_nvarchar"].ToString());
            tmpWCR_OnLineVideo.VideoTopic_nvarchar = (reader["VideoTopic_nvarchar"] == DBNull.Value ? string.Empty : reader["VideoTopic_nvarchar"].ToString());
            // The bit columns IsEnable_bit, IsFree_bit and IsEssence_bit have no NULL check, and
            // Convert.ToBoolean throws InvalidCastException on DBNull. These columns must
            // therefore hold a value in every row read here.
            tmpWCR_OnLineVideo.IsEnable_bit = System.Convert.ToBoolean(reader["IsEnable_bit"]);
            tmpWCR_OnLineVideo.OperatorUserID_bigint = (reader["OperatorUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]));
            tmpWCR_OnLineVideo.OperatorName_nvarchar = (reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString());
            tmpWCR_OnLineVideo.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]));
            tmpWCR_OnLineVideo.IsFree_bit = System.Convert.ToBoolean(reader["IsFree_bit"]);
            // A NULL price reads as Double.MinValue, a large negative number, not zero.
            tmpWCR_OnLineVideo.Price_money = (reader["Price_money"] == DBNull.Value ? Double.MinValue : Convert.ToDouble(reader["Price_money"]));
            tmpWCR_OnLineVideo.ReadCount_bigint = (reader["ReadCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ReadCount_bigint"]));
            tmpWCR_OnLineVideo.BuyCount_bigint = (reader["BuyCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["BuyCount_bigint"]));
            tmpWCR_OnLineVideo.CollectionsCount_bigint = (reader["CollectionsCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CollectionsCount_bigint"]));
            tmpWCR_OnLineVideo.PageViewCount_bigint = (reader["PageViewCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["PageViewCount_bigint"]));
            tmpWCR_OnLineVideo.IsEssence_bit = System.Convert.ToBoolean(reader["IsEssence_bit"]);
            tmpWCR_OnLineVideo.PlayTime_int = (reader["PlayTime_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["PlayTime_int"]));
            return tmpWCR_OnLineVideo;
        }
        
        /// <summary>
        /// Negative IDs throw IxdarixException, but zero still reaches the query. Returns null when
        /// no row matches; the using block disposes the reader on both the found and the not-found
        /// path.
        /// </summary>
        public WCR_OnLineVideo GetById(long ID_bigint)
        {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_OnLineVideo WHERE ID_bigint=@ID_bigint", dp)) {
                if (reader.Read()) {
                    return PopulateWCR_OnLineVideoContentFromDataReader(reader);
                }
            }
            return null;
        }
        
        public WCR_OnLineVideo GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // Clears parameters left on the shared command by an earlier call, so the new
            // @ID_bigint is not added beside stale ones.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_OnLineVideo WHERE ID_bigint=@ID_bigint", dp, sqlCmd)) {
                if (reader.Read()) {
                    return PopulateWCR_OnLineVideoContentFromDataReader(reader);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Throws for a null object or an ID of zero or less before any SQL is built. Returns false
        /// without touching the database when GetUpdatePart finds nothing to set. Otherwise it
        /// returns true once the statement has run, whatever number of rows it affected.
        /// </summary>
        public bool Update(WCR_OnLineVideo myWCR_OnLineVideo)
        {
            if (myWCR_OnLineVideo == null || myWCR_OnLineVideo.ID_bigint <= 0) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_OnLineVideo, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Same checks and result as the overload above, but the UPDATE is sent through the
        /// caller's command.
        /// </summary>
        public bool Update(WCR_OnLineVideo myWCR_OnLineVideo, SqlCommand sqlCmd)
        {
            if (myWCR_OnLineVideo == null || myWCR_OnLineVideo.ID_bigint <= 0) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_OnLineVideo, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Returns false and runs nothing when GetInsertPart finds no column besides ID_bigint;
        /// ID_bigint is never part of the inserted columns.
        /// </summary>
        public bool Insert(WCR_OnLineVideo myWCR_OnLineVideo)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_OnLineVideo, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Appends SCOPE_IDENTITY() to the insert so the new identity comes back in the same batch
        /// and scope.
        /// </summary>
        public long Insert(WCR_OnLineVideo myWCR_OnLineVideo, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_OnLineVideo, out dp, out sql)) {
                // With nothing to insert, no SQL runs and 0 is reported both through indent and as
                // the return value.
                indent = 0;
                return indent;
            }
            
            sql += " SELECT SCOPE_IDENTITY()";
            // The identity comes back as a numeric scalar, and Convert.ToInt64 turns it into the
            // long ID; the return value and indent are the same number.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        
        public bool Insert(WCR_OnLineVideo myWCR_OnLineVideo, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_OnLineVideo, out dp, out sql)) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Identity read-back on the caller's command. ExecuteScalar here takes sql, dp, sqlCmd,
        /// while ExecuteNoQuery elsewhere takes sql, sqlCmd, dp.
        /// </summary>
        public long Insert(WCR_OnLineVideo myWCR_OnLineVideo, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_OnLineVideo, out dp, out sql)) {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        
        public bool GetInsertPart(ExtendedAttribute myWCR_OnLineVideo, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlFieldList = string.Empty;
            string sqlParamList = string.Empty;
            var tmpList = myWCR_OnLineVideo.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> lp = new System.Collections.Generic.List<SqlParameter>();
            var ie = tmpList.GetEnumerator();
            while (ie.MoveNext()) {
                var key = ie.Current.ToString();
                var keys = key.Split(':');
                if (keys[0].ToLower() != "id_bigint") {
                    var typeEnum = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                    // The value is looked up by the full "name:type" key, not the bare column
                    // name.
                    lp.Add(DbClass.AddSqlParameter("@" + keys[0], tmpList[key], typeEnum));
                    sqlFieldList += keys[0] + ",";
                    sqlParamList += "@" + keys[0] + ",";
                }
            }
            // Trims the trailing comma.
            sqlFieldList = sqlFieldList.TrimEnd(',');
            sqlParamList = sqlParamList.TrimEnd(',');
            if (lp.Count > 0) {
                dp = new SqlParameter[lp.Count];
                lp.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_OnLineVideo({0}) VALUES({1})", sqlFieldList, sqlParamList);
                return true;
            }
            return false;
        }
        
        public bool GetUpdatePart(ExtendedAttribute myWCR_OnLineVideo, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            var tmpList = myWCR_OnLineVideo.GetKeyValuePair();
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
            // Drops everything from the last comma on, removing the ", " after the final
            // assignment.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (lp.Count > 0) {
                dp = new SqlParameter[lp.Count];
                lp.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_OnLineVideo SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Rejects IDs of zero or less, a stricter rule than GetById, which lets zero through. The
        /// result of the DELETE is not checked, so true comes back even when no row had that ID.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", new string[] {ID_bigint.ToString()});
            }
            SqlParameter[] dp = {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
            };
            new DbClass().ExecuteNoQuery("DELETE WCR_OnLineVideo WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        
        /// <summary>
        /// Same check and DELETE as above, sent through the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", new string[] {ID_bigint.ToString()});
            }
            SqlParameter[] dp = {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
            };
            new DbClass().ExecuteNoQuery("DELETE WCR_OnLineVideo WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
