/*
 * Reads, inserts, updates and deletes rows of the WCR_SchoolClassRoom table as WCR_SchoolClassRoom
 * objects. A lookup by ID_bigint maps the first matching row through a mapper that replaces NULLs
 * with MinValue or string.Empty. Insert and update SQL is assembled at run time from the entity's
 * GetKeyValuePair pairs. Only the reported columns are written, each as a typed parameter. The
 * insert overloads with an out id append SCOPE_IDENTITY to get the generated key. Each operation
 * also has a form that takes a caller's SqlCommand.
 */
using System;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Stateless: there are no fields, and each method creates a fresh DbClass for its query.
	/// </summary>
	public class WCR_SchoolClassRoomCommDataLayer
	{
		public WCR_SchoolClassRoomCommDataLayer()
		{
		}

		/// <summary>
		/// Column names here must match the table, because a missing column makes the reader
		/// indexer throw. NULL text becomes string.Empty, NULL numbers become int.MinValue or
		/// long.MinValue, and NULL dates become DateTime.MinValue.
		/// </summary>
		private WCR_SchoolClassRoom PopulateWCR_SchoolClassRoomContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			WCR_SchoolClassRoom myWCR_SchoolClassRoom = new WCR_SchoolClassRoom();

			myWCR_SchoolClassRoom.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolClassRoom.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolClassRoom.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_SchoolClassRoom.UniqueNo_nvarchar = reader["UniqueNo_nvarchar"] == DBNull.Value ? string.Empty : reader["UniqueNo_nvarchar"].ToString();
			myWCR_SchoolClassRoom.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_SchoolClassRoom.Address_nvarchar = reader["Address_nvarchar"] == DBNull.Value ? string.Empty : reader["Address_nvarchar"].ToString();
			myWCR_SchoolClassRoom.Introduce_nvarchar = reader["Introduce_nvarchar"] == DBNull.Value ? string.Empty : reader["Introduce_nvarchar"].ToString();
			myWCR_SchoolClassRoom.SeatCount_int = reader["SeatCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["SeatCount_int"]);
			myWCR_SchoolClassRoom.Status_nvarchar = reader["Status_nvarchar"] == DBNull.Value ? string.Empty : reader["Status_nvarchar"].ToString();
			// IsHasNewUpdate_bit and IsSupportRecording_bit are converted with no DBNull test, so
			// the row must supply both bits.
			myWCR_SchoolClassRoom.IsHasNewUpdate_bit = Convert.ToBoolean(reader["IsHasNewUpdate_bit"]);
			myWCR_SchoolClassRoom.SyncAuthCode_nvarchar = reader["SyncAuthCode_nvarchar"] == DBNull.Value ? string.Empty : reader["SyncAuthCode_nvarchar"].ToString();
			myWCR_SchoolClassRoom.SyncLastIP_nvarchar = reader["SyncLastIP_nvarchar"] == DBNull.Value ? string.Empty : reader["SyncLastIP_nvarchar"].ToString();
			myWCR_SchoolClassRoom.SyncLastTime_datetime = reader["SyncLastTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["SyncLastTime_datetime"]);
			myWCR_SchoolClassRoom.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
			myWCR_SchoolClassRoom.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
			myWCR_SchoolClassRoom.ResponsibleSystemUserID_bigint = reader["ResponsibleSystemUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ResponsibleSystemUserID_bigint"]);
			myWCR_SchoolClassRoom.ResponsibleSystemUserName_nvarchar = reader["ResponsibleSystemUserName_nvarchar"] == DBNull.Value ? string.Empty : reader["ResponsibleSystemUserName_nvarchar"].ToString();
			myWCR_SchoolClassRoom.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			myWCR_SchoolClassRoom.IsSupportRecording_bit = Convert.ToBoolean(reader["IsSupportRecording_bit"]);

			return myWCR_SchoolClassRoom;
		}

		/// <summary>
		/// Negative ids throw, while 0 is still queried. The method returns null when no row
		/// matches.
		/// </summary>
		public WCR_SchoolClassRoom GetById(long ID_bigint)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] myParameters = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SchoolClassRoom WHERE ID_bigint=@ID_bigint", myParameters))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolClassRoomContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Runs the same lookup on the caller's SqlCommand after clearing that command's
		/// parameters, so parameters from an earlier statement are not sent with this one.
		/// </summary>
		public WCR_SchoolClassRoom GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}

			sqlCmd.Parameters.Clear();
			SqlParameter[] myParameters = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};

			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SchoolClassRoom WHERE ID_bigint=@ID_bigint", myParameters, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolClassRoomContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Rejects a null entity or a non-positive id with an exception. It returns false when the
		/// entity yields nothing to update; otherwise it executes and returns true.
		/// </summary>
		public bool Update(WCR_SchoolClassRoom myWCR_SchoolClassRoom)
		{
			if (myWCR_SchoolClassRoom == null || myWCR_SchoolClassRoom.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");

			}
			string updateSql = null;
			SqlParameter[] myParameters;
			if (!GetUpdatePart(myWCR_SchoolClassRoom, out myParameters, out updateSql))
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(updateSql, myParameters);
			return true;
		}

		/// <summary>
		/// Same as Update(entity), executed with the caller's SqlCommand.
		/// </summary>
		public bool Update(WCR_SchoolClassRoom myWCR_SchoolClassRoom, SqlCommand sqlCmd)
		{
			if (myWCR_SchoolClassRoom == null || myWCR_SchoolClassRoom.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");

			}
			string updateSql = null;
			SqlParameter[] myParameters;
			if (!GetUpdatePart(myWCR_SchoolClassRoom, out myParameters, out updateSql))
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(updateSql, sqlCmd, myParameters);
			return true;
		}

		/// <summary>
		/// Returns false and runs nothing when the entity reports no column other than ID_bigint.
		/// </summary>
		public bool Insert(WCR_SchoolClassRoom myWCR_SchoolClassRoom)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassRoom, out myParameters, out insertSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(insertSql, myParameters);
			return true;
		}

		/// <summary>
		/// The batch ends with SELECT SCOPE_IDENTITY(), so ExecuteScalar yields the key generated
		/// by this INSERT. That value is converted to long and stored in both indent and the return
		/// value; both are 0 when there was nothing to insert.
		/// </summary>
		public long Insert(WCR_SchoolClassRoom myWCR_SchoolClassRoom, out long indent)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassRoom, out myParameters, out insertSql))
			{
				indent = 0;
				return indent;
			}
			insertSql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, myParameters));
			return indent;
		}

		/// <summary>
		/// Same as Insert(entity), executed with the caller's SqlCommand.
		/// </summary>
		public bool Insert(WCR_SchoolClassRoom myWCR_SchoolClassRoom, SqlCommand sqlCmd)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassRoom, out myParameters, out insertSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(insertSql, sqlCmd, myParameters);
			return true;
		}

		/// <summary>
		/// Same identity read-back as Insert(entity, out indent), executed with the caller's
		/// SqlCommand.
		/// </summary>
		public long Insert(WCR_SchoolClassRoom myWCR_SchoolClassRoom, out long indent, SqlCommand sqlCmd)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassRoom, out myParameters, out insertSql))
			{
				indent = 0;
				return indent;
			}
			insertSql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, myParameters, sqlCmd));
			return indent;
		}

		public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassRoom, out SqlParameter[] dp, out string sql)
		{
			dp = null;

			sql = string.Empty;

			string myColumns = string.Empty;
			string myValues = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myWCR_SchoolClassRoom.GetKeyValuePair();

			List<SqlParameter> paraList = new List<SqlParameter>();

			System.Collections.IEnumerator myEnum = nvc.GetEnumerator();
			while (myEnum.MoveNext())
			{
				string key = myEnum.Current.ToString();
				string[] keyValue = key.Split(":".ToCharArray());
				// Lower-casing the key makes the identity skip case-insensitive, so ID_bigint
				// never appears in the column list.
				if (keyValue[0].ToLower() != "id_bigint")
				{
					SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyValue[1]);
					paraList.Add(DbClass.AddSqlParameter("@" + keyValue[0], nvc[key], type));
					myColumns += keyValue[0] + ",";
					myValues += "@" + keyValue[0] + ",";
				}
			}

			myColumns = myColumns.TrimEnd(',');
			myValues = myValues.TrimEnd(',');

			// False with a null dp means no column was found and no statement should run.
			if (paraList.Count > 0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WCR_SchoolClassRoom({0}) VALUES({1})", myColumns, myValues);
				return true;
			}
			else
				return false;
		}

		public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassRoom, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myWCR_SchoolClassRoom.GetKeyValuePair();
			// Fewer than two pairs give false immediately, before any SQL is assembled.
			if (nvc.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> paraList = new List<SqlParameter>();
			System.Collections.IEnumerator myEnum = nvc.GetEnumerator();
			while (myEnum.MoveNext())
			{
				string key = myEnum.Current.ToString();
				string[] keyValue = key.Split(":".ToCharArray());
				SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyValue[1]);
				paraList.Add(DbClass.AddSqlParameter("@" + keyValue[0], nvc[key], type));
				if (string.Compare(keyValue[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", keyValue[0], " @" + keyValue[0]);
				}
			}
			// Truncating at the last comma removes the ", " left after the final assignment.
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (paraList.Count > 0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE WCR_SchoolClassRoom SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Throws for 0 or negative ids, then deletes by ID_bigint and reports true without
		/// checking the affected row count.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if (!(ID_bigint > 0))
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] myParameters = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoom WHERE ID_bigint=@ID_bigint", myParameters);
			return true;
		}


		/// <summary>
		/// Same delete, executed with the caller's SqlCommand.
		/// </summary>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (!(ID_bigint > 0))
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] myParameters = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoom WHERE ID_bigint=@ID_bigint", sqlCmd, myParameters);
			return true;
		}
	}
}
