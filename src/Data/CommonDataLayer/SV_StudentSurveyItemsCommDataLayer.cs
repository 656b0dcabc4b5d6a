/*
 * Reads, inserts, updates and deletes rows of the SV_StudentSurveyItems table through DbClass,
 * using parameterized SQL. Reads turn each result row into an SV_StudentSurveyItems object and
 * replace database nulls with MinValue or empty-string sentinels. Writes never list columns
 * themselves. GetInsertPart and GetUpdatePart build the column list and the parameters from the
 * name/type pairs returned by the entity's GetKeyValuePair, and the Insert and Update overloads
 * just run that SQL. Each operation has a twin that takes a caller's SqlCommand and passes it to
 * DbClass.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Web;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class SV_StudentSurveyItemsCommDataLayer
    {
        public SV_StudentSurveyItemsCommDataLayer() { }
        /// <summary>
        /// The reader must already be positioned on a row, and every column named below must exist
        /// in it; the SELECT * callers supply that. A NULL becomes Int64.MinValue, Int32.MinValue,
        /// DateTime.MinValue or string.Empty, so callers must test for those sentinels rather than
        /// for null.
        /// </summary>
        private SV_StudentSurveyItems PopulateSV_StudentSurveyItemsContentFromDataReader(DbDataReader reader)
        {
            SV_StudentSurveyItems mySV_StudentSurveyItems = new SV_StudentSurveyItems();
            mySV_StudentSurveyItems.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            mySV_StudentSurveyItems.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
            mySV_StudentSurveyItems.StudentSurveryID_bigint = reader["StudentSurveryID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["StudentSurveryID_bigint"]);
            mySV_StudentSurveyItems.SurveyID_bigint = reader["SurveyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SurveyID_bigint"]);
            mySV_StudentSurveyItems.SurveyItemID_bigint = reader["SurveyItemID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SurveyItemID_bigint"]);
            mySV_StudentSurveyItems.Rank_int = reader["Rank_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["Rank_int"]);
            mySV_StudentSurveyItems.SubTitleID_bigint = reader["SubTitleID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SubTitleID_bigint"]);
            mySV_StudentSurveyItems.SubTitleName_nvarchar = reader["SubTitleName_nvarchar"] == DBNull.Value ? string.Empty : reader["SubTitleName_nvarchar"].ToString();
            mySV_StudentSurveyItems.SurveyType_nvarchar = reader["SurveyType_nvarchar"] == DBNull.Value ? string.Empty : reader["SurveyType_nvarchar"].ToString();
            mySV_StudentSurveyItems.SurveyTypeDes_nvarchar = reader["SurveyTypeDes_nvarchar"] == DBNull.Value ? string.Empty : reader["SurveyTypeDes_nvarchar"].ToString();
            mySV_StudentSurveyItems.Options_nvarchar = reader["Options_nvarchar"] == DBNull.Value ? string.Empty : reader["Options_nvarchar"].ToString();
            mySV_StudentSurveyItems.Score_int = reader["Score_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["Score_int"]);
            mySV_StudentSurveyItems.Answer_nvarchar = reader["Answer_nvarchar"] == DBNull.Value ? string.Empty : reader["Answer_nvarchar"].ToString();
            mySV_StudentSurveyItems.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return mySV_StudentSurveyItems;
        }

        public SV_StudentSurveyItems GetById(long ID_bigint)
        {
            // Only negative ids throw, so zero is accepted here even though Update and DeleteByID
            // reject it. At most one row is read, and null is returned when no row matches.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM SV_StudentSurveyItems WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return this.PopulateSV_StudentSurveyItemsContentFromDataReader(reader);
                }
            }
            return null;
        }
        public SV_StudentSurveyItems GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clearing first drops any parameters left on the shared command by an earlier
            // statement, so they do not travel with this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM SV_StudentSurveyItems WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateSV_StudentSurveyItemsContentFromDataReader(reader);
                }
            }
            return null;
        }

        public bool Update(SV_StudentSurveyItems mySV_StudentSurveyItems)
        {
            // Null or a non-positive id throws before any SQL is built. The method returns false
            // only when GetUpdatePart finds nothing to set. Otherwise it returns true once the
            // statement has run, whether or not a row matched.
            if (mySV_StudentSurveyItems == null || mySV_StudentSurveyItems.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(mySV_StudentSurveyItems, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, dp);
            return true;
        }
        public bool Update(SV_StudentSurveyItems mySV_StudentSurveyItems, SqlCommand sqlCmd)
        {
            if (mySV_StudentSurveyItems == null || mySV_StudentSurveyItems.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(mySV_StudentSurveyItems, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public bool Insert(SV_StudentSurveyItems mySV_StudentSurveyItems)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_StudentSurveyItems, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// The appended SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so
        /// ExecuteScalar returns the identity created by that insert. The value is written to
        /// indent and also returned. When there is nothing to insert, both are 0 and no SQL runs.
        /// </summary>
        public long Insert(SV_StudentSurveyItems mySV_StudentSurveyItems, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_StudentSurveyItems, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(SV_StudentSurveyItems mySV_StudentSurveyItems, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_StudentSurveyItems, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// Works like the identity overload above, except that the batch is executed through the
        /// caller's command.
        /// </summary>
        public long Insert(SV_StudentSurveyItems mySV_StudentSurveyItems, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_StudentSurveyItems, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute mySV_StudentSurveyItems, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlFields = string.Empty;
            string sqlParams = string.Empty;
            NameValueCollection nvc = mySV_StudentSurveyItems.GetKeyValuePair();
            List<SqlParameter> dpList = new List<SqlParameter>();
            IEnumerator et = nvc.GetEnumerator();
            while (et.MoveNext())
            {
                string key = et.Current.ToString();
                string[] pk = key.Split(':');
                if (pk[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse throws ArgumentException when the text after the colon is not a
                // SqlDbType member name. A key with no colon leaves pk[1] out of range.
                SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), pk[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + pk[0], nvc[key], st));
                sqlFields += pk[0] + ",";
                sqlParams += "@" + pk[0] + ",";
            }
            // Returning here when only the id, or nothing at all, was present keeps the Substring
            // calls below from receiving a LastIndexOf result of -1.
            if (dpList.Count == 0)
                return false;
            sqlFields = sqlFields.Substring(0, sqlFields.LastIndexOf(","));
            sqlParams = sqlParams.Substring(0, sqlParams.LastIndexOf(","));
            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO SV_StudentSurveyItems({0}) VALUES({1})", sqlFields, sqlParams);
                return true;
            }
            return false;
        }
        public bool GetUpdatePart(ExtendedAttribute mySV_StudentSurveyItems, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = mySV_StudentSurveyItems.GetKeyValuePair();
            if (nvc.Count <= 1)
                return false;
            var dpList = new List<SqlParameter>();            
            var et = nvc.GetEnumerator();
            while (et.MoveNext())
            {
                string key = et.Current.ToString();
                string[] pk = key.Split(':');
                SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), pk[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + pk[0], nvc[key], st));
                if (string.Compare(pk[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", pk[0], " @" + pk[0]);
                }
            }
            // Cuts off the trailing comma and space left after the last SET entry.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE SV_StudentSurveyItems SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative ids throw. True is returned once the DELETE has run, even if no
            // row had that id.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE SV_StudentSurveyItems WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE SV_StudentSurveyItems WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
