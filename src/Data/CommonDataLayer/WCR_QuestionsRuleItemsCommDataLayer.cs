/*
 * Maps rows of the WCR_QuestionsRuleItems table to WCR_QuestionsRuleItems objects and back,
 * offering lookup by key, insert, update and delete. Reads run a parameterized SELECT and pass the
 * first row to a private populate method, which replaces database NULLs with sentinel values.
 * Writes do not list columns by hand. GetInsertPart and GetUpdatePart build the SQL text and
 * parameters from the key/value pairs the object reports, and Insert or Update then send them
 * through DbClass. Every public operation also has an overload that takes a caller's SqlCommand,
 * so several calls can run on that same command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no fields. Each method creates its own DbClass for the single statement it runs, so one
    /// instance can serve any number of calls.
    /// </summary>
    public class WCR_QuestionsRuleItemsCommDataLayer
    {
        public WCR_QuestionsRuleItemsCommDataLayer() { }
        /// <summary>
        /// Copies the current reader row into a new object, so the reader must already be on a row
        /// and must expose all eight columns, which SELECT * provides. A NULL becomes
        /// Int64.MinValue or Int32.MinValue for numbers and string.Empty for text, so callers must
        /// test for these sentinels rather than null. For example, a NULL QuestionScore_int comes
        /// back as -2147483648.
        /// </summary>
        private WCR_QuestionsRuleItems PopulateWCR_QuestionsRuleItemsContentFromDataReader(DbDataReader reader)
        {
            WCR_QuestionsRuleItems myWCR_QuestionsRuleItems = new WCR_QuestionsRuleItems();
            myWCR_QuestionsRuleItems.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_QuestionsRuleItems.RuleID_bigint = reader["RuleID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["RuleID_bigint"]);
            myWCR_QuestionsRuleItems.SerialNumber_int = reader["SerialNumber_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["SerialNumber_int"]);
            myWCR_QuestionsRuleItems.QuestionType_nvarchar = reader["QuestionType_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionType_nvarchar"].ToString();
            myWCR_QuestionsRuleItems.QuestionGroup_nvarchar = reader["QuestionGroup_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionGroup_nvarchar"].ToString();
            myWCR_QuestionsRuleItems.QuestionTopic_nvarchar = reader["QuestionTopic_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionTopic_nvarchar"].ToString();
            myWCR_QuestionsRuleItems.QuestionScore_int = reader["QuestionScore_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["QuestionScore_int"]);
            myWCR_QuestionsRuleItems.QuestionRule_nvarchar = reader["QuestionRule_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionRule_nvarchar"].ToString();
            return myWCR_QuestionsRuleItems;
        }

        /// <summary>
        /// Returns the row with this key, or null when no row matches. Negative ids throw, but zero
        /// passes the check and is simply queried. The using block disposes the reader even on the
        /// return from inside it.
        /// </summary>
        public WCR_QuestionsRuleItems GetById(Int64 ID_bigint)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_QuestionsRuleItems WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                    return PopulateWCR_QuestionsRuleItemsContentFromDataReader(reader);
            }
            return null;
        }
        public WCR_QuestionsRuleItems GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Empties any parameters a previous use left on the shared command before this query
            // supplies its own @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Here the parameter array comes before the command, the reverse of the ExecuteNoQuery
            // calls in the write overloads.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_QuestionsRuleItems WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                    return PopulateWCR_QuestionsRuleItemsContentFromDataReader(reader);
            }
            return null;
        }
        /// <summary>
        /// Requires a positive ID_bigint, because the generated statement finds the row by that
        /// key. Returns false without touching the database when GetUpdatePart yields no statement.
        /// An entity can be passed because the builder accepts any ExtendedAttribute.
        /// </summary>
        public bool Update(WCR_QuestionsRuleItems myWCR_QuestionsRuleItems)
        {
            if (myWCR_QuestionsRuleItems == null || myWCR_QuestionsRuleItems.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myWCR_QuestionsRuleItems, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
        }
        public bool Update(WCR_QuestionsRuleItems myWCR_QuestionsRuleItems, SqlCommand sqlCmd)
        {
            if (myWCR_QuestionsRuleItems == null || myWCR_QuestionsRuleItems.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myWCR_QuestionsRuleItems, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true once the INSERT has run. Returns false when the object reports no column
        /// except the key.
        /// </summary>
        public bool Insert(WCR_QuestionsRuleItems myWCR_QuestionsRuleItems)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_QuestionsRuleItems, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The new key is both returned and written to indent. Both are 0 when there was nothing to
        /// insert.
        /// </summary>
        public Int64 Insert(WCR_QuestionsRuleItems myWCR_QuestionsRuleItems, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_QuestionsRuleItems, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // SELECT SCOPE_IDENTITY() runs in the same batch, so it returns the identity value
            // created by this INSERT in this scope rather than one from a trigger. Convert.ToInt64
            // turns the numeric value it yields into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(WCR_QuestionsRuleItems myWCR_QuestionsRuleItems, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_QuestionsRuleItems, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }
        public Int64 Insert(WCR_QuestionsRuleItems myWCR_QuestionsRuleItems, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_QuestionsRuleItems, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        public bool GetInsertPart(ExtendedAttribute myWCR_QuestionsRuleItems, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fields = string.Empty;
            string params1 = string.Empty;
            System.Collections.Specialized.NameValueCollection list = myWCR_QuestionsRuleItems.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> paramList = new System.Collections.Generic.List<SqlParameter>();
            foreach (var item in list)
            {
                string[] tmp = item.ToString().Split(':');
                if (tmp[0].ToLower() == ("id_bigint"))
                    continue;
                SqlDbType sqlType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), tmp[1]));
                // The value is looked up with the whole key, type suffix included, because that is
                // the name the collection stores it under.
                paramList.Add(DbClass.AddSqlParameter("@" + tmp[0], list[item.ToString()], sqlType));
                fields += tmp[0] + ",";
                params1 += "@" + tmp[0] + ",";
            }
            // Drops the trailing comma.
            fields = fields.TrimEnd(',');
            params1 = params1.TrimEnd(',');
            // When only the key column was present, this returns false and leaves dp null, which
            // the Insert overloads treat as nothing to do.
            if (paramList.Count > 0)
            {
                dp = new SqlParameter[paramList.Count];
                paramList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("INSERT INTO WCR_QuestionsRuleItems({0}) VALUES({1})", fields, params1);
                return true;
            }
            return false;
        }
        public bool GetUpdatePart(ExtendedAttribute myWCR_QuestionsRuleItems, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection list = myWCR_QuestionsRuleItems.GetKeyValuePair();
            if (list.Count <= 1)
                return false;
            System.Collections.Generic.List<SqlParameter> paramList = new System.Collections.Generic.List<SqlParameter>();
            foreach (var item in list)
            {
                string[] tmp = item.ToString().Split(':');
                SqlDbType sqlType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), tmp[1]));
                paramList.Add(DbClass.AddSqlParameter("@" + tmp[0], list[item.ToString()], sqlType));
                // The key is matched case-insensitively, the same way the insert builder skips it
                // with ToLower.
                if (string.Compare(tmp[0], "ID_bigint", true) != 0)
                    sql += string.Format(" {0}={1}, ", tmp[0], ' ' + "@" + tmp[0]);
            }
            // Cuts the text at the last comma to drop what follows the final assignment. For
            // example, " QuestionTopic_nvarchar= @QuestionTopic_nvarchar, " becomes "
            // QuestionTopic_nvarchar= @QuestionTopic_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (paramList.Count > 0)
            {
                dp = new SqlParameter[paramList.Count];
                paramList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("UPDATE WCR_QuestionsRuleItems SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true whenever the DELETE runs, whether or not a row matched. Zero and negative
        /// ids throw, which is stricter than GetById, where zero is allowed.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_QuestionsRuleItems WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_QuestionsRuleItems WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
