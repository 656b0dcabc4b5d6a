/*
 * Reads, inserts, updates and deletes rows of the B_ExamPaperCategory table, converting between
 * its columns and B_ExamPaperCategory objects. Reads go through GetById and a private populate
 * step that replaces database nulls with minimum-value defaults. Writes take their SQL from
 * GetInsertPart or GetUpdatePart, which build the statement text and the SqlParameter array from
 * the entity's GetKeyValuePair names of the form column:SqlDbType. Every operation has a twin that
 * accepts a SqlCommand from the caller and runs its statement through that command via DbClass,
 * letting several statements share one command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

using Ixdarix.WebBase.Data;
using Ixdarix.WebBase.Components;
using System.Diagnostics.Contracts;





namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// B_ExamPaperCategory公用数据层, 连接数据库
	/// </summary>
    public class B_ExamPaperCategoryCommDataLayer
    {
        /// <summary>
        /// Stateless: there are no fields, and each call creates a new DbClass for its own
        /// statement.
        /// </summary>
        public B_ExamPaperCategoryCommDataLayer(){ }
		#region Read Content

        /// <summary>
		/// 读取信息方法
		/// </summary>
		/// <param name="dr">B_ExamPaperCategory类</param>
		/// <returns></returns>
        private B_ExamPaperCategory PopulateB_ExamPaperCategoryContentFromDataReader(DbDataReader dr)
	    {
			
			// Fills all eight properties by column name, so the reader must expose every one of
			// them. A database null becomes a sentinel: Int64.MinValue, Int32.MinValue,
			// Double.MinValue or DateTime.MinValue, or string.Empty for text. TotalScore_money is
			// converted to double, so a stored money value of 12.50 arrives as 12.5.
			B_ExamPaperCategory myB_ExamPaperCategory = new B_ExamPaperCategory();
			
				
				/*数据项验证并赋值*/

					//编号
					myB_ExamPaperCategory.ID_bigint = (dr["ID_bigint"] == System.DBNull.Value) ? Int64.MinValue : Convert.ToInt64(dr["ID_bigint"]);
				
				
					//试卷编号
					myB_ExamPaperCategory.PaperID_bigint = (dr["PaperID_bigint"] == System.DBNull.Value) ? Int64.MinValue : Convert.ToInt64(dr["PaperID_bigint"]);
				
				
					//题目类型
					myB_ExamPaperCategory.QuestionType_nvarchar = (dr["QuestionType_nvarchar"] == System.DBNull.Value) ? string.Empty : dr["QuestionType_nvarchar"].ToString();
				
				
					//显示标题
					myB_ExamPaperCategory.ShowName_nvarchar = (dr["ShowName_nvarchar"] == System.DBNull.Value) ? string.Empty : dr["ShowName_nvarchar"].ToString();
				
				
					//总题目数
					myB_ExamPaperCategory.QuestionCount_int = (dr["QuestionCount_int"] == System.DBNull.Value) ? Int32.MinValue : Convert.ToInt32(dr["QuestionCount_int"]);
				
				
					//总分
					myB_ExamPaperCategory.TotalScore_money = (dr["TotalScore_money"] == System.DBNull.Value) ? Double.MinValue : Convert.ToDouble(dr["TotalScore_money"]);
				
				
					//创建日期
					myB_ExamPaperCategory.CreatedTime_datetime = (dr["CreatedTime_datetime"] == System.DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["CreatedTime_datetime"]);
				
				
					//索引
					myB_ExamPaperCategory.Index_int = (dr["Index_int"] == System.DBNull.Value) ? Int32.MinValue : Convert.ToInt32(dr["Index_int"]);
				
			return myB_ExamPaperCategory;
		}
		
		/// <summary>
		///取出一个信息实体
		/// </summary>
		/// <param name="ID_bigint"编号</param>>
		/// <returns>B_ExamPaperCategory类</returns>
		/// <exception cref="System.Exception" />
        public B_ExamPaperCategory GetById(Int64 ID_bigint)
		{
			// The check stops only negative ids; an id of 0 is still queried.
			if(ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string sql = "SELECT * FROM B_ExamPaperCategory WHERE ID_bigint=@ID_bigint";
			
			// SELECT * supplies all the columns the populate step reads by name.
			using (DbDataReader myDataReader = new DbClass().ExecuteReader(sql, dp))
			{
				// A missing row yields null, so callers must check the result before using it.
				if (myDataReader.Read())
					return this.PopulateB_ExamPaperCategoryContentFromDataReader(myDataReader);
			}
			
			return null;
		}
		
		/// <summary>
		///取出一个信息实体,重载
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL语句</param>>
		/// <returns>B_ExamPaperCategory类</returns>
		/// <exception cref="System.Exception" />
        public B_ExamPaperCategory GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			
			// The caller's command may still hold parameters from an earlier statement, so they
			// are removed before this query's parameter is passed along.
			sqlCmd.Parameters.Clear();
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
		
			string sql = "SELECT * FROM B_ExamPaperCategory WHERE ID_bigint=@ID_bigint";
		
			using (DbDataReader myDataReader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
			{
				if (myDataReader.Read())
					return this.PopulateB_ExamPaperCategoryContentFromDataReader(myDataReader);
			}
		
			return null;
		}

		#endregion
		
		#region Update Content
		/// <summary>
		///更新B_ExamPaperCategory类
		/// </summary>
		/// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>>
		/// <returns>更新成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Update(B_ExamPaperCategory myB_ExamPaperCategory)
		{	
			// The id must be positive because it fills the WHERE clause of the generated UPDATE; a
			// false result means GetUpdatePart found nothing to set.
			if(myB_ExamPaperCategory == null || myB_ExamPaperCategory.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");
			
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetUpdatePart(myB_ExamPaperCategory, out dp, out sql))
				return false;
			
			// Success is reported once the statement executes; the number of affected rows is not
			// checked, so an id with no matching row still gives true.
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		///更新B_ExamPaperCategory类，重载
		/// </summary>
		/// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>
		/// <param name="sqlCmd">SQL语句</param>>
		/// <returns>更新成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Update(B_ExamPaperCategory myB_ExamPaperCategory, SqlCommand sqlCmd)
		{	
			if(myB_ExamPaperCategory == null || myB_ExamPaperCategory.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");
			
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetUpdatePart(myB_ExamPaperCategory, out dp, out sql))
				return false;
			
		    // Identical to the plain overload except that the caller's SqlCommand carries the
		    // statement.
		    new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		#endregion
		
		#region Insert Content
		/// <summary>
		///插入B_ExamPaperCategory类
		/// </summary>
		/// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>>
		/// <returns>插入成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Insert(B_ExamPaperCategory myB_ExamPaperCategory)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			// When GetInsertPart returns false, nothing is sent and the method returns false.
			if(!this.GetInsertPart(myB_ExamPaperCategory, out dp, out sql))
				return false;
			
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		
		/// <summary>
		///插入B_ExamPaperCategory类,并返回当前值
		/// </summary>
		/// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>>
		/// <param name="indent">插入成功后返回的编号</param>>
		/// <returns>编号值</returns>
		/// <exception cref="System.Exception" />
        public Int64 Insert(B_ExamPaperCategory myB_ExamPaperCategory, out Int64 indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetInsertPart(myB_ExamPaperCategory, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY() returns the last identity created in the current scope, so running
			// it in the same batch as the INSERT picks up this row's new ID_bigint rather than one
			// created elsewhere. If GetInsertPart fails, 0 is both returned and assigned to
			// indent.
			sql += " SELECT SCOPE_IDENTITY()";	
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		/// <summary>
		///插入B_ExamPaperCategory类，创建一个SQL，重载
		/// </summary>
		/// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>
		/// <param name="sqlCmd">SQL语句</param>>
		/// <returns>插入成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Insert(B_ExamPaperCategory myB_ExamPaperCategory, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetInsertPart(myB_ExamPaperCategory, out dp, out sql))
				return false;
			
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		
		/// <summary>
		///插入B_ExamPaperCategory类，并返回当前值，创建一个SQL，重载
		/// </summary>
		/// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>
		/// <param name="indent">插入成功后返回的编号</param>
		/// <param name="sqlCmd">SQL语句</param>
		/// <returns>编号值</returns>
		/// <exception cref="System.Exception" />
        public Int64 Insert(B_ExamPaperCategory myB_ExamPaperCategory, out Int64 indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetInsertPart(myB_ExamPaperCategory, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";	
			// The new id is read the same way, but on the caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

        /// <summary>
        ///生成数据库插入语句和所需要的参数
        /// </summary>
        /// <param name="myB_ExamPaperCategory">B_ExamPaperCategory</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">SQL语句</param>
        /// <returns>true false</returns>
        /// <exception cref="System.Exception" />
        public bool GetInsertPart(ExtendedAttribute myB_ExamPaperCategory, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string columnsOut = string.Empty;
            string parmsOut = string.Empty;
            // Names from the entity are column:SqlDbType pairs such as PaperID_bigint:BigInt; the
            // SqlDbType part must match an enum name exactly, since Enum.Parse is called without
            // ignoring case.
            System.Collections.Specialized.NameValueCollection kvp = myB_ExamPaperCategory.GetKeyValuePair();
            List<SqlParameter> mydp = new List<SqlParameter>();
            IEnumerator myEnumerator = kvp.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();
                string[] keys = key.Split(new char[] { ':' });
                // The identity column is skipped after ToLower, so ID_BIGINT or id_bigint are
                // excluded too. For example, PaperID_bigint:BigInt and Index_int:Int give INSERT
                // INTO B_ExamPaperCategory(PaperID_bigint,Index_int)
                // VALUES(@PaperID_bigint,@Index_int).
                if (keys[0].ToLower() != "id_bigint")
                {
                    SqlDbType dbType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                    mydp.Add(DbClass.AddSqlParameter("@" + keys[0], kvp[key], dbType));
                    columnsOut += keys[0] + ",";
                    parmsOut += "@" + keys[0] + ",";
                }
            }
            // An entity that offers only its id, or nothing, produces no INSERT and a false
            // result; dp stays null and sql stays empty.
            if (mydp.Count == 0)
                return false;
            // LastIndexOf finds the comma appended after the final column, so this trims exactly
            // one trailing separator from each list.
            columnsOut = columnsOut.Substring(0, columnsOut.LastIndexOf(","));
            parmsOut = parmsOut.Substring(0, parmsOut.LastIndexOf(","));
            if (mydp.Count > 0)
            {
                dp = new SqlParameter[mydp.Count];
                mydp.CopyTo(dp);
              
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                // Column names enter the statement text from the pair names; values enter only as
                // parameters.
                sql = string.Format("INSERT INTO B_ExamPaperCategory({0}) VALUES({1})", columnsOut, parmsOut);
                
	           return true;
            }
            else
                return false;
        }

        /// <summary>
        ///生成数据库更新语句和所需要的参数
        /// </summary>
        /// <param name="myB_ExamPaperCategory">B_ExamPaperCategory类</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">SQL语句</param>
        /// <returns>true false</returns>
        /// <exception cref="System.Exception" />
        public bool GetUpdatePart(ExtendedAttribute myB_ExamPaperCategory, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            System.Collections.Specialized.NameValueCollection kvp = myB_ExamPaperCategory.GetKeyValuePair();
            // Zero or one pair returns false before any parsing; a SET clause needs at least one
            // pair beyond the id.
            if (kvp.Count <= 1)
                return false;

            List<SqlParameter> mydp = new List<SqlParameter>();
            IEnumerator myEnumerator = kvp.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();
                string[] keys = key.Split(new char[] { ':' });
                SqlDbType dbType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);

                // The id pair also becomes a parameter even though it is kept out of SET, because
                // the WHERE clause refers to @ID_bigint; string.Compare with ignoreCase true
                // matches it in any casing.
                mydp.Add(DbClass.AddSqlParameter("@" + keys[0], kvp[key], dbType));
                if (string.Compare(keys[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                }
            }
            // Each SET item ends in ", ", so this cut removes the last one. For ID_bigint:BigInt,
            // ShowName_nvarchar:NVarChar and Index_int:Int the text becomes " ShowName_nvarchar=
            // @ShowName_nvarchar,  Index_int= @Index_int", which is placed between SET and WHERE.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (mydp.Count > 0)
            {
                dp = new SqlParameter[mydp.Count];
                mydp.CopyTo(dp);
                
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                 sql = string.Format("UPDATE B_ExamPaperCategory SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;
        }
		#endregion
		
		#region Delete Content
        /// <summary>
        ///按编号删除条目
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>true false</returns>
		/// <exception cref="System.Exception" />
        public bool DeleteByID(Int64 ID_bigint)
        {
			// Ids of zero or below throw; otherwise the DELETE runs and true is returned without
			// checking whether a row existed.
			if(ID_bigint <= 0)
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string sql = "DELETE B_ExamPaperCategory WHERE ID_bigint=@ID_bigint";
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		
		/// <summary>
        ///按编号删除条目,重载，用于复杂事务
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SQL语句</param>
        /// <returns>true false</returns>
		/// <exception cref="System.Exception" />
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
			if(ID_bigint <= 0)
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string sql = "DELETE B_ExamPaperCategory WHERE ID_bigint=@ID_bigint";
			// Same DELETE, run on the caller's command so it can join a larger unit of work the
			// caller controls.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		#endregion
	}	
}
