/*
 * Reads, inserts, updates and deletes rows of the WCR_SystemAccountUser table through DbClass, in
 * pairs of overloads that either use a new DbClass alone or also hand it a caller's SqlCommand. A
 * read maps one row, including name, email, mobile, password and the enable flag, into a
 * WCR_SystemAccountUser object, with sentinel values for nulls. Insert and Update get their SQL
 * and parameters from GetInsertPart and GetUpdatePart. Both builders read the name:type pairs from
 * GetKeyValuePair, so which columns are written depends entirely on what the object puts in that
 * collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data.Common;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// WCR_SystemAccountUser for CommonDataLayer.
    /// </summary>
    public class WCR_SystemAccountUserCommDataLayer
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WCR_SystemAccountUserCommDataLayer()
        {
        }

        /// <summary>
        /// PopulateWCR_SystemAccountUserContentFromDataReader.
        /// </summary>
        /// <returns>WCR_SystemAccountUser.</returns>
        private WCR_SystemAccountUser PopulateWCR_SystemAccountUserContentFromDataReader(DbDataReader reader)
        {
            // All nine columns are read by name from the SELECT * row. Nulls become long.MinValue,
            // String.Empty or DateTime.MinValue depending on the column type.
            WCR_SystemAccountUser myWCR_SystemAccountUser = new WCR_SystemAccountUser();
            myWCR_SystemAccountUser.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_SystemAccountUser.UserType_nvarchar = reader["UserType_nvarchar"] == DBNull.Value ? String.Empty : reader["UserType_nvarchar"].ToString();
            myWCR_SystemAccountUser.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? String.Empty : reader["Name_nvarchar"].ToString();
            myWCR_SystemAccountUser.Email_nvarchar = reader["Email_nvarchar"] == DBNull.Value ? String.Empty : reader["Email_nvarchar"].ToString();
            myWCR_SystemAccountUser.Mobile_nvarchar = reader["Mobile_nvarchar"] == DBNull.Value ? String.Empty : reader["Mobile_nvarchar"].ToString();
            myWCR_SystemAccountUser.Password_nvarchar = reader["Password_nvarchar"] == DBNull.Value ? String.Empty : reader["Password_nvarchar"].ToString();
            // Unlike the other columns, the enable flag has no DBNull test. The column must hold a
            // value, because Convert.ToBoolean throws on DBNull.
            myWCR_SystemAccountUser.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
            myWCR_SystemAccountUser.LastLoginTime_datetime = reader["LastLoginTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["LastLoginTime_datetime"]);
            myWCR_SystemAccountUser.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return myWCR_SystemAccountUser;
        }

        /// <summary>
        /// GetById.
        /// </summary>
        /// <returns>WCR_SystemAccountUser.</returns>
        public WCR_SystemAccountUser GetById(Int64 ID_bigint)
        {
            // A negative id throws; zero is allowed through to the query.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};

            // The reader is disposed when the using block ends, both after a mapped row is
            // returned and when no row is found.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SystemAccountUser WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SystemAccountUserContentFromDataReader(reader);
                }
            }

            // Null means no account row has this id.
            return null;
        }

        /// <summary>
        /// Same lookup, with the caller's SqlCommand handed to DbClass along with the query.
        /// </summary>
        public WCR_SystemAccountUser GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears whatever parameters an earlier statement left on the shared command, so only
            // @ID_bigint goes with this query.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = {
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SystemAccountUser WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SystemAccountUserContentFromDataReader(reader);
                }
            }

            return null;
        }
        
        #region Update
        /// <summary>
        /// 更新一个WCR_SystemAccountUser记录，返回成功或失败。
        /// </summary>
        /// <param name="myWCR_SystemAccountUser">WCR_SystemAccountUser记录。</param>
        /// <returns>成功或失败。</returns>
        public bool Update(WCR_SystemAccountUser myWCR_SystemAccountUser)
        {
            // The check uses the object's ID_bigint property, but the statement itself takes its
            // id and column values from the object's key/value pairs.
            if ((myWCR_SystemAccountUser == null) || (myWCR_SystemAccountUser.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            // When the builder returns false there is nothing to set, so the database is not
            // touched and false goes back to the caller.
            bool retPart = GetUpdatePart(myWCR_SystemAccountUser, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }

            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Same update, run with the caller's SqlCommand.
        /// </summary>
        public bool Update(WCR_SystemAccountUser myWCR_SystemAccountUser, SqlCommand sqlCmd)
        {
            if ((myWCR_SystemAccountUser == null) || (myWCR_SystemAccountUser.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetUpdatePart(myWCR_SystemAccountUser, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }

            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        #endregion

        #region Insert
        /// <summary>
        /// 增加一个WCR_SystemAccountUser记录，返回成功或失败。
        /// </summary>
        /// <param name="myWCR_SystemAccountUser">WCR_SystemAccountUser记录。</param>
        /// <returns>成功或失败。</returns>
        public bool Insert(WCR_SystemAccountUser myWCR_SystemAccountUser)
        {
            // No id check is needed here: the builder drops the id pair, so the id column never
            // appears in the insert.
            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetInsertPart(myWCR_SystemAccountUser, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }

            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, dp);
                        
            return true;
        }
        /// <summary>
        /// 增加一个WCR_SystemAccountUser记录，并返回一个自增主键。
        /// </summary>
        /// <param name="myWCR_SystemAccountUser">WCR_SystemAccountUser记录。</param>
        /// <param name="indent">自增主键。</param>
        /// <returns>自增主键。</returns>
        public Int64 Insert(WCR_SystemAccountUser myWCR_SystemAccountUser, out Int64 indent)
        {
            // The id from SCOPE_IDENTITY() comes back twice, in indent and as the return value.
            // Both are 0 when the object supplied no columns and no statement ran.
            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetInsertPart(myWCR_SystemAccountUser, out dp, out sql);
            if (retPart == false)
            {
                indent = 0;
                return indent;
            }

            // The SELECT is appended to the same batch, so SCOPE_IDENTITY() sees the identity
            // value made by this INSERT. The decimal it returns, e.g. 7, becomes 7L through
            // Convert.ToInt64.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // 保存到数据库
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }
        /// <summary>
        /// 增加一个WCR_SystemAccountUser记录，返回成功或失败。
        /// </summary>
        public bool Insert(WCR_SystemAccountUser myWCR_SystemAccountUser, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool retPart = GetInsertPart(myWCR_SystemAccountUser, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }
            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }
        /// <summary>
        /// Identity-returning insert that also passes the caller's SqlCommand. It returns 0 in the
        /// same no-column case.
        /// </summary>
        public Int64 Insert(WCR_SystemAccountUser myWCR_SystemAccountUser, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetInsertPart(myWCR_SystemAccountUser, out dp, out sql);
            if (retPart == false)
            {
                indent = 0;
                return indent;
            }

            sql = sql + " SELECT SCOPE_IDENTITY()";
            // 保存到数据库
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_SystemAccountUser, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string col = string.Empty;
            string values = string.Empty;

            // Enumerating a NameValueCollection yields its keys, and nvc[key] gives the value
            // stored under that whole key. A key added more than once returns its values
            // comma-joined.
            NameValueCollection nvc = myWCR_SystemAccountUser.GetKeyValuePair();
            List<SqlParameter> dpList = new List<SqlParameter>();

            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                // value的格式是：属性名称:属性类型
                string[] val = key.Split(new char[] { ':' });
                // The comparison is made on the lower-cased name, so ID_BIGINT or Id_Bigint are
                // skipped too.
                if (val[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // The type part must exactly match a SqlDbType member name, since Enum.Parse
                // without ignoreCase throws otherwise. A key with no colon fails at val[1].
                SqlDbType sqlType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), val[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], sqlType));
                col = col + val[0] + ",";
                values = values + "@" + val[0] + ",";
            }

            // Drops the trailing comma.
            col = col.TrimEnd(',');
            values = values.TrimEnd(',');

            // An empty parameter list means only the id pair or no pairs came back, so false is
            // returned and no statement is run.
            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                // 去掉最后那个逗号
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The final statement is formed here from the trimmed column and value lists.
                sql = string.Format("INSERT INTO WCR_SystemAccountUser({0}) VALUES({1})", col, values);
                return true;
            }
            return false;
        }
        #endregion

        public bool GetUpdatePart(ExtendedAttribute myWCR_SystemAccountUser, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_SystemAccountUser.GetKeyValuePair();
            // A collection of one pair or fewer leaves nothing beside the id to set, so no
            // statement is built.
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> dpList = new List<SqlParameter>();

            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                // value的格式是：属性名称:属性类型
                string[] val = key.Split(new char[] { ':' });
                SqlDbType sqlType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), val[1]);
                // Every pair, the id included, is added as a parameter before the id test. This is
                // how the WHERE clause gets its @ID_bigint value.
                dpList.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], sqlType));
                // 发现是主键，则不增加，
                if (String.Compare(val[0], "ID_bigint", true) == 0)
                {
                    continue;
                }

                // For keys ID_bigint, Email_nvarchar and Mobile_nvarchar, this builds "
                // Email_nvarchar= @Email_nvarchar,  Mobile_nvarchar= @Mobile_nvarchar, " and the
                // parameter list holds three entries.
                sql = sql + string.Format(" {0}={1}, ", val[0], " @" + val[0]);
            }
            // Cutting at the last comma leaves the example ending at @Mobile_nvarchar. At least
            // one non-id pair is required, since with none LastIndexOf returns -1 and Substring
            // throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                // 去掉最后那个逗号
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The row changed is the one whose id equals the @ID_bigint value from the pairs.
                sql = string.Format("UPDATE WCR_SystemAccountUser SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        #region Delete
        /// <summary>
        /// Refuses ids of zero or below. Once the DELETE has run it returns true, without reading
        /// how many rows went away.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            new DbClass().ExecuteNoQuery("DELETE WCR_SystemAccountUser WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        
        /// <summary>
        /// Same delete, with the caller's SqlCommand handed to DbClass.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = {
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            new DbClass().ExecuteNoQuery("DELETE WCR_SystemAccountUser WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        #endregion
    }
}
