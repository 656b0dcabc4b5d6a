/*
 * Maps rows of the WCR_StatClass table, which holds one class's classroom figures per course plan,
 * to WCR_StatClass objects and back. The figures cover question and quick-question counts, test
 * counts, average scores, group, letter and barrage counts, and attendance counts. GetById reads
 * one row by ID and hands the reader to the private populate method. Insert and Update turn the
 * object's GetKeyValuePair entries into parameterised SQL through GetInsertPart and GetUpdatePart,
 * and DeleteByID removes a row by ID. Each operation has an overload that runs on a
 * caller-supplied SqlCommand instead of DbClass on its own. The class keeps no state between
 * calls.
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
	/// <summary>
	/// Has no fields; every method builds its SQL and parameters per call.
	/// </summary>
	public class WCR_StatClassCommDataLayer
	{
		//['Description'] = '单个班级课堂考情统计';
		public WCR_StatClassCommDataLayer()
		{
		}

		/// <summary>
		/// Fills a new object from the reader's current row by column name. Null columns become
		/// sentinels by type: Int64.MinValue for _bigint, Int32.MinValue for _int, Double.MinValue
		/// for the _money averages and DateTime.MinValue for dates. Code that sums or averages
		/// these fields has to exclude those sentinels first, or one null column would swamp the
		/// total. The reader must be positioned on a row that contains every listed column.
		/// </summary>
		private WCR_StatClass PopulateWCR_StatClassContentFromDataReader(DbDataReader reader)
		{			WCR_StatClass myWCR_StatClass = new WCR_StatClass();
			//ID
			myWCR_StatClass.ID_bigint = reader["ID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["ID_bigint"]);
			//教学计划ID
			myWCR_StatClass.CoursePlanID_bigint = reader["CoursePlanID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["CoursePlanID_bigint"]);
			//班级ID
			myWCR_StatClass.SchoolClassID_bigint = reader["SchoolClassID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["SchoolClassID_bigint"]);
			//CompanyID_bigint
			myWCR_StatClass.CompanyID_bigint = reader["CompanyID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["CompanyID_bigint"]);
			//SchoolID_bigint
			myWCR_StatClass.SchoolID_bigint = reader["SchoolID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["SchoolID_bigint"]);
			//SchoolMajorID_bigint
			myWCR_StatClass.SchoolMajorID_bigint = reader["SchoolMajorID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["SchoolMajorID_bigint"]);
			//做题总数
			myWCR_StatClass.TotalDoQuestionCount_int = reader["TotalDoQuestionCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalDoQuestionCount_int"]);
			//做对总数
			myWCR_StatClass.TotalRightDoQuestionCount_int = reader["TotalRightDoQuestionCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalRightDoQuestionCount_int"]);
			//抢题总数
			myWCR_StatClass.TotalJoinQuicklyQuestionCount_int = reader["TotalJoinQuicklyQuestionCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalJoinQuicklyQuestionCount_int"]);
			//抢题做题总数
			myWCR_StatClass.TotalDoQuicklyQuestionCount_int = reader["TotalDoQuicklyQuestionCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalDoQuicklyQuestionCount_int"]);
			//抢题做对总数
			myWCR_StatClass.TotalRightDoQuicklyQuestionCount_int = reader["TotalRightDoQuicklyQuestionCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalRightDoQuicklyQuestionCount_int"]);
			//测验总次数
			myWCR_StatClass.TotalPaperCount_int = reader["TotalPaperCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalPaperCount_int"]);
			//平均分
			myWCR_StatClass.AvgPaperScore_money = reader["AvgPaperScore_money"]==DBNull.Value?Double.MinValue:Convert.ToDouble(reader["AvgPaperScore_money"]);
			//总发送分组消息次数
			myWCR_StatClass.TotalGroupCount_int = reader["TotalGroupCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalGroupCount_int"]);
			//平均分组分
			myWCR_StatClass.AvgGroupScore_money = reader["AvgGroupScore_money"]==DBNull.Value?Double.MinValue:Convert.ToDouble(reader["AvgGroupScore_money"]);
			//总发送站内信
			myWCR_StatClass.TotalLetterCount_int = reader["TotalLetterCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalLetterCount_int"]);
			//总发送弹幕次数
			myWCR_StatClass.TotalBarrageCount_int = reader["TotalBarrageCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["TotalBarrageCount_int"]);
			//学生实到人数
			myWCR_StatClass.StudentFactArriveCount_bigint = reader["StudentFactArriveCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentFactArriveCount_bigint"]);
			//学生应到人数
			myWCR_StatClass.StudentShouldArriveCount_bigint = reader["StudentShouldArriveCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentShouldArriveCount_bigint"]);
			//迟到人数
			myWCR_StatClass.StudentLaterCount_bigint = reader["StudentLaterCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentLaterCount_bigint"]);
			//早退人数
			myWCR_StatClass.StudentEearlyLeaveCount_bigint = reader["StudentEearlyLeaveCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentEearlyLeaveCount_bigint"]);
			//班级缺勤人数
			myWCR_StatClass.StudentAbsenteeismCount_bigint = reader["StudentAbsenteeismCount_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["StudentAbsenteeismCount_bigint"]);
			//班级总做题数
			myWCR_StatClass.ClassTotalDoQuestionCount_int = reader["ClassTotalDoQuestionCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["ClassTotalDoQuestionCount_int"]);
			//班级总共参与测验次数
			myWCR_StatClass.ClassTotalPaperCount_int = reader["ClassTotalPaperCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["ClassTotalPaperCount_int"]);
			//班级总分组次数
			myWCR_StatClass.ClassTotalGroupCount_int = reader["ClassTotalGroupCount_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["ClassTotalGroupCount_int"]);
			//统计时间
			myWCR_StatClass.StatTime_datetime = reader["StatTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["StatTime_datetime"]);
			//创建时间
			myWCR_StatClass.CreateTime_datetime = reader["CreateTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_StatClass;
		}

		/// <summary>
		/// Negative IDs throw; zero is allowed through and simply finds nothing. Returns null when
		/// no row matches.
		/// </summary>
		public WCR_StatClass GetById(Int64 ID_bigint)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// The reader is disposed when the using block ends, including on the early return.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StatClass WHERE ID_bigint=@ID_bigint",dp))
			{
				if (reader.Read())
				{
					// Maps only the first row returned.
					return PopulateWCR_StatClassContentFromDataReader(reader);
				}
			}
			return null;
		}

		public WCR_StatClass GetById(Int64 ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// The caller's command may still carry parameters from an earlier call. Clearing them
			// avoids a duplicate @ID_bigint.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// ExecuteReader receives the parameters before the command, the reverse of the
			// ExecuteNoQuery overloads below.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StatClass WHERE ID_bigint=@ID_bigint",dp,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_StatClassContentFromDataReader(reader);
				}
			}
			return null;
		}

		public bool Update(WCR_StatClass myWCR_StatClass)
		{
			// Rejects a null object or an ID of zero or less before any SQL is built.
			if (myWCR_StatClass == null || myWCR_StatClass.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StatClass, out dp, out strSql))
			{
				// False means GetUpdatePart found no column to change; nothing was sent to the
				// database.
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql,dp);
			// True only reports that the statement ran, not that a row with that ID existed.
			return true;
		}

		public bool Update(WCR_StatClass myWCR_StatClass,SqlCommand sqlCmd)
		{
			if (myWCR_StatClass == null || myWCR_StatClass.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_StatClass, out dp, out strSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql,sqlCmd,dp);
			return true;
		}

		/// <summary>
		/// Returns false when the object supplies no column other than ID_bigint. A null object is
		/// not checked here and reaches GetKeyValuePair.
		/// </summary>
		public bool Insert(WCR_StatClass myWCR_StatClass)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClass, out dp, out strSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(strSql, dp);
			return true;
		}

		/// <summary>
		/// 保存对象到数据库
		/// </summary>
		/// <param name="myWCR_StatClass">对象</param>
		/// <param name="indent">返回该条记录的标识号</param>
		/// <returns></returns>
		public Int64 Insert(WCR_StatClass myWCR_StatClass,out Int64 indent)
		{
			// The result and indent always carry the same value: the new identity, or 0 when
			// nothing was inserted.
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClass, out dp, out strSql))
			{
				indent = 0;
				return indent;
			}
			// The INSERT and SELECT SCOPE_IDENTITY() run as one batch, so the scalar is the
			// identity generated by this INSERT. An INSERT run separately would not be visible to
			// a later SCOPE_IDENTITY call.
			strSql += " SELECT SCOPE_IDENTITY()";
			// SCOPE_IDENTITY returns a numeric type, so Convert.ToInt64 narrows it to the ID type.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql,dp));
			return indent;
		}

		public bool Insert(WCR_StatClass myWCR_StatClass,SqlCommand sqlCmd)
		{
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClass, out dp, out strSql))
			{
				return false;
			}
			// Runs the INSERT on the caller's command, with the command placed before the
			// parameters.
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// 保存对象到数据库
		/// </summary>
		/// <param name="myWCR_StatClass">对象</param>
		/// <param name="indent">返回该条记录的标识号</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public Int64 Insert(WCR_StatClass myWCR_StatClass,out Int64 indent,SqlCommand sqlCmd)
		{
			// Same result rules as the other identity overload, but the batch runs on the caller's
			// command.
			string strSql = null;
			SqlParameter[] dp = null;
			if (!GetInsertPart(myWCR_StatClass, out dp, out strSql))
			{
				indent = 0;
				return indent;
			}
			strSql += " SELECT SCOPE_IDENTITY()";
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
		public bool GetInsertPart(ExtendedAttribute myWCR_StatClass, out SqlParameter[] dp, out string sql)
		{
			// Keys are expected as column:SqlDbTypeName. For example, keys TotalPaperCount_int:Int
			// and AvgPaperScore_money:Money give INSERT INTO
			// WCR_StatClass(TotalPaperCount_int,AvgPaperScore_money)
			// VALUES(@TotalPaperCount_int,@AvgPaperScore_money).
			dp = null;
			sql = string.Empty;
			string colName = string.Empty;
			string colValue = string.Empty;
			NameValueCollection keyValues = myWCR_StatClass.GetKeyValuePair();
			List<SqlParameter> sqlParas = new List<SqlParameter>();
			var keys = keyValues.GetEnumerator();
			while (keys.MoveNext())
			{
				string key = keys.Current.ToString();
				// Split on ':' gives the column name in k[0] and the SqlDbType name in k[1]; a key
				// without ':' has no k[1].
				string[] k = key.Split(':');
				// The ID is excluded in any letter case, so it never appears in the column list.
				if (k[0].ToLower() != "id_bigint")
				{
					// The type name is parsed case-sensitively, so it must match a SqlDbType
					// member name such as Int, BigInt, Money or DateTime exactly, or Enum.Parse
					// throws.
					SqlDbType _type = (SqlDbType)Enum.Parse(typeof(SqlDbType),k[1]);
					sqlParas.Add(DbClass.AddSqlParameter("@" + k[0], keyValues[key], _type));
					colName += (k[0] + ",");
					colValue += ("@" + k[0] + ",");
				}
			}
			// Strips the single trailing comma that each loop pass leaves behind.
			colName = colName.TrimEnd(',');
			colValue = colValue.TrimEnd(',');
			// With no parameters, dp stays null and sql stays empty, and the method returns false.
			if (sqlParas.Count > 0)
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WCR_StatClass({0}) VALUES({1})",colName, colValue);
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
		public bool GetUpdatePart(ExtendedAttribute myWCR_StatClass, out SqlParameter[] dp, out string sql)
		{
			// Builds UPDATE WCR_StatClass SET ... WHERE ID_bigint=@ID_bigint. Every entry becomes
			// a parameter, but only non-ID entries enter the SET list. For example,
			// ID_bigint:BigInt, ClassTotalPaperCount_int:Int and AvgGroupScore_money:Money give
			// SET ClassTotalPaperCount_int= @ClassTotalPaperCount_int,  AvgGroupScore_money=
			// @AvgGroupScore_money with three parameters.
			dp = null;
			sql = string.Empty;
			NameValueCollection keyValues = myWCR_StatClass.GetKeyValuePair();
			// With one entry or fewer, at most the ID is present and no SET clause could be
			// formed.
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
				// The ID parameter is added too, because the WHERE clause binds @ID_bigint from
				// this list.
				sqlParas.Add(DbClass.AddSqlParameter("@" + k[0], keyValues[key], _type));
				// The comparison ignores case, matching the insert path's ID check.
				if (String.Compare(k[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", k[0], (" @" + k[0]));
				}
			}
			// Removes the ", " after the last SET fragment so the clause ends on a placeholder.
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
				sql = string.Format("UPDATE WCR_StatClass SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// IDs of zero or less throw before any SQL runs. A valid ID that matches no row still
			// returns true.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// T-SQL allows DELETE without FROM; the single parameter binds the WHERE clause.
			new DbClass().ExecuteNoQuery("DELETE WCR_StatClass WHERE ID_bigint=@ID_bigint",dp);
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
			// The caller's command runs the delete, so it takes part in whatever that command is
			// set up for; the parameters follow the command in this overload.
			new DbClass().ExecuteNoQuery("DELETE WCR_StatClass WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}


	}
}
