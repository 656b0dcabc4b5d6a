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
    /// Data access for WB_TeacherUserRelationship rows. Each operation has two forms: one that runs
    /// on its own, and one that runs on a SqlCommand the caller passes in, so that several
    /// statements can share that command and any transaction set on it.
    /// </summary>
    public class WB_TeacherUserRelationshipCommDataLayer
    {   
                /// <summary>
        /// Default constructor.
        /// </summary>
        public WB_TeacherUserRelationshipCommDataLayer()
        { }
    
        #region "PopulateWB_TeacherUserRelationshipContentFromDataReader"
    
            /// <summary>
            /// The function returns a WB_TeacherUserRelationship object filled with the data taken from the input DataReader.
            /// </summary>
            /// <param name="reader">A DbDataReader object that indicates the input DataReader used to build the object.</param>
            private WB_TeacherUserRelationship PopulateWB_TeacherUserRelationshipContentFromDataReader(DbDataReader reader)
                {
                    WB_TeacherUserRelationship myWB_TeacherUserRelationship = new WB_TeacherUserRelationship();
    
                                        myWB_TeacherUserRelationship.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
                                        myWB_TeacherUserRelationship.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
                                        myWB_TeacherUserRelationship.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();
                                        myWB_TeacherUserRelationship.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
                                        myWB_TeacherUserRelationship.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
                                        myWB_TeacherUserRelationship.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
                                        myWB_TeacherUserRelationship.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
                                        myWB_TeacherUserRelationship.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
                                        myWB_TeacherUserRelationship.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
                                        
                    return myWB_TeacherUserRelationship;
                }
    
            #endregion
    
            #region "GetWB_TeacherUserRelationship"
            /// <summary>
            /// GetWB_TeacherUserRelationship.
            /// </summary>
            /// <param name="ID_bigint"></param>
            public WB_TeacherUserRelationship GetById(long ID_bigint)
            {
                // Zero passes this check, unlike Update and DeleteByID, which require an id
                // greater than zero.
                if (ID_bigint < 0)
                    throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
    
                #region "cmdSql"
                string sql = "SELECT * FROM WB_TeacherUserRelationship WHERE ID_bigint=@ID_bigint";
                #endregion
    
                SqlParameter[] dp ={ 
                                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,System.Data.SqlDbType.BigInt)
                                   };
    
                // Only the first row is read, and null is returned when no row matches the id.
                using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp))
                {
                    if (reader.Read())
                    {
                        return PopulateWB_TeacherUserRelationshipContentFromDataReader(reader);
                    }                   
                }
                return null;
            }
            /// <summary>
            /// GetWB_TeacherUserRelationship.
            /// </summary>
            /// <param name="ID_bigint"></param>
            /// <param name="sqlCmd"></param>
            public WB_TeacherUserRelationship GetById(long ID_bigint, SqlCommand sqlCmd)
            {
                if (ID_bigint < 0)
                    throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
    
                #region "cmdSql"
                string sql = "SELECT * FROM WB_TeacherUserRelationship WHERE ID_bigint=@ID_bigint";
                #endregion
    
                // The shared command may still hold parameters from an earlier call, so it is
                // cleared before this query adds its own @ID_bigint.
                sqlCmd.Parameters.Clear();
    
                SqlParameter[] dp ={ 
                                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,System.Data.SqlDbType.BigInt)
                                   };
    
                using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp,sqlCmd))
                {
                    if (reader.Read())
                    {
                        return PopulateWB_TeacherUserRelationshipContentFromDataReader(reader);
                    }                  
                }
                return null;
            }
            #endregion
    
            #region "UpdateWB_TeacherUserRelationship"
            /// <summary>
            /// Updates WB_TeacherUserRelationship object.
            /// </summary
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <example><code>
            /// To update the WB_TeacherUserRelationship object set the value then invoke the method.
            /// </code></example>
            public bool Update(WB_TeacherUserRelationship myWB_TeacherUserRelationship)
            {
                // The id must be positive because the generated statement finds its row through
                // WHERE ID_bigint=@ID_bigint.
                if (myWB_TeacherUserRelationship == null || myWB_TeacherUserRelationship.ID_bigint <= 0)
                {
                    throw new IxdarixException("正在更新一个无效的Id！");
                }
                string sql = null;
                SqlParameter[] dp = null;
    
                // A false result means the entity gave no column besides the id, so no statement
                // is run.
                if (GetUpdatePart(myWB_TeacherUserRelationship, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, dp);
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Updates WB_TeacherUserRelationship object.
            /// </summary
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <param name="sqlCmd"></param>
            /// <example><code>
            /// To update the WB_TeacherUserRelationship object set the value then invoke the method.
            /// </code></example>
            public bool Update(WB_TeacherUserRelationship myWB_TeacherUserRelationship, SqlCommand sqlCmd)
            {
                if (myWB_TeacherUserRelationship == null || myWB_TeacherUserRelationship.ID_bigint <= 0)
                {
                    throw new IxdarixException("正在更新一个无效的Id！");
                }
                string sql = null;
                SqlParameter[] dp = null;
    
                if (GetUpdatePart(myWB_TeacherUserRelationship, out dp, out sql))
                {
                    // This runs on the caller's command, so it commits or rolls back with whatever
                    // transaction that command carries.
                    new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                    return true;
                }
                return false;
            }
            #endregion
    
            #region "InsertWB_TeacherUserRelationship"
            /// <summary>
            /// Insert the WB_TeacherUserRelationship object.
            /// </summary>
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <example><code>
            /// To insert the WB_TeacherUserRelationship object set the value then invoke the method.
            /// </code></example>
            public bool Insert(WB_TeacherUserRelationship myWB_TeacherUserRelationship)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (GetInsertPart(myWB_TeacherUserRelationship, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, dp);
                    return true;
                }
                return false; 
            }
            /// <summary>
            /// Insert the WB_TeacherUserRelationship object.
            /// </summary>
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <param name="indent"></param>
            /// <example><code>
            /// To insert the WB_TeacherUserRelationship object set the value then invoke the method.
            /// </code></example>
            public long Insert(WB_TeacherUserRelationship myWB_TeacherUserRelationship, out long indent)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (!GetInsertPart(myWB_TeacherUserRelationship, out dp, out sql))
                {
                    indent = 0;
                    return indent;
                }
                // SCOPE_IDENTITY() is added to the same batch so it returns the identity produced
                // by this INSERT in this scope. Identities from triggers or other sessions do not
                // affect it.
                sql = sql + " SELECT SCOPE_IDENTITY()";
                // SCOPE_IDENTITY() yields a numeric value, so it is converted to long. That value
                // is both written to indent and returned.
                indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
                return indent;

            }
            /// <summary>
            /// Insert the WB_TeacherUserRelationship object.
            /// </summary>
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <param name="sqlCmd"></param>
            /// <example><code>
            /// To insert the WB_TeacherUserRelationship object set the value then invoke the method.
            /// </code></example>
            public bool Insert(WB_TeacherUserRelationship myWB_TeacherUserRelationship, SqlCommand sqlCmd)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (GetInsertPart(myWB_TeacherUserRelationship, out dp, out sql))
                {
                    new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                    return true;
                }
                return false; 
            }
            /// <summary>
            /// Insert the WB_TeacherUserRelationship object.
            /// </summary>
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <param name="indent"></param>
            /// <param name="sqlCmd"></param>
            /// <example><code>
            /// To insert the WB_TeacherUserRelationship object set the value then invoke the method.
            /// </code></example>
            public long Insert(WB_TeacherUserRelationship myWB_TeacherUserRelationship,out long indent, SqlCommand sqlCmd)
            {
                string sql = null;
                SqlParameter[] dp = null;
    
                if (!GetInsertPart(myWB_TeacherUserRelationship, out dp, out sql))
                {
                  indent=0;
                  return indent;
                }
                // The identity is read in the same batch as the INSERT on the caller's command. A
                // separate query would lose the scope.
                sql = sql + " SELECT SCOPE_IDENTITY()";
                indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp,sqlCmd));
                return indent;
            }
            #endregion
    
            #region "GetWB_TeacherUserRelationshipInsertPart"
            /// <summary>
            /// GetWB_TeacherUserRelationshipInsertPart.
            /// </summary>
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <param name="dp">A SqlParameter[] object that indicates the object used to update the data.</param>
            /// <param name="sql">A string object that indicates the object used to update the data.</param>
            public bool GetInsertPart(ExtendedAttribute myWB_TeacherUserRelationship, out SqlParameter[] dp, out string sql)
            {
                dp = null;
                sql = string.Empty;
                string sqlFiledPart = string.Empty, sqlValuePart = string.Empty;
                sql = string.Empty;
                #region "Get Insert Part"
                NameValueCollection nvc = myWB_TeacherUserRelationship.GetKeyValuePair();
                List<SqlParameter> dParaList = new List<SqlParameter>();                
    
                IEnumerator ienum = nvc.GetEnumerator();
                while (ienum.MoveNext())
                {
                    string itemkey = ienum.Current.ToString();
                    string[] pair = itemkey.Split(':');
                    // The id column is left out, so the database supplies its value. The
                    // comparison ignores case.
                    if (pair[0].ToLower() != "id_bigint")
                    {
                        // Enum.Parse here is case-sensitive. It throws ArgumentException when the
                        // type part of a key is not a SqlDbType name.
                        SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
                        dParaList.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[itemkey], myType));
                        // The column list and the value list are appended in the same order, so
                        // each column lines up with its parameter.
                        sqlFiledPart = sqlFiledPart + pair[0] + ",";
                        sqlValuePart = sqlValuePart + "@" + pair[0] + ",";
                    }
                }
                
                // Drops the trailing comma. For example, "UserID_bigint,TeacherID_bigint," becomes
                // "UserID_bigint,TeacherID_bigint".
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
    
                    sql = string.Format("INSERT INTO WB_TeacherUserRelationship({0}) VALUES({1})", sqlFiledPart, sqlValuePart);
                    return true;
                }
                // A false result means no column besides the id was found. The out values are then
                // dp = null and sql = empty.
                return false;				
            }
            #endregion
    
            #region "Get the WB_TeacherUserRelationshipUpdatePart"
            /// <summary>
            /// Gets the WB_TeacherUserRelationshipUpdatePart.
            /// </summary>
            /// <param name="myWB_TeacherUserRelationship">A WB_TeacherUserRelationship object that indicates the object used to update the data.</param>
            /// <param name="dp">A SqlParameter[] object that indicates the object used to update the data.</param>
            /// <param name="sql">A string object that indicates the object used to update the data.</param>
            public bool GetUpdatePart(ExtendedAttribute myWB_TeacherUserRelationship, out SqlParameter[] dp, out string sql)
            {
                dp = null;
                sql = string.Empty;
                #region "Get Update Part"
                NameValueCollection nvc = myWB_TeacherUserRelationship.GetKeyValuePair();
                // One pair or fewer means at most the id, so there is nothing to set.
                if (nvc.Count <= 1)
                    return false;
                List<SqlParameter> dParaList = new List<SqlParameter>();                
    
                IEnumerator ienum = nvc.GetEnumerator();
                    while (ienum.MoveNext())
                    {
                        string itemkey = ienum.Current.ToString();
                        string[] pair = itemkey.Split(':');
                        SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
                        // The id parameter is added here too, because the WHERE clause at the end
                        // refers to @ID_bigint.
                        dParaList.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[itemkey], myType));
                        if (string.Compare(pair[0], "ID_bigint", true) != 0)
                        {                         
                            sql = sql + string.Format(" {0}={1}, ", pair[0], " @" + pair[0]);
                        }
                    }
                    // Cuts the SET list at its last comma. For example, " A= @A,  B= @B, " becomes
                    // " A= @A,  B= @B".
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
                    sql = string.Format("UPDATE WB_TeacherUserRelationship SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
                string sql = "DELETE WB_TeacherUserRelationship WHERE ID_bigint=@ID_bigint";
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
                // Same rule as the form without a command. The statement runs on the caller's
                // command and its transaction.
                if (!(ID_bigint > 0))
                {
                    throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
                }
    
                #region "cmdSql"
                string sql = "DELETE WB_TeacherUserRelationship WHERE ID_bigint=@ID_bigint";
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
