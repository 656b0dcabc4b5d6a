/*
 * Provides database access for the SV_StudentSurvey table: lookup by id, insert, update and
 * delete, each with an overload that runs with a SqlCommand the caller passes in. Rows read back
 * are turned into Ixdarix.WebBase.Components.SV_StudentSurvey objects by
 * PopulateSV_StudentSurveyContentFromDataReader. Writes depend on the object's GetKeyValuePair
 * collection. GetInsertPart and GetUpdatePart split each key into a column name and a SqlDbType
 * name and emit one parameter per pair, so only columns present in that collection are written.
 * ID_bigint is excluded from inserts and serves as the WHERE condition everywhere else.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class SV_StudentSurveyCommDataLayer
    {
        public SV_StudentSurveyCommDataLayer()
        {
        }

		/// <summary>
        /// 从DataReader对象读入SV_StudentSurvey内容
        /// </summary>
        /// <param name="reader">DataReader对象</param>
        /// <returns>SV_StudentSurvey内容</returns>
		private Ixdarix.WebBase.Components.SV_StudentSurvey PopulateSV_StudentSurveyContentFromDataReader(DbDataReader reader)
        {
			Ixdarix.WebBase.Components.SV_StudentSurvey q = new Ixdarix.WebBase.Components.SV_StudentSurvey();
			// Missing values come back as sentinels, not nulls: MinValue for the bigint, int,
			// money and datetime columns, and String.Empty for text.
			q.ID_bigint = (reader["ID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			q.CourseMainID_bigint = (reader["CourseMainID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CourseMainID_bigint"]);
			q.StudentID_bigint = (reader["StudentID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			q.StudentName_nvarchar = (reader["StudentName_nvarchar"]==DBNull.Value) ? String.Empty : reader["StudentName_nvarchar"].ToString();
			q.SurveyID_bigint = (reader["SurveyID_bigint"]==DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["SurveyID_bigint"]);
			q.SurveryName_nvarchar = (reader["SurveryName_nvarchar"]==DBNull.Value) ? String.Empty : reader["SurveryName_nvarchar"].ToString();
			q.Description_nvarchar = (reader["Description_nvarchar"]==DBNull.Value) ? String.Empty : reader["Description_nvarchar"].ToString();
			q.SurveySubTitleList = (reader["SurveySubTitleList"]==DBNull.Value) ? String.Empty : reader["SurveySubTitleList"].ToString();
			// The money column is read as a Double, so Double.MinValue marks a null total score;
			// callers should compare against it rather than 0.
			q.TotalScore_money = (reader["TotalScore_money"]==DBNull.Value) ? Double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
			q.QuestionCount_int = (reader["QuestionCount_int"]==DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["QuestionCount_int"]);
			q.UpdatedTime_datetime = (reader["UpdatedTime_datetime"]==DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["UpdatedTime_datetime"]);
			q.SurveyStatus_int = (reader["SurveyStatus_int"]==DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["SurveyStatus_int"]);
			q.CreatedTime_datetime = (reader["CreatedTime_datetime"]==DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return q;
		}
	    
		#region 接口函数规范
		/// <summary>
        /// 获取SV_StudentSurvey内容
        /// </summary>
		/// <param name="ID_bigint">编号</param>
        /// <returns>SV_StudentSurvey内容</returns>
		public Ixdarix.WebBase.Components.SV_StudentSurvey GetById(Int64 ID_bigint)
        {
            // Negative ids throw; 0 passes this check and returns null when no row has that id.
            if (ID_bigint < 0 )
 		    {
 		        throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
 		    }
            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // Because columns are read by name from SELECT *, a renamed or dropped column surfaces
            // as an indexer error in the populate method.
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM SV_StudentSurvey WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    // Only the first matching row is mapped; an empty result falls through to
                    // return null.
                    return PopulateSV_StudentSurveyContentFromDataReader(reader);
                }
            }
            return null;
        }

		public Ixdarix.WebBase.Components.SV_StudentSurvey GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0 )
 		    {
 		        throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
 		    }
            // Clearing the caller's command first stops parameters left from earlier use from
            // being sent along with @ID_bigint.
            sqlCmd.Parameters.Clear();
			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM SV_StudentSurvey WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateSV_StudentSurveyContentFromDataReader(reader);
                }
            }
            return null;
        }

		public bool Update(Ixdarix.WebBase.Components.SV_StudentSurvey mySV_StudentSurvey)
		{
            // The WHERE clause binds the object's id, so a null object or a non-positive id throws
            // before any SQL is built.
            if(mySV_StudentSurvey==null || mySV_StudentSurvey.ID_bigint<=0){
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
			string sql = null;
            SqlParameter[] dp = null;
            // A false result means no column besides the id was supplied, and nothing is executed.
            if (!GetUpdatePart(mySV_StudentSurvey, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(Ixdarix.WebBase.Components.SV_StudentSurvey mySV_StudentSurvey, SqlCommand sqlCmd)
		{
            if(mySV_StudentSurvey==null || mySV_StudentSurvey.ID_bigint<=0){
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
			string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(mySV_StudentSurvey, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public bool Insert(Ixdarix.WebBase.Components.SV_StudentSurvey mySV_StudentSurvey)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentSurvey, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public Int64 Insert(Ixdarix.WebBase.Components.SV_StudentSurvey mySV_StudentSurvey, out Int64 indent)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentSurvey, out dp, out sql))
            {
                // 0 signals that no columns were available and no statement was run.
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY() to the INSERT batch makes ExecuteScalar return the new
            // row's identity, a decimal converted here to Int64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dp));
			return indent;
		}

		public bool Insert(Ixdarix.WebBase.Components.SV_StudentSurvey mySV_StudentSurvey, SqlCommand sqlCmd)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentSurvey, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public Int64 Insert(Ixdarix.WebBase.Components.SV_StudentSurvey mySV_StudentSurvey, out Int64 indent, SqlCommand sqlCmd)
		{
			string sql = null;
            SqlParameter[] dp =null;
            //生成Insert语句
            if (!GetInsertPart(mySV_StudentSurvey, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Same identity fetch, but with the caller's command, passed in the order (sql,
            // parameters, command) as in the reader call.
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
		
		/// <summary>
        /// 生成Insert语句
        /// </summary>
		/// <param name="mySV_StudentSurvey">SV_StudentSurvey对象</param>
        /// <param name="dp">sqlparameter数组</param>
        /// <param name="sql">Insert语句</param>
        /// <returns>是否成功</returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute mySV_StudentSurvey, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fieldlist = string.Empty;
            string valuelist = string.Empty; 
            System.Collections.Specialized.NameValueCollection nv = mySV_StudentSurvey.GetKeyValuePair(); 										
            System.Collections.Generic.List<SqlParameter> parainList = new System.Collections.Generic.List<SqlParameter>();
            // A NameValueCollection enumerator returns keys, which is why each value is fetched
            // separately with nv[key].
            System.Collections.IEnumerator enumerator = nv.GetEnumerator();    
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] keyInfo = key.Split(':');
                // The comparison lowercases the name, so "ID_bigint", "id_bigint" and "Id_BigInt"
                // are all skipped.
                if(keyInfo[0].ToLower()=="id_bigint")
                {
                   continue;
                }
                // The text after the colon goes through a case-sensitive Enum.Parse, so "Money"
                // works where "money" throws.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyInfo[1]);
                parainList.Add(DbClass.AddSqlParameter("@" + keyInfo[0], nv[key], type));
                fieldlist += keyInfo[0] + ",";
                valuelist += "@" + keyInfo[0] + ",";
            }
            // Each pass adds "Name," and "@Name,", and trimming removes the last comma. For
            // example, "SurveyID_bigint,QuestionCount_int," becomes
            // "SurveyID_bigint,QuestionCount_int".
            fieldlist = fieldlist.TrimEnd(',');
            valuelist = valuelist.TrimEnd(',');
            if (parainList.Count > 0)
            {
                dp = new SqlParameter[parainList.Count];
                parainList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Example output: "INSERT INTO SV_StudentSurvey(SurveyID_bigint,QuestionCount_int)
                // VALUES(@SurveyID_bigint,@QuestionCount_int)". With no usable pairs, the method
                // returns false instead.
                sql = string.Format("INSERT INTO SV_StudentSurvey({0}) VALUES({1})", fieldlist, valuelist);
                return true;
            }
            return false;
        }
		
		/// <summary>
        /// 生成Update语句
        /// </summary>
		/// <param name="mySV_StudentSurvey">SV_StudentSurvey对象</param>
        /// <param name="dp">sqlparameter数组</param>
        /// <param name="sql">Update语句</param>
        /// <returns>是否成功</returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute mySV_StudentSurvey, out SqlParameter[] dp, out string sql)
        {
           dp = null;
           sql = string.Empty;
           System.Collections.Specialized.NameValueCollection nv = mySV_StudentSurvey.GetKeyValuePair();
           // One pair or fewer is reported as nothing to update, whichever column that pair names.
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
               SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyInfo[1]);
               // Every pair, the id included, gets a parameter; the WHERE clause needs the id even
               // though it is kept out of the SET list.
               parainList.Add(DbClass.AddSqlParameter("@" + keyInfo[0], nv[key], type));
               if (string.Compare(keyInfo[0], "ID_bigint", true) != 0)
               {
                   sql += string.Format(" {0}={1}, ", keyInfo[0], " @" + keyInfo[0]);
               }
           }
		   // Drops the separator after the last " Col= @Col" entry so the SET list ends without a
		   // comma.
		   sql = sql.Substring(0, sql.LastIndexOf(","));
           if (parainList.Count > 0)
           {
               dp = new SqlParameter[parainList.Count];
               parainList.CopyTo(dp);
               if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
				// The row updated is chosen only by the @ID_bigint parameter, so it is whichever
				// row the object's id pair names.
				sql = string.Format("UPDATE SV_StudentSurvey SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Non-positive ids throw before anything reaches the database.
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
            new DbClass().ExecuteNoQuery( "DELETE SV_StudentSurvey WHERE ID_bigint=@ID_bigint", dp);
            // Reports true as soon as the DELETE runs; a missing row is not detected.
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
			
            // Identical delete, run through the supplied command.
            new DbClass().ExecuteNoQuery( "DELETE SV_StudentSurvey WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
		}
		#endregion	
    }
}
