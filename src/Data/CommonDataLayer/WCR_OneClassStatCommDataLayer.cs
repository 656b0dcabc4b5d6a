/*
 * Maps rows of the WCR_OneClassStat table to WCR_OneClassStat objects and writes them back. The
 * class offers lookup by ID, insert (optionally returning the new identity), update and delete.
 * Row reading is done by PopulateWCR_OneClassStatContentFromDataReader. Write SQL is assembled by
 * GetInsertPart and GetUpdatePart from the entity's GetKeyValuePair collection and then executed
 * through a fresh DbClass. Every public operation also has an overload that forwards a
 * caller-supplied SqlCommand to DbClass.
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
	
	public class WCR_OneClassStatCommDataLayer
	{
		public WCR_OneClassStatCommDataLayer() { }
		private WCR_OneClassStat PopulateWCR_OneClassStatContentFromDataReader(System.Data.Common.DbDataReader reader) 
		{
 			 WCR_OneClassStat myWCR_OneClassStat = new WCR_OneClassStat();
			 myWCR_OneClassStat.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			 myWCR_OneClassStat.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
			 myWCR_OneClassStat.StatKey_nvarchar = (reader["StatKey_nvarchar"] == DBNull.Value) ? string.Empty : reader["StatKey_nvarchar"].ToString();
			 myWCR_OneClassStat.StatValue_money = (reader["StatValue_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["StatValue_money"]);
			 myWCR_OneClassStat.StatTime_datetime = (reader["StatTime_datetime"] == DBNull.Value) ? DateTime.MinValue :  Convert.ToDateTime(reader["StatTime_datetime"]);
			 myWCR_OneClassStat.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue :  Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_OneClassStat;
		}
		/// <summary>
		/// Negative IDs throw, while zero is still queried. Returns null when no row matches.
		/// </summary>
		public WCR_OneClassStat GetById(long ID_bigint)
		{
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
			string strSql = "SELECT * FROM WCR_OneClassStat WHERE ID_bigint=@ID_bigint";
			using (System.Data.Common.DbDataReader dr = (new DbClass()).ExecuteReader(strSql, parameters))
			{
				if (dr.Read()) {
					return PopulateWCR_OneClassStatContentFromDataReader(dr);
				}
			}
			return null;
		}
		public WCR_OneClassStat GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			// Clears parameters left on the reused command, so that only this query's @ID_bigint
			// is bound.
			sqlCmd.Parameters.Clear();
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
			string strSql = "SELECT * FROM WCR_OneClassStat WHERE ID_bigint=@ID_bigint";
			using (System.Data.Common.DbDataReader dr = (new DbClass()).ExecuteReader(strSql, parameters,sqlCmd))
			{
				if (dr.Read()) {
					return PopulateWCR_OneClassStatContentFromDataReader(dr);
				}
			}
			return null;
		}
		/// <summary>
		/// An ID of zero or less, or a null entity, throws before any SQL is built. A false result
		/// means GetUpdatePart produced nothing to execute.
		/// </summary>
		public bool Update(WCR_OneClassStat myWCR_OneClassStat)
		{
			if (myWCR_OneClassStat == null || myWCR_OneClassStat.ID_bigint <= 0 )
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetUpdatePart(myWCR_OneClassStat, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, parameters);
			return true;
		}
		public bool Update(WCR_OneClassStat myWCR_OneClassStat, SqlCommand sqlCmd)
		{
			if (myWCR_OneClassStat == null || myWCR_OneClassStat.ID_bigint <= 0 )
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetUpdatePart(myWCR_OneClassStat, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, parameters);
			return true;
		}
		public bool Insert(WCR_OneClassStat myWCR_OneClassStat)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_OneClassStat, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, parameters);
			return true;
		}
		/// <summary>
		/// indent and the return value always hold the same number: the new identity, or 0 when no
		/// insertable column exists.
		/// </summary>
		public long Insert(WCR_OneClassStat myWCR_OneClassStat,out long indent)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_OneClassStat, out parameters, out strSql)){
				indent=0;
				return indent;
			}
				// SCOPE_IDENTITY in the same batch reports the identity created by this INSERT,
				// and ExecuteScalar returns it as the first column of the first row.
				strSql += " SELECT SCOPE_IDENTITY()";
				indent=Convert.ToInt64(new DbClass().ExecuteScalar(strSql, parameters));
				return indent;
			
		}
		/// <summary>
		/// Runs the INSERT on the caller's command and returns false when no column was available.
		/// </summary>
		public bool Insert(WCR_OneClassStat myWCR_OneClassStat, SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_OneClassStat, out parameters, out strSql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, parameters);
			return true;
		}
		public long Insert(WCR_OneClassStat myWCR_OneClassStat,out long indent,SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] parameters = null;
			if (!GetInsertPart(myWCR_OneClassStat, out parameters, out strSql)){
				indent=0;
				return indent;
			}
			strSql += " SELECT SCOPE_IDENTITY()";
			indent=Convert.ToInt64(new DbClass().ExecuteScalar(strSql, parameters,sqlCmd));
			return indent;
		}
		/// <summary>
		/// Turns GetKeyValuePair entries of the form Column:SqlDbType-name into a column list, a
		/// matching @-prefixed value list and one SqlParameter per column. ID_bigint is skipped
		/// whatever its casing. Returns false with dp null if nothing else is present.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWCR_OneClassStat, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string field = string.Empty;
			string value = string.Empty;
			NameValueCollection nameValueCollection = myWCR_OneClassStat.GetKeyValuePair();
			List<SqlParameter> sqlParameterList = new List<SqlParameter>(); 
			foreach (string nameValues in nameValueCollection)
			{
				// A missing colon makes index 1 throw, and an unknown type name makes Enum.Parse
				// throw. Either failure stops the whole insert.
				string[] nameTypeItems =nameValues.Split(':');
				if (nameTypeItems[0].ToLower() != "id_bigint")
				{
					SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameTypeItems[1]);
					sqlParameterList.Add(DbClass.AddSqlParameter("@" + nameTypeItems[0], nameValueCollection[nameValues], dt));
					// For example, StatKey_nvarchar:NVarChar and StatValue_money:Money yield
					// INSERT INTO WCR_OneClassStat(StatKey_nvarchar,StatValue_money)
					// VALUES(@StatKey_nvarchar,@StatValue_money).
					field += nameTypeItems[0] + ",";
					value += "@" + nameTypeItems[0] + ",";
				}
			}
			field = field.TrimEnd(',');
			value = value.TrimEnd(',');
			if (sqlParameterList.Count > 0) {
				dp = new SqlParameter[sqlParameterList.Count];
				sqlParameterList.CopyTo(dp);
	            if (sql.EndsWith(",")) {
	   	 			sql = sql.Substring(0, sql.Length - 1);
	            }
				sql = string.Format("INSERT INTO WCR_OneClassStat({0}) VALUES({1})", field, value);
				return true;
			}
			return false;
		}
		public bool GetUpdatePart(ExtendedAttribute myWCR_OneClassStat,out SqlParameter[] dp,out string sql)
		{
			dp = null;
			sql = string.Empty;
				NameValueCollection nameValueCollection = myWCR_OneClassStat.GetKeyValuePair();
				// With at most one entry there is no column left to set beside the key.
				if (nameValueCollection.Count <= 1) {
					return false;
				}
				List<SqlParameter> sqlParameterList = new List<SqlParameter>(); 
				foreach (string nameValues in nameValueCollection)
				{
					string[] nameTypeItems =nameValues.Split(':');
					SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameTypeItems[1]);
					sqlParameterList.Add(DbClass.AddSqlParameter("@" + nameTypeItems[0], nameValueCollection[nameValues], dt));

					// ID_bigint is matched ignoring case and excluded from SET, so only the other
					// columns change.
					if (0!=string.Compare(nameTypeItems[0], "ID_bigint", true)) {
						sql += string.Format(" {0}={1}, ", nameTypeItems[0], " @" + nameTypeItems[0]);
				}

				}
				// Drops the trailing comma after the last pair. For example, " StatKey_nvarchar=
				// @StatKey_nvarchar, " becomes " StatKey_nvarchar= @StatKey_nvarchar".
				sql =sql.Substring(0, sql.LastIndexOf(","));

				if (sqlParameterList.Count > 0) {
					dp = new SqlParameter[sqlParameterList.Count];
					sqlParameterList.CopyTo(dp);
		            if (sql.EndsWith(",")) {
		   	 			sql = sql.Substring(0, sql.Length - 1);
		            }
					// string.Format reads the current SET list before sql is reassigned, so
					// reusing the variable here is sound.
					sql = string.Format("UPDATE WCR_OneClassStat SET {0} WHERE ID_bigint=@ID_bigint", sql);
					return true;
				}

  			return false;
		}
		/// <summary>
		/// Zero and negative IDs throw. The method reports true even when no row was deleted.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if (ID_bigint <= 0)
				throw new IxdarixException( "无效编号{0}", ID_bigint.ToString());
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
 			new DbClass().ExecuteNoQuery("DELETE WCR_OneClassStat WHERE ID_bigint=@ID_bigint", parameters);
			return true;
		}
		/// <summary>
		/// Same check and DELETE as above, executed on the caller's command.
		/// </summary>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
				throw new IxdarixException( "无效编号{0}", ID_bigint.ToString());
			SqlParameter[] parameters = 
				{
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
				};
 			new DbClass().ExecuteNoQuery("DELETE WCR_OneClassStat WHERE ID_bigint=@ID_bigint", sqlCmd, parameters);
			return true;
		}
	}
}
