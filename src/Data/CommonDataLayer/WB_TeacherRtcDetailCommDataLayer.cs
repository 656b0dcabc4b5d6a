/*
 * Reads, inserts, updates and deletes WB_TeacherRtcDetail rows, converting between data-reader
 * rows and WB_TeacherRtcDetail objects. Lookups select by ID_bigint and pass the reader to the
 * private populate method. Writes go through GetInsertPart or GetUpdatePart, which turn the
 * entity's GetKeyValuePair entries into a column list and a SqlParameter array, and the statement
 * then runs through a new DbClass. Each public method has an overload that runs on a SqlCommand
 * the caller supplies. No fields are kept, so calls do not depend on one another.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WB_TeacherRtcDetailCommDataLayer
    {
        public WB_TeacherRtcDetailCommDataLayer() { }

        /// <summary>
        /// Builds an entity from the current row. NULL columns become Int64.MinValue, String.Empty
        /// or DateTime.MinValue, so an absent student or parent reads as Int64.MinValue rather than
        /// null.
        /// </summary>
        private WB_TeacherRtcDetail PopulateWB_TeacherRtcDetailContentFromDataReader(IDataReader reader)
        {
            WB_TeacherRtcDetail result = new WB_TeacherRtcDetail();
            result.ID_bigint = reader["ID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ID_bigint"]) : Int64.MinValue;
            result.TeacherID_bigint = reader["TeacherID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["TeacherID_bigint"]) : Int64.MinValue;
            result.TeacherName_nvarchar = reader["TeacherName_nvarchar"] != DBNull.Value ? reader["TeacherName_nvarchar"].ToString() : String.Empty;
            result.RoomName_nvarchar = reader["RoomName_nvarchar"] != DBNull.Value ? reader["RoomName_nvarchar"].ToString() : String.Empty;
            result.RTCURL_nvarchar = reader["RTCURL_nvarchar"] != DBNull.Value ? reader["RTCURL_nvarchar"].ToString() : String.Empty;
            result.RoomType_nvarchar = reader["RoomType_nvarchar"] != DBNull.Value ? reader["RoomType_nvarchar"].ToString() : String.Empty;
            result.StudentID_bigint = reader["StudentID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["StudentID_bigint"]) : Int64.MinValue;
            result.StudentName_nvarchar = reader["StudentName_nvarchar"] != DBNull.Value ? reader["StudentName_nvarchar"].ToString() : String.Empty;
            result.ParentID_bigint = reader["ParentID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ParentID_bigint"]) : Int64.MinValue;
            result.CreatedTime_datetime = reader["CreatedTime_datetime"] != DBNull.Value ? Convert.ToDateTime(reader["CreatedTime_datetime"]) : DateTime.MinValue;
            return result;
        }

        /// <summary>
        /// Looks up one row. A negative key throws IxdarixException, zero gets through, and no
        /// match gives null.
        /// </summary>
        public WB_TeacherRtcDetail GetById(Int64 ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            // SELECT * must return every column the populate method reads by name, or the reader's
            // indexer throws.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_TeacherRtcDetail WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWB_TeacherRtcDetailContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup executed on the caller's command.
        /// </summary>
        public WB_TeacherRtcDetail GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes parameters from any earlier statement on this command before @ID_bigint is
            // supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            // ExecuteReader takes the parameters before the command, the reverse of
            // ExecuteNoQuery.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_TeacherRtcDetail WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWB_TeacherRtcDetailContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws for a null entity or a key of zero or below. It returns false without a database
        /// call when there is nothing to set, and true once the UPDATE has run, even if no row
        /// matched.
        /// </summary>
        public bool Update(WB_TeacherRtcDetail myWB_TeacherRtcDetail)
        {
            if (myWB_TeacherRtcDetail == null || myWB_TeacherRtcDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_TeacherRtcDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;

        }

        /// <summary>
        /// Update on the caller's command, where ExecuteNoQuery takes the command before the
        /// parameters.
        /// </summary>
        public bool Update(WB_TeacherRtcDetail myWB_TeacherRtcDetail, SqlCommand sqlCmd)
        {
            if (myWB_TeacherRtcDetail == null || myWB_TeacherRtcDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_TeacherRtcDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

        /// <summary>
        /// Inserts every pair except ID_bigint, which the database assigns. It returns false when
        /// the pairs hold nothing else.
        /// </summary>
        public bool Insert(WB_TeacherRtcDetail myWB_TeacherRtcDetail)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherRtcDetail, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// The appended SELECT SCOPE_IDENTITY() returns the identity created by this insert. If the
        /// database assigns 42, both indent and the return value are 42, and both are 0 when
        /// nothing was inserted.
        /// </summary>
        public Int64 Insert(WB_TeacherRtcDetail myWB_TeacherRtcDetail, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherRtcDetail, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql = sql + " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// Plain insert on the caller's command.
        /// </summary>
        public bool Insert(WB_TeacherRtcDetail myWB_TeacherRtcDetail, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherRtcDetail, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Identity-returning insert on the caller's command, with ExecuteScalar taking the
        /// parameters before the command.
        /// </summary>
        public Int64 Insert(WB_TeacherRtcDetail myWB_TeacherRtcDetail, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherRtcDetail, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        #region Common Method
        public bool GetInsertPart(ExtendedAttribute myWB_TeacherRtcDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = String.Empty;
            string attris = String.Empty;
            string atrival = String.Empty;
            System.Collections.Specialized.NameValueCollection nameValues = myWB_TeacherRtcDetail.GetKeyValuePair();
            List<SqlParameter> lstDp = new List<SqlParameter>();
            // foreach over a NameValueCollection visits keys, and each value is read back through
            // the indexer.
            foreach (var item in nameValues)
            {
                string[] lns = item.ToString().Split(':');
                // ToLower makes the identity-column test case-insensitive, so the key never enters
                // the INSERT.
                if (lns[0].ToLower() != "id_bigint")
                {
                    // The text after the colon must name a SqlDbType member with exact casing, or
                    // Enum.Parse throws.
                    SqlDbType sqldp = (SqlDbType)Enum.Parse(typeof(SqlDbType), lns[1]);
                    // The collection indexer returns the stored string, comma-joined if that key
                    // was added more than once.
                    lstDp.Add(DbClass.AddSqlParameter("@" + lns[0], nameValues[item.ToString()], sqldp));
                    attris = attris + lns[0] + ",";
                    atrival = atrival + "@" + lns[0] + ",";
                }
            }
            attris = attris.TrimEnd(',');
            atrival = atrival.TrimEnd(',');
            if (lstDp.Count > 0)
            {
                dp = new SqlParameter[lstDp.Count];
                lstDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("INSERT INTO WB_TeacherRtcDetail({0}) VALUES({1})", attris, atrival);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWB_TeacherRtcDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection nameValues = myWB_TeacherRtcDetail.GetKeyValuePair();
            if (nameValues.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> lstDp = new List<SqlParameter>();
            foreach (var item in nameValues)
            {
                string[] lns = item.ToString().Split(':');
                SqlDbType sqldp = (SqlDbType)Enum.Parse(typeof(SqlDbType), lns[1]);
                lstDp.Add(DbClass.AddSqlParameter("@" + lns[0], nameValues[item.ToString()], sqldp));
                // The case-insensitive compare keeps the key out of the SET list after its
                // parameter was already added.
                if (string.Compare(lns[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ", lns[0], " @" + lns[0]);
                }

            }
            // Drops the trailing comma and space. This needs at least one non-key segment, since a
            // LastIndexOf of -1 makes Substring throw.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (lstDp.Count > 0)
            {
                dp = new SqlParameter[lstDp.Count];
                lstDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("UPDATE WB_TeacherRtcDetail SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Rejects keys of zero or below, then deletes and returns true without checking how many
        /// rows went.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            // DELETE without FROM is valid T-SQL and removes the row whose key matches.
            new DbClass().ExecuteNoQuery("DELETE WB_TeacherRtcDetail WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// Delete on the caller's command, whose parameters this method does not clear.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            new DbClass().ExecuteNoQuery("DELETE WB_TeacherRtcDetail WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }

    }
}
