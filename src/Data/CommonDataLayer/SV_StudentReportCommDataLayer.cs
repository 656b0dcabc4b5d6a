/*
 * Reads, inserts, updates and deletes rows of the SV_StudentReport table, mapping each row to an
 * Ixdarix.WebBase.Components.SV_StudentReport object. Inserts and updates are not written column
 * by column. Instead, GetInsertPart and GetUpdatePart walk the object's GetKeyValuePair
 * collection, split each key as "ColumnName:SqlDbTypeName", and build a parameterized statement
 * from whatever pairs are present. Every statement goes through a new DbClass, either on its own
 * or together with a SqlCommand the caller passes in. ID_bigint is the key: it is left out of
 * INSERT column lists and used only in the WHERE clause of SELECT, UPDATE and DELETE.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class SV_StudentReportCommDataLayer
    {
        public SV_StudentReportCommDataLayer()
        {
        }

		/// <summary>
        /// 从DataReader对象读入SV_StudentReport内容
        /// </summary>
        /// <param name="reader">DataReader对象</param>
        /// <returns>SV_StudentReport内容</returns>
		private Ixdarix.WebBase.Components.SV_StudentReport PopulateSV_StudentReportContentFromDataReader(DbDataReader reader)
        {
			// Null columns become sentinels rather than null: Int64.MinValue or int.MinValue for
			// numbers, String.Empty for text and DateTime.MinValue for the date. Callers detect a
			// missing value by testing against those values.
			Ixdarix.WebBase.Components.SV_StudentReport q = new Ixdarix.WebBase.Components.SV_StudentReport();
			q.ID_bigint = (reader["ID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			q.CourseMainID_bigint = (reader["CourseMainID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CourseMainID_bigint"]);
			q.StudentID_bigint = (reader["StudentID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			q.StudentName_nvarchar = (reader["StudentName_nvarchar"]==DBNull.Value) ? String.Empty : reader["StudentName_nvarchar"].ToString();
			q.StudentExamScore_int = (reader["StudentExamScore_int"]==DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["StudentExamScore_int"]);
			q.ReportName_nvarchar = (reader["ReportName_nvarchar"]==DBNull.Value) ? String.Empty : reader["ReportName_nvarchar"].ToString();
			q.CurrentSchoolName_nvarchar = (reader["CurrentSchoolName_nvarchar"]==DBNull.Value) ? String.Empty : reader["CurrentSchoolName_nvarchar"].ToString();
			q.CurrentGradeInfo_nvarchar = (reader["CurrentGradeInfo_nvarchar"]==DBNull.Value) ? String.Empty : reader["CurrentGradeInfo_nvarchar"].ToString();
			q.MultIntelligenceResult_nvarchar = (reader["MultIntelligenceResult_nvarchar"]==DBNull.Value) ? String.Empty : reader["MultIntelligenceResult_nvarchar"].ToString();
			q.HollandResult_nvarchar = (reader["HollandResult_nvarchar"]==DBNull.Value) ? String.Empty : reader["HollandResult_nvarchar"].ToString();
			q.RecommandMajors_nvarchar = (reader["RecommandMajors_nvarchar"]==DBNull.Value) ? String.Empty : reader["RecommandMajors_nvarchar"].ToString();
			q.RecommandUS_nvarchar = (reader["RecommandUS_nvarchar"]==DBNull.Value) ? String.Empty : reader["RecommandUS_nvarchar"].ToString();
			q.RecommandUSIDs_nvarchar = (reader["RecommandUSIDs_nvarchar"]==DBNull.Value) ? String.Empty : reader["RecommandUSIDs_nvarchar"].ToString();
			q.Recommand63Subjects_nvarchar = (reader["Recommand63Subjects_nvarchar"]==DBNull.Value) ? String.Empty : reader["Recommand63Subjects_nvarchar"].ToString();
			q.RecommandWork_nvarchar = (reader["RecommandWork_nvarchar"]==DBNull.Value) ? String.Empty : reader["RecommandWork_nvarchar"].ToString();
			// The two bit columns are converted directly, with no DBNull check, unlike every other
			// column here.
			q.IsFinished_bit = Convert.ToBoolean(reader["IsFinished_bit"]);
			q.IsSendToStudent_bit = Convert.ToBoolean(reader["IsSendToStudent_bit"]);
			q.Operator_nvarchar = (reader["Operator_nvarchar"]==DBNull.Value) ? String.Empty : reader["Operator_nvarchar"].ToString();
			q.TeacherID_bigint = (reader["TeacherID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
			q.TeacherName_nvarchar = (reader["TeacherName_nvarchar"]==DBNull.Value) ? String.Empty : reader["TeacherName_nvarchar"].ToString();
			q.CreateTime_datetime = (reader["CreateTime_datetime"]==DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
			return q;
		}
	    
		#region 接口函数规范
		/// <summary>
        /// 获取SV_StudentReport内容
        /// </summary>
		/// <param name="ID_bigint">编号</param>
        /// <returns>SV_StudentReport内容</returns>
		public Ixdarix.WebBase.Components.SV_StudentReport GetById(Int64 ID_bigint)
        {
            // Only negative ids are rejected here, so an id of 0 still runs the query and yields
            // null when no row matches; Update and DeleteByID reject 0 as well.
            if (ID_bigint < 0 )
 		    {
 		        throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
 		    }
            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // Columns are read by name from SELECT *, so the table must keep every column the
            // populate method asks for, or the indexer lookup fails.
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM SV_StudentReport WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is mapped; if there is no row, control falls through to the
                // null return below.
                if (reader.Read())
                {
                    return PopulateSV_StudentReportContentFromDataReader(reader);
                }
            }
            return null;
        }

		/// <summary>
		/// Same lookup as GetById(Int64), but the statement is handed to DbClass together with a
		/// command the caller supplies.
		/// </summary>
		public Ixdarix.WebBase.Components.SV_StudentReport GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0 )
 		    {
 		        throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
 		    }
            // The caller's command may still carry parameters from an earlier call; clearing them
            // stops a leftover parameter from being sent with @ID_bigint.
            sqlCmd.Parameters.Clear();
			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // This overload takes its arguments as (sql, parameters, command), while the
            // ExecuteNoQuery overloads below take (sql, command, parameters).
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM SV_StudentReport WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateSV_StudentReportContentFromDataReader(reader);
                }
            }
            return null;
        }

		public bool Update(Ixdarix.WebBase.Components.SV_StudentReport mySV_StudentReport)
		{
            // GetUpdatePart binds the object's id into the WHERE clause, so a null object or an id
            // of 0 or less throws instead of returning false.
            if(mySV_StudentReport==null || mySV_StudentReport.ID_bigint<=0){
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
			string sql = null;
            SqlParameter[] dp = null;
            // A false result means the key/value collection gave nothing to SET, and no statement
            // is sent.
            if (!GetUpdatePart(mySV_StudentReport, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(Ixdarix.WebBase.Components.SV_StudentReport mySV_StudentReport, SqlCommand sqlCmd)
		{
            if(mySV_StudentReport==null || mySV_StudentReport.ID_bigint<=0){
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
			string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(mySV_StudentReport, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public bool Insert(Ixdarix.WebBase.Components.SV_StudentReport mySV_StudentReport)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentReport, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public Int64 Insert(Ixdarix.WebBase.Components.SV_StudentReport mySV_StudentReport, out Int64 indent)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentReport, out dp, out sql))
            {
                // When there are no columns to insert, nothing is executed and both the out value
                // and the return are 0, which tells callers the insert did not happen.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() is appended to the same batch so ExecuteScalar returns the identity
            // value generated by this INSERT. It comes back as a decimal, which is why
            // Convert.ToInt64 is applied.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dp));
			return indent;
		}

		/// <summary>
		/// Insert without returning the new id, executed together with the caller's command.
		/// </summary>
		public bool Insert(Ixdarix.WebBase.Components.SV_StudentReport mySV_StudentReport, SqlCommand sqlCmd)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentReport, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// Combines the identity-returning insert with a caller-supplied command; on no columns it
		/// returns 0 as the other overload does.
		/// </summary>
		public Int64 Insert(Ixdarix.WebBase.Components.SV_StudentReport mySV_StudentReport, out Int64 indent, SqlCommand sqlCmd)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentReport, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
		
		/// <summary>
        /// 生成Insert语句
        /// </summary>
		/// <param name="mySV_StudentReport">SV_StudentReport对象</param>
        /// <param name="dp">sqlparameter数组</param>
        /// <param name="sql">Insert语句</param>
        /// <returns>是否成功</returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute mySV_StudentReport, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fieldlist = string.Empty;
            string valuelist = string.Empty; 
            // The code expects each key as "ColumnName:SqlDbTypeName", for example
            // "StudentName_nvarchar:NVarChar", and uses the key's value as the parameter value.
            System.Collections.Specialized.NameValueCollection nv = mySV_StudentReport.GetKeyValuePair(); 										
            System.Collections.Generic.List<SqlParameter> parainList = new System.Collections.Generic.List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, and one pass appends to both
            // lists, so the column list and the @parameter list stay aligned.
            System.Collections.IEnumerator enumerator = nv.GetEnumerator();    
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] keyInfo = key.Split(':');
                // The id is skipped case-insensitively so the key column is never written; every
                // other pair becomes one column and one matching @parameter.
                if(keyInfo[0].ToLower()=="id_bigint")
                {
                   continue;
                }
                // Enum.Parse is case-sensitive here, so the type part must match a SqlDbType
                // member name exactly, such as "BigInt" or "NVarChar". A key with no colon or an
                // unknown type name throws.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyInfo[1]);
                parainList.Add(DbClass.AddSqlParameter("@" + keyInfo[0], nv[key], type));
                fieldlist += keyInfo[0] + ",";
                valuelist += "@" + keyInfo[0] + ",";
            }
            // Trims the trailing comma, e.g. "A,B," becomes "A,B".
            fieldlist = fieldlist.TrimEnd(',');
            valuelist = valuelist.TrimEnd(',');
            // With pairs for StudentID_bigint and StudentName_nvarchar, this yields "INSERT INTO
            // SV_StudentReport(StudentID_bigint,StudentName_nvarchar)
            // VALUES(@StudentID_bigint,@StudentName_nvarchar)". With only an id or no pairs, it
            // returns false and sql stays empty.
            if (parainList.Count > 0)
            {
                dp = new SqlParameter[parainList.Count];
                parainList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO SV_StudentReport({0}) VALUES({1})", fieldlist, valuelist);
                return true;
            }
            return false;
        }
		
		/// <summary>
        /// 生成Update语句
        /// </summary>
		/// <param name="mySV_StudentReport">SV_StudentReport对象</param>
        /// <param name="dp">sqlparameter数组</param>
        /// <param name="sql">Update语句</param>
        /// <returns>是否成功</returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute mySV_StudentReport, out SqlParameter[] dp, out string sql)
        {
           dp = null;
           sql = string.Empty;
           System.Collections.Specialized.NameValueCollection nv = mySV_StudentReport.GetKeyValuePair();
           // One pair or fewer returns false without looking at which column that pair names.
           if (nv.Count <=1)
           {
               return false;
           }
           System.Collections.Generic.List<SqlParameter> parainList = new System.Collections.Generic.List<SqlParameter>();
           System.Collections.IEnumerator enumerator = nv.GetEnumerator();  
           while (enumerator.MoveNext())
           {
               string key = enumerator.Current.ToString();
               string[] keyInfo = key.Split(':');
               // Unlike the insert path, the id's parameter stays in the list because the WHERE
               // clause below binds @ID_bigint; only its SET entry is left out.
               SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyInfo[1]);
               parainList.Add(DbClass.AddSqlParameter("@" + keyInfo[0], nv[key], type));
               if (string.Compare(keyInfo[0], "ID_bigint", true) != 0)
               {
                   sql += string.Format(" {0}={1}, ", keyInfo[0], " @" + keyInfo[0]);
               }
           }
		   // Each SET entry is written as " Col= @Col, ", and cutting at the last comma drops the
		   // final separator. For example, " A= @A,  B= @B, " becomes " A= @A,  B= @B".
		   sql = sql.Substring(0, sql.LastIndexOf(","));
           if (parainList.Count > 0)
           {
               dp = new SqlParameter[parainList.Count];
               parainList.CopyTo(dp);
               if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
				// For an object with ID_bigint and StudentName_nvarchar pairs, the result is
				// "UPDATE SV_StudentReport SET  StudentName_nvarchar= @StudentName_nvarchar WHERE
				// ID_bigint=@ID_bigint", with both parameters in dp.
				sql = string.Format("UPDATE SV_StudentReport SET {0} WHERE ID_bigint=@ID_bigint", sql);
               return true;
           }
           return false;
        }
					 					
		/// <summary>
        /// 根据编号删除数据
        /// </summary>
        /// <param name="ID_bigint">指标名ID_bigint</param>
        /// <returns>是否删除成功</returns>
		public bool DeleteByID(Int64 ID_bigint)
		{
            // Ids of 0 or less throw before any statement is sent.
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
            new DbClass().ExecuteNoQuery( "DELETE SV_StudentReport WHERE ID_bigint=@ID_bigint", dp);
            // True is returned once ExecuteNoQuery finishes, whether or not a row with that id
            // existed.
            return true;
		}
		
		/// <summary>
        /// 根据ID删除
        /// </summary>
        /// <param name="ID_bigint">指标名ID_bigint</param>
        /// <param name="sqlCmd">事物处理</param>
        /// <returns>是否删除成功</returns>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
		{
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
            // Same delete as above, sent through the caller's command.
            new DbClass().ExecuteNoQuery( "DELETE SV_StudentReport WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
		}
		#endregion	
    }
}
