/*
 * Reads and writes rows of the WCR_LiveShow table through DbClass. Each public operation comes in
 * two forms: one that runs on its own, and one that hands a caller-supplied SqlCommand to DbClass.
 * Reads select one row by ID_bigint and map it onto a WCR_LiveShow. Writes never read entity
 * properties directly. GetInsertPart and GetUpdatePart build parameterized SQL from the entity's
 * GetKeyValuePair collection, and Insert and Update execute only when that builder returns true.
 * The class has no fields, so calls share no state.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WCR_LiveShowCommDataLayer
	{
		public WCR_LiveShowCommDataLayer()
		{

		}
		/// <summary>
		/// Maps the reader's current row, so the caller must already have called Read() and got
		/// true. NULL in the ID or text columns becomes Int64.MinValue or string.Empty. Callers
		/// therefore test for those values rather than for null.
		/// </summary>
		private WCR_LiveShow PopulateWCR_LiveShowContentFromDataReader(DbDataReader reader)
		{
			var richEvent = new WCR_LiveShow();
			if(reader["ID_bigint"]==DBNull.Value)
			{
				richEvent.ID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.ID_bigint = Convert.ToInt64(reader["ID_bigint"]);
			}
			if(reader["Name_nvarchar"]==DBNull.Value)
			{
				richEvent.Name_nvarchar= string.Empty;
			}
			else
			{
				richEvent.Name_nvarchar = reader["Name_nvarchar"].ToString();
			}
			if(reader["SetUpUrl_nvarchar"]==DBNull.Value)
			{
				richEvent.SetUpUrl_nvarchar= string.Empty;
			}
			else
			{
				richEvent.SetUpUrl_nvarchar = reader["SetUpUrl_nvarchar"].ToString();
			}
			if(reader["GetUrl_nvarchar"]==DBNull.Value)
			{
				richEvent.GetUrl_nvarchar= string.Empty;
			}
			else
			{
				richEvent.GetUrl_nvarchar = reader["GetUrl_nvarchar"].ToString();
			}
			// The two bit columns have no DBNull check, so a NULL in either makes
			// Convert.ToBoolean throw rather than give false.
			richEvent.IsPadTongPing_bit = Convert.ToBoolean(reader["IsPadTongPing_bit"]);
			richEvent.IsUseing_bit = Convert.ToBoolean(reader["IsUseing_bit"]);
			if(reader["UseClassRoomID_bigint"]==DBNull.Value)
			{
				richEvent.UseClassRoomID_bigint= Int64.MinValue;
			}
			else
			{
				richEvent.UseClassRoomID_bigint = Convert.ToInt64(reader["UseClassRoomID_bigint"]);
			}
			return richEvent;
		}

		/// <summary>
		/// 根据Id获取对象
		/// </summary>
		public WCR_LiveShow GetById(long ID_bigint)
		{
			// Zero passes this check and just finds no row; only negative IDs throw. Update and
			// DeleteByID also reject zero.
			if(ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}

			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_LiveShow WHERE ID_bigint=@ID_bigint",dbParamaters))
			{
				if(reader.Read())
				{
					return this.PopulateWCR_LiveShowContentFromDataReader(reader);
				}
			}
			// Reached when the SELECT returns no row, so an unknown ID yields null rather than an
			// exception.
			return null;
		}

		/// <summary>
		/// 根据Id获取对象
		/// </summary>
		public WCR_LiveShow GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Empties the shared command's parameter list before it is reused for this SELECT, so
			// parameters from an earlier statement on the same command are gone.
			sqlCmd.Parameters.Clear();

			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_LiveShow WHERE ID_bigint=@ID_bigint",dbParamaters,sqlCmd))
			{
				if(reader.Read())
				{
					return this.PopulateWCR_LiveShowContentFromDataReader(reader);
				}
			}
			return null;
		}
		public bool Update(WCR_LiveShow myWCR_LiveShow)
		{
			// A null entity or an ID of zero or below throws before any SQL is built. A false
			// return instead means GetUpdatePart found nothing to set, and no statement ran.
			if(myWCR_LiveShow==null||myWCR_LiveShow.ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetUpdatePart(myWCR_LiveShow, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(WCR_LiveShow myWCR_LiveShow, SqlCommand sqlCmd)
		{
			if (myWCR_LiveShow == null || myWCR_LiveShow.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetUpdatePart(myWCR_LiveShow, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}
		
		public bool Insert(WCR_LiveShow myWCR_LiveShow)
		{
			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LiveShow, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql, dp);

			return true;
		}

		/// <summary>
		/// Returns the new identity both as the result and through indent. A 0 in both means
		/// GetInsertPart built nothing and no row was inserted.
		/// </summary>
		public long Insert(WCR_LiveShow myWCR_LiveShow, out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LiveShow, out dp, out sql);
			if (!getSql)
			{
				indent= 0;
				return indent;
			}
			// SCOPE_IDENTITY() is appended to the same batch, so ExecuteScalar returns the
			// identity produced by this INSERT. Its numeric result is converted to long below.
			sql+=" SELECT SCOPE_IDENTITY()";

			DbClass objdb = new DbClass();
			indent = Convert.ToInt64(objdb.ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(WCR_LiveShow myWCR_LiveShow, SqlCommand sqlCmd)
		{
			string sql=null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LiveShow, out dp, out sql);
			if (!getSql)
			{
				return false;
			}
			DbClass objdb = new DbClass();
			objdb.ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		public long Insert(WCR_LiveShow myWCR_LiveShow, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			bool getSql = this.GetInsertPart(myWCR_LiveShow, out dp, out sql);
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
		/// <param name="myWCR_LiveShow">实体的实例</param>
		/// <param name="dp">输出SQL命令的参数SqlParameter集合</param>
		/// <param name="sql">输出SQL的Insert部分</param>
		public bool GetInsertPart(ExtendedAttribute myWCR_LiveShow, out SqlParameter[] dp, out string sql)
		{
			// Each key in the pair collection has the form "Column:SqlDbTypeName", and its value
			// is the column value. For example, keys "Name_nvarchar:NVarChar" and
			// "IsUseing_bit:Bit" give INSERT INTO WCR_LiveShow(Name_nvarchar,IsUseing_bit)
			// VALUES(@Name_nvarchar,@IsUseing_bit) with two parameters.
			dp = null;
			sql = string.Empty;

			//填补字段
			string strInsertField = string.Empty;
			string strInsertValue = string.Empty;

			NameValueCollection nvc = myWCR_LiveShow.GetKeyValuePair();

			//声明一个SqlParameter集合用于往数据库传值
			List<SqlParameter> list = new List<SqlParameter>();

			//遍历 nv
			//必须先构建一个枚举器
			var enumerator = nvc.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string item = enumerator.Current.ToString();
				string[] clients = item.Split(':');

                // The key column is skipped by a case-insensitive compare, so ID_bigint is never
                // written. For every other key, the text after the colon must name a SqlDbType
                // member exactly, because Enum.Parse is case-sensitive here and throws on an
                // unknown name. A key without a colon throws at clients[1].
                if (clients[0].ToLower() != "ID_bigint".ToLower())
                {
                    //确定参数的数据库类型
                    SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), clients[1]);
                    list.Add(DbClass.AddSqlParameter("@" + clients[0], nvc[item], st));

                    strInsertField += clients[0] + ",";
                    strInsertValue += "@" + clients[0] + ",";
                }
			}

			// Strips the comma left after the last column, so "A,B," becomes "A,B".
			strInsertField = strInsertField.TrimEnd(',');
			strInsertValue = strInsertValue.TrimEnd(',');

			// If every pair was the key column, no parameters exist, so false is returned and sql
			// stays empty.
			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
                                list.CopyTo(dp);
				if(sql.EndsWith(","))
				{
					sql=sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("INSERT INTO WCR_LiveShow({0}) VALUES({1})", strInsertField, strInsertValue);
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
		/// <param name="myWCR_LiveShow">实体的实例</param>
		/// <param name="dp">输出SQL命令的参数SqlParameter集合</param>
		/// <param name="sql">输出SQL的Update部分</param>
		public bool GetUpdatePart(ExtendedAttribute myWCR_LiveShow, out SqlParameter[] dp, out string sql)
		{
			// Unlike the insert builder, every pair, ID_bigint included, becomes a parameter, but
			// ID_bigint is kept out of the SET list. Its parameter binds the WHERE clause, so the
			// pair collection must contain ID_bigint.
			dp = null;
			sql = string.Empty;

			NameValueCollection nvc = myWCR_LiveShow.GetKeyValuePair();
			// With one pair or none there is nothing to set besides the key, so no statement is
			// built.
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

				// Each non-key column appends " Col= @Col, ". Name_nvarchar followed by
				// GetUrl_nvarchar gives " Name_nvarchar= @Name_nvarchar,  GetUrl_nvarchar=
				// @GetUrl_nvarchar, ".
				if (String.Compare(clients[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", clients[0], " @" + clients[0]);
				}
			}

			// Cuts at the last comma to drop the final ", ". At least one non-key column must have
			// been appended; otherwise LastIndexOf gives -1 and Substring throws
			// ArgumentOutOfRangeException.
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
                                list.CopyTo(dp);
				if(sql.EndsWith(","))
				{
					sql=sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("UPDATE WCR_LiveShow SET {0} WHERE ID_bigint=@ID_bigint",  sql);
				return true;
			}
			else
			{
				return false;
			}
		}
		public bool DeleteByID(long ID_bigint)
		{
			// Uses the same positive-ID rule as Update. It returns true once the statement has
			// been handed to DbClass and does not report whether any row matched.
			if(ID_bigint<=0)
			{
			    throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dbParamaters = {
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
			};
			DbClass objdb = new DbClass();
			string sql = "DELETE WCR_LiveShow WHERE ID_bigint=@ID_bigint";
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
			string sql = "DELETE WCR_LiveShow WHERE ID_bigint=@ID_bigint";
			objdb.ExecuteNoQuery(sql,sqlCmd, dbParamaters);

			return true;
		}
	}
}
