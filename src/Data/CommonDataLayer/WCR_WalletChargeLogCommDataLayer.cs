/*
 * Reads and writes rows of the WCR_WalletChargeLog table as Components.WCR_WalletChargeLog objects
 * using parameterized SQL run through DbClass. GetById selects one row by ID_bigint and copies its
 * twelve columns into a new entity through PopulateWCR_WalletChargeLogContentFromDataReader.
 * Update and Insert hand the entity to GetUpdatePart or GetInsertPart, which derive both the
 * column list and the parameters from the entity's GetKeyValuePair collection, so the columns
 * written depend on what that collection holds. Every public operation also has an overload that
 * takes a SqlCommand and passes it on to DbClass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Collections;
using System.Data.Common;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// WCR_WalletChargeLog数据库层
    /// </summary>
    public class WCR_WalletChargeLogCommDataLayer
    {
        #region 构造方法
        public WCR_WalletChargeLogCommDataLayer()
        {
        }
        #endregion

        #region 获取内容方法
        /// <summary>
        /// Copies the reader's current row into a new entity, so call it only after Read() has
        /// returned true. Every column name used here must be present in the result set; SELECT *
        /// on this table provides them.
        /// </summary>
        private Components.WCR_WalletChargeLog PopulateWCR_WalletChargeLogContentFromDataReader(DbDataReader reader)
        {
            Components.WCR_WalletChargeLog myWCR_WalletChargeLog = new Components.WCR_WalletChargeLog();

            myWCR_WalletChargeLog.ID_bigint = (reader["ID_bigint"] == (object)DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_WalletChargeLog.UserID_bigint = (reader["UserID_bigint"] == (object)DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            myWCR_WalletChargeLog.WalletType_nvarchar = (reader["WalletType_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["WalletType_nvarchar"].ToString();
            myWCR_WalletChargeLog.ProofUrl_nvarchar = (reader["ProofUrl_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["ProofUrl_nvarchar"].ToString();
            myWCR_WalletChargeLog.Amount_money = (reader["Amount_money"] == (object)DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["Amount_money"]);
            myWCR_WalletChargeLog.Note_nvarchar = (reader["Note_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["Note_nvarchar"].ToString();
            myWCR_WalletChargeLog.PayStatus_nvarchar = (reader["PayStatus_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["PayStatus_nvarchar"].ToString();
            myWCR_WalletChargeLog.OutTradeNo_nvarchar = (reader["OutTradeNo_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["OutTradeNo_nvarchar"].ToString();
            myWCR_WalletChargeLog.OutParamJson_nvarchar = (reader["OutParamJson_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["OutParamJson_nvarchar"].ToString();
            myWCR_WalletChargeLog.LastUpdateTime_datetime = (reader["LastUpdateTime_datetime"] == (object)DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["LastUpdateTime_datetime"]);
            myWCR_WalletChargeLog.CreateTime_datetime = (reader["CreateTime_datetime"] == (object)DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            myWCR_WalletChargeLog.PayWay_nvarchar = (reader["PayWay_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["PayWay_nvarchar"].ToString();


            return myWCR_WalletChargeLog;
        }

        /// <summary>
        /// 根据记录编号查询一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        /// <returns>记录全部信息</returns>
        public Components.WCR_WalletChargeLog GetById(long ID_bigint)
        {
            // Negative ids throw. 0 passes the check and runs the query, and any id with no row
            // gives null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp =
		{
			DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt )
		};

            // The using block disposes the reader on every path, including the early return from
            // inside it.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_WalletChargeLog WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_WalletChargeLogContentFromDataReader(reader);
                }
            }

            return null;
        }


        /// <summary>
        /// 根据记录编号查询一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        /// <returns>记录全部信息</returns>
        public Components.WCR_WalletChargeLog GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The passed command's parameter list is emptied first, so names left from a previous
            // statement on the same command do not collide with @ID_bigint.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp =
		{
			DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt )
		};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_WalletChargeLog WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_WalletChargeLogContentFromDataReader(reader);
                }
            }

            return null;
        }

        #endregion

        #region 数据更新、添加、删除方法

        #region 数据更新方法

        /// <summary>
        /// 更新数据库中的一条记录，通过检测Id
        /// </summary>
        /// <param name="myWCR_WalletChargeLog">要更新的实体，实体中的Id必须大于0时才进行操作</param>
        public bool Update(Components.WCR_WalletChargeLog myWCR_WalletChargeLog)
        {
            // Rejects a null entity and any ID_bigint of 0 or less. This includes the
            // long.MinValue that a NULL id is read as.
            if (myWCR_WalletChargeLog == null || myWCR_WalletChargeLog.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] p = null;

            // GetUpdatePart returns false when the entity's collection has fewer than two entries,
            // and this method then returns false without touching the database.
            if (!GetUpdatePart(myWCR_WalletChargeLog, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, p);
            // The rows-affected count is not examined, so true is returned once the statement has
            // run.
            return true;
        }
        /// <summary>
        /// 更新数据库中的一条记录，通过检测Id
        /// </summary>
        /// <param name="myWCR_WalletChargeLog">要更新的实体，实体中的Id必须大于0时才进行操作</param>
        public bool Update(Components.WCR_WalletChargeLog myWCR_WalletChargeLog, SqlCommand sqlCmd)
        {
            if (myWCR_WalletChargeLog == null || myWCR_WalletChargeLog.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] p = null;

            if (!GetUpdatePart(myWCR_WalletChargeLog, out p, out sql))
            {
                return false;
            }

            // Same steps as the overload above, but the UPDATE runs on the caller's command.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, p);
            return true;
        }

        #endregion

        #region 数据添加方法
        /// <summary>
        /// 将组合新插入数据库中
        /// </summary>
        /// <param name="myWCR_WalletChargeLog">WCR_WalletChargeLog实例</param>
        /// <returns>是否成功</returns>
        public bool Insert(Components.WCR_WalletChargeLog myWCR_WalletChargeLog)
        {
            string sql = null;
            SqlParameter[] p = null;

            // The entity must not be null, because GetInsertPart calls GetKeyValuePair on it
            // without a check.
            if (!GetInsertPart(myWCR_WalletChargeLog, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, p);

            return true;
        }

        /// <summary>
        /// 将组合新插入数据库中
        /// </summary>     
        /// <returns>记录ID</returns>
        public long Insert(Components.WCR_WalletChargeLog myWCR_WalletChargeLog, out long indent)
        {
            string sql = null;
            SqlParameter[] p = null;

            if (!GetInsertPart(myWCR_WalletChargeLog, out p, out sql))
            {
                // A 0 in both indent and the return value signals that no INSERT was sent.
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY() runs in the same batch right after the INSERT, so ExecuteScalar
            // returns the new row's identity. The leading space separates it from the closing
            // parenthesis of VALUES(...).
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, p));

            return indent;
        }

        /// <summary>
        /// 使用指定命令将组合新插入数据库中
        /// </summary>
        public bool Insert(Components.WCR_WalletChargeLog myWCR_WalletChargeLog, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] p = null;

            if (!GetInsertPart(myWCR_WalletChargeLog, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, p);
            return true;
        }
        /// <summary>
        /// 使用指定命令将组合新插入数据库中
        /// </summary>
        public long Insert(Components.WCR_WalletChargeLog myWCR_WalletChargeLog, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] p = null;

            if (!GetInsertPart(myWCR_WalletChargeLog, out p, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // The identity query runs on the caller's command, in the same batch as the INSERT.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, p, sqlCmd));

            return indent;
        }
        #endregion

        #region 数据删除方法

        /// <summary>
        /// 根据记录编号删除一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Only positive ids are accepted here: 0 throws, whereas GetById lets 0 through.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] p = 
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
            };

            // True is returned after the DELETE runs, whether or not a row had that id.
            new DbClass().ExecuteNoQuery("DELETE WCR_WalletChargeLog WHERE ID_bigint=@ID_bigint", p);
            return true;
        }

        /// <summary>
        /// 根据记录编号删除一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] p = 
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
            };

            new DbClass().ExecuteNoQuery("DELETE WCR_WalletChargeLog WHERE ID_bigint=@ID_bigint", sqlCmd, p);
            return true;
        }
        #endregion

        #endregion

        #region 语句生成方法
        /// <summary>
        /// 语句生成方法
        /// </summary>
        /// <param name="myWCR_WalletChargeLog">WCR_WalletChargeLog实例</param>
        /// <returns>WCR_WalletChargeLog的Insert语句</returns>
        public bool GetInsertPart(Components.ExtendedAttribute myWCR_WalletChargeLog, out SqlParameter[] dp, out string sql)
        {
            // Out parameters must be assigned before any return, so dp and sql start as null and
            // empty for the false path.
            dp = null;
            sql = string.Empty;
            string strName = string.Empty, strValue = string.Empty;
            // Each key reads column:SqlDbTypeName, for example Amount_money:Money, and the value
            // under it is what gets stored.
            NameValueCollection nvc = myWCR_WalletChargeLog.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();

            IEnumerator em = nvc.GetEnumerator();
            while (em.MoveNext())
            {
                string key = em.Current.ToString();
                string[] ky = key.Split(':');
                // The identity column is skipped so the database generates it. Lowercasing makes
                // the match case-insensitive.
                if (ky[0].ToLower() == "id_bigint") //对于自动增长的ID_long需要跳过
                {
                    continue;
                }

                // The text after ':' must be an exact SqlDbType member name, or Enum.Parse throws.
                // A key without ':' fails on ky[1] with IndexOutOfRangeException.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ky[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + ky[0], nvc[key], type));
                // Example: UserID_bigint:BigInt and Amount_money:Money grow strName to
                // 'UserID_bigint,Amount_money,' and strValue to '@UserID_bigint,@Amount_money,'.
                // The trailing commas are trimmed after the loop.
                strName += ky[0] + ",";
                strValue += "@" + ky[0] + ",";
            }

            strName = strName.TrimEnd(',');
            strValue = strValue.TrimEnd(',');

            // No parameters means only ID_bigint was present, or nothing was, so false is returned
            // and dp stays null.
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The key names are written into the SQL text as column names; the values reach
                // the server only as parameters.
                sql = string.Format("INSERT INTO WCR_WalletChargeLog({0}) VALUES({1})", strName, strValue);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 语句生成方法
        /// </summary>
        /// <param name="myWCR_WalletChargeLog">WCR_WalletChargeLog实例</param>
        /// <returns>WCR_WalletChargeLog的Update语句</returns>
        public bool GetUpdatePart(Components.ExtendedAttribute myWCR_WalletChargeLog, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_WalletChargeLog.GetKeyValuePair();
            // A single entry can be no more than the key itself, which leaves nothing for SET, so
            // false is returned early.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> parameters = new List<SqlParameter>();
            IEnumerator em = nvc.GetEnumerator();

            while (em.MoveNext())
            {
                string key = em.Current.ToString();
                string[] ky = key.Split(':');

                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ky[1]);
                // ID_bigint gets a parameter too, because the WHERE clause below binds @ID_bigint;
                // it is left out only of the SET list.
                parameters.Add(DbClass.AddSqlParameter("@" + ky[0], nvc[key], type));
                if (string.Compare(ky[0], "ID_bigint", true) != 0)
                {
                    // Example: PayStatus_nvarchar:NVarChar adds ' PayStatus_nvarchar=
                    // @PayStatus_nvarchar, ' to the list.
                    sql += string.Format(" {0}={1}, ", ky[0], " @" + ky[0]);
                }
            }
            // Cutting at the last comma drops the separator after the final assignment.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // With the keys ID_bigint, PayStatus_nvarchar and LastUpdateTime_datetime, in that
                // order, this yields UPDATE WCR_WalletChargeLog SET  PayStatus_nvarchar=
                // @PayStatus_nvarchar,  LastUpdateTime_datetime= @LastUpdateTime_datetime WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_WalletChargeLog SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }
        #endregion
    }
}
