/*
 * Provides table access for WCR_RoomEvaluationTag rows: fetching one by key, inserting, updating
 * and deleting. A private method turns a reader row into an object, mapping NULL columns to
 * MinValue or empty-string sentinels. Insert and Update build no SQL themselves. They call
 * GetInsertPart or GetUpdatePart, which derive column lists and typed parameters from the pairs
 * the object returns through GetKeyValuePair, then run the result with DbClass. Each operation
 * comes in a plain form and in a form that runs on a SqlCommand supplied by the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Keeps no state between calls, since every method works through a DbClass created on the
    /// spot.
    /// </summary>
    public class WCR_RoomEvaluationTagCommDataLayer
    {
        public WCR_RoomEvaluationTagCommDataLayer() { }
        /// <summary>
        /// Fills a new tag from the reader's current row, which must exist and carry all six
        /// columns named here. A NULL CreateTime_datetime becomes DateTime.MinValue, NULL ids
        /// become Int64.MinValue, and NULL text becomes string.Empty.
        /// </summary>
        private WCR_RoomEvaluationTag PopulateWCR_RoomEvaluationTagContentFromDataReader(DbDataReader reader)
        {
            WCR_RoomEvaluationTag myWCR_RoomEvaluationTag = new WCR_RoomEvaluationTag();
            myWCR_RoomEvaluationTag.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_RoomEvaluationTag.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myWCR_RoomEvaluationTag.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            myWCR_RoomEvaluationTag.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            myWCR_RoomEvaluationTag.Type_nvarchar = reader["Type_nvarchar"] == DBNull.Value ? string.Empty : reader["Type_nvarchar"].ToString();
            myWCR_RoomEvaluationTag.EvaluationTagUseType_nvarchar = reader["EvaluationTagUseType_nvarchar"] == DBNull.Value ? string.Empty : reader["EvaluationTagUseType_nvarchar"].ToString();
            return myWCR_RoomEvaluationTag;
        }

        /// <summary>
        /// Yields the matching tag or null. Only negative ids are refused, so an id of 0 is still
        /// sent to the database. Disposing the reader through using also happens on the early
        /// return.
        /// </summary>
        public WCR_RoomEvaluationTag GetById(Int64 ID_bigint)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_RoomEvaluationTag WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                    return PopulateWCR_RoomEvaluationTagContentFromDataReader(reader);
            }
            return null;
        }
        public WCR_RoomEvaluationTag GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Removes parameters left on the caller's command so that only @ID_bigint is in play
            // for this read.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_RoomEvaluationTag WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                    return PopulateWCR_RoomEvaluationTagContentFromDataReader(reader);
            }
            return null;
        }
        /// <summary>
        /// The id check comes first, so a null tag or a non-positive id throws before any SQL is
        /// built. Returns false if the builder finds nothing to set.
        /// </summary>
        public bool Update(WCR_RoomEvaluationTag myWCR_RoomEvaluationTag)
        {
            if (myWCR_RoomEvaluationTag == null || myWCR_RoomEvaluationTag.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myWCR_RoomEvaluationTag, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same as the plain update, but the statement runs on the supplied command, which DbClass
        /// receives before the parameters.
        /// </summary>
        public bool Update(WCR_RoomEvaluationTag myWCR_RoomEvaluationTag, SqlCommand sqlCmd)
        {
            if (myWCR_RoomEvaluationTag == null || myWCR_RoomEvaluationTag.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myWCR_RoomEvaluationTag, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }
        public bool Insert(WCR_RoomEvaluationTag myWCR_RoomEvaluationTag)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_RoomEvaluationTag, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The value returned and the out value are always the same: the new identity, or 0 when no
        /// column besides the key was present.
        /// </summary>
        public Int64 Insert(WCR_RoomEvaluationTag myWCR_RoomEvaluationTag, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_RoomEvaluationTag, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY to the INSERT batch makes the scalar result the key this
            // statement created in its own scope.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(WCR_RoomEvaluationTag myWCR_RoomEvaluationTag, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_RoomEvaluationTag, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }
        public Int64 Insert(WCR_RoomEvaluationTag myWCR_RoomEvaluationTag, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_RoomEvaluationTag, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        public bool GetInsertPart(ExtendedAttribute myWCR_RoomEvaluationTag, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fields = string.Empty;
            string params1 = string.Empty;
            System.Collections.Specialized.NameValueCollection list = myWCR_RoomEvaluationTag.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> paramList = new System.Collections.Generic.List<SqlParameter>();
            foreach (var item in list)
            {
                string[] tmp = item.ToString().Split(':');
                if (tmp[0].ToLower() == ("id_bigint"))
                    continue;
                SqlDbType sqlType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), tmp[1]));
                // Indexing by the full key, suffix included, fetches the stored value for that
                // column.
                paramList.Add(DbClass.AddSqlParameter("@" + tmp[0], list[item.ToString()], sqlType));
                fields += tmp[0] + ",";
                params1 += "@" + tmp[0] + ",";
            }
            // Trailing commas are trimmed here, so the column list and the value list stay the
            // same length.
            fields = fields.TrimEnd(',');
            params1 = params1.TrimEnd(',');
            // An empty parameter list means only the key was supplied, so this reports false and
            // no statement.
            if (paramList.Count > 0)
            {
                dp = new SqlParameter[paramList.Count];
                paramList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("INSERT INTO WCR_RoomEvaluationTag({0}) VALUES({1})", fields, params1);
                return true;
            }
            return false;
        }
        public bool GetUpdatePart(ExtendedAttribute myWCR_RoomEvaluationTag, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection list = myWCR_RoomEvaluationTag.GetKeyValuePair();
            if (list.Count <= 1)
                return false;
            System.Collections.Generic.List<SqlParameter> paramList = new System.Collections.Generic.List<SqlParameter>();
            foreach (var item in list)
            {
                string[] tmp = item.ToString().Split(':');
                SqlDbType sqlType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), tmp[1]));
                paramList.Add(DbClass.AddSqlParameter("@" + tmp[0], list[item.ToString()], sqlType));
                if (string.Compare(tmp[0], "ID_bigint", true) != 0)
                    sql += string.Format(" {0}={1}, ", tmp[0], ' ' + "@" + tmp[0]);
            }
            // Trims from the last comma onward. For example, " Name_nvarchar= @Name_nvarchar,
            // Type_nvarchar= @Type_nvarchar, " becomes " Name_nvarchar= @Name_nvarchar,
            // Type_nvarchar= @Type_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (paramList.Count > 0)
            {
                dp = new SqlParameter[paramList.Count];
                paramList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("UPDATE WCR_RoomEvaluationTag SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refuses ids of zero or less. Otherwise it runs the DELETE and reports true regardless of
        /// how many rows it removed.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_RoomEvaluationTag WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        /// <summary>
        /// Runs the same DELETE through the caller's command, passing the command ahead of the
        /// parameters.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_RoomEvaluationTag WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
