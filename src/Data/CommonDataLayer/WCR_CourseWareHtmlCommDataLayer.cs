/*
 * Maps rows of the WCR_CourseWareHtml table to WCR_CourseWareHtml objects and back, building
 * parameterized SELECT, INSERT, UPDATE and DELETE statements that DbClass executes. Reads go
 * through GetById, which selects every column and hands the first row to the populate helper.
 * Writes start from the entity's GetKeyValuePair collection, whose keys are read as
 * "Column:SqlDbType" pairs. GetInsertPart and GetUpdatePart turn those pairs into column lists and
 * parameters, and Insert and Update reach the database only when those helpers return true. Every
 * public operation has a twin that takes a SqlCommand and hands it to DbClass with the statement,
 * for use inside a transaction.
 */
using System;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
using Ixdarix.WebBase.Data.CommonDataLayer;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Data.Common;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no fields; each method creates a fresh DbClass for its own call, so calls need no
    /// particular order.
    /// </summary>
    public class WCR_CourseWareHtmlCommDataLayer
    {
        #region 构造函数
        ///<summary>构造函数</summary>
        public WCR_CourseWareHtmlCommDataLayer()
        { }
        #endregion

        #region 加载数据
        /// <summary>
        /// Copies one reader row into a new entity by column name, so the reader must expose every
        /// listed column, which the SELECT * in GetById provides. A database NULL becomes a
        /// sentinel rather than an exception: long.MinValue for the bigint columns, int.MinValue
        /// for Index_int and string.Empty for text. Callers must therefore test for these values
        /// instead of null.
        /// </summary>
        private WCR_CourseWareHtml PopulateWCR_CourseWareHtmlContentFromDataReader(DbDataReader reader)
        {
            WCR_CourseWareHtml vWCR_CourseWareHtml = new WCR_CourseWareHtml();
            vWCR_CourseWareHtml.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            vWCR_CourseWareHtml.CourseWareID_bigint = (reader["CourseWareID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CourseWareID_bigint"]);
            vWCR_CourseWareHtml.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value) ? string.Empty : reader["Name_nvarchar"].ToString();
            vWCR_CourseWareHtml.UseHtml_nvarchar = (reader["UseHtml_nvarchar"] == DBNull.Value) ? string.Empty : reader["UseHtml_nvarchar"].ToString();
            vWCR_CourseWareHtml.EditHtml_nvarchar = (reader["EditHtml_nvarchar"] == DBNull.Value) ? string.Empty : reader["EditHtml_nvarchar"].ToString();
            vWCR_CourseWareHtml.HtmlBackStyle_nvarchar = (reader["HtmlBackStyle_nvarchar"] == DBNull.Value) ? string.Empty : reader["HtmlBackStyle_nvarchar"].ToString();
            vWCR_CourseWareHtml.PageChange_nvarchar = (reader["PageChange_nvarchar"] == DBNull.Value) ? string.Empty : reader["PageChange_nvarchar"].ToString();
            vWCR_CourseWareHtml.CoverImage_nvarchar = (reader["CoverImage_nvarchar"] == DBNull.Value) ? string.Empty : reader["CoverImage_nvarchar"].ToString();
            vWCR_CourseWareHtml.Index_int = (reader["Index_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["Index_int"]);
            return vWCR_CourseWareHtml;
        }
        #endregion

        #region GetById
        /// <summary>
        /// 根据编号获取HTML文件包
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>HTML文件包对象</returns>
        public WCR_CourseWareHtml GetById(long ID_bigint)
        {
            // Negative ids throw, but zero is allowed through to the query.
            if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
            SqlParameter[] dp ={          
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            string sSql = "SELECT * FROM WCR_CourseWareHtml WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            // Only the first row is read. The using block disposes the reader even when the method
            // returns from inside it, and null comes back when no row matches.
            using (DbDataReader reader = dbc.ExecuteReader(sSql, dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareHtmlContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据编号获取HTML文件包(事务专用)
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SQL命令</param>
        /// <returns>HTML文件包对象</returns>
        public WCR_CourseWareHtml GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
            // Empties the caller's command of parameters left from any earlier statement before
            // this query's parameter is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={          
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            string sSql = "SELECT * FROM WCR_CourseWareHtml WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            // The reader overload takes the command as its last argument, while ExecuteNoQuery
            // below takes it second.
            using (DbDataReader reader = dbc.ExecuteReader(sSql, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareHtmlContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region 更新数据
        /// <summary>更新数据</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        public bool Update(WCR_CourseWareHtml myWCR_CourseWareHtml)
        {
            // Update needs a positive id on the entity; a null entity or an id of zero or below
            // throws instead of returning false.
            if (myWCR_CourseWareHtml == null || myWCR_CourseWareHtml.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // False from GetUpdatePart means nothing was sent to the database, and Update passes
            // that false on. True is returned once the statement runs, no matter how many rows it
            // changed.
            if (!GetUpdatePart(myWCR_CourseWareHtml, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>更新数据(事务专用)</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        public bool Update(WCR_CourseWareHtml myWCR_CourseWareHtml, SqlCommand sqlCmd)
        {
            if (myWCR_CourseWareHtml == null || myWCR_CourseWareHtml.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_CourseWareHtml, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            // Here the command comes before the parameters, the reverse of the ExecuteReader
            // order.
            dbc.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        #endregion

        #region 插入数据
        /// <summary>插入数据</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        public bool Insert(WCR_CourseWareHtml myWCR_CourseWareHtml)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // There is no id check here, because GetInsertPart drops the ID_bigint pair and the
            // statement never writes the id column.
            if (!GetInsertPart(myWCR_CourseWareHtml, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>插入数据</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        /// <param name="indent">返回编号</param>
        public long Insert(WCR_CourseWareHtml myWCR_CourseWareHtml, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // When there is nothing to insert, indent is set to 0 and returned without touching
            // the database, so 0 signals that no row was written.
            if (!GetInsertPart(myWCR_CourseWareHtml, out dp, out sql)) { indent = 0; return indent; }
            // Appending SCOPE_IDENTITY to the same batch makes the scalar result the identity
            // value this INSERT generated in the current scope. SQL Server returns that value as
            // numeric, hence the Convert.ToInt64.
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>插入数据(事务专用)</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        public bool Insert(WCR_CourseWareHtml myWCR_CourseWareHtml, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtml, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>插入数据(事务专用)</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        /// <param name="indent">返回编号</param>
        public long Insert(WCR_CourseWareHtml myWCR_CourseWareHtml, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtml, out dp, out sql)) { indent = 0; return indent; }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            // Matches the non-transactional overload, except that the batch runs with the caller's
            // command, passed last.
            indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        #endregion

        #region 操作前执行
        /// <summary>操作前执行</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">插入语句</param>
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWareHtml, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlField = string.Empty;
            string sqlValue = string.Empty;
            // Each key is expected as "Column:SqlDbType", with the value stored under that same
            // full key. For example, key "Name_nvarchar:NVarChar" with value "Intro" becomes
            // parameter @Name_nvarchar of type NVarChar. Enum.Parse is case-sensitive here, so a
            // type part that is not exactly a SqlDbType member name throws ArgumentException. A
            // non-id key without a colon throws IndexOutOfRangeException at itemSet[1].
            NameValueCollection mySet = myWCR_CourseWareHtml.GetKeyValuePair();
            List<SqlParameter> myArrayList = new List<SqlParameter>();
            foreach (object item in mySet)
            {
                string itemExtend = item.ToString();
                string[] itemSet = itemExtend.Split(':');
                // The id pair is skipped, matched without regard to case. For keys
                // "ID_bigint:BigInt", "Name_nvarchar:NVarChar" and "Index_int:Int", the result is
                // INSERT INTO WCR_CourseWareHtml(Name_nvarchar,Index_int)
                // VALUES(@Name_nvarchar,@Index_int) with two parameters.
                if (string.Compare(itemSet[0].ToLower(), "ID_bigint".ToLower(), true) != 0)
                {
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), itemSet[1]);
                    myArrayList.Add(DbClass.AddSqlParameter("@" + itemSet[0], mySet[itemExtend], sqlDbType));
                    sqlField += itemSet[0] + ",";
                    sqlValue += "@" + itemSet[0] + ",";
                }
            }
            // This trims the trailing comma.
            sqlField = sqlField.TrimEnd(',');
            sqlValue = sqlValue.TrimEnd(',');
            // With only an id pair, or an empty collection, no parameters exist. The method then
            // returns false with dp null and sql empty, and callers skip the database.
            if (myArrayList.Count > 0)
            {
                dp = new SqlParameter[myArrayList.Count];
                myArrayList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_CourseWareHtml({0}) VALUES({1})", sqlField, sqlValue);
                return true;
            }
            else return false;
        }

        /// <summary>操作前执行</summary>
        /// <param name="myWCR_CourseWareHtml">HTML文件包对象</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">更新语句</param>
        public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWareHtml, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection mySet = myWCR_CourseWareHtml.GetKeyValuePair();
            // With fewer than two pairs, the method returns false with dp null and sql empty,
            // before any key is parsed.
            if (mySet.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> myArrayList = new List<SqlParameter>();
            //扩展属性
            foreach (object item in mySet)
            {
                string itemExtend = item.ToString();
                string[] itemSet = itemExtend.Split(':');
                // Unlike the insert helper, every pair becomes a parameter, including the id,
                // because the WHERE clause needs @ID_bigint. Only non-id columns go into the SET
                // list.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), itemSet[1]);
                myArrayList.Add(DbClass.AddSqlParameter("@" + itemSet[0], mySet[itemExtend], sqlDbType));
                if (string.Compare(itemSet[0], "ID_bigint", true) != 0)
                {
                    // Each non-id column adds a fragment such as " Name_nvarchar= @Name_nvarchar,
                    // ", so the accumulated list always ends in ", ".
                    sql += string.Format(" {0}={1}, ", itemSet[0], " @" + itemSet[0]);
                }
            }
            // Cutting at the last comma removes that trailing separator. For id, Name_nvarchar and
            // Index_int pairs, the final text is UPDATE WCR_CourseWareHtml SET  Name_nvarchar=
            // @Name_nvarchar,  Index_int= @Index_int WHERE ID_bigint=@ID_bigint, with three
            // parameters.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myArrayList.Count > 0)
            {
                dp = new SqlParameter[myArrayList.Count];
                myArrayList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_CourseWareHtml SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else return false;
        }
        #endregion

        #region 删除数据
        /// <summary>删除数据</summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative ids throw. True is returned once the statement runs, whether or
            // not a row matched.
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }
            SqlParameter[] dp ={
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery("DELETE WCR_CourseWareHtml WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>删除数据(事务专用)</summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }
            SqlParameter[] dp ={
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            DbClass dbc = new DbClass();
            // Same delete run through the caller's command, which goes second with the parameters
            // last.
            dbc.ExecuteNoQuery("DELETE WCR_CourseWareHtml WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        #endregion
    }
}
