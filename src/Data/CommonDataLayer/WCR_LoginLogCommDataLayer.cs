/*
 * Loads and saves WCR_LoginLog rows through DbClass, in stand-alone form and in forms that pass a
 * caller's SqlCommand along. GetById selects by ID_bigint and maps the first row onto a
 * WCR_LoginLog. NULL numeric columns become Int64.MinValue, and a NULL CreatedTime_datetime
 * becomes DateTime.MinValue. Insert and Update first ask GetInsertPart or GetUpdatePart to turn
 * the entity's GetKeyValuePair collection into parameterized SQL, and they run a statement only if
 * the builder returns true. No field holds state between calls.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Data.Common;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WCR_LoginLogCommDataLayer
	{
		public WCR_LoginLogCommDataLayer()
		{

		}
		/// <summary>
		/// Must be called on a reader already positioned on a row. Every NULL-able column gets a
		/// sentinel instead of null: Int64.MinValue for the ID columns, DateTime.MinValue for the
		/// time. Code that reads these objects must compare against those sentinels.
		/// </summary>
		private WCR_LoginLog PopulateWCR_LoginLogContentFromDataReader(DbDataReader reader)
		{
			var richEvent = new WCR_LoginLog();
			if(reader["ID_bigint"]==DBNull.Value)
			{
				richEvent.ID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.ID_bigint = Convert.ToInt64(reader["ID_bigint"]);
			}
			if(reader["UserID_bigint"]==DBNull.Value)
			{
				richEvent.UserID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.UserID_bigint = Convert.ToInt64(reader["UserID_bigint"]);
			}
			if(reader["CoursePlanID_bigint"]==DBNull.Value)
			{
				richEvent.CoursePlanID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.CoursePlanID_bigint = Convert.ToInt64(reader["CoursePlanID_bigint"]);
			}
			// IsLogin_bit is converted without a DBNull test, so a NULL there makes
			// Convert.ToBoolean throw.
			richEvent.IsLogin_bit = Convert.ToBoolean(reader["IsLogin_bit"]);
			if(reader["CreatedTime_datetime"]==DBNull.Value)
			{
				richEvent.CreatedTime_datetime= DateTime.MinValue;
			}
			else
			{
				richEvent.CreatedTime_datetime = Convert.ToDateTime(reader["CreatedTime_datetime"]);
			}
			if(reader["SchoolID_bigint"]==DBNull.Value)
			{
				richEvent.SchoolID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.SchoolID_bigint = Convert.ToInt64(reader["SchoolID_bigint"]);
			}
			if(reader["SchoolClassID_bigint"]==DBNull.Value)
			{
				richEvent.SchoolClassID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.SchoolClassID_bigint = Convert.ToInt64(reader["SchoolClassID_bigint"]);
			}
			if(reader["MajorID_bigint"]==DBNull.Value)
			{
				richEvent.MajorID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.MajorID_bigint = Convert.ToInt64(reader["MajorID_bigint"]);
			}
			return richEvent;
		}

		/// <summary>
		/// 根据Id获取对象
		/// </summary>
		public WCR_LoginLog GetById(long ID_bigint)
		{
			// Only negative IDs are refused. An ID of 0 runs the query and normally ends in a null
			// result.
			if(ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}

			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_LoginLog WHERE ID_bigint=@ID_bigint",dbParamaters))
			{
				if(reader.Read())
				{
					return this.PopulateWCR_LoginLogContentFromDataReader(reader);
				}
			}
			// No row matched the ID, so null is returned instead of an exception.
			return null;
		}

		/// <summary>
		/// 根据Id获取对象
		/// </summary>
		public WCR_LoginLog GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// The shared command's parameters are cleared first, so anything left from a previous
			// statement on it is removed before this SELECT.
			sqlCmd.Parameters.Clear();

			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_LoginLog WHERE ID_bigint=@ID_bigint",dbParamaters,sqlCmd))
			{
				if(reader.Read())
				{
					return this.PopulateWCR_LoginLogContentFromDataReader(reader);
				}
			}
			return null;
		}
		public bool Update(WCR_LoginLog myWCR_LoginLog)
		{
			// Throws on a null entity or a non-positive ID. Returns false without touching the
			// database when GetUpdatePart finds nothing to set.
			if(myWCR_LoginLog==null||myWCR_LoginLog.ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetUpdatePart(myWCR_LoginLog, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(WCR_LoginLog myWCR_LoginLog, SqlCommand sqlCmd)
		{
			if (myWCR_LoginLog == null || myWCR_LoginLog.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetUpdatePart(myWCR_LoginLog, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}
		
		/// <summary>
		/// Returns false only when GetInsertPart built no statement. Otherwise it returns true
		/// after DbClass runs the INSERT.
		/// </summary>
		public bool Insert(WCR_LoginLog myWCR_LoginLog)
		{
			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LoginLog, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql, dp);

			return true;
		}

		public long Insert(WCR_LoginLog myWCR_LoginLog, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LoginLog, out dp, out sql);
			if (!getSql)
			{
				indent= 0;
				return indent;
			}
			// Appending SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the identity
			// created by this INSERT rather than by another statement. It is then converted to
			// long and stored in both indent and the result.
			sql+=" SELECT SCOPE_IDENTITY()";

			DbClass objdb = new DbClass();
			indent = Convert.ToInt64(objdb.ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(WCR_LoginLog myWCR_LoginLog, SqlCommand sqlCmd)
		{
			string sql=null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LoginLog, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		/// <summary>
		/// Note the DbClass argument order: ExecuteScalar takes (sql, parameters, command), while
		/// ExecuteNoQuery in the other overloads takes (sql, command, parameters).
		/// </summary>
		public long Insert(WCR_LoginLog myWCR_LoginLog, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LoginLog, out dp, out sql);
			if (!getSql)
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";

			DbClass objdb = new DbClass();
			indent = Convert.ToInt64(objdb.ExecuteScalar(sql, dp,sqlCmd));
			return indent;
		}
		/// <summary>
		/// 获取数据库操作的Insert部分主要用于批量插入
		/// </summary>
		/// <param name="myWCR_LoginLog">实体的实例</param>
		/// <param name="dp">输出SQL命令的参数SqlParameter集合</param>
		/// <param name="sql">输出SQL的Insert部分</param>
		public bool GetInsertPart(ExtendedAttribute myWCR_LoginLog, out SqlParameter[] dp, out string sql)
		{
			// Keys look like "Column:SqlDbTypeName" and values hold the data. With
			// "UserID_bigint:BigInt" and "CreatedTime_datetime:DateTime", the result is INSERT
			// INTO WCR_LoginLog(UserID_bigint,CreatedTime_datetime)
			// VALUES(@UserID_bigint,@CreatedTime_datetime) with two typed parameters.
			dp = null;
			sql = string.Empty;

			//填补字段
			string strInsertField = string.Empty;
			string strInsertValue = string.Empty;

			NameValueCollection nvc = myWCR_LoginLog.GetKeyValuePair();

			//声明一个SqlParameter集合用于往数据库传值
			List<SqlParameter> list = new List<SqlParameter>();

			//遍历 nv
			//必须先构建一个枚举器
			var enumerator = nvc.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string item = enumerator.Current.ToString();
				string[] clients = item.Split(':');

                // ID_bigint is left out by a case-insensitive compare. Every other key needs a
                // colon and a type name that matches a SqlDbType member exactly, or Split indexing
                // or Enum.Parse throws.
                if (clients[0].ToLower() != "ID_bigint".ToLower())
                {
                    //确定参数的数据库类型
                    SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), clients[1]);
                    list.Add(DbClass.AddSqlParameter("@" + clients[0], nvc[item], st));

                    strInsertField += clients[0] + ",";
                    strInsertValue += "@" + clients[0] + ",";
                }
			}

			// TrimEnd removes the comma added after the final column in each list.
			strInsertField = strInsertField.TrimEnd(',');
			strInsertValue = strInsertValue.TrimEnd(',');

			// No parameters means the pairs held only the key, so false tells the caller to skip
			// execution.
			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
                                list.CopyTo(dp);
				if(sql.EndsWith(","))
				{
					sql=sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("INSERT INTO WCR_LoginLog({0}) VALUES({1})", strInsertField, strInsertValue);
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 获取数据库操作的Update部分
		/// </summary>
		/// <param name="myWCR_LoginLog">实体的实例</param>
		/// <param name="dp">输出SQL命令的参数SqlParameter集合</param>
		/// <param name="sql">输出SQL的Update部分</param>
		public bool GetUpdatePart(ExtendedAttribute myWCR_LoginLog, out SqlParameter[] dp, out string sql)
		{
			// Every pair, the key included, becomes a parameter. The key alone is excluded from
			// SET, so @ID_bigint serves the WHERE clause and must be present in the pairs.
			dp = null;
			sql = string.Empty;

			NameValueCollection nvc = myWCR_LoginLog.GetKeyValuePair();
			// A single pair cannot hold both the key and a column to change, so the method returns
			// false.
			if (nvc.Count <= 1)
			{
				return false;
			}

			//声明一个SqlParameter集合用于往数据库传值
			List<SqlParameter> list = new List<SqlParameter>();

			//遍历 nv
			//必须先构建一个枚举器
			var enumerator = nvc.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string item = enumerator.Current.ToString();
				string[] clients = item.Split(':');

				//确定参数的数据库类型
				SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), clients[1]);
				list.Add(DbClass.AddSqlParameter("@" + clients[0], nvc[item], st));

				// The compare ignores case. For UserID_bigint and IsLogin_bit, sql grows to "
				// UserID_bigint= @UserID_bigint,  IsLogin_bit= @IsLogin_bit, ".
				if (String.Compare(clients[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", clients[0], " @" + clients[0]);
				}
			}

			// Trimming to the last comma removes the trailing ", ". This needs at least one
			// non-key column, or LastIndexOf returns -1 and Substring throws.
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
                                list.CopyTo(dp);
				if(sql.EndsWith(","))
				{
					sql=sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("UPDATE WCR_LoginLog SET {0} WHERE ID_bigint=@ID_bigint",  sql);
				return true;
			}
			else
			{
				return false;
			}
		}
		public bool DeleteByID(long ID_bigint)
		{
			// Zero and negative IDs throw. The true result only means the DELETE was handed to
			// DbClass, not that a row existed.
			if(ID_bigint<=0)
			{
			    throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			DbClass objdb = new DbClass();
			string sql = "DELETE WCR_LoginLog WHERE ID_bigint=@ID_bigint";
			objdb.ExecuteNoQuery(sql, dbParamaters);

			return true;
		}

		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
		    if(ID_bigint<=0)
			{
			    throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			DbClass objdb = new DbClass();
			string sql = "DELETE WCR_LoginLog WHERE ID_bigint=@ID_bigint";
			objdb.ExecuteNoQuery(sql,sqlCmd, dbParamaters);

			return true;
		}
	}
}
