/*
 * Maps rows of the WCR_StuCasesPreview table to and from WCR_StuCasesPreview entities through
 * parameterized SQL run by DbClass. GetById fills one entity from a data reader. Insert and Update
 * first ask GetInsertPart or GetUpdatePart to build the statement and parameter array from the
 * entity's key/value pairs, then hand both to DbClass. Each public operation also has an overload
 * that passes a caller's SqlCommand on to DbClass. No state is kept between calls, and every
 * method creates its own DbClass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;


namespace Ixdarix.WebBase.Data.CommonDataLayer {
	public class WCR_StuCasesPreviewCommDataLayer {
		public WCR_StuCasesPreviewCommDataLayer() { }

		/// <summary>
		/// Copies the current reader row into a new entity, so the reader must already sit on a
		/// row. Each DBNull becomes a sentinel rather than null: long.MinValue for the bigint
		/// columns, int.MinValue for TotalTime_int, DateTime.MinValue for both dates and an empty
		/// string for PreviewDetailed_nvarchar. Callers must test for these sentinels, not for
		/// null.
		/// </summary>
		private Ixdarix.WebBase.Components.WCR_StuCasesPreview PopulateWCR_StuCasesPreviewContentFromDataReader(System.Data.Common.DbDataReader reader) {
			Ixdarix.WebBase.Components.WCR_StuCasesPreview entity = new Ixdarix.WebBase.Components.WCR_StuCasesPreview();
			entity.ID_bigint             = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			entity.TaskID_bigint         = reader["TaskID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TaskID_bigint"]);
			entity.StudentID_bigint      = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			entity.OpenTime_datetime     = reader["OpenTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["OpenTime_datetime"]);
			entity.CasesID_bigint        = reader["CasesID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CasesID_bigint"]);
			entity.TotalTime_int         = reader["TotalTime_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalTime_int"]);
			entity.PreviewDetailed_nvarchar = reader["PreviewDetailed_nvarchar"] == DBNull.Value ? string.Empty : reader["PreviewDetailed_nvarchar"].ToString();
			entity.CreateTime_datetime   = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return entity;
		}

		/// <summary>
		/// Returns the matching row, or null when none matches. Only negative IDs are rejected, so
		/// 0 still runs the query, and only the first row read is mapped.
		/// </summary>
		public Ixdarix.WebBase.Components.WCR_StuCasesPreview GetById(long ID_bigint) {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			const string sql = @"SELECT * FROM WCR_StuCasesPreview WHERE ID_bigint=@ID_bigint";
			SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader(sql, parameters)) {
				if (reader.Read()) {
					return PopulateWCR_StuCasesPreviewContentFromDataReader(reader);
				}
			}
			return null;
		}

		public Ixdarix.WebBase.Components.WCR_StuCasesPreview GetById(long ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			const string sql = @"SELECT * FROM WCR_StuCasesPreview WHERE ID_bigint=@ID_bigint";
			// Clears the shared command's parameters first, so parameters left from an earlier
			// statement on the same command don't clash with @ID_bigint.
			sqlCmd.Parameters.Clear();
			SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader(sql, parameters, sqlCmd)) {
				if (reader.Read()) {
					return PopulateWCR_StuCasesPreviewContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Rejects a null entity or an ID of 0 or less. Returns false without touching the database
		/// when GetUpdatePart has nothing to set; otherwise it runs the UPDATE and returns true
		/// whatever the affected row count.
		/// </summary>
		public bool Update(Ixdarix.WebBase.Components.WCR_StuCasesPreview myWCR_StuCasesPreview) {
			if (myWCR_StuCasesPreview == null || myWCR_StuCasesPreview.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StuCasesPreview, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(Ixdarix.WebBase.Components.WCR_StuCasesPreview myWCR_StuCasesPreview, SqlCommand sqlCmd) {
			if (myWCR_StuCasesPreview == null || myWCR_StuCasesPreview.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StuCasesPreview, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_StuCasesPreview myWCR_StuCasesPreview) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StuCasesPreview, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// Appends SELECT SCOPE_IDENTITY() so the same batch returns the identity generated for the
		/// new row. That value is converted to long, stored in indent and returned; both are 0 when
		/// there is no column to insert.
		/// </summary>
		public long Insert(Ixdarix.WebBase.Components.WCR_StuCasesPreview myWCR_StuCasesPreview, out long indent) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StuCasesPreview, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_StuCasesPreview myWCR_StuCasesPreview, SqlCommand sqlCmd) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StuCasesPreview, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public long Insert(Ixdarix.WebBase.Components.WCR_StuCasesPreview myWCR_StuCasesPreview, out long indent, SqlCommand sqlCmd) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StuCasesPreview, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_StuCasesPreview, out SqlParameter[] dp, out String sql) {
			dp = null;
			sql = string.Empty;
			String c = string.Empty;
			String p = string.Empty;
			System.Collections.Specialized.NameValueCollection attribureCollection = myWCR_StuCasesPreview.GetKeyValuePair();
			List<SqlParameter> parasCollect = new List<SqlParameter>();
			System.Collections.IEnumerator jEnumerator = attribureCollection.GetEnumerator();
			while (jEnumerator.MoveNext()) {
				string item = jEnumerator.Current.ToString();
				string[] iarray = item.Split(':');
				if (iarray[0].ToLower() != "id_bigint") {
					// Enum.Parse is case-sensitive here, so the type part of a key must name a
					// SqlDbType member exactly or it throws.
					SqlDbType thisDbType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), iarray[1]));
					parasCollect.Add(DbClass.AddSqlParameter("@" + iarray[0], attribureCollection[item], thisDbType));
					c = c + iarray[0] + ",";
					p = p + "@" + iarray[0] + ",";
				}
			}
			c = c.TrimEnd(',');
			p = p.TrimEnd(',');
			if (parasCollect.Count > 0) {
				dp = new SqlParameter[parasCollect.Count];
				parasCollect.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = String.Format(@"INSERT INTO WCR_StuCasesPreview({0}) VALUES({1})", c, p);
				return true;
			} else {
				return false;
			}
		}

		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_StuCasesPreview, out SqlParameter[] dp, out String sql) {
			dp = null;
			sql = string.Empty;

			System.Collections.Specialized.NameValueCollection attribureCollection = myWCR_StuCasesPreview.GetKeyValuePair();
			if (attribureCollection.Count <= 1) return false;

			List<SqlParameter> parasCollect = new List<SqlParameter>();
			System.Collections.IEnumerator jEnumerator = attribureCollection.GetEnumerator();
			while (jEnumerator.MoveNext()) {
				string item = jEnumerator.Current.ToString();
				string[] iarray = item.Split(':');
				SqlDbType thisDbType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), iarray[1]));
				parasCollect.Add(DbClass.AddSqlParameter("@" + iarray[0], attribureCollection[item], thisDbType));
				if (String.Compare(iarray[0], "ID_bigint", true) != 0)
					sql += String.Format(" {0}={1}, ", iarray[0], " @" + iarray[0]);
			}
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (parasCollect.Count > 0) {
				dp = new SqlParameter[parasCollect.Count];
				parasCollect.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = String.Format(@"UPDATE WCR_StuCasesPreview SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Rejects IDs of 0 or less, then deletes and returns true whether or not a row matched.
		/// </summary>
		public bool DeleteByID(long ID_bigint) {
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			const string sql = @"DELETE WCR_StuCasesPreview WHERE ID_bigint=@ID_bigint";
			SqlParameter[] parameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery(sql, parameters);
			return true;
		}

		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			const string sql = @"DELETE WCR_StuCasesPreview WHERE ID_bigint=@ID_bigint";
			SqlParameter[] parameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery(sql, sqlCmd, parameters);
			return true;
		}
	}
}
