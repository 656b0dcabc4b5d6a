/*
 * Converts rows of the WCR_CourseWareAnLi table to WCR_CourseWareAnLi objects and back through
 * DbClass, always with SQL parameters. Lookups fetch one row by ID_bigint and copy its seven
 * columns into a fresh object. Inserts and updates take their columns and SqlDbType types from the
 * "Column:SqlDbType" keys of the object's GetKeyValuePair result, so the statement covers exactly
 * the pairs present there. Each query, write and delete method has a twin that hands a caller's
 * SqlCommand on to DbClass.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_CourseWareAnLiCommDataLayer
    {
        /// <summary>
        /// Reads the reader's current row by column name, so Read must already have returned true
        /// and the SELECT must include every column used here. NULLs turn into Int64.MinValue for
        /// IDs, string.Empty for the two nvarchar fields and DateTime.MinValue for the creation
        /// time. A stored empty string and a NULL therefore look the same afterwards.
        /// </summary>
        private WCR_CourseWareAnLi PopulateWCR_CourseWareAnLiContentFromDataReader(DbDataReader reader)
        {
            WCR_CourseWareAnLi myWCR_CourseWareAnLi = new WCR_CourseWareAnLi();
            myWCR_CourseWareAnLi.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_CourseWareAnLi.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty: reader["Name_nvarchar"].ToString();
			myWCR_CourseWareAnLi.SchoolCourseID_bigint = reader["SchoolCourseID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolCourseID_bigint"]);
			myWCR_CourseWareAnLi.HeadPictuer_nvarchar = reader["HeadPictuer_nvarchar"] == DBNull.Value ? string.Empty: reader["HeadPictuer_nvarchar"].ToString();
			myWCR_CourseWareAnLi.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_CourseWareAnLi.SchoolCourseTopicID_bigint = reader["SchoolCourseTopicID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolCourseTopicID_bigint"]);
			myWCR_CourseWareAnLi.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);


            return myWCR_CourseWareAnLi;
        }
 
        /// <summary>
        /// Only negative IDs throw; zero is queried like any other value. The first matching row is
        /// returned, and null is returned when there is none. The reader is closed by the using
        /// block on either path.
        /// </summary>
        public WCR_CourseWareAnLi GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp ={
                               DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                               };
            DbClass sd = new DbClass();
            using (DbDataReader reader = sd.ExecuteReader("SELECT * FROM WCR_CourseWareAnLi WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareAnLiContentFromDataReader(reader);
                }
            }
            return null;
        }

        public WCR_CourseWareAnLi GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears parameters that an earlier statement left on the shared command before this
            // query supplies its own @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={
                               DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                               };
            DbClass sd = new DbClass();
            using (DbDataReader reader = sd.ExecuteReader("SELECT * FROM WCR_CourseWareAnLi WHERE ID_bigint=@ID_bigint",
                                                     dp,
                                                     sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareAnLiContentFromDataReader(reader);
                }
            }
            return null;
        }
 
        /// <summary>
        /// Throws for a null object or an ID_bigint of zero or less. It returns false without any
        /// SQL when GetUpdatePart has nothing to set. Otherwise it runs the UPDATE and returns
        /// true, even if the WHERE clause matched no row. The WHERE value comes from the ID_bigint
        /// pair in the key collection.
        /// </summary>
        public bool Update(WCR_CourseWareAnLi myWCR_CourseWareAnLi)
        {
            if (myWCR_CourseWareAnLi==null || myWCR_CourseWareAnLi.ID_bigint <= 0L )
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetUpdatePart(myWCR_CourseWareAnLi, out dp, out sql);
            if (!r)
            {
                return false ;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, dp );
            return true;
        }
                
		/// <summary>
		/// Same rules and return values as Update above, executed with the caller's SqlCommand.
		/// </summary>
		public bool Update(WCR_CourseWareAnLi myWCR_CourseWareAnLi, SqlCommand  sqlCmd)
        {
            if (myWCR_CourseWareAnLi == null || myWCR_CourseWareAnLi.ID_bigint <= 0L)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetUpdatePart(myWCR_CourseWareAnLi, out dp, out sql);
            if (!r)
            {
                return false;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// Inserts every non-ID pair from the key collection and returns true. It returns false,
        /// sending no SQL, when the collection holds nothing but the ID or is empty.
        /// </summary>
        public bool Insert(WCR_CourseWareAnLi myWCR_CourseWareAnLi)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CourseWareAnLi, out dp, out sql);
            if (!r)
            {
                return false;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Returns the new identity and also places it in indent. Both are 0 when there were no
        /// columns to insert and nothing was executed.
        /// </summary>
        public long Insert(WCR_CourseWareAnLi myWCR_CourseWareAnLi, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CourseWareAnLi, out dp, out sql);
            if (! r)
            {
                indent = 0L;
                return indent;
            }
            
            // SCOPE_IDENTITY() runs in the same batch as the INSERT, so ExecuteScalar yields the
            // identity this INSERT produced. Convert.ToInt64 turns that numeric value into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass sd = new DbClass();
            indent = Convert.ToInt64(sd.ExecuteScalar(sql, dp));
            return indent;
        }
        /// <summary>
        /// Plain insert through the caller's SqlCommand; true or false as in Insert(entity).
        /// </summary>
        public bool Insert(WCR_CourseWareAnLi myWCR_CourseWareAnLi, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CourseWareAnLi, out dp, out sql);
            if (!r)
            {
                return false;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Identity-returning insert through the caller's command, with the same 0 result when
        /// nothing is inserted.
        /// </summary>
        public long Insert(WCR_CourseWareAnLi myWCR_CourseWareAnLi, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CourseWareAnLi, out dp, out sql);
            if (!r)
            {
                indent = 0L;
                return indent;
            }
            
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass sd = new DbClass();
            indent = Convert.ToInt64(sd.ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
    
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWareAnLi, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlcolumns = string.Empty, sqlvalues = string.Empty;
            var cols = myWCR_CourseWareAnLi.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (string c in cols)
            {
                var fields = c.ToString().Split(new char[] { ':' });
                if (fields[0].ToLower() != "id_bigint")
                {
                    SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), fields[1]);
                    parameters.Add(DbClass.AddSqlParameter("@" + fields[0], cols[c], t));
                    sqlcolumns += (fields[0] + ",");
                    sqlvalues += ("@" + fields[0] + ",");
                }
            }
            // Removes the comma that follows the last column and the last parameter name.
            sqlcolumns = sqlcolumns.TrimEnd(',');
            sqlvalues = sqlvalues.TrimEnd(',');
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("INSERT INTO WCR_CourseWareAnLi({0}) VALUES({1})", sqlcolumns, sqlvalues);
                return true;
            }
            return false;
        }
        
		public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWareAnLi, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection cols = myWCR_CourseWareAnLi.GetKeyValuePair();
            if (cols.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (string c in cols)
            {
                var fields = c.ToString().Split(new char[] { ':' });
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), fields[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + fields[0], cols[c], t));
                if (string.Compare(fields[0], "ID_bigint", true)!=0)
                {
                    sql += string.Format(" {0}={1}, ", fields[0] , " @" + fields[0] );
                }
            }
            // Each assignment was appended as " Col= @Col, ", so cutting at the last comma removes
            // the trailing separator. Example: the keys "ID_bigint:BigInt" and
            // "Name_nvarchar:NVarChar" give SET Name_nvarchar= @Name_nvarchar WHERE
            // ID_bigint=@ID_bigint with two parameters.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("UPDATE WCR_CourseWareAnLi SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
               
        /// <summary>
        /// Throws unless the ID is positive. It then deletes and returns true even if no row
        /// matched, so the result never signals that a row was missing.
        /// </summary>
        public  bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0L)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            
            SqlParameter[] dp ={
                               DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                              };
            DbClass sd=new DbClass ();
            sd.ExecuteNoQuery("DELETE WCR_CourseWareAnLi WHERE ID_bigint=@ID_bigint", dp);
            return true;
        
        }
        
        /// <summary>
        /// Same check and true result as DeleteByID(long), run through the caller's SqlCommand.
        /// </summary>
        public  bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0L)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            
            SqlParameter[] dp ={
                               DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                              };
            DbClass sd=new DbClass ();
            sd.ExecuteNoQuery("DELETE WCR_CourseWareAnLi WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        
        }
    }			
}
