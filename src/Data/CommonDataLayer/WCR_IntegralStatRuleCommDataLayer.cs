/*
 * Gives the WCR_IntegralStatRule table the same single-row operations, all keyed by ID_bigint:
 * fetch into a WCR_IntegralStatRule entity, insert with or without returning the new identity,
 * update and delete. Each operation can run on its own DbClass or on a SqlCommand supplied by the
 * caller. Insert and Update first call GetInsertPart or GetUpdatePart, which turn the entity's
 * "Column:SqlDbTypeName" pairs into SQL text and a parameter array; a false result from them means
 * no statement is executed. Reading a row goes through one private mapper that replaces NULLs with
 * fixed sentinel values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;

  namespace Ixdarix.WebBase.Data.CommonDataLayer
  {
	/// <summary>
	/// Carries no state; any instance can be reused for further calls.
	/// </summary>
	public  class WCR_IntegralStatRuleCommDataLayer
	{
		public  WCR_IntegralStatRuleCommDataLayer()
		{
			
		}
		/// <summary>
        /// 获取
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
		private WCR_IntegralStatRule PopulateWCR_IntegralStatRuleContentFromDataReader(DbDataReader reader)
		{
			// The reader must already sit on a row. NULL IDs become long.MinValue, NULL text
			// becomes string.Empty and a NULL CreateTime_datetime becomes DateTime.MinValue, so
			// callers compare against those sentinels instead of null.
			WCR_IntegralStatRule retObj = new WCR_IntegralStatRule();
            retObj.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]);
            retObj.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            retObj.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]);
            retObj.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]);
            retObj.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            retObj.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolClassID_bigint"]);
            retObj.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolClassName_nvarchar"].ToString();
            retObj.StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["StudentUserID_bigint"]);
            retObj.StudentUserName_nvarchar = reader["StudentUserName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentUserName_nvarchar"].ToString();
            // IsEnable_bit has no NULL fallback like the other columns, so a NULL in this column
            // makes Convert.ToBoolean throw rather than yield false.
            retObj.IsEnable_bit = System.Convert.ToBoolean(reader["IsEnable_bit"]);
            retObj.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]);
           
            return retObj;
		}
		
		
		
		/// <summary>
		/// 得到指定Id的对象／Entity
		/// </summary>
		/// <returns></returns>
        public WCR_IntegralStatRule GetById(long ID_bigint)
		{
            // Negative IDs throw; 0 passes and just finds no row, giving null.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			
			const string sql  = "SELECT * FROM WCR_IntegralStatRule WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp =new SqlParameter[]{ 
				DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
              };
		   // The reader is disposed on either return path, and only the first matching row is
		   // mapped.
		   using(DbDataReader reader = new DbClass().ExecuteReader(sql, dp))
		   {
			   if(reader.Read())
			   {
           
				 return PopulateWCR_IntegralStatRuleContentFromDataReader(reader);
			   }
		       else
                   return null;
		   }
		}
		/// <summary>
		/// 得到指定Id的对象／Entity
		/// </summary>
		/// <returns></returns>
        public WCR_IntegralStatRule GetById(long ID_bigint,SqlCommand sqlCmd)
		{
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			
			const string sql  = "SELECT * FROM WCR_IntegralStatRule WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp =new SqlParameter[]{ 
				DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
              };
		   // Earlier calls on the shared command may have left parameters on it, so they are
		   // removed before this query binds @ID_bigint.
		   sqlCmd.Parameters.Clear();
		   using(DbDataReader reader = new DbClass().ExecuteReader(sql, dp,sqlCmd))
		   {
			   if(reader.Read())
			   {
           
				 return PopulateWCR_IntegralStatRuleContentFromDataReader(reader);
			   }
		       else
                   return null;
		   }
		}
		/// <summary>
		/// 通过ID更新一条记录
		/// </summary>
		/// <param name="myWCR_IntegralStatRule">实体对象</param>
		/// <returns></returns>
		public bool Update(WCR_IntegralStatRule myWCR_IntegralStatRule)
		{
			//检查params
			if (myWCR_IntegralStatRule == null || myWCR_IntegralStatRule.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
            SqlParameter[] dp = null;
			// When GetUpdatePart returns false the method returns false without touching the
			// database; true means the UPDATE ran, whether or not a row matched.
			if (!GetUpdatePart(myWCR_IntegralStatRule, out dp, out sql))
                return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 通过ID更新一条记录
		/// </summary>
		/// <param name="myWCR_IntegralStatRule">实体对象</param>
		/// <returns></returns>
		public bool Update(WCR_IntegralStatRule myWCR_IntegralStatRule,SqlCommand sqlCmd)
		{
			//检查params
		 	if (myWCR_IntegralStatRule == null || myWCR_IntegralStatRule.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_IntegralStatRule, out dp, out sql))
				return false;

			// Runs the built UPDATE on the caller's command instead of a new DbClass.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRule"></param>
		/// <returns></returns>
		public bool Insert(WCR_IntegralStatRule myWCR_IntegralStatRule)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// False from GetInsertPart means the entity had nothing besides ID_bigint to insert,
			// so Insert returns false.
			if (!GetInsertPart(myWCR_IntegralStatRule, out dp, out sql))
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRule"></param>
		/// <returns></returns>
        public long Insert(WCR_IntegralStatRule myWCR_IntegralStatRule, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_IntegralStatRule, out dp, out sql))
			{
				 // The early exit sets indent and the return value to 0 and sends nothing.
				 indent= 0;
				 return indent;
			}
			
			 // This returns the identity of the row just inserted in this batch.
			 sql += " SELECT SCOPE_IDENTITY()";
			 object DPobj = new DbClass().ExecuteScalar(sql, dp);
			 // ExecuteScalar yields the SCOPE_IDENTITY value as a numeric object; Convert.ToInt64
			 // makes it a long, returned and also stored in indent.
			 indent=Convert.ToInt64(DPobj);
			 return indent;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRule"></param>
		/// <returns></returns>
		public bool Insert(WCR_IntegralStatRule myWCR_IntegralStatRule,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_IntegralStatRule, out dp, out sql))
				return false;

			// Same INSERT, executed on the caller's command.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRule"></param>
		/// <returns></returns>
        public long Insert(WCR_IntegralStatRule myWCR_IntegralStatRule, out long indent,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_IntegralStatRule, out dp, out sql))
			{
				 indent= 0;
				 return indent;
			}

			 sql += " SELECT SCOPE_IDENTITY()";
			 // Same INSERT plus SCOPE_IDENTITY batch, read through the caller's command.
			 object DPobj = new DbClass().ExecuteScalar(sql,dp,sqlCmd);
             indent = Convert.ToInt64(DPobj);
			 return indent;
		}
        /// <summary>
        /// 得到insert部分代码
        /// </summary>
        /// <param name="myWCR_IntegralStatRule"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_IntegralStatRule, out SqlParameter[] dp, out string sql)
        {
            // Starting from null and empty means callers get those values whenever the method
            // returns false.
            dp = null;
			sql = string.Empty;

            string sqlTemp1 = string.Empty;
            string sqlTemp2 = string.Empty;
            //重组SQL
            NameValueCollection nvc = myWCR_IntegralStatRule.GetKeyValuePair();
            List<SqlParameter> AddParams = new List<SqlParameter>();
            IEnumerator nvenu = nvc.GetEnumerator();
            while (nvenu.MoveNext())
            {
                string key = nvenu.Current.ToString();
                string[] adss = key.Split(':');
                // The key column is skipped, case-insensitively, so the INSERT never supplies
                // ID_bigint.
                if (adss[0].ToLower() == "id_bigint")
                    continue;
                
                 // The type name must spell a SqlDbType member exactly, as Enum.Parse is
                 // case-sensitive here; an unknown name or a key without a colon throws.
                 SqlDbType adType = (SqlDbType)Enum.Parse(typeof(SqlDbType), adss[1]);
                 AddParams.Add(DbClass.AddSqlParameter("@" + adss[0], nvc[key], adType));
                 // Example: "Name_nvarchar:NVarChar" and "IsEnable_bit:Bit" build
                 // "Name_nvarchar,IsEnable_bit," and "@Name_nvarchar,@IsEnable_bit," in matching
                 // order; the trailing commas are trimmed next.
                 sqlTemp1 += adss[0] + ",";
                 sqlTemp2 += "@" + adss[0] + ",";
            }
            sqlTemp1 = sqlTemp1.TrimEnd(',');
            sqlTemp2 = sqlTemp2.TrimEnd(',');

            if (AddParams.Count > 0)
            {
                dp = new SqlParameter[AddParams.Count];
                AddParams.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                // Continuing the example: INSERT INTO
                // WCR_IntegralStatRule(Name_nvarchar,IsEnable_bit)
                // VALUES(@Name_nvarchar,@IsEnable_bit).
                sql = string.Format("INSERT INTO WCR_IntegralStatRule({0}) VALUES({1})", sqlTemp1, sqlTemp2);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 得到update部分代码
        /// </summary>
        /// <param name="myWCR_IntegralStatRule"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_IntegralStatRule, out SqlParameter[] dp, out string sql)
        {
            dp = null;
			sql = string.Empty;
            
            //重组SQL
            NameValueCollection nvc = myWCR_IntegralStatRule.GetKeyValuePair();
            // With one pair or fewer there cannot be both an ID for the WHERE clause and a column
            // to change, so no UPDATE is built.
            if (nvc.Count <= 1)
                return false;
       
            List<SqlParameter> UpdateParams = new List<SqlParameter>();
            IEnumerator nvenu = nvc.GetEnumerator();
            while (nvenu.MoveNext())
            {
                string key = nvenu.Current.ToString();
                string[] adss = key.Split(':');

                // Every pair, ID_bigint included, becomes a parameter, since the WHERE clause
                // binds @ID_bigint; only the SET list leaves the key out.
                SqlDbType adType = (SqlDbType)Enum.Parse(typeof(SqlDbType), adss[1]);
                UpdateParams.Add(DbClass.AddSqlParameter("@" + adss[0], nvc[key], adType));
                if (System.String.Compare(adss[0], "ID_bigint", true) != 0)
                {
                    // Produces segments like " Name_nvarchar= @Name_nvarchar, ", each ending in a
                    // comma.
                    sql += string.Format(" {0}={1}, ", adss[0], " @" + adss[0]);
                }
            }

            // Removes the final comma and space, e.g. " Name_nvarchar= @Name_nvarchar, " becomes "
            // Name_nvarchar= @Name_nvarchar". If only ID_bigint was present, no comma exists,
            // LastIndexOf returns -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(','));

            if (UpdateParams.Count > 0)
            {
                dp = new SqlParameter[UpdateParams.Count];
                UpdateParams.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                // Example: UPDATE WCR_IntegralStatRule SET  Name_nvarchar= @Name_nvarchar WHERE
                // ID_bigint=@ID_bigint, matched against the ID bound from the entity's pairs.
                sql = string.Format("UPDATE WCR_IntegralStatRule SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }
		/// <summary>
		/// 删除指定Id的数据
		/// </summary>
		/// <returns></returns>
        public bool DeleteByID(long ID_bigint)
		{
            // IDs of 0 or below throw before any SQL runs; after that true is returned once the
            // DELETE executes, even when nothing was deleted.
            if (ID_bigint <= 0)
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			SqlParameter[] dp = new SqlParameter[]{ 
                DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			
			new DbClass().ExecuteNoQuery("DELETE WCR_IntegralStatRule WHERE ID_bigint=@ID_bigint", dp);
            return true;
		}
		/// <summary>
		/// 删除指定Id的数据
		/// </summary>
		/// <returns></returns>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
            if (ID_bigint <= 0)
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			SqlParameter[] dp = new SqlParameter[]{ 
                DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			
			// Same DELETE, executed on the caller's command.
			new DbClass().ExecuteNoQuery("DELETE WCR_IntegralStatRule WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
		}
  }
 }
