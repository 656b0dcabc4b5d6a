/*
 * Converts rows of the WCR_CompanyStaffPermission table to WCR_CompanyStaffPermission objects and
 * back, using parameterized SQL that DbClass executes. Reads use a fixed SELECT by ID_bigint and
 * copy the row's columns into a new object. Inserts and updates build their column lists at run
 * time from the "Column:SqlDbType" keys returned by the object's GetKeyValuePair, so only pairs in
 * that collection are written. Each read, write and delete method comes in two forms: one where
 * DbClass runs the statement itself, and one that passes a caller's SqlCommand through to DbClass.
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
    public class WCR_CompanyStaffPermissionCommDataLayer
    {
        /// <summary>
        /// Builds an entity from the reader's current row, so the caller must already have called
        /// Read. NULL columns become sentinel values instead of causing an error: Int64.MinValue
        /// for the bigint fields and DateTime.MinValue for the time. Callers therefore test against
        /// those values, not null. Columns are looked up by name, so the query must return all four
        /// of them.
        /// </summary>
        private WCR_CompanyStaffPermission PopulateWCR_CompanyStaffPermissionContentFromDataReader(DbDataReader reader)
        {
            WCR_CompanyStaffPermission myWCR_CompanyStaffPermission = new WCR_CompanyStaffPermission();
            myWCR_CompanyStaffPermission.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_CompanyStaffPermission.AccountUserID_bigint = reader["AccountUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["AccountUserID_bigint"]);
			myWCR_CompanyStaffPermission.PermissionBagID_bigint = reader["PermissionBagID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["PermissionBagID_bigint"]);
			myWCR_CompanyStaffPermission.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);


            return myWCR_CompanyStaffPermission;
        }
 
        /// <summary>
        /// A negative ID throws. Zero passes this check and runs the query, whereas Update and
        /// DeleteByID reject zero too. Only the first row is read. When no row matches, the using
        /// block disposes the reader and the method returns null.
        /// </summary>
        public WCR_CompanyStaffPermission GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp ={
                               DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                               };
            DbClass sd = new DbClass();
            using (DbDataReader reader = sd.ExecuteReader("SELECT * FROM WCR_CompanyStaffPermission WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CompanyStaffPermissionContentFromDataReader(reader);
                }
            }
            return null;
        }

        public WCR_CompanyStaffPermission GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Empties the shared command's parameter collection before this query, so parameters
            // left by an earlier statement on the same command are gone before @ID_bigint is
            // supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={
                               DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                               };
            DbClass sd = new DbClass();
            using (DbDataReader reader = sd.ExecuteReader("SELECT * FROM WCR_CompanyStaffPermission WHERE ID_bigint=@ID_bigint",
                                                     dp,
                                                     sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CompanyStaffPermissionContentFromDataReader(reader);
                }
            }
            return null;
        }
 
        public bool Update(WCR_CompanyStaffPermission myWCR_CompanyStaffPermission)
        {
            if (myWCR_CompanyStaffPermission==null || myWCR_CompanyStaffPermission.ID_bigint <= 0L )
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetUpdatePart(myWCR_CompanyStaffPermission, out dp, out sql);
            if (!r)
            {
                return false ;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, dp );
            return true;
        }
                
		/// <summary>
		/// Same checks and result as Update above, with the statement handed to DbClass along with
		/// the caller's SqlCommand.
		/// </summary>
		public bool Update(WCR_CompanyStaffPermission myWCR_CompanyStaffPermission, SqlCommand  sqlCmd)
        {
            if (myWCR_CompanyStaffPermission == null || myWCR_CompanyStaffPermission.ID_bigint <= 0L)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetUpdatePart(myWCR_CompanyStaffPermission, out dp, out sql);
            if (!r)
            {
                return false;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// Writes one row from the non-ID pairs that GetKeyValuePair reports and returns true. If
        /// there are no such pairs, it returns false and sends nothing. The ID column is never
        /// written here.
        /// </summary>
        public bool Insert(WCR_CompanyStaffPermission myWCR_CompanyStaffPermission)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CompanyStaffPermission, out dp, out sql);
            if (!r)
            {
                return false;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// The identity value is both returned and stored in indent. When GetInsertPart yields
        /// nothing, both are 0 and nothing runs, so 0 means no row was added.
        /// </summary>
        public long Insert(WCR_CompanyStaffPermission myWCR_CompanyStaffPermission, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CompanyStaffPermission, out dp, out sql);
            if (! r)
            {
                indent = 0L;
                return indent;
            }
            
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes the scalar result the
            // identity created by this INSERT. Convert.ToInt64 turns that numeric value into a
            // long.
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass sd = new DbClass();
            indent = Convert.ToInt64(sd.ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(WCR_CompanyStaffPermission myWCR_CompanyStaffPermission, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CompanyStaffPermission, out dp, out sql);
            if (!r)
            {
                return false;
            }
           
            DbClass sd = new DbClass();
            sd.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Same SCOPE_IDENTITY batch and the same 0-on-nothing rule as the other identity overload,
        /// but run through the caller's command.
        /// </summary>
        public long Insert(WCR_CompanyStaffPermission myWCR_CompanyStaffPermission, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            bool r = GetInsertPart(myWCR_CompanyStaffPermission, out dp, out sql);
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
    
        public bool GetInsertPart(ExtendedAttribute myWCR_CompanyStaffPermission, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlcolumns = string.Empty, sqlvalues = string.Empty;
            var cols = myWCR_CompanyStaffPermission.GetKeyValuePair();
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
            // Drops the comma each pass appended, so "A,B," becomes "A,B".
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
                sql = String.Format("INSERT INTO WCR_CompanyStaffPermission({0}) VALUES({1})", sqlcolumns, sqlvalues);
                return true;
            }
            return false;
        }
        
		public bool GetUpdatePart(ExtendedAttribute myWCR_CompanyStaffPermission, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection cols = myWCR_CompanyStaffPermission.GetKeyValuePair();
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
            // Cuts at the last comma to remove the trailing ", " of the final assignment. Example:
            // the keys "ID_bigint:BigInt" and "PermissionBagID_bigint:BigInt" give SET
            // PermissionBagID_bigint= @PermissionBagID_bigint WHERE ID_bigint=@ID_bigint with two
            // parameters.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("UPDATE WCR_CompanyStaffPermission SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
               
        /// <summary>
        /// Throws for zero or negative IDs. Otherwise it runs the DELETE and returns true even if
        /// no row had that ID, so the result does not show whether anything was removed.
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
            sd.ExecuteNoQuery("DELETE WCR_CompanyStaffPermission WHERE ID_bigint=@ID_bigint", dp);
            return true;
        
        }
        
        /// <summary>
        /// Same rule and result as DeleteByID(long), executed through the caller's SqlCommand.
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
            sd.ExecuteNoQuery("DELETE WCR_CompanyStaffPermission WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        
        }
    }			
}
