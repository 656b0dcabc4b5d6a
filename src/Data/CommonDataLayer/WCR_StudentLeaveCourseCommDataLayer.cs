/*
 * Maps rows of the WCR_StudentLeaveCourse table to WCR_StudentLeaveCourse objects and back,
 * offering fetch, update, insert and delete by ID_bigint. A private populate method turns each row
 * into an object, replacing database nulls with sentinel values. Update and Insert take the column
 * list from the entity's GetKeyValuePair collection; GetUpdatePart and GetInsertPart turn that
 * into parameterized SQL and a parameter array, which DbClass executes. Every public operation
 * also has an overload taking a caller's SqlCommand, which is handed to DbClass together with the
 * SQL.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Has no fields; every method builds a fresh DbClass, so nothing is shared between calls on
	/// one instance.
	/// </summary>
	public class WCR_StudentLeaveCourseCommDataLayer
	{
		#region constructor
		public WCR_StudentLeaveCourseCommDataLayer()
		{
		}
		#endregion
		#region Utility Lib
		private WCR_StudentLeaveCourse PopulateWCR_StudentLeaveCourseContentFromDataReader(DbDataReader reader)
		{
			WCR_StudentLeaveCourse myWCR_StudentLeaveCourse=new WCR_StudentLeaveCourse();
			// NULL columns map to long.MinValue, int.MinValue, DateTime.MinValue or string.Empty
			// instead of null, so callers compare against these sentinels; a column missing from
			// the reader makes the name indexer throw.
			myWCR_StudentLeaveCourse.ID_bigint = reader["ID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["ID_bigint"]);
			myWCR_StudentLeaveCourse.ApplyID_bigint = reader["ApplyID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["ApplyID_bigint"]);
			myWCR_StudentLeaveCourse.CompanyID_bigint = reader["CompanyID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_StudentLeaveCourse.SchoolID_bigint = reader["SchoolID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_StudentLeaveCourse.ClassPlanCourseID_bigint = reader["ClassPlanCourseID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["ClassPlanCourseID_bigint"]);
			myWCR_StudentLeaveCourse.MajorID_bigint = reader["MajorID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["MajorID_bigint"]);
			myWCR_StudentLeaveCourse.MajorName_nvarchar = reader["MajorName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["MajorName_nvarchar"].ToString();
			myWCR_StudentLeaveCourse.CourseID_bigint = reader["CourseID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["CourseID_bigint"]);
			myWCR_StudentLeaveCourse.CourseName_nvarchar = reader["CourseName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["CourseName_nvarchar"].ToString();
			myWCR_StudentLeaveCourse.ChapterID_bigint = reader["ChapterID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["ChapterID_bigint"]);
			myWCR_StudentLeaveCourse.ChapterName_nvarchar = reader["ChapterName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["ChapterName_nvarchar"].ToString();
			myWCR_StudentLeaveCourse.SchoolClassID_bigint = reader["SchoolClassID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["SchoolClassID_bigint"]);
			myWCR_StudentLeaveCourse.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["SchoolClassName_nvarchar"].ToString();
			myWCR_StudentLeaveCourse.StudentUserID_bigint = reader["StudentUserID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["StudentUserID_bigint"]);
			myWCR_StudentLeaveCourse.StudentName_nvarchar = reader["StudentName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["StudentName_nvarchar"].ToString();
			myWCR_StudentLeaveCourse.LeaveDate_datetime = reader["LeaveDate_datetime"]==DBNull.Value? System.DateTime.MinValue: System.Convert.ToDateTime(reader["LeaveDate_datetime"]);
			myWCR_StudentLeaveCourse.ClassRoomID_bigint = reader["ClassRoomID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["ClassRoomID_bigint"]);
			myWCR_StudentLeaveCourse.ClassRoomName_nvarchar = reader["ClassRoomName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["ClassRoomName_nvarchar"].ToString();
			myWCR_StudentLeaveCourse.TeacherID_bigint = reader["TeacherID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["TeacherID_bigint"]);
			myWCR_StudentLeaveCourse.TeacherName_nvarchar = reader["TeacherName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["TeacherName_nvarchar"].ToString();
			// The two week columns are int, not bigint, so they use Convert.ToInt32 and
			// int.MinValue as their null sentinel.
			myWCR_StudentLeaveCourse.WeekBeginTime_int = reader["WeekBeginTime_int"]==DBNull.Value? int.MinValue: System.Convert.ToInt32(reader["WeekBeginTime_int"]);
			myWCR_StudentLeaveCourse.WeekEndTime_int = reader["WeekEndTime_int"]==DBNull.Value? int.MinValue: System.Convert.ToInt32(reader["WeekEndTime_int"]);
			return myWCR_StudentLeaveCourse;
		}
		#endregion
		#region Public Members
		///<summary>
		/// 根据主键Id选择WCR_StudentLeaveCourse实体
		///</summary>
		///<param name="ID_bigint">主键Id</param>
		///<returns>根据主键Id选择的WCR_StudentLeaveCourse实体</returns>
		///<exception cref="IxdarixException">主键Id无效</exception>
		public WCR_StudentLeaveCourse GetById(long ID_bigint)
		{
			// Only negative ids throw; zero is sent to the query like any other key.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// SELECT * returns every column the populate method looks up by name.
			using(DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_StudentLeaveCourse WHERE ID_bigint=@ID_bigint",dp))
			{
				// Just the first row is mapped; the using block disposes the reader on the return
				// inside it and on the fall-through to null.
				if(reader.Read())
					return PopulateWCR_StudentLeaveCourseContentFromDataReader(reader);
			}
			// null means no row has this key.
			return null;
		}
		/// <summary>
		/// 根据主键Id选择WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="ID_bigint">主键Id</param>
		/// <returns>根据主键Id选择的WCR_StudentLeaveCourse实体</returns>
		/// <exception cref="IxdarixException">主键Id无效</exception>
		public WCR_StudentLeaveCourse GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Removes any parameters earlier statements left on the caller's command before this
			// query goes through it.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			using(DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_StudentLeaveCourse WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if(reader.Read())
					return PopulateWCR_StudentLeaveCourseContentFromDataReader(reader);
			}
			return null;
		}
		/// <summary>
		/// 更新WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveCourse">待更新实体</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">更新无效的WCR_StudentLeaveCourse实体</exception>
		public bool Update(WCR_StudentLeaveCourse myWCR_StudentLeaveCourse)
		{
			// A null entity or an id of zero or less throws before SQL is built, since the UPDATE
			// targets the row by @ID_bigint.
			if (null == myWCR_StudentLeaveCourse || myWCR_StudentLeaveCourse.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql=null ;
			SqlParameter[] dp= null;
			// A false result from GetUpdatePart means nothing to set; the method returns false
			// without running any statement.
			if (!GetUpdatePart(myWCR_StudentLeaveCourse,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,dp);
			// true reports that the statement ran, not how many rows it changed.
			return true;
		}

		/// <summary>
		/// 更新WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveCourse">待更新实体</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">更新无效的WCR_StudentLeaveCourse实体</exception>
		public bool Update(WCR_StudentLeaveCourse myWCR_StudentLeaveCourse,SqlCommand sqlCmd)
		{
			if (null == myWCR_StudentLeaveCourse || myWCR_StudentLeaveCourse.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetUpdatePart(myWCR_StudentLeaveCourse,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			// Same path as the overload above, except the caller's command is passed to DbClass
			// with the SQL.
			dbc.ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}


		/// <summary>
		/// 插入WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveCourse">待插入实体</param>
		/// <returns>成功返回true</returns>
		public bool Insert(WCR_StudentLeaveCourse myWCR_StudentLeaveCourse)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveCourse,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,dp);
			return true;
		}

		/// <summary>
		/// The new identity is both returned and written to indent; 0 signals that GetInsertPart
		/// found no columns and nothing was inserted.
		/// </summary>
		public long Insert(WCR_StudentLeaveCourse myWCR_StudentLeaveCourse,out long indent)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveCourse,out dp,out sql))
			{
				indent=0;
				return indent;
			}
			// SELECT SCOPE_IDENTITY() in the same batch makes the scalar the identity created by
			// this INSERT's scope; SQL Server returns a decimal, converted to long here.
			sql+=" SELECT SCOPE_IDENTITY()";
			DbClass dbc=new DbClass();
			indent=Convert.ToInt64(dbc.ExecuteScalar(sql,dp));
			return indent;
		}
		/// <summary>
		/// 插入WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveCourse">待插入实体</param>
		/// <returns>成功返回true</returns>
		public bool Insert(WCR_StudentLeaveCourse myWCR_StudentLeaveCourse,SqlCommand sqlCmd)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveCourse,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}
		public long Insert(WCR_StudentLeaveCourse myWCR_StudentLeaveCourse,out long indent,SqlCommand sqlCmd)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveCourse,out dp,out sql))
			{
				indent=0;
				return indent;
			}
			sql+=" SELECT SCOPE_IDENTITY()";
			DbClass dbc=new DbClass();
			// Same as the overload above, with the caller's command passed to ExecuteScalar.
			indent=Convert.ToInt64(dbc.ExecuteScalar(sql,dp,sqlCmd));
			return indent;
		}

		/// <summary>
		/// 从实体获得插入数据
		/// </summary>
		/// <param name="myWCR_StudentLeaveCourse">WCR_StudentLeaveCourse实体</param>
		/// <returns>返回是否获得到数据，如果没有获得到数据返回false</returns>
		public bool GetInsertPart(ExtendedAttribute myWCR_StudentLeaveCourse,out SqlParameter[] dp,out String sql)
		{
			// Outputs start as null and empty so a false return carries no leftover statement.
			dp = null;
			sql = String.Empty;
			String part1 = String.Empty;
			String part2 = String.Empty;
			// Keys read as Column:SqlDbTypeName with the column value stored under each key; for
			// example CourseID_bigint:BigInt produces parameter @CourseID_bigint of type BigInt.
			NameValueCollection nvc = myWCR_StudentLeaveCourse.GetKeyValuePair();
			List<SqlParameter> paraList = new List<SqlParameter>();
			foreach (String attribute in nvc)
			{
				String[] aa = attribute.Split(':');
				// ID_bigint is left out regardless of case, so the INSERT never supplies the key
				// column.
				if (aa[0].ToLower() != "id_bigint")
				{
					// Enum.Parse with no ignore-case flag throws if the type name is not spelled
					// as a SqlDbType member; a key lacking a colon fails at aa[1].
					SqlDbType sqlType=(SqlDbType)Enum.Parse(typeof(SqlDbType), aa[1]);
					paraList.Add(DbClass.AddSqlParameter("@" + aa[0], nvc[attribute],sqlType));
					part1 += (aa[0] + ",");
					part2 += ("@" + aa[0] + ",");
				}
			}
			// Removes the final comma.
			part1 = part1.TrimEnd(',');
			part2 = part2.TrimEnd(',');
			// Keys CourseID_bigint and CourseName_nvarchar give INSERT INTO
			// WCR_StudentLeaveCourse(CourseID_bigint,CourseName_nvarchar)
			// VALUES(@CourseID_bigint,@CourseName_nvarchar); an entity with no non-key columns
			// returns false.
			if (paraList.Count>0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = String.Format("INSERT INTO WCR_StudentLeaveCourse({0}) VALUES({1})", part1, part2);
				return true;
			}
			return false;
		}

		/// <summary>
		///  从实体获得更新数据
		/// </summary>
		/// <param name="myWCR_StudentLeaveCourse">WCR_StudentLeaveCourse实体</param>
		/// <returns>返回是否获得到数据，如果没有获得到数据返回false</returns>
		public bool GetUpdatePart(ExtendedAttribute myWCR_StudentLeaveCourse,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection nvc = myWCR_StudentLeaveCourse.GetKeyValuePair();
			// Requires at least two keys, the key column and something to set; a collection of one
			// or zero returns false.
			if (nvc.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> paraList = new List<SqlParameter>();
			foreach (String attribute in nvc)
			{
				String[] aa = attribute.Split(':');
				SqlDbType sqlType=(SqlDbType)Enum.Parse(typeof(SqlDbType), aa[1]);
				// The parameter is added for every key, ID_bigint included, so the WHERE clause
				// can use @ID_bigint while the SET list excludes it.
				paraList.Add(DbClass.AddSqlParameter("@" + aa[0], nvc[attribute],sqlType));
				if (String.Compare(aa[0], "ID_bigint", true) != 0)
				{
					// Each non-key column adds a fragment such as " CourseName_nvarchar=
					// @CourseName_nvarchar, ", the comparison ignoring case.
					sql+=String.Format(" {0}={1}, ", aa[0],(" @" + aa[0]));
				}
			}
			// Truncates at the last comma; keys ID_bigint and CourseName_nvarchar leave "
			// CourseName_nvarchar= @CourseName_nvarchar", which becomes UPDATE
			// WCR_StudentLeaveCourse SET  CourseName_nvarchar= @CourseName_nvarchar WHERE
			// ID_bigint=@ID_bigint.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (paraList.Count>0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = String.Format("UPDATE WCR_StudentLeaveCourse SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 删除WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="ID_bigint">主键Id</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">主键Id无效</exception>
		public bool DeleteByID(long ID_bigint)
		{
			// Zero and negative ids throw here, while GetById accepts zero.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			DbClass dbc=new DbClass();
			// Returns true once the DELETE executes, whether or not a matching row existed.
			dbc.ExecuteNoQuery("DELETE WCR_StudentLeaveCourse WHERE ID_bigint=@ID_bigint",dp);
			return true;
		}

		/// <summary>
		/// 删除WCR_StudentLeaveCourse实体
		/// </summary>
		/// <param name="ID_bigint">主键Id</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">主键Id无效</exception>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			// Same rule as the overload above: an id of zero or less throws before the caller's
			// command is used.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery("DELETE WCR_StudentLeaveCourse WHERE ID_bigint=@ID_bigint",sqlCmd,dp);
			return true;
		}

		#endregion
	}
}
