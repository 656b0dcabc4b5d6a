/*
 * Reads and writes rows of the WB_ChatInfo table through DbClass. GetById maps a single row via
 * PopulateWB_ChatInfoContentFromDataReader. Insert and Update build their SQL and parameter arrays
 * from the entity's GetKeyValuePair through GetInsertPart and GetUpdatePart. Overloads taking a
 * SqlCommand let the caller run several of these statements on one command. No fields are kept, so
 * calls do not depend on each other.
 */
using System;
using Ixdarix.WebBase.Components;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Dapper;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// CFC数据库通用处理
    /// </summary>
    public class WB_ChatInfoCommDataLayer
    {
		#region Content

        public WB_ChatInfoCommDataLayer()
        {
        }

        /// <summary>
        /// Fills a new entity from the current reader row. DBNull maps to long.MinValue for
        /// ID_bigint and SendFlag_bigint, to an empty string for the three text columns and to
        /// DateTime.MinValue for CreatedTime_datetime, so callers test those sentinels instead of
        /// nulls.
        /// </summary>
        private WB_ChatInfo PopulateWB_ChatInfoContentFromDataReader(DbDataReader reader)
        {
            WB_ChatInfo myWB_ChatInfo = new WB_ChatInfo();

            myWB_ChatInfo.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWB_ChatInfo.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
            myWB_ChatInfo.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();
            myWB_ChatInfo.ChatContent_nvarchar = reader["ChatContent_nvarchar"] == DBNull.Value ? string.Empty : reader["ChatContent_nvarchar"].ToString();
            myWB_ChatInfo.SendFlag_bigint = reader["SendFlag_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SendFlag_bigint"]);
            myWB_ChatInfo.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return myWB_ChatInfo;
        }

        /// <summary>
        /// 根据编号得出WB_ChatInfo
        /// </summary>
        public WB_ChatInfo GetById(long ID_bigint)
        {
            // A negative id fails fast with an exception, while 0 passes and simply returns null
            // unless such a row exists.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            using (DbDataReader source = new DbClass().ExecuteReader("SELECT * FROM WB_ChatInfo WHERE ID_bigint=@ID_bigint", dbParameters))
            {
                if (source.Read())
                {
                    return PopulateWB_ChatInfoContentFromDataReader(source);
                }
            }

            // Null is returned when the query produced no row.
            return null;
        }
        /// <summary>
        /// Variant that passes the caller's SqlCommand to DbClass; the parameter array is still
        /// built fresh for each call.
        /// </summary>
        public WB_ChatInfo GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Removes parameters a previous statement left on the shared command before this
            // lookup adds its own.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            using (DbDataReader source = new DbClass().ExecuteReader("SELECT * FROM WB_ChatInfo WHERE ID_bigint=@ID_bigint", dbParameters, sqlCmd))
            {
                if (source.Read())
                {
                    return PopulateWB_ChatInfoContentFromDataReader(source);
                }
            }

            return null;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(WB_ChatInfo myWB_ChatInfo)
        {
            // Update needs a positive id, because the generated statement targets the row through
            // WHERE ID_bigint=@ID_bigint.
            if (myWB_ChatInfo == null || myWB_ChatInfo.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dbParameters = null;

            // When GetUpdatePart finds no column to set, nothing is executed and false is
            // returned.
            if (!GetUpdatePart(myWB_ChatInfo, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dbParameters);

            return true;

        }

        /// <summary>
        /// ExecuteNoQuery takes the command before the parameters, while ExecuteReader and
        /// ExecuteScalar take it last.
        /// </summary>
        public bool Update(WB_ChatInfo myWB_ChatInfo, SqlCommand sqlCmd)
        {
            if (myWB_ChatInfo == null || myWB_ChatInfo.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetUpdatePart(myWB_ChatInfo, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dbParameters);

            return true;

        }

        /// <summary>
        /// Returns true after executing the insert, or false without a database call when the
        /// entity reports no column other than ID_bigint.
        /// </summary>
        public bool Insert(WB_ChatInfo myWB_ChatInfo)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_ChatInfo, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dbParameters);

            return true;

        }

        /// <summary>
        /// Returns the generated id both as the result and through indent; 0 means nothing was
        /// inserted.
        /// </summary>
        public Int64 Insert(WB_ChatInfo myWB_ChatInfo, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_ChatInfo, out dbParameters, out sql))
            {
                indent = 0;
                return indent;
            }

            // The appended SELECT SCOPE_IDENTITY() makes the batch return the identity created by
            // this INSERT, whose value is then converted to Int64.
            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dbParameters));
            return indent;
        }
        public bool Insert(WB_ChatInfo myWB_ChatInfo, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_ChatInfo, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dbParameters);

            return true;

        }

        /// <summary>
        /// Same identity-returning insert, run with the caller's SqlCommand.
        /// </summary>
        public Int64 Insert(WB_ChatInfo myWB_ChatInfo, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_ChatInfo, out dbParameters, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dbParameters, sqlCmd));
            return indent;
        }
        #region private

        public bool GetInsertPart(ExtendedAttribute myWB_ChatInfo, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string tName = string.Empty;
            string tValue = string.Empty;

            NameValueCollection myParameters = myWB_ChatInfo.GetKeyValuePair();
            List<SqlParameter> mySqlParameters = new List<SqlParameter>();

            var enumerator = myParameters.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string tKeyValueName = enumerator.Current.ToString();
                string[] tarray = tKeyValueName.Split(':');
                // Lowercasing makes the id check case-insensitive, so ID_bigint in any casing is
                // left out of the insert.
                if (tarray[0].ToLower() != "id_bigint")
                {
                    SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tarray[1]);

                    mySqlParameters.Add(DbClass.AddSqlParameter("@" + tarray[0], myParameters[tKeyValueName], dbType));

                    tName += tarray[0] + ",";
                    tValue += "@" + tarray[0] + ",";
                }
            }

            // Drops the final comma from both lists.
            tName = tName.TrimEnd(',');
            tValue = tValue.TrimEnd(',');
            

            // dp and sql are only filled when at least one column survived; otherwise the method
            // returns false with dp null.
            if (mySqlParameters.Count > 0)
            {
                dp = new SqlParameter[mySqlParameters.Count];

                mySqlParameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // For TeacherName_nvarchar and UserName_nvarchar this yields INSERT INTO
                // WB_ChatInfo(TeacherName_nvarchar,UserName_nvarchar)
                // VALUES(@TeacherName_nvarchar,@UserName_nvarchar).
                sql = string.Format("INSERT INTO WB_ChatInfo({0}) VALUES({1})", tName, tValue);

                return true;
            }
            else return false;
        }

        /// <summary>
        /// Builds the UPDATE. Every key becomes a parameter, ID_bigint included so the WHERE clause
        /// can bind it, while only the other columns are written into SET; the collection must
        /// therefore carry an ID_bigint entry.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWB_ChatInfo, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection myParameters = myWB_ChatInfo.GetKeyValuePair();
            // With one entry or none there cannot be both an id and a column to change.
            if (myParameters.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> mySqlParameters = new List<SqlParameter>();

            var enumerator = myParameters.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string tKeyValueName = enumerator.Current.ToString();
                string[] tarray = tKeyValueName.Split(':');
                SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tarray[1]);

                mySqlParameters.Add(DbClass.AddSqlParameter("@" + tarray[0], myParameters[tKeyValueName], dbType));

                // string.Compare with ignoreCase true keeps the id out of SET in any letter case.
                if (string.Compare(tarray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", tarray[0], " @" + tarray[0]);
                }
            }

            // Each fragment ended in ", ", so cutting at the last comma strips it. For the keys
            // ID_bigint and ChatContent_nvarchar, the SET text becomes " ChatContent_nvarchar=
            // @ChatContent_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (mySqlParameters.Count > 0)
            {
                dp = new SqlParameter[mySqlParameters.Count];

                mySqlParameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }


                sql = string.Format("UPDATE WB_ChatInfo SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else return false;

        }

        #endregion

        #endregion Content

        /// <summary>
        /// Deletes by id, rejecting 0 and below; true is returned whenever the statement runs,
        /// whether or not a row was removed.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
		{
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            new DbClass().ExecuteNoQuery("DELETE WB_ChatInfo WHERE ID_bigint=@ID_bigint", dbParameters);

            return true;
		}

        /// <summary>
        /// Same delete run on the caller's SqlCommand, which is passed ahead of the parameters.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            new DbClass().ExecuteNoQuery("DELETE WB_ChatInfo WHERE ID_bigint=@ID_bigint", sqlCmd, dbParameters);

            return true;
        }
		
    }
}
