/*
 * Reads, inserts, updates and deletes rows of the B_ExamExercise table. GetById runs a
 * parameterized SELECT and maps the first row to a B_ExamExercise through the private populate
 * method. Update and the Insert overloads hand the entity to GetUpdatePart or GetInsertPart, which
 * turn its column:type key/value pairs into SQL text plus a SqlParameter array, then run it
 * through a new DbClass. Each operation also has an overload taking a caller's SqlCommand, which
 * is passed down to DbClass so the statement runs on that command. No state is kept between calls.
 */
#pragma warning disable CS1591 // Disable warnings for missing XML comments

using System.Collections.Generic;
using System.Collections.Specialized;

using System;
using System.Data;
using System.Data.SqlClient;

using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class B_ExamExerciseCommDataLayer
	{
		public B_ExamExerciseCommDataLayer()
		{
		}
		/// <summary>
		/// Maps the current reader row to a new entity. A database NULL becomes a sentinel instead
		/// of null: long.MinValue or int.MinValue for numbers, string.Empty for text,
		/// DateTime.MinValue for dates, so callers must test for those values. Every column named
		/// here must be present in the row, since the reader's name indexer throws for an unknown
		/// column.
		/// </summary>
		private static B_ExamExercise PopulateB_ExamExerciseContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			B_ExamExercise _B_ExamExercise = new B_ExamExercise();
			
			_B_ExamExercise.ID_bigint = Convert.IsDBNull(reader["ID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			_B_ExamExercise.Name_nvarchar = Convert.IsDBNull(reader["Name_nvarchar"]) ? string.Empty : reader["Name_nvarchar"].ToString();
			_B_ExamExercise.PaperID_bigint = Convert.IsDBNull(reader["PaperID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["PaperID_bigint"]);
			_B_ExamExercise.SubjectID_bigint = Convert.IsDBNull(reader["SubjectID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
			_B_ExamExercise.SubjectName_nvarchar = Convert.IsDBNull(reader["SubjectName_nvarchar"]) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
			_B_ExamExercise.PaperName_nvarchar = Convert.IsDBNull(reader["PaperName_nvarchar"]) ? string.Empty : reader["PaperName_nvarchar"].ToString();
			_B_ExamExercise.SemesterID_int = Convert.IsDBNull(reader["SemesterID_int"]) ? int.MinValue : Convert.ToInt32(reader["SemesterID_int"]);
			_B_ExamExercise.Semester_nvarchar = Convert.IsDBNull(reader["Semester_nvarchar"]) ? string.Empty : reader["Semester_nvarchar"].ToString();
			_B_ExamExercise.ExerciseStatus_int = Convert.IsDBNull(reader["ExerciseStatus_int"]) ? int.MinValue : Convert.ToInt32(reader["ExerciseStatus_int"]);
			_B_ExamExercise.BeginTime_datetime = Convert.IsDBNull(reader["BeginTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["BeginTime_datetime"]);
			_B_ExamExercise.EndTime_datetime = Convert.IsDBNull(reader["EndTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["EndTime_datetime"]);
			_B_ExamExercise.Creator_nvarchar = Convert.IsDBNull(reader["Creator_nvarchar"]) ? string.Empty : reader["Creator_nvarchar"].ToString();
			_B_ExamExercise.CreatedTime_datetime = Convert.IsDBNull(reader["CreatedTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return _B_ExamExercise;
		}
		
		/// <summary>
		/// 通过唯一字段获取记录
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns></returns>
		public B_ExamExercise GetById(long ID_bigint)
		{
			// Only negative ids are rejected here; 0 passes and simply yields null when no row has
			// it, whereas Update and DeleteByID also refuse 0.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			
			SqlParameter[] objParameters= new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// The using block disposes the reader even on the early return inside it; only the
			// first row is read, so the result is one entity or null.
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamExercise WHERE ID_bigint=@ID_bigint", objParameters))
			{
				if (reader.Read())
				{
					return PopulateB_ExamExerciseContentFromDataReader(reader);
				}
			}
			return null;
		}
		
		/// <summary>
		/// 通过唯一字段获取记录(应用事务)
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">sqlCommnad</param>
		/// <returns></returns>
		public B_ExamExercise GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Removes any parameters left on the caller's command by an earlier statement before
			// the command is reused for this query.
			sqlCmd.Parameters.Clear();
			SqlParameter[] objParameters= new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamExercise WHERE ID_bigint=@ID_bigint", objParameters,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_ExamExerciseContentFromDataReader(reader);
				}
			}
			return null;
		}
		
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		public bool Update(B_ExamExercise myB_ExamExercise)
		{
			// A null entity or an id of 0 or below throws before any SQL is built, because the
			// generated UPDATE finds its row by ID_bigint.
			if (myB_ExamExercise == null || myB_ExamExercise.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			
			string sql = null;
			SqlParameter[] objParameters = null;
			// A false result from the builder means there is nothing to set; it is passed back and
			// no statement runs.
			if (!GetUpdatePart(myB_ExamExercise, out objParameters, out sql))
			{
				return false;
			}
			// True only means the statement was executed; the affected row count is not checked,
			// so an id with no row still returns true.
			new DbClass().ExecuteNoQuery(sql, objParameters);
			return true;
		}
		
		/// <summary>
		/// 更新记录(应用事务)
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		public bool Update(B_ExamExercise myB_ExamExercise,SqlCommand sqlCmd)
		{
			if (myB_ExamExercise == null || myB_ExamExercise.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetUpdatePart(myB_ExamExercise, out objParameters, out sql))
			{
				return false;
			}
			
			// Same flow as the plain Update, except the statement runs on the caller's command
			// rather than one DbClass creates for itself.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, objParameters);
			return true;
		}
		
		/// <summary>
		/// 插入新记录
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <returns></returns>
		public bool Insert(B_ExamExercise myB_ExamExercise)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			// Unlike Update, no null or id check is made; the entity goes straight to the builder.
			if (!GetInsertPart(myB_ExamExercise, out objParameters, out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, objParameters);
			return true;
		}
		
		
		/// <summary>
		/// 插入新记录
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <param name="indent">自增ID</param>
		/// <returns></returns>
		public long Insert(B_ExamExercise myB_ExamExercise,out long indent)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetInsertPart(myB_ExamExercise, out objParameters, out sql))
			{
				// When there is nothing to insert, 0 is both the out value and the result, and no
				// statement runs.
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch makes the scalar result the
			// identity value generated by this INSERT in the current scope.
			sql += " SELECT SCOPE_IDENTITY()";
			
			// SCOPE_IDENTITY returns a numeric value, so it is converted to long; the same number
			// goes to the out parameter and the return value.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, objParameters));
			return indent;
		}
		
		
		/// <summary>
		/// 插入新记录(应用事务)
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		/// <returns></returns>
		public bool Insert(B_ExamExercise myB_ExamExercise,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetInsertPart(myB_ExamExercise, out objParameters, out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd,objParameters);
			return true;
		}
		
		/// <summary>
		/// 插入新记录(应用事务)
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <param name="indent">自增ID</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		/// <returns></returns>
		public long Insert(B_ExamExercise myB_ExamExercise,out long indent,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetInsertPart(myB_ExamExercise, out objParameters, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			// Same as the non-transactional identity insert, with the batch run on the caller's
			// command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, objParameters, sqlCmd));
			return indent;
		}
		
		/// <summary>
		/// 获取Insert部分
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <param name="dp">SqlParameter数组</param>
		/// <param name="sql">Insert SQL</param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myB_ExamExercise, out SqlParameter[] dp, out string sql)
		{
			// Outputs start as null and empty, so a false return leaves dp null and sql empty.
			dp = null;
			sql = string.Empty;
			string sqlFieldPart = string.Empty, sqlValuesPart = string.Empty;
			
			// Each key must have the form column:SqlDbType name, such as Name_nvarchar:NVarChar;
			// the value under that key is what gets stored.
			NameValueCollection nvc = myB_ExamExercise.GetKeyValuePair();
			List<SqlParameter> al = new List<SqlParameter>();
			
			foreach (string tp in nvc)
			{
				string[] temp = tp.Split(':');
				// The id column is skipped, matched without regard to case, so the INSERT never
				// supplies ID_bigint; the overloads that read SCOPE_IDENTITY depend on the table
				// generating it.
				if (temp[0].ToLower() == "id_bigint")
				{
					continue;
				}
				// Enum.Parse is case-sensitive here, so the type part must match a SqlDbType
				// member name exactly; a key without a colon has no temp[1] and throws.
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
				al.Add(DbClass.AddSqlParameter("@" + temp[0], nvc[tp], dbType));
				
				// With keys Name_nvarchar:NVarChar and PaperID_bigint:BigInt the two parts become
				// Name_nvarchar,PaperID_bigint, and @Name_nvarchar,@PaperID_bigint, before the
				// trailing commas are trimmed.
				sqlFieldPart += temp[0] + ",";
				sqlValuesPart += "@" + temp[0] + ",";
			}
			
			
			sqlFieldPart = sqlFieldPart.TrimEnd(',');
			sqlValuesPart = sqlValuesPart.TrimEnd(',');
			// If the collection held only the id or nothing, no parameter was made and false is
			// returned, so callers skip execution.
			if (al.Count > 0)
			{
				dp = new SqlParameter[al.Count];
				al.CopyTo(dp);
				
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// For the example above this gives INSERT INTO
				// B_ExamExercise(Name_nvarchar,PaperID_bigint)
				// VALUES(@Name_nvarchar,@PaperID_bigint).
				sql = string.Format("INSERT INTO B_ExamExercise({0}) VALUES({1})", sqlFieldPart, sqlValuesPart);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 获取Update部分
		/// </summary>
		/// <param name="myB_ExamExercise">记录实体</param>
		/// <param name="dp">SqlParameter数组</param>
		/// <param name="sql">Update SQL</param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myB_ExamExercise, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myB_ExamExercise.GetKeyValuePair();
			// A collection with one pair or none is treated as having nothing to update.
			if (nvc.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> al = new List<SqlParameter>();
			
			foreach (string tp in nvc)
			{
				string[] temp = tp.Split(':');
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
				// Every pair, the id included, becomes a parameter, so @ID_bigint is bound for the
				// WHERE clause even though the id stays out of SET.
				al.Add(DbClass.AddSqlParameter("@" + temp[0], nvc[tp], dbType));
				
				if (0 != string.Compare(temp[0],"ID_bigint",true))
				{
					// Each fragment reads like " Name_nvarchar= @Name_nvarchar, ".
					sql += string.Format(" {0}={1}, ", temp[0], " @" + temp[0]);
				}
				
			}
			// Cuts the text at its last comma to drop the trailing separator; at least one non-id
			// column must have been added, since LastIndexOf returns -1 otherwise and Substring
			// throws.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (al.Count > 0)
			{
				dp = new SqlParameter[al.Count];
				al.CopyTo(dp);
				
				
				
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				
				
				// With pairs for ID_bigint and Name_nvarchar this produces UPDATE B_ExamExercise
				// SET  Name_nvarchar= @Name_nvarchar WHERE ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE B_ExamExercise SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 根据Id删除记录
		/// </summary>
		/// <param name="ID_bigint">记录编号</param>
		/// <returns></returns>
		public bool DeleteByID(long ID_bigint)
		{
			// Ids of 0 or below throw instead of running a delete.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] objParameters = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// The outcome of the delete is not inspected, so true comes back whether or not a row
			// existed.
			new DbClass().ExecuteNoQuery("DELETE B_ExamExercise WHERE ID_bigint=@ID_bigint",objParameters);
			return true;
		}
		
		/// <summary>
		/// 根据Id删除记录(应用事务)
		/// </summary>
		/// <param name="ID_bigint">记录编号</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		/// <returns></returns>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] objParameters = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// Same as the plain delete, but run on the caller's command.
			new DbClass().ExecuteNoQuery("DELETE B_ExamExercise WHERE ID_bigint=@ID_bigint",sqlCmd,objParameters);
			return true;
		}
	}
}
