/*
 * Reads, inserts, updates and deletes WCR_LivenessStatRecord rows by ID_bigint. A row holds
 * school, major, class and student IDs with their names, an event type and business ID, plan IDs,
 * a note and a creation time. Every operation has an overload that runs on a caller-supplied
 * SqlCommand. Reads go through the private populate method. Inserts and updates take their
 * columns, values and SqlDbTypes from the entity's GetKeyValuePair, via GetInsertPart or
 * GetUpdatePart. The public methods execute SQL only when those builders return true. No state is
 * kept between calls.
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
    public class WCR_LivenessStatRecordCommDataLayer
    {
        public WCR_LivenessStatRecordCommDataLayer()
        {

        }
        /// <summary>
        /// Fills a new entity from the reader's current row, so Read must have returned true first.
        /// Each of the sixteen columns must appear in the result set. A NULL id column becomes
        /// long.MinValue, a NULL text column string.Empty, and a NULL CreateTime_datetime
        /// DateTime.MinValue. An unset value is therefore recognized by those sentinels, not by
        /// null.
        /// </summary>
        private WCR_LivenessStatRecord PopulateWCR_LivenessStatRecordContentFromDataReader(DbDataReader reader)
        {
            WCR_LivenessStatRecord myWCR_LivenessStatRecord = new WCR_LivenessStatRecord();

            myWCR_LivenessStatRecord.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_LivenessStatRecord.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myWCR_LivenessStatRecord.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myWCR_LivenessStatRecord.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            myWCR_LivenessStatRecord.SchoolMajorID_bigint = reader["SchoolMajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolMajorID_bigint"]);
            myWCR_LivenessStatRecord.SchoolMajorName_nvarchar = reader["SchoolMajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolMajorName_nvarchar"].ToString();
            myWCR_LivenessStatRecord.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]);
            myWCR_LivenessStatRecord.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolClassName_nvarchar"].ToString();
            myWCR_LivenessStatRecord.StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);
            myWCR_LivenessStatRecord.StudentUserName_nvarchar = reader["StudentUserName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentUserName_nvarchar"].ToString();
            myWCR_LivenessStatRecord.EventType_nvarchar = reader["EventType_nvarchar"] == DBNull.Value ? string.Empty : reader["EventType_nvarchar"].ToString();
            myWCR_LivenessStatRecord.EventBusinessID_bigint = reader["EventBusinessID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["EventBusinessID_bigint"]);
            myWCR_LivenessStatRecord.CoursePlanID_bigint = reader["CoursePlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
            myWCR_LivenessStatRecord.ClassPlanID_bigint = reader["ClassPlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassPlanID_bigint"]);
            myWCR_LivenessStatRecord.Note_nvarchar = reader["Note_nvarchar"] == DBNull.Value ? string.Empty : reader["Note_nvarchar"].ToString();
            myWCR_LivenessStatRecord.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);

            return myWCR_LivenessStatRecord;
        }

        /// <summary>
        /// Looks up one record by ID and returns null when no row matches. Negative IDs throw,
        /// while zero is still sent to the database.
        /// </summary>
        public WCR_LivenessStatRecord GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[]{
		                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				     };

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_LivenessStatRecord WHERE ID_bigint=@ID_bigint", param))
            {
                // Reads just the first row; ID_bigint is used as a unique key.
                if (reader.Read())
                {
                    return PopulateWCR_LivenessStatRecordContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the same lookup on the caller's command; here ExecuteReader receives the parameters
        /// ahead of the command.
        /// </summary>
        public WCR_LivenessStatRecord GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears what earlier statements left on the shared command before @ID_bigint is added
            // for this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = new SqlParameter[]{
		                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				     };

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_LivenessStatRecord WHERE ID_bigint=@ID_bigint", param, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_LivenessStatRecordContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Updates the record's row from its key/value pairs. A null record or an ID of zero or
        /// less throws. A false result means GetUpdatePart built nothing and no statement was sent.
        /// </summary>
        public bool Update(WCR_LivenessStatRecord myWCR_LivenessStatRecord)
        {

            if (myWCR_LivenessStatRecord == null || myWCR_LivenessStatRecord.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null; SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_LivenessStatRecord, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;

        }

        public bool Update(WCR_LivenessStatRecord myWCR_LivenessStatRecord, SqlCommand sqlCmd)
        {

            if (myWCR_LivenessStatRecord == null || myWCR_LivenessStatRecord.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null; SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_LivenessStatRecord, out dp, out sql))
            {
                return false;
            }
            // On the caller's command, ExecuteNoQuery is called with the command second and the
            // parameters last.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

        /// <summary>
        /// Inserts a record without returning its ID; false means no column other than ID_bigint
        /// was supplied.
        /// </summary>
        public bool Insert(WCR_LivenessStatRecord myWCR_LivenessStatRecord)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRecord, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;

        }

        /// <summary>
        /// Inserts a record and hands back its new ID twice, as the return value and through
        /// indent. When the builder fails, both are 0 and nothing is executed.
        /// </summary>
        public long Insert(WCR_LivenessStatRecord myWCR_LivenessStatRecord, out long indent)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRecord, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // The identity query rides in the same batch, so SCOPE_IDENTITY reports the ID created
            // by this INSERT. ExecuteScalar returns that value as a decimal, which Convert.ToInt64
            // turns into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;

        }

        public bool Insert(WCR_LivenessStatRecord myWCR_LivenessStatRecord, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRecord, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

        /// <summary>
        /// Same as the identity insert above, but the batch runs on the caller's command, passed
        /// after the parameters.
        /// </summary>
        public long Insert(WCR_LivenessStatRecord myWCR_LivenessStatRecord, out long indent, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRecord, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;

        }

        public bool GetInsertPart(ExtendedAttribute myWCR_LivenessStatRecord, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string keystr = string.Empty;
            string valstr = string.Empty;
            NameValueCollection nvc = myWCR_LivenessStatRecord.GetKeyValuePair();
            List<SqlParameter> list_dp = new List<SqlParameter>();
            foreach (string key in nvc)
            {
                string k = key.ToString();
                string[] kv = k.Split(':');
                if (kv[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // The type name after the colon must parse as a SqlDbType, or Enum.Parse throws;
                // the key must contain a colon for kv[1] to exist.
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                list_dp.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[k], t));
                keystr += kv[0] + ",";
                valstr += "@" + kv[0] + ",";
            }

            // Removes the comma left after the last column and the last parameter name.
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
                sql = string.Format("INSERT INTO WCR_LivenessStatRecord({0}) VALUES({1})", keystr, valstr);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_LivenessStatRecord, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_LivenessStatRecord.GetKeyValuePair();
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
                // Every pair, including ID_bigint, becomes a parameter first; only the SET list
                // skips the ID, which is still needed by the WHERE clause.
                list_dp.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[k], t));
                if (string.Compare(kv[0], "ID_bigint", true) == 0)//如果是自动增长编号，则不用来更新
                {
                    continue;
                }
                sql += string.Format(" {0}={1}, ", kv[0], " @" + kv[0]);
            }

            // Fragments look like " Note_nvarchar= @Note_nvarchar, ". With Note_nvarchar and
            // SchoolID_bigint set, the text up to the last comma is " Note_nvarchar=
            // @Note_nvarchar,  SchoolID_bigint= @SchoolID_bigint", with the final separator gone.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (list_dp.Count > 0)
            {
                dp = new SqlParameter[list_dp.Count];
                list_dp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_LivenessStatRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes by ID; IDs of zero or less throw, and the result is true even when no row had
        /// that ID.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[]{
	                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE WCR_LivenessStatRecord WHERE ID_bigint=@ID_bigint", param);
            return true;
        }

        /// <summary>
        /// Same delete on the caller's command, which ExecuteNoQuery takes before the parameters.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[]{
	                     DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE WCR_LivenessStatRecord WHERE ID_bigint=@ID_bigint", sqlCmd, param);
            return true;
        }
    }
}
