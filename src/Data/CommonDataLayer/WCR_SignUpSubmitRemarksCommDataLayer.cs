/*
 * Maps rows of the WCR_SignUpSubmitRemarks table to WCR_SignUpSubmitRemarks objects and back,
 * using parameterized SQL run through DbClass. Reads go through GetById, which fills an object
 * from the first matching row via the private populate method and turns database NULLs into
 * sentinel values. Writes go through Insert and Update, which ask GetInsertPart or GetUpdatePart
 * to build the statement and parameter array from the entity's GetKeyValuePair collection and then
 * run it. Every public operation has an overload taking a SqlCommand, so callers can run it on a
 * command they own, such as one carrying a transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    // 表名 : WCR_SignUpSubmitRemarks
    public class WCR_SignUpSubmitRemarksCommDataLayer
    {
        /// <summary>
        /// The class holds no fields, and each call creates its own DbClass, so one instance can
        /// serve any number of calls.
        /// </summary>
        public WCR_SignUpSubmitRemarksCommDataLayer() { }

        /// <summary>
        /// 把Reader里的值填充到内容里
        /// </summary>
        private WCR_SignUpSubmitRemarks PopulateWCR_SignUpSubmitRemarksContentFromDataReader(DbDataReader reader)
        {
            // NULL columns become sentinels rather than exceptions: Int64.MinValue for ids,
            // String.Empty for text and DateTime.MinValue for CreateTime_datetime. Callers must
            // compare against these values instead of null, and each of the six named columns must
            // be in the reader's result set or the indexer throws.
            WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks = new WCR_SignUpSubmitRemarks();
            myWCR_SignUpSubmitRemarks.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_SignUpSubmitRemarks.SignUpID_bigint = reader["SignUpID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SignUpID_bigint"]);
            myWCR_SignUpSubmitRemarks.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            myWCR_SignUpSubmitRemarks.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? String.Empty : reader["TeacherName_nvarchar"].ToString();
            myWCR_SignUpSubmitRemarks.Remarks_nvarchar = reader["Remarks_nvarchar"] == DBNull.Value ? String.Empty : reader["Remarks_nvarchar"].ToString();
            myWCR_SignUpSubmitRemarks.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return myWCR_SignUpSubmitRemarks;
        }

        /// <summary>
        /// 获取一个新的实体
        /// </summary>
        public WCR_SignUpSubmitRemarks GetById(Int64 ID_bigint)
        {
            // Only negative ids are rejected here; zero passes the check and is queried like any
            // other id.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            // The using block disposes the reader after the populated object or null has been
            // returned.
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_SignUpSubmitRemarks WHERE ID_bigint=@ID_bigint", dps))
            {
                // Only the first row is read, and any further rows are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_SignUpSubmitRemarksContentFromDataReader(reader);
                } return null;
            }
        }

        public WCR_SignUpSubmitRemarks GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // The caller's command may still carry parameters from an earlier statement, so they
            // are removed before this query's parameter is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_SignUpSubmitRemarks WHERE ID_bigint=@ID_bigint", dps, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SignUpSubmitRemarksContentFromDataReader(reader);
                }
                return null;
            }
        }
        /// <summary>
        /// 更新一个实体
        /// </summary>
        public bool Update(WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks)
        {
            // Update requires a non-null entity with a positive id, which is stricter than
            // GetById, where zero is accepted.
            if (myWCR_SignUpSubmitRemarks == null || !(myWCR_SignUpSubmitRemarks.ID_bigint > 0))
                throw new IxdarixException("正在更新一个无效的Id！");
            String sql = null;
            SqlParameter[] dps = null;
            // False means GetUpdatePart found nothing to set, and no SQL is run. After
            // ExecuteNoQuery the method returns true without checking how many rows changed, so an
            // id with no row still yields true.
            if (!GetUpdatePart(myWCR_SignUpSubmitRemarks, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, dps);
            return true;
        }

        public bool Update(WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks, SqlCommand sqlCmd)
        {
            if (myWCR_SignUpSubmitRemarks == null || !(myWCR_SignUpSubmitRemarks.ID_bigint > 0))
                throw new IxdarixException("正在更新一个无效的Id！");
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetUpdatePart(myWCR_SignUpSubmitRemarks, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        /// <summary>
        /// 向数据库里插入一个实体
        /// </summary>
        public bool Insert(WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks)
        {
            String sql = null;
            SqlParameter[] dps = null;
            // The id is not checked because GetInsertPart drops ID_bigint, leaving the key to the
            // database; the overloads with an out value read it back with SCOPE_IDENTITY.
            if (!GetInsertPart(myWCR_SignUpSubmitRemarks, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, dps);
            return true;
        }

        public Int64 Insert(WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks, out Int64 indent)
        {
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetInsertPart(myWCR_SignUpSubmitRemarks, out dps, out sql))
            {
                // When there is nothing to insert, no SQL runs and 0 is both the out value and the
                // return value, so 0 signals that case.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY is appended to the same batch, so it reports the identity value
            // created by this INSERT in its own scope. It comes back as a decimal, hence the
            // Convert.ToInt64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dps));
            return indent;
        }

        public bool Insert(WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks, SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetInsertPart(myWCR_SignUpSubmitRemarks, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        public Int64 Insert(WCR_SignUpSubmitRemarks myWCR_SignUpSubmitRemarks, out Int64 indent, SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetInsertPart(myWCR_SignUpSubmitRemarks, out dps, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dps, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 得到Insert的SQL部分
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_SignUpSubmitRemarks, out SqlParameter[] dp, out String sql)
        {
            dp = null;
            sql = String.Empty;
            String dstKey = String.Empty;
            String dstValue = String.Empty;
            // Each key of the collection has the form "Column:SqlDbType", for example
            // "Remarks_nvarchar:NVarChar", and the value stored under that full key is the field
            // value.
            NameValueCollection nvc = myWCR_SignUpSubmitRemarks.GetKeyValuePair();
            List<SqlParameter> dps = new List<SqlParameter>();
            IEnumerator ienu = nvc.GetEnumerator();
            while (ienu.MoveNext())
            {
                String keyvalue = ienu.Current.ToString();
                String[] kv = keyvalue.Split(':');
                // The primary key is skipped case-insensitively, so it appears neither in the
                // column list nor among the parameters.
                if (kv[0].ToLower() == "id_bigint") //忽略主键
                    continue;
                // Enum.Parse here is case-sensitive and throws if the type name is not a SqlDbType
                // member, and a key without ':' throws on kv[1].
                SqlDbType sqldbtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                dps.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[keyvalue], sqldbtype));
                // Column names and parameter names are collected in the same order. For example,
                // TeacherID_bigint and Remarks_nvarchar give "TeacherID_bigint,Remarks_nvarchar,"
                // and "@TeacherID_bigint,@Remarks_nvarchar,".
                dstKey += kv[0] + ",";
                dstValue += "@" + kv[0] + ",";
            }
            // This trims the trailing comma, e.g. "A,B," becomes "A,B".
            dstKey = dstKey.TrimEnd(',');
            dstValue = dstValue.TrimEnd(',');
            // If the collection is empty or holds only the id, no parameter is added, and false is
            // returned with dp null and sql empty.
            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example: INSERT INTO
                // WCR_SignUpSubmitRemarks(TeacherID_bigint,Remarks_nvarchar)
                // VALUES(@TeacherID_bigint,@Remarks_nvarchar).
                sql = String.Format("INSERT INTO WCR_SignUpSubmitRemarks({0}) VALUES({1})", dstKey, dstValue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到Update的部分
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SignUpSubmitRemarks, out SqlParameter[] dp, out String sql)
        {
            dp = null;
            sql = String.Empty;
            NameValueCollection nvc = myWCR_SignUpSubmitRemarks.GetKeyValuePair();
            // One pair or fewer leaves nothing beyond the key to set, so no statement is built.
            if (nvc.Count <= 1)
                return false;
            List<SqlParameter> dps = new List<SqlParameter>();
            IEnumerator ienu = nvc.GetEnumerator();
            while (ienu.MoveNext())
            {
                String keyvalue = ienu.Current.ToString();
                String[] kv = keyvalue.Split(':');
                SqlDbType sqldbtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                // Unlike the insert path, the id is kept as a parameter here because the WHERE
                // clause needs @ID_bigint; it is only left out of the SET list.
                dps.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[keyvalue], sqldbtype));
                if (String.Compare(kv[0], "ID_bigint", true) != 0)
                {
                    sql += String.Format(" {0}={1}, ", kv[0], " @" + kv[0]);
                }
            }
            // Cutting at the last comma drops the trailing ", ", so " A= @A,  B= @B, " becomes "
            // A= @A,  B= @B". If no key other than the id was found, there is no comma and
            // Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The collection must hold the id under ID_bigint so that @ID_bigint gets a value;
                // otherwise the WHERE clause refers to a parameter that was never supplied.
                sql = String.Format("UPDATE WCR_SignUpSubmitRemarks SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除一个实体
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Delete needs a positive id, and it returns true whether or not a row was removed.
            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            (new DbClass()).ExecuteNoQuery("DELETE WCR_SignUpSubmitRemarks WHERE ID_bigint=@ID_bigint", dps);
            return true;
        }

        /// <summary>
        /// Runs the same delete on the caller's command, so it takes part in whatever connection or
        /// transaction that command carries.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            (new DbClass()).ExecuteNoQuery("DELETE WCR_SignUpSubmitRemarks WHERE ID_bigint=@ID_bigint", sqlCmd, dps);
            return true;
        }

    }
}
