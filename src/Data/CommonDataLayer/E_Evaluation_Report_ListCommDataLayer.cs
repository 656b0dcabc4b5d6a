/*
 * Maps rows of the E_Evaluation_Report_List table to E_Evaluation_Report_List objects and back,
 * using parameterized SQL run through DbClass. GetById copies the first matching row into a new
 * object field by field. Insert and Update pass the object to GetInsertPart or GetUpdatePart,
 * which turn its key/value pairs into a statement and a parameter array before it runs. Each
 * operation has a form that runs on its own and a form that runs on a caller-supplied SqlCommand,
 * so several calls can share one command. The class keeps no fields, so one instance can serve any
 * number of calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Stateless: each method creates its own DbClass for the single statement it runs.
	/// </summary>
	public class E_Evaluation_Report_ListCommDataLayer
    {
        public E_Evaluation_Report_ListCommDataLayer() { }
		/// <summary>
		/// Copies the reader's current row into a new entity, one column at a time, so the reader
		/// must already be positioned on a row. A database NULL becomes a sentinel rather than an
		/// exception: long.MinValue for the bigint columns, int.MinValue for Proportion_int,
		/// string.Empty for the nvarchar columns and DateTime.MinValue for CreatedTime_datetime.
		/// Callers must therefore test for these values, not for null.
		/// </summary>
		private E_Evaluation_Report_List PopulateE_Evaluation_Report_ListContentFromDataReader(DbDataReader reader)
        {
        	E_Evaluation_Report_List e_Evaluation_Report_List = new E_Evaluation_Report_List();
            
        	e_Evaluation_Report_List.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            		 	
        	e_Evaluation_Report_List.EvaluationID_bigint = reader["EvaluationID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["EvaluationID_bigint"]);
            		 	
        	e_Evaluation_Report_List.EvaluationName_nvarchar = reader["EvaluationName_nvarchar"] == DBNull.Value ? string.Empty : reader["EvaluationName_nvarchar"].ToString();
            		 	
        	e_Evaluation_Report_List.ReportID_bigint = reader["ReportID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ReportID_bigint"]);
            		 	
        	e_Evaluation_Report_List.ReportName_nvarchar = reader["ReportName_nvarchar"] == DBNull.Value ? string.Empty : reader["ReportName_nvarchar"].ToString();
            		 	
        	e_Evaluation_Report_List.Proportion_int = reader["Proportion_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Proportion_int"]);
            		 	
        	e_Evaluation_Report_List.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            
            return e_Evaluation_Report_List;
        }
		
		/// <summary>
		/// Returns the row whose ID_bigint matches, or null when the query yields no row. Only
		/// negative ids are rejected, so 0 is queried like any other value. The reader is disposed
		/// before the method returns in both cases.
		/// </summary>
		public E_Evaluation_Report_List GetById(long ID_bigint)
        {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM E_Evaluation_Report_List WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp))
            {
				if (reader.Read())
					return PopulateE_Evaluation_Report_ListContentFromDataReader(reader);
            }
            return null;
        }
		 
		public E_Evaluation_Report_List GetById(long ID_bigint, SqlCommand sqlCmd)
        {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			// The shared command may still carry parameters from an earlier call, so they are
			// cleared first and only @ID_bigint is bound for this query.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM E_Evaluation_Report_List WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
            {
				if (reader.Read())
					return PopulateE_Evaluation_Report_ListContentFromDataReader(reader);
            }
            return null;
        }
		
		/// <summary>
		/// Writes the columns that GetUpdatePart puts in the SET list to the row with the same
		/// ID_bigint. A null entity or an id of 0 or less throws. The method returns false without
		/// touching the database when there is nothing to update, and true once the statement has
		/// run, whether or not a row matched.
		/// </summary>
		public bool Update(E_Evaluation_Report_List myE_Evaluation_Report_List)
        {
			if(myE_Evaluation_Report_List == null || myE_Evaluation_Report_List.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");
			
            string sql = null;
            SqlParameter[] dp = null;
			if (!GetUpdatePart(myE_Evaluation_Report_List, out dp, out sql))
				return false;
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Same as the Update above, except that the statement runs on the caller's SqlCommand.
        /// </summary>
        public bool Update(E_Evaluation_Report_List myE_Evaluation_Report_List, SqlCommand sqlCmd)
        {
            if (myE_Evaluation_Report_List == null || myE_Evaluation_Report_List.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myE_Evaluation_Report_List, out dp, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Inserts every supplied field except ID_bigint, which is left for the database to assign.
        /// Returns false when the entity yields no field that can be inserted.
        /// </summary>
        public bool Insert(E_Evaluation_Report_List myE_Evaluation_Report_List)
        {
            string sql = null;
            SqlParameter[] dp = null;
			if (!GetInsertPart(myE_Evaluation_Report_List, out dp, out sql))
				return false;
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() to the same batch, so ExecuteScalar returns the identity
        /// created by this INSERT in the current scope. Convert.ToInt64 turns SQL Server's numeric
        /// result into a long. The id is both returned and written to indent, and both are 0 when
        /// there was nothing to insert.
        /// </summary>
        public long Insert(E_Evaluation_Report_List myE_Evaluation_Report_List, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myE_Evaluation_Report_List, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        
        /// <summary>
        /// Plain insert that runs on the caller's SqlCommand; returns false when no field can be
        /// inserted.
        /// </summary>
        public bool Insert(E_Evaluation_Report_List myE_Evaluation_Report_List, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myE_Evaluation_Report_List, out dp, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Identity-returning insert whose batch runs on sqlCmd.
        /// </summary>
        public long Insert(E_Evaluation_Report_List myE_Evaluation_Report_List, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myE_Evaluation_Report_List, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myE_Evaluation_Report_List, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string strFields = string.Empty;
            string strValues = string.Empty;

            NameValueCollection nvc = myE_Evaluation_Report_List.GetKeyValuePair();

            List<SqlParameter> dps = new List<SqlParameter>();

            IEnumerator etor = nvc.GetEnumerator();

            while (etor.MoveNext())
            {
                string field = etor.Current.ToString();
                // A key without a colon has no fieldArr[1], so reading the type part below throws.
                string[] fieldArr = field.Split(':');
                if (fieldArr[0].ToLower() != "id_bigint")
                {

                    // Enum.Parse here is case-sensitive, so the text after the colon must spell a
                    // SqlDbType member exactly.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldArr[1]);

                    dps.Add(DbClass.AddSqlParameter("@" + fieldArr[0], nvc[field], type));

                    strFields += fieldArr[0] + ",";
                    strValues += "@" + fieldArr[0] + ",";
                }

            }

            // Trims the trailing comma, for example "A,B," becomes "A,B".
            strFields = strFields.TrimEnd(',');
            strValues = strValues.TrimEnd(',');

            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                sql = string.Format("INSERT INTO E_Evaluation_Report_List({0}) VALUES({1})", strFields, strValues);

                return true;
            }
            else
                return false;
        }
        
        public bool GetUpdatePart(ExtendedAttribute myE_Evaluation_Report_List, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myE_Evaluation_Report_List.GetKeyValuePair();

            if (nvc.Count <= 1)
                return false;

            List<SqlParameter> dps = new List<SqlParameter>();

            IEnumerator etor = nvc.GetEnumerator();
            while (etor.MoveNext())
            {
                string field = etor.Current.ToString();
                string[] fieldArr = field.Split(':');

                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldArr[1]);
                dps.Add(DbClass.AddSqlParameter("@" + fieldArr[0], nvc[field], type));
                // For example, the keys ID_bigint:BigInt and Proportion_int:Int give two
                // parameters and the SET text " Proportion_int= @Proportion_int, ".
                if (string.Compare(fieldArr[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", fieldArr[0], " @" + fieldArr[0]);
                }
            }

            // Cuts the text at the last separator, so the example above becomes " Proportion_int=
            // @Proportion_int". If no non-id entry was added, LastIndexOf returns -1 and Substring
            // throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                sql = string.Format("UPDATE E_Evaluation_Report_List SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
                return false;
        }
		/// <summary>
		/// Deletes the row with this id after rejecting ids of 0 or less. Returns true once the
		/// statement runs, even if no row matched.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
        {
			if (ID_bigint <= 0)
		  		throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE E_Evaluation_Report_List WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
		/// <summary>
		/// Same delete, run on the caller's SqlCommand.
		/// </summary>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
			if (ID_bigint <= 0)
		  		throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE E_Evaluation_Report_List WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
	}
}
