/*
 * Maps rows of the WCR_CourseWareHtmlTemp table to WCR_CourseWareHtmlTemp objects and back,
 * building parameterized statements that DbClass executes. GetById selects every column and passes
 * the first row to the populate helper. Insert and Update first ask GetInsertPart or GetUpdatePart
 * to turn the entity's GetKeyValuePair collection, keyed as "Column:SqlDbType", into SQL text and
 * parameters, and they reach the database only when the helper returns true. Every operation also
 * has an overload that takes a SqlCommand and hands it to DbClass with the statement, for
 * transactional work.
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
    /// Has no fields; each method builds its own DbClass per call, so the methods can be called in
    /// any order.
    /// </summary>
    public class WCR_CourseWareHtmlTempCommDataLayer
    {
        #region 构造函数
        ///<summary>构造函数</summary>
        public WCR_CourseWareHtmlTempCommDataLayer()
        { }
        #endregion

        #region 加载数据
        /// <summary>
        /// Reads columns by name, so the row must carry every listed column, which SELECT *
        /// provides. NULLs become sentinels: long.MinValue for ID_bigint and CompanyID_bigint, and
        /// string.Empty for the text columns. A missing value is therefore never null on the
        /// returned object.
        /// </summary>
        private WCR_CourseWareHtmlTemp PopulateWCR_CourseWareHtmlTempContentFromDataReader(DbDataReader reader)
        {
            WCR_CourseWareHtmlTemp vWCR_CourseWareHtmlTemp = new WCR_CourseWareHtmlTemp();
            vWCR_CourseWareHtmlTemp.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            vWCR_CourseWareHtmlTemp.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            vWCR_CourseWareHtmlTemp.Type_nvarchar = (reader["Type_nvarchar"] == DBNull.Value) ? string.Empty : reader["Type_nvarchar"].ToString();
            vWCR_CourseWareHtmlTemp.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value) ? string.Empty : reader["Name_nvarchar"].ToString();
            vWCR_CourseWareHtmlTemp.EditHtml_nvarchar = (reader["EditHtml_nvarchar"] == DBNull.Value) ? string.Empty : reader["EditHtml_nvarchar"].ToString();
            vWCR_CourseWareHtmlTemp.HtmlBackStyle_nvarchar = (reader["HtmlBackStyle_nvarchar"] == DBNull.Value) ? string.Empty : reader["HtmlBackStyle_nvarchar"].ToString();
            vWCR_CourseWareHtmlTemp.CoverImage_nvarchar = (reader["CoverImage_nvarchar"] == DBNull.Value) ? string.Empty : reader["CoverImage_nvarchar"].ToString();
            vWCR_CourseWareHtmlTemp.Author_nvarchar = (reader["Author_nvarchar"] == DBNull.Value) ? string.Empty : reader["Author_nvarchar"].ToString();
            vWCR_CourseWareHtmlTemp.PageChange_nvarchar = (reader["PageChange_nvarchar"] == DBNull.Value) ? string.Empty : reader["PageChange_nvarchar"].ToString();
            return vWCR_CourseWareHtmlTemp;
        }
        #endregion

        #region GetById
        /// <summary>
        /// 根据编号获取模板
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>模板对象</returns>
        public WCR_CourseWareHtmlTemp GetById(long ID_bigint)
        {
            // Only negative ids are rejected; zero still reaches the query.
            if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
            SqlParameter[] dp ={          
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            string sSql = "SELECT * FROM WCR_CourseWareHtmlTemp WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            // Just the first row is used. The reader is disposed by the using block even on the
            // early return, and null means no matching row.
            using (DbDataReader reader = dbc.ExecuteReader(sSql, dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareHtmlTempContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据编号获取模板(事务专用)
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SQL命令</param>
        /// <returns>模板对象</returns>
        public WCR_CourseWareHtmlTemp GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
            // Removes parameters left on the caller's command by any earlier statement before this
            // query's parameter is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={          
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            string sSql = "SELECT * FROM WCR_CourseWareHtmlTemp WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            // In this overload the command is the last argument to ExecuteReader, while
            // ExecuteNoQuery takes it second.
            using (DbDataReader reader = dbc.ExecuteReader(sSql, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareHtmlTempContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region 更新数据
        /// <summary>更新数据</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        public bool Update(WCR_CourseWareHtmlTemp myWCR_CourseWareHtmlTemp)
        {
            // A null entity or an id of zero or below throws, so only positive ids reach
            // GetUpdatePart.
            if (myWCR_CourseWareHtmlTemp == null || myWCR_CourseWareHtmlTemp.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // A false result means no statement was run and is passed straight back. Otherwise
            // true is returned after execution, regardless of rows affected.
            if (!GetUpdatePart(myWCR_CourseWareHtmlTemp, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>更新数据(事务专用)</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        public bool Update(WCR_CourseWareHtmlTemp myWCR_CourseWareHtmlTemp, SqlCommand sqlCmd)
        {
            if (myWCR_CourseWareHtmlTemp == null || myWCR_CourseWareHtmlTemp.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_CourseWareHtmlTemp, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            // The command precedes the parameter array in this DbClass call.
            dbc.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        #endregion

        #region 插入数据
        /// <summary>插入数据</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        public bool Insert(WCR_CourseWareHtmlTemp myWCR_CourseWareHtmlTemp)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // No id validation here, since GetInsertPart leaves the id column out of the INSERT.
            if (!GetInsertPart(myWCR_CourseWareHtmlTemp, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>插入数据</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        /// <param name="indent">返回编号</param>
        public long Insert(WCR_CourseWareHtmlTemp myWCR_CourseWareHtmlTemp, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // Nothing to insert yields indent 0 with no database call, so callers can treat 0 as
            // no row written.
            if (!GetInsertPart(myWCR_CourseWareHtmlTemp, out dp, out sql)) { indent = 0; return indent; }
            // SCOPE_IDENTITY in the same batch returns the identity just generated by this INSERT.
            // Its numeric result is converted to long, so a null result would throw there.
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>插入数据(事务专用)</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        public bool Insert(WCR_CourseWareHtmlTemp myWCR_CourseWareHtmlTemp, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtmlTemp, out dp, out sql))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>插入数据(事务专用)</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        /// <param name="indent">返回编号</param>
        public long Insert(WCR_CourseWareHtmlTemp myWCR_CourseWareHtmlTemp, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtmlTemp, out dp, out sql)) { indent = 0; return indent; }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            // Same flow as the plain overload, with the caller's command passed after the
            // parameters.
            indent = Convert.ToInt64(dbc.ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        #endregion

        #region 操作前执行
        /// <summary>操作前执行</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">插入语句</param>
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWareHtmlTemp, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlField = string.Empty;
            string sqlValue = string.Empty;
            // Keys are split on ':' into a column name and a SqlDbType name, and the value is
            // fetched with the full key. For example, "Author_nvarchar:NVarChar" mapped to "Li"
            // yields parameter @Author_nvarchar of type NVarChar. The type name must match a
            // SqlDbType member exactly, since Enum.Parse is case-sensitive here, or an
            // ArgumentException is thrown.
            NameValueCollection mySet = myWCR_CourseWareHtmlTemp.GetKeyValuePair();
            List<SqlParameter> myArrayList = new List<SqlParameter>();
            foreach (object item in mySet)
            {
                string itemExtend = item.ToString();
                string[] itemSet = itemExtend.Split(':');
                // The id pair is left out regardless of case. For keys "ID_bigint:BigInt",
                // "CompanyID_bigint:BigInt" and "Type_nvarchar:NVarChar", this builds INSERT INTO
                // WCR_CourseWareHtmlTemp(CompanyID_bigint,Type_nvarchar)
                // VALUES(@CompanyID_bigint,@Type_nvarchar) with two parameters.
                if (string.Compare(itemSet[0].ToLower(), "ID_bigint".ToLower(), true) != 0)
                {
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), itemSet[1]);
                    myArrayList.Add(DbClass.AddSqlParameter("@" + itemSet[0], mySet[itemExtend], sqlDbType));
                    sqlField += itemSet[0] + ",";
                    sqlValue += "@" + itemSet[0] + ",";
                }
            }
            sqlField = sqlField.TrimEnd(',');
            sqlValue = sqlValue.TrimEnd(',');
            // If no non-id pair was found, the method returns false with dp null and sql empty,
            // and the Insert overloads then skip the database.
            if (myArrayList.Count > 0)
            {
                dp = new SqlParameter[myArrayList.Count];
                myArrayList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_CourseWareHtmlTemp({0}) VALUES({1})", sqlField, sqlValue);
                return true;
            }
            else return false;
        }

        /// <summary>操作前执行</summary>
        /// <param name="myWCR_CourseWareHtmlTemp">模板对象</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">更新语句</param>
        public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWareHtmlTemp, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection mySet = myWCR_CourseWareHtmlTemp.GetKeyValuePair();
            // A collection with fewer than two pairs returns false, with dp null and sql empty,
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
                // Every pair, the id included, becomes a parameter so that the WHERE clause can
                // bind @ID_bigint, while the id stays out of the SET list.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), itemSet[1]);
                myArrayList.Add(DbClass.AddSqlParameter("@" + itemSet[0], mySet[itemExtend], sqlDbType));
                if (string.Compare(itemSet[0], "ID_bigint", true) != 0)
                {
                    // Each non-id column adds a fragment like " Type_nvarchar= @Type_nvarchar, ",
                    // leaving a trailing ", " after the last one.
                    sql += string.Format(" {0}={1}, ", itemSet[0], " @" + itemSet[0]);
                }
            }
            // Truncating at the last comma drops that separator. For id, Type_nvarchar and
            // Author_nvarchar pairs, the statement becomes UPDATE WCR_CourseWareHtmlTemp SET
            // Type_nvarchar= @Type_nvarchar,  Author_nvarchar= @Author_nvarchar WHERE
            // ID_bigint=@ID_bigint, with three parameters.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myArrayList.Count > 0)
            {
                dp = new SqlParameter[myArrayList.Count];
                myArrayList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_CourseWareHtmlTemp SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Ids of zero or below throw. Otherwise the delete runs and true is returned even when
            // no row had that id.
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }
            SqlParameter[] dp ={
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt),
                          };
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery("DELETE WCR_CourseWareHtmlTemp WHERE ID_bigint=@ID_bigint", dp);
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
            // Transactional delete: the caller's command is the second argument and the parameters
            // come last.
            dbc.ExecuteNoQuery("DELETE WCR_CourseWareHtmlTemp WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        #endregion
    }
}
