/*
 * Maps rows of the WCR_ClassNoteRecord table to and from WCR_ClassNoteRecord entities through
 * parameterized SQL run by DbClass. Reads go through GetById, which copies the first matching row
 * into an entity by column name. Writes take the entity's GetKeyValuePair collection, whose keys
 * look like "Column:SqlDbTypeName", and turn it into an INSERT or UPDATE statement with one
 * SqlParameter per entry (GetInsertPart, GetUpdatePart). Every public operation has an overload
 * taking a SqlCommand, so the statement runs through a command the caller supplies, for example
 * one enlisted in a transaction. Nothing is stored on the instance between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Web.Security;
using System.Data.Common;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// <para>目标：WCR_ClassNoteRecord</para>
	/// <para>摘要：课堂笔记</para>
	/// </summary>
	public class WCR_ClassNoteRecordCommDataLayer
	{
		public WCR_ClassNoteRecordCommDataLayer() { }

		/// <summary>
		/// 将DataReader数据填到ContentInfo中
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		private Ixdarix.WebBase.Components.WCR_ClassNoteRecord PopulateWCR_ClassNoteRecordContentFromDataReader(DbDataReader reader)
		{
			// Each column is read by name, so the row must contain every column listed here. A
			// DBNull becomes a sentinel instead of null: long.MinValue for ids, string.Empty for
			// text, and DateTime.MinValue for CreateTime_datetime. Callers detect a missing value
			// by testing for these sentinels.
			Ixdarix.WebBase.Components.WCR_ClassNoteRecord myEntity = new Ixdarix.WebBase.Components.WCR_ClassNoteRecord();
			myEntity.ID_bigint=(reader["ID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["ID_bigint"]);
			myEntity.CompanyID_bigint=(reader["CompanyID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["CompanyID_bigint"]);
			myEntity.SchoolID_bigint=(reader["SchoolID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["SchoolID_bigint"]);
			myEntity.CourseID_bigint=(reader["CourseID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["CourseID_bigint"]);
			myEntity.CourseName_nvarchar=(reader["CourseName_nvarchar"]==DBNull.Value)?(string.Empty):reader["CourseName_nvarchar"].ToString();
			myEntity.ChapterID_bigint=(reader["ChapterID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["ChapterID_bigint"]);
			myEntity.ChapterName_nvarchar=(reader["ChapterName_nvarchar"]==DBNull.Value)?(string.Empty):reader["ChapterName_nvarchar"].ToString();
			myEntity.ClassRoomID_bigint=(reader["ClassRoomID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["ClassRoomID_bigint"]);
			myEntity.ClassRoomName_nvarchar=(reader["ClassRoomName_nvarchar"]==DBNull.Value)?(string.Empty):reader["ClassRoomName_nvarchar"].ToString();
			myEntity.TeacherID_bigint=(reader["TeacherID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["TeacherID_bigint"]);
			myEntity.TeacherName_nvarchar=(reader["TeacherName_nvarchar"]==DBNull.Value)?(string.Empty):reader["TeacherName_nvarchar"].ToString();
			myEntity.SchoolClassID_bigint=(reader["SchoolClassID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["SchoolClassID_bigint"]);
			myEntity.SchoolClassName_nvarchar=(reader["SchoolClassName_nvarchar"]==DBNull.Value)?(string.Empty):reader["SchoolClassName_nvarchar"].ToString();
			myEntity.CoursePlanID_bigint=(reader["CoursePlanID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["CoursePlanID_bigint"]);
			myEntity.Content_nvarchar=(reader["Content_nvarchar"]==DBNull.Value)?(string.Empty):reader["Content_nvarchar"].ToString();
			myEntity.OperatorUserID_bigint=(reader["OperatorUserID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["OperatorUserID_bigint"]);
			myEntity.OperatorName_nvarchar=(reader["OperatorName_nvarchar"]==DBNull.Value)?(string.Empty):reader["OperatorName_nvarchar"].ToString();
			myEntity.CreateTime_datetime=(reader["CreateTime_datetime"]==DBNull.Value)?(DateTime.MinValue):Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myEntity;
		}

		#region WCR_ClassNoteRecord 基础方法

		/// <summary>
		/// 根据编号，选择一条数据
		/// </summary>
		/// <param name="ID_bigint">数据编号</param>
		/// <returns></returns>
		public Ixdarix.WebBase.Components.WCR_ClassNoteRecord GetById(long ID_bigint)
		{
			// Only negative ids are rejected here. An id of 0 still runs the query and yields null
			// when no row matches, whereas Update and DeleteByID also reject 0.
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }

			SqlParameter[] myPmts =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			StringBuilder sbSql = new StringBuilder();
			sbSql.Append("SELECT * FROM WCR_ClassNoteRecord WHERE ID_bigint=@ID_bigint");
			// The using block disposes the reader even when the method returns from inside it.
			using (DbDataReader myReader = new DbClass().ExecuteReader(sbSql.ToString(), myPmts))
			{
				// Only the first row is mapped. When no row has this id, control falls through and
				// the method returns null.
				if (myReader.Read())
				{
					return PopulateWCR_ClassNoteRecordContentFromDataReader(myReader);
				}
			}
			return null;
		}

		/// <summary>
		/// 根据编号，选择一条数据
		/// </summary>
		/// <param name="ID_bigint">数据编号</param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		/// <returns></returns>
		public Ixdarix.WebBase.Components.WCR_ClassNoteRecord GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
			// The caller's command may be reused across several statements. Clearing its
			// parameters first keeps parameters left from an earlier statement from being sent
			// with this query.
			sqlCmd.Parameters.Clear();
			SqlParameter[] myPmts =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			StringBuilder sbSql = new StringBuilder();
			sbSql.Append("SELECT * FROM WCR_ClassNoteRecord WHERE ID_bigint=@ID_bigint");
			// The SELECT runs through the caller's command, so it sees the caller's transaction if
			// one is attached.
			using (DbDataReader myReader = new DbClass().ExecuteReader(sbSql.ToString(), myPmts, sqlCmd))
			{
				if (myReader.Read())
				{
					return PopulateWCR_ClassNoteRecordContentFromDataReader(myReader);
				}
			}
			return null;
		}
		
		/// <summary>
		/// 更新记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord"></param>
		public bool Update(Ixdarix.WebBase.Components.WCR_ClassNoteRecord myWCR_ClassNoteRecord)
		{
			// The id feeds the WHERE clause, so a null entity or a non-positive id throws before
			// any SQL is built.
			if (myWCR_ClassNoteRecord == null || myWCR_ClassNoteRecord.ID_bigint <= 0) { throw new IxdarixException("正在更新一个无效的Id！"); }
			string updateSql = null;
			SqlParameter[] mySqlParameter = null;
			// GetUpdatePart returns false when there is nothing to set. In that case no statement
			// runs and the caller gets false.
			if (!GetUpdatePart(myWCR_ClassNoteRecord, out mySqlParameter, out updateSql)) { return false; }

			// The affected-row count is not checked, so the method returns true even if no row has
			// this id.
			new DbClass().ExecuteNoQuery(updateSql, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 更新记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord"></param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		public bool Update(Ixdarix.WebBase.Components.WCR_ClassNoteRecord myWCR_ClassNoteRecord, SqlCommand sqlCmd)
		{
			if (myWCR_ClassNoteRecord == null || myWCR_ClassNoteRecord.ID_bigint <= 0) { throw new IxdarixException("正在更新一个无效的Id！"); }

			string updateSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetUpdatePart(myWCR_ClassNoteRecord, out mySqlParameter, out updateSql)) { return false; }

			new DbClass().ExecuteNoQuery(updateSql, sqlCmd, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord">要添加的对象,ID忽略</param>
		/// <returns></returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_ClassNoteRecord myWCR_ClassNoteRecord)
		{
			string updateSql = null;
			SqlParameter[] mySqlParameter = null;
			// GetInsertPart returns false when the entity supplies no column other than ID_bigint.
			// Nothing is executed in that case.
			if (!GetInsertPart(myWCR_ClassNoteRecord, out mySqlParameter, out updateSql))
				return false;
			new DbClass().ExecuteNoQuery(updateSql, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数，并返回添加的新ID标识
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord">要添加的对象,ID忽略</param>
		/// <param name="indent">添加的新ID标识</param>
		/// <returns></returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_ClassNoteRecord myWCR_ClassNoteRecord, out long indent)
		{
			// An out parameter must be assigned on every path. Here 0 means nothing was inserted.
			indent = 0;
			string insertSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetInsertPart(myWCR_ClassNoteRecord, out mySqlParameter, out insertSql))
			{
				indent = 0;
				return indent;
			}
			// The identity query is appended to the same batch, so ExecuteScalar returns the
			// identity created by this INSERT. Convert.ToInt64 turns that numeric result into a
			// long. For example, a new row with id 57 sets indent to 57 and also returns 57.
			insertSql += " SELECT SCOPE_IDENTITY()";
			
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, mySqlParameter));
			return indent;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord">要添加的对象,ID忽略</param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		/// <returns></returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_ClassNoteRecord myWCR_ClassNoteRecord, SqlCommand sqlCmd)
		{
			string insertSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetInsertPart(myWCR_ClassNoteRecord, out mySqlParameter, out insertSql))
				return false;

			// This is the same insert as the single-argument overload, run through the caller's
			// command so it can join that command's transaction.
			new DbClass().ExecuteNoQuery(insertSql, sqlCmd, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数，并返回添加的新ID标识
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord">要添加的对象,ID忽略</param>
		/// <param name="indent">添加的新ID标识</param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		/// <returns></returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_ClassNoteRecord myWCR_ClassNoteRecord, out long indent, SqlCommand sqlCmd)
		{
			indent = 0;
			string insertSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetInsertPart(myWCR_ClassNoteRecord, out mySqlParameter, out insertSql))
			{
				indent = 0;
				return indent;
			}
			insertSql += " SELECT SCOPE_IDENTITY()";
			
			// The identity batch runs through the caller's command. The method returns the new id,
			// or 0 if GetInsertPart produced nothing.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, mySqlParameter, sqlCmd));
			
			return indent;
		}
		
		/// <summary>
		/// 生成INSERT语句及参数
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord"></param>
		/// <param name="dp"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassNoteRecord, out SqlParameter[] dp, out string sql)
		{
			// Each key is split on ':'. The part after the colon is parsed into SqlDbType by name;
			// Enum.Parse throws if it names no member, and a key without a colon throws at key[1].
			// For example, keys "ID_bigint:BigInt", "CourseID_bigint:BigInt" and
			// "Content_nvarchar:NVarChar" produce "INSERT INTO
			// WCR_ClassNoteRecord(CourseID_bigint,Content_nvarchar)
			// VALUES(@CourseID_bigint,@Content_nvarchar)" with two parameters.
			dp = null;
			sql = string.Empty;
			string keys = string.Empty;
			string vals = string.Empty;

			System.Collections.Specialized.NameValueCollection myKV = myWCR_ClassNoteRecord.GetKeyValuePair();
			List<SqlParameter> listParam = new List<SqlParameter>();

			System.Collections.IEnumerator Iterator = myKV.GetEnumerator();
			while (Iterator.MoveNext())
			{
				string myKey = Iterator.Current.ToString();
				string[] key = myKey.Split(':');
				// The primary key is matched case-insensitively and left out of both the column
				// list and the parameters. The database then supplies its value.
				if (key[0].ToLower() == "id_bigint") { continue; }//不允许插入主键;

				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), key[1]);

				// Each parameter is named "@" plus the column name, which matches the placeholder
				// added to vals just below.
				listParam.Add(DbClass.AddSqlParameter("@" + key[0], myKV[myKey], myType));

				keys += key[0] + ",";
				vals += "@" + key[0] + ",";
			}

			// Every column and placeholder was appended with a trailing comma. Trimming leaves
			// valid comma-separated lists.
			keys = keys.TrimEnd(',');
			vals = vals.TrimEnd(',');

			// If only ID_bigint was present, no parameters exist, so the method returns false with
			// dp null and sql empty.
			if (listParam.Count > 0)
			{				
				dp = new SqlParameter[listParam.Count];
				listParam.CopyTo(dp);

				if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }
				sql = string.Format("INSERT INTO WCR_ClassNoteRecord({0}) VALUES({1})", keys, vals);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 作用类似 ViewContent.GetUpdatePart
		/// </summary>
		/// <param name="myWCR_ClassNoteRecord"></param>
		/// <param name="dp"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassNoteRecord, out SqlParameter[] dp, out string sql)
		{
			// Keys use the same "Column:SqlDbTypeName" shape as in GetInsertPart. A collection
			// with at most one entry returns false, so Update runs nothing.
			dp = null;
			sql = string.Empty;
			
			System.Collections.Specialized.NameValueCollection myKV = myWCR_ClassNoteRecord.GetKeyValuePair();
			
			if (myKV.Count <= 1) { return false; }
			
			//2.为每句SQL设置参数---将每条语句的参数添加进集合
			System.Collections.IEnumerator Iterator = myKV.GetEnumerator();
			List<SqlParameter> listParam = new List<SqlParameter>();

			while (Iterator.MoveNext())
			{
				string myKey = Iterator.Current.ToString();
				string[] key = myKey.Split(':');

				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), key[1]);
				listParam.Add(DbClass.AddSqlParameter("@" + key[0], myKV[myKey], myType));
				// ID_bigint, compared case-insensitively, still gets a parameter but stays out of
				// the SET list. That parameter binds the WHERE clause of the final statement.
				if (string.Compare(key[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", key[0], " @" + key[0]);
				}
			}
			// This cuts the string at its last comma. For example, keys "ID_bigint:BigInt" and
			// "Content_nvarchar:NVarChar" leave " Content_nvarchar= @Content_nvarchar", which
			// becomes "UPDATE WCR_ClassNoteRecord SET  Content_nvarchar= @Content_nvarchar WHERE
			// ID_bigint=@ID_bigint".
			sql = sql.Substring(0, sql.LastIndexOf(",")) ;
			if (listParam.Count > 0)
			{
				dp = new SqlParameter[listParam.Count];
				listParam.CopyTo(dp);//转到SqlParameter集合
				if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }
				// The WHERE clause relies on @ID_bigint having been added to dp in the loop above.
				sql = string.Format("UPDATE WCR_ClassNoteRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);

				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 通过ID删除数据
		/// </summary>
		/// <param name="ID_bigint">要删除的ID</param>
		public bool DeleteByID(long ID_bigint)
		{
			// Ids of zero or below throw before the DELETE is sent.
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			// 构建需要用到的参数到mySqlParameter数组中
			SqlParameter[] mySqlParameter =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// The method returns true once the statement has run, whether or not a row matched.
			new DbClass().ExecuteNoQuery("DELETE WCR_ClassNoteRecord WHERE ID_bigint=@ID_bigint", mySqlParameter);
			return true;
		}

		/// <summary>
		/// 通过ID删除数据
		/// </summary>
		/// <param name="ID_bigint">要删除的ID</param>
        /// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			// 构建需要用到的参数到mySqlParameter数组中
			SqlParameter[] mySqlParameter =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// This is the same DELETE as above, run through the caller's command so it belongs to
			// that command's transaction.
			new DbClass().ExecuteNoQuery("DELETE WCR_ClassNoteRecord WHERE ID_bigint=@ID_bigint", sqlCmd, mySqlParameter);

			return true;
		}
		
		#endregion
	}
}
