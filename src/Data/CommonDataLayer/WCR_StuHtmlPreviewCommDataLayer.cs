/*
 * Maps rows of the WCR_StuHtmlPreview table to WCR_StuHtmlPreview objects and back, with reads by
 * ID, inserts, updates and deletes. Each operation comes in two forms: one hands the statement and
 * its parameters to a new DbClass, the other also passes a caller-supplied SqlCommand, so several
 * calls can share that command's connection and transaction. Reads go through
 * PopulateWCR_StuHtmlPreviewContentFromDataReader, which turns NULL columns into sentinel values.
 * Insert and Update do not name columns themselves. GetInsertPart and GetUpdatePart build the SQL
 * text and typed parameters from the object's GetKeyValuePair entries, and a false result from
 * them skips the database call. The class keeps no state between calls.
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
    /// WCR_StuHtmlPreview业务代码
    /// </summary>
    public class WCR_StuHtmlPreviewCommDataLayer
    {
        public WCR_StuHtmlPreviewCommDataLayer()
        {
            //构造函数
        }
     
        /// <summary>
        /// 封装结果集到Model对象
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private WCR_StuHtmlPreview PopulateWCR_StuHtmlPreviewContentFromDataReader(DbDataReader reader)
        {

            // Builds the model from the row the reader already points at, so the caller must have
            // called Read first. Columns are looked up by name, so the query must return all eight
            // of them.
            WCR_StuHtmlPreview retVal = new WCR_StuHtmlPreview();

  
            // A NULL column becomes the type's minimum value, long.MinValue here, rather than 0,
            // which keeps a missing value apart from a stored zero. The following numeric fields
            // follow the same rule.
            retVal.ID_bigint = ((reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));                  

  
            retVal.TaskID_bigint = ((reader["TaskID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TaskID_bigint"]));                  

  
            retVal.StudentID_bigint = ((reader["StudentID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]));                  

  
            // NULL dates become DateTime.MinValue, the same sentinel that CreateTime_datetime uses
            // below.
            retVal.OpenTime_datetime = ((reader["OpenTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["OpenTime_datetime"]));                  

  
            retVal.CourseWareID_bigint = ((reader["CourseWareID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CourseWareID_bigint"]));                  

  
            retVal.TotalTime_int = ((reader["TotalTime_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalTime_int"]));                  

  
            // NULL text becomes string.Empty, so a NULL and an empty string read back identically.
            retVal.PreviewDetailed_nvarchar = ((reader["PreviewDetailed_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["PreviewDetailed_nvarchar"].ToString());                  

  
            retVal.CreateTime_datetime = ((reader["CreateTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]));                  

            return retVal;
        }

        #region 获取

        /// <summary>
        /// 根据编号获取WCR_StuHtmlPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns></returns>
        public WCR_StuHtmlPreview GetById(long ID_bigint)
        {
            // Only negative IDs are rejected, so 0 is still queried and simply finds no row.
            // Update and DeleteByID also reject 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] paramArray =
            {
         
            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            
            };


            string sql = "SELECT * FROM WCR_StuHtmlPreview WHERE ID_bigint=@ID_bigint";

            // The using block disposes the reader even when the method returns from inside it.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, paramArray))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StuHtmlPreviewContentFromDataReader(reader);
                }
            }

            // Null, not an exception, signals that no row has this ID.
            return null;
        }

        /// <summary>
        /// 根据编号获取WCR_StuHtmlPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">数据库连接事务</param>
        /// <returns></returns>
        public WCR_StuHtmlPreview GetById(long ID_bigint, SqlCommand sqlCmd)
        {

            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Empties the caller's shared command of parameters left by earlier statements before
            // this query's parameter is used with it.
            sqlCmd.Parameters.Clear();


            SqlParameter[] paramArray =
            {

            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)





            };

            string sql = "SELECT * FROM WCR_StuHtmlPreview WHERE ID_bigint=@ID_bigint";

            // Runs on the caller's command, so the read sees whatever connection and transaction
            // that command carries.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, paramArray, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StuHtmlPreviewContentFromDataReader(reader);
                }
            }

            return null;

        }

        #endregion

        #region 更新

        public bool Update(WCR_StuHtmlPreview myWCR_StuHtmlPreview)
        {
            // The ID must be positive because it is the WHERE key of the generated UPDATE.
            if (myWCR_StuHtmlPreview == null || myWCR_StuHtmlPreview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            // A false result from the builder means there is no column to set. Nothing is written
            // and false is returned. Otherwise true is returned without checking how many rows
            // changed.
            if (!GetUpdatePart(myWCR_StuHtmlPreview, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }


        public bool Update(WCR_StuHtmlPreview myWCR_StuHtmlPreview, SqlCommand sqlCmd)
        {
            if (myWCR_StuHtmlPreview == null || myWCR_StuHtmlPreview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetUpdatePart(myWCR_StuHtmlPreview, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd,dp);
            return true;
        }

        #endregion

        #region 插入

        public bool Insert(WCR_StuHtmlPreview myWCR_StuHtmlPreview)
        {
            string sql = null;
            SqlParameter[] dp = null;

            // False when the object yields no non-ID columns, in which case no statement runs.
            if (!GetInsertPart(myWCR_StuHtmlPreview, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }


        public long Insert(WCR_StuHtmlPreview myWCR_StuHtmlPreview,out long indent)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_StuHtmlPreview, out dp, out sql))
            {
                // 0 is both stored in indent and returned when there is nothing to insert.
                indent = 0;
                return indent;
            }

            // Adds SCOPE_IDENTITY to the same batch, so ExecuteScalar returns the identity
            // generated by this INSERT. Convert.ToInt64 turns SQL Server's decimal result into a
            // long.
            sql += " SELECT SCOPE_IDENTITY()";

            indent =Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
            return indent;
        }


        public bool Insert(WCR_StuHtmlPreview myWCR_StuHtmlPreview, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_StuHtmlPreview, out dp, out sql))
            {
                return false;
            }

            // Uses the caller's command, so the insert joins its transaction.
            new DbClass().ExecuteNoQuery(sql, sqlCmd,dp);
            return true;

        }

        public long Insert(WCR_StuHtmlPreview myWCR_StuHtmlPreview, out long indent, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_StuHtmlPreview, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            // Same batch trick as above, but run on the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        #endregion

        public bool GetInsertPart(ExtendedAttribute myWCR_StuHtmlPreview, out SqlParameter[] dp, out string sql)
        {


            dp = null;
            sql = string.Empty;
            string sb = string.Empty;
            string sbp = string.Empty;
            // Each key has the form "Column:SqlDbTypeName", and its value in the collection is the
            // value to store.
            NameValueCollection nvc = myWCR_StuHtmlPreview.GetKeyValuePair();

            List<SqlParameter> paramsList = new List<SqlParameter>();
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string key =((object)ie.Current).ToString();
                string[] array=key.Split(':');
                // The case-insensitive check leaves the ID column out, so the INSERT never
                // supplies the key.
                if (array[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here and throws if the text after the colon is
                    // not a SqlDbType name.
                    SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), array[1]);
                    paramsList.Add(DbClass.AddSqlParameter("@" + array[0],nvc[key] , dt));
                    sb += array[0] + ",";
                    sbp += "@" + array[0] + ",";
                }
            }
            // Drops the trailing comma left by the loop from both lists.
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

                sql = string.Format("INSERT INTO WCR_StuHtmlPreview({0}) VALUES({1})", sb, sbp);
                return true;
            }

            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_StuHtmlPreview, out SqlParameter[] dp, out string sql)
        {

            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_StuHtmlPreview.GetKeyValuePair();

            // With one entry or none there is nothing to set besides the key, so the method
            // returns false before any SQL is built.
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
            // Every entry, the ID included, becomes a parameter, because the WHERE clause needs
            // @ID_bigint.
            paramsList.Add(DbClass.AddSqlParameter("@"+ array[0], nvc[key], dt));
            if(string.Compare(array[0],"ID_bigint",true)!=0)
            {
                sql += string.Format(" {0}={1}, ", array[0]," @"+ array[0]);
            }
            
            }

            // Cuts the string at the last comma, which removes the trailing ", " of the final
            // assignment.
            sql = sql.Substring(0, sql.LastIndexOf(",")); //去掉最后一个",";

            if (paramsList.Count > 0)
            {
                dp = new SqlParameter[paramsList.Count];
                paramsList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("UPDATE WCR_StuHtmlPreview SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        #region 删除

        /// <summary>
        /// 根据编号删除WCR_StuHtmlPreview实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>影响记录数</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Unlike GetById, this also rejects 0.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

       
            SqlParameter[] paramArray =
            {
	 
            DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)


            };


            // T-SQL accepts DELETE without FROM.
            string sql = "DELETE WCR_StuHtmlPreview WHERE ID_bigint=@ID_bigint";

            new DbClass().ExecuteNoQuery(sql, paramArray);
            // Returns true however many rows were deleted, including none.
            return true;
        }

        /// <summary>
        /// 根据编号删除WCR_StuHtmlPreview实体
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


            string sql = "DELETE WCR_StuHtmlPreview WHERE ID_bigint=@ID_bigint";

            // Runs on the caller's command and transaction.
            new DbClass().ExecuteNoQuery(sql, sqlCmd,paramArray);
            return true;
        }

        #endregion
      
    }
}
