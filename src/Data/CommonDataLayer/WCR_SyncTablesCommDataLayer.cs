/*
 * Reads, inserts, updates and deletes rows of the WCR_SyncTables table through DbClass. Each
 * public operation comes in two forms: one that passes the statement and parameters to a new
 * DbClass, and one that also passes a caller-supplied SqlCommand. A read maps the first matching
 * row into a WCR_SyncTables object and turns database nulls into fixed sentinel values. Insert and
 * Update do not list columns themselves. GetInsertPart and GetUpdatePart build the statement text
 * and parameter array from the name:type pairs returned by the object's GetKeyValuePair, and the
 * public methods only run what those builders produce, or return false/0 when nothing was built.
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
    /// WCR_SyncTables for CommonDataLayer.
    /// </summary>
    public class WCR_SyncTablesCommDataLayer
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WCR_SyncTablesCommDataLayer()
        {
        }

        /// <summary>
        /// PopulateWCR_SyncTablesContentFromDataReader.
        /// </summary>
        /// <returns>WCR_SyncTables.</returns>
        private WCR_SyncTables PopulateWCR_SyncTablesContentFromDataReader(DbDataReader reader)
        {
            // Every column is read by name, so the SELECT * result must contain all ten columns. A
            // database null becomes long.MinValue for the bigint columns, String.Empty for text
            // and DateTime.MinValue for the dates, so a missing value comes back as one of these
            // sentinels and never as null.
            WCR_SyncTables myWCR_SyncTables = new WCR_SyncTables();
            myWCR_SyncTables.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_SyncTables.ServerNode_nvarchar = reader["ServerNode_nvarchar"] == DBNull.Value ? String.Empty : reader["ServerNode_nvarchar"].ToString();
            myWCR_SyncTables.TableName_nvarchar = reader["TableName_nvarchar"] == DBNull.Value ? String.Empty : reader["TableName_nvarchar"].ToString();
            myWCR_SyncTables.TableNameEntity_nvarchar = reader["TableNameEntity_nvarchar"] == DBNull.Value ? String.Empty : reader["TableNameEntity_nvarchar"].ToString();
            myWCR_SyncTables.SyncProvertySign_nvarchar = reader["SyncProvertySign_nvarchar"] == DBNull.Value ? String.Empty : reader["SyncProvertySign_nvarchar"].ToString();
            myWCR_SyncTables.SyncProvertyValue = reader["SyncProvertyValue"] == DBNull.Value ? String.Empty : reader["SyncProvertyValue"].ToString();
            myWCR_SyncTables.RecordCountByTime_bigint = reader["RecordCountByTime_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["RecordCountByTime_bigint"]);
            myWCR_SyncTables.TotalRecordCount_bigint = reader["TotalRecordCount_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TotalRecordCount_bigint"]);
            myWCR_SyncTables.LastSyncTime_datetime = reader["LastSyncTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["LastSyncTime_datetime"]);
            myWCR_SyncTables.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return myWCR_SyncTables;
        }

        /// <summary>
        /// GetById.
        /// </summary>
        /// <returns>WCR_SyncTables.</returns>
        public WCR_SyncTables GetById(Int64 ID_bigint)
        {
            // Only negative ids are refused with an exception; zero passes this check and simply
            // runs the query.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};

            // The using block disposes the reader on both paths, whether a row is mapped and
            // returned or the query comes back empty.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SyncTables WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SyncTablesContentFromDataReader(reader);
                }
            }

            // Null tells the caller that no row has this id.
            return null;
        }

        /// <summary>
        /// Same lookup as the overload above, but the caller's SqlCommand is handed to DbClass
        /// together with the query and its parameter.
        /// </summary>
        public WCR_SyncTables GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Empties the passed command's parameter collection first, so parameters left on it by
            // an earlier statement are not carried into this query next to @ID_bigint.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = {
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SyncTables WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SyncTablesContentFromDataReader(reader);
                }
            }

            return null;
        }

        #region Update
        /// <summary>
        /// 更新一个WCR_SyncTables记录，返回成功或失败。
        /// </summary>
        /// <param name="myWCR_SyncTables">WCR_SyncTables记录。</param>
        /// <returns>成功或失败。</returns>
        public bool Update(WCR_SyncTables myWCR_SyncTables)
        {
            // The object's ID_bigint property must be positive. The SET values and the WHERE id,
            // however, come from the pairs returned by GetKeyValuePair, not from this property.
            if ((myWCR_SyncTables == null) || (myWCR_SyncTables.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            // False means the builder found nothing to set, so no statement is sent and false is
            // returned to the caller.
            bool retPart = GetUpdatePart(myWCR_SyncTables, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }

            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Same update as above, but the built statement is passed to DbClass together with the
        /// caller's SqlCommand.
        /// </summary>
        public bool Update(WCR_SyncTables myWCR_SyncTables, SqlCommand sqlCmd)
        {
            if ((myWCR_SyncTables == null) || (myWCR_SyncTables.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetUpdatePart(myWCR_SyncTables, out dp, out sql);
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
        /// 增加一个WCR_SyncTables记录，返回成功或失败。
        /// </summary>
        /// <param name="myWCR_SyncTables">WCR_SyncTables记录。</param>
        /// <returns>成功或失败。</returns>
        public bool Insert(WCR_SyncTables myWCR_SyncTables)
        {
            // There is no id check on insert, because GetInsertPart leaves the id pair out of the
            // column list.
            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetInsertPart(myWCR_SyncTables, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }

            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }
        /// <summary>
        /// 增加一个WCR_SyncTables记录，并返回一个自增主键。
        /// </summary>
        /// <param name="myWCR_SyncTables">WCR_SyncTables记录。</param>
        /// <param name="indent">自增主键。</param>
        /// <returns>自增主键。</returns>
        public Int64 Insert(WCR_SyncTables myWCR_SyncTables, out Int64 indent)
        {
            // Builds the statement the same way as the plain Insert. The new id is returned both
            // through indent and as the result, and 0 in both means nothing was inserted because
            // the object gave no columns.
            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetInsertPart(myWCR_SyncTables, out dp, out sql);
            if (retPart == false)
            {
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY() runs in the same batch right after the INSERT, so it yields the
            // identity value made by that statement in this scope. SQL Server returns it as a
            // decimal, and Convert.ToInt64 turns it into a long, e.g. decimal 42 becomes 42L.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // 保存到数据库
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }
        /// <summary>
        /// 增加一个WCR_SyncTables记录，返回成功或失败。
        /// </summary>
        public bool Insert(WCR_SyncTables myWCR_SyncTables, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool retPart = GetInsertPart(myWCR_SyncTables, out dp, out sql);
            if (retPart == false)
            {
                return false;
            }
            // 保存到数据库
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }
        /// <summary>
        /// Identity-returning insert run through the caller's SqlCommand. The appended SELECT and
        /// the 0-on-nothing result match the overload above.
        /// </summary>
        public Int64 Insert(WCR_SyncTables myWCR_SyncTables, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;

            bool retPart = GetInsertPart(myWCR_SyncTables, out dp, out sql);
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

        public bool GetInsertPart(ExtendedAttribute myWCR_SyncTables, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string col = string.Empty;
            string values = string.Empty;

            // Each key carries both the column name and the SqlDbType name, and the value is
            // looked up by the whole key. If the same key was added twice, NameValueCollection
            // returns its values joined with commas.
            NameValueCollection nvc = myWCR_SyncTables.GetKeyValuePair();
            List<SqlParameter> dpList = new List<SqlParameter>();

            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                // value的格式是：属性名称:属性类型
                string[] val = key.Split(new char[] { ':' });
                // The id pair is skipped in any letter case, so it produces neither a column nor a
                // parameter.
                if (val[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse here is case-sensitive and throws on a name that is not a SqlDbType
                // member. A key without a colon has no val[1]. Every key must therefore carry a
                // valid type name such as BigInt or NVarChar.
                SqlDbType sqlType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), val[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], sqlType));
                col = col + val[0] + ",";
                values = values + "@" + val[0] + ",";
            }

            // Cuts the trailing comma left by the loop.
            col = col.TrimEnd(',');
            values = values.TrimEnd(',');

            // No parameters means the object gave only the id pair or nothing at all. Returning
            // false tells the calling methods not to run anything.
            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                // 去掉最后那个逗号
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The whole statement is built here from col and values and replaces the empty
                // sql.
                sql = string.Format("INSERT INTO WCR_SyncTables({0}) VALUES({1})", col, values);
                return true;
            }
            return false;
        }
        #endregion


        public bool GetUpdatePart(ExtendedAttribute myWCR_SyncTables, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_SyncTables.GetKeyValuePair();
            // With one pair or none there is nothing beside the id to set, so no statement is
            // built and false is returned.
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
                // The parameter is added before the id test, so @ID_bigint is bound for the WHERE
                // clause even though it gets no SET entry.
                dpList.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], sqlType));
                // 发现是主键，则不增加，
                if (String.Compare(val[0], "ID_bigint", true) == 0)
                {
                    continue;
                }

                // Each column adds a piece like " X= @X, ". For keys ID_bigint, TableName_nvarchar
                // and TotalRecordCount_bigint, the text becomes " TableName_nvarchar=
                // @TableName_nvarchar,  TotalRecordCount_bigint= @TotalRecordCount_bigint, " with
                // three parameters.
                sql = sql + string.Format(" {0}={1}, ", val[0], " @" + val[0]);
            }
            // Cutting at the last comma drops the final ", ", so the example above ends at
            // @TotalRecordCount_bigint. This needs at least one non-id column to have been added;
            // otherwise LastIndexOf gives -1 and Substring throws.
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

                // The row to change is chosen by the @ID_bigint value taken from the pairs.
                sql = string.Format("UPDATE WCR_SyncTables SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        #region Delete
        /// <summary>
        /// Ids of zero or below are refused with an exception. After the DELETE runs, the method
        /// returns true without reading any row count.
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
            new DbClass().ExecuteNoQuery("DELETE WCR_SyncTables WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// Same delete, with the caller's SqlCommand passed to DbClass alongside the statement.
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
            new DbClass().ExecuteNoQuery("DELETE WCR_SyncTables WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        #endregion
    }
}
