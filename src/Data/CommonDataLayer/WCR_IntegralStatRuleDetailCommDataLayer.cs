/*
 * Reads, inserts, updates and deletes WCR_IntegralStatRuleDetail rows by ID_bigint. Each operation
 * has an overload that lets DbClass run the statement itself and one that runs it through a
 * SqlCommand the caller supplies. Reads copy the row into an entity through the private populate
 * method. Writes do not map fields one by one. They ask the entity's GetKeyValuePair for
 * "Column:SqlDbType" keys, and GetInsertPart or GetUpdatePart turns those keys into parameterized
 * SQL. The public method runs that SQL only when the builder returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.Data.Common;
using Dapper;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_IntegralStatRuleDetailCommDataLayer
    {
        public WCR_IntegralStatRuleDetailCommDataLayer()
        {

        }
        /// <summary>
        /// Copies the reader's current row into a new entity, so the caller must already have
        /// called Read successfully, and every column named below must be in the result set.
        /// Database NULLs become sentinels rather than nulls: long.MinValue, int.MinValue,
        /// DateTime.MinValue or string.Empty. Callers must test for those values to detect a
        /// missing value.
        /// </summary>
        private WCR_IntegralStatRuleDetail PopulateWCR_IntegralStatRuleDetailContentFromDataReader(DbDataReader reader)
        {
            WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail = new WCR_IntegralStatRuleDetail();

            myWCR_IntegralStatRuleDetail.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_IntegralStatRuleDetail.RuleID_bigint = reader["RuleID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["RuleID_bigint"]);
            myWCR_IntegralStatRuleDetail.EventType_nvarchar = reader["EventType_nvarchar"] == DBNull.Value ? string.Empty : reader["EventType_nvarchar"].ToString();
            myWCR_IntegralStatRuleDetail.Score_int = reader["Score_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Score_int"]);
            myWCR_IntegralStatRuleDetail.ClassRoomMaxScore_int = reader["ClassRoomMaxScore_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ClassRoomMaxScore_int"]);
            myWCR_IntegralStatRuleDetail.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);

            return myWCR_IntegralStatRuleDetail;
        }

        /// <summary>
        /// Returns the row whose ID_bigint matches, or null when none does. Only negative IDs are
        /// rejected here, so an ID of zero is queried like any other.
        /// </summary>
        public WCR_IntegralStatRuleDetail GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[]{
		                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				     };

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_IntegralStatRuleDetail WHERE ID_bigint=@ID_bigint", param))
            {
                // Only the first row is read; a second row with the same ID would be ignored.
                if (reader.Read())
                {
                    return PopulateWCR_IntegralStatRuleDetailContentFromDataReader(reader);
                }
            }
            return null;
        }

        public WCR_IntegralStatRuleDetail GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The command is reused across calls, so parameters left over from an earlier
            // statement are removed before this query adds @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = new SqlParameter[]{
		                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				     };

            // With a caller's command, ExecuteReader takes the parameters before the command.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_IntegralStatRuleDetail WHERE ID_bigint=@ID_bigint", param, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_IntegralStatRuleDetailContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the entity's key/value pairs back to its row. It throws for a null entity or an
        /// ID of zero or less. It returns false without touching the database when GetUpdatePart
        /// finds nothing to set.
        /// </summary>
        public bool Update(WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail)
        {

            if (myWCR_IntegralStatRuleDetail == null || myWCR_IntegralStatRuleDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null; SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_IntegralStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;

        }

        public bool Update(WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail, SqlCommand sqlCmd)
        {

            if (myWCR_IntegralStatRuleDetail == null || myWCR_IntegralStatRuleDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null; SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_IntegralStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            // ExecuteNoQuery takes the command before the parameters, unlike ExecuteReader and
            // ExecuteScalar in this class.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

        /// <summary>
        /// Inserts without reading back the new ID; returns false when the entity yields no column
        /// besides ID_bigint.
        /// </summary>
        public bool Insert(WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_IntegralStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;

        }

        /// <summary>
        /// Returns the new identity both as the result and in indent; both are 0 when there was
        /// nothing to insert.
        /// </summary>
        public long Insert(WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail, out long indent)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_IntegralStatRuleDetail, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY to the same batch makes ExecuteScalar return the identity
            // generated by this INSERT. SQL Server returns it as a decimal, hence Convert.ToInt64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;

        }

        public bool Insert(WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_IntegralStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

        public long Insert(WCR_IntegralStatRuleDetail myWCR_IntegralStatRuleDetail, out long indent, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_IntegralStatRuleDetail, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;

        }

        public bool GetInsertPart(ExtendedAttribute myWCR_IntegralStatRuleDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string keystr = string.Empty;
            string valstr = string.Empty;
            NameValueCollection nvc = myWCR_IntegralStatRuleDetail.GetKeyValuePair();
            List<SqlParameter> list_dp = new List<SqlParameter>();
            foreach (string key in nvc)
            {
                string k = key.ToString();
                string[] kv = k.Split(':');
                if (kv[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse throws if the text after the colon is not a SqlDbType name, and a key
                // with no colon fails on kv[1].
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                list_dp.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[k], t));
                keystr += kv[0] + ",";
                valstr += "@" + kv[0] + ",";
            }

            // Drops the comma after the last entry, giving e.g. "RuleID_bigint,Score_int" and
            // "@RuleID_bigint,@Score_int".
            keystr = keystr.TrimEnd(',');
            valstr = valstr.TrimEnd(',');
            if (list_dp.Count > 0)
            {
                dp = new SqlParameter[list_dp.Count];
                list_dp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_IntegralStatRuleDetail({0}) VALUES({1})", keystr, valstr);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds an UPDATE keyed on ID_bigint. The pairs must include ID_bigint, whose parameter
        /// feeds the WHERE clause, plus at least one column to set. A collection of one entry
        /// returns false at once.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_IntegralStatRuleDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_IntegralStatRuleDetail.GetKeyValuePair();
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> list_dp = new List<SqlParameter>();
            foreach (string key in nvc)
            {
                string k = key.ToString();
                string[] kv = k.Split(':');
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                // The parameter is added before the ID check, so @ID_bigint reaches dp for the
                // WHERE clause even though it is kept out of SET.
                list_dp.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[k], t));
                if (string.Compare(kv[0], "ID_bigint", true) == 0)//如果是自动增长编号，则不用来更新
                {
                    continue;
                }
                sql += string.Format(" {0}={1}, ", kv[0], " @" + kv[0]);
            }

            // Each fragment ends with ", ", so cutting at the last comma removes the final
            // separator. For example, pairs ID_bigint and Score_int give " Score_int= @Score_int",
            // and then "UPDATE WCR_IntegralStatRuleDetail SET  Score_int= @Score_int WHERE
            // ID_bigint=@ID_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (list_dp.Count > 0)
            {
                dp = new SqlParameter[list_dp.Count];
                list_dp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_IntegralStatRuleDetail SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rejects zero or negative IDs, then returns true once the statement runs, whether or not
        /// a row matched.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[]{
	                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE WCR_IntegralStatRuleDetail WHERE ID_bigint=@ID_bigint", param);
            return true;
        }

        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[]{
	                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE WCR_IntegralStatRuleDetail WHERE ID_bigint=@ID_bigint", sqlCmd, param);
            return true;
        }
    }
}
