/*
 * Reads, inserts, updates and deletes rows of the WCR_CourseWareMaterial table through DbClass.
 * Each public operation comes in two overloads: one lets DbClass supply the connection, and the
 * other runs on a caller-supplied SqlCommand so several statements can share it. Reads copy one
 * row onto a WCR_CourseWareMaterial and turn database NULLs into sentinel values. Writes never
 * list columns by hand. GetInsertPart and GetUpdatePart take the pairs from the entity's
 * GetKeyValuePair, where each key reads "column:SqlDbTypeName", and build both the SQL text and
 * one typed parameter per column. Insert and Update call these builders first and return false
 * without touching the database when nothing is left to write.
 */
using Dapper;
using Ixdarix.WebBase.Components;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{

  
    /// <summary>
    /// Holds no fields and its constructor does nothing, so a fresh instance can be created for
    /// each call.
    /// </summary>
    public  class WCR_CourseWareMaterialCommDataLayer
    {
        #region Ctor/Dtor
        public WCR_CourseWareMaterialCommDataLayer()
        {
        }
        #endregion


        #region Data Access Layer
        /// <summary>
        /// Copies the row the reader currently stands on into a new entity, so the caller must
        /// already have called Read() and got true. NULL columns become sentinels instead of null:
        /// long.MinValue for the bigint columns, string.Empty for text and DateTime.MinValue for
        /// CreateTime_datetime. Callers therefore test for those values. Columns are read by name,
        /// so the query must return every column used here.
        /// </summary>
        private WCR_CourseWareMaterial PopulateWCR_CourseWareMaterialContentFromDataReader(DbDataReader reader)
        {

            WCR_CourseWareMaterial myWCR_CourseWareMaterial = new WCR_CourseWareMaterial();

              myWCR_CourseWareMaterial.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
              myWCR_CourseWareMaterial.CompanyID_bigint = reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
              myWCR_CourseWareMaterial.SchoolID_bigint = reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
              myWCR_CourseWareMaterial.FlieName_nvarchar = reader["FlieName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["FlieName_nvarchar"].ToString();
              myWCR_CourseWareMaterial.FileType_nvarchar = reader["FileType_nvarchar"] == System.DBNull.Value ? string.Empty : reader["FileType_nvarchar"].ToString();
              myWCR_CourseWareMaterial.FileUrl_nvarchar = reader["FileUrl_nvarchar"] == System.DBNull.Value ? string.Empty : reader["FileUrl_nvarchar"].ToString();
              myWCR_CourseWareMaterial.CreateTime_datetime = reader["CreateTime_datetime"] == System.DBNull.Value ? System.DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]) ;
              myWCR_CourseWareMaterial.CreateUserID_bigint = reader["CreateUserID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CreateUserID_bigint"]);
              myWCR_CourseWareMaterial.CreateName_nvarchar = reader["CreateName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CreateName_nvarchar"].ToString();
            
            return myWCR_CourseWareMaterial;

        }

        /// <summary>
        /// Returns the entity for the first matching row, or null when none matches. Negative ids
        /// throw IxdarixException, while zero passes the check and is queried like any other id.
        /// The using block disposes the reader even on the early return from inside it.
        /// </summary>
        public WCR_CourseWareMaterial GetById(  long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                 throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }

            
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)   
            };
            // Build the query text
            string queryText = "SELECT * FROM WCR_CourseWareMaterial WHERE ID_bigint=@ID_bigint";

            using (DbDataReader rdrContent = new DbClass().ExecuteReader(queryText, parms))
            {
                if (rdrContent.Read())
                {
                    return PopulateWCR_CourseWareMaterialContentFromDataReader(rdrContent);
                }

            }
            return null;
        }
        /// <summary>
        /// Same lookup as GetById(long), but run on the caller's SqlCommand so it executes
        /// alongside the caller's other statements on that command.
        /// </summary>
        public WCR_CourseWareMaterial GetById( long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Drops parameters left on the shared command by an earlier statement before this
            // statement's @ID_bigint is attached.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)              
            };
            // Build the query text
            string queryText = "SELECT * FROM WCR_CourseWareMaterial WHERE ID_bigint=@ID_bigint";

            using (DbDataReader rdrContent = new DbClass().ExecuteReader(queryText, parms, sqlCmd))
            {
                if (rdrContent.Read())
                {
                    return PopulateWCR_CourseWareMaterialContentFromDataReader(rdrContent);
                }

            }
            return null;

        }
        /// <summary>
        /// Writes the entity's pairs back to the row with the same ID_bigint. A null entity or an
        /// id of zero or less throws before any SQL is built. False means GetUpdatePart found
        /// nothing to set and no statement ran. True means the UPDATE was issued, since the
        /// affected row count is not checked.
        /// </summary>
        public bool Update(WCR_CourseWareMaterial myWCR_CourseWareMaterial)
        {

            if (myWCR_CourseWareMaterial == null || myWCR_CourseWareMaterial.ID_bigint <= (int)0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;



            if (!GetUpdatePart(myWCR_CourseWareMaterial, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;


        }
        /// <summary>
        /// Same as Update(entity), with the statement run on the caller's SqlCommand.
        /// </summary>
        public bool Update(WCR_CourseWareMaterial myWCR_CourseWareMaterial, SqlCommand sqlCmd)
        {

            if (myWCR_CourseWareMaterial == null || myWCR_CourseWareMaterial.ID_bigint <= (int)0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            
            if (!GetUpdatePart(myWCR_CourseWareMaterial, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;


        }
        /// <summary>
        /// Adds one row built from the entity's pairs. ID_bigint is never part of the column list,
        /// and the SCOPE_IDENTITY overloads below read the generated value back. Returns false,
        /// running nothing, when no other column was supplied.
        /// </summary>
        public bool Insert(WCR_CourseWareMaterial myWCR_CourseWareMaterial)
        {

            string sql = null;
            SqlParameter[] dp = null;



            if (!GetInsertPart(myWCR_CourseWareMaterial, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() to the INSERT so that one batch both adds the row and
        /// returns the identity generated in that scope. The identity is written to indent and also
        /// returned. When there is nothing to insert, both are 0.
        /// </summary>
        public long Insert(WCR_CourseWareMaterial myWCR_CourseWareMaterial, out long  indent)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_CourseWareMaterial, out dp, out sql))
            {
               indent = 0;
               return indent;
   
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // SCOPE_IDENTITY() comes back as a decimal, hence the conversion to Int64.
            indent = Convert.ToInt64( new DbClass().ExecuteScalar(sql, dp)) ;
            return indent;

        }
        public bool Insert(WCR_CourseWareMaterial myWCR_CourseWareMaterial, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;



            if (!GetInsertPart(myWCR_CourseWareMaterial, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// Identity-returning insert run on the caller's SqlCommand, with the same 0 result when
        /// nothing is inserted.
        /// </summary>
        public long Insert(WCR_CourseWareMaterial myWCR_CourseWareMaterial, out long indent, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_CourseWareMaterial, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;

        }
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWareMaterial, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strCol = string.Empty;
            string strVal = string.Empty;
            NameValueCollection nvc = myWCR_CourseWareMaterial.GetKeyValuePair();
            List<SqlParameter> parms = new List<SqlParameter>();
            var kvpEnum = nvc.GetEnumerator();
            while (kvpEnum.MoveNext())
            {
                string keyValue = kvpEnum.Current.ToString();
                string[] word = keyValue.Split(':');
                // The lower-cased column part is compared with the lower-case name, so the id key
                // is skipped whatever its casing.
                if (word[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse here is case-sensitive and throws ArgumentException for a type part
                // that is not a SqlDbType name. A key with no ':' makes word[1] throw
                // IndexOutOfRangeException.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), word[1]);
                // The value is looked up by the full key, type suffix included, since that is how
                // the collection stores it.
                parms.Add(DbClass.AddSqlParameter("@" + word[0], nvc[keyValue], type));
                strCol += word[0] + ",";
                strVal += "@" + word[0] + ",";
            }
            // The trailing comma is removed here.
            strCol = strCol.TrimEnd(',');
            strVal = strVal.TrimEnd(','); 
            if (parms.Count > (int) 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Column names go into the text exactly as they appear in the keys, while values
                // travel only through the parameters.
                sql = string.Format("INSERT INTO WCR_CourseWareMaterial({0}) VALUES({1})", strCol, strVal);

                return true;
            }
           
                return false;

        }
        public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWareMaterial, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_CourseWareMaterial.GetKeyValuePair();
            if (nvc.Count <= 1)
            {
                return false;
            }
            

            //格式化更新字段

            List<SqlParameter> parms = new List<SqlParameter>();
            var kvpEnum = nvc.GetEnumerator();
            while (kvpEnum.MoveNext())
            {
                string keyValue = kvpEnum.Current.ToString();
                string[] word = keyValue.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), word[1]);
                // The parameter is added before the id test. The id key therefore supplies
                // @ID_bigint for the WHERE clause while staying out of the SET list. This is the
                // only place @ID_bigint is created, so the pairs must include the id.
                parms.Add(DbClass.AddSqlParameter("@" + word[0], nvc[keyValue], type));
                if (string.Compare(word[0], "ID_bigint", true) == (int)0)
                {
                    continue;
                }
                // For FlieName_nvarchar:NVarChar and FileType_nvarchar:NVarChar this accumulates "
                // FlieName_nvarchar= @FlieName_nvarchar,  FileType_nvarchar= @FileType_nvarchar,
                // ".
                sql += string.Format(" {0}={1}, ", word[0], " @" + word[0]);
            }
            // Cutting at the last comma removes the trailing ", ". If no SET entry was added,
            // LastIndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parms.Count > (int)0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("UPDATE WCR_CourseWareMaterial SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }

            return false;

        }
        /// <summary>
        /// Deletes the row with that id. Zero or negative ids throw IxdarixException. The row count
        /// is ignored, so true comes back even when no row matched.
        /// </summary>
        public bool DeleteByID( long ID_bigint)
        {
            if (ID_bigint <= (int)0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)             
            };
            // T-SQL accepts DELETE followed directly by the table name, without FROM.
            new DbClass().ExecuteNoQuery("DELETE WCR_CourseWareMaterial WHERE ID_bigint=@ID_bigint", parms);
            return true;

        }
        /// <summary>
        /// Same delete run on the caller's SqlCommand, with the same id check.
        /// </summary>
        public bool DeleteByID(  long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= (int)0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)              
            };
            new DbClass().ExecuteNoQuery("DELETE WCR_CourseWareMaterial WHERE ID_bigint=@ID_bigint", sqlCmd,parms);
            return true;

        }
        #endregion
    }


}
