/*
 * Provides parameterized SQL Server access to the WCR_StudentPracticeRecord table through DbClass.
 * Rows read by id are mapped into WCR_StudentPracticeRecord objects, with sentinel values standing
 * in for NULL columns. Writes derive their column lists at run time from the entity's
 * GetKeyValuePair collection, where each key carries the column name and its SqlDbType after a
 * colon. GetInsertPart and GetUpdatePart turn that collection into a statement and parameter
 * array, and the Insert and Update overloads then execute the result. Every operation also has an
 * overload that routes execution through a SqlCommand supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Collections;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{

    
	public class WCR_StudentPracticeRecordCommDataLayer
    { 
		
        public WCR_StudentPracticeRecordCommDataLayer()
        {
        }

        
        /// <summary>
        /// Maps the current reader row, which must already be positioned by Read, into a new
        /// record. NULL ids become long.MinValue, a NULL TaskCount_int becomes int.MinValue, NULL
        /// strings become string.Empty and a NULL CreateTime becomes DateTime.MinValue.
        /// </summary>
        private WCR_StudentPracticeRecord PopulateWCR_StudentPracticeRecordContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_StudentPracticeRecord rtnVar = new WCR_StudentPracticeRecord();
            
            rtnVar.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]));
            rtnVar.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]));
            rtnVar.SchoolID_bigint = (reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]));
            rtnVar.MajorID_bigint = (reader["MajorID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["MajorID_bigint"]));
            rtnVar.CourseID_bigint = (reader["CourseID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CourseID_bigint"]));
            rtnVar.StudentID_bigint = (reader["StudentID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["StudentID_bigint"]));
            rtnVar.BusinessType_nvarchar = (reader["BusinessType_nvarchar"] == System.DBNull.Value ? string.Empty: reader["BusinessType_nvarchar"].ToString());
            rtnVar.BusinessId_bigint = (reader["BusinessId_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["BusinessId_bigint"]));
            rtnVar.RuleId_bigint = (reader["RuleId_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["RuleId_bigint"]));
            rtnVar.TaskCount_int = (reader["TaskCount_int"] == System.DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["TaskCount_int"]));
            rtnVar.Title_nvarchar = (reader["Title_nvarchar"] == System.DBNull.Value ? string.Empty: reader["Title_nvarchar"].ToString());
            rtnVar.Status_nvarchar = (reader["Status_nvarchar"] == System.DBNull.Value ? string.Empty: reader["Status_nvarchar"].ToString());
            rtnVar.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]));
            // These two bit columns have no DBNull branch, so a NULL in either makes
            // Convert.ToBoolean throw InvalidCastException. The columns must hold values.
            rtnVar.IsStat_bit = Convert.ToBoolean(reader["IsStat_bit"]);
            rtnVar.QuestionsIsStat_bit = Convert.ToBoolean(reader["QuestionsIsStat_bit"]);
            

            return rtnVar;
        }
  
		/// <summary>
		/// Looks up one record by id. A negative id throws, while zero is queried normally. The
		/// result is null when the reader has no row.
		/// </summary>
		public WCR_StudentPracticeRecord GetById(long ID_bigint)
        {
			if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
			
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            // Leaving the using block, whether through the inner return or by falling through,
            // closes the reader.
            using (System.Data.Common.DbDataReader dr = new Ixdarix.WebBase.Data.DbClass().ExecuteReader(
                "SELECT * FROM WCR_StudentPracticeRecord WHERE ID_bigint=@ID_bigint"
                 , myParms))
            {
                if (dr.Read())
                    return PopulateWCR_StudentPracticeRecordContentFromDataReader(dr);
            }
             
            return null;
        }
		
		/// <summary>
		/// Transactional-style lookup that passes the caller's SqlCommand to DbClass.ExecuteReader
		/// after the parameter array.
		/// </summary>
		public WCR_StudentPracticeRecord GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
			if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
			// Clearing first means parameters still attached to the reused command from an earlier
			// statement are removed before @ID_bigint is supplied.
			sqlCmd.Parameters.Clear();
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            using (System.Data.Common.DbDataReader dr = new Ixdarix.WebBase.Data.DbClass().ExecuteReader(
                "SELECT * FROM WCR_StudentPracticeRecord WHERE ID_bigint=@ID_bigint"
                 , myParms, sqlCmd))
            {
                if (dr.Read())
                    return PopulateWCR_StudentPracticeRecordContentFromDataReader(dr);
            }
             
            return null;
        }
		
        
        /// <summary>
        /// A null record or a non-positive ID_bigint throws. Returns false when GetUpdatePart
        /// declines to build SQL, and returns true after execution without looking at the row
        /// count.
        /// </summary>
        public bool Update(WCR_StudentPracticeRecord myWCR_StudentPracticeRecord)
        {
            if (myWCR_StudentPracticeRecord == null || myWCR_StudentPracticeRecord.ID_bigint <= 0)
                throw new  IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] myParms;
            // The record is passed in as its ExtendedAttribute base; its GetKeyValuePair result
            // decides which columns are written.
            if (!GetUpdatePart(myWCR_StudentPracticeRecord, out myParms, out sql))
                return false;

            new Ixdarix.WebBase.Data.DbClass().ExecuteNoQuery(sql, myParms);
            return true;
        } 
		
		
		   
        /// <summary>
        /// Update variant that executes through the supplied SqlCommand; its validation is the same
        /// as the overload above.
        /// </summary>
        public bool Update(WCR_StudentPracticeRecord myWCR_StudentPracticeRecord, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if(myWCR_StudentPracticeRecord == null || myWCR_StudentPracticeRecord.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] myParms;
            if(!GetUpdatePart(myWCR_StudentPracticeRecord, out myParms, out sql))
            return false;

            // The command argument sits between the SQL and the parameters in this ExecuteNoQuery
            // overload.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }
        /// <summary>
        /// Plain insert that returns false without executing when there are no non-ID pairs to
        /// write.
        /// </summary>
        public bool Insert(WCR_StudentPracticeRecord myWCR_StudentPracticeRecord) 
        {
            string sql = null;
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPracticeRecord, out myParms, out sql))
                return false;
            new Ixdarix.WebBase.Data.DbClass().ExecuteNoQuery(sql,myParms);
            return true;
        }
        

        /// <summary>
        /// The new identity is returned twice, as the result and through indent, and both are set
        /// to 0 when GetInsertPart fails.
        /// </summary>
        public long Insert(WCR_StudentPracticeRecord myWCR_StudentPracticeRecord, out long indent) 
        {
            string sql = null; 
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPracticeRecord, out myParms, out sql))
            {
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so the scalar result
            // is the identity created by that INSERT rather than one made by another session.
            // Convert.ToInt64 narrows the numeric result to long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = System.Convert.ToInt64(new Ixdarix.WebBase.Data.DbClass().ExecuteScalar(sql, myParms));

            return  indent; 
        }
        /// <summary>
        /// Insert that executes on the caller's SqlCommand and reports only success or failure.
        /// </summary>
        public bool Insert(WCR_StudentPracticeRecord myWCR_StudentPracticeRecord, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPracticeRecord, out myParms, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }
        
        /// <summary>
        /// Combines the caller's SqlCommand with identity retrieval. Note that ExecuteScalar takes
        /// parameters before the command.
        /// </summary>
        public long Insert(WCR_StudentPracticeRecord myWCR_StudentPracticeRecord, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null; 
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPracticeRecord, out myParms, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Same identity-returning batch as the overload above, passed to DbClass together with
            // the caller's command.
            indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, myParms, sqlCmd));

            return indent;
        }

        public  bool GetInsertPart(ExtendedAttribute myWCR_StudentPracticeRecord,out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strField = string.Empty;
            string strVal = string.Empty;
            NameValueCollection nv = myWCR_StudentPracticeRecord.GetKeyValuePair();
            List<SqlParameter> parms = new List<SqlParameter>();
            // The NameValueCollection enumerator yields keys, so ie.Current is the full name:type
            // key, and nv[key] fetches its value.
            IEnumerator ie = nv.GetEnumerator();

            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                string[] keyArr = key.Split(':');
                // The id column is skipped whatever its letter case, because the database supplies
                // it, as the SCOPE_IDENTITY overloads show.
                if (keyArr[0].ToLower() == "id_bigint") continue;
                // keyArr[1] must be a SqlDbType member name spelled exactly as in the enum.
                // Anything else throws before any SQL runs.
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyArr[1]);
                parms.Add(DbClass.AddSqlParameter("@" + keyArr[0], nv[key], t));
                strField+= keyArr[0] + ",";
                strVal += "@" + keyArr[0] + ",";
            }

            // This removes the final comma, so "A,B," becomes "A,B".
            strField = strField.TrimEnd(',');
            strVal = strVal.TrimEnd(',');
            // If every pair was the id, or there were none, no parameters exist and the method
            // returns false with dp null.
            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Keys Title_nvarchar and Status_nvarchar produce INSERT INTO
                // WCR_StudentPracticeRecord(Title_nvarchar,Status_nvarchar)
                // VALUES(@Title_nvarchar,@Status_nvarchar).
                sql = string.Format("INSERT INTO WCR_StudentPracticeRecord({0}) VALUES({1})", strField, strVal);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the UPDATE from the same name:type keys. Non-ID pairs become assignments, and the
        /// id pair only supplies the WHERE parameter.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentPracticeRecord, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nv = myWCR_StudentPracticeRecord.GetKeyValuePair();
            // With one pair or none, the method returns false and no statement is produced.
            if (nv.Count <= 1) return false;
            List<SqlParameter> parms = new List<SqlParameter>();
            IEnumerator ie = nv.GetEnumerator();

            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                string [] keyArr = key.Split(':');
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyArr[1]);
                // A parameter is added for every pair, the id included, so @ID_bigint exists for
                // the WHERE clause even though ID_bigint is never assigned.
                parms.Add(DbClass.AddSqlParameter("@" + keyArr[0], nv[key], t));
                if (string.Compare(keyArr[0], "ID_bigint",true) != 0)
                {
                    // Each assignment ends with ", ". Title then Status builds " Title_nvarchar=
                    // @Title_nvarchar,  Status_nvarchar= @Status_nvarchar, ".
                    sql += string.Format(" {0}={1}, ", keyArr[0], " @" + keyArr[0]);
                }
            }
            // Dropping everything from the last comma removes the trailing ", ", so the example
            // above ends at "@Status_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Gives UPDATE WCR_StudentPracticeRecord SET  Title_nvarchar= @Title_nvarchar,
                // Status_nvarchar= @Status_nvarchar WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_StudentPracticeRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
             return false ;
        }
		
        /// <summary>
        /// Deletes by id. Zero and negative ids throw. True is returned after the statement runs,
        /// even if no row had that id.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            new Ixdarix.WebBase.Data.DbClass().ExecuteNoQuery("DELETE WCR_StudentPracticeRecord WHERE ID_bigint=@ID_bigint", myParms);
			return true;

        }
		
		
        /// <summary>
        /// Delete routed through the caller's SqlCommand, with the same id rule and the same
        /// unconditional true.
        /// </summary>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
             if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentPracticeRecord WHERE ID_bigint=@ID_bigint", sqlCmd, myParms);
			return true;
        }
        
	}
}
