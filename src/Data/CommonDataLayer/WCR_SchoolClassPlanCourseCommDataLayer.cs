/*
 * Maps rows of the WCR_SchoolClassPlanCourse table to WCR_SchoolClassPlanCourse objects and back.
 * Reads run a parameterised SELECT by ID_bigint and pass the row to a mapper that turns NULL
 * columns into MinValue or empty-string sentinels. Writes build their SQL from the entity's
 * GetKeyValuePair collection. GetInsertPart and GetUpdatePart turn each "column:SqlDbType" key
 * into a column name, a typed parameter and a VALUES or SET entry. Every operation has an overload
 * that also takes a caller's SqlCommand and hands it to DbClass along with the SQL.
 */
using System;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// The class holds no fields, so one instance can be reused freely, and every call creates its
	/// own DbClass.
	/// </summary>
	public class WCR_SchoolClassPlanCourseCommDataLayer
	{
		public WCR_SchoolClassPlanCourseCommDataLayer()
		{
		}

		/// <summary>
		/// Copies one reader row into a new entity by column name, so the SELECT must return every
		/// column named here. A NULL column becomes long.MinValue, int.MinValue, DateTime.MinValue
		/// or string.Empty, so callers must test for those sentinels rather than for null.
		/// </summary>
		private WCR_SchoolClassPlanCourse PopulateWCR_SchoolClassPlanCourseContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse = new WCR_SchoolClassPlanCourse();

			myWCR_SchoolClassPlanCourse.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolClassPlanCourse.ClassPlanID_bigint = reader["ClassPlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassPlanID_bigint"]);
			myWCR_SchoolClassPlanCourse.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolClassPlanCourse.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_SchoolClassPlanCourse.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
			myWCR_SchoolClassPlanCourse.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
			myWCR_SchoolClassPlanCourse.ChapterID_bigint = reader["ChapterID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
			myWCR_SchoolClassPlanCourse.ChapterName_nvarchar = reader["ChapterName_nvarchar"] == DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString();
			myWCR_SchoolClassPlanCourse.ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
			myWCR_SchoolClassPlanCourse.ClassRoomName_nvarchar = reader["ClassRoomName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassRoomName_nvarchar"].ToString();
			myWCR_SchoolClassPlanCourse.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			myWCR_SchoolClassPlanCourse.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
			myWCR_SchoolClassPlanCourse.Week_int = reader["Week_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Week_int"]);
			myWCR_SchoolClassPlanCourse.WeekBeginTime_int = reader["WeekBeginTime_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["WeekBeginTime_int"]);
			myWCR_SchoolClassPlanCourse.WeekEndTime_int = reader["WeekEndTime_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["WeekEndTime_int"]);
			// The bit columns are converted without a DBNull check, so this mapping expects
			// IsCompleted_bit and IsStat_bit to hold a value.
			myWCR_SchoolClassPlanCourse.IsCompleted_bit = Convert.ToBoolean(reader["IsCompleted_bit"]);
			myWCR_SchoolClassPlanCourse.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			myWCR_SchoolClassPlanCourse.EffectMin_int = reader["EffectMin_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["EffectMin_int"]);
			myWCR_SchoolClassPlanCourse.CompletedTime_datetime = reader["CompletedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CompletedTime_datetime"]);
			myWCR_SchoolClassPlanCourse.FactStartTime_datetime = reader["FactStartTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["FactStartTime_datetime"]);
			myWCR_SchoolClassPlanCourse.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]);
			myWCR_SchoolClassPlanCourse.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolClassName_nvarchar"].ToString();
			myWCR_SchoolClassPlanCourse.Status_nvarchar = reader["Status_nvarchar"] == DBNull.Value ? string.Empty : reader["Status_nvarchar"].ToString();
			myWCR_SchoolClassPlanCourse.IsStat_bit = Convert.ToBoolean(reader["IsStat_bit"]);
			myWCR_SchoolClassPlanCourse.ChapterSortIndex_bigint = reader["ChapterSortIndex_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ChapterSortIndex_bigint"]);

			return myWCR_SchoolClassPlanCourse;
		}

		/// <summary>
		/// Returns the first row with this ID_bigint, or null when none matches. Only negative ids
		/// throw; 0 passes the check and is queried.
		/// </summary>
		public WCR_SchoolClassPlanCourse GetById(long ID_bigint)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] myParameters = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			// The using block disposes the reader even when the entity is returned from inside it.
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SchoolClassPlanCourse WHERE ID_bigint=@ID_bigint", myParameters))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolClassPlanCourseContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Same lookup as GetById(long), but run through the caller's SqlCommand.
		/// </summary>
		public WCR_SchoolClassPlanCourse GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}

			// Clears parameters left on the shared command by earlier calls, so that only
			// @ID_bigint is bound for this query.
			sqlCmd.Parameters.Clear();
			SqlParameter[] myParameters = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};

			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SchoolClassPlanCourse WHERE ID_bigint=@ID_bigint", myParameters, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolClassPlanCourseContentFromDataReader(reader);
				}
			}
			return null;
		}

		/// <summary>
		/// Writes only the columns the entity reports through GetKeyValuePair, matching the row on
		/// ID_bigint. It throws for a null entity or an id of 0 or less. It returns false without
		/// touching the database when GetUpdatePart builds nothing.
		/// </summary>
		public bool Update(WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse)
		{
			if (myWCR_SchoolClassPlanCourse == null || myWCR_SchoolClassPlanCourse.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");

			}
			string updateSql = null;
			SqlParameter[] myParameters;
			if (!GetUpdatePart(myWCR_SchoolClassPlanCourse, out myParameters, out updateSql))
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(updateSql, myParameters);
			return true;
		}

		/// <summary>
		/// Same as Update(entity), but executed on the caller's SqlCommand.
		/// </summary>
		public bool Update(WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse, SqlCommand sqlCmd)
		{
			if (myWCR_SchoolClassPlanCourse == null || myWCR_SchoolClassPlanCourse.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");

			}
			string updateSql = null;
			SqlParameter[] myParameters;
			if (!GetUpdatePart(myWCR_SchoolClassPlanCourse, out myParameters, out updateSql))
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(updateSql, sqlCmd, myParameters);
			return true;
		}

		/// <summary>
		/// Inserts the reported columns and leaves ID_bigint out of the INSERT. It returns false
		/// without running a query when there are no other columns.
		/// </summary>
		public bool Insert(WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassPlanCourse, out myParameters, out insertSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(insertSql, myParameters);
			return true;
		}

		/// <summary>
		/// Both the return value and indent carry the new id, or 0 when GetInsertPart found no
		/// columns to insert.
		/// </summary>
		public long Insert(WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse, out long indent)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassPlanCourse, out myParameters, out insertSql))
			{
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
			// identity generated by this INSERT. SQL Server returns that value as a decimal, which
			// is why it goes through Convert.ToInt64.
			insertSql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, myParameters));
			return indent;
		}

		/// <summary>
		/// Same as Insert(entity), but executed on the caller's SqlCommand; no id is read back.
		/// </summary>
		public bool Insert(WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse, SqlCommand sqlCmd)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassPlanCourse, out myParameters, out insertSql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(insertSql, sqlCmd, myParameters);
			return true;
		}

		/// <summary>
		/// Returns the new identity like Insert(entity, out indent), but runs the batch on the
		/// caller's SqlCommand.
		/// </summary>
		public long Insert(WCR_SchoolClassPlanCourse myWCR_SchoolClassPlanCourse, out long indent, SqlCommand sqlCmd)
		{
			string insertSql = null;
			SqlParameter[] myParameters;
			if (!GetInsertPart(myWCR_SchoolClassPlanCourse, out myParameters, out insertSql))
			{
				indent = 0;
				return indent;
			}
			insertSql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, myParameters, sqlCmd));
			return indent;
		}

		public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassPlanCourse, out SqlParameter[] dp, out string sql)
		{
			dp = null;

			sql = string.Empty;

			string myColumns = string.Empty;
			string myValues = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myWCR_SchoolClassPlanCourse.GetKeyValuePair();

			List<SqlParameter> paraList = new List<SqlParameter>();

			System.Collections.IEnumerator myEnum = nvc.GetEnumerator();
			while (myEnum.MoveNext())
			{
				string key = myEnum.Current.ToString();
				string[] keyValue = key.Split(":".ToCharArray());
				// The identity column is skipped case-insensitively, so it is never listed or
				// bound.
				if (keyValue[0].ToLower() != "ID_bigint".ToLower())
				{
					// Enum.Parse throws if the text after the colon is not a SqlDbType member
					// name; a key with no colon fails here on the index.
					SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyValue[1]);
					paraList.Add(DbClass.AddSqlParameter("@" + keyValue[0], nvc[key], type));
					myColumns += keyValue[0] + ",";
					myValues += "@" + keyValue[0] + ",";
				}
			}

			// Drops the trailing comma that the loop leaves after the last column and parameter.
			myColumns = myColumns.TrimEnd(',');
			myValues = myValues.TrimEnd(',');

			// When there are no non-identity columns, dp stays null and false tells the caller not
			// to execute anything.
			if (paraList.Count > 0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WCR_SchoolClassPlanCourse({0}) VALUES({1})", myColumns, myValues);
				return true;
			}
			else
				return false;
		}

		public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassPlanCourse, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myWCR_SchoolClassPlanCourse.GetKeyValuePair();
			// With one pair or none the method returns false and builds nothing.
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
				// The type is parsed before the ID check, so the identity key also needs a valid
				// SqlDbType name.
				SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyValue[1]);
				paraList.Add(DbClass.AddSqlParameter("@" + keyValue[0], nvc[key], type));
				if (string.Compare(keyValue[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", keyValue[0], " @" + keyValue[0]);
				}
			}
			// Cuts at the last comma to drop the trailing ", " of the final SET entry. For
			// example, " CourseName_nvarchar= @CourseName_nvarchar, " becomes "
			// CourseName_nvarchar= @CourseName_nvarchar".
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (paraList.Count > 0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE WCR_SchoolClassPlanCourse SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Deletes the row with this id, and ids of 0 or less throw before any query runs. It
		/// returns true once the statement has executed, whether or not a row matched.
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
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassPlanCourse WHERE ID_bigint=@ID_bigint", myParameters);
			return true;
		}


		/// <summary>
		/// Same delete, but run on the caller's SqlCommand.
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
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassPlanCourse WHERE ID_bigint=@ID_bigint", sqlCmd, myParameters);
			return true;
		}
	}
}
