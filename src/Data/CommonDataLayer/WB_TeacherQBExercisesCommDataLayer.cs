/*
 * Loads and saves WB_TeacherQBExercises rows through the DbClass helper, mapping each column to
 * the entity and back. GetById selects one row by ID_bigint and hands the open reader to a private
 * mapper that builds the object. Insert and Update ask the entity for "column:SqlDbType"
 * name/value pairs and pass them to GetInsertPart or GetUpdatePart. These return the statement
 * text and a typed parameter array, or false when there is nothing to write. Each operation also
 * has an overload that passes a caller's SqlCommand through to DbClass. No state is kept between
 * calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections; 
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
/// <summary>
/// comm data layer of WB_TeacherQBExercises.
/// </summary>
	public class WB_TeacherQBExercisesCommDataLayer
	{
		#region private method
		/// <summary>
		/// Builds one WB_TeacherQBExercises from the row the reader is positioned on, so the caller
		/// must call Read() first and get true. Columns are read by name, so a result set missing
		/// any of them throws.
		/// </summary>
		private WB_TeacherQBExercises PopulateWB_TeacherQBExercisesContentFromDataReader(System.Data.Common.DbDataReader reader) 
		{
			WB_TeacherQBExercises content = new WB_TeacherQBExercises();
			// NULL markers: each bigint column, StudentCount_bigint included, becomes
			// long.MinValue. Each nvarchar column becomes string.Empty, and each of the three
			// datetime columns becomes DateTime.MinValue.
			content.ID_bigint = (reader["ID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			content.CompanyID_bigint = (reader["CompanyID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			content.SchoolID_bigint = (reader["SchoolID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			content.MajorID_bigint = (reader["MajorID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			content.MajorName_nvarchar = (reader["MajorName_nvarchar"]==DBNull.Value)? string.Empty : reader["MajorName_nvarchar"].ToString();
			content.CourseID_bigint = (reader["CourseID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
			content.CourseName_nvarchar = (reader["CourseName_nvarchar"]==DBNull.Value)? string.Empty : reader["CourseName_nvarchar"].ToString();
			content.ChapterID_bigint = (reader["ChapterID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
			content.ChapterName_nvarchar = (reader["ChapterName_nvarchar"]==DBNull.Value)? string.Empty : reader["ChapterName_nvarchar"].ToString();
			content.MainQuestionID_bigint = (reader["MainQuestionID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["MainQuestionID_bigint"]);
			content.ClassRoomID_bigint = (reader["ClassRoomID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
			content.ClassRoomName_nvarchar = (reader["ClassRoomName_nvarchar"]==DBNull.Value)? string.Empty : reader["ClassRoomName_nvarchar"].ToString();
			content.ClassIds_nvarchar = (reader["ClassIds_nvarchar"]==DBNull.Value)? string.Empty : reader["ClassIds_nvarchar"].ToString();
			content.CoursePlanID_bigint = (reader["CoursePlanID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
			content.TeacherID_bigint = (reader["TeacherID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			content.TeacherName_nvarchar = (reader["TeacherName_nvarchar"]==DBNull.Value)? string.Empty : reader["TeacherName_nvarchar"].ToString();
			content.StudentIds_nvarchar = (reader["StudentIds_nvarchar"]==DBNull.Value)? string.Empty : reader["StudentIds_nvarchar"].ToString();
			content.StudentCount_bigint = (reader["StudentCount_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["StudentCount_bigint"]);
			content.StartTime_datetime = (reader["StartTime_datetime"]==DBNull.Value)? DateTime.MinValue : Convert.ToDateTime(reader["StartTime_datetime"]);
			content.StopTime_datetime = (reader["StopTime_datetime"]==DBNull.Value)? DateTime.MinValue : Convert.ToDateTime(reader["StopTime_datetime"]);
			// DurationTime_int is the only int column, and its NULL marker is int.MinValue.
			content.DurationTime_int = (reader["DurationTime_int"]==DBNull.Value)? int.MinValue : Convert.ToInt32(reader["DurationTime_int"]);
			content.CreateUserID_bigint = (reader["CreateUserID_bigint"]==DBNull.Value)? long.MinValue : Convert.ToInt64(reader["CreateUserID_bigint"]);
			content.CreateUserName_nvarchar = (reader["CreateUserName_nvarchar"]==DBNull.Value)? string.Empty : reader["CreateUserName_nvarchar"].ToString();
			content.Status_nvarchar = (reader["Status_nvarchar"]==DBNull.Value)? string.Empty : reader["Status_nvarchar"].ToString();
			// IsStop_bit and IsStat_bit have no DBNull branch. Convert.ToBoolean throws
			// InvalidCastException on DBNull, so both columns must hold a value for the row to
			// load.
			content.IsStop_bit = Convert.ToBoolean(reader["IsStop_bit"]);
			content.ExercisesType_nvarchar = (reader["ExercisesType_nvarchar"]==DBNull.Value)? string.Empty : reader["ExercisesType_nvarchar"].ToString();
			content.IsStat_bit = Convert.ToBoolean(reader["IsStat_bit"]);
			content.CreateTime_datetime = (reader["CreateTime_datetime"]==DBNull.Value)? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);

			return content;
		}
		#endregion

		#region  实体表数据操作通用方法
		/// <summary>
		/// 按主键查询记录.
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <returns></returns>
		public WB_TeacherQBExercises GetById(long ID_bigint) 
		{
			// Rejects only negative IDs, so GetById(0) still runs the query and returns null when
			// no row has that key.
			if(ID_bigint < 0)
			{
				 throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
            SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			string sql = "SELECT * FROM WB_TeacherQBExercises WHERE ID_bigint=@ID_bigint";

			// At most one row is read. The using block disposes the reader whether a mapped object
			// is returned or the method falls through to null.
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(sql, dp)) 
			{
				if (reader.Read()) 
				{
					return PopulateWB_TeacherQBExercisesContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 按主键查询记录.
		/// </summary>
		/// <param name="ID_bigint">WB_TeacherQBExercises.ID_bigint</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public WB_TeacherQBExercises GetById(long ID_bigint, SqlCommand sqlCmd) 
		{
			if(ID_bigint < 0)
			{
				 throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Clears the parameters already on the caller's command so that parameters from an
			// earlier statement on it are not carried into this query.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
            };
			string sql = "SELECT * FROM WB_TeacherQBExercises WHERE ID_bigint=@ID_bigint";

			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(sql, dp, sqlCmd)) 
			{
				if (reader.Read()) 
				{
					return PopulateWB_TeacherQBExercisesContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新一个WB_TeacherQBExercises表的内容.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">WB_TeacherQBExercises</param>
		/// <returns></returns>
		public bool Update(WB_TeacherQBExercises myWB_TeacherQBExercises) 
		{
			// Null or a non-positive ID throws before the SQL is built, because the UPDATE is
			// keyed on @ID_bigint.
			if(myWB_TeacherQBExercises == null || myWB_TeacherQBExercises.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;

			// Returns false without touching the database when GetUpdatePart finds nothing to set.
			if(!GetUpdatePart(myWB_TeacherQBExercises,out dp,out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql,dp);
			return true;
		}
		/// <summary>
		/// 更新一个WB_TeacherQBExercises表的内容.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">WB_TeacherQBExercises</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public bool Update(WB_TeacherQBExercises myWB_TeacherQBExercises ,SqlCommand sqlCmd) 
		{
			if(myWB_TeacherQBExercises == null || myWB_TeacherQBExercises.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;

			if(!GetUpdatePart(myWB_TeacherQBExercises,out dp,out sql))
			{
				return false;
			}

			// The caller's SqlCommand is passed through, so this update can run on the same
			// command as other calls.
			new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}
		/// <summary>
		/// 添加新WB_TeacherQBExercises.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">WB_TeacherQBExercises</param>
		/// <returns></returns>
		public bool  Insert(WB_TeacherQBExercises myWB_TeacherQBExercises) 
		{
			string sql = null;
			SqlParameter[] dp = null;

            // An ID of any value is accepted because GetInsertPart leaves ID_bigint out of the
            // column list.
            if (!GetInsertPart(myWB_TeacherQBExercises, out dp, out sql))
            {
				return false;
			}
			new DbClass().ExecuteNoQuery(sql,dp);
			return true;
		}
		/// <summary>
		/// 添加新WB_TeacherQBExercises.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">WB_TeacherQBExercises</param>
		/// <param name="indent">long</param>
		/// <returns></returns>
		public long Insert(WB_TeacherQBExercises myWB_TeacherQBExercises,out long indent) 
		{
			string sql = null;
			SqlParameter[] dp = null;

            if (!GetInsertPart(myWB_TeacherQBExercises, out dp, out sql))
            {
				// A failed build returns 0 and sets indent to 0, so a result of 0 means no row was
				// inserted.
				indent = 0;
				return indent;
			}
			// The appended SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so it
			// returns the identity value of the row just added. ExecuteScalar takes that first
			// value, and Convert.ToInt64 turns it into a long.
			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
		}
		/// <summary>
		/// 添加新WB_TeacherQBExercises.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">WB_TeacherQBExercises</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public bool Insert(WB_TeacherQBExercises myWB_TeacherQBExercises ,SqlCommand sqlCmd) 
		{
			string sql = null;
			SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherQBExercises, out dp, out sql))
            {
				return false;
			}

			// Executes the built INSERT on the caller's command and reports true once it has been
			// sent.
			new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;
		}
		/// <summary>
		/// 添加新WB_TeacherQBExercises.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">WB_TeacherQBExercises</param>
		/// <param name="indent">long</param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public long Insert(WB_TeacherQBExercises myWB_TeacherQBExercises,out long indent ,SqlCommand sqlCmd) 
		{
			string sql = null;
			SqlParameter[] dp = null;

            if (!GetInsertPart(myWB_TeacherQBExercises, out dp, out sql))
            {
				indent = 0;
				return indent;
			}
			sql = sql + " SELECT SCOPE_IDENTITY()";
			// Same as the overload above, but the batch runs on sqlCmd. The new identity is both
			// returned and written to indent.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
		}
		
		/// <summary>
		/// 得到插入SQL语句.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">ExtendedAttribute</param>
		/// <param name="dp">SqlParameter[]</param>
		/// <param name="sql">string</param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myWB_TeacherQBExercises,out SqlParameter[] dp,out string sql)
		{
			// Outputs start as null and empty so that every return path leaves them assigned. dp
			// remains null on false.
			dp = null;
			sql = string.Empty;
			string fieldList = string.Empty , paraList=string.Empty;
			// Pair keys look like "name:SqlDbType". For example, "CourseName_nvarchar:NVarChar"
			// becomes column CourseName_nvarchar and parameter @CourseName_nvarchar typed
			// NVarChar, and nvc[name] reads the value under the full key.
			NameValueCollection nvc = myWB_TeacherQBExercises.GetKeyValuePair();
			List<SqlParameter> sqlParas = new List<SqlParameter>();
			IEnumerator ie = nvc.GetEnumerator();
			while(ie.MoveNext())
			{
				string name = ie.Current.ToString();
				string[] nameInfo=name.Split(':');
				// The ID pair is skipped using a lower-case comparison, so "ID_bigint" in any
				// casing is left out of the INSERT.
				if(nameInfo[0].ToLower()=="id_bigint")
				{
					continue;
				}

				// The text after the colon must name a SqlDbType member exactly, since Enum.Parse
				// here matches case and throws otherwise. A key with no colon fails when
				// nameInfo[1] is read.
				SqlDbType theType = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameInfo[1]);
				sqlParas.Add(DbClass.AddSqlParameter("@"+nameInfo[0],nvc[name],theType));

				fieldList = fieldList + nameInfo[0] + ",";
				paraList = paraList+ "@"+nameInfo[0]+",";
			}

			// Removes the last comma from each list. For example,
			// "MajorID_bigint,CourseID_bigint," becomes "MajorID_bigint,CourseID_bigint", with the
			// parameter list shortened the same way.
			fieldList = fieldList.TrimEnd(',');
			paraList = paraList.TrimEnd(',');

			// Builds "INSERT INTO WB_TeacherQBExercises(cols) VALUES(params)" only when at least
			// one non-key parameter exists. Otherwise dp stays null and false is returned.
			if(sqlParas.Count > 0) 
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);

				if(sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length - 1);
				}
				sql = string.Format("INSERT INTO WB_TeacherQBExercises({0}) VALUES({1})",fieldList,paraList);
				return true;
			}

			return false;
		}
		/// <summary>
		/// 得到更新SQL语句.
		/// </summary>
		/// <param name="myWB_TeacherQBExercises">ExtendedAttribute</param>
		/// <param name="dp">SqlParameter[]</param>
		/// <param name="sql">string</param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myWB_TeacherQBExercises,out SqlParameter[] dp,out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myWB_TeacherQBExercises.GetKeyValuePair();
			// A collection of one pair or none cannot give a SET list, so false is returned early.
			if(nvc.Count <= 1) 
			{
				return false;
			}

			List<SqlParameter> sqlParas = new List<SqlParameter>();
			IEnumerator ie = nvc.GetEnumerator();
			while(ie.MoveNext())
			{
				string name = ie.Current.ToString();
				string[] nameInfo=name.Split(':');
				// Every pair becomes a parameter, ID_bigint included, because the final WHERE
				// clause needs @ID_bigint. The key is kept out of the SET list by the
				// case-insensitive comparison below.
				SqlDbType theType = (SqlDbType)Enum.Parse(typeof(SqlDbType),nameInfo[1]);
				sqlParas.Add(DbClass.AddSqlParameter("@"+nameInfo[0],nvc[name],theType));

				if(string.Compare(nameInfo[0], "ID_bigint", true) != 0)
				{
					sql = sql + string.Format(" {0}={1}, ",nameInfo[0]," @"+nameInfo[0]);
				}
			}

			// Trace with ID_bigint and Status_nvarchar: the loop builds " Status_nvarchar=
			// @Status_nvarchar, ", and cutting at the last comma gives " Status_nvarchar=
			// @Status_nvarchar". When every pair was the key, LastIndexOf returns -1 and Substring
			// throws ArgumentOutOfRangeException.
			sql = sql.Substring(0,sql.LastIndexOf(","));
			if(sqlParas.Count > 0) 
			{
				dp = new SqlParameter[sqlParas.Count];
				sqlParas.CopyTo(dp);

				if(sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length - 1);
				}
				// The SET list is wrapped into an UPDATE keyed on @ID_bigint, which is why the ID
				// parameter stays in dp.
				sql = string.Format("UPDATE WB_TeacherQBExercises SET {0} WHERE ID_bigint=@ID_bigint",sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 按编号删除实体.
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <returns></returns>
		public bool DeleteByID(long ID_bigint)
		{
			// Zero and negative IDs throw before any SQL is sent.
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// The result of ExecuteNoQuery is ignored, so true only means the DELETE was sent, not
			// that a row existed.
			new DbClass().ExecuteNoQuery("DELETE WB_TeacherQBExercises WHERE ID_bigint=@ID_bigint",dp);
			return true;
		}
		/// <summary>
		/// 按编号删除实体.
		/// </summary>
		/// <param name="ID_bigint"></param>
		/// <param name="sqlCmd">数据库连接</param>
		/// <returns></returns>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// Same DELETE as above, run on the caller's SqlCommand so it can share that command
			// with other operations.
			new DbClass().ExecuteNoQuery("DELETE WB_TeacherQBExercises WHERE ID_bigint=@ID_bigint",sqlCmd, dp);
			return true;
		}
		#endregion
	}
}
