/*
 * Reads and writes WCR_StudentCourseWareCollect rows, each linking a student ID to a courseware ID
 * with a removal flag. Lookups map a reader row into an entity. Inserts and updates turn the
 * entity's typed key/value pairs into a column list and SqlParameter array and then execute it.
 * Every operation comes in a plain form and a form that hands a caller's SqlCommand to DbClass, so
 * several statements can be issued through one command object. The class holds no fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;


namespace Ixdarix.WebBase.Data.CommonDataLayer {
	public class WCR_StudentCourseWareCollectCommDataLayer {
		public WCR_StudentCourseWareCollectCommDataLayer() { }

		/// <summary>
		/// Builds an entity from the row under the reader. Null bigint and date columns become
		/// long.MinValue and DateTime.MinValue. IsRemove_bit has no DBNull branch and is converted
		/// directly, so it has no sentinel default.
		/// </summary>
		private Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect PopulateWCR_StudentCourseWareCollectContentFromDataReader(System.Data.Common.DbDataReader reader) {
			Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect entity = new Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect();
			entity.ID_bigint               = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			entity.CourseWareID_bigint     = reader["CourseWareID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseWareID_bigint"]);
			entity.StudentID_bigint        = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			entity.IsRemove_bit            = Convert.ToBoolean(reader["IsRemove_bit"]);
			entity.CreateTime_datetime     = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return entity;
		}

		/// <summary>
		/// Looks up one row by ID and returns null when nothing matches. A negative ID throws; 0 is
		/// allowed through to the query.
		/// </summary>
		public Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect GetById(long ID_bigint) {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			const string sql = @"SELECT * FROM WCR_StudentCourseWareCollect WHERE ID_bigint=@ID_bigint";
			SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader(sql, parameters)) {
				if (reader.Read()) {
					return PopulateWCR_StudentCourseWareCollectContentFromDataReader(reader);
				}
			}
			return null;
		}

		public Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect GetById(long ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			const string sql = @"SELECT * FROM WCR_StudentCourseWareCollect WHERE ID_bigint=@ID_bigint";
			// Empties the passed command's parameter list before reuse, so stale parameters from a
			// previous call on the same command are not sent with this SELECT.
			sqlCmd.Parameters.Clear();
			SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader(sql, parameters, sqlCmd)) {
				if (reader.Read()) {
					return PopulateWCR_StudentCourseWareCollectContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Refuses a null entity or a non-positive ID before building SQL. A false result means
		/// GetUpdatePart produced no statement and nothing ran; true means the UPDATE was executed,
		/// not that a row changed.
		/// </summary>
		public bool Update(Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect myWCR_StudentCourseWareCollect) {
			if (myWCR_StudentCourseWareCollect == null || myWCR_StudentCourseWareCollect.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StudentCourseWareCollect, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// Same as the plain Update, but the statement is executed through the caller's command.
		/// </summary>
		public bool Update(Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect myWCR_StudentCourseWareCollect, SqlCommand sqlCmd) {
			if (myWCR_StudentCourseWareCollect == null || myWCR_StudentCourseWareCollect.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StudentCourseWareCollect, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect myWCR_StudentCourseWareCollect) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StudentCourseWareCollect, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// Runs the INSERT and SCOPE_IDENTITY() as one batch, so the identity read back belongs to
		/// this insert. The ID is returned and written to indent; 0 signals that no column was
		/// available.
		/// </summary>
		public long Insert(Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect myWCR_StudentCourseWareCollect, out long indent) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StudentCourseWareCollect, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect myWCR_StudentCourseWareCollect, SqlCommand sqlCmd) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StudentCourseWareCollect, out dp, out sql))
				return false;
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public long Insert(Ixdarix.WebBase.Components.WCR_StudentCourseWareCollect myWCR_StudentCourseWareCollect, out long indent, SqlCommand sqlCmd) {
			String sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StudentCourseWareCollect, out dp, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}

		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_StudentCourseWareCollect, out SqlParameter[] dp, out String sql) {
			dp = null;
			sql = string.Empty;
			String c = string.Empty;
			String p = string.Empty;
			System.Collections.Specialized.NameValueCollection attribureCollection = myWCR_StudentCourseWareCollect.GetKeyValuePair();
			List<SqlParameter> parasCollect = new List<SqlParameter>();
			System.Collections.IEnumerator jEnumerator = attribureCollection.GetEnumerator();
			while (jEnumerator.MoveNext()) {
				string item = jEnumerator.Current.ToString();
				string[] iarray = item.Split(':');
				if (iarray[0].ToLower() != "id_bigint") {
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
				sql = String.Format(@"INSERT INTO WCR_StudentCourseWareCollect({0}) VALUES({1})", c, p);
				return true;
			} else {
				return false;
			}
		}

		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_StudentCourseWareCollect, out SqlParameter[] dp, out String sql) {
			dp = null;
			sql = string.Empty;

			System.Collections.Specialized.NameValueCollection attribureCollection = myWCR_StudentCourseWareCollect.GetKeyValuePair();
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
				sql = String.Format(@"UPDATE WCR_StudentCourseWareCollect SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Throws for IDs of 0 or less, then issues the DELETE and reports true even if no row had
		/// that ID.
		/// </summary>
		public bool DeleteByID(long ID_bigint) {
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			const string sql = @"DELETE WCR_StudentCourseWareCollect WHERE ID_bigint=@ID_bigint";
			SqlParameter[] parameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery(sql, parameters);
			return true;
		}

		/// <summary>
		/// Deletes through the caller's command, with the same ID check as the plain form.
		/// </summary>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint <= 0) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			const string sql = @"DELETE WCR_StudentCourseWareCollect WHERE ID_bigint=@ID_bigint";
			SqlParameter[] parameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery(sql, sqlCmd, parameters);
			return true;
		}
	}
}
