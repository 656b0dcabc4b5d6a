/*
 * Maps rows of the WB_AliMessage table to WB_AliMessage objects and back through DbClass and SQL
 * Server parameters. GetById reads a row and hands it to
 * PopulateWB_AliMessageContentFromDataReader. Insert and Update ask GetInsertPart or GetUpdatePart
 * to turn the entity's key/value pairs into SQL text plus parameters, then DbClass runs them. Each
 * operation has a second overload that runs on a caller-supplied SqlCommand. The class keeps no
 * state between calls.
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
    public class WB_AliMessageCommDataLayer
    {
		#region Content

        public WB_AliMessageCommDataLayer()
        {
        }

        /// <summary>
        /// Copies the reader's current row into a new entity, so Read must already have returned
        /// true. Null columns become sentinels instead of throwing: long.MinValue for the id, an
        /// empty string for the message and DateTime.MinValue for the time.
        /// </summary>
        private WB_AliMessage PopulateWB_AliMessageContentFromDataReader(DbDataReader reader)
        {
            WB_AliMessage myWB_AliMessage = new WB_AliMessage();

            myWB_AliMessage.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWB_AliMessage.Message_nvarchar = reader["Message_nvarchar"] == DBNull.Value ? string.Empty : reader["Message_nvarchar"].ToString();
            myWB_AliMessage.IsReturnPage_bit = Convert.ToBoolean(reader["IsReturnPage_bit"]);
            myWB_AliMessage.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return myWB_AliMessage;
        }

        /// <summary>
        /// 根据编号得出WB_AliMessage
        /// </summary>
        public WB_AliMessage GetById(long ID_bigint)
        {
            // Only negative ids are rejected here, so 0 still reaches the query, whereas Update
            // and DeleteByID reject 0 as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            using (DbDataReader source = new DbClass().ExecuteReader("SELECT * FROM WB_AliMessage WHERE ID_bigint=@ID_bigint", dbParameters))
            {
                // Only the first matching row is mapped, and the using block disposes the reader
                // on every path, including the return inside it.
                if (source.Read())
                {
                    return PopulateWB_AliMessageContentFromDataReader(source);
                }
            }

            // No matching row yields null, so callers must check the result.
            return null;
        }
        public WB_AliMessage GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Empties the shared command's parameter list first, so parameters from a previous
            // statement on the same command are not left on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            using (DbDataReader source = new DbClass().ExecuteReader("SELECT * FROM WB_AliMessage WHERE ID_bigint=@ID_bigint", dbParameters, sqlCmd))
            {
                if (source.Read())
                {
                    return PopulateWB_AliMessageContentFromDataReader(source);
                }
            }

            return null;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public bool Update(WB_AliMessage myWB_AliMessage)
        {
            // An id of 0 or below cannot match the WHERE clause, so it is rejected before any SQL
            // is built.
            if (myWB_AliMessage == null || myWB_AliMessage.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dbParameters = null;

            // False here means there was nothing to set, and no SQL runs; true only says the
            // statement ran, not that a row matched.
            if (!GetUpdatePart(myWB_AliMessage, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dbParameters);

            return true;

        }

        public bool Update(WB_AliMessage myWB_AliMessage, SqlCommand sqlCmd)
        {
            if (myWB_AliMessage == null || myWB_AliMessage.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetUpdatePart(myWB_AliMessage, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dbParameters);

            return true;

        }

        /// <summary>
        /// Inserts every reported column except ID_bigint, which the database assigns; returns
        /// false without running anything when no other column exists.
        /// </summary>
        public bool Insert(WB_AliMessage myWB_AliMessage)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_AliMessage, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dbParameters);

            return true;

        }

        /// <summary>
        /// Both the return value and indent carry the new row's id, or 0 when nothing was inserted.
        /// </summary>
        public Int64 Insert(WB_AliMessage myWB_AliMessage, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_AliMessage, out dbParameters, out sql))
            {
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() in the same batch returns the identity this INSERT
            // generated, and Convert.ToInt64 turns that numeric result into a long.
            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dbParameters));
            return indent;
        }
        public bool Insert(WB_AliMessage myWB_AliMessage, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_AliMessage, out dbParameters, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dbParameters);

            return true;

        }

        public Int64 Insert(WB_AliMessage myWB_AliMessage, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dbParameters = null;

            if (!GetInsertPart(myWB_AliMessage, out dbParameters, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dbParameters, sqlCmd));
            return indent;
        }
        #region private

        public bool GetInsertPart(ExtendedAttribute myWB_AliMessage, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string tName = string.Empty;
            string tValue = string.Empty;

            NameValueCollection myParameters = myWB_AliMessage.GetKeyValuePair();
            List<SqlParameter> mySqlParameters = new List<SqlParameter>();

            var enumerator = myParameters.GetEnumerator();
            // Enumerating a NameValueCollection yields its keys, so the full "Column:Type" key is
            // used both for splitting and for the value lookup.
            while (enumerator.MoveNext())
            {
                string tKeyValueName = enumerator.Current.ToString();
                string[] tarray = tKeyValueName.Split(':');
                if (tarray[0].ToLower() != "id_bigint")
                {
                    SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tarray[1]);

                    mySqlParameters.Add(DbClass.AddSqlParameter("@" + tarray[0], myParameters[tKeyValueName], dbType));

                    tName += tarray[0] + ",";
                    tValue += "@" + tarray[0] + ",";
                }
            }

            // Trims the trailing comma, e.g. "Message_nvarchar,IsReturnPage_bit," becomes
            // "Message_nvarchar,IsReturnPage_bit".
            tName = tName.TrimEnd(',');
            tValue = tValue.TrimEnd(',');
            

            // With no non-id column, dp stays null and sql stays empty, and the false result tells
            // Insert there is nothing to do.
            if (mySqlParameters.Count > 0)
            {
                dp = new SqlParameter[mySqlParameters.Count];

                mySqlParameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // With the columns from the trimming example this gives INSERT INTO
                // WB_AliMessage(Message_nvarchar,IsReturnPage_bit)
                // VALUES(@Message_nvarchar,@IsReturnPage_bit).
                sql = string.Format("INSERT INTO WB_AliMessage({0}) VALUES({1})", tName, tValue);

                return true;
            }
            else return false;
        }

        /// <summary>
        /// Builds an UPDATE from the same "Column:SqlDbTypeName" keys. Every key, ID_bigint
        /// included, becomes a parameter, but only the others enter the SET list, so the collection
        /// must contain an ID_bigint entry for the WHERE clause to bind.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWB_AliMessage, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection myParameters = myWB_AliMessage.GetKeyValuePair();
            // Zero or one entries cannot hold both the id and a column to set, so the method stops
            // with false.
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

                if (string.Compare(tarray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", tarray[0], " @" + tarray[0]);
                }
            }

            // Each column added a fragment like " Col= @Col, ", so cutting at the last comma
            // removes the trailing ", ". For the keys ID_bigint, Message_nvarchar and
            // IsReturnPage_bit, the SET text becomes " Message_nvarchar= @Message_nvarchar,
            // IsReturnPage_bit= @IsReturnPage_bit".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (mySqlParameters.Count > 0)
            {
                dp = new SqlParameter[mySqlParameters.Count];

                mySqlParameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }


                sql = string.Format("UPDATE WB_AliMessage SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else return false;

        }

        #endregion

        #endregion Content

        /// <summary>
        /// Returns true whenever the statement runs without an exception, whether or not a row was
        /// removed.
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

            new DbClass().ExecuteNoQuery("DELETE WB_AliMessage WHERE ID_bigint=@ID_bigint", dbParameters);

            return true;
		}

        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dbParameters ={
                                            DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
										};

            new DbClass().ExecuteNoQuery("DELETE WB_AliMessage WHERE ID_bigint=@ID_bigint", sqlCmd, dbParameters);

            return true;
        }
		
    }
}
