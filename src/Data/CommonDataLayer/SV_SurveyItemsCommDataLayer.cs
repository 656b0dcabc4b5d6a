/*
 * Reads, inserts, updates and deletes rows of the SV_SurveyItems table through DbClass. Each
 * operation comes in two forms: one lets DbClass run the statement by itself, and one runs it on a
 * caller-supplied SqlCommand that carries an open connection and transaction. Reads map a result
 * row into an SV_SurveyItems entity and turn database NULLs into MinValue or empty-string
 * sentinels. Writes take their columns from the entity's name:type keyed values, and GetInsertPart
 * or GetUpdatePart turn those into parameterized SQL plus a SqlParameter array. Every call creates
 * a fresh DbClass, so the class keeps no state between calls.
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
	#region Comm Part : SV_SurveyItemsCommDataLayer


	/// <summary>
	/// Stateless data-access helper for SV_SurveyItems, so one can be created per use because no
	/// fields are held.
	/// </summary>
	public class SV_SurveyItemsCommDataLayer
	{
		public SV_SurveyItemsCommDataLayer()
		{
		}

		#region mapping records
		
		//ID_bigint, Title_nvarchar, SurveyID_bigint, Rank_int, SubTitleID_bigint, SubTitleName_nvarchar, SurveyType_nvarchar, SurveyTypeDes_nvarchar, Options_nvarchar, Score_int, CreatedTime_datetime
		private SV_SurveyItems PopulateSV_SurveyItemsContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			// Builds one entity from the reader's current row, so the caller must already have
			// advanced with Read. A NULL column becomes long.MinValue, int.MinValue,
			// DateTime.MinValue or string.Empty, so code using the entity must test for those
			// sentinels rather than for null. Columns are looked up by name, so SELECT * works
			// whatever the column order.
			SV_SurveyItems entity = new SV_SurveyItems();
entity.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
entity.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
entity.SurveyID_bigint = reader["SurveyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SurveyID_bigint"]);
entity.Rank_int = reader["Rank_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Rank_int"]);
entity.SubTitleID_bigint = reader["SubTitleID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SubTitleID_bigint"]);
entity.SubTitleName_nvarchar = reader["SubTitleName_nvarchar"] == DBNull.Value ? string.Empty : reader["SubTitleName_nvarchar"].ToString();
entity.SurveyType_nvarchar = reader["SurveyType_nvarchar"] == DBNull.Value ? string.Empty : reader["SurveyType_nvarchar"].ToString();
entity.SurveyTypeDes_nvarchar = reader["SurveyTypeDes_nvarchar"] == DBNull.Value ? string.Empty : reader["SurveyTypeDes_nvarchar"].ToString();
entity.Options_nvarchar = reader["Options_nvarchar"] == DBNull.Value ? string.Empty : reader["Options_nvarchar"].ToString();
entity.Score_int = reader["Score_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Score_int"]);
entity.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

			return entity;
		}
		
		#endregion mapping records


		/// <summary>
		/// Looks up one row by key and returns null when none matches. A negative id throws, but
		/// zero is still queried here, whereas Update and DeleteByID demand a positive id.
		/// </summary>
		public SV_SurveyItems GetById(long ID_bigint)
		{
			//param validate
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			string sql = "SELECT * FROM SV_SurveyItems WHERE ID_bigint=@ID_bigint";

			using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader(sql, dp))
			{
				// Only the first row is read, since the key is expected to match at most one.
				if (reader.Read())
				{
				    return this.PopulateSV_SurveyItemsContentFromDataReader(reader);
				}
			}
			return null;
		}

		///<param name="sqlCmd">the command that contains the opened connection and transaction</param>
		public SV_SurveyItems GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			//param validate
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			
			// The supplied command may be reused across calls in the caller's transaction, so
			// parameters left from an earlier statement are removed before this lookup binds
			// @ID_bigint.
			sqlCmd.Parameters.Clear();
			
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			string sql = "SELECT * FROM SV_SurveyItems WHERE ID_bigint=@ID_bigint";

			using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader(sql, dp, sqlCmd))
			{
				if (reader.Read())
				{
				    return this.PopulateSV_SurveyItemsContentFromDataReader(reader);
				}
			}
			return null;
		}
		

		/// <summary>
		/// Writes the entity's reported values over the row with the same ID_bigint. It returns
		/// false without touching the database when GetUpdatePart finds nothing to set. Otherwise
		/// it returns true once the statement runs, whether or not a row matched.
		/// </summary>
		public bool Update(SV_SurveyItems mySV_SurveyItems)
		{  
			//param validate
            if (mySV_SurveyItems == null || mySV_SurveyItems.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetUpdatePart(mySV_SurveyItems,out dp,out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql,dp);
			
            return true;
		}

		///<param name="sqlCmd">the command that contains the opened connection and transaction</param>
		public bool Update(SV_SurveyItems mySV_SurveyItems,SqlCommand sqlCmd)
		{  
			//param validate
            if (mySV_SurveyItems == null || mySV_SurveyItems.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetUpdatePart(mySV_SurveyItems, out dp, out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// Inserts without reading back the new key. A false result means the entity supplied no
		/// column other than ID_bigint.
		/// </summary>
		public bool Insert(SV_SurveyItems mySV_SurveyItems)
		{
        
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveyItems,out dp,out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql,dp);
			
            return true;
		}

		/// <summary>
		/// Inserts and returns the generated key both as the result and through indent. Both are 0
		/// when there is nothing to insert, and then no SQL runs.
		/// </summary>
		public long Insert(SV_SurveyItems mySV_SurveyItems, out long indent)
		{								
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveyItems,out dp,out sql))
			{
				indent= 0;				
				return indent;
			}
				// Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return
				// the identity created by this INSERT (for example 42) as a numeric value that
				// Convert.ToInt64 turns into 42L.
				sql += " SELECT SCOPE_IDENTITY()";
			//execute query to get the KeyID inserted
			indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql,dp));
			return indent;			
		}

		/// <param name="sqlCmd">connection with transaction</param>
		public bool Insert(SV_SurveyItems mySV_SurveyItems, SqlCommand sqlCmd)
		{
        
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveyItems, out dp, out sql))
			{
				return false;
			}

			//execute
			(new DbClass()).ExecuteNoQuery(sql, sqlCmd,dp);

			return true;
		}


		/// <param name="sqlCmd">connection with transaction</param>
		public long Insert(SV_SurveyItems mySV_SurveyItems, out long indent, SqlCommand sqlCmd)
		{								
			string sql = null;
			//get a list of parameters and the sql
			SqlParameter[] dp;
			if (!this.GetInsertPart(mySV_SurveyItems, out dp, out sql))
			{
				indent= 0;				
				return indent;
			}
				sql += " SELECT SCOPE_IDENTITY()";
			//execute query to get the KeyID inserted
			indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql,dp, sqlCmd));
			return indent;
		}

        #region Get Part of SQL string
        public bool GetInsertPart(ExtendedAttribute mySV_SurveyItems, out SqlParameter[] dp, out String sql)
		{
			dp = null;
			sql = string.Empty;            
            string fields = string.Empty;
			string parames = string.Empty;
			NameValueCollection nvc = mySV_SurveyItems.GetKeyValuePair();
			List<SqlParameter> dpList = new List<SqlParameter>();
			
            //generate sql according to pattern, and generate query parameters
            foreach (string kv in nvc)
            {
                // A key without a colon throws IndexOutOfRangeException. Enum.Parse is
                // case-sensitive in this form, so the type part must match a SqlDbType member name
                // such as NVarChar exactly, or it throws ArgumentException.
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
            // Only the trailing separator is removed, which leaves the column and parameter lists
            // comma-joined in the same order.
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
                  sql = string.Format("INSERT INTO SV_SurveyItems({0}) VALUES({1})", fields, parames); 
				return true;
			}
			else return false;
		}

		public bool GetUpdatePart(ExtendedAttribute mySV_SurveyItems, out SqlParameter[] dp, out String sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = mySV_SurveyItems.GetKeyValuePair();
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
                    sql += string.Format(" {0}={1}, ", nvstrs[0], " @" + nvstrs[0]);
                }
            }
            // Each fragment ends with ', ', so cutting at the last comma drops only the final
            // separator.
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
                  sql = string.Format("UPDATE SV_SurveyItems SET {0} WHERE ID_bigint=@ID_bigint",sql);
				return true;
			}
			else return false;
		}
		#endregion

		/// <summary>
		/// Deletes by key, and an id of zero or below throws. It returns true after the statement
		/// runs even if no row had that id.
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
			(new DbClass()).ExecuteNoQuery("DELETE SV_SurveyItems WHERE ID_bigint=@ID_bigint",dp);
			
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
			
			SqlParameter[] dp = { 
			 DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt),  
			 };
			
			//execute
			(new DbClass()).ExecuteNoQuery("DELETE SV_SurveyItems WHERE ID_bigint=@ID_bigint",sqlCmd, dp);
			
			return true;
		}
	}
	#endregion Comm Part : SV_SurveyItemsCommDataLayer
}
