/*
 * Maps rows of the WCR_StatClassAttendance table (late, early-leave, leave, absence and total
 * counts per course plan and class) to WCR_StatClassAttendance objects and back. Reads go through
 * GetById, which runs a parameterised SELECT and hands the open reader to the private populate
 * method. Writes go through Insert and Update, which ask GetInsertPart or GetUpdatePart to turn
 * the object's GetKeyValuePair entries into SQL text plus a SqlParameter array. Every call creates
 * its own DbClass, and the overloads taking a SqlCommand pass that command through to DbClass. The
 * class keeps no state between calls.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json;
using Dapper;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WCR_StatClassAttendanceCommDataLayer
	{
		//['Description'] = '课堂考情统计表';
		public WCR_StatClassAttendanceCommDataLayer()
		{
		}

		/// <summary>
		/// Copies each column of the reader's current row by name into a new object. A DBNull
		/// column becomes Int64.MinValue or DateTime.MinValue, so callers test for those sentinels
		/// rather than for null. The reader must already be on a row and must expose every listed
		/// column, as SELECT * does; a missing column name makes the indexer throw.
		/// </summary>
		private WCR_StatClassAttendance PopulateWCR_StatClassAttendanceContentFromDataReader(DbDataReader reader)
		{			WCR_StatClassAttendance myWCR_StatClassAttendance = new WCR_StatClassAttendance();
			//编号
			myWCR_StatClassAttendance.ID_bigint = reader["ID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["ID_bigint"]);
			//教学计划ID
			myWCR_StatClassAttendance.CoursePlanID_bigint = reader["CoursePlanID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["CoursePlanID_bigint"]);
			//CompanyID_bigint
			myWCR_StatClassAttendance.CompanyID_bigint = reader["CompanyID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["CompanyID_bigint"]);
			//SchoolID_bigint
			myWCR_StatClassAttendance.SchoolID_bigint = reader["SchoolID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["SchoolID_bigint"]);
			//SchoolMajorID_bigint
			myWCR_StatClassAttendance.SchoolMajorID_bigint = reader["SchoolMajorID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["SchoolMajorID_bigint"]);
			//班级ID
			myWCR_StatClassAttendance.SchoolClassID_bigint = reader["SchoolClassID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["SchoolClassID_bigint"]);
			//迟到人数
			myWCR_StatClassAttendance.StudentLaterToClassCount_bigint = reader["StudentLaterToClassCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentLaterToClassCount_bigint"]);
			//早退人数
			myWCR_StatClassAttendance.StudentEarlyLeaveClassCount_bigint = reader["StudentEarlyLeaveClassCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentEarlyLeaveClassCount_bigint"]);
			//请假人数
			myWCR_StatClassAttendance.StudentAskLeaveCount_bigint = reader["StudentAskLeaveCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentAskLeaveCount_bigint"]);
			//缺课人数
			myWCR_StatClassAttendance.StudentAbsenteeismCount_bigint = reader["StudentAbsenteeismCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentAbsenteeismCount_bigint"]);
			//总人数
			myWCR_StatClassAttendance.TotalStudentCount_bigint = reader["TotalStudentCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["TotalStudentCount_bigint"]);
			//统计时间
			myWCR_StatClassAttendance.StatTime_datetime = reader["StatTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["StatTime_datetime"]);
			//创建时间
			myWCR_StatClassAttendance.CreatedTime_datetime = reader["CreatedTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myWCR_StatClassAttendance;
		}

		/// <summary>
		/// Zero passes this check, although Update and DeleteByID reject it. When no row matches,
		/// the result is null rather than an exception.
		/// </summary>
		public WCR_StatClassAttendance GetById(Int64 ID_bigint)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// The using block disposes the reader both on the early return inside it and on the
			// fall-through to null.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StatClassAttendance WHERE ID_bigint=@ID_bigint",dp))
			{
				// Only the first row is mapped; any further rows are ignored.
				if (reader.Read())
				{
					return PopulateWCR_StatClassAttendanceContentFromDataReader(reader);
				}
			}
			return null;
		}

		public WCR_StatClassAttendance GetById(Int64 ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Clears parameters that an earlier call left on the shared command, so @ID_bigint is
			// not added a second time.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StatClassAttendance WHERE ID_bigint=@ID_bigint",dp,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_StatClassAttendanceContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Throws for a null object or an ID of zero or less. Returns false without touching the
		/// database when GetUpdatePart has nothing to set. Returns true once the statement has run,
		/// whatever number of rows it affected.
		/// </summary>
		public bool Update(WCR_StatClassAttendance myWCR_StatClassAttendance)
		{
			if (myWCR_StatClassAttendance == null || myWCR_StatClassAttendance.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StatClassAttendance, out dp, out strSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql,dp);
			return true;
		}

		public bool Update(WCR_StatClassAttendance myWCR_StatClassAttendance,SqlCommand sqlCmd)
		{
			if (myWCR_StatClassAttendance == null || myWCR_StatClassAttendance.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StatClassAttendance, out dp, out strSql))
			{
				return false;
			}
			// This ExecuteNoQuery overload takes the command before the parameters, while
			// ExecuteReader and ExecuteScalar take it after them.
			new DbClass().ExecuteNoQuery(strSql,sqlCmd,dp);
			return true;
		}

		/// <summary>
		/// Makes no null or ID check. GetInsertPart drops any ID_bigint entry, so the key column is
		/// left to the database, which the SCOPE_IDENTITY overloads rely on. Returns false only
		/// when no other column was supplied.
		/// </summary>
		public bool Insert(WCR_StatClassAttendance myWCR_StatClassAttendance)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClassAttendance, out dp, out strSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, dp);
			return true;
		}

		/// <summary>
		/// 保存对象到数据库
		/// </summary>
		/// <param name="myWCR_StatClassAttendance">对象</param>
		/// <param name="indent">返回该条记录的标识号</param>
		/// <returns></returns>
		public Int64 Insert(WCR_StatClassAttendance myWCR_StatClassAttendance,out Int64 indent)
		{
			// Returns the new identity both through indent and as the result. Both are 0 when
			// there is nothing to insert.
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClassAttendance, out dp, out strSql))
			{
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() makes one batch, so the scalar comes from the
			// identity created by this INSERT in the same scope. SCOPE_IDENTITY yields a numeric
			// value, hence the Convert.ToInt64.
			strSql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql,dp));
			return indent;
		}

		public bool Insert(WCR_StatClassAttendance myWCR_StatClassAttendance,SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClassAttendance, out dp, out strSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// 保存对象到数据库
		/// </summary>
		/// <param name="myWCR_StatClassAttendance">对象</param>
		/// <param name="indent">返回该条记录的标识号</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public Int64 Insert(WCR_StatClassAttendance myWCR_StatClassAttendance,out Int64 indent,SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClassAttendance, out dp, out strSql))
			{
				indent = 0;
				return indent;
			}
			strSql += " SELECT SCOPE_IDENTITY()";
			// The identity query runs on the caller's command in the same batch as the INSERT, so
			// it reads that row's identity.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp, sqlCmd));
			return indent;
		}

		/// <summary>
		/// 获取插入信息
		/// </summary>
		/// <remarks>
		/// <pre>
		/// <code>
		/// 插入生成的SQL语句：
		/// INSERT INTO ShoppingCart(UniqueID,Name,Quantity,UnitPrice,Discount,DateCreated) VALUES(@UniqueID,@Name,@Quantity,@UnitPrice,@Discount,@DateCreated)
		/// </code>
		/// </pre>
		/// </remarks>
		/// <param name="dp"></param>
		/// <param name="sql"></param>
		public bool GetInsertPart(ExtendedAttribute myWCR_StatClassAttendance, out SqlParameter[] dp, out string sql)
		{
			// Each GetKeyValuePair key must have the form column:SqlDbTypeName. For example, keys
			// CoursePlanID_bigint:BigInt and StatTime_datetime:DateTime give INSERT INTO
			// WCR_StatClassAttendance(CoursePlanID_bigint,StatTime_datetime)
			// VALUES(@CoursePlanID_bigint,@StatTime_datetime), with one parameter per column.
			dp = null;
			sql = string.Empty;
			string colName = string.Empty;
			string colValue = string.Empty;
			NameValueCollection keyValues = myWCR_StatClassAttendance.GetKeyValuePair();
			List<SqlParameter> sqlParas = new List<SqlParameter>();
			var keys = keyValues.GetEnumerator();
			while (keys.MoveNext())
			{
				string key = keys.Current.ToString();
				string[] k = key.Split(':');
				// Lower-casing makes the ID skip case-insensitive, so ID_bigint, id_bigint and
				// Id_Bigint are all left out.
				if (k[0].ToLower() != "id_bigint")
				{
					// Enum.Parse is called without ignoreCase, so the type part must match a
					// SqlDbType member name exactly, such as BigInt. An unknown name throws
					// ArgumentException.
					SqlDbType _type = (SqlDbType)Enum.Parse(typeof(SqlDbType),k[1]);
					sqlParas.Add(DbClass.AddSqlParameter("@" + k[0], keyValues[key], _type));
					colName += (k[0] + ",");
					colValue += ("@" + k[0] + ",");
				}
			}
			// Each column and placeholder was added with a trailing comma; trimming removes the
			// last one.
			colName = colName.TrimEnd(',');
			colValue = colValue.TrimEnd(',');
			// No parameters means the collection was empty or held only the ID. The method then
			// returns false with dp null and sql empty.
			if (sqlParas.Count > 0)
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WCR_StatClassAttendance({0}) VALUES({1})",colName, colValue);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 生成用于更新记录的语句
		/// </summary>
		/// <param name="dp"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
		/// <example>
		/// <pre>
		/// <code>
		/// 字符串长度为20的字段的部分数据：
		/// dp[0] = DbClass.AddSqlParameter("@UniqueID", myWCRCM_RoomEquipment.Uniqueid_nvarchar50, System.Data.SqlDbType.NVarChar, 20);
		/// 
		/// 自动生成的用于更新的语句如下：
		/// UPDATE ShoppingCart SET Name = @Name, Quantity = @Quantity, UnitPrice = @UnitPrice, Discount = @Discount, DateCreated = @DateCreated WHERE UniqueID = @UniqueID");
		/// </code>
		/// </pre>
		/// </example>
		public bool GetUpdatePart(ExtendedAttribute myWCR_StatClassAttendance, out SqlParameter[] dp, out string sql)
		{
			// Unlike the insert path, this one binds the ID as a parameter for the WHERE clause.
			// The ID is left out of SET so the key is never rewritten. The WHERE depends on the
			// collection carrying an ID_bigint entry, since parameters come only from it.
			dp = null;
			sql = string.Empty;
			NameValueCollection keyValues = myWCR_StatClassAttendance.GetKeyValuePair();
			// A count of one or less leaves at most the ID entry, so there is nothing to SET.
			if (keyValues.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> sqlParas = new List<SqlParameter>();
			var keys = keyValues.GetEnumerator();
			while (keys.MoveNext()) 
			{
				string key = keys.Current.ToString();
				string[] k = key.Split(':');
				SqlDbType _type = (SqlDbType)Enum.Parse(typeof(SqlDbType), k[1]);
				// A parameter is added for every entry, the ID included, because @ID_bigint must
				// be bound for the WHERE clause.
				sqlParas.Add(DbClass.AddSqlParameter("@" + k[0], keyValues[key], _type));
				if (String.Compare(k[0], "ID_bigint", true) != 0)
				{
					// Each fragment has the form " col= @col, ". Two columns give " A= @A,  B= @B,
					// ", which the next step cuts to " A= @A,  B= @B".
					sql += string.Format(" {0}={1}, ", k[0], (" @" + k[0]));
				}
			}
			// Cuts at the last comma, which drops the trailing ", " of the final fragment.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (sqlParas.Count > 0)
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}   
				//更新SQL
				sql = string.Format("UPDATE WCR_StatClassAttendance SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 通过编号删除该条记录
		/// </summary>
		/// <param name="ID_bigint"></param>
		public bool DeleteByID(Int64 ID_bigint)
		{
			// Returns true whether or not a row matched, because the affected count is not
			// examined.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// T-SQL accepts DELETE without FROM, so this removes the row whose ID_bigint matches.
			new DbClass().ExecuteNoQuery("DELETE WCR_StatClassAttendance WHERE ID_bigint=@ID_bigint",dp);
			return true;
		}

		/// <summary>
		/// 通过编号删除该条记录
		/// </summary>
		/// <param name="ID_bigint"></param>
		public bool DeleteByID(Int64 ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// Runs on the caller's command; the command comes before the parameters in this
			// ExecuteNoQuery overload.
			new DbClass().ExecuteNoQuery("DELETE WCR_StatClassAttendance WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}


	}
}
