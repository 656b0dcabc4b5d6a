/*
 * Reads and writes rows of the LanguagePack table on SQL Server through DbClass. Each operation
 * comes in a pair. One version opens its own connection. The other runs on a SqlCommand from the
 * caller, so several calls can share its connection and transaction. Inserts and updates name no
 * columns themselves: GetInsertPart and GetUpdatePart build the SQL and parameters from the
 * name/value pairs the pack hands out, so only those pairs are written. Reads map the columns of
 * the first matching row into a LanguagePack, replacing NULL with fixed values.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

using Ixdarix.WebBase.Data;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class LanguagePackCommDataLayer
    {
        public LanguagePackCommDataLayer()
        {
        }

        /// <summary>
        /// NULL becomes MinValue for numbers and dates, an empty string for text and false for
        /// bits. Callers therefore test for these values, not for null.
        /// </summary>
        private LanguagePack PopulateLanguagePackContentFromDataReader(DbDataReader reader)
        {
            var myLanguagePack = new LanguagePack();

            myLanguagePack.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myLanguagePack.KeyCode_bigint = reader["KeyCode_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["KeyCode_bigint"]);
            myLanguagePack.KeyName_nvarchar = reader["KeyName_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyName_nvarchar"].ToString();
            myLanguagePack.KeyContent_nvarchar = reader["KeyContent_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyContent_nvarchar"].ToString();
            myLanguagePack.LanguageType_int = reader["LanguageType_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["LanguageType_int"]);
            myLanguagePack.PictureDescription_nvarchar = reader["PictureDescription_nvarchar"] == DBNull.Value ? string.Empty : reader["PictureDescription_nvarchar"].ToString();
            myLanguagePack.GroupId_bigint = reader["GroupId_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["GroupId_bigint"]);
            myLanguagePack.GroupIndex_int = reader["GroupIndex_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["GroupIndex_int"]);
            myLanguagePack.ParentValue_nvarchar = reader["ParentValue_nvarchar"] == DBNull.Value ? string.Empty : reader["ParentValue_nvarchar"].ToString();
            myLanguagePack.IsNeedEditor_bit = reader["IsNeedEditor_bit"] == DBNull.Value ? false : Convert.ToBoolean(reader["IsNeedEditor_bit"]);
            myLanguagePack.IsNeedUpdate_bit = reader["IsNeedUpdate_bit"] == DBNull.Value ? false : Convert.ToBoolean(reader["IsNeedUpdate_bit"]);
            myLanguagePack.Createdtime_datetime = reader["Createdtime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["Createdtime_datetime"]);
            myLanguagePack.KeyValue_nvarchar = reader["KeyValue_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyValue_nvarchar"].ToString();

            return myLanguagePack;
        }

        #region Select

        /// <summary>
        /// Only a negative id throws; 0 is queried like any other. With no matching row the result
        /// is null, and with several only the first is used.
        /// </summary>
        public LanguagePack GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM LanguagePack WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return this.PopulateLanguagePackContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// The reader is not opened with CloseConnection here, so the caller's connection stays
        /// open after it is disposed.
        /// </summary>
        public LanguagePack GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM LanguagePack WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateLanguagePackContentFromDataReader(reader);
                }
            }
            return null;
        }

        #endregion

        #region Update

        /// <summary>
        /// An id of 0 or less throws before any SQL is built. False means GetUpdatePart produced no
        /// statement, and nothing was sent.
        /// </summary>
        public bool Update(LanguagePack myLanguagePack)
        {
            if (myLanguagePack == null || myLanguagePack.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myLanguagePack, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public bool Update(LanguagePack myLanguagePack, SqlCommand sqlCmd)
        {
            if (myLanguagePack == null || myLanguagePack.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myLanguagePack, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        #endregion

        #region Insert

        public bool Insert(LanguagePack myLanguagePack)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myLanguagePack, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// The identity query runs in the same batch as the INSERT, so it returns the id of that
        /// row. The value is returned and also set in indent. 0 means there was nothing to insert.
        /// </summary>
        public long Insert(LanguagePack myLanguagePack, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myLanguagePack, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }

            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// Runs on the caller's command, so the row is part of whatever transaction that command
        /// carries.
        /// </summary>
        public bool Insert(LanguagePack myLanguagePack, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myLanguagePack, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// Like the own-connection version, but the INSERT and the identity query run on the
        /// caller's command.
        /// </summary>
        public long Insert(LanguagePack myLanguagePack, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myLanguagePack, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }

            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }
        #endregion

        #region Gets Specific Part

        public bool GetInsertPart(ExtendedAttribute myLanguagePack, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            var strColName = string.Empty;
            var strColParam = string.Empty;
            NameValueCollection nvc = myLanguagePack.GetKeyValuePair();
            List<SqlParameter> myList = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys. nvc[key] then gives the value as
            // a string, with multiple values for one key joined by commas.
            System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();

                string[] keys = key.Split(new Char[] { ':' });

                // The id is compared case-insensitively, and any pair for it is left out of the
                // INSERT.
                if (keys[0].ToLower() == "id_bigint")// 自增长列跳过，sqlserver 的自增长列无法插入值
                {
                    continue;
                }

                SqlDbType dataType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                myList.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[key], dataType));

                strColName += keys[0] + ",";
                strColParam += "@" + keys[0] + ",";
            }

            strColName = strColName.TrimEnd(',');
            strColParam = strColParam.TrimEnd(',');

            // With only an id pair, or no pairs, the result is false, dp stays null and sql stays
            // empty.
            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For pairs "ID_bigint:BigInt" and "KeyName_nvarchar:NVarChar" this gives "INSERT
                // INTO LanguagePack(KeyName_nvarchar) VALUES(@KeyName_nvarchar)".
                sql = string.Format("INSERT INTO LanguagePack({0}) VALUES({1})", strColName, strColParam);
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GetUpdatePart(ExtendedAttribute myLanguagePack, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myLanguagePack.GetKeyValuePair();
            // One pair or none gives false without building SQL.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> myList = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();

                string[] keys = key.Split(new Char[] { ':' });

                SqlDbType dataType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                // Every pair, the id included, becomes a parameter. The WHERE clause uses
                // @ID_bigint, so the pairs must contain the id for the statement to run.
                myList.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[key], dataType));

                if (string.Compare(keys[0], "ID_bigint", true) != 0)
                {
                    // Each column adds text such as " KeyName_nvarchar= @KeyName_nvarchar, ",
                    // leaving a trailing ", " after the last one.
                    sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                }
            }

            // Cutting at the last comma drops that trailing ", ". Two columns A and B give "UPDATE
            // LanguagePack SET  A= @A,  B= @B WHERE ID_bigint=@ID_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE LanguagePack SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// An id of 0 or less throws. The result is true even when no row matched. "DELETE table
        /// WHERE" without FROM is valid T-SQL.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            new DbClass().ExecuteNoQuery("DELETE LanguagePack WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        /// <summary>
        /// Runs on the caller's command, so the delete commits or rolls back with its transaction.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            new DbClass().ExecuteNoQuery("DELETE LanguagePack WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }

        #endregion
    }
}
