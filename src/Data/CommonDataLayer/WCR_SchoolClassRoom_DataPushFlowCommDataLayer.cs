/*
 * Maps rows of the WCR_SchoolClassRoom_DataPushFlow table to and from
 * WCR_SchoolClassRoom_DataPushFlow objects through the DbClass helper. Reads run a parameterized
 * SELECT and pass the first row to the private populate method. Inserts and updates first call
 * GetInsertPart or GetUpdatePart, which build the SQL text and parameters from the object's
 * GetKeyValuePair collection; nothing runs when these return false. Every read, update, delete and
 * two of the inserts also have an overload taking a SqlCommand, so several statements can run on
 * one command the caller supplies. The class keeps no fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 数据处理对象层
    /// </summary>
    public class WCR_SchoolClassRoom_DataPushFlowCommDataLayer
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public WCR_SchoolClassRoom_DataPushFlowCommDataLayer()
        {
        }

        	/// <summary>
	/// 填充教室数据推送流相关信息
	/// </summary>
	/// <param name="reader"></param>
	/// <returns></returns>
        private Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow PopulateWCR_SchoolClassRoom_DataPushFlowContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            	// NULL columns become sentinels: long.MinValue, Int32.MinValue, DateTime.MinValue
            	// or String.Empty. Callers must test for these values, not for null.
            	Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow = new WCR_SchoolClassRoom_DataPushFlow(); 
                myWCR_SchoolClassRoom_DataPushFlow.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
                myWCR_SchoolClassRoom_DataPushFlow.ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
                myWCR_SchoolClassRoom_DataPushFlow.PushUrl_nvarchar = reader["PushUrl_nvarchar"] == DBNull.Value ? String.Empty : reader["PushUrl_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.PullUrl_nvarchar = reader["PullUrl_nvarchar"] == DBNull.Value ? String.Empty: reader["PullUrl_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.M3U8Url_nvarchar = reader["M3U8Url_nvarchar"] == DBNull.Value ? String.Empty: reader["M3U8Url_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.IP_Aaddress_nvarchar = reader["IP_Aaddress_nvarchar"] == DBNull.Value ? String.Empty: reader["IP_Aaddress_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.ClassRoomName_nvarchar = reader["ClassRoomName_nvarchar"] == DBNull.Value ? String.Empty: reader["ClassRoomName_nvarchar"].ToString();
                // This column has no DBNull check, so it must hold a value for the row to load;
                // Convert.ToBoolean cannot convert DBNull.
                myWCR_SchoolClassRoom_DataPushFlow.IsOnline_bit = Convert.ToBoolean(reader["IsOnline_bit"]);
                myWCR_SchoolClassRoom_DataPushFlow.img_nvarchar = reader["img_nvarchar"] == DBNull.Value ? String.Empty: reader["img_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? String.Empty: reader["Title_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.Popularity_int = reader["Popularity_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["Popularity_int"]);
                myWCR_SchoolClassRoom_DataPushFlow.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? String.Empty: reader["TeacherName_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.TeacherSchool_nvarchar = reader["TeacherSchool_nvarchar"] == DBNull.Value ? String.Empty: reader["TeacherSchool_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.Rankoftitle_nvarchar = reader["Rankoftitle_nvarchar"] == DBNull.Value ? String.Empty: reader["Rankoftitle_nvarchar"].ToString();
                myWCR_SchoolClassRoom_DataPushFlow.StartTime_datetime = reader["StartTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["StartTime_datetime"]);
                myWCR_SchoolClassRoom_DataPushFlow.EndTime_datetime = reader["EndTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["EndTime_datetime"]);
                myWCR_SchoolClassRoom_DataPushFlow.SupperPerson_int = reader["SupperPerson_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["SupperPerson_int"]);
                myWCR_SchoolClassRoom_DataPushFlow.UpdateTime_datetime = reader["UpdateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["UpdateTime_datetime"]);

            return myWCR_SchoolClassRoom_DataPushFlow;
        }

        	/// <summary>
	/// 根据编号获取
	/// </summary>
	/// <param name="ID_bigint"></param>
	/// <returns></returns>
	public Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow GetById(long ID_bigint)
	{
		// Only negative IDs are rejected. An ID of 0 passes and runs the query.
		if (ID_bigint<0) throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
		SqlParameter[] dp = {
		DbClass.AddSqlParameter("@ID_bigint",ID_bigint,System.Data.SqlDbType.BigInt),
		};
		// The using block disposes the reader even when the method returns from inside it.
		using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolClassRoom_DataPushFlow WHERE ID_bigint=@ID_bigint",dp))
		{
			// Only the first row is read, so the ID is treated as unique.
			if (reader.Read())
			{
				return PopulateWCR_SchoolClassRoom_DataPushFlowContentFromDataReader(reader);
			}
		}
		// Null means no row matched. Callers must handle it.
		return null;
	}

	/// <summary>
	/// 根据编号获取
	/// </summary>
	/// <param name="ID_bigint">编号</param>
	/// <param name="sqlCmd">使用整个事务的命令</param>
	/// <returns></returns>
	public Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow GetById(long ID_bigint, SqlCommand sqlCmd)
	{
		if (ID_bigint<0) throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
		// The caller's command may still hold parameters from an earlier statement. Clearing them
		// keeps a duplicate @ID_bigint or stale values out of this query.
		sqlCmd.Parameters.Clear();
		SqlParameter[] dp = 
		{
		 DbClass.AddSqlParameter("@ID_bigint",ID_bigint,System.Data.SqlDbType.BigInt),

		};
		// Runs on the caller's command, so the read sees that command's connection and any
		// uncommitted work on it.
		using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolClassRoom_DataPushFlow WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
		{
			if (reader.Read())
			{
				return PopulateWCR_SchoolClassRoom_DataPushFlowContentFromDataReader(reader);
			}
		}
		return null;
	}



	/// <summary>
	/// 更新
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <returns></returns>
	public bool Update(Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow)
	{
		// IDs below 1 are refused because the generated UPDATE targets the row through @ID_bigint.
		if (myWCR_SchoolClassRoom_DataPushFlow == null || myWCR_SchoolClassRoom_DataPushFlow.ID_bigint<1)
			throw new IxdarixException("正在更新一个无效的Id！");
		string sql = null;
		SqlParameter[] dp = null;
		// A false result means there was nothing to set, and no SQL is sent.
		if (!GetUpdatePart(myWCR_SchoolClassRoom_DataPushFlow, out dp, out sql)) return false;
		new DbClass().ExecuteNoQuery(sql, dp);
		return true;
	}

	/// <summary>
	/// 更新
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <param name="sqlCmd">使用整个事务的命令</param>
	/// <returns></returns>
	public bool Update(Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow, SqlCommand sqlCmd)
	{
		if (myWCR_SchoolClassRoom_DataPushFlow == null || myWCR_SchoolClassRoom_DataPushFlow.ID_bigint<1)
			throw new IxdarixException("正在更新一个无效的Id！");
		string sql = null;
		SqlParameter[] dp = null;
		if (!GetUpdatePart(myWCR_SchoolClassRoom_DataPushFlow, out dp, out sql)) return false;
		// Same as the other Update, but it executes on the caller's command.
		new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
		return true;
	}

	/// <summary>
	/// 插入
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <returns></returns>
	public bool Insert(Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow)
	{
		string sql = null;
		SqlParameter[] dp = null;
		// Returns false without touching the database when the object yields no columns other than
		// ID_bigint.
		if (!GetInsertPart(myWCR_SchoolClassRoom_DataPushFlow, out dp, out sql))
			return false;
		new DbClass().ExecuteNoQuery(sql, dp);
		return true;
	}

	/// <summary>
	/// 插入
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <param name="indent">新ID</param>
	/// <returns></returns>
	public long Insert(Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow, out long indent)
	{
		string sql = null;
		SqlParameter[] dp = null;
		if (!GetInsertPart(myWCR_SchoolClassRoom_DataPushFlow, out dp, out sql))
		{
		    // 0 is both the out value and the return value when there is nothing to insert.
		    indent = 0;
		    return indent;
		}
		// SQL Server's SCOPE_IDENTITY is appended to the same batch, so it returns the identity
		// this INSERT generated. Convert.ToInt64 turns its decimal result into the new ID.
		sql += " SELECT SCOPE_IDENTITY()";
		indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
		return indent;
	}
	
	/// <summary>
	/// 插入
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <param name="sqlCmd">使用整个事务的命令</param>
	/// <returns></returns>
	public bool Insert(Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow, SqlCommand sqlCmd)
	{
		string sql = null;
		SqlParameter[] dp = null;
		// Returns false without executing when no insertable columns exist.
		if (!GetInsertPart(myWCR_SchoolClassRoom_DataPushFlow, out dp, out sql))
			return false;
		new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
		return true;
	}

	/// <summary>
	/// 插入
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <param name="indent">新ID</param>
	/// <param name="sqlCmd">使用整个事务的命令</param>
	/// <returns></returns>
	public long Insert(Ixdarix.WebBase.Components.WCR_SchoolClassRoom_DataPushFlow myWCR_SchoolClassRoom_DataPushFlow, out long indent, SqlCommand sqlCmd)
	{
		string sql = null;
		SqlParameter[] dp = null;
		if (!GetInsertPart(myWCR_SchoolClassRoom_DataPushFlow, out dp, out sql))
		{
		    indent = 0;
		    return indent;
		}
		sql += " SELECT SCOPE_IDENTITY()";
		// The identity is read through the caller's command, in the same batch as the INSERT.
		indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
		return indent;
	}



	/// <summary>
	/// 整理插入信息
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <param name="dp">参数集合</param>
	/// <param name="sql">语句</param>
	/// <returns></returns>
	public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassRoom_DataPushFlow, out SqlParameter[] dp, out string sql)
	{
		dp = null;
		sql = string.Empty;
		string sqlFields = string.Empty;
		string sqlValues = string.Empty;
		// Each key has the form "Column:SqlDbTypeName". For example, "Popularity_int:Int" yields
		// column Popularity_int, type SqlDbType.Int and parameter @Popularity_int, and col[key]
		// holds the value.
		System.Collections.Specialized.NameValueCollection col = myWCR_SchoolClassRoom_DataPushFlow.GetKeyValuePair();
		List<SqlParameter> parameters = new List<SqlParameter>();
		IEnumerator etr = col.GetEnumerator();
		while (etr.MoveNext())
		{
			string key = etr.Current.ToString();
			string[] s = key.Split(':');
			// ID_bigint is skipped, ignoring case, so the database assigns the identity value.
			if (s[0].ToLower() == "id_bigint") continue;
			// Enum.Parse here is case-sensitive. A type name that is not a SqlDbType member throws
			// ArgumentException, and a key without ':' throws IndexOutOfRangeException.
			SqlDbType _type = (SqlDbType)Enum.Parse(typeof(SqlDbType), s[1]);
			parameters.Add(DbClass.AddSqlParameter("@" + s[0], col[key], _type));
			sqlFields += s[0] + ",";
			sqlValues += "@" + s[0] + ",";
		}
		// Removes the trailing separators. "A,B," becomes "A,B", and "@A,@B," becomes "@A,@B".
		sqlFields = sqlFields.TrimEnd(',');
		sqlValues = sqlValues.TrimEnd(',');
		if (parameters.Count > 0)
		{
			dp = new SqlParameter[parameters.Count];
			parameters.CopyTo(dp);
			if (sql.EndsWith(",")) sql = sql.Substring(0, sql.Length - 1);
			// Column order follows the collection's order, and field and value lists line up one
			// to one because both are appended in the same loop pass.
			sql = string.Format("INSERT INTO WCR_SchoolClassRoom_DataPushFlow({0}) VALUES({1})", sqlFields, sqlValues);
			return true;
		}
		// False when the collection was empty or held only ID_bigint.
		return false;
	}

	/// <summary>
	/// 整理更新信息语句
	/// </summary>
	/// <param name="myWCR_SchoolClassRoom_DataPushFlow">教室数据推送流</param>
	/// <param name="dp">生成语句的参数信息</param>
	/// <param name="sql">更新语句</param>
	/// <returns>false时无需更新</returns>
	public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassRoom_DataPushFlow, out SqlParameter[] dp, out string sql)
	{
		dp = null;
		sql = string.Empty;
		System.Collections.Specialized.NameValueCollection col = myWCR_SchoolClassRoom_DataPushFlow.GetKeyValuePair();
		// With fewer than two pairs, the method reports nothing to update.
		if (col.Count < 2) return false;
		List<SqlParameter> parameters = new List<SqlParameter>();
		IEnumerator etr = col.GetEnumerator();
		while (etr.MoveNext())
		{
			string key = etr.Current.ToString();
			string[] s = key.Split(':');
			// Every pair, ID_bigint included, becomes a parameter, since the WHERE clause below
			// needs @ID_bigint.
			SqlDbType _type = (SqlDbType)Enum.Parse(typeof(SqlDbType), s[1]);
			parameters.Add(DbClass.AddSqlParameter("@" + s[0], col[key], _type));
			// ID_bigint is matched without regard to case and kept out of the SET list, so the key
			// column is never rewritten.
			if (string.Compare(s[0], "ID_bigint", true) != 0)
			{
				// Each column adds a fragment such as " Title_nvarchar= @Title_nvarchar, ".
				sql += string.Format(" {0}={1}, ", s[0], " @" + s[0]);
			}
		}
		// Cuts at the last comma, so " A= @A,  B= @B, " becomes " A= @A,  B= @B". At least one
		// non-ID column is needed; with none, LastIndexOf returns -1 and Substring throws.
		sql = sql.Substring(0, sql.LastIndexOf(","));
		if (parameters.Count > 0)
		{
			dp = new SqlParameter[parameters.Count];
			parameters.CopyTo(dp);
			if (sql.EndsWith(",")) sql = sql.Substring(0, sql.Length - 1);
			// The pairs must include ID_bigint, or @ID_bigint has no value when the statement
			// runs.
			sql = string.Format("UPDATE WCR_SchoolClassRoom_DataPushFlow SET {0} WHERE ID_bigint=@ID_bigint", sql);
			return true;
		}
		// Reached only when no parameters were built.
		return false;
	}


	/// <summary>
	/// 根据编号删除
	/// </summary>
	/// <param name="ID_bigint">编号</param>
	/// <returns></returns>
	public bool DeleteByID(long ID_bigint)
	{
		// Unlike GetById, this rejects 0 as well as negative IDs.
		if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
		SqlParameter[] dp =
		{
		   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
		};
		// Returns true even if no row had that ID, since the affected row count is not checked.
		new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoom_DataPushFlow WHERE ID_bigint=@ID_bigint", dp);
		return true;
	}

	/// <summary>
	/// 根据编号删除
	/// </summary>
	/// <param name="ID_bigint">编号</param>
	/// <param name="sqlCmd">使用整个事务的命令</param>
	/// <returns></returns>
	public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
	{
		if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
		SqlParameter[] dp =
		{
			DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
		};
		// Runs on the caller's command, so the delete takes part in whatever work that command
		// carries.
		new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoom_DataPushFlow WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
		return true;
	}


}
}
