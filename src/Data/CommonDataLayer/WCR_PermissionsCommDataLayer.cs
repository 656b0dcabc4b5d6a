/*
 * Provides create, read, update and delete by id for the WCR_Permissions table, converting between
 * its rows and WCR_Permissions objects through DbClass with parameterized SQL. GetById maps one
 * row, turning NULLs into sentinel values. Insert and Update first build their statement from the
 * entity's "Column:SqlDbType" pairs in GetInsertPart or GetUpdatePart, and only execute if
 * building succeeded. Every public method also has an overload that takes an SqlCommand and passes
 * it on to DbClass.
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
	/// Summary description for WCR_PermissionsCommDataLayer
	/// </summary>
	public class WCR_PermissionsCommDataLayer
	{
		public WCR_PermissionsCommDataLayer()
		{
		}
		#region Description

		/// <summary>
		/// PopulateWCR_PermissionsContentFromDataReader
		/// </summary>
		private WCR_Permissions PopulateWCR_PermissionsContentFromDataReader(DbDataReader reader)
		{
			// Nullable columns map to long.MinValue, string.Empty or DateTime.MinValue, so a
			// missing PermissionBagID_bigint reads as long.MinValue, not zero.
			WCR_Permissions myWCR_Permissions = new WCR_Permissions();
			myWCR_Permissions.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_Permissions.PermissionBagID_bigint = reader["PermissionBagID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PermissionBagID_bigint"]);
			myWCR_Permissions.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_Permissions.Url_nvarchar = reader["Url_nvarchar"] == DBNull.Value ? string.Empty : reader["Url_nvarchar"].ToString();
			// IsShow_bit has no DBNull check; a NULL value makes Convert.ToBoolean throw.
			myWCR_Permissions.IsShow_bit = Convert.ToBoolean(reader["IsShow_bit"]);
			myWCR_Permissions.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_Permissions;
		}
		#endregion
		#region Get Data

		/// <summary>
		/// GetById
		/// </summary>
		public WCR_Permissions GetById(long ID_bigint)
		{
			// Negative ids throw, but zero is queried and simply finds nothing if no such row
			// exists.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",  ID_bigint.ToString());
			}
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_Permissions WHERE ID_bigint=@ID_bigint", dParam))
			{
				if (reader.Read())
				{
					// Only the first row is mapped; the using block disposes the reader whether or
					// not a row came back.
					return PopulateWCR_PermissionsContentFromDataReader(reader);
				}
			}
			// Null means no row has this id.
			return null;
		}
		/// <summary>
		/// GetById
		/// </summary>
		public WCR_Permissions GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",  ID_bigint.ToString());
			}
			// This clears any parameters the shared command still holds from an earlier call, so
			// only @ID_bigint is bound.
			sqlCmd.Parameters.Clear();
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_Permissions WHERE ID_bigint=@ID_bigint", dParam, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_PermissionsContentFromDataReader(reader);
				}
			}
			return null;
		}
		#endregion

		#region Update Data

		/// <summary>
		/// Update
		/// </summary>
		public bool Update(WCR_Permissions myWCR_Permissions)
		{
			// An id of zero or less would make the WHERE clause match nothing, so it is refused
			// with an exception.
			if (myWCR_Permissions == null || myWCR_Permissions.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			// False here means the entity offered no columns to set, and no SQL is sent.
			if (!GetUpdatePart(myWCR_Permissions, out parameter, out query))
			{
				return false;
			}
			else
			{
				// The result does not reflect how many rows changed; true only means execution
				// finished without an exception.
				new DbClass().ExecuteNoQuery(query, parameter);
				return true;
			}
		}
		/// <summary>
		/// Update
		/// </summary>
		public bool Update(WCR_Permissions myWCR_Permissions, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if (myWCR_Permissions == null || myWCR_Permissions.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetUpdatePart(myWCR_Permissions, out parameter, out query))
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
		public bool Insert(WCR_Permissions myWCR_Permissions)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			// GetInsertPart returns false when every pair was the id column or none existed, and
			// then nothing is executed.
			if (!GetInsertPart(myWCR_Permissions, out parameter, out query))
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
		public long Insert(WCR_Permissions myWCR_Permissions, out long indent)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_Permissions, out parameter, out query))
			{
				indent = 0;
				return indent;
			}
			// Appending SCOPE_IDENTITY to the same batch makes ExecuteScalar return the id
			// generated by this INSERT.
			query += " SELECT SCOPE_IDENTITY()";
			// The returned id is also written to indent, so both carry the same value; 0 in either
			// means nothing was inserted.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(query, parameter));
			return indent;
		}
		/// <summary>
		/// Insert
		/// </summary>
		public bool Insert(WCR_Permissions myWCR_Permissions, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_Permissions, out parameter, out query))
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
		public long Insert(WCR_Permissions myWCR_Permissions, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			string query = null;
			System.Data.SqlClient.SqlParameter[] parameter = null;
			if (!GetInsertPart(myWCR_Permissions, out parameter, out query))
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
		public bool GetInsertPart(ExtendedAttribute myWCR_Permissions, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string f = string.Empty, d = string.Empty;
			// Keys have the form "Column:SqlDbTypeName", and the part before ':' is used as both
			// the column and the parameter name.
			NameValueCollection nv = myWCR_Permissions.GetKeyValuePair();
			List<System.Data.SqlClient.SqlParameter> aSqlPara = new List<System.Data.SqlClient.SqlParameter>();
			var numerator = nv.GetEnumerator();
			while (numerator.MoveNext())
			{
				string key = numerator.Current.ToString();
				string[] _array = key.Split(':');
				// ID_bigint is skipped in any letter case, because the table generates it.
				if (_array[0].ToLower() != "id_bigint")
				{
					// The type name must exactly match a SqlDbType member such as "NVarChar";
					// otherwise Enum.Parse throws.
					var type = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), _array[1]);
					aSqlPara.Add(DbClass.AddSqlParameter("@" + _array[0], nv[key], type));
					f += _array[0] + ",";
					d += "@" + _array[0] + ",";
				}
			}
			// The commas added after each entry are trimmed once at the end, leaving
			// "Name_nvarchar,Url_nvarchar" and "@Name_nvarchar,@Url_nvarchar".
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
				sql = string.Format("INSERT INTO WCR_Permissions({0}) VALUES({1})", f, d);
				return true;
			}
			return false;
		}

		/// <summary>
		/// GetUpdatePart
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWCR_Permissions, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nv = myWCR_Permissions.GetKeyValuePair();
			// One pair or none leaves nothing to update, so false is returned without building
			// SQL.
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
					// All pairs are bound as parameters, the id included, because @ID_bigint is
					// needed by the WHERE clause.
					aSqlPara.Add(DbClass.AddSqlParameter("@" + _array[0], nv[key], type));
					// Only non-id columns go into the SET list; the comparison ignores case.
					if (string.Compare(_array[0], "ID_bigint", true) != 0)
					{
						sql += string.Format(" {0}={1}, ", _array[0], " @" + _array[0]);
					}
				}
				// The cut at the last comma removes the trailing ", ", so " Url_nvarchar=
				// @Url_nvarchar, " becomes " Url_nvarchar=  @Url_nvarchar".
				sql = sql.Substring(0, sql.LastIndexOf(","));
				if (aSqlPara.Count > 0)
				{
					dp = new System.Data.SqlClient.SqlParameter[aSqlPara.Count];
					aSqlPara.CopyTo(dp);
					if (sql.EndsWith(","))
					{
						sql = sql.Substring(0, sql.Length - 1);
					}
					// The SET list is wrapped with the id filter; if the pairs contain no
					// ID_bigint key, @ID_bigint is never given a value.
					sql = string.Format("UPDATE WCR_Permissions SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// Zero counts as invalid here, unlike in GetById.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",  ID_bigint.ToString());
			}
			System.Data.SqlClient.SqlParameter[] dParam = new System.Data.SqlClient.SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			new DbClass().ExecuteNoQuery("DELETE WCR_Permissions WHERE ID_bigint=@ID_bigint", dParam);
			// True follows every execution, whether or not a row matched the id.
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
			// The delete runs through the caller's command; errors propagate instead of returning
			// false.
			new DbClass().ExecuteNoQuery("DELETE WCR_Permissions WHERE ID_bigint=@ID_bigint", sqlCmd, dParam);
			return true;
		}
		#endregion

	}
}
