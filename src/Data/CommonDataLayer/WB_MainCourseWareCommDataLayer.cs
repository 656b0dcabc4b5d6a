/*
 * Maps WB_MainCourseWare table rows to WB_MainCourseWare objects and writes them back, with every
 * statement executed by DbClass using SqlParameter values. One private mapper turns the current
 * reader row into an object, replacing database nulls with MinValue or empty-string sentinels.
 * Inserts and updates take their columns from the object's GetKeyValuePair pairs, built into SQL
 * by GetInsertPart and GetUpdatePart. Each public method has a twin that accepts a SqlCommand and
 * forwards it to DbClass.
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
	/// WB_MainCourseWare 的通用数据层
	/// </summary>
	public class WB_MainCourseWareCommDataLayer {
		/// <summary>
		/// WB_MainCourseWare 的通用数据层
		/// </summary>
		public WB_MainCourseWareCommDataLayer() {}

		/// <summary>
		/// Needs a reader already positioned on a row by Read. Null columns come back as
		/// long.MinValue, int.MinValue, DateTime.MinValue or string.Empty rather than null.
		/// </summary>
		private WB_MainCourseWare PopulateWB_MainCourseWareContentFromDataReader(DbDataReader reader) {
			WB_MainCourseWare info = new WB_MainCourseWare();
			info.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			info.ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
			info.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			info.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
			info.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			info.PageCount_int = reader["PageCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["PageCount_int"]);
			info.BeginDirectoryPath_nvarchar = reader["BeginDirectoryPath_nvarchar"] == DBNull.Value ? string.Empty : reader["BeginDirectoryPath_nvarchar"].ToString();
			info.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return info;
		}
		/// <summary>
		/// 按Id查询WB_MainCourseWare 的内容
		/// </summary>
		/// <returns>info对象</returns>
		public WB_MainCourseWare GetById(Int64 ID_bigint) {
			// A negative ID throws; zero passes and is simply looked up.
			if (ID_bigint < (Int64)0) {
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			string sql = "SELECT * FROM WB_MainCourseWare WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};
			// Disposal of the reader is guaranteed by using, even when returning from inside it;
			// the first row found is mapped, otherwise the method returns null.
			using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp)) {
				if (reader.Read()) {
					return PopulateWB_MainCourseWareContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 按Id查询WB_MainCourseWare 的内容
		/// </summary>
		/// <returns>info对象</returns>
		public WB_MainCourseWare GetById(Int64 ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint < (Int64)0) {
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// The caller's command is stripped of parameters from any earlier statement before
			// being reused.
			sqlCmd.Parameters.Clear();
			string sql = "SELECT * FROM WB_MainCourseWare WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader(sql,dp,sqlCmd)) {
				if (reader.Read()) {
					return PopulateWB_MainCourseWareContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新一个WB_MainCourseWare对象
		/// </summary>
		public bool Update(WB_MainCourseWare myWB_MainCourseWare) {
			// The update needs a positive ID because the generated SQL addresses the row by WHERE
			// ID_bigint=@ID_bigint.
			if (myWB_MainCourseWare == null || myWB_MainCourseWare.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// Returns false without running anything when GetUpdatePart yields no SET column; true
			// does not imply a row was changed.
			if (!GetUpdatePart(myWB_MainCourseWare, out dp,out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 更新一个WB_MainCourseWare对象
		/// </summary>
		public bool Update(WB_MainCourseWare myWB_MainCourseWare,SqlCommand sqlCmd) {
			// Identical to the overload above except that DbClass receives the caller's command.
			if (myWB_MainCourseWare == null || myWB_MainCourseWare.ID_bigint <= 0) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWB_MainCourseWare, out dp,out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 添加一个WB_MainCourseWare对象
		/// </summary>
		public bool Insert(WB_MainCourseWare myWB_MainCourseWare) {
			string sql = null;
			SqlParameter[] dp = null;
			// False when every pair was the ID column, so there is nothing to insert.
			if (!GetInsertPart(myWB_MainCourseWare, out dp,out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 添加一个WB_MainCourseWare对象，同时返回自动编号
		/// </summary>
		/// <returns>自动编号</returns>
		public Int64 Insert(WB_MainCourseWare myWB_MainCourseWare,out Int64 indent) {
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWB_MainCourseWare, out dp,out sql)) {
				// Nothing to insert: 0 is both assigned to the out value and returned.
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY in the same batch returns the identity created by this INSERT as a
			// decimal, which Convert.ToInt64 narrows.
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}
		/// <summary>
		/// 添加一个WB_MainCourseWare对象
		/// </summary>
		public bool Insert(WB_MainCourseWare myWB_MainCourseWare, SqlCommand sqlCmd) {
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWB_MainCourseWare, out dp, out sql)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 添加一个WB_MainCourseWare对象，同时返回自动编号
		/// </summary>
		/// <returns>自动编号</returns>
		public Int64 Insert(WB_MainCourseWare myWB_MainCourseWare, out Int64 indent, SqlCommand sqlCmd) {
			string sql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWB_MainCourseWare, out dp, out sql)) {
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
		/// <param name="myWB_MainCourseWare">要插入的属性</param>
		/// <param name="dp">插入语句对应的数据</param>
		/// <param name="sql">插入的Sql语句</param>
		/// <returns>true：可以插入，false为无效</returns>
		public bool GetInsertPart(ExtendedAttribute myWB_MainCourseWare,out SqlParameter[] dp,out string sql) {
			// Keys are split on ':' into a column name and an SqlDbType name parsed with
			// Enum.Parse, which throws for an unknown name. Example: TeacherID_bigint:BigInt and
			// Name_nvarchar:NVarChar produce INSERT INTO
			// WB_MainCourseWare(TeacherID_bigint,Name_nvarchar)
			// VALUES(@TeacherID_bigint,@Name_nvarchar).
			dp = null;
			sql = string.Empty;
			string strColumns = string.Empty;
			string strValues = string.Empty;
			NameValueCollection NvPairs = myWB_MainCourseWare.GetKeyValuePair();

			List<SqlParameter> dpList = new List<SqlParameter>();
			IEnumerator iEnum = NvPairs.GetEnumerator();
			while (iEnum.MoveNext()) {
				string skey = iEnum.Current.ToString();
				string[] sArray=skey.Split(':');
				// Skips the ID column in any letter case, so it never appears in the insert.
				if (sArray[0].ToLower() != "id_bigint") {
					SqlDbType myType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), sArray[1]));
					dpList.Add(DbClass.AddSqlParameter("@" + sArray[0],NvPairs[skey],myType));
					strColumns += sArray[0] + ",";
					strValues += "@" + sArray[0] + ",";
				}
			}
			// Removes the comma left after the last column and the last placeholder.
			strColumns = strColumns.TrimEnd(',');
			strValues = strValues.TrimEnd(',');
			// No usable pairs means false, with dp null and sql empty.
			if (dpList.Count > 0) {
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WB_MainCourseWare({0}) VALUES({1})", strColumns, strValues);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 生成更新语句
		/// </summary>
		/// <param name="myWB_MainCourseWare">要更新的属性</param>
		/// <param name="dp">更新语句对应的数据</param>
		/// <param name="sql">更新的Sql语句</param>
		/// <returns>true：可以更新，false为无效</returns>
		public bool GetUpdatePart(ExtendedAttribute myWB_MainCourseWare,out SqlParameter[] dp,out string sql) {
			// Example: ID_bigint:BigInt and PageCount_int:Int give UPDATE WB_MainCourseWare SET
			// PageCount_int= @PageCount_int WHERE ID_bigint=@ID_bigint, with both values bound.
			dp = null;
			sql = string.Empty;
			NameValueCollection NvPairs = myWB_MainCourseWare.GetKeyValuePair();
			// One pair or fewer cannot contain a column besides the ID, so false is returned.
			if (NvPairs.Count <= 1) {
				return false;
			}
			List<SqlParameter> dpList = new List<SqlParameter>();
			IEnumerator iEnum = NvPairs.GetEnumerator();
			while (iEnum.MoveNext()) {
				string skey = iEnum.Current.ToString();
				string[] sArray=skey.Split(':');
				SqlDbType myType = (SqlDbType)(Enum.Parse(typeof(SqlDbType), sArray[1]));
				// Every pair becomes a parameter, including the ID needed by the WHERE clause, but
				// only non-ID columns join the SET list.
				dpList.Add(DbClass.AddSqlParameter("@" + sArray[0],NvPairs[skey],myType));
				if (string.Compare(sArray[0], "ID_bigint", true) != 0) {
					sql += string.Format(" {0}={1}, ", sArray[0],(" @" + sArray[0]));
				}
			}
			// Drops everything from the last comma, i.e. the ", " after the final assignment.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (dpList.Count > 0) {
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE WB_MainCourseWare SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 删除WB_MainCourseWare对象
		/// </summary>
		/// <returns>删除的结果代码</returns>
		public bool DeleteByID(Int64 ID_bigint) {
			// Refuses IDs of zero or below.
			if (ID_bigint <= (Int64)0) {
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			string sql = "DELETE WB_MainCourseWare WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(sql, dp);
			// Reports true once the DELETE executes, whether or not a row matched.
			return true;
		}
		/// <summary>
		/// 删除WB_MainCourseWare对象
		/// </summary>
		/// <returns>删除的结果代码</returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd) {
			if (ID_bigint <= (Int64)0) {
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			string sql = "DELETE WB_MainCourseWare WHERE ID_bigint=@ID_bigint";
			SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
			return true;
		}
	}
}
