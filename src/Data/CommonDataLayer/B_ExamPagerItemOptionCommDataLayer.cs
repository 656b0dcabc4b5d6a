/*
 * Maps rows of the B_ExamPagerItemOption table to B_ExamPagerItemOption objects and back, reading
 * by ID_bigint and inserting, updating and deleting through DbClass with SqlParameter values.
 * Insert and update SQL is not fixed text but is assembled by GetInsertPart and GetUpdatePart from
 * the name/value pairs the entity returns from GetKeyValuePair, each name shaped as
 * column:SqlDbType. Each public operation comes in two forms: one runs on a DbClass of its own,
 * and the other also passes a caller-supplied SqlCommand so several calls can share that command.
 * Read results go through a private populate step that turns database nulls into fixed default
 * values.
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
	/// B_ExamPagerItemOption公用数据层, 连接数据库
	/// </summary>
    public class B_ExamPagerItemOptionCommDataLayer
    {
        /// <summary>
        /// Holds no fields; every method builds its own parameters and DbClass, so nothing carries
        /// over between calls on one instance.
        /// </summary>
        public B_ExamPagerItemOptionCommDataLayer(){ }
		#region Read Content

        /// <summary>
		/// 读取信息方法
		/// </summary>
		/// <param name="dr">B_ExamPagerItemOption类</param>
		/// <returns></returns>
        private B_ExamPagerItemOption PopulateB_ExamPagerItemOptionContentFromDataReader(DbDataReader dr)
	    {
			
			// Each column is read by name, so the reader must come from a query returning
			// ID_bigint, QuestionItemID_bigint and Title_nvarchar. A database null becomes
			// Int64.MinValue for the ids and string.Empty for the title, which callers must test
			// for instead of null.
			B_ExamPagerItemOption myB_ExamPagerItemOption = new B_ExamPagerItemOption();
			
				
				/*数据项验证并赋值*/

					//编号
					myB_ExamPagerItemOption.ID_bigint = (dr["ID_bigint"] == System.DBNull.Value) ? Int64.MinValue : Convert.ToInt64(dr["ID_bigint"]);
				
				
					//所属项目编号
					myB_ExamPagerItemOption.QuestionItemID_bigint = (dr["QuestionItemID_bigint"] == System.DBNull.Value) ? Int64.MinValue : Convert.ToInt64(dr["QuestionItemID_bigint"]);
				
				
					//选项
					myB_ExamPagerItemOption.Title_nvarchar = (dr["Title_nvarchar"] == System.DBNull.Value) ? string.Empty : dr["Title_nvarchar"].ToString();
				
			return myB_ExamPagerItemOption;
		}
		
		/// <summary>
		///取出一个信息实体
		/// </summary>
		/// <param name="ID_bigint"编号</param>>
		/// <returns>B_ExamPagerItemOption类</returns>
		/// <exception cref="System.Exception" />
        public B_ExamPagerItemOption GetById(Int64 ID_bigint)
		{
			// Only negative ids are rejected here; zero still runs the query, whereas Update and
			// DeleteByID reject zero as well.
			if(ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string sql = "SELECT * FROM B_ExamPagerItemOption WHERE ID_bigint=@ID_bigint";
			
			// The reader is disposed when the using block ends, including on the early return,
			// after the row has already been copied into a new object.
			using (DbDataReader myDataReader = new DbClass().ExecuteReader(sql, dp))
			{
				// Only the first row is read; if none matches, the method falls through and
				// returns null rather than throwing.
				if (myDataReader.Read())
					return this.PopulateB_ExamPagerItemOptionContentFromDataReader(myDataReader);
			}
			
			return null;
		}
		
		/// <summary>
		///取出一个信息实体,重载
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL语句</param>>
		/// <returns>B_ExamPagerItemOption类</returns>
		/// <exception cref="System.Exception" />
        public B_ExamPagerItemOption GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			
			// Clears parameters left on the caller's command by an earlier call before this
			// query's @ID_bigint is passed along with it.
			sqlCmd.Parameters.Clear();
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
		
			string sql = "SELECT * FROM B_ExamPagerItemOption WHERE ID_bigint=@ID_bigint";
		
			using (DbDataReader myDataReader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
			{
				if (myDataReader.Read())
					return this.PopulateB_ExamPagerItemOptionContentFromDataReader(myDataReader);
			}
		
			return null;
		}

		#endregion
		
		#region Update Content
		/// <summary>
		///更新B_ExamPagerItemOption类
		/// </summary>
		/// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>>
		/// <returns>更新成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Update(B_ExamPagerItemOption myB_ExamPagerItemOption)
		{	
			// A null entity or an id of zero or below throws before any SQL is built; an entity
			// whose pairs give nothing to set makes the method return false without touching the
			// database.
			if(myB_ExamPagerItemOption == null || myB_ExamPagerItemOption.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");
			
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetUpdatePart(myB_ExamPagerItemOption, out dp, out sql))
				return false;
			
			// Returns true once the statement runs, whether or not any row had that id; an error
			// from the database comes back as an exception instead.
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		///更新B_ExamPagerItemOption类，重载
		/// </summary>
		/// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>
		/// <param name="sqlCmd">SQL语句</param>>
		/// <returns>更新成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Update(B_ExamPagerItemOption myB_ExamPagerItemOption, SqlCommand sqlCmd)
		{	
			if(myB_ExamPagerItemOption == null || myB_ExamPagerItemOption.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");
			
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetUpdatePart(myB_ExamPagerItemOption, out dp, out sql))
				return false;
			
		    // Same statement as the single-argument overload, but run through the caller's command
		    // so it can take part in work the caller groups on that command.
		    new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		#endregion
		
		#region Insert Content
		/// <summary>
		///插入B_ExamPagerItemOption类
		/// </summary>
		/// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>>
		/// <returns>插入成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Insert(B_ExamPagerItemOption myB_ExamPagerItemOption)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			// False means the entity supplied no column other than ID_bigint, so no INSERT is
			// sent.
			if(!this.GetInsertPart(myB_ExamPagerItemOption, out dp, out sql))
				return false;
			
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		
		/// <summary>
		///插入B_ExamPagerItemOption类,并返回当前值
		/// </summary>
		/// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>>
		/// <param name="indent">插入成功后返回的编号</param>>
		/// <returns>编号值</returns>
		/// <exception cref="System.Exception" />
        public Int64 Insert(B_ExamPagerItemOption myB_ExamPagerItemOption, out Int64 indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetInsertPart(myB_ExamPagerItemOption, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
			// identity generated by this INSERT in this scope; SQL Server returns it as a numeric
			// value, hence Convert.ToInt64. The same value is both returned and written to indent,
			// and both are 0 when nothing was inserted.
			sql += " SELECT SCOPE_IDENTITY()";	
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		/// <summary>
		///插入B_ExamPagerItemOption类，创建一个SQL，重载
		/// </summary>
		/// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>
		/// <param name="sqlCmd">SQL语句</param>>
		/// <returns>插入成功或失败</returns>
		/// <exception cref="System.Exception" />
        public bool Insert(B_ExamPagerItemOption myB_ExamPagerItemOption, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetInsertPart(myB_ExamPagerItemOption, out dp, out sql))
				return false;
			
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		
		/// <summary>
		///插入B_ExamPagerItemOption类，并返回当前值，创建一个SQL，重载
		/// </summary>
		/// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>
		/// <param name="indent">插入成功后返回的编号</param>
		/// <param name="sqlCmd">SQL语句</param>
		/// <returns>编号值</returns>
		/// <exception cref="System.Exception" />
        public Int64 Insert(B_ExamPagerItemOption myB_ExamPagerItemOption, out Int64 indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if(!this.GetInsertPart(myB_ExamPagerItemOption, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";	
			// Same as the overload above, but the INSERT and identity read run through the
			// caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

        /// <summary>
        ///生成数据库插入语句和所需要的参数
        /// </summary>
        /// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">SQL语句</param>
        /// <returns>true false</returns>
        /// <exception cref="System.Exception" />
        public bool GetInsertPart(ExtendedAttribute myB_ExamPagerItemOption, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string columnsOut = string.Empty;
            string parmsOut = string.Empty;
            // Each name is expected as column:SqlDbType, for example QuestionItemID_bigint:BigInt,
            // and its value is the one to store.
            System.Collections.Specialized.NameValueCollection kvp = myB_ExamPagerItemOption.GetKeyValuePair();
            List<SqlParameter> mydp = new List<SqlParameter>();
            IEnumerator myEnumerator = kvp.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();
                string[] keys = key.Split(new char[] { ':' });
                // ID_bigint, matched case-insensitively, is left out so the table assigns the id
                // itself. For names QuestionItemID_bigint:BigInt and Title_nvarchar:NVarChar the
                // loop builds the columns QuestionItemID_bigint,Title_nvarchar and the parameters
                // @QuestionItemID_bigint,@Title_nvarchar, each list still ending in a comma.
                if (keys[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException if the text
                    // after the colon is not a SqlDbType name; a name with no colon makes keys[1]
                    // throw IndexOutOfRangeException.
                    SqlDbType dbType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                    mydp.Add(DbClass.AddSqlParameter("@" + keys[0], kvp[key], dbType));
                    columnsOut += keys[0] + ",";
                    parmsOut += "@" + keys[0] + ",";
                }
            }
            // With no columns left there is nothing to insert; returning here also keeps the
            // LastIndexOf cuts below from running on empty strings, where they would get -1 and
            // Substring would throw.
            if (mydp.Count == 0)
                return false;
            // Cuts the trailing comma from both lists before they are placed into the INSERT text.
            columnsOut = columnsOut.Substring(0, columnsOut.LastIndexOf(","));
            parmsOut = parmsOut.Substring(0, parmsOut.LastIndexOf(","));
            if (mydp.Count > 0)
            {
                dp = new SqlParameter[mydp.Count];
                mydp.CopyTo(dp);
              
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                // Column names enter the statement text straight from the pair names, while values
                // go in only through parameters.
                sql = string.Format("INSERT INTO B_ExamPagerItemOption({0}) VALUES({1})", columnsOut, parmsOut);
                
	           return true;
            }
            else
                return false;
        }

        /// <summary>
        ///生成数据库更新语句和所需要的参数
        /// </summary>
        /// <param name="myB_ExamPagerItemOption">B_ExamPagerItemOption类</param>
        /// <param name="dp">SQL参数</param>
        /// <param name="sql">SQL语句</param>
        /// <returns>true false</returns>
        /// <exception cref="System.Exception" />
        public bool GetUpdatePart(ExtendedAttribute myB_ExamPagerItemOption, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            System.Collections.Specialized.NameValueCollection kvp = myB_ExamPagerItemOption.GetKeyValuePair();
            // Zero or one pair makes the method return false before any parsing; a SET clause
            // needs at least one pair besides the id.
            if (kvp.Count <= 1)
                return false;

            List<SqlParameter> mydp = new List<SqlParameter>();
            IEnumerator myEnumerator = kvp.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();
                string[] keys = key.Split(new char[] { ':' });
                SqlDbType dbType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);

                // Every pair, the id included, becomes a parameter, so @ID_bigint in the WHERE
                // clause takes its value from the entity's ID_bigint pair; only non-id columns are
                // written into the SET list.
                mydp.Add(DbClass.AddSqlParameter("@" + keys[0], kvp[key], dbType));
                if (string.Compare(keys[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                }
            }
            // Each fragment is written as " col= @col, ", so cutting at the last comma drops the
            // final separator. For ID_bigint:BigInt and Title_nvarchar:NVarChar the result is "
            // Title_nvarchar= @Title_nvarchar", which is then placed between SET and WHERE
            // ID_bigint=@ID_bigint.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (mydp.Count > 0)
            {
                dp = new SqlParameter[mydp.Count];
                mydp.CopyTo(dp);
                
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                 sql = string.Format("UPDATE B_ExamPagerItemOption SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// Zero and negative ids throw; otherwise true is returned after the DELETE runs, even
			// when no row had that id.
			if(ID_bigint <= 0)
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			
			SqlParameter[] dp ={
					DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string sql = "DELETE B_ExamPagerItemOption WHERE ID_bigint=@ID_bigint";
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
			
			string sql = "DELETE B_ExamPagerItemOption WHERE ID_bigint=@ID_bigint";
			// Runs through the caller's command, the overload meant for work spanning several
			// statements on one command.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		#endregion
    }
}
