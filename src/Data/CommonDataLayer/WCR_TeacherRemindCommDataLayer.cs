/*
 * Reads, inserts, updates and deletes rows of the WCR_TeacherRemind table. Each public operation
 * comes in a plain form and in a form that runs on a caller-supplied SqlCommand already enlisted
 * in a transaction. Lookups turn the first returned row into an entity through the private
 * populate method, which replaces database nulls with long.MinValue, string.Empty or
 * DateTime.MinValue. Inserts and updates do not list columns themselves: GetInsertPart and
 * GetUpdatePart build parameterised SQL from the entity's GetKeyValuePair collection, whose keys
 * have the form 'Column:SqlDbType'. No state is kept between calls, and each call creates its own
 * DbClass.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Collections;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Holds no fields; every method builds its own SQL text, parameters and DbClass.
	/// </summary>
	public class WCR_TeacherRemindCommDataLayer
	{
		/// <summary>
		///  构造函数
		/// </summary>
		public WCR_TeacherRemindCommDataLayer()
		{
		}
		/// <summary>
		/// 由DataReader构成实体
		/// </summary>
		/// <param name="reader">DataReader构成的实体</param>
		private Ixdarix.WebBase.Components.WCR_TeacherRemind PopulateWCR_TeacherRemindContentFromDataReader(DbDataReader reader)
		{
			// Columns are read by name, so a result set missing any of these six columns makes the
			// indexer throw. A NULL column becomes long.MinValue, string.Empty or
			// DateTime.MinValue rather than a nullable value, so callers must test for those
			// values.
			Ixdarix.WebBase.Components.WCR_TeacherRemind _WCR_TeacherRemind = new Ixdarix.WebBase.Components.WCR_TeacherRemind();
			_WCR_TeacherRemind.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			_WCR_TeacherRemind.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			_WCR_TeacherRemind.Info_nvarchar = (reader["Info_nvarchar"] == DBNull.Value) ? string.Empty : reader["Info_nvarchar"].ToString();
			_WCR_TeacherRemind.ManSoundPath_nvarchar = (reader["ManSoundPath_nvarchar"] == DBNull.Value) ? string.Empty : reader["ManSoundPath_nvarchar"].ToString();
			_WCR_TeacherRemind.WomanSoundPath_nvarchar = (reader["WomanSoundPath_nvarchar"] == DBNull.Value) ? string.Empty : reader["WomanSoundPath_nvarchar"].ToString();
			_WCR_TeacherRemind.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return _WCR_TeacherRemind;
		}

		/// <summary>
		///  主键查找
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemind编号</param>
		public Ixdarix.WebBase.Components.WCR_TeacherRemind GetById(Int64 ID_bigint)
		{
			// Only negative ids are rejected here; zero passes and is queried, whereas Update and
			// DeleteByID also refuse zero.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			string strSql = "SELECT * FROM WCR_TeacherRemind WHERE ID_bigint=@ID_bigint";

			// The using block disposes the reader on both the early return and the fall-through.
			// Only the first row is read, and null comes back when no row matches.
			using (DbDataReader reader = dc.ExecuteReader(strSql, dp))
			{
				if (reader.Read())
				{
					return PopulateWCR_TeacherRemindContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 主键查找【事务控制】
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemind编号</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		public Ixdarix.WebBase.Components.WCR_TeacherRemind GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// This command carries the caller's whole transaction, so parameters left on it by an
			// earlier statement are cleared before this query runs.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			string strSql = "SELECT * FROM WCR_TeacherRemind WHERE ID_bigint=@ID_bigint";
			// ExecuteReader takes the parameters before the command, the reverse of the
			// ExecuteNoQuery calls in this class.
			using (DbDataReader reader = dc.ExecuteReader(strSql, dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_TeacherRemindContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 更新对象。请确保该对象已经包含了编号Id属性
		/// </summary>
		/// <param name="myWCR_TeacherRemind">WCR_TeacherRemind对象</param>
		/// <returns>返回是否更新成功</returns>
		public bool Update(Ixdarix.WebBase.Components.WCR_TeacherRemind myWCR_TeacherRemind)
		{
			// A null entity or an id of zero or below throws, but an entity with too few key-value
			// pairs yields false instead of an exception.
			if (myWCR_TeacherRemind == null || myWCR_TeacherRemind.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_TeacherRemind, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			// True is returned once the statement runs, whether or not a row with that id existed.
			dc.ExecuteNoQuery(strSql, dp);
			return true;
		}


		/// <summary>
		/// 更新对象。请确保该对象已经包含了编号Id属性【事务控制】
		/// </summary>
		/// <param name="myWCR_TeacherRemind">WCR_TeacherRemind对象</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		/// <returns>返回是否更新成功</returns>
		public  bool Update(Ixdarix.WebBase.Components.WCR_TeacherRemind myWCR_TeacherRemind, SqlCommand sqlCmd)
		{
			if (myWCR_TeacherRemind == null || myWCR_TeacherRemind.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_TeacherRemind, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			// Runs the same UPDATE on the caller's command, so it commits or rolls back with that
			// transaction; the row count is not checked.
			dc.ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// 强行插入一个WCR_TeacherRemind
		/// </summary>
		/// <param name="myWCR_TeacherRemind">WCR_TeacherRemind对象</param>
		/// <returns>返回是否插入成功</returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_TeacherRemind myWCR_TeacherRemind)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			// GetInsertPart drops any ID_bigint key, so the entity's id is ignored and the table
			// assigns the identity.
			if (!GetInsertPart(myWCR_TeacherRemind, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, dp);
			return true;
		}
		/// <summary>
		/// 强行插入一个WCR_TeacherRemind
		/// </summary>
		/// <param name="myWCR_TeacherRemind">WCR_TeacherRemind对象</param>
		/// <param name="indent">可取得插入数据主键值</param>
		/// <returns>返回插入数据主键值编号</returns>
		public Int64 Insert(Ixdarix.WebBase.Components.WCR_TeacherRemind myWCR_TeacherRemind, out Int64 indent)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_TeacherRemind, out dp, out strSql))
			{
				// With nothing to insert, no SQL runs, and 0 is both stored in indent and
				// returned.
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch returns the identity created by
			// this INSERT in one round trip. Convert.ToInt64 turns that numeric result into a
			// long.
			strSql += " SELECT SCOPE_IDENTITY()";
			DbClass dc = new DbClass();

			indent = Convert.ToInt64(dc.ExecuteScalar(strSql, dp));

			return indent;
		}
		/// <summary>
		/// 强行插入一个WCR_TeacherRemind【事务控制】
		/// </summary>
		/// <param name="myWCR_TeacherRemind">WCR_TeacherRemind对象</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		/// <returns>返回是否插入成功</returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_TeacherRemind myWCR_TeacherRemind, SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_TeacherRemind, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 强行插入一个WCR_TeacherRemind【事务控制】
		/// </summary>
		/// <param name="myWCR_TeacherRemind">WCR_TeacherRemind对象</param>
		/// <param name="indent">可取得插入数据主键值</param>
		/// <param name="sqlCmd">事务控制SqlCommand</param>
		/// <returns>返回插入数据主键值编号</returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_TeacherRemind myWCR_TeacherRemind, out Int64 indent, SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_TeacherRemind, out dp, out strSql))
			{
				indent = 0;
				return indent;
			}
			strSql += " SELECT SCOPE_IDENTITY()";
			DbClass dc = new DbClass();
			// The identity is produced inside the caller's transaction, so the row it names is
			// gone if that transaction rolls back.
			indent = Convert.ToInt64(dc.ExecuteScalar(strSql, dp, sqlCmd));
			return indent;
		}
		/// <summary>
		/// Builds an INSERT from any ExtendedAttribute. Each key is split on ':' into a column name
		/// and a SqlDbType member name, and the key's value becomes the parameter value. Returns
		/// false, leaving dp null and sql empty, when no column other than ID_bigint is present.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWCR_TeacherRemind, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string field = string.Empty;
			string value = string.Empty;
			NameValueCollection nv = myWCR_TeacherRemind.GetKeyValuePair();
			List<SqlParameter> pp = new List<SqlParameter>();
			IEnumerator cEnumerator = nv.GetEnumerator();
			while (cEnumerator.MoveNext())
			{
				string culturekey = cEnumerator.Current.ToString();
				string[] cf = culturekey.Split(new char[] { ':' });
				// Compared in lower case, so the id key in any casing is skipped and never reaches
				// the column list.
				if (cf[0].ToLower() == "id_bigint")
				{
					continue;
				}
				// Enum.Parse is case-sensitive here, so the type part must match a SqlDbType name
				// such as BigInt exactly; an unknown name throws ArgumentException.
				SqlDbType fieldtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), cf[1]);
				// For keys Info_nvarchar:NVarChar and CompanyID_bigint:BigInt, field grows to
				// 'Info_nvarchar,CompanyID_bigint,' and value to
				// '@Info_nvarchar,@CompanyID_bigint,'. Both follow the collection's order, so
				// columns and placeholders stay aligned.
				field += cf[0] + ",";
				value += "@" + cf[0] + ",";
				pp.Add(DbClass.AddSqlParameter("@" + cf[0], nv[culturekey], fieldtype));

			}
			// This cuts the trailing comma.
			field = field.TrimEnd(',');
			value = value.TrimEnd(',');
			if (pp.Count > 0)
			{
				dp = new SqlParameter[pp.Count];
				pp.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				// With the example above this gives INSERT INTO
				// WCR_TeacherRemind(Info_nvarchar,CompanyID_bigint)
				// VALUES(@Info_nvarchar,@CompanyID_bigint).
				sql = string.Format("INSERT INTO WCR_TeacherRemind({0}) VALUES({1})", field, value);
				return true;
			}
			return false;
		}
		public bool GetUpdatePart(ExtendedAttribute myWCR_TeacherRemind, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nv = myWCR_TeacherRemind.GetKeyValuePair();
			// One pair cannot supply both a column to change and the id, so fewer than two pairs
			// return false.
			if (nv.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> pp = new List<SqlParameter>();
			IEnumerator cEnumerator = nv.GetEnumerator();
			while (cEnumerator.MoveNext())
			{
				string culturekey = cEnumerator.Current.ToString();
				string[] cf = culturekey.Split(new char[] { ':' });
				SqlDbType fieldtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), cf[1]);
				pp.Add(DbClass.AddSqlParameter("@" + cf[0], nv[culturekey], fieldtype));
				if (string.Compare(cf[0], "ID_bigint", true) != 0)
				{
					// Each piece ends in ', ', which is why the text is cut at its last comma
					// below.
					sql += string.Format(" {0}={1}, ", cf[0], " @" + cf[0]);
				}
			}
			// For ID_bigint:BigInt and Info_nvarchar:NVarChar, sql is ' Info_nvarchar=
			// @Info_nvarchar, ' and becomes ' Info_nvarchar= @Info_nvarchar'. The final statement
			// is UPDATE WCR_TeacherRemind SET  Info_nvarchar= @Info_nvarchar WHERE
			// ID_bigint=@ID_bigint, with two parameters.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (pp.Count > 0)
			{
				dp = new SqlParameter[pp.Count];
				pp.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				sql = string.Format("UPDATE WCR_TeacherRemind SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 根据编号删除WCR_TeacherRemind
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemind编号</param>
		/// <returns>返回是否删除成功 </returns>
		public bool DeleteByID(Int64 ID_bigint)
		{
			// Zero and negative ids throw. True is returned after the DELETE runs, even when no
			// row matched.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}
			string strSql = "DELETE WCR_TeacherRemind WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, dp);
			return true;
		}
		/// <summary>
		/// 根据编号删除WCR_TeacherRemind【事务控制】
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemind编号</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		/// <returns>返回是否删除成功 </returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			string strSql = "DELETE WCR_TeacherRemind WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			// Runs on the caller's command, so the removal takes effect only if that transaction
			// commits.
			dc.ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}
	}
}
