/*
 * Maps rows of the WB_TaskMain table to WB_TaskMain objects and back through the DbClass helper. A
 * read selects one row by ID_bigint, and a private mapper copies the current reader row into a new
 * object. A write asks the entity for its name/value pairs, and GetInsertPart or GetUpdatePart
 * turns each "column:SqlDbType" key into a column name and a typed parameter for a parameterized
 * INSERT or UPDATE. Every public operation has two forms: one hands only the SQL and parameters to
 * a new DbClass, the other also passes a caller-supplied SqlCommand. The class holds no fields, so
 * each call stands alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections; 
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
/// <summary>
/// comm data layer of WB_TaskMain.
/// </summary>
	public class WB_TaskMainCommDataLayer
	{
		#region private method
		/// <summary>
		/// Copies the reader's current row into a new WB_TaskMain, so the caller must already have
		/// called Read() and got true. A NULL column becomes a marker instead of null:
		/// long.MinValue for the ID columns, string.Empty for text and DateTime.MinValue for the
		/// time. Callers test for these markers.
		/// </summary>
		private WB_TaskMain PopulateWB_TaskMainContentFromDataReader(System.Data.Common.DbDataReader reader) 
		{
			WB_TaskMain content = new WB_TaskMain();
			content.ID_bigint = (reader["ID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			content.TeacherID_bigint = (reader["TeacherID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			content.TeacherName_nvarchar = (reader["TeacherName_nvarchar"]==DBNull.Value)? string.Empty : reader["TeacherName_nvarchar"].ToString();
			content.Content_nvarchar = (reader["Content_nvarchar"]==DBNull.Value)? string.Empty : reader["Content_nvarchar"].ToString();
			content.TaskStatus_nvarchar = (reader["TaskStatus_nvarchar"]==DBNull.Value)? string.Empty : reader["TaskStatus_nvarchar"].ToString();
			content.TaskType_nvarchar = (reader["TaskType_nvarchar"]==DBNull.Value)? string.Empty : reader["TaskType_nvarchar"].ToString();
			content.CreatedTime_datetime = (reader["CreatedTime_datetime"]==DBNull.Value)? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

			return content;
		}
		#endregion

		#region  实体表数据操作通用方法
		/// <summary>
		/// 按主键查询记录.
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <returns></returns>
		public WB_TaskMain GetById(long ID_bigint) 
		{
			// Only negative IDs are rejected here, so 0 still reaches the database, while Update
			// and DeleteByID also refuse 0.
			if(ID_bigint < 0)
			{
				 throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
            SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			string sql = "SELECT * FROM WB_TaskMain WHERE ID_bigint=@ID_bigint";

			// The using block disposes the reader on both paths, including the early return of a
			// mapped row. With no matching row, control falls through to null.
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(sql, dp)) 
			{
				if (reader.Read()) 
				{
					return PopulateWB_TaskMainContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 按主键查询记录.
		/// </summary>
		/// <param name="ID_bigint">WB_TaskMain.ID_bigint</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public WB_TaskMain GetById(long ID_bigint, SqlCommand sqlCmd) 
		{
			if(ID_bigint < 0)
			{
				 throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Empties the command's parameter list first, so parameters left on the same
			// SqlCommand by an earlier statement are not carried into this query.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			string sql = "SELECT * FROM WB_TaskMain WHERE ID_bigint=@ID_bigint";

			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(sql, dp, sqlCmd)) 
			{
				if (reader.Read()) 
				{
					return PopulateWB_TaskMainContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新一个WB_TaskMain表的内容.
		/// </summary>
		/// <param name="myWB_TaskMain">WB_TaskMain</param>
		/// <returns></returns>
		public bool Update(WB_TaskMain myWB_TaskMain) 
		{
			// A null entity or an ID of 0 or less throws before any SQL is built, because the
			// UPDATE needs a real key for its WHERE clause.
			if(myWB_TaskMain == null || myWB_TaskMain.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;

			// False means the entity's pair collection held one entry or none, so no statement is
			// sent and the method reports false.
			if(!GetUpdatePart(myWB_TaskMain,out dp,out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql,dp);
			return true;
		}
		/// <summary>
		/// 更新一个WB_TaskMain表的内容.
		/// </summary>
		/// <param name="myWB_TaskMain">WB_TaskMain</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public bool Update(WB_TaskMain myWB_TaskMain ,SqlCommand sqlCmd) 
		{
			if(myWB_TaskMain == null || myWB_TaskMain.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;

			if(!GetUpdatePart(myWB_TaskMain,out dp,out sql))
			{
				return false;
			}

			// Runs the same UPDATE on the caller's SqlCommand, so several operations can share one
			// command.
			new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}
		/// <summary>
		/// 添加新WB_TaskMain.
		/// </summary>
		/// <param name="myWB_TaskMain">WB_TaskMain</param>
		/// <returns></returns>
		public bool  Insert(WB_TaskMain myWB_TaskMain) 
		{
			string sql = null;
			SqlParameter[] dp = null;

            // No ID check is needed here because GetInsertPart drops any ID_bigint pair, leaving
            // the key to the table. The SCOPE_IDENTITY overloads read that key back.
            if (!GetInsertPart(myWB_TaskMain, out dp, out sql))
            {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql,dp);
			return true;
		}
		/// <summary>
		/// 添加新WB_TaskMain.
		/// </summary>
		/// <param name="myWB_TaskMain">WB_TaskMain</param>
		/// <param name="indent">long</param>
		/// <returns></returns>
		public long Insert(WB_TaskMain myWB_TaskMain,out long indent) 
		{
			string sql = null;
			SqlParameter[] dp = null;

            if (!GetInsertPart(myWB_TaskMain, out dp, out sql))
            {
				// With nothing to insert, indent is set to 0 and 0 is returned, so 0 means that no
				// row was added.
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() makes one batch: the INSERT, then a query for the
			// identity value created in the same scope. ExecuteScalar returns that value, and
			// Convert.ToInt64 turns its numeric type into a long.
			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
		}
		/// <summary>
		/// 添加新WB_TaskMain.
		/// </summary>
		/// <param name="myWB_TaskMain">WB_TaskMain</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public bool Insert(WB_TaskMain myWB_TaskMain ,SqlCommand sqlCmd) 
		{
			string sql = null;
			SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TaskMain, out dp, out sql))
            {
				return false;
			}

			new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;
		}
		/// <summary>
		/// 添加新WB_TaskMain.
		/// </summary>
		/// <param name="myWB_TaskMain">WB_TaskMain</param>
		/// <param name="indent">long</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public long Insert(WB_TaskMain myWB_TaskMain,out long indent ,SqlCommand sqlCmd) 
		{
			string sql = null;
			SqlParameter[] dp = null;

            if (!GetInsertPart(myWB_TaskMain, out dp, out sql))
            {
				indent = 0;
				return indent;
			}
			// Same batch as above, run on sqlCmd. The new ID is both returned and written to
			// indent.
			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
		}
		
		/// <summary>
		/// 得到插入SQL语句.
		/// </summary>
		/// <param name="myWB_TaskMain">ExtendedAttribute</param>
		/// <param name="dp">SqlParameter[]</param>
		/// <param name="sql">string</param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myWB_TaskMain,out SqlParameter[] dp,out string sql)
		{
			// Both outputs are assigned at the start, so every return path leaves them set. dp
			// stays null whenever false is returned.
			dp = null;
			sql = string.Empty;
			string fieldList = string.Empty , paraList=string.Empty;
			// Each key has the form name:SqlDbType. For example, "Content_nvarchar:NVarChar" gives
			// column Content_nvarchar and parameter @Content_nvarchar of type NVarChar. The value
			// is looked up by the full key.
			NameValueCollection nvc = myWB_TaskMain.GetKeyValuePair();
			List<SqlParameter> sqlParas = new List<SqlParameter>();
			IEnumerator ie = nvc.GetEnumerator();
			while(ie.MoveNext())
			{
				string name = ie.Current.ToString();
				string[] nameInfo=name.Split(':');
				// The key column is skipped using a case-insensitive match, so it never appears in
				// the column list.
				if(nameInfo[0].ToLower()=="id_bigint")
				{
					continue;
				}

				// Enum.Parse is case-sensitive and throws on a name that is not a SqlDbType
				// member. A key without a colon has no nameInfo[1] and also throws.
				SqlDbType theType = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameInfo[1]);
				sqlParas.Add(DbClass.AddSqlParameter("@"+nameInfo[0],nvc[name],theType));

				fieldList = fieldList + nameInfo[0] + ",";
				paraList = paraList+ "@"+nameInfo[0]+",";
			}

			// Cuts the trailing separators, so "A,B," becomes "A,B" and "@A,@B," becomes "@A,@B".
			fieldList = fieldList.TrimEnd(',');
			paraList = paraList.TrimEnd(',');

			// The statement is built only when at least one non-key column was found. If the pairs
			// held only the ID or nothing, false is returned.
			if(sqlParas.Count > 0) 
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);

				if(sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WB_TaskMain({0}) VALUES({1})",fieldList,paraList);
				return true;
			}

			return false;
		}
		/// <summary>
		/// 得到更新SQL语句.
		/// </summary>
		/// <param name="myWB_TaskMain">ExtendedAttribute</param>
		/// <param name="dp">SqlParameter[]</param>
		/// <param name="sql">string</param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myWB_TaskMain,out SqlParameter[] dp,out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myWB_TaskMain.GetKeyValuePair();
			// One pair or none leaves nothing to set, so the method returns false before any
			// parameter is made.
			if(nvc.Count <= 1) 
			{
				return false;
			}

			List<SqlParameter> sqlParas = new List<SqlParameter>();
			IEnumerator ie = nvc.GetEnumerator();
			while(ie.MoveNext())
			{
				string name = ie.Current.ToString();
				string[] nameInfo=name.Split(':');
				// Every pair becomes a parameter, ID_bigint included, because the WHERE clause
				// uses @ID_bigint. Only non-key pairs are added to the SET list.
				SqlDbType theType = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameInfo[1]);
				sqlParas.Add(DbClass.AddSqlParameter("@"+nameInfo[0],nvc[name],theType));

				if(string.Compare(nameInfo[0], "ID_bigint", true) != 0)
				{
					sql = sql + string.Format(" {0}={1}, ",nameInfo[0]," @"+nameInfo[0]);
				}
			}

			// Trace with ID_bigint, Content_nvarchar and TaskStatus_nvarchar: the loop builds "
			// Content_nvarchar= @Content_nvarchar,  TaskStatus_nvarchar= @TaskStatus_nvarchar, ",
			// and cutting at the last comma drops the trailing separator. If no non-key pair was
			// added, LastIndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
			sql = sql.Substring(0,sql.LastIndexOf(","));
			if(sqlParas.Count > 0) 
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);

				if(sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length - 1);
				}
				sql = string.Format("UPDATE WB_TaskMain SET {0} WHERE ID_bigint=@ID_bigint",sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 按编号删除实体.
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <returns></returns>
		public bool DeleteByID(long ID_bigint)
		{
			// Zero and negative IDs throw. The result of ExecuteNoQuery is not read, so true does
			// not report how many rows were deleted.
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE WB_TaskMain WHERE ID_bigint=@ID_bigint",dp);
			return true;
		}
		/// <summary>
		/// 按编号删除实体.
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// Same DELETE, run on the caller's SqlCommand.
			new DbClass().ExecuteNoQuery("DELETE WB_TaskMain WHERE ID_bigint=@ID_bigint",sqlCmd, dp);
			return true;
		}
		#endregion
	}
}
