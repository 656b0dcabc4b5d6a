/*
 * Reads, inserts, updates and deletes WCR_WalletTradeLog rows. GetById maps a single row into an
 * entity through the private populate method. Insert and Update take the SQL text and parameter
 * array from GetInsertPart or GetUpdatePart, which read the entity's key/value store, and then run
 * them through a fresh DbClass. Each public operation comes in a pair, one of which also takes a
 * caller's SqlCommand that DbClass receives along with the statement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_WalletTradeLogCommDataLayer
    {
        public WCR_WalletTradeLogCommDataLayer() { }

        /// <summary>
        /// Columns are looked up in the row by name, so a column renamed in the table makes the
        /// lookup throw at run time. NULLs are replaced by long.MinValue, double.MinValue,
        /// DateTime.MinValue or an empty string according to the column's type.
        /// </summary>
        WCR_WalletTradeLog PopulateWCR_WalletTradeLogContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_WalletTradeLog newWCR_WalletTradeLog = new WCR_WalletTradeLog();
            newWCR_WalletTradeLog.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            newWCR_WalletTradeLog.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            newWCR_WalletTradeLog.WalletType_nvarchar = reader["WalletType_nvarchar"] == DBNull.Value ? string.Empty : reader["WalletType_nvarchar"].ToString();
            newWCR_WalletTradeLog.Amount_money = reader["Amount_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Amount_money"]);
            newWCR_WalletTradeLog.ConsumeType_nvarchar = reader["ConsumeType_nvarchar"] == DBNull.Value ? string.Empty : reader["ConsumeType_nvarchar"].ToString();
            // IsInCome_bit is read without a DBNull test, and Convert.ToBoolean throws
            // InvalidCastException on DBNull, so this column must hold a value for the row to
            // load.
            newWCR_WalletTradeLog.IsInCome_bit = Convert.ToBoolean(reader["IsInCome_bit"]);
            newWCR_WalletTradeLog.OperateUserID_bigint = reader["OperateUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperateUserID_bigint"]);
            newWCR_WalletTradeLog.Note_nvarchar = reader["Note_nvarchar"] == DBNull.Value ? string.Empty : reader["Note_nvarchar"].ToString();
            newWCR_WalletTradeLog.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return newWCR_WalletTradeLog;
        }

        public WCR_WalletTradeLog GetById(long ID_bigint)
        {
            // Negative ids throw IxdarixException with the id as its format argument; zero passes
            // and simply finds no row.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            param[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_WalletTradeLog WHERE ID_bigint=@ID_bigint", param))
            {
                // A missing row falls through to the null return below; only the first matching
                // row is mapped.
                if (reader.Read())
                    return PopulateWCR_WalletTradeLogContentFromDataReader(reader);
            }
            return null;
        }

        public WCR_WalletTradeLog GetById(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Clears the supplied command's parameter collection first, which only the two read
            // overloads do; the write overloads hand the command over as it is.
            sqlCmd.Parameters.Clear();
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            param[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_WalletTradeLog WHERE ID_bigint=@ID_bigint", param,sqlCmd))
            {
                if (reader.Read())
                    return PopulateWCR_WalletTradeLogContentFromDataReader(reader);
            }
            return null;
        }

        public bool Update(WCR_WalletTradeLog myWCR_WalletTradeLog)
        {
            // Null entities and ids of 0 or less throw, while GetById lets 0 through.
            if (myWCR_WalletTradeLog == null || myWCR_WalletTradeLog.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sqlCmd = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetUpdatePart(myWCR_WalletTradeLog,out sqlParas,out sqlCmd))
                return false;
            // The returned true only means the statement was sent; rows affected are not checked.
            new DbClass().ExecuteNoQuery(sqlCmd, sqlParas);
            return true;
        }

        public bool Update(WCR_WalletTradeLog myWCR_WalletTradeLog,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_WalletTradeLog == null || myWCR_WalletTradeLog.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetUpdatePart(myWCR_WalletTradeLog,out sqlParas,out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql,sqlCmd, sqlParas);
            return true;
        }

        public bool Insert(WCR_WalletTradeLog myWCR_WalletTradeLog)
        {
            string sqlCmd = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_WalletTradeLog,out sqlParas,out sqlCmd))
                return false;
            new DbClass().ExecuteNoQuery(sqlCmd, sqlParas);
            return true;
        }

        /// <summary>
        /// indent and the return value carry the same number: the new identity after an insert, or
        /// 0 when the store held nothing to insert.
        /// </summary>
        public long Insert(WCR_WalletTradeLog myWCR_WalletTradeLog, out long indent)
        {
            string sqlCmd = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_WalletTradeLog,out sqlParas,out sqlCmd))
            {
                indent = 0;
                return indent;
            }
            // SELECT SCOPE_IDENTITY() in the same batch returns the identity made by this insert;
            // Convert.ToInt64 turns its decimal result into a long.
            sqlCmd += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sqlCmd, sqlParas));
            return indent;
        }

        public bool Insert(WCR_WalletTradeLog myWCR_WalletTradeLog,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_WalletTradeLog,out sqlParas,out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, sqlParas);
            return true;
        }

        public long Insert(WCR_WalletTradeLog myWCR_WalletTradeLog, out long indent,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_WalletTradeLog,out sqlParas,out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Argument order differs from the ExecuteNoQuery calls: the parameters come before the
            // command here.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, sqlParas, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_WalletTradeLog,out System.Data.SqlClient.SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;

            string fldLists = string.Empty;
            string pList = string.Empty;

            System.Collections.Specialized.NameValueCollection pairs = myWCR_WalletTradeLog.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> dpList = new List<System.Data.SqlClient.SqlParameter>();

            IEnumerator it = pairs.GetEnumerator();
            // Enumerating the NameValueCollection returns its keys, which is why Current is
            // converted to a string as the key.
            while (it.MoveNext())
            {
                string key = it.Current.ToString();
                string[] props = key.Split(':');
                if (props[0].ToLower() == "id_bigint")// 忽略自增字段 
                    continue;
                // The type name must match a SqlDbType member exactly; a mismatch throws
                // ArgumentException, and a key with no colon fails earlier on props[1].
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), props[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + props[0], pairs[key], t));
                fldLists += props[0] + ",";
                pList += "@" + props[0] + ",";
            }
            fldLists = fldLists.TrimEnd(',');
            pList = pList.TrimEnd(',');
            // dpList is empty when the id was the only key, and the method then returns false with
            // dp null and no SQL.
            if (dpList.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("INSERT INTO WCR_WalletTradeLog({0}) VALUES({1})", fldLists, pList);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_WalletTradeLog,out System.Data.SqlClient.SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection pairs = myWCR_WalletTradeLog.GetKeyValuePair();
            // A store with one entry or none gives nothing to set, so no SQL or parameters are
            // produced.
            if (pairs.Count <= 1)
                return false;
            List<System.Data.SqlClient.SqlParameter> dpList = new List<System.Data.SqlClient.SqlParameter>();

            IEnumerator it = pairs.GetEnumerator();
            while (it.MoveNext())
            {
                string key = it.Current.ToString();
                string[] props = key.Split(':');
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), props[1]);
                // The id gets a parameter like every other key, because the WHERE clause refers to
                // @ID_bigint.
                dpList.Add(DbClass.AddSqlParameter("@" + props[0], pairs[key], t));
                // The id is matched ignoring case and left out of the SET list, so the key column
                // is not rewritten.
                if (string.Compare(props[0],"ID_bigint",true) != 0)
                    sql += string.Format(" {0}={1}, ", props[0], " @" + props[0]);
            }
            // Removes the final comma and the space after it; earlier commas stay as separators.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dpList.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("UPDATE WCR_WalletTradeLog SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ids of 0 or less throw. For positive ids the method returns true without checking
        /// whether a row existed.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            System.Data.SqlClient.SqlParameter[] arParams = new System.Data.SqlClient.SqlParameter[1];
            arParams[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            new DbClass().ExecuteNoQuery(@"DELETE WCR_WalletTradeLog WHERE ID_bigint=@ID_bigint", arParams);
            return true;
        }

        public bool DeleteByID(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            System.Data.SqlClient.SqlParameter[] arParams = new System.Data.SqlClient.SqlParameter[1];
            arParams[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            // Runs the same DELETE through the caller's command; the command's parameters are not
            // cleared here first.
            new DbClass().ExecuteNoQuery(@"DELETE WCR_WalletTradeLog WHERE ID_bigint=@ID_bigint", sqlCmd, arParams);
            return true;
        }
    }

}
