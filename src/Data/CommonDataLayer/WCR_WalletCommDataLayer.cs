/*
 * Maps rows of the WCR_Wallet table to WCR_Wallet objects and back. Reads select by ID_bigint and
 * copy each column through the private populate method. Inserts and updates get their SQL text and
 * parameters from GetInsertPart and GetUpdatePart, which walk the entity's key/value store, so
 * only properties present in that store become columns. Each operation has a twin overload that
 * also passes a caller's SqlCommand to DbClass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_WalletCommDataLayer
    {
        public WCR_WalletCommDataLayer() { }

        /// <summary>
        /// NULL columns become sentinels instead of nulls: long.MinValue for ids, double.MinValue
        /// for amounts, DateTime.MinValue for the date and an empty string for text. Callers detect
        /// missing data by comparing against these, and a NULL ID_bigint gives long.MinValue, which
        /// Update rejects.
        /// </summary>
        WCR_Wallet PopulateWCR_WalletContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_Wallet newWCR_Wallet = new WCR_Wallet();
            newWCR_Wallet.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            newWCR_Wallet.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            newWCR_Wallet.WalletType_nvarchar = reader["WalletType_nvarchar"] == DBNull.Value ? string.Empty : reader["WalletType_nvarchar"].ToString();
            newWCR_Wallet.Amount_money = reader["Amount_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Amount_money"]);
            newWCR_Wallet.LockedAmount = reader["LockedAmount"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["LockedAmount"]);
            newWCR_Wallet.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return newWCR_Wallet;
        }

        public WCR_Wallet GetById(long ID_bigint)
        {
            // Only negative ids throw; 0 is queried like any other value and yields null when no
            // row has it.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            param[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_Wallet WHERE ID_bigint=@ID_bigint", param))
            {
                // Only the first row read is mapped, and null comes back when the query finds
                // none.
                if (reader.Read())
                    return PopulateWCR_WalletContentFromDataReader(reader);
            }
            return null;
        }

        public WCR_Wallet GetById(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Empties the caller's command parameters before reuse; the Update, Insert and
            // DeleteByID overloads that take a command pass it on without clearing it.
            sqlCmd.Parameters.Clear();
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            param[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_Wallet WHERE ID_bigint=@ID_bigint", param,sqlCmd))
            {
                if (reader.Read())
                    return PopulateWCR_WalletContentFromDataReader(reader);
            }
            return null;
        }

        public bool Update(WCR_Wallet myWCR_Wallet)
        {
            // Rejects null and ids of 0 or below before any SQL is built, a tighter bound than
            // GetById, which accepts 0.
            if (myWCR_Wallet == null || myWCR_Wallet.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sqlCmd = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            // false means the store held at most one entry, so no statement is sent.
            if (!GetUpdatePart(myWCR_Wallet,out sqlParas,out sqlCmd))
                return false;
            new DbClass().ExecuteNoQuery(sqlCmd, sqlParas);
            // The affected-row count is not read, so an id with no matching row still returns
            // true.
            return true;
        }

        public bool Update(WCR_Wallet myWCR_Wallet,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_Wallet == null || myWCR_Wallet.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetUpdatePart(myWCR_Wallet,out sqlParas,out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql,sqlCmd, sqlParas);
            return true;
        }

        public bool Insert(WCR_Wallet myWCR_Wallet)
        {
            string sqlCmd = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_Wallet,out sqlParas,out sqlCmd))
                return false;
            new DbClass().ExecuteNoQuery(sqlCmd, sqlParas);
            return true;
        }

        /// <summary>
        /// The new identity is both returned and written to indent; both are 0 when nothing was set
        /// and no SQL ran.
        /// </summary>
        public long Insert(WCR_Wallet myWCR_Wallet, out long indent)
        {
            string sqlCmd = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_Wallet,out sqlParas,out sqlCmd))
            {
                indent = 0;
                return indent;
            }
            // The appended SELECT SCOPE_IDENTITY() makes one batch insert the row and return the
            // identity generated in this scope, as a decimal that Convert.ToInt64 narrows.
            sqlCmd += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sqlCmd, sqlParas));
            return indent;
        }

        public bool Insert(WCR_Wallet myWCR_Wallet,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_Wallet,out sqlParas,out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, sqlParas);
            return true;
        }

        public long Insert(WCR_Wallet myWCR_Wallet, out long indent,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] sqlParas = null;
            if (!GetInsertPart(myWCR_Wallet,out sqlParas,out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar takes the parameters before the command, while ExecuteNoQuery takes
            // the command before the parameters.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, sqlParas, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_Wallet,out System.Data.SqlClient.SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;

            string fldLists = string.Empty;
            string pList = string.Empty;

            System.Collections.Specialized.NameValueCollection pairs = myWCR_Wallet.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> dpList = new List<System.Data.SqlClient.SqlParameter>();

            IEnumerator it = pairs.GetEnumerator();
            while (it.MoveNext())
            {
                string key = it.Current.ToString();
                string[] props = key.Split(':');
                // Only the column segment is compared, lower-cased, so the id is skipped whatever
                // its type and size suffix.
                if (props[0].ToLower() == "id_bigint")// 忽略自增字段 
                    continue;
                // Enum.Parse here matches case and throws ArgumentException if the middle segment
                // is not a SqlDbType name; a key with no colon throws IndexOutOfRangeException at
                // props[1].
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), props[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + props[0], pairs[key], t));
                fldLists += props[0] + ",";
                pList += "@" + props[0] + ",";
            }
            fldLists = fldLists.TrimEnd(',');
            pList = pList.TrimEnd(',');
            if (dpList.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("INSERT INTO WCR_Wallet({0}) VALUES({1})", fldLists, pList);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_Wallet,out System.Data.SqlClient.SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection pairs = myWCR_Wallet.GetKeyValuePair();
            // With one entry or none there is nothing to set beyond the id, so false is returned
            // before any parameter is built.
            if (pairs.Count <= 1)
                return false;
            List<System.Data.SqlClient.SqlParameter> dpList = new List<System.Data.SqlClient.SqlParameter>();

            IEnumerator it = pairs.GetEnumerator();
            while (it.MoveNext())
            {
                string key = it.Current.ToString();
                string[] props = key.Split(':');
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), props[1]);
                // Every key, the id included, becomes a parameter, because the WHERE clause needs
                // @ID_bigint.
                dpList.Add(DbClass.AddSqlParameter("@" + props[0], pairs[key], t));
                if (string.Compare(props[0],"ID_bigint",true) != 0)
                    sql += string.Format(" {0}={1}, ", props[0], " @" + props[0]);
            }
            // Cuts from the last comma onward, dropping both the comma and the trailing space the
            // format string left.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dpList.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("UPDATE WCR_Wallet SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ids of 0 or less throw; true is returned for any positive id, whether or not a row was
        /// deleted.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            System.Data.SqlClient.SqlParameter[] arParams = new System.Data.SqlClient.SqlParameter[1];
            arParams[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            new DbClass().ExecuteNoQuery(@"DELETE WCR_Wallet WHERE ID_bigint=@ID_bigint", arParams);
            return true;
        }

        public bool DeleteByID(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            System.Data.SqlClient.SqlParameter[] arParams = new System.Data.SqlClient.SqlParameter[1];
            arParams[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt);

            new DbClass().ExecuteNoQuery(@"DELETE WCR_Wallet WHERE ID_bigint=@ID_bigint", sqlCmd, arParams);
            return true;
        }
    }

}
