using System.Collections.Specialized;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Data access for WB_TopicList rows. It has the same operations as the teacher/user
    /// relationship layer, each with a form that runs on its own and a form that runs on a
    /// SqlCommand the caller passes in.
    /// </summary>
    public class WB_TopicListCommDataLayer
    {   
                /// <summary>
        /// Default constructor.
        /// </summary>
        public WB_TopicListCommDataLayer()
        { }
    
        #region "PopulateWB_TopicListContentFromDataReader"
    
            /// <summary>
            /// The function returns a WB_TopicList object filled with the data taken from the input DataReader.
            /// </summary>
            /// <param name="reader">A DbDataReader object that indicates the input DataReader used to build the object.</param>
            private WB_TopicList PopulateWB_TopicListContentFromDataReader(DbDataReader reader)
                {
                    WB_TopicList myWB_TopicList = new WB_TopicList();
    
                                        myWB_TopicList.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
                                        myWB_TopicList.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
                                        myWB_TopicList.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();
                                        myWB_TopicList.UserTitle_nvarchar = reader["UserTitle_nvarchar"] == DBNull.Value ? string.Empty : reader["UserTitle_nvarchar"].ToString();
                                        myWB_TopicList.UserImg_nvarchar = reader["UserImg_nvarchar"] == DBNull.Value ? string.Empty : reader["UserImg_nvarchar"].ToString();
                                        myWB_TopicList.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
                                        myWB_TopicList.Introduction_nvarchar = reader["Introduction_nvarchar"] == DBNull.Value ? string.Empty : reader["Introduction_nvarchar"].ToString();
                                        myWB_TopicList.Content_nvarchar = reader["Content_nvarchar"] == DBNull.Value ? string.Empty : reader["Content_nvarchar"].ToString();
                                        myWB_TopicList.TypeName_nvarchar = reader["TypeName_nvarchar"] == DBNull.Value ? string.Empty : reader["TypeName_nvarchar"].ToString();
                                        // A NULL Type_int reads as int.MinValue. Zero is therefore
                                        // still a real stored value.
                                        myWB_TopicList.Type_int = reader["Type_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Type_int"]);
                                        myWB_TopicList.MainImageUrl_nvarchar = reader["MainImageUrl_nvarchar"] == DBNull.Value ? string.Empty : reader["MainImageUrl_nvarchar"].ToString();
                                        // A NULL ReadCount_int reads as int.MinValue, not 0.
                                        // Arithmetic on this value has to check for it first.
                                        myWB_TopicList.ReadCount_int = reader["ReadCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ReadCount_int"]);
                                        myWB_TopicList.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
                                        // IsPublish_bit is the only column read without a DBNull
                                        // check. A NULL here is not mapped to a default as the
                                        // other columns are.
                                        myWB_TopicList.IsPublish_bit = Convert.ToBoolean(reader["IsPublish_bit"]);
                                        myWB_TopicList.VideoLink_nvarchar = reader["VideoLink_nvarchar"] == DBNull.Value ? string.Empty : reader["VideoLink_nvarchar"].ToString();
                                        myWB_TopicList.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
                                        
                    return myWB_TopicList;
                }
    
            #endregion
    
            #region "GetWB_TopicList"
            /// <summary>
            /// GetWB_TopicList.
            /// </summary>
            /// <param name="ID_bigint"></param>
            public WB_TopicList GetById(long ID_bigint)
            {
                // Zero passes this check, while Update and DeleteByID require an id greater than
                // zero.
                if (ID_bigint < 0)
                    throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
    
                #region "cmdSql"
                string sql = "SELECT * FROM WB_TopicList WHERE ID_bigint=@ID_bigint";
                #endregion
    
                SqlParameter[] dp ={ 
                                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,System.Data.SqlDbType.BigInt)
                                   };
    
                // Only the first row is used, and null is returned when no row matches.
                using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp))
                {
                    if (reader.Read())
                    {
                        return PopulateWB_TopicListContentFromDataReader(reader);
                    }                   
                }
                return null;
            }
            /// <summary>
            /// GetWB_TopicList.
            /// </summary>
            /// <param name="ID_bigint"></param>
            /// <param name="sqlCmd"></param>
            public WB_TopicList GetById(long ID_bigint, SqlCommand sqlCmd)
            {
                if (ID_bigint < 0)
                    throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
    
                #region "cmdSql"
                string sql = "SELECT * FROM WB_TopicList WHERE ID_bigint=@ID_bigint";
                #endregion
    
                // Clears parameters left on the shared command by earlier statements before this
                // query adds @ID_bigint.
                sqlCmd.Parameters.Clear();
    
                SqlParameter[] dp ={ 
                                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,System.Data.SqlDbType.BigInt)
                                   };
    
                using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp,sqlCmd))
                {
                    if (reader.Read())
                    {
                        return PopulateWB_TopicListContentFromDataReader(reader);
                    }                  
                }
                return null;
            }
            #endregion
    
            #region "UpdateWB_TopicList"
            /// <summary>
            /// Updates WB_TopicList object.
            /// </summary
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <example><code>
            /// To update the WB_TopicList object set the value then invoke the method.
            /// </code></example>
            public bool Update(WB_TopicList myWB_TopicList)
            {
                // The id must be positive because the generated UPDATE finds its row through
                // @ID_bigint.
                if (myWB_TopicList == null || myWB_TopicList.ID_bigint <= 0)
                {
                    throw new IxdarixException("正在更新一个无效的Id！");
                }
                string sql = null;
                SqlParameter[] dp = null;
    
                // A false result means only the id was given, so no statement is run.
                if (GetUpdatePart(myWB_TopicList, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, dp);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Updates WB_TopicList object.
            /// </summary
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <param name="sqlCmd"></param>
            /// <example><code>
            /// To update the WB_TopicList object set the value then invoke the method.
            /// </code></example>
            public bool Update(WB_TopicList myWB_TopicList, SqlCommand sqlCmd)
            {
                if (myWB_TopicList == null || myWB_TopicList.ID_bigint <= 0)
                {
                    throw new IxdarixException("正在更新一个无效的Id！");
                }
                string sql = null;
                SqlParameter[] dp = null;
    
                if (GetUpdatePart(myWB_TopicList, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                    return true;
                }
                return false;
            }
            #endregion
    
            #region "InsertWB_TopicList"
            /// <summary>
            /// Insert the WB_TopicList object.
            /// </summary>
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <example><code>
            /// To insert the WB_TopicList object set the value then invoke the method.
            /// </code></example>
            public bool Insert(WB_TopicList myWB_TopicList)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (GetInsertPart(myWB_TopicList, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, dp);
                    return true;
                }
                return false; 
            }
            /// <summary>
            /// Insert the WB_TopicList object.
            /// </summary>
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <param name="indent"></param>
            /// <example><code>
            /// To insert the WB_TopicList object set the value then invoke the method.
            /// </code></example>
            public long Insert(WB_TopicList myWB_TopicList, out long indent)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (!GetInsertPart(myWB_TopicList, out dp, out sql))
                {
                    indent = 0;
                    return indent;
                }
                // SCOPE_IDENTITY() in the same batch returns the identity from this INSERT only.
                // Identities from triggers or other sessions are not picked up.
                sql = sql + " SELECT SCOPE_IDENTITY()";
                // The numeric identity is converted to long and is both written to indent and
                // returned.
                indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
                return indent;

            }
            /// <summary>
            /// Insert the WB_TopicList object.
            /// </summary>
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <param name="sqlCmd"></param>
            /// <example><code>
            /// To insert the WB_TopicList object set the value then invoke the method.
            /// </code></example>
            public bool Insert(WB_TopicList myWB_TopicList, SqlCommand sqlCmd)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (GetInsertPart(myWB_TopicList, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                    return true;
                }
                return false; 
            }
            /// <summary>
            /// Insert the WB_TopicList object.
            /// </summary>
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <param name="indent"></param>
            /// <param name="sqlCmd"></param>
            /// <example><code>
            /// To insert the WB_TopicList object set the value then invoke the method.
            /// </code></example>
            public long Insert(WB_TopicList myWB_TopicList,out long indent, SqlCommand sqlCmd)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (!GetInsertPart(myWB_TopicList, out dp, out sql))
                {
                  indent=0;
                  return indent;
                }
                // The identity is read in the same batch on the caller's command, which keeps it
                // within the INSERT's scope.
                sql = sql + " SELECT SCOPE_IDENTITY()";
                indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp,sqlCmd));
                return indent;
            }
            #endregion
    
            #region "GetWB_TopicListInsertPart"
            /// <summary>
            /// GetWB_TopicListInsertPart.
            /// </summary>
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <param name="dp">A SqlParameter[] object that indicates the object used to update the data.</param>
            /// <param name="sql">A string object that indicates the object used to update the data.</param>
            public bool GetInsertPart(ExtendedAttribute myWB_TopicList, out SqlParameter[] dp, out string sql)
            {
                dp = null;
                sql = string.Empty;
                string sqlFiledPart = string.Empty, sqlValuePart = string.Empty;
                sql = string.Empty;
                #region "Get Insert Part"
                NameValueCollection nvc = myWB_TopicList.GetKeyValuePair();
                List<SqlParameter> dParaList = new List<SqlParameter>();                
    
                IEnumerator ienum = nvc.GetEnumerator();
                while (ienum.MoveNext())
                {
                    string itemkey = ienum.Current.ToString();
                    string[] pair = itemkey.Split(':');
                    // The id column is skipped, so the database assigns its value. The match
                    // ignores case.
                    if (pair[0].ToLower() != "id_bigint")
                    {
                        // Enum.Parse is case-sensitive and throws ArgumentException for a type
                        // name that is not a SqlDbType member.
                        SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
                        dParaList.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[itemkey], myType));
                        // Columns and parameters are appended in step, which keeps the VALUES list
                        // aligned with the column list.
                        sqlFiledPart = sqlFiledPart + pair[0] + ",";
                        sqlValuePart = sqlValuePart + "@" + pair[0] + ",";
                    }
                }
                
                // Trims the trailing comma. For example, "Title_nvarchar,Type_int," becomes
                // "Title_nvarchar,Type_int".
                sqlFiledPart = sqlFiledPart.TrimEnd(',');
                sqlValuePart = sqlValuePart.TrimEnd(',');
                #endregion
    
                if (dParaList.Count > 0)
                {
                    dp = new SqlParameter[dParaList.Count];
                    dParaList.CopyTo(dp);
    
                    if (sql.EndsWith(","))
                    {
                        sql = sql.Substring(0, sql.Length - 1);
                    }
    
                    sql = string.Format("INSERT INTO WB_TopicList({0}) VALUES({1})", sqlFiledPart, sqlValuePart);
                    return true;
                }
                // A false result leaves dp null and sql empty.
                return false;				
            }
            #endregion
    
            #region "Get the WB_TopicListUpdatePart"
            /// <summary>
            /// Gets the WB_TopicListUpdatePart.
            /// </summary>
            /// <param name="myWB_TopicList">A WB_TopicList object that indicates the object used to update the data.</param>
            /// <param name="dp">A SqlParameter[] object that indicates the object used to update the data.</param>
            /// <param name="sql">A string object that indicates the object used to update the data.</param>
            public bool GetUpdatePart(ExtendedAttribute myWB_TopicList, out SqlParameter[] dp, out string sql)
            {
                dp = null;
                sql = string.Empty;
                #region "Get Update Part"
                NameValueCollection nvc = myWB_TopicList.GetKeyValuePair();
                // A count of one or fewer means at most the id, so there is nothing to update.
                if (nvc.Count <= 1)
                    return false;
                List<SqlParameter> dParaList = new List<SqlParameter>();                
    
                IEnumerator ienum = nvc.GetEnumerator();
                    while (ienum.MoveNext())
                    {
                        string itemkey = ienum.Current.ToString();
                        string[] pair = itemkey.Split(':');
                        SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
                        // The id parameter is still added, because the WHERE clause binds
                        // @ID_bigint.
                        dParaList.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[itemkey], myType));
                        if (string.Compare(pair[0], "ID_bigint", true) != 0)
                        {                         
                            sql = sql + string.Format(" {0}={1}, ", pair[0], " @" + pair[0]);
                        }
                    }
                    // Cuts at the last comma. For example, " Title_nvarchar= @Title_nvarchar, "
                    // becomes " Title_nvarchar= @Title_nvarchar".
                    sql = sql.Substring(0, sql.LastIndexOf(","));
                #endregion
    
                if (dParaList.Count > 0)
                {
                    dp = new SqlParameter[dParaList.Count];
                    dParaList.CopyTo(dp);
    
                    if (sql.EndsWith(","))
                    {
                        sql = sql.Substring(0, sql.Length - 1);
                    }
                    sql = string.Format("UPDATE WB_TopicList SET {0} WHERE ID_bigint=@ID_bigint", sql);
                    return true;
                }
                return false;
            }
            #endregion
    
            #region "DeleteByID"
            /// <summary>
            /// Deletes by ID.
            /// </summary>
            /// <param name="ID_bigint"></param>
            public bool DeleteByID(long ID_bigint)
            {
                if (!(ID_bigint > 0))
                {
                    throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
                }
    
                #region "cmdSql"
                string sql = "DELETE WB_TopicList WHERE ID_bigint=@ID_bigint";
                #endregion
    
                SqlParameter[] dp ={ 
                                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,System.Data.SqlDbType.BigInt)
                                   };
    
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            /// <summary>
            /// Deletes by ID.
            /// </summary>
            /// <param name="ID_bigint"></param>
            /// <param name="sqlCmd"></param>
            public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
            {
                // Same rule as the form without a command. The delete runs on the caller's command
                // and its transaction.
                if (!(ID_bigint > 0))
                {
                    throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
                }
    
                #region "cmdSql"
                string sql = "DELETE WB_TopicList WHERE ID_bigint=@ID_bigint";
                #endregion
    
                SqlParameter[] dp ={ 
                                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,System.Data.SqlDbType.BigInt)
                                   };
    
                new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
                return true;
            }
            #endregion

	}
}
