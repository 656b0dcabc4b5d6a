/*
 * Maps rows of the WCR_NewExamItem table to WCR_NewExamItem objects and back, with read by ID,
 * insert, update and delete. Reads copy each column of the first matching row into a new object
 * and use sentinel values for NULLs. Inserts and updates share one path: GetInsertPart or
 * GetUpdatePart turns the pairs from the entity's GetKeyValuePair into parameterised SQL plus a
 * SqlParameter array, and the public method then hands both to DbClass. Each public operation has
 * an overload that takes a SqlCommand and passes it to DbClass, so the statement runs on a command
 * the caller already holds. No state is kept on the instance between calls.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 试题组卷明细  数据层
    /// </summary>
    public class WCR_NewExamItemCommDataLayer
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCR_NewExamItemCommDataLayer()
        { }
        #region 辅助方法

        /// <summary>
        /// 出来数据读取器中的数据
        /// </summary>
        /// <param name="reader">数据读取器</param>
        private WCR_NewExamItem PopulateWCR_NewExamItemContentFromDataReader(DbDataReader reader)
        {
            // Each nullable column becomes a sentinel when it is DBNull: MinValue for numbers and
            // dates, string.Empty for text. For example, a NULL NewExamPaperConductInfoID_bigint
            // reads back as long.MinValue, not 0.
            WCR_NewExamItem ticket = new WCR_NewExamItem();
            ticket.ID_bigint = (reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            ticket.NewExamPaperID_bigint = (reader["NewExamPaperID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["NewExamPaperID_bigint"]));
            ticket.NewExamPaperConductInfoID_bigint = (reader["NewExamPaperConductInfoID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["NewExamPaperConductInfoID_bigint"]));
            ticket.QuestionID_bigint = (reader["QuestionID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QuestionID_bigint"]));
            ticket.QuestionType_nvarchar = (reader["QuestionType_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionType_nvarchar"].ToString());
            // A NULL score becomes double.MinValue, a large negative number, rather than 0.
            ticket.Score_float = (reader["Score_float"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Score_float"]));
            ticket.index_int = (reader["index_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["index_int"]));
            ticket.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]));
            return ticket;
        }

        #endregion
        #region <获取实体信息的方法>
         
        /// <summary>
        /// 获取一个WCR_NewExamItem实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public WCR_NewExamItem GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here, so 0 passes and just finds no row. Update and
            // DeleteByID require a value above 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM WCR_NewExamItem WHERE ID_bigint=@ID_bigint");
            // The using block disposes the reader even when the method returns from inside it.
            using (DbDataReader rdr = new DbClass().ExecuteReader(sb.ToString(), dp))
            {
                // Only the first row is read, since the match is on ID_bigint.
                if (rdr.Read())
                {
                    return PopulateWCR_NewExamItemContentFromDataReader(rdr);
                }
            }

            // Reached when no row has this ID, so callers get null rather than an exception.
            return null;
        }
        public WCR_NewExamItem GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // The shared command may still hold parameters from an earlier call. Clearing them
            // first leaves only @ID_bigint for this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM WCR_NewExamItem WHERE ID_bigint=@ID_bigint");
            // Same query as the overload above, but DbClass runs it on the caller's command.
            using (DbDataReader rdr = new DbClass().ExecuteReader(sb.ToString(), dp,sqlCmd))
            {
                if (rdr.Read())
                {
                    return PopulateWCR_NewExamItemContentFromDataReader(rdr);
                }
            }

            return null;
        }

        #endregion 
        /// <summary>
        /// 更新Lucee.WebBase.Components.WCR_NewExamItem
        /// </summary>
        /// <param name="myWCR_NewExamItem">一个WCR_NewExamItem实体。</param>
        public bool Update(WCR_NewExamItem myWCR_NewExamItem)
        {
            // A null entity or an ID of 0 or below throws before any SQL is built, because the
            // generated UPDATE finds its row through @ID_bigint.
            if (null == myWCR_NewExamItem || !(myWCR_NewExamItem.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string commandText =null;
            SqlParameter[] dp = null;
            // If the entity reports nothing to set, false is returned and the database is not
            // touched.
            if (!GetUpdatePart(myWCR_NewExamItem, out dp,out commandText))
            {
                return false;
            }
            // Returns true once the statement has run, whatever number of rows it changed.
            new DbClass().ExecuteNoQuery(commandText, dp);
            return true;
        }
        public bool Update(WCR_NewExamItem myWCR_NewExamItem, SqlCommand sqlCmd)
        {
            if (null == myWCR_NewExamItem || !(myWCR_NewExamItem.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string commandText =null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_NewExamItem, out dp,out commandText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(commandText,sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamItem
        /// </summary>
        /// <param name="myWCR_NewExamItem">Ixdarix.WebBase.Components.WCR_NewExamItem实体。</param>
        public bool Insert(WCR_NewExamItem myWCR_NewExamItem)
        {
            string commandText =null;
            SqlParameter[] dp = null;
            // False means the entity reported no column other than ID_bigint, so no INSERT is
            // issued.
            if (!GetInsertPart(myWCR_NewExamItem, out dp,out commandText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(commandText, dp);
            return true;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamItem
        /// </summary>
        /// <param name="myWCR_NewExamItem">Ixdarix.WebBase.Components.WCR_NewExamItem实体。</param>
        /// <param name="indent">返回自动编号</param>
        public long Insert(WCR_NewExamItem myWCR_NewExamItem, out long indent)
        {
            string commandText = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_NewExamItem, out dp, out commandText))
            {
               // With nothing to insert, 0 is both the out value and the result, so 0 marks that
               // no row was added.
               indent = 0;
               return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity value this INSERT generated in this scope. The new ID is both returned and
            // written to indent.
            commandText += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(commandText, dp));
            return indent;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamItem
        /// </summary>
        /// <param name="myWCR_NewExamItem">Ixdarix.WebBase.Components.WCR_NewExamItem实体。</param>
        public bool Insert(WCR_NewExamItem myWCR_NewExamItem, SqlCommand sqlCmd)
        {
            string commandText =null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_NewExamItem, out dp, out commandText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(commandText,sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamItem
        /// </summary>
        /// <param name="myWCR_NewExamItem">Ixdarix.WebBase.Components.WCR_NewExamItem实体。</param>
        /// <param name="indent">返回自动编号</param>
        public long Insert(WCR_NewExamItem myWCR_NewExamItem, out long indent,SqlCommand sqlCmd)
        {
            string commandText = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_NewExamItem, out dp, out commandText))
            {
               indent = 0;
               return indent;
            }
            commandText += " SELECT SCOPE_IDENTITY()";
            // Same identity read-back as above, run on the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(commandText, dp,sqlCmd));
            return indent;
        }
        /// <summary>
        /// 创建一个Lucee.WebBase.Components.WCR_NewExamItem实体插入数据库的sql语句
        /// </summary>
        /// <param name="myWCR_NewExamItem">实体</param>
        /// <param name="dp">ADO.NET参数数组</param>
        /// <param name="sql">创建出来的用于插入的sql语句</param>
        /// <returns>是否成功创建sql语句</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_NewExamItem, out SqlParameter[] dp, out string sql)
        {
            // Both outputs start as null or empty, so a false result leaves dp null and sql empty.
            dp = null;
            sql = string.Empty;
            string fieldName = string.Empty;//插入的列名
            string fieldValue = string.Empty;//数值名(参数名)
            NameValueCollection newNvc = myWCR_NewExamItem.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();
            IEnumerator enumerator = newNvc.GetEnumerator();
            // Each key must look like 'Column:SqlDbTypeName', and the collection's value under
            // that key becomes the parameter value. For 'Score_float:Float' this adds @Score_float
            // typed SqlDbType.Float, appends 'Score_float,' to the column list and '@Score_float,'
            // to the value list.
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] propAndValue = key.Split(':');
                // ID_bigint is skipped in any letter case, so the insert never supplies it and the
                // database assigns it, as the SCOPE_IDENTITY overloads rely on.
                if (propAndValue[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse throws if the text after ':' is not a SqlDbType name, and a key
                    // with no ':' has no second part to read.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), propAndValue[1]);
                    parameters.Add(DbClass.AddSqlParameter("@" + propAndValue[0],newNvc[key], type));
                    fieldName += propAndValue[0] + ",";
                    fieldValue += "@" + propAndValue[0] + ",";
                }
            }
            // Trims the trailing commas. For keys 'QuestionID_bigint:BigInt' and
            // 'Score_float:Float' the result is INSERT INTO
            // WCR_NewExamItem(QuestionID_bigint,Score_float)
            // VALUES(@QuestionID_bigint,@Score_float).
            fieldName = fieldName.TrimEnd(',');
            fieldValue = fieldValue.TrimEnd(',');
            // The parameter count equals the number of non-ID keys, so a positive count means the
            // column list is not empty.
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_NewExamItem({0}) VALUES({1})", fieldName, fieldValue);
                return true;
            }
            return false;
        } 
        /// <summary>
        /// 创建一个Lucee.WebBase.Components.WCR_NewExamItem更新数据库的ADO.NET参数数组和sql语句
        /// </summary>
        /// <param name="myWCR_NewExamItem">实体</param>
        /// <param name="dp">ADO.NET参数数组</param>
        /// <param name="sql">创建出来的用于插入的sql语句</param>
        /// <returns>是否成功创建sql语句</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_NewExamItem, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection newNvc = myWCR_NewExamItem.GetKeyValuePair();
            //若只有ID 那么就是没更新内容
            if (newNvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            IEnumerator enumerator = newNvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] propAndValue = key.Split(':');
                // Every entry becomes a parameter, the ID included, because the WHERE clause needs
                // @ID_bigint. Only non-ID entries, compared ignoring case, go into the SET list.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), propAndValue[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + propAndValue[0], newNvc[key], type));
                if (string.Compare(propAndValue[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", propAndValue[0], " @" + propAndValue[0]);
                }
            }
            // Cuts at the last comma to drop the trailing ', '. Keys 'ID_bigint:BigInt' and
            // 'Score_float:Float' give ' Score_float= @Score_float', and then UPDATE
            // WCR_NewExamItem SET  Score_float= @Score_float WHERE ID_bigint=@ID_bigint.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_NewExamItem SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        } 
        
        #region <删除实体信息的方法>

        /// <summary>
        /// 删除一个Lucee.WebBase.Components.WCR_NewExamItem实体
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // 0 and negative IDs throw, which is stricter than GetById, where 0 is let through.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE WCR_NewExamItem WHERE ID_bigint=@ID_bigint");
            // Returns true once the statement has run; an ID with no matching row is not reported.
            new DbClass().ExecuteNoQuery(sb.ToString(), dp);
            return true;
        }
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE WCR_NewExamItem WHERE ID_bigint=@ID_bigint");
            // Same DELETE, run on the caller's command.
            new DbClass().ExecuteNoQuery(sb.ToString(),sqlCmd, dp);
            return true;
        }

        #endregion 
    }
}
