/*
 * Reads, inserts, updates and deletes rows of the WCR_SchoolClassRoomSeat table, and maps each row
 * to a WCR_SchoolClassRoomSeat. A lookup by ID runs SELECT * and hands the first row to the
 * private mapper. Writes turn the seat's GetKeyValuePair entries into column lists and typed
 * SqlParameters, so the columns written are whatever that collection holds, not every property.
 * Each operation exists once using DbClass alone and once with a caller-supplied SqlCommand
 * forwarded to DbClass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Stateless; each call builds its own statement and a new DbClass.
    /// </summary>
    public class WCR_SchoolClassRoomSeatCommDataLayer
    {
        
        public WCR_SchoolClassRoomSeatCommDataLayer()
        {
        }

        /// <summary>
        /// Fills a new seat from the reader's current row. NULL values become sentinels:
        /// long.MinValue for the ID columns, int.MinValue for SerialNumber_int, DateTime.MinValue
        /// for LoginTime_datetime and an empty string for text. For example, a NULL
        /// LoginUserID_bigint reads back as long.MinValue, not null.
        /// </summary>
        private WCR_SchoolClassRoomSeat PopulateWCR_SchoolClassRoomSeatContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat = new WCR_SchoolClassRoomSeat();
            myWCR_SchoolClassRoomSeat.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]));
            myWCR_SchoolClassRoomSeat.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]));
            myWCR_SchoolClassRoomSeat.SchoolID_bigint = (reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]));
            myWCR_SchoolClassRoomSeat.RoomID_bigint = (reader["RoomID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["RoomID_bigint"]));
            myWCR_SchoolClassRoomSeat.SerialNumber_int = (reader["SerialNumber_int"] == System.DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["SerialNumber_int"]));
            myWCR_SchoolClassRoomSeat.GroupName_nvarchar = (reader["GroupName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["GroupName_nvarchar"].ToString());
            myWCR_SchoolClassRoomSeat.MacAddress_nvarchar = (reader["MacAddress_nvarchar"] == System.DBNull.Value ? string.Empty : reader["MacAddress_nvarchar"].ToString());
            // IsMan_bit has no DBNull guard, so the column must hold a value; Convert.ToBoolean
            // throws InvalidCastException on DBNull.
            myWCR_SchoolClassRoomSeat.IsMan_bit = System.Convert.ToBoolean(reader["IsMan_bit"]);
            myWCR_SchoolClassRoomSeat.LoginUserID_bigint = (reader["LoginUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["LoginUserID_bigint"]));
            myWCR_SchoolClassRoomSeat.LoginUserName_nvarchar = (reader["LoginUserName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["LoginUserName_nvarchar"].ToString());
            myWCR_SchoolClassRoomSeat.LoginTime_datetime = (reader["LoginTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["LoginTime_datetime"]));
            myWCR_SchoolClassRoomSeat.ClassID_bigint = (reader["ClassID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ClassID_bigint"]));
            myWCR_SchoolClassRoomSeat.ClassCoursePlanID_bigint = (reader["ClassCoursePlanID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ClassCoursePlanID_bigint"]));
            myWCR_SchoolClassRoomSeat.DefaultUserId_bigint = (reader["DefaultUserId_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["DefaultUserId_bigint"]));
            myWCR_SchoolClassRoomSeat.DefaultUserName_nvarchar = (reader["DefaultUserName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["DefaultUserName_nvarchar"].ToString());
            return myWCR_SchoolClassRoomSeat;
        }

        /// <summary>
        /// Returns the matching seat, or null when no row matches. Negative IDs throw. An ID of 0
        /// passes the check and finds a row only if one is stored with that ID.
        /// </summary>
        public WCR_SchoolClassRoomSeat GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolClassRoomSeat WHERE ID_bigint=@ID_bigint", param))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolClassRoomSeatContentFromDataReader(reader);
                }
            }
            return null;
        }

        public WCR_SchoolClassRoomSeat GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            // Resets the parameters on the caller's command before this SELECT's single parameter
            // is supplied, so leftovers from the command's previous use are not attached.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolClassRoomSeat WHERE ID_bigint=@ID_bigint", param, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolClassRoomSeatContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws for a null seat or an ID not above 0. Returns false when there is nothing to
        /// update. Otherwise it executes the UPDATE and returns true without checking the affected
        /// row count.
        /// </summary>
        public bool Update(WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat)
        {
            if (myWCR_SchoolClassRoomSeat == null || myWCR_SchoolClassRoomSeat.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetUpdatePart(myWCR_SchoolClassRoomSeat, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, parameters);
            return true;
        }

        /// <summary>
        /// Identical checks to the single-argument Update, with the statement run through the
        /// caller's command.
        /// </summary>
        public bool Update(WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_SchoolClassRoomSeat == null || myWCR_SchoolClassRoomSeat.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetUpdatePart(myWCR_SchoolClassRoomSeat, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, parameters);
            return true;
        }

        /// <summary>
        /// Insert that reads no key back; false means no column other than ID_bigint was reported.
        /// </summary>
        public bool Insert(WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomSeat, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, parameters);
            return true;
        }

        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() so that the same batch returns the key the database
        /// assigned. If GetInsertPart fails, indent and the result are both 0 and nothing runs.
        /// </summary>
        public long Insert(WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat, out long indent)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomSeat, out parameters, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, parameters));
            return indent;
        }

        /// <summary>
        /// Plain insert executed through the caller's command.
        /// </summary>
        public bool Insert(WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomSeat, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, parameters);
            return true;
        }

        /// <summary>
        /// Key-returning insert whose INSERT and identity query both go through the caller's
        /// command.
        /// </summary>
        public long Insert(WCR_SchoolClassRoomSeat myWCR_SchoolClassRoomSeat, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomSeat, out parameters, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, parameters, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassRoomSeat, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string part1 = string.Empty;
            string part2 = string.Empty;
            NameValueCollection nameAndValues = myWCR_SchoolClassRoomSeat.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (var key in nameAndValues)
            {
                string keyType = key.ToString();
                string[] nameType = keyType.Split(':');
                if (nameType[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse maps the type suffix, for example NVarChar to SqlDbType.NVarChar;
                    // an unknown name throws.
                    SqlDbType DbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameType[1]);
                    parameters.Add(DbClass.AddSqlParameter("@" + nameType[0], nameAndValues[keyType], DbType));
                    part1 += nameType[0] + ",";
                    part2 += "@" + nameType[0] + ",";
                }
            }
            part1 = part1.TrimEnd(',');
            part2 = part2.TrimEnd(',');
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_SchoolClassRoomSeat({0}) VALUES({1})", part1, part2);
                return true;
            }
            return false;

        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassRoomSeat, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nameAndValues = myWCR_SchoolClassRoomSeat.GetKeyValuePair();
            // A collection with at most one entry returns false at once, before any parameter is
            // built.
            if (nameAndValues.Count <= 1)
                return false;
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (var key in nameAndValues)
            {
                string keyType = key.ToString();
                string[] nameType = keyType.Split(':');
                SqlDbType DbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameType[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + nameType[0], nameAndValues[keyType], DbType));
                if (String.Compare(nameType[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", nameType[0], " @" + nameType[0]);
                }

            }
            // LastIndexOf finds the comma after the final assignment, and Substring keeps
            // everything before it.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_SchoolClassRoomSeat SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;

        }

        /// <summary>
        /// Accepts only IDs above 0. Once the DELETE has run, it reports true even if no seat
        /// matched.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoomSeat WHERE ID_bigint=@ID_bigint", param);
            return true;
        }

        /// <summary>
        /// Same delete as the single-argument DeleteByID, run through the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoomSeat WHERE ID_bigint=@ID_bigint", sqlCmd, param);
            return true;
        }

    }
}
