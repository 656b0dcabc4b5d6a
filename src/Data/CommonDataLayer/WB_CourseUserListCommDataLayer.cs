/*
 * Reads, inserts, updates and deletes rows of the WB_CourseUserList table through DbClass, using
 * parameterized SQL and WB_CourseUserList objects. Reads pass the current reader row to one
 * private mapper that turns database nulls into sentinel values. Writes are assembled by
 * GetInsertPart and GetUpdatePart from the object's GetKeyValuePair result, whose keys each hold a
 * column name and an SqlDbType name separated by a colon. Every public operation also has an
 * overload taking a SqlCommand, which it passes to DbClass together with the statement and
 * parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace Ixdarix.WebBase.Data.CommonDataLayer {
	/// <summary>
	/// WB_CourseUserList 的通用数据层
	/// </summary>
	public class WB_CourseUserListCommDataLayer {
		/// <summary>
		/// WB_CourseUserList 的通用数据层
		/// </summary>
		public WB_CourseUserListCommDataLayer() {}

		/// <summary>
		/// Maps the reader's current row into a new object, so the caller must have called Read
		/// first. Nullable columns become long.MinValue, int.MinValue, DateTime.MinValue or
		/// string.Empty, so callers test for those values, not null.
		/// </summary>
		private WB_CourseUserList PopulateWB_CourseUserListContentFromDataReader(DbDataReader reader) {
			WB_CourseUserList info = new WB_CourseUserList();
			info.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			info.StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);
			info.StudentName_nvarchar = reader["StudentName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString();
			info.StudentUserImg_nvarchar = reader["StudentUserImg_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentUserImg_nvarchar"].ToString();
			info.StudentUserFinishSchool_nvarchar = reader["StudentUserFinishSchool_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentUserFinishSchool_nvarchar"].ToString();
			info.CourseMainID_bigint = reader["CourseMainID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseMainID_bigint"]);
			info.Status_int = reader["Status_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Status_int"]);
			info.CourseType_nvarchar = reader["CourseType_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseType_nvarchar"].ToString();
			info.CourseUrl_nvarchar = reader["CourseUrl_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseUrl_nvarchar"].ToString();
			// Unlike the other columns this one has no DBNull test, so the row must hold a value
			// here or Convert.ToBoolean throws.
			info.IsOnline_bit = Convert.ToBoolean(reader["IsOnline_bit"]);
			info.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return info;
		}
		/// <summary>
		/// 按Id查询WB_CourseUserList 的内容
		/// </summary>
		/// <returns>info对象</returns>
		public WB_CourseUserList GetById(Int64 ID_bigint) {
			// Only negative IDs are rejected here; zero is queried like any other value, while the
			// delete methods refuse zero as well.
			if (ID_bigint < (Int64)0) {
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			string sql = "SELECT * FROM WB_CourseUserList WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};
			// The using block disposes the reader even on the early return; only the first row is
			// mapped, and null is returned when the query finds none.
			using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp)) {
				if (reader.Read()) {
					return PopulateWB_CourseUserListContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 按Id查询WB_CourseUserList 的内容
		/// </summary>
		/// <returns>info对象</returns>
		public WB_CourseUserList GetById(Int64 ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint < (Int64)0) {
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// Empties the caller's command of parameters from any earlier statement before it is
			// reused for this query.
			sqlCmd.Parameters.Clear();
			string sql = "SELECT * FROM WB_CourseUserList WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp,sqlCmd)) {
				if (reader.Read()) {
					return PopulateWB_CourseUserListContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新一个WB_CourseUserList对象
		/// </summary>
		public bool Update(WB_CourseUserList myWB_CourseUserList) {
			// Null and IDs of zero or less are refused before any SQL is built, since the
			// generated statement finds its row through WHERE ID_bigint=@ID_bigint.
			if (myWB_CourseUserList == null || myWB_CourseUserList.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// False means GetUpdatePart found no column to set and the database was not touched;
			// true is returned once the statement runs, however many rows it matched.
			if (!GetUpdatePart(myWB_CourseUserList, out dp,out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 更新一个WB_CourseUserList对象
		/// </summary>
		public bool Update(WB_CourseUserList myWB_CourseUserList,SqlCommand sqlCmd) {
			// Same checks and flow as the overload above, with the caller's command handed to
			// DbClass.
			if (myWB_CourseUserList == null || myWB_CourseUserList.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWB_CourseUserList, out dp,out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 添加一个WB_CourseUserList对象
		/// </summary>
		public bool Insert(WB_CourseUserList myWB_CourseUserList) {
			string sql = null;
			SqlParameter[] dp = null;
			// False when the object yields no column other than the ID, so no INSERT is run.
			if (!GetInsertPart(myWB_CourseUserList, out dp,out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 添加一个WB_CourseUserList对象，同时返回自动编号
		/// </summary>
		/// <returns>自动编号</returns>
		public Int64 Insert(WB_CourseUserList myWB_CourseUserList,out Int64 indent) {
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWB_CourseUserList, out dp,out sql)) {
				// With nothing to insert, both the out value and the return value are 0.
				indent = 0;
				return indent;
			}
			// Appending SCOPE_IDENTITY to the same batch makes ExecuteScalar return the identity
			// created by this INSERT; SQL Server returns it as a decimal, hence Convert.ToInt64.
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}
		/// <summary>
		/// 添加一个WB_CourseUserList对象
		/// </summary>
		public bool Insert(WB_CourseUserList myWB_CourseUserList, SqlCommand sqlCmd) {
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWB_CourseUserList, out dp, out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 添加一个WB_CourseUserList对象，同时返回自动编号
		/// </summary>
		/// <returns>自动编号</returns>
		public Int64 Insert(WB_CourseUserList myWB_CourseUserList, out Int64 indent, SqlCommand sqlCmd) {
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWB_CourseUserList, out dp, out sql)) {
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
		/// <summary>
		/// 生成插入数据的语句
		/// </summary>
		/// <param name="myWB_CourseUserList">要插入的属性</param>
		/// <param name="dp">插入语句对应的数据</param>
		/// <param name="sql">插入的Sql语句</param>
		/// <returns>true：可以插入，false为无效</returns>
		public bool GetInsertPart(ExtendedAttribute myWB_CourseUserList,out SqlParameter[] dp,out string sql) {
			// Each key has the form Column:TypeName, and the type part goes through Enum.Parse,
			// which throws if it is not an SqlDbType member name. Example: keys
			// StudentUserID_bigint:BigInt and Status_int:Int give INSERT INTO
			// WB_CourseUserList(StudentUserID_bigint,Status_int)
			// VALUES(@StudentUserID_bigint,@Status_int) with two parameters.
			dp = null;
			sql = string.Empty;
			string strColumns = string.Empty;
			string strValues = string.Empty;
			NameValueCollection NvPairs = myWB_CourseUserList.GetKeyValuePair();

			List<SqlParameter> dpList = new List<SqlParameter>();
			IEnumerator iEnum = NvPairs.GetEnumerator();
			while (iEnum.MoveNext()) {
				string skey = iEnum.Current.ToString();
				string[] sArray=skey.Split(':');
				// The ID column is matched case-insensitively and left out of both the column list
				// and the parameters.
				if (sArray[0].ToLower() != "id_bigint") {
					SqlDbType myType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), sArray[1]));
					dpList.Add(DbClass.AddSqlParameter("@" + sArray[0],NvPairs[skey],myType));
					strColumns += sArray[0] + ",";
					strValues += "@" + sArray[0] + ",";
				}
			}
			// Both lists are built with a trailing comma after every item, so only the last one is
			// trimmed here.
			strColumns = strColumns.TrimEnd(',');
			strValues = strValues.TrimEnd(',');
			// With no non-ID pairs this returns false, leaving dp null and sql empty.
			if (dpList.Count > 0) {
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WB_CourseUserList({0}) VALUES({1})", strColumns, strValues);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 生成更新语句
		/// </summary>
		/// <param name="myWB_CourseUserList">要更新的属性</param>
		/// <param name="dp">更新语句对应的数据</param>
		/// <param name="sql">更新的Sql语句</param>
		/// <returns>true：可以更新，false为无效</returns>
		public bool GetUpdatePart(ExtendedAttribute myWB_CourseUserList,out SqlParameter[] dp,out string sql) {
			// Example: keys ID_bigint:BigInt and Status_int:Int first build " Status_int=
			// @Status_int, " and finally UPDATE WB_CourseUserList SET  Status_int= @Status_int
			// WHERE ID_bigint=@ID_bigint, with both parameters in dp.
			dp = null;
			sql = string.Empty;
			NameValueCollection NvPairs = myWB_CourseUserList.GetKeyValuePair();
			// A single pair can hold at most the ID, leaving nothing to SET, so one or zero pairs
			// return false.
			if (NvPairs.Count <= 1) {
				return false;
			}
			List<SqlParameter> dpList = new List<SqlParameter>();
			IEnumerator iEnum = NvPairs.GetEnumerator();
			while (iEnum.MoveNext()) {
				string skey = iEnum.Current.ToString();
				string[] sArray=skey.Split(':');
				SqlDbType myType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), sArray[1]));
				// Unlike the insert builder, the ID parameter is kept here because the WHERE
				// clause binds @ID_bigint, but the ID is kept out of the SET list.
				dpList.Add(DbClass.AddSqlParameter("@" + sArray[0],NvPairs[skey],myType));
				if (string.Compare(sArray[0], "ID_bigint", true) != 0) {
					sql += string.Format(" {0}={1}, ", sArray[0],(" @" + sArray[0]));
				}
			}
			// Cuts from the last comma onward, dropping the ", " that follows the final
			// assignment.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (dpList.Count > 0) {
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE WB_CourseUserList SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 删除WB_CourseUserList对象
		/// </summary>
		/// <returns>删除的结果代码</returns>
		public bool DeleteByID(Int64 ID_bigint) {
			// Zero and negative IDs are refused.
			if (ID_bigint <= (Int64)0) {
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			string sql = "DELETE WB_CourseUserList WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(sql, dp);
			// True is returned whenever ExecuteNoQuery returns, even if no row had that ID.
			return true;
		}
		/// <summary>
		/// 删除WB_CourseUserList对象
		/// </summary>
		/// <returns>删除的结果代码</returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint <= (Int64)0) {
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			string sql = "DELETE WB_CourseUserList WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
			return true;
		}
	}
}
