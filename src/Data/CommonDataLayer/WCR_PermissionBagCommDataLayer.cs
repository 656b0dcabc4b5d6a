/*
 * Maps rows of the WCR_PermissionBag table to WCR_PermissionBag objects and writes them back
 * through DbClass, with SQL parameters for every value. Reads go through GetById, which fills an
 * object from the first matching row. Inserts and updates ask the entity for its column pairs via
 * GetKeyValuePair, then build the statement text and parameters in GetInsertPart or GetUpdatePart
 * before executing. Each public operation has an overload that takes a caller's SqlCommand, which
 * is passed on to DbClass, so several calls can share one command.
 */
using Dapper;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
using Microsoft.CSharp;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Summary description for WCR_PermissionBagCommDataLayer
	/// </summary>
	public class WCR_PermissionBagCommDataLayer
	{
		public WCR_PermissionBagCommDataLayer()
		{
		}
		#region Description

		/// <summary>
		/// PopulateWCR_PermissionBagContentFromDataReader
		/// </summary>
		private WCR_PermissionBag PopulateWCR_PermissionBagContentFromDataReader(DbDataReader reader)
		{
			// Each NULL column gets a sentinel instead of throwing: long.MinValue, int.MinValue,
			// DateTime.MinValue or string.Empty, so callers must test for those values rather than
			// null.
			WCR_PermissionBag myWCR_PermissionBag = new WCR_PermissionBag();
			myWCR_PermissionBag.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_PermissionBag.SystemType_nvarchar = reader["SystemType_nvarchar"] == DBNull.Value ? string.Empty : reader["SystemType_nvarchar"].ToString();
			myWCR_PermissionBag.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_PermissionBag.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_PermissionBag.NamePY_nvarchar = reader["NamePY_nvarchar"] == DBNull.Value ? string.Empty : reader["NamePY_nvarchar"].ToString();
			myWCR_PermissionBag.CategoryID_bigint = reader["CategoryID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CategoryID_bigint"]);
			myWCR_PermissionBag.SortIndex_int = reader["SortIndex_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["SortIndex_int"]);
			// The bit columns are converted without a DBNull check, so a NULL in IsShowToNav_bit
			// or IsOpenBlank_bit makes Convert.ToBoolean throw.
			myWCR_PermissionBag.IsShowToNav_bit = Convert.ToBoolean(reader["IsShowToNav_bit"]);
			myWCR_PermissionBag.Createtime_datetime = reader["Createtime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["Createtime_datetime"]);
			myWCR_PermissionBag.SupportSystem_nvarchar = reader["SupportSystem_nvarchar"] == DBNull.Value ? string.Empty : reader["SupportSystem_nvarchar"].ToString();
			myWCR_PermissionBag.IsOpenBlank_bit = Convert.ToBoolean(reader["IsOpenBlank_bit"]);
			return myWCR_PermissionBag;
		}
		#endregion
		#region Get Data

		/// <summary>
		/// GetById
		/// </summary>
		public WCR_PermissionBag GetById(long ID_bigint)
		{
			// Zero passes this check here, while DeleteByID rejects it; only negative ids throw.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",  ID_bigint.ToString());
			}
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_PermissionBag WHERE ID_bigint=@ID_bigint", dParam))
			{
				// Only the first row is read; the using block disposes the reader whether or not a
				// row came back.
				if (reader.Read())
				{
					return PopulateWCR_PermissionBagContentFromDataReader(reader);
				}
			}
			// Null means no row with this id, as distinct from the exception thrown for a negative
			// id.
			return null;
		}
		/// <summary>
		/// GetById
		/// </summary>
		public WCR_PermissionBag GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",  ID_bigint.ToString());
			}
			// Parameters left on the shared command by an earlier call are removed first, so the
			// single @ID_bigint parameter is the only one bound.
			sqlCmd.Parameters.Clear();
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_PermissionBag WHERE ID_bigint=@ID_bigint", dParam, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_PermissionBagContentFromDataReader(reader);
				}
			}
			return null;
		}
		#endregion

		#region Update Data

		/// <summary>
		/// Update
		/// </summary>
		public bool Update(WCR_PermissionBag myWCR_PermissionBag)
		{
			// A null entity or an id of zero or less throws before any SQL is built, because the
			// WHERE clause needs a real id.
			if (myWCR_PermissionBag == null || myWCR_PermissionBag.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetUpdatePart(myWCR_PermissionBag, out parameter, out query))
			{
				return false;
			}
			else
			{
				// True only means the statement ran; the number of rows changed is not checked.
				new DbClass().ExecuteNoQuery(query, parameter);
				return true;
			}
		}
		/// <summary>
		/// Update
		/// </summary>
		public bool Update(WCR_PermissionBag myWCR_PermissionBag, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if (myWCR_PermissionBag == null || myWCR_PermissionBag.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetUpdatePart(myWCR_PermissionBag, out parameter, out query))
			{
				return false;
			}
			else
			{
				new DbClass().ExecuteNoQuery(query, sqlCmd, parameter);
				return true;
			}
		}
		#endregion
		#region Add Data

		/// <summary>
		/// Insert
		/// </summary>
		public bool Insert(WCR_PermissionBag myWCR_PermissionBag)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_PermissionBag, out parameter, out query))
			{
				return false;
			}
			else
			{
				new DbClass().ExecuteNoQuery(query, parameter);
				return true;
			}
		}
		/// <summary>
		/// Insert
		/// </summary>
		public long Insert(WCR_PermissionBag myWCR_PermissionBag, out long indent)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_PermissionBag, out parameter, out query))
			{
				// When the entity yields no insertable columns, nothing is executed and 0 is both
				// written to indent and returned.
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY runs in the same batch, so it returns the identity created by this
			// insert; Convert.ToInt64 turns its decimal result into the new id.
			query += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(query, parameter));
			return indent;
		}
		/// <summary>
		/// Insert
		/// </summary>
		public bool Insert(WCR_PermissionBag myWCR_PermissionBag, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_PermissionBag, out parameter, out query))
			{
				return false;
			}
			else
			{
				new DbClass().ExecuteNoQuery(query, sqlCmd, parameter);
				return true;
			}
		}
		/// <summary>
		/// Insert
		/// </summary>
		public long Insert(WCR_PermissionBag myWCR_PermissionBag, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_PermissionBag, out parameter, out query))
			{
				indent = 0;
				return indent;
			}
			query += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(query, parameter, sqlCmd));
			return indent;
		}
		/// <summary>
		/// GetInsertPart
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWCR_PermissionBag, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string f = string.Empty, d = string.Empty;
			// Each key is expected as "Column:SqlDbTypeName", for example
			// "Name_nvarchar:NVarChar"; the enumerator yields keys, and nv[key] gives the value.
			NameValueCollection nv = myWCR_PermissionBag.GetKeyValuePair();
			List<System.Data.SqlClient.SqlParameter> aSqlPara = new List<System.Data.SqlClient.SqlParameter>();
			var numerator = nv.GetEnumerator();
			while (numerator.MoveNext())
			{
				string key = numerator.Current.ToString();
				string[] _array = key.Split(':');
				// The id column is left out of the INSERT, compared case-insensitively, so the
				// database assigns it.
				if (_array[0].ToLower() != "id_bigint")
				{
					// Enum.Parse is case-sensitive here, so a type name that does not match a
					// SqlDbType member throws ArgumentException, and a key without ':' throws
					// IndexOutOfRangeException.
					var type = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), _array[1]);
					aSqlPara.Add(DbClass.AddSqlParameter("@" + _array[0], nv[key], type));
					f += _array[0] + ",";
					d += "@" + _array[0] + ",";
				}
			}
			// For keys Name_nvarchar and SortIndex_int this gives f "Name_nvarchar,SortIndex_int"
			// and d "@Name_nvarchar,@SortIndex_int".
			f = f.TrimEnd(',');
			d = d.TrimEnd(',');
			if (aSqlPara.Count > 0)
			{
				dp = new System.Data.SqlClient.SqlParameter[aSqlPara.Count];
				aSqlPara.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WCR_PermissionBag({0}) VALUES({1})", f, d);
				return true;
			}
			// False with dp null and sql empty signals that there was nothing to insert.
			return false;
		}

		/// <summary>
		/// GetUpdatePart
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWCR_PermissionBag, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nv = myWCR_PermissionBag.GetKeyValuePair();
			// With one pair or none there is nothing to set besides the id, so no statement is
			// built.
			if (nv.Count <= 1)
			{
				return false;
			}
			else
			{
				List<System.Data.SqlClient.SqlParameter> aSqlPara = new List<System.Data.SqlClient.SqlParameter>();
				var numerator = nv.GetEnumerator();
				while (numerator.MoveNext())
				{
					string key = numerator.Current.ToString();
					string[] _array = key.Split(':');

					var type = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), _array[1]);
					// Unlike the insert, every pair becomes a parameter, including ID_bigint,
					// because the WHERE clause binds @ID_bigint; only the SET list skips it.
					aSqlPara.Add(DbClass.AddSqlParameter("@" + _array[0], nv[key], type));
					if (string.Compare(_array[0], "ID_bigint", true) != 0)
					{
						// Each entry is written as " Col=  @Col, ", for example " Name_nvarchar=
						// @Name_nvarchar, ".
						sql += string.Format(" {0}={1}, ", _array[0], " @" + _array[0]);
					}
				}
				// This cuts at the last comma, dropping the trailing ", " so the SET list ends
				// cleanly.
				sql = sql.Substring(0, sql.LastIndexOf(","));
				if (aSqlPara.Count > 0)
				{
					dp = new System.Data.SqlClient.SqlParameter[aSqlPara.Count];
					aSqlPara.CopyTo(dp);
					if (sql.EndsWith(","))
					{
						sql = sql.Substring(0, sql.Length - 1);
					}
					// For pairs Name_nvarchar and ID_bigint the result is "UPDATE
					// WCR_PermissionBag SET  Name_nvarchar=  @Name_nvarchar WHERE
					// ID_bigint=@ID_bigint".
					sql = string.Format("UPDATE WCR_PermissionBag SET {0} WHERE ID_bigint=@ID_bigint", sql);
					return true;
				}
				return false;
			}
		}
		#endregion
		#region Delete Data

		/// <summary>
		/// DeleteByID
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			// Delete rejects zero as well as negative ids, which is stricter than GetById.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",  ID_bigint.ToString());
			}
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			new DbClass().ExecuteNoQuery("DELETE WCR_PermissionBag WHERE ID_bigint=@ID_bigint", dParam);
			// True is returned whenever the statement runs, even if no row had that id; a database
			// error propagates as an exception.
			return true;
		}
		/// <summary>
		/// DeleteByID
		/// </summary>
		public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",  ID_bigint.ToString());
			}
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			// Same as the overload above, but it executes through the caller's command.
			new DbClass().ExecuteNoQuery("DELETE WCR_PermissionBag WHERE ID_bigint=@ID_bigint", sqlCmd, dParam);
			return true;
		}
		#endregion

	}
}
