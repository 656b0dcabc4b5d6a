/*
 * Maps rows of the WCR_ExaminationPaper table to and from
 * Ixdarix.WebBase.Components.WCR_ExaminationPaper objects: reads by ID, inserts, updates and
 * deletes by ID. Reads go through PopulateWCR_ExaminationPaperContentFromDataReader. Writes first
 * have GetInsertPart or GetUpdatePart build parameterized SQL from the entity's GetKeyValuePair()
 * entries, then hand it to DbClass. Each operation has a twin that takes a caller's SqlCommand and
 * passes it on to DbClass. The class holds no state, so each call is independent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WCR_ExaminationPaperCommDataLayer
	{
		public WCR_ExaminationPaperCommDataLayer()
		{
		}

		/// <summary>
		/// 从数据读取器中检索所有值并生成WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="reader">数据读取器。</param>
		/// <returns>返回一个WCR_ExaminationPaper对象。</returns>
		private Ixdarix.WebBase.Components.WCR_ExaminationPaper PopulateWCR_ExaminationPaperContentFromDataReader(DbDataReader
			reader)
		{
			// Copies one reader row into a new entity, looking up columns by name, so the query
			// must return every column read here. NULL columns become sentinels rather than nulls:
			// long.MinValue, int.MinValue, double.MinValue, DateTime.MinValue or string.Empty.
			Ixdarix.WebBase.Components.WCR_ExaminationPaper wCR_ExaminationPaper = new Ixdarix.WebBase.Components.WCR_ExaminationPaper();
			wCR_ExaminationPaper.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			wCR_ExaminationPaper.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			wCR_ExaminationPaper.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			wCR_ExaminationPaper.Title_nvarchar = reader["Title_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
			wCR_ExaminationPaper.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			wCR_ExaminationPaper.MajorName_nvarchar = reader["MajorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
			wCR_ExaminationPaper.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
			wCR_ExaminationPaper.CourseName_nvarchar = reader["CourseName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
			wCR_ExaminationPaper.AnswerTime_money = reader["AnswerTime_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["AnswerTime_money"]);
			wCR_ExaminationPaper.TotalScore_int = reader["TotalScore_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalScore_int"]);
			// IsEnable_bit has no DBNull check, and Convert.ToBoolean throws InvalidCastException
			// on DBNull, so this column must hold a value.
			wCR_ExaminationPaper.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
			wCR_ExaminationPaper.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
			wCR_ExaminationPaper.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
			wCR_ExaminationPaper.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return wCR_ExaminationPaper;
		}

		/// <summary>
		/// 获取WCR_ExaminationPaper对象信息。
		/// </summary>
		/// <param name="ID_bigint">WCR_ExaminationPaper的ID_bigint。</param>
		/// <returns>返回一个WCR_ExaminationPaper对象。</returns>
		public Ixdarix.WebBase.Components.WCR_ExaminationPaper GetById(long ID_bigint)
		{
			// Only negative IDs are rejected, so 0 still reaches the query; a missing row gives
			// null rather than an exception.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			SqlParameter[] sqlParams = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			};
			// The using block disposes the reader even on the early return, after the entity has
			// been filled. Only the first row is read.
			using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_ExaminationPaper WHERE ID_bigint=@ID_bigint", sqlParams))
			{
				if (reader.Read())
				{
					return PopulateWCR_ExaminationPaperContentFromDataReader(reader);
				}
			}
			// Reached when no row has this ID.
			return null;
		}
		/// <summary>
		/// 获取WCR_ExaminationPaper对象信息。
		/// </summary>
		/// <param name="ID_bigint">WCR_ExaminationPaper的ID_bigint。</param>
		/// <param name="sqlCmd">SQL Command.</param>
		/// <returns>返回一个WCR_ExaminationPaper对象。</returns>
		public Ixdarix.WebBase.Components.WCR_ExaminationPaper GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// The caller's command may still hold parameters from an earlier use, and a second
			// @ID_bigint on it would clash, so the command is emptied first.
			sqlCmd.Parameters.Clear();
			SqlParameter[] sqlParams = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			};
			// Same query as the one-argument overload, but DbClass runs it on the caller's
			// command; note the argument order (params before command).
			using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_ExaminationPaper WHERE ID_bigint=@ID_bigint", sqlParams, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_ExaminationPaperContentFromDataReader(reader);
				}
			}
			return null;
		}
		

		/// <summary>
		/// 更新WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">WCR_ExaminationPaper对象。</param>
		/// <returns>True or false</returns>
		public bool Update(Ixdarix.WebBase.Components.WCR_ExaminationPaper myWCR_ExaminationPaper)
		{
			// A null entity or an ID of 0 or below throws, because the generated UPDATE filters on
			// ID_bigint and would match nothing useful.
			if (null==myWCR_ExaminationPaper||myWCR_ExaminationPaper.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string commandText = null;
			SqlParameter[] sqlParams = null;

			// False means no SQL was built, so nothing is sent to the database.
			if (!GetUpdatePart(myWCR_ExaminationPaper, out sqlParams, out commandText))
			{
				return false;
			}
			// True is returned whatever the affected-row count, including when no row had this ID.
			new DbClass().ExecuteNoQuery(commandText, sqlParams);
			return true;
		}
		/// <summary>
		/// 更新WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">WCR_ExaminationPaper对象。</param>
		/// <returns>True or false</returns>
		public bool Update(Ixdarix.WebBase.Components.WCR_ExaminationPaper myWCR_ExaminationPaper, SqlCommand sqlCmd)
		{
			if (null == myWCR_ExaminationPaper || myWCR_ExaminationPaper.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string commandText = null;
			SqlParameter[] sqlParams = null;

			if (!GetUpdatePart(myWCR_ExaminationPaper, out sqlParams, out commandText))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(commandText, sqlCmd, sqlParams);
			return true;
		}
		/// <summary>
		/// 新增WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">WCR_ExaminationPaper对象。</param>
		/// <returns>True or false</returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_ExaminationPaper myWCR_ExaminationPaper)
		{
			string commandText = null;
			SqlParameter[] sqlParams = null;
			// GetInsertPart returns false when the entity has no column besides ID_bigint; then
			// nothing is executed.
			if (!GetInsertPart(myWCR_ExaminationPaper, out sqlParams, out commandText))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(commandText, sqlParams);
			return true;
		}
		/// <summary>
		/// 新增WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">WCR_ExaminationPaper对象。</param>
		/// <param name="indent">WCR_ExaminationPaper的ID_bigint</param>
		/// <returns>新增记录的ID_bigint</returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_ExaminationPaper myWCR_ExaminationPaper, out long indent)
		{
			string commandText = null;
			SqlParameter[] sqlParams = null;
			if (!GetInsertPart(myWCR_ExaminationPaper, out sqlParams, out commandText))
			{
				indent = 0;
				return indent;
			}
			// Appending SCOPE_IDENTITY() makes one batch that inserts and then selects the
			// identity value created in the same scope, and ExecuteScalar returns that first cell.
			commandText += " SELECT SCOPE_IDENTITY()";
			// The new ID is both returned and written to indent, and 0 means nothing was inserted.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(commandText, sqlParams));
			return indent;
		}
		/// <summary>
		/// 新增WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">WCR_ExaminationPaper对象。</param>
		/// <param name="sqlCmd">SQL Command.</param>
		/// <returns>True or false</returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_ExaminationPaper myWCR_ExaminationPaper, SqlCommand sqlCmd)
		{
			string commandText = null;
			SqlParameter[] sqlParams = null;
			if (!GetInsertPart(myWCR_ExaminationPaper, out sqlParams, out commandText))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(commandText, sqlCmd, sqlParams);
			return true;
		}
		/// <summary>
		/// 新增WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">WCR_ExaminationPaper对象。</param>
		/// <param name="indent">WCR_ExaminationPaper的ID_bigint</param>
		/// <param name="sqlCmd">SQL Command.</param>
		/// <returns>新增记录的ID_bigint</returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_ExaminationPaper myWCR_ExaminationPaper, out long indent, SqlCommand sqlCmd)
		{
			string commandText = null;
			SqlParameter[] sqlParams = null;
			if (!GetInsertPart(myWCR_ExaminationPaper, out sqlParams, out commandText))
			{
				indent = 0;
				return indent;
			}
			commandText += " SELECT SCOPE_IDENTITY()";
			// Same as the overload above, but run on the caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(commandText, sqlParams, sqlCmd));
			return indent;
		}
		
		/// <summary>
		/// 新增WCR_ExaminationPaper对象的SQL语句。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">ExtendedAttribute对象。</param>
		/// <param name="dp">Parameters.</param>
		/// <param name="sql">SQL string.</param>
		/// <returns>True or false</returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ExaminationPaper, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string strColumn = string.Empty;
			string strValue = string.Empty;

			// Each key must have the form "Column:SqlDbType"; the part after the colon names the
			// parameter type.
			NameValueCollection keyValuePair = myWCR_ExaminationPaper.GetKeyValuePair();

			List<SqlParameter> p = new List<SqlParameter>();
			IEnumerator keysEnum = keyValuePair.GetEnumerator();
			while (keysEnum.MoveNext())
			{
				string keyName = keysEnum.Current.ToString();
				// For example "Title_nvarchar:NVarChar" splits into the column Title_nvarchar and
				// the type name NVarChar.
				string[] strArray = keyName.Split(':');
				// ID_bigint is skipped in any letter case, so the database assigns the identity
				// value.
				if (strArray[0].ToLower() != "id_bigint")
				{
					// Enum.Parse is case-sensitive here, so the type text must match a SqlDbType
					// member exactly or an ArgumentException is thrown.
					SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), strArray[1]);

					p.Add(DbClass.AddSqlParameter("@"+strArray[0], keyValuePair[keyName], dbType));
					strColumn += strArray[0] + ',';
					strValue += "@" + strArray[0] + ',';
				}
			}
			// With no insertable column there is nothing to build, and the Substring calls below
			// would fail on empty strings.
			if (p.Count == 0)
			{
				return false;
			}
			// Drops the trailing comma: "Title_nvarchar,TotalScore_int," becomes
			// "Title_nvarchar,TotalScore_int".
			strColumn = strColumn.Substring(0, strColumn.LastIndexOf(","));
			strValue = strValue.Substring(0, strValue.LastIndexOf(","));

			if(p.Count>0)
			{
				dp = new SqlParameter[p.Count];
				p.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// With the example keys this gives INSERT INTO
				// WCR_ExaminationPaper(Title_nvarchar,TotalScore_int)
				// VALUES(@Title_nvarchar,@TotalScore_int).
				sql = string.Format("INSERT INTO WCR_ExaminationPaper({0}) VALUES({1})", strColumn,strValue);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 更新WCR_ExaminationPaper对象的SQL语句。
		/// </summary>
		/// <param name="myWCR_ExaminationPaper">ExtendedAttribute对象。</param>
		/// <param name="dp">Parameters.</param>
		/// <param name="sql">SQL string.</param>
		/// <returns>True or false</returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ExaminationPaper, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection keyValuePair = myWCR_ExaminationPaper.GetKeyValuePair();
			// One entry or none cannot give both a SET column and the ID for the WHERE clause.
			if (keyValuePair.Count <= 1)
			{
				return false;
			}

			List<SqlParameter> p = new List<SqlParameter>();

			IEnumerator keysEnum = keyValuePair.GetEnumerator();
			while (keysEnum.MoveNext())
			{
				string keyName = keysEnum.Current.ToString();
				string[] strArray = keyName.Split(':');
				// Every entry, ID included, becomes a parameter, because @ID_bigint is needed by
				// the WHERE clause even though it is not assigned.
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), strArray[1]);

				p.Add(DbClass.AddSqlParameter("@"+strArray[0], keyValuePair[keyName], dbType));
				// The case-insensitive compare keeps ID_bigint out of the SET list, so the key
				// column is never rewritten.
				if (0 != string.Compare(strArray[0],"ID_bigint",true))
				{
					sql += string.Format(" {0}={1}, ", strArray[0], " @" + strArray[0]);
				}
			}
			// Cuts at the last comma: for keys ID_bigint and Title_nvarchar, " Title_nvarchar=
			// @Title_nvarchar, " becomes " Title_nvarchar= @Title_nvarchar".
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (p.Count > 0)
			{
				dp = new SqlParameter[p.Count];
				p.CopyTo(dp);
			}
			if(dp!=null)
			{
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// That example ends as UPDATE WCR_ExaminationPaper SET  Title_nvarchar=
				// @Title_nvarchar WHERE ID_bigint=@ID_bigint, taking @ID_bigint from the parameter
				// list.
				sql = string.Format("UPDATE WCR_ExaminationPaper SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 通过ID_bigint删除WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="ID_bigint">编号。</param>
		/// <returns>True or false.</returns>
		public bool DeleteByID(long ID_bigint)
		{
			// Unlike GetById, zero is rejected here as well.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}
			SqlParameter[] sqlParams = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			};
			// The result is true whenever the statement runs, even if no row had this ID.
			new DbClass().ExecuteNoQuery("DELETE WCR_ExaminationPaper WHERE ID_bigint=@ID_bigint", sqlParams);
			return true;
		}
		/// <summary>
		/// 通过ID_bigint删除WCR_ExaminationPaper对象。
		/// </summary>
		/// <param name="ID_bigint">编号。</param>
		/// <param name="sqlCmd">SQL Command.</param>
		/// <returns>True or false.</returns>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}
			SqlParameter[] sqlParams = new SqlParameter[]
			{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			};
			// Same delete, run through the caller's command; here the command comes before the
			// parameters.
			new DbClass().ExecuteNoQuery("DELETE WCR_ExaminationPaper WHERE ID_bigint=@ID_bigint", sqlCmd,sqlParams);
			return true;
		}
	}
}
