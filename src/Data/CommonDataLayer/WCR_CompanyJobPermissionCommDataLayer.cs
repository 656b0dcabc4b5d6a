/*
 * Reads and writes rows of the WCR_CompanyJobPermission table through DbClass. Reads fetch one row
 * by ID_bigint and map it to an object, turning NULL columns into MinValue sentinels. Writes go
 * through GetInsertPart or GetUpdatePart, which build a parameterized statement from the name:type
 * pairs that GetKeyValuePair returns. GetById, Update, Insert and DeleteByID each also have an
 * overload that runs on a SqlCommand the caller passes in.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_CompanyJobPermissionCommDataLayer
    {
        public WCR_CompanyJobPermissionCommDataLayer()
        {

        }

        /// <summary>
        /// Maps the row the reader is on, so Read must already have returned true. NULL columns
        /// become Int64.MinValue or DateTime.MinValue, and callers detect missing values by
        /// comparing against those.
        /// </summary>
        private WCR_CompanyJobPermission PopulateWCR_CompanyJobPermissionContentFromDataReader(DbDataReader reader)
        {
            WCR_CompanyJobPermission tempWCR_CompanyJobPermission = new WCR_CompanyJobPermission();

            tempWCR_CompanyJobPermission.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            tempWCR_CompanyJobPermission.CompanyJobID_bigint = reader["CompanyJobID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyJobID_bigint"]);
            tempWCR_CompanyJobPermission.PermissionBagID_bigint = reader["PermissionBagID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["PermissionBagID_bigint"]);
            tempWCR_CompanyJobPermission.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);

            return tempWCR_CompanyJobPermission;
        }

        /// <summary>
        /// A negative ID throws before any query, while zero is still queried. Returns null when no
        /// row matches, otherwise only the first row is mapped; the using block disposes the reader
        /// on both return paths.
        /// </summary>
        public WCR_CompanyJobPermission GetById(System.Int64 ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw (new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() }));
            }

            SqlParameter[] dp = new SqlParameter[]{
                        DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyJobPermission WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CompanyJobPermissionContentFromDataReader(reader);
                }
                else
                {                    

                    return null;
                }
            }

        }
        public WCR_CompanyJobPermission GetById(System.Int64 ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw (new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() }));
            }
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]{
                        DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyJobPermission WHERE ID_bigint=@ID_bigint", dp,sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CompanyJobPermissionContentFromDataReader(reader);
                }
                else
                {

                    return null;
                }
            }

        }
        /// <summary>
        /// Throws on a null object or an ID_bigint of zero or less. Returns false with no database
        /// call when GetUpdatePart finds nothing to set; true means the statement ran, not that a
        /// row changed.
        /// </summary>
        public bool Update(WCR_CompanyJobPermission myWCR_CompanyJobPermission)
        {
            if (myWCR_CompanyJobPermission == null || myWCR_CompanyJobPermission.ID_bigint <= 0)
            {
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
            string sql = null;
            SqlParameter[] dp;

            if (!GetUpdatePart(myWCR_CompanyJobPermission, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        public bool Update(WCR_CompanyJobPermission myWCR_CompanyJobPermission, SqlCommand sqlCmd)
        {
            if (myWCR_CompanyJobPermission == null || myWCR_CompanyJobPermission.ID_bigint <= 0)
            {
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
            string sql = null;
            SqlParameter[] dp;

            if (!GetUpdatePart(myWCR_CompanyJobPermission, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Returns false with no database call when no column other than ID_bigint is present.
        /// </summary>
        public bool Insert(WCR_CompanyJobPermission myWCR_CompanyJobPermission)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyJobPermission, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Appending SELECT SCOPE_IDENTITY() makes the same batch return the key the database
        /// generated for the new row; ExecuteScalar reads it and Convert.ToInt64 turns it into a
        /// long. The id is both returned and written to indent, and both are 0 when nothing was
        /// inserted.
        /// </summary>
        public System.Int64 Insert(WCR_CompanyJobPermission myWCR_CompanyJobPermission, out System.Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyJobPermission, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        public bool Insert(WCR_CompanyJobPermission myWCR_CompanyJobPermission, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyJobPermission, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Same identity-returning insert, run on the caller's SqlCommand.
        /// </summary>
        public System.Int64 Insert(WCR_CompanyJobPermission myWCR_CompanyJobPermission, out System.Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyJobPermission, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        /// <summary>
        /// Each key from GetKeyValuePair must read "Column:SqlDbType", such as
        /// "PermissionBagID_bigint:BigInt"; the type part goes through case-sensitive Enum.Parse,
        /// so "bigint" would throw, and the key's value becomes the parameter value. ID_bigint,
        /// matched in any letter case, is left out so the database supplies it. Returns false with
        /// dp null when no other column remains.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_CompanyJobPermission,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            string _sql1 = string.Empty;
            string _sql2 = string.Empty;

            NameValueCollection nvc = myWCR_CompanyJobPermission.GetKeyValuePair();
            List<SqlParameter> list = new List<SqlParameter>();

            foreach (var k in nvc)
            {
                string key = k.ToString();
                string[] val = key.Split(':');
                if (val[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), val[1]);
                list.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], type));
                _sql1 = _sql1 + val[0] + ",";
                _sql2 = _sql2 + "@" + val[0] + ",";
            }

            _sql1 = _sql1.TrimEnd(',');
            _sql2 = _sql2.TrimEnd(',');

            if (list.Count <= 0)
            {
                return false;
            }

            dp = new SqlParameter[list.Count];
            list.CopyTo(dp);

            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            // Example: keys ID_bigint, CompanyJobID_bigint and PermissionBagID_bigint, each
            // ":BigInt", give "INSERT INTO
            // WCR_CompanyJobPermission(CompanyJobID_bigint,PermissionBagID_bigint)
            // VALUES(@CompanyJobID_bigint,@PermissionBagID_bigint)" once the trailing commas are
            // trimmed.
            sql = string.Format("INSERT INTO WCR_CompanyJobPermission({0}) VALUES({1})", _sql1, _sql2);
            return true;

        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_CompanyJobPermission,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_CompanyJobPermission.GetKeyValuePair();

            if (nvc.Count <= 1)//有一个默认值Attributestack
                return false;

            List<SqlParameter> list = new List<SqlParameter>();

            foreach (var k in nvc)
            {
                string key = k.ToString();
                string[] val = key.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), val[1]);
                // The parameter is added before the ID_bigint check because the WHERE clause still
                // needs @ID_bigint even though that column is kept out of SET; moving the continue
                // above this line would leave it unbound.
                list.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], type));
                if (string.Compare(val[0], "ID_bigint", true) == 0)
                {
                    continue;
                }
                sql = sql + string.Format(" {0}={1}, ", val[0], " @" + val[0]);

            }

            // Cuts at the last comma to drop the trailing ", "; keys ID_bigint and
            // PermissionBagID_bigint give " PermissionBagID_bigint= @PermissionBagID_bigint" and
            // then "UPDATE WCR_CompanyJobPermission SET  PermissionBagID_bigint=
            // @PermissionBagID_bigint WHERE ID_bigint=@ID_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (list.Count <= 0)
            {
                return false;
            }

            dp = new SqlParameter[list.Count];
            list.CopyTo(dp);

            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            sql = string.Format("UPDATE WCR_CompanyJobPermission SET {0} WHERE ID_bigint=@ID_bigint", sql);
            return true;
                        
        }

        /// <summary>
        /// Zero or negative IDs throw before any query. Returns true whenever the DELETE runs, even
        /// if no row had that ID.
        /// </summary>
        public bool DeleteByID(System.Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() }));
            }

            SqlParameter[] dp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint",
				ID_bigint,SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE WCR_CompanyJobPermission WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        public bool DeleteByID(System.Int64 ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() }));
            }

            SqlParameter[] dp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint",
				ID_bigint,SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE WCR_CompanyJobPermission WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
