/*
 * Maps rows of the WCR_StuPptPreview table to WCR_StuPptPreview objects and back, with reads by
 * ID, inserts, updates and deletes. Each operation has a plain form that passes SQL and parameters
 * to a new DbClass, and a form that also takes a caller's SqlCommand to work within its connection
 * and transaction. Reads pass through PopulateWCR_StuPptPreviewContentFromDataReader, which maps
 * NULL columns to sentinels. Writes get their SQL and typed parameters from GetInsertPart and
 * GetUpdatePart. Those build the statement from the "Column:SqlDbType" keys of GetKeyValuePair,
 * and a false result means no statement is sent. No state survives between calls.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Ixdarix.WebBase.Utils;
using System.Data.Common;
using Ixdarix.WebBase.Components;


namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// WCR_StuPptPreview业务代码
    /// </summary>
    public class WCR_StuPptPreviewCommDataLayer
    {
        public WCR_StuPptPreviewCommDataLayer()
        {
            //构造函数
        }
     
        /// <summary>
        /// 封装结果集到Model对象
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private WCR_StuPptPreview PopulateWCR_StuPptPreviewContentFromDataReader(DbDataReader reader)
        {

            // Fills a model from the current row, so Read must already have returned true. Every
            // column is looked up by name, so all eight must be in the result.
            WCR_StuPptPreview retVal = new WCR_StuPptPreview();

  
            // NULL maps to long.MinValue, not 0, so an absent value stays distinguishable from
            // zero. The same applies to the other numeric columns.
            retVal.ID_bigint = ((reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));                  

  
            retVal.TaskID_bigint = ((reader["TaskID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TaskID_bigint"]));                  

  
            retVal.StudentID_bigint = ((reader["StudentID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]));                  

  
            // NULL dates map to DateTime.MinValue.
            retVal.OpenTime_datetime = ((reader["OpenTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["OpenTime_datetime"]));                  

  
            retVal.CourseWarePptID_bigint = ((reader["CourseWarePptID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CourseWarePptID_bigint"]));                  

  
            retVal.TotalTime_int = ((reader["TotalTime_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalTime_int"]));                  

  
            // This column has no NULL sentinel; its value goes straight to Convert.ToBoolean.
            retVal.IsBottom_bit = Convert.ToBoolean(reader["IsBottom_bit"]);    

  
            retVal.CreateTime_datetime = ((reader["CreateTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]));                  

            return retVal;
        }

        #region 获取

        /// <summary>
        /// 根据编号获取WCR_StuPptPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns></returns>
        public WCR_StuPptPreview GetById(long ID_bigint)
        {
            // Negative IDs throw, while 0 is queried and just returns null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] paramArray =
            {
         
            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            
            };


            string sql = "SELECT * FROM WCR_StuPptPreview WHERE ID_bigint=@ID_bigint";

            // The reader is disposed by the using block even on the early return.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, paramArray))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StuPptPreviewContentFromDataReader(reader);
                }
            }

            // No matching row yields null.
            return null;
        }

        /// <summary>
        /// 根据编号获取WCR_StuPptPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">数据库连接事务</param>
        /// <returns></returns>
        public WCR_StuPptPreview GetById(long ID_bigint, SqlCommand sqlCmd)
        {

            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clears parameters from earlier statements on the shared command before this query
            // uses it.
            sqlCmd.Parameters.Clear();


            SqlParameter[] paramArray =
            {

            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)





            };

            string sql = "SELECT * FROM WCR_StuPptPreview WHERE ID_bigint=@ID_bigint";

            // Executes through the caller's command, inside its transaction if it has one.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, paramArray, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StuPptPreviewContentFromDataReader(reader);
                }
            }

            return null;

        }

        #endregion

        #region 更新

        public bool Update(WCR_StuPptPreview myWCR_StuPptPreview)
        {
            // A positive ID is required because it becomes @ID_bigint in the WHERE clause.
            if (myWCR_StuPptPreview == null || myWCR_StuPptPreview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            // False from the builder means no settable column, so nothing is written. After
            // execution true is returned regardless of rows affected.
            if (!GetUpdatePart(myWCR_StuPptPreview, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }


        public bool Update(WCR_StuPptPreview myWCR_StuPptPreview, SqlCommand sqlCmd)
        {
            if (myWCR_StuPptPreview == null || myWCR_StuPptPreview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetUpdatePart(myWCR_StuPptPreview, out dp, out sql))
            {
                return false;
            }

            // Runs on the caller's command.
            new DbClass().ExecuteNoQuery(sql, sqlCmd,dp);
            return true;
        }

        #endregion

        #region 插入

        public bool Insert(WCR_StuPptPreview myWCR_StuPptPreview)
        {
            string sql = null;
            SqlParameter[] dp = null;

            // Returns false without touching the database when no non-ID column is present.
            if (!GetInsertPart(myWCR_StuPptPreview, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }


        public long Insert(WCR_StuPptPreview myWCR_StuPptPreview,out long indent)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_StuPptPreview, out dp, out sql))
            {
                // With nothing to insert, indent is 0 and that 0 is also the return value.
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY in the same batch makes ExecuteScalar return the key this INSERT
            // generated, converted from decimal to long.
            sql += " SELECT SCOPE_IDENTITY()";

            indent =Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
            return indent;
        }


        public bool Insert(WCR_StuPptPreview myWCR_StuPptPreview, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_StuPptPreview, out dp, out sql))
            {
                return false;
            }

            // Shares the caller's command and transaction.
            new DbClass().ExecuteNoQuery(sql, sqlCmd,dp);
            return true;

        }

        public long Insert(WCR_StuPptPreview myWCR_StuPptPreview, out long indent, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_StuPptPreview, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            // As above, on the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        #endregion

        public bool GetInsertPart(ExtendedAttribute myWCR_StuPptPreview, out SqlParameter[] dp, out string sql)
        {


            dp = null;
            sql = string.Empty;
            string sb = string.Empty;
            string sbp = string.Empty;
            NameValueCollection nvc = myWCR_StuPptPreview.GetKeyValuePair();

            List<SqlParameter> paramsList = new List<SqlParameter>();
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                // Keys look like "Column:SqlDbTypeName", and nvc[key] holds the value.
                string key =((object)ie.Current).ToString();
                string[] array=key.Split(':');
                // The ID column is skipped, compared case-insensitively, so the INSERT never sets
                // the key.
                if (array[0].ToLower() != "id_bigint")
                {
                    // Throws if the type text is not an exact SqlDbType member name.
                    SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), array[1]);
                    paramsList.Add(DbClass.AddSqlParameter("@" + array[0],nvc[key] , dt));
                    sb += array[0] + ",";
                    sbp += "@" + array[0] + ",";
                }
            }
            // Removes the loop's trailing comma from the column and parameter lists.
            sb = sb.TrimEnd(',');
            sbp = sbp.TrimEnd(',');
            if (paramsList.Count > 0)
            {
                dp = new SqlParameter[paramsList.Count];
                paramsList.CopyTo(dp);


                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("INSERT INTO WCR_StuPptPreview({0}) VALUES({1})", sb, sbp);
                return true;
            }

            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_StuPptPreview, out SqlParameter[] dp, out string sql)
        {

            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_StuPptPreview.GetKeyValuePair();

            // One entry or none leaves nothing to set besides the key, so the method returns
            // false.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> paramsList = new List<SqlParameter>();

            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string key = ((object)ie.Current).ToString();
                string[] array=key.Split(':');
 
            SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), array[1]);
            // The ID is added as a parameter for the WHERE clause but is kept out of SET.
            paramsList.Add(DbClass.AddSqlParameter("@"+ array[0], nvc[key], dt));
            if(string.Compare(array[0],"ID_bigint",true)!=0)
            {
                sql += string.Format(" {0}={1}, ", array[0]," @"+ array[0]);
            }
            
            }

            // Truncates at the final comma to remove the last ", ".
            sql = sql.Substring(0, sql.LastIndexOf(",")); //去掉最后一个",";

            if (paramsList.Count > 0)
            {
                dp = new SqlParameter[paramsList.Count];
                paramsList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("UPDATE WCR_StuPptPreview SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        #region 删除

        /// <summary>
        /// 根据编号删除WCR_StuPptPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>影响记录数</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // 0 and negative IDs are rejected before deleting.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

       
            SqlParameter[] paramArray =
            {
	 
            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)


            };


            // DELETE without FROM is valid T-SQL.
            string sql = "DELETE WCR_StuPptPreview WHERE ID_bigint=@ID_bigint";

            new DbClass().ExecuteNoQuery(sql, paramArray);
            // Returns true even when no row matched.
            return true;
        }

        /// <summary>
        /// 根据编号删除WCR_StuPptPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">数据库连接事务</param>
        /// <returns>影响记录数</returns>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

       
            SqlParameter[] paramArray =
            {
	 
            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)


            };


            string sql = "DELETE WCR_StuPptPreview WHERE ID_bigint=@ID_bigint";

            // Executes on the caller's command and transaction.
            new DbClass().ExecuteNoQuery(sql, sqlCmd,paramArray);
            return true;
        }

        #endregion
      
    }
}
