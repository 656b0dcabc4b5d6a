/*
 * Persists WCR_TeacherRemindRecord rows through lookup by id, update, insert with or without
 * reading back the new identity, and delete by id. Each operation is also offered on a caller's
 * transactional SqlCommand. A found row is copied into an entity by the private populate method.
 * Writes go through GetInsertPart or GetUpdatePart, which turn the entity's GetKeyValuePair
 * entries ('Column:SqlDbType') into parameterised SQL. Nothing is kept between calls: each builds
 * a fresh DbClass, and the transactional forms rely on the caller to open, commit or roll back the
 * transaction.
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
	/// Has no fields, so every result depends only on the arguments and the database.
	/// </summary>
	public class WCR_TeacherRemindRecordCommDataLayer
	{
		/// <summary>
		///  构造函数
		/// </summary>
		public WCR_TeacherRemindRecordCommDataLayer()
		{
		}
		/// <summary>
		/// 由DataReader构成实体
		/// </summary>
		/// <param name="reader">DataReader构成的实体</param>
		private Ixdarix.WebBase.Components.WCR_TeacherRemindRecord PopulateWCR_TeacherRemindRecordContentFromDataReader(DbDataReader reader)
		{
			// Twelve columns are read by name. NULL maps to long.MinValue in the eight bigint
			// columns, to string.Empty in the three text columns and to DateTime.MinValue in the
			// time column, so an unset reference reads as long.MinValue, not 0.
			Ixdarix.WebBase.Components.WCR_TeacherRemindRecord _WCR_TeacherRemindRecord = new Ixdarix.WebBase.Components.WCR_TeacherRemindRecord();
			_WCR_TeacherRemindRecord.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			_WCR_TeacherRemindRecord.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			_WCR_TeacherRemindRecord.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			_WCR_TeacherRemindRecord.ClassRoomID_bigint = (reader["ClassRoomID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
			_WCR_TeacherRemindRecord.ClassID_bigint = (reader["ClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
			_WCR_TeacherRemindRecord.TeacherUserID_bigint = (reader["TeacherUserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TeacherUserID_bigint"]);
			// StudentIDs_nvarchar is kept as the raw stored text; nothing here splits or parses
			// it.
			_WCR_TeacherRemindRecord.StudentIDs_nvarchar = (reader["StudentIDs_nvarchar"] == DBNull.Value) ? string.Empty : reader["StudentIDs_nvarchar"].ToString();
			_WCR_TeacherRemindRecord.RemindID_bigint = (reader["RemindID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["RemindID_bigint"]);
			_WCR_TeacherRemindRecord.RemindInfo_nvarchar = (reader["RemindInfo_nvarchar"] == DBNull.Value) ? string.Empty : reader["RemindInfo_nvarchar"].ToString();
			_WCR_TeacherRemindRecord.RemindSoundPath_nvarchar = (reader["RemindSoundPath_nvarchar"] == DBNull.Value) ? string.Empty : reader["RemindSoundPath_nvarchar"].ToString();
			_WCR_TeacherRemindRecord.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			_WCR_TeacherRemindRecord.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
			return _WCR_TeacherRemindRecord;
		}

		/// <summary>
		///  主键查找
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemindRecord编号</param>
		public Ixdarix.WebBase.Components.WCR_TeacherRemindRecord GetById(Int64 ID_bigint)
		{
			// A negative id throws. Zero is still sent to the database, while Update and
			// DeleteByID refuse it.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			string strSql = "SELECT * FROM WCR_TeacherRemindRecord WHERE ID_bigint=@ID_bigint";

			// The reader is disposed whether or not a row is returned. With no matching row the
			// method returns null, never an empty entity.
			using (DbDataReader reader = dc.ExecuteReader(strSql, dp))
			{
				if (reader.Read())
				{
					return PopulateWCR_TeacherRemindRecordContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 主键查找【事务控制】
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemindRecord编号</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		public Ixdarix.WebBase.Components.WCR_TeacherRemindRecord GetById(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// Earlier statements in the transaction may have left parameters on this shared
			// command, so they are cleared before the lookup.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			string strSql = "SELECT * FROM WCR_TeacherRemindRecord WHERE ID_bigint=@ID_bigint";
			// Parameters come before the command in this call, the reverse of the ExecuteNoQuery
			// order used below.
			using (DbDataReader reader = dc.ExecuteReader(strSql, dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_TeacherRemindRecordContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// 更新对象。请确保该对象已经包含了编号Id属性
		/// </summary>
		/// <param name="myWCR_TeacherRemindRecord">WCR_TeacherRemindRecord对象</param>
		/// <returns>返回是否更新成功</returns>
		public bool Update(Ixdarix.WebBase.Components.WCR_TeacherRemindRecord myWCR_TeacherRemindRecord)
		{
			// Throws for a null entity or a non-positive id before any SQL is built. False means
			// GetUpdatePart had fewer than two key-value pairs to work with.
			if (myWCR_TeacherRemindRecord == null || myWCR_TeacherRemindRecord.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_TeacherRemindRecord, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			// The affected row count is not returned, so true only means the UPDATE executed.
			dc.ExecuteNoQuery(strSql, dp);
			return true;
		}


		/// <summary>
		/// 更新对象。请确保该对象已经包含了编号Id属性【事务控制】
		/// </summary>
		/// <param name="myWCR_TeacherRemindRecord">WCR_TeacherRemindRecord对象</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		/// <returns>返回是否更新成功</returns>
		public  bool Update(Ixdarix.WebBase.Components.WCR_TeacherRemindRecord myWCR_TeacherRemindRecord, SqlCommand sqlCmd)
		{
			if (myWCR_TeacherRemindRecord == null || myWCR_TeacherRemindRecord.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_TeacherRemindRecord, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			// Sends the same UPDATE through the caller's command, so it commits or rolls back with
			// that transaction.
			dc.ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// 强行插入一个WCR_TeacherRemindRecord
		/// </summary>
		/// <param name="myWCR_TeacherRemindRecord">WCR_TeacherRemindRecord对象</param>
		/// <returns>返回是否插入成功</returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_TeacherRemindRecord myWCR_TeacherRemindRecord)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			// The id key is left out of the INSERT, so whatever ID_bigint the entity holds is
			// ignored and the table assigns it.
			if (!GetInsertPart(myWCR_TeacherRemindRecord, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, dp);
			return true;
		}
		/// <summary>
		/// 强行插入一个WCR_TeacherRemindRecord
		/// </summary>
		/// <param name="myWCR_TeacherRemindRecord">WCR_TeacherRemindRecord对象</param>
		/// <param name="indent">可取得插入数据主键值</param>
		/// <returns>返回插入数据主键值编号</returns>
		public Int64 Insert(Ixdarix.WebBase.Components.WCR_TeacherRemindRecord myWCR_TeacherRemindRecord, out Int64 indent)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_TeacherRemindRecord, out dp, out strSql))
			{
				// Nothing to insert: no SQL runs, and 0 is written to indent and returned.
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY() is read in the same batch as the INSERT, so it reports the identity
			// from this statement rather than from inserts made in other scopes such as triggers.
			strSql += " SELECT SCOPE_IDENTITY()";
			DbClass dc = new DbClass();

			indent = Convert.ToInt64(dc.ExecuteScalar(strSql, dp));

			return indent;
		}
		/// <summary>
		/// 强行插入一个WCR_TeacherRemindRecord【事务控制】
		/// </summary>
		/// <param name="myWCR_TeacherRemindRecord">WCR_TeacherRemindRecord对象</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		/// <returns>返回是否插入成功</returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_TeacherRemindRecord myWCR_TeacherRemindRecord, SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_TeacherRemindRecord, out dp, out strSql))
			{
				return false;
			}
			DbClass dc = new DbClass();
			// Executes on the caller's command inside its transaction; true is returned without
			// checking the row count.
			dc.ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 强行插入一个WCR_TeacherRemindRecord【事务控制】
		/// </summary>
		/// <param name="myWCR_TeacherRemindRecord">WCR_TeacherRemindRecord对象</param>
		/// <param name="indent">可取得插入数据主键值</param>
		/// <param name="sqlCmd">事务控制SqlCommand</param>
		/// <returns>返回插入数据主键值编号</returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_TeacherRemindRecord myWCR_TeacherRemindRecord, out Int64 indent, SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_TeacherRemindRecord, out dp, out strSql))
			{
				indent = 0;
				return indent;
			}
			strSql += " SELECT SCOPE_IDENTITY()";
			DbClass dc = new DbClass();
			// Both indent and the return value carry the same identity, so callers may use either.
			indent = Convert.ToInt64(dc.ExecuteScalar(strSql, dp, sqlCmd));
			return indent;
		}
		/// <summary>
		/// Walks the GetKeyValuePair keys, each 'Column:TypeName'. The column name goes into the
		/// column list and an @-prefixed copy into VALUES, while a SqlParameter of the parsed
		/// SqlDbType carries the key's value. Any ExtendedAttribute is accepted. With no column
		/// besides ID_bigint it returns false, leaving dp null and sql empty.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWCR_TeacherRemindRecord, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string field = string.Empty;
			string value = string.Empty;
			NameValueCollection nv = myWCR_TeacherRemindRecord.GetKeyValuePair();
			List<SqlParameter> pp = new List<SqlParameter>();
			IEnumerator cEnumerator = nv.GetEnumerator();
			while (cEnumerator.MoveNext())
			{
				string culturekey = cEnumerator.Current.ToString();
				string[] cf = culturekey.Split(new char[] { ':' });
				// The id key is skipped in any letter case, before its type part would be parsed.
				if (cf[0].ToLower() == "id_bigint")
				{
					continue;
				}
				// The type text must be an exact SqlDbType name, since Enum.Parse is called
				// without ignoreCase: 'BigInt' parses, 'bigint' throws.
				SqlDbType fieldtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), cf[1]);
				field += cf[0] + ",";
				value += "@" + cf[0] + ",";
				pp.Add(DbClass.AddSqlParameter("@" + cf[0], nv[culturekey], fieldtype));

			}
			// Keys SchoolID_bigint:BigInt and RemindInfo_nvarchar:NVarChar leave field as
			// 'SchoolID_bigint,RemindInfo_nvarchar,', which trims to
			// 'SchoolID_bigint,RemindInfo_nvarchar'. Value likewise trims to
			// '@SchoolID_bigint,@RemindInfo_nvarchar'.
			field = field.TrimEnd(',');
			value = value.TrimEnd(',');
			if (pp.Count > 0)
			{
				dp = new SqlParameter[pp.Count];
				pp.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				// sql is still empty before this line, so the final text comes only from field and
				// value.
				sql = string.Format("INSERT INTO WCR_TeacherRemindRecord({0}) VALUES({1})", field, value);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Mirrors the insert builder but keeps the id: its parameter is created for the WHERE
		/// clause, and only the other columns are written into SET.
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWCR_TeacherRemindRecord, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nv = myWCR_TeacherRemindRecord.GetKeyValuePair();
			// At least two pairs are needed, one for the id and one column to change; otherwise
			// false is returned with no SQL.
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
				// The comparison ignores case, so ID_bigint in any casing stays out of SET.
				if (string.Compare(cf[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", cf[0], " @" + cf[0]);
				}
			}
			// With ID_bigint:BigInt and ClassID_bigint:BigInt, sql is ' ClassID_bigint=
			// @ClassID_bigint, '. Cutting at the last comma gives ' ClassID_bigint=
			// @ClassID_bigint', and the result is UPDATE WCR_TeacherRemindRecord SET
			// ClassID_bigint= @ClassID_bigint WHERE ID_bigint=@ID_bigint.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (pp.Count > 0)
			{
				dp = new SqlParameter[pp.Count];
				pp.CopyTo(dp);
				if (sql.EndsWith(","))
					sql = sql.Substring(0, sql.Length - 1);
				sql = string.Format("UPDATE WCR_TeacherRemindRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 根据编号删除WCR_TeacherRemindRecord
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemindRecord编号</param>
		/// <returns>返回是否删除成功 </returns>
		public bool DeleteByID(Int64 ID_bigint)
		{
			// Zero or negative ids throw before any SQL. True follows the DELETE whether or not a
			// row was removed.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}
			string strSql = "DELETE WCR_TeacherRemindRecord WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, dp);
			return true;
		}
		/// <summary>
		/// 根据编号删除WCR_TeacherRemindRecord【事务控制】
		/// </summary>
		/// <param name="ID_bigint">WCR_TeacherRemindRecord编号</param>
		/// <param name="sqlCmd">sqlCmd是一个已经打开并开始执行一项事务控制的SqlCommand对象</param>
		/// <returns>返回是否删除成功 </returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			string strSql = "DELETE WCR_TeacherRemindRecord WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			DbClass dc = new DbClass();
			// Runs on the caller's command, so the removal is undone if that transaction rolls
			// back.
			dc.ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}
	}
}
