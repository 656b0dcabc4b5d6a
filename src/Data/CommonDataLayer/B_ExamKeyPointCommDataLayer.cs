/*
 * Reads, inserts, updates and deletes rows of the B_ExamKeyPoint table. GetById runs a
 * parameterized SELECT by ID_bigint and maps the first row to a B_ExamKeyPoint. Update and the
 * Insert overloads build their SQL and SqlParameter array from the entity's column:type key/value
 * pairs via GetUpdatePart and GetInsertPart, then execute it through a new DbClass. Every
 * operation has a second form that takes a caller's SqlCommand and passes it to DbClass. Instances
 * hold no fields.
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
	public class B_ExamKeyPointCommDataLayer
	{
		public B_ExamKeyPointCommDataLayer()
		{
		}
		/// <summary>
		/// Builds one entity from the reader's current row, replacing database NULL with
		/// long.MinValue, int.MinValue, string.Empty or DateTime.MinValue according to the
		/// property's type. Each column named here has to exist in the row, or the name indexer
		/// throws.
		/// </summary>
		private static B_ExamKeyPoint PopulateB_ExamKeyPointContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			B_ExamKeyPoint _B_ExamKeyPoint = new B_ExamKeyPoint();
			
			_B_ExamKeyPoint.ID_bigint = Convert.IsDBNull(reader["ID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			_B_ExamKeyPoint.Name_nvarchar = Convert.IsDBNull(reader["Name_nvarchar"]) ? string.Empty : reader["Name_nvarchar"].ToString();
			_B_ExamKeyPoint.SubjectID_bigint = Convert.IsDBNull(reader["SubjectID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
			_B_ExamKeyPoint.SubjectName_nvarchar = Convert.IsDBNull(reader["SubjectName_nvarchar"]) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
			_B_ExamKeyPoint.BooKPosition_nvarchar = Convert.IsDBNull(reader["BooKPosition_nvarchar"]) ? string.Empty : reader["BooKPosition_nvarchar"].ToString();
			_B_ExamKeyPoint.SemsterDes_nvarchar = Convert.IsDBNull(reader["SemsterDes_nvarchar"]) ? string.Empty : reader["SemsterDes_nvarchar"].ToString();
			_B_ExamKeyPoint.Semester_int = Convert.IsDBNull(reader["Semester_int"]) ? int.MinValue : Convert.ToInt32(reader["Semester_int"]);
			_B_ExamKeyPoint.AddTeacherID_bigint = Convert.IsDBNull(reader["AddTeacherID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["AddTeacherID_bigint"]);
			_B_ExamKeyPoint.AddTeacher = Convert.IsDBNull(reader["AddTeacher"]) ? string.Empty : reader["AddTeacher"].ToString();
			_B_ExamKeyPoint.CreatedTime_datetime = Convert.IsDBNull(reader["CreatedTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			// IsMark_bit is the one column read without a DBNull test, so it maps straight to true
			// or false with no sentinel value.
			_B_ExamKeyPoint.IsMark_bit = Convert.ToBoolean(reader["IsMark_bit"]);
			return _B_ExamKeyPoint;
		}
		
		/// <summary>
		/// 通过唯一字段获取记录
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns></returns>
		public B_ExamKeyPoint GetById(long ID_bigint)
		{
			// Negative ids throw; 0 is allowed through and returns null if no row matches.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			
			SqlParameter[] objParameters= new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// Only the first row is read; the reader is disposed when the using block exits,
			// including through the return inside it.
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamKeyPoint WHERE ID_bigint=@ID_bigint", objParameters))
			{
				if (reader.Read())
				{
					return PopulateB_ExamKeyPointContentFromDataReader(reader);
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
		public B_ExamKeyPoint GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Clears parameters that an earlier statement may have left on the shared command
			// before this query reuses it.
			sqlCmd.Parameters.Clear();
			SqlParameter[] objParameters= new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamKeyPoint WHERE ID_bigint=@ID_bigint", objParameters,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_ExamKeyPointContentFromDataReader(reader);
				}
			}
			return null;
		}
		
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		public bool Update(B_ExamKeyPoint myB_ExamKeyPoint)
		{
			// Refuses a null entity or an id that is 0 or negative, since the UPDATE is keyed on
			// ID_bigint.
			if (myB_ExamKeyPoint == null || myB_ExamKeyPoint.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			
			string sql = null;
			SqlParameter[] objParameters = null;
			// No statement is run when the builder finds nothing to update; false is returned
			// instead.
			if (!GetUpdatePart(myB_ExamKeyPoint, out objParameters, out sql))
			{
				return false;
			}
			// Returns true once the statement has run, without checking how many rows changed.
			new DbClass().ExecuteNoQuery(sql, objParameters);
			return true;
		}
		
		/// <summary>
		/// 更新记录(应用事务)
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		public bool Update(B_ExamKeyPoint myB_ExamKeyPoint,SqlCommand sqlCmd)
		{
			if (myB_ExamKeyPoint == null || myB_ExamKeyPoint.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetUpdatePart(myB_ExamKeyPoint, out objParameters, out sql))
			{
				return false;
			}
			
			// Identical to the plain Update apart from running the statement on the caller's
			// command.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, objParameters);
			return true;
		}
		
		/// <summary>
		/// 插入新记录
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <returns></returns>
		public bool Insert(B_ExamKeyPoint myB_ExamKeyPoint)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			// The entity goes to the builder with no null check of its own.
			if (!GetInsertPart(myB_ExamKeyPoint, out objParameters, out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, objParameters);
			return true;
		}
		
		
		/// <summary>
		/// 插入新记录
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <param name="indent">自增ID</param>
		/// <returns></returns>
		public long Insert(B_ExamKeyPoint myB_ExamKeyPoint,out long indent)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetInsertPart(myB_ExamKeyPoint, out objParameters, out sql))
			{
				// 0 is returned and written to indent when there was nothing to insert.
				indent = 0;
				return indent;
			}
			// Putting SELECT SCOPE_IDENTITY() in the same batch returns the identity created by
			// this INSERT, not one from another scope.
			sql += " SELECT SCOPE_IDENTITY()";
			
			// The numeric identity is converted to long and returned both through indent and as
			// the result.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, objParameters));
			return indent;
		}
		
		
		/// <summary>
		/// 插入新记录(应用事务)
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		/// <returns></returns>
		public bool Insert(B_ExamKeyPoint myB_ExamKeyPoint,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetInsertPart(myB_ExamKeyPoint, out objParameters, out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd,objParameters);
			return true;
		}
		
		/// <summary>
		/// 插入新记录(应用事务)
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <param name="indent">自增ID</param>
		/// <param name="sqlCmd">sqlCommand sqlCmd</param>
		/// <returns></returns>
		public long Insert(B_ExamKeyPoint myB_ExamKeyPoint,out long indent,SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] objParameters = null;
			if (!GetInsertPart(myB_ExamKeyPoint, out objParameters, out sql))
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			// Transactional form of the identity insert; the batch runs on the caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, objParameters, sqlCmd));
			return indent;
		}
		
		/// <summary>
		/// 获取Insert部分
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <param name="dp">SqlParameter数组</param>
		/// <param name="sql">Insert SQL</param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myB_ExamKeyPoint, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string sqlFieldPart = string.Empty, sqlValuesPart = string.Empty;
			
			// Keys are expected as column:SqlDbType name pairs, e.g. SubjectID_bigint:BigInt, each
			// mapped to the value to insert.
			NameValueCollection nvc = myB_ExamKeyPoint.GetKeyValuePair();
			List<SqlParameter> al = new List<SqlParameter>();
			
			foreach (string tp in nvc)
			{
				string[] temp = tp.Split(':');
				// The id column is dropped, compared in lower case, so the table supplies its
				// value.
				if (temp[0].ToLower() == "id_bigint")
				{
					continue;
				}
				// The type name is parsed case-sensitively into SqlDbType; an unknown name or a
				// key without a colon throws here.
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
				al.Add(DbClass.AddSqlParameter("@" + temp[0], nvc[tp], dbType));
				
				// For keys Name_nvarchar:NVarChar and Semester_int:Int the parts grow to
				// Name_nvarchar,Semester_int, and @Name_nvarchar,@Semester_int, and the trailing
				// commas are trimmed below.
				sqlFieldPart += temp[0] + ",";
				sqlValuesPart += "@" + temp[0] + ",";
			}
			
			
			sqlFieldPart = sqlFieldPart.TrimEnd(',');
			sqlValuesPart = sqlValuesPart.TrimEnd(',');
			// No parameters means only the id or nothing was supplied, so false is returned and no
			// SQL is set.
			if (al.Count > 0)
			{
				dp = new SqlParameter[al.Count];
				al.CopyTo(dp);
				
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// For the example above the result is INSERT INTO
				// B_ExamKeyPoint(Name_nvarchar,Semester_int) VALUES(@Name_nvarchar,@Semester_int).
				sql = string.Format("INSERT INTO B_ExamKeyPoint({0}) VALUES({1})", sqlFieldPart, sqlValuesPart);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 获取Update部分
		/// </summary>
		/// <param name="myB_ExamKeyPoint">记录实体</param>
		/// <param name="dp">SqlParameter数组</param>
		/// <param name="sql">Update SQL</param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myB_ExamKeyPoint, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myB_ExamKeyPoint.GetKeyValuePair();
			// One pair or none is treated as nothing to update.
			if (nvc.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> al = new List<SqlParameter>();
			
			foreach (string tp in nvc)
			{
				string[] temp = tp.Split(':');
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
				// The id is added as a parameter like every other pair, so @ID_bigint is available
				// for the WHERE clause.
				al.Add(DbClass.AddSqlParameter("@" + temp[0], nvc[tp], dbType));
				
				// The id, compared case-insensitively, is kept out of the SET list so the key
				// itself is never rewritten.
				if (0 != string.Compare(temp[0],"ID_bigint",true))
				{
					sql += string.Format(" {0}={1}, ", temp[0], " @" + temp[0]);
				}
				
			}
			// Drops the trailing separator by cutting at the last comma; this needs at least one
			// non-id column, because a missing comma makes LastIndexOf return -1 and Substring
			// throw.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (al.Count > 0)
			{
				dp = new SqlParameter[al.Count];
				al.CopyTo(dp);
				
				
				
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				
				
				// With pairs for ID_bigint and Semester_int this becomes UPDATE B_ExamKeyPoint SET
				// Semester_int= @Semester_int WHERE ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE B_ExamKeyPoint SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// Zero or negative ids throw before any delete is issued.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] objParameters = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// True is returned without checking whether a row was deleted.
			new DbClass().ExecuteNoQuery("DELETE B_ExamKeyPoint WHERE ID_bigint=@ID_bigint",objParameters);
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
			// Transactional delete, run on the caller's command.
			new DbClass().ExecuteNoQuery("DELETE B_ExamKeyPoint WHERE ID_bigint=@ID_bigint",sqlCmd,objParameters);
			return true;
		}
	}
}
