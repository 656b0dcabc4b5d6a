/*
 * Provides the same read, insert, update and delete operations for the SV_SurveySubTitle table.
 * Each comes in a standalone form and in a form that runs on a caller's SqlCommand, so several
 * statements can share one connection and transaction. Rows read back are mapped field by field
 * into SV_SurveySubTitle, with NULLs replaced by MinValue or empty-string markers. For writes, the
 * entity's key/value collection drives GetInsertPart and GetUpdatePart, which produce the SQL text
 * and its SqlParameter array. The public Insert and Update methods check their input, call one of
 * these builders and pass the result to DbClass.
 */
using Ixdarix.WebBase.Data;
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	#region Comm Part : SV_SurveySubTitleCommDataLayer


	/// <summary>
	/// Keeps no fields, and every method creates its own DbClass for the call.
	/// </summary>
	public class SV_SurveySubTitleCommDataLayer
	{
		public SV_SurveySubTitleCommDataLayer()
		{
		}

		#region mapping records
		
		//ID_bigint, Name_nvarchar, Description_nvarchar, SurveyID_bigint, CreatedTime_datetime, Rank_int
		private SV_SurveySubTitle PopulateSV_SurveySubTitleContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			// Maps the reader's current row into a new entity, so it must be called only after a
			// successful Read. Missing values come back as sentinels: a NULL Rank_int becomes
			// int.MinValue and a NULL CreatedTime_datetime becomes DateTime.MinValue, so a rank of
			// zero stays distinguishable from no rank.
			SV_SurveySubTitle entity = new SV_SurveySubTitle();
entity.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
entity.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
entity.Description_nvarchar = reader["Description_nvarchar"] == DBNull.Value ? string.Empty : reader["Description_nvarchar"].ToString();
entity.SurveyID_bigint = reader["SurveyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SurveyID_bigint"]);
entity.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
entity.Rank_int = reader["Rank_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Rank_int"]);

			return entity;
		}
		
		#endregion mapping records


		/// <summary>
		/// Returns the subtitle with this key, or null if no row has it. A negative id raises
		/// IxdarixException, while an id of 0 is still queried.
		/// </summary>
		public SV_SurveySubTitle GetById(long ID_bigint)
		{
			//param validate
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			string sql = "SELECT * FROM SV_SurveySubTitle WHERE ID_bigint=@ID_bigint";

			using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader(sql, dp))
			{
				if (reader.Read())
				{
				    return this.PopulateSV_SurveySubTitleContentFromDataReader(reader);
				}
			}
			return null;
		}

		///<param name="sqlCmd">the command that contains the opened connection and transaction</param>
		public SV_SurveySubTitle GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			//param validate
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			
			// Parameters already attached to the reused command are cleared first, so only
			// @ID_bigint is bound for this SELECT.
			sqlCmd.Parameters.Clear();
			
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			string sql = "SELECT * FROM SV_SurveySubTitle WHERE ID_bigint=@ID_bigint";

			using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader(sql, dp, sqlCmd))
			{
				if (reader.Read())
				{
				    return this.PopulateSV_SurveySubTitleContentFromDataReader(reader);
				}
			}
			return null;
		}
		

		/// <summary>
		/// Rejects a null entity or a key of zero or below, because the WHERE clause needs a real
		/// ID_bigint. A false result means only the key was available to write.
		/// </summary>
		public bool Update(SV_SurveySubTitle mySV_SurveySubTitle)
		{  
			//param validate
            if (mySV_SurveySubTitle == null || mySV_SurveySubTitle.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetUpdatePart(mySV_SurveySubTitle,out dp,out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql,dp);
			
            return true;
		}

		///<param name="sqlCmd">the command that contains the opened connection and transaction</param>
		public bool Update(SV_SurveySubTitle mySV_SurveySubTitle,SqlCommand sqlCmd)
		{  
			//param validate
            if (mySV_SurveySubTitle == null || mySV_SurveySubTitle.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetUpdatePart(mySV_SurveySubTitle, out dp, out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// Plain insert that does not return the new key. It returns false when the entity reports
		/// no non-key column.
		/// </summary>
		public bool Insert(SV_SurveySubTitle mySV_SurveySubTitle)
		{
        
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveySubTitle,out dp,out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql,dp);
			
            return true;
		}

		/// <summary>
		/// The new identity is delivered twice, as the return value and through indent. A failed
		/// build leaves both at 0 and runs no SQL.
		/// </summary>
		public long Insert(SV_SurveySubTitle mySV_SurveySubTitle, out long indent)
		{								
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveySubTitle,out dp,out sql))
			{
				indent= 0;				
				return indent;
			}
				sql += " SELECT SCOPE_IDENTITY()";
			//execute query to get the KeyID inserted
			indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql,dp));
			return indent;			
		}

		/// <param name="sqlCmd">connection with transaction</param>
		public bool Insert(SV_SurveySubTitle mySV_SurveySubTitle, SqlCommand sqlCmd)
		{
        
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveySubTitle, out dp, out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql, sqlCmd,dp);

			return true;
		}


		/// <param name="sqlCmd">connection with transaction</param>
		public long Insert(SV_SurveySubTitle mySV_SurveySubTitle, out long indent, SqlCommand sqlCmd)
		{								
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveySubTitle, out dp, out sql))
			{
				indent= 0;				
				return indent;
			}
				// Putting SCOPE_IDENTITY in the same batch yields the identity from this INSERT
				// rather than one created by a trigger or by another session.
				sql += " SELECT SCOPE_IDENTITY()";
			//execute query to get the KeyID inserted
			indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql,dp, sqlCmd));
			return indent;
		}

        #region Get Part of SQL string
        public bool GetInsertPart(ExtendedAttribute mySV_SurveySubTitle, out SqlParameter[] dp, out String sql)
		{
			dp = null;
			sql = string.Empty;            
            string fields = string.Empty;
			string parames = string.Empty;
			NameValueCollection nvc = mySV_SurveySubTitle.GetKeyValuePair();
			List<SqlParameter> dpList = new List<SqlParameter>();
			
            //generate sql according to pattern, and generate query parameters
            foreach (string kv in nvc)
            {
                // The text before the first colon is used as both column and parameter name, and
                // the second piece as the SqlDbType name. Any pieces after a second colon are
                // ignored.
                string[] nvstrs = kv.ToString().Split(':');
                if (nvstrs[0].ToLower() != "id_bigint")
                {
                    //generate parameters
                    SqlDbType sdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), nvstrs[1]);
                    dpList.Add(DbClass.AddSqlParameter("@" + nvstrs[0],nvc[kv],sdt));
					
                    //generate sql
                    fields += nvstrs[0] + ",";
                    parames += "@" + nvstrs[0] + ",";
                }
            }
            fields = fields.TrimEnd(',');
            parames = parames.TrimEnd(',');
			//transfer parameters
			if(dpList.Count>0)
			{
			    dp = new SqlParameter[dpList.Count];
			    dpList.CopyTo(dp);
				//sql
				if (sql.EndsWith(","))
			      {
			         sql = sql.Substring(0, sql.Length - 1);
			      }
                  sql = string.Format("INSERT INTO SV_SurveySubTitle({0}) VALUES({1})", fields, parames); 
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Every entry, including ID_bigint, becomes a parameter, but only non-key entries go into
		/// the SET list, because the key is bound by the WHERE clause. Fewer than two entries
		/// return false before any work is done.
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute mySV_SurveySubTitle, out SqlParameter[] dp, out String sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = mySV_SurveySubTitle.GetKeyValuePair();
			if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> dpList = new List<SqlParameter>();
            //generate sql according to pattern, and generate query parameters
            foreach (string kv in nvc)
            {
                string[] nvstrs = kv.ToString().Split(':');
                //generate parameters
                SqlDbType sdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), nvstrs[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + nvstrs[0], nvc[kv], sdt));
                //generate sql
                if (string.Compare(nvstrs[0], "ID_bigint", true) != 0)
                {
                    // Example: Description_nvarchar adds ' Description_nvarchar=
                    // @Description_nvarchar, ', and the trailing ', ' of the last fragment is
                    // trimmed at the last comma below.
                    sql += string.Format(" {0}={1}, ", nvstrs[0], " @" + nvstrs[0]);
                }
            }
            sql = sql.Substring(0, sql.LastIndexOf(","));
			//transfer parameters
			if(dpList.Count>0)
			{
			    dp = new SqlParameter[dpList.Count];
			    dpList.CopyTo(dp);
				//sql
				if (sql.EndsWith(","))
			      {
			         sql = sql.Substring(0, sql.Length - 1);
			      }
                  sql = string.Format("UPDATE SV_SurveySubTitle SET {0} WHERE ID_bigint=@ID_bigint",sql);
				return true;
			}
			else return false;
		}
		#endregion

		/// <summary>
		/// Requires a positive key, and a key of zero or less throws. The result is true whenever
		/// the DELETE executes, however many rows it removed.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			//param validate
			if (!(ID_bigint > 0))
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			//execute
			(new DbClass()).ExecuteNoQuery("DELETE SV_SurveySubTitle WHERE ID_bigint=@ID_bigint",dp);
			
			return true;
		}
		
		///<param name="sqlCmd">the command that contains the opened connection and transaction</param>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			//parame validate
			if (!(ID_bigint > 0))
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			
			// Same as the standalone delete, except that the statement runs on the supplied
			// command inside its transaction.
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			//execute
			(new DbClass()).ExecuteNoQuery("DELETE SV_SurveySubTitle WHERE ID_bigint=@ID_bigint",sqlCmd, dp);
			
			return true;
		}
	}
	#endregion Comm Part : SV_SurveySubTitleCommDataLayer
}
