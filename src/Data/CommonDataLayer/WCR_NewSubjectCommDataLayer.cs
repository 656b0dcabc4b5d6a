/*
 * Maps rows of the WCR_NewSubject table to WCR_NewSubject objects and back, with lookup by ID,
 * insert, update and delete. Reads go through PopulateWCR_NewSubjectContentFromDataReader. Writes
 * take their SQL text and parameter array from GetInsertPart or GetUpdatePart, which read the
 * entity's GetKeyValuePair collection, and then run through DbClass. Each operation has an
 * overload taking a SqlCommand, which is passed on to DbClass so that several calls can run on one
 * command. The class keeps no state between calls, and each call creates its own DbClass.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Data;
	using Ixdarix.WebBase;
	
	using Ixdarix.WebBase.Components;
	
	public class WCR_NewSubjectCommDataLayer
	{
		public WCR_NewSubjectCommDataLayer() { }
		/// <summary>
		/// Copies the row at the reader's current position, so Read() must already have returned
		/// true. NULL columns become sentinels (Int64.MinValue, string.Empty, DateTime.MinValue),
		/// so callers must test for those values rather than for null.
		/// </summary>
		private WCR_NewSubject PopulateWCR_NewSubjectContentFromDataReader(System.Data.Common.DbDataReader reader) 
		{
 			 WCR_NewSubject myWCR_NewSubject = new WCR_NewSubject();
			 myWCR_NewSubject.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			 myWCR_NewSubject.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			 myWCR_NewSubject.SujectName = (reader["SujectName"] == DBNull.Value) ? string.Empty : reader["SujectName"].ToString();
			 myWCR_NewSubject.SubjectPic_nvarchar = (reader["SubjectPic_nvarchar"] == DBNull.Value) ? string.Empty : reader["SubjectPic_nvarchar"].ToString();
			 myWCR_NewSubject.CourseCount_bigint = (reader["CourseCount_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CourseCount_bigint"]);
			 myWCR_NewSubject.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue :  Convert.ToDateTime(reader["CreateTime_datetime"]);
			 // IsEnable_bit has no NULL mapping, so a NULL in this column makes Convert.ToBoolean
			 // throw instead of yielding a sentinel.
			 myWCR_NewSubject.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
			return myWCR_NewSubject;
		}
		/// <summary>
		/// Returns the matching row or null when none exists. Zero passes the check here, while
		/// Update and DeleteByID reject it.
		/// </summary>
		public WCR_NewSubject GetById(long ID_bigint)
		{
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
			string strSql = "SELECT * FROM WCR_NewSubject WHERE ID_bigint=@ID_bigint";
			using (System.Data.Common.DbDataReader dr = (new DbClass()).ExecuteReader(strSql, parameters))
			{
				// Only the first row is read. The using block disposes the reader on both the
				// early return and the fall-through path.
				if (dr.Read()) {
					return PopulateWCR_NewSubjectContentFromDataReader(dr);
				}
			}
			return null;
		}
		public WCR_NewSubject GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			// The shared command may still carry parameters from an earlier call, so they are
			// cleared before this query binds @ID_bigint.
			sqlCmd.Parameters.Clear();
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
			string strSql = "SELECT * FROM WCR_NewSubject WHERE ID_bigint=@ID_bigint";
			using (System.Data.Common.DbDataReader dr = (new DbClass()).ExecuteReader(strSql, parameters,sqlCmd))
			{
				if (dr.Read()) {
					return PopulateWCR_NewSubjectContentFromDataReader(dr);
				}
			}
			return null;
		}
		/// <summary>
		/// Throws for a null entity or an ID of zero or less. Returns false without touching the
		/// database when GetUpdatePart finds nothing to set.
		/// </summary>
		public bool Update(WCR_NewSubject myWCR_NewSubject)
		{
			if (myWCR_NewSubject == null || myWCR_NewSubject.ID_bigint <= 0 )
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetUpdatePart(myWCR_NewSubject, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, parameters);
			return true;
		}
		public bool Update(WCR_NewSubject myWCR_NewSubject, SqlCommand sqlCmd)
		{
			if (myWCR_NewSubject == null || myWCR_NewSubject.ID_bigint <= 0 )
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetUpdatePart(myWCR_NewSubject, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, parameters);
			return true;
		}
		public bool Insert(WCR_NewSubject myWCR_NewSubject)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_NewSubject, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, parameters);
			return true;
		}
		/// <summary>
		/// Returns the new row's identity and also stores it in indent. Both are 0 when the entity
		/// yields no insertable columns.
		/// </summary>
		public long Insert(WCR_NewSubject myWCR_NewSubject,out long indent)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_NewSubject, out parameters, out strSql)){
				indent=0;
				return indent;
			}
				// SCOPE_IDENTITY is appended to the same batch, so ExecuteScalar returns the
				// identity value generated by this INSERT. That value arrives as a decimal, so
				// Convert.ToInt64 turns it into a long.
				strSql += " SELECT SCOPE_IDENTITY()";
				indent=Convert.ToInt64(new DbClass().ExecuteScalar(strSql, parameters));
				return indent;
			
		}
		public bool Insert(WCR_NewSubject myWCR_NewSubject, SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_NewSubject, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, parameters);
			return true;
		}
		public long Insert(WCR_NewSubject myWCR_NewSubject,out long indent,SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_NewSubject, out parameters, out strSql)){
				indent=0;
				return indent;
			}
			strSql += " SELECT SCOPE_IDENTITY()";
			indent=Convert.ToInt64(new DbClass().ExecuteScalar(strSql, parameters,sqlCmd));
			return indent;
		}
		/// <summary>
		/// Builds a parameterized INSERT from GetKeyValuePair. Each key must have the form
		/// Column:SqlDbType-name, and each value is that column's value. The ID_bigint entry is
		/// skipped in any casing, so the database assigns the key. Returns false, with dp left
		/// null, when no other column remains.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWCR_NewSubject, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string field = string.Empty;
			string value = string.Empty;
			NameValueCollection nameValueCollection = myWCR_NewSubject.GetKeyValuePair();
			List<SqlParameter> sqlParameterList = new List<SqlParameter>(); 
			foreach (string nameValues in nameValueCollection)
			{
				// A key without a colon makes nameTypeItems[1] throw IndexOutOfRangeException. A
				// type name that is not a SqlDbType member makes Enum.Parse throw.
				string[] nameTypeItems =nameValues.Split(':');
				if (nameTypeItems[0].ToLower() != "id_bigint")
				{
					SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameTypeItems[1]);
					sqlParameterList.Add(DbClass.AddSqlParameter("@" + nameTypeItems[0], nameValueCollection[nameValues], dt));
					// For example, keys SujectName:NVarChar and IsEnable_bit:Bit end as field
					// "SujectName,IsEnable_bit" and value "@SujectName,@IsEnable_bit". These give
					// INSERT INTO WCR_NewSubject(SujectName,IsEnable_bit)
					// VALUES(@SujectName,@IsEnable_bit).
					field += nameTypeItems[0] + ",";
					value += "@" + nameTypeItems[0] + ",";
				}
			}
			// This trims the trailing comma, for example "A,B," becomes "A,B".
			field = field.TrimEnd(',');
			value = value.TrimEnd(',');
			if (sqlParameterList.Count > 0) {
				dp = new SqlParameter[sqlParameterList.Count];
				sqlParameterList.CopyTo(dp);
	            if (sql.EndsWith(",")) {
	   	 			sql = sql.Substring(0, sql.Length - 1);
	            }
				sql = string.Format("INSERT INTO WCR_NewSubject({0}) VALUES({1})", field, value);
				return true;
			}
			return false;
		}
		public bool GetUpdatePart(ExtendedAttribute myWCR_NewSubject,out SqlParameter[] dp,out string sql)
		{
			dp = null;
			sql = string.Empty;
			string strUpdate = string.Empty;

				NameValueCollection nameValueCollection = myWCR_NewSubject.GetKeyValuePair();
				// One entry or none cannot supply both the key and a column to set, so no SQL is
				// built.
				if (nameValueCollection.Count <= 1) {
					return false;
				}
				List<SqlParameter> sqlParameterList = new List<SqlParameter>(); 
				foreach (string nameValues in nameValueCollection)
				{
					string[] nameTypeItems =nameValues.Split(':');
					SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameTypeItems[1]);
					sqlParameterList.Add(DbClass.AddSqlParameter("@" + nameTypeItems[0], nameValueCollection[nameValues], dt));

					// The ID column is matched case-insensitively and kept out of the SET list, so
					// the key itself is never rewritten.
					if (0!=string.Compare(nameTypeItems[0], "ID_bigint", true)) {
						strUpdate += string.Format(" {0}={1}, ", nameTypeItems[0], " @" + nameTypeItems[0]);
				}

				}
				// Cuts at the last comma to drop the trailing ", " of the final pair. For example,
				// entries ID_bigint:BigInt and SujectName:NVarChar give " SujectName= @SujectName,
				// ", which becomes " SujectName= @SujectName". The statement then reads UPDATE
				// WCR_NewSubject SET  SujectName= @SujectName WHERE ID_bigint=@ID_bigint.
				strUpdate =strUpdate.Substring(0, strUpdate.LastIndexOf(","));

				if (sqlParameterList.Count > 0) {
					dp = new SqlParameter[sqlParameterList.Count];
					sqlParameterList.CopyTo(dp);
		            if (sql.EndsWith(",")) {
		   	 			sql = sql.Substring(0, sql.Length - 1);
		            }
					sql = string.Format("UPDATE WCR_NewSubject SET {0} WHERE ID_bigint=@ID_bigint", strUpdate);
					return true;
				}

  			return false;
		}
		/// <summary>
		/// Rejects zero and negative IDs. Returns true whether or not a row matched, because the
		/// result of ExecuteNoQuery is not examined.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if (ID_bigint <= 0)
				throw new IxdarixException( "无效编号{0}", ID_bigint.ToString());
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
 			new DbClass().ExecuteNoQuery("DELETE WCR_NewSubject WHERE ID_bigint=@ID_bigint", parameters);
			return true;
		}
		/// <summary>
		/// Same rules as the overload above, but the DELETE runs on the caller's command, so it can
		/// join the caller's other operations on that command.
		/// </summary>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
				throw new IxdarixException( "无效编号{0}", ID_bigint.ToString());
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
 			new DbClass().ExecuteNoQuery("DELETE WCR_NewSubject WHERE ID_bigint=@ID_bigint", sqlCmd, parameters);
			return true;
		}
	}
}
