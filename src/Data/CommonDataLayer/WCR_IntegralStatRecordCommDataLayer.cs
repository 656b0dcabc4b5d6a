/*
 * Reads, writes and deletes rows of the WCR_IntegralStatRecord table by their ID_bigint key. It
 * turns a result row into a WCR_IntegralStatRecord entity, and turns an entity back into
 * parameterised SQL. Every public operation comes in two forms: one lets a new DbClass run the
 * statement, the other runs it through a SqlCommand the caller passes in, so several calls can
 * share that command. Insert and Update never list columns themselves; they ask GetInsertPart or
 * GetUpdatePart to build the statement from the entity's GetKeyValuePair pairs, and run nothing
 * when that builder returns false. Get and delete use fixed SQL with one @ID_bigint parameter.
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
	/// Holds no fields, so one instance can serve any number of calls and the two overload families
	/// need no setup order.
	/// </summary>
	public  class WCR_IntegralStatRecordCommDataLayer
	{
		public  WCR_IntegralStatRecordCommDataLayer()
		{
			
		}
		/// <summary>
        /// 获取
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
		private WCR_IntegralStatRecord PopulateWCR_IntegralStatRecordContentFromDataReader(DbDataReader reader)
		{
			// Copies the current row into a new entity, so the reader must already be positioned
			// by Read. A NULL column becomes a sentinel instead of throwing: long.MinValue for
			// IDs, int.MinValue for Score_int, DateTime.MinValue for CreateTime_datetime and
			// string.Empty for text. Callers must test for those values rather than null. Every
			// column named here has to be in the result set, because each is looked up by name.
			WCR_IntegralStatRecord retObj = new WCR_IntegralStatRecord();
            retObj.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]);
            retObj.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]);
            retObj.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]);
            retObj.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            retObj.SchoolMajorID_bigint = reader["SchoolMajorID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolMajorID_bigint"]);
            retObj.SchoolMajorName_nvarchar = reader["SchoolMajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolMajorName_nvarchar"].ToString();
            retObj.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolClassID_bigint"]);
            retObj.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolClassName_nvarchar"].ToString();
            retObj.StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["StudentUserID_bigint"]);
            retObj.StudentUserName_nvarchar = reader["StudentUserName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentUserName_nvarchar"].ToString();
            retObj.EventType_nvarchar = reader["EventType_nvarchar"] == DBNull.Value ? string.Empty : reader["EventType_nvarchar"].ToString();
            retObj.EventBusinessID_bigint = reader["EventBusinessID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["EventBusinessID_bigint"]);
            retObj.CoursePlanID_bigint = reader["CoursePlanID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CoursePlanID_bigint"]);
            retObj.ClassPlanID_bigint = reader["ClassPlanID_bigint"] == DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ClassPlanID_bigint"]);
            // Score_int is the only int column; a row with a NULL score reads back as
            // int.MinValue, i.e. -2147483648, not 0.
            retObj.Score_int = reader["Score_int"] == DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["Score_int"]);
            retObj.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]);
           
            return retObj;
		}
		
		
		
		/// <summary>
		/// 得到指定Id的对象／Entity
		/// </summary>
		/// <returns></returns>
        public WCR_IntegralStatRecord GetById(long ID_bigint)
		{
            // Only negative IDs are rejected, so 0 still runs the query and simply returns null
            // when no row matches; Update and DeleteByID also reject 0.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			
			// SELECT * leaves the column list to the table; the populate method then picks the
			// fields it needs by name.
			const string sql  = "SELECT * FROM WCR_IntegralStatRecord WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp =new SqlParameter[]{ 
				DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
              };
		   // The using block disposes the reader on both return paths, and only the first row is
		   // read since ID_bigint is matched by equality.
		   using(DbDataReader reader = new DbClass().ExecuteReader(sql, dp))
		   {
			   // No matching row gives null rather than an exception.
			   if(reader.Read())
			   {
           
				 return PopulateWCR_IntegralStatRecordContentFromDataReader(reader);
			   }
		       else
                   return null;
		   }
		}
		/// <summary>
		/// 得到指定Id的对象／Entity
		/// </summary>
		/// <returns></returns>
        public WCR_IntegralStatRecord GetById(long ID_bigint,SqlCommand sqlCmd)
		{
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			
			const string sql  = "SELECT * FROM WCR_IntegralStatRecord WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp =new SqlParameter[]{ 
				DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
              };
		   // The shared command may still hold parameters from an earlier call, so they are
		   // cleared before @ID_bigint is bound to it.
		   sqlCmd.Parameters.Clear();
		   using(DbDataReader reader = new DbClass().ExecuteReader(sql, dp,sqlCmd))
		   {
			   if(reader.Read())
			   {
           
				 return PopulateWCR_IntegralStatRecordContentFromDataReader(reader);
			   }
		       else
                   return null;
		   }
		}
		/// <summary>
		/// 通过ID更新一条记录
		/// </summary>
		/// <param name="myWCR_IntegralStatRecord">实体对象</param>
		/// <returns></returns>
		public bool Update(WCR_IntegralStatRecord myWCR_IntegralStatRecord)
		{
			//检查params
			if (myWCR_IntegralStatRecord == null || myWCR_IntegralStatRecord.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
            SqlParameter[] dp = null;
			// GetUpdatePart builds both the SET list and its parameters; when it returns false
			// nothing is sent and Update reports false. A true result only means the statement
			// ran, not that a row with that ID existed.
			if (!GetUpdatePart(myWCR_IntegralStatRecord, out dp, out sql))
                return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 通过ID更新一条记录
		/// </summary>
		/// <param name="myWCR_IntegralStatRecord">实体对象</param>
		/// <returns></returns>
		public bool Update(WCR_IntegralStatRecord myWCR_IntegralStatRecord,SqlCommand sqlCmd)
		{
			//检查params
		 	if (myWCR_IntegralStatRecord == null || myWCR_IntegralStatRecord.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_IntegralStatRecord, out dp, out sql))
				return false;

			// Same statement as the one-argument Update, executed on the caller's command.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRecord"></param>
		/// <returns></returns>
		public bool Insert(WCR_IntegralStatRecord myWCR_IntegralStatRecord)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// GetInsertPart returns false when the entity yields no column besides ID_bigint, and
			// then no INSERT is run.
			if (!GetInsertPart(myWCR_IntegralStatRecord, out dp, out sql))
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRecord"></param>
		/// <returns></returns>
        public long Insert(WCR_IntegralStatRecord myWCR_IntegralStatRecord, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_IntegralStatRecord, out dp, out sql))
			{
				 // With nothing to insert, no statement runs and both indent and the return value
				 // are 0.
				 indent= 0;
				 return indent;
			}
			
			 // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
			 // identity created by this INSERT; Convert.ToInt64 turns that numeric value into a
			 // long, which is both returned and written to indent.
			 sql += " SELECT SCOPE_IDENTITY()";
			 object DPobj = new DbClass().ExecuteScalar(sql, dp);
			 indent=Convert.ToInt64(DPobj);
			 return indent;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRecord"></param>
		/// <returns></returns>
		public bool Insert(WCR_IntegralStatRecord myWCR_IntegralStatRecord,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_IntegralStatRecord, out dp, out sql))
				return false;

			// Same INSERT as the one-argument overload, executed on the caller's command.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入一条数据
        /// 插入的数据到DB里，建议以SPROC的方法为主，免得什么字段都插进去了，反而有安全隐患
        /// 但以容易维护角度出发这样写还可以
		/// </summary>
        /// <param name="myWCR_IntegralStatRecord"></param>
		/// <returns></returns>
        public long Insert(WCR_IntegralStatRecord myWCR_IntegralStatRecord, out long indent,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_IntegralStatRecord, out dp, out sql))
			{
				 indent= 0;
				 return indent;
			}

			 sql += " SELECT SCOPE_IDENTITY()";
			 // Same batch as the identity-returning overload above, but the scalar is read through
			 // the caller's command.
			 object DPobj = new DbClass().ExecuteScalar(sql,dp,sqlCmd);
             indent = Convert.ToInt64(DPobj);
			 return indent;
		}
        /// <summary>
        /// 得到insert部分代码
        /// </summary>
        /// <param name="myWCR_IntegralStatRecord"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_IntegralStatRecord, out SqlParameter[] dp, out string sql)
        {
            // Outputs are reset first, so a false result always comes with dp null and sql empty.
            dp = null;
			sql = string.Empty;

            string sqlTemp1 = string.Empty;
            string sqlTemp2 = string.Empty;
            //重组SQL
            NameValueCollection nvc = myWCR_IntegralStatRecord.GetKeyValuePair();
            List<SqlParameter> AddParams = new List<SqlParameter>();
            IEnumerator nvenu = nvc.GetEnumerator();
            while (nvenu.MoveNext())
            {
                string key = nvenu.Current.ToString();
                string[] adss = key.Split(':');
                // ID_bigint is never written by the INSERT; ToLower makes the match
                // case-insensitive, so "ID_BIGINT:BigInt" is skipped too.
                if (adss[0].ToLower() == "id_bigint")
                    continue;
                
                 // Enum.Parse is case-sensitive here, so the text after the colon must match a
                 // SqlDbType member exactly; a key with no colon or an unknown type name throws
                 // instead of being skipped.
                 SqlDbType adType = (SqlDbType)Enum.Parse(typeof(SqlDbType), adss[1]);
                 AddParams.Add(DbClass.AddSqlParameter("@" + adss[0], nvc[key], adType));
                 // Column names and placeholders grow in the same order, so the nth column pairs
                 // with the nth parameter. Example: "Score_int:Int" then
                 // "EventType_nvarchar:NVarChar" give "Score_int,EventType_nvarchar," and
                 // "@Score_int,@EventType_nvarchar,".
                 sqlTemp1 += adss[0] + ",";
                 sqlTemp2 += "@" + adss[0] + ",";
            }
            // This drops the trailing comma.
            sqlTemp1 = sqlTemp1.TrimEnd(',');
            sqlTemp2 = sqlTemp2.TrimEnd(',');

            // No parameters means the entity offered only ID_bigint or nothing, and false tells
            // the Insert overloads to skip the database.
            if (AddParams.Count > 0)
            {
                dp = new SqlParameter[AddParams.Count];
                AddParams.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                // Continuing the example: INSERT INTO
                // WCR_IntegralStatRecord(Score_int,EventType_nvarchar)
                // VALUES(@Score_int,@EventType_nvarchar). Column names come from the keys as text;
                // only the values travel as parameters.
                sql = string.Format("INSERT INTO WCR_IntegralStatRecord({0}) VALUES({1})", sqlTemp1, sqlTemp2);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 得到update部分代码
        /// </summary>
        /// <param name="myWCR_IntegralStatRecord"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_IntegralStatRecord, out SqlParameter[] dp, out string sql)
        {
            dp = null;
			sql = string.Empty;
            
            //重组SQL
            NameValueCollection nvc = myWCR_IntegralStatRecord.GetKeyValuePair();
            // One pair cannot supply both the ID for the WHERE clause and a column to set, so such
            // an entity is not updated.
            if (nvc.Count <= 1)
                return false;
       
            List<SqlParameter> UpdateParams = new List<SqlParameter>();
            IEnumerator nvenu = nvc.GetEnumerator();
            while (nvenu.MoveNext())
            {
                string key = nvenu.Current.ToString();
                string[] adss = key.Split(':');

                // Unlike the insert builder, ID_bigint is bound as a parameter here because the
                // WHERE clause needs @ID_bigint; it is only kept out of the SET list.
                SqlDbType adType = (SqlDbType)Enum.Parse(typeof(SqlDbType), adss[1]);
                UpdateParams.Add(DbClass.AddSqlParameter("@" + adss[0], nvc[key], adType));
                if (System.String.Compare(adss[0], "ID_bigint", true) != 0)
                {
                    // Each assignment ends with a comma and space, e.g. " Score_int= @Score_int,
                    // ".
                    sql += string.Format(" {0}={1}, ", adss[0], " @" + adss[0]);
                }
            }

            // Cutting at the last comma drops the final separator, so " Score_int= @Score_int, "
            // becomes " Score_int= @Score_int". At least one non-ID key is needed; with none,
            // LastIndexOf gives -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(','));

            if (UpdateParams.Count > 0)
            {
                dp = new SqlParameter[UpdateParams.Count];
                UpdateParams.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                // Example result: UPDATE WCR_IntegralStatRecord SET  Score_int= @Score_int WHERE
                // ID_bigint=@ID_bigint, with the ID value taken from the entity's own pairs.
                sql = string.Format("UPDATE WCR_IntegralStatRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Zero and negative IDs are rejected before any SQL is built. Otherwise the method
            // returns true once the DELETE has run, even if no row had that ID.
            if (ID_bigint <= 0)
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			SqlParameter[] dp = new SqlParameter[]{ 
                DbClass.AddSqlParameter( "@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			
			new DbClass().ExecuteNoQuery("DELETE WCR_IntegralStatRecord WHERE ID_bigint=@ID_bigint", dp);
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
			new DbClass().ExecuteNoQuery("DELETE WCR_IntegralStatRecord WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
		}
  }
 }
