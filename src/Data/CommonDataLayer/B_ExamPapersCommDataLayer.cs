/*
 * Reads and writes the B_ExamPapers table for B_ExamPapers objects, building parameterized SQL
 * that DbClass executes. GetById fetches one row and hands the reader to the populate method.
 * Insert and Update delegate statement building to GetInsertPart and GetUpdatePart, which take
 * column names, parameter names and SqlDbTypes from the object's GetKeyValuePair output;
 * DeleteByID removes a row by key. Each operation also has an overload that accepts a SqlCommand
 * the caller already holds, so several statements can share one command and its connection. There
 * are no fields, so one instance can serve any number of calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using Dapper;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class B_ExamPapersCommDataLayer
    {
        public B_ExamPapersCommDataLayer() { }
                
		/// <summary>
		/// Fills a new object from the row the reader is currently on, mapping SQL NULL to MinValue
		/// sentinels for numbers and dates and to an empty string for text. Callers therefore check
		/// for values such as int.MinValue instead of null. Any column missing from the result set
		/// makes the reader's indexer throw; the SELECT * queries below include every column.
		/// </summary>
		private B_ExamPapers PopulateB_ExamPapersContentFromDataReader(DbDataReader reader)
		{
			B_ExamPapers myItem = new B_ExamPapers();
			myItem.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myItem.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myItem.SubjectID_bigint = reader["SubjectID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
			myItem.SubjectName_nvarchar = reader["SubjectName_nvarchar"] == DBNull.Value ? string.Empty : reader["SubjectName_nvarchar"].ToString();
			myItem.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
			myItem.QuestionCount_int = reader["QuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["QuestionCount_int"]);
			// Both score columns are converted to double, so a NULL score reads as double.MinValue
			// rather than zero.
			myItem.TotalScore_money = reader["TotalScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
			myItem.PassScore_money = reader["PassScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["PassScore_money"]);
			myItem.Source_nvarchar = reader["Source_nvarchar"] == DBNull.Value ? string.Empty : reader["Source_nvarchar"].ToString();
			myItem.QuestionJson_nvarchar = reader["QuestionJson_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionJson_nvarchar"].ToString();
			myItem.PagerImgUrls_nvarchar = reader["PagerImgUrls_nvarchar"] == DBNull.Value ? string.Empty : reader["PagerImgUrls_nvarchar"].ToString();
			myItem.FillPointsTeacher_nvarchar = reader["FillPointsTeacher_nvarchar"] == DBNull.Value ? string.Empty : reader["FillPointsTeacher_nvarchar"].ToString();
			myItem.FillPointsTeacherID_bigint = reader["FillPointsTeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["FillPointsTeacherID_bigint"]);
			myItem.Creator_nvarchar = reader["Creator_nvarchar"] == DBNull.Value ? string.Empty : reader["Creator_nvarchar"].ToString();
			myItem.SemesterID_int = reader["SemesterID_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["SemesterID_int"]);
			myItem.Semester_nvarchar = reader["Semester_nvarchar"] == DBNull.Value ? string.Empty : reader["Semester_nvarchar"].ToString();
			myItem.AnswerSheetTemplateID_bigint = reader["AnswerSheetTemplateID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["AnswerSheetTemplateID_bigint"]);
			myItem.AnswerSheetTemplate_nvarchar = reader["AnswerSheetTemplate_nvarchar"] == DBNull.Value ? string.Empty : reader["AnswerSheetTemplate_nvarchar"].ToString();
			myItem.UnFinishAnswerCount_int = reader["UnFinishAnswerCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["UnFinishAnswerCount_int"]);
			myItem.UnFinishFillCount_int = reader["UnFinishFillCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["UnFinishFillCount_int"]);
			myItem.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myItem;
		}

        

        /// <summary>
        /// Yields the first row with this key, or null if there is none. Only negative keys are
        /// rejected; zero is queried normally.
        /// </summary>
        public B_ExamPapers GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            // Disposing the reader here releases it even when the method returns from inside the
            // block.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamPapers WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read()) { return PopulateB_ExamPapersContentFromDataReader(reader); }
            }

            return null;
        }

        /// <summary>
        /// Identical lookup on a command the caller owns.
        /// </summary>
        public B_ExamPapers GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clears any parameters an earlier statement left on the shared command before this
            // query's parameter is supplied.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamPapers WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read()) { return PopulateB_ExamPapersContentFromDataReader(reader); }
            }

            return null;
        }

         /// <summary>
         /// Throws when the object is null or its key is not positive. Returns false when
         /// GetUpdatePart has no column to assign. Otherwise it executes the UPDATE and returns
         /// true without checking how many rows changed.
         /// </summary>
         public bool Update(B_ExamPapers myB_ExamPapers)
        {
            string sql = null;
			SqlParameter[] dp = null;

            if (myB_ExamPapers == null||myB_ExamPapers.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

			if (!GetUpdatePart(myB_ExamPapers, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

        /// <summary>
        /// Runs the same update on the caller's command; here the command argument comes before the
        /// parameter array.
        /// </summary>
        public bool Update(B_ExamPapers myB_ExamPapers, SqlCommand sqlCmd)
        {
            string sql = null;
			SqlParameter[] dp = null;

            if (myB_ExamPapers == null||myB_ExamPapers.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

			if (!GetUpdatePart(myB_ExamPapers, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		
		/// <summary>
        /// 插入一个对象，不返回新插入对象的编号
        /// </summary>
        public bool Insert(B_ExamPapers myB_ExamPapers)
        {
			// False when the object exposes no column besides the key; in that case nothing is
			// sent to the database.
			if (!GetInsertPart(myB_ExamPapers, out SqlParameter[] dp, out string sql))
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// 插入一个对象，返回新插入对象的编号
        /// </summary>
        /// <returns>返回新插入对象的编号</returns>
        public long Insert(B_ExamPapers myB_ExamPapers, out long indent)
        {
            // The new key is returned and also written to indent; both are 0 when there was
            // nothing to insert.
            if (!GetInsertPart(myB_ExamPapers, out SqlParameter[] dp, out string sql))
			{
				indent = 0;
				return indent;
            }
			// SCOPE_IDENTITY() in the same batch gives the identity created by this INSERT's
			// scope; Convert.ToInt64 turns the scalar into a long.
			sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }


        /// <summary>
        /// 插入一个对象，不返回新插入对象的编号
        /// </summary>
        public bool Insert(B_ExamPapers myB_ExamPapers,SqlCommand sqlCmd)
        {
			// Plain insert, executed on the caller's command.
			if (!GetInsertPart(myB_ExamPapers, out SqlParameter[] dp, out string sql))
				return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// 插入一个对象，返回新插入对象的编号
        /// </summary>
        /// <returns>返回新插入对象的编号</returns>
        public long Insert(B_ExamPapers myB_ExamPapers, out long indent,SqlCommand sqlCmd)
        {
            // Identity-returning insert, executed on the caller's command.
            if (!GetInsertPart(myB_ExamPapers, out SqlParameter[] dp, out string sql))
			{
				indent = 0;
				return indent;
            }
			sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

		public bool GetInsertPart(ExtendedAttribute myB_ExamPapers, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sql1 = string.Empty;
            string sql2 = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myB_ExamPapers.GetKeyValuePair();
			List<SqlParameter> dpList = new List<SqlParameter>();
			//执行插入时可以根据是否有值，有则为其赋值，没有则不插入
			foreach (string key in nvc)
			{
				string[] strTemp = key.Split(':');
				// The comparison is made on the lower-cased name, so any spelling of the key
				// column is skipped.
				if (strTemp[0].ToLower() != "id_bigint")
				{
					// The type name must exactly match a SqlDbType member, including case, or
					// Enum.Parse throws.
					SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), strTemp[1]);
					dpList.Add(DbClass.AddSqlParameter("@" + strTemp[0], nvc[key], type));
					sql1 = sql1 + strTemp[0] + ",";
					sql2 = sql2 + "@" + strTemp[0] + ",";
				}
			}

			// Both lists end with a comma after the loop; trimming it keeps the column and value
			// lists aligned.
			sql1 = sql1.TrimEnd(',');
			sql2 = sql2.TrimEnd(',');
			if (dpList.Count > 0)
			{
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(","))
				{ sql = sql.Substring(0, sql.Length - 1); }
				
				sql = string.Format("INSERT INTO B_ExamPapers({0}) VALUES({1})", sql1, sql2);
				return true;
			}
			else
				return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_ExamPapers, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myB_ExamPapers.GetKeyValuePair();
			// A single pair leaves no column to set, so the method returns false before any string
			// work.
			if (nvc.Count <= 1)
			{ return false; }
			List<SqlParameter> dpList = new List<SqlParameter>();
			//执行更新时可以根据是否有值，有则为其赋值，没有则不更新
			foreach (string key in nvc)
			{
				string[] strTemp = key.Split(':');
				SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), strTemp[1]);
				dpList.Add(DbClass.AddSqlParameter("@" + strTemp[0], nvc[key], type));
				// The case-insensitive comparison keeps the key out of SET, while its parameter
				// has already been added above.
				if (string.Compare(strTemp[0], "ID_bigint", true) != 0)
				{
					sql = sql + string.Format(" {0}={1}, ", strTemp[0], " @" + strTemp[0]);
				}
			}
			// Truncates at the final comma, removing the ", " that follows the last assignment.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (dpList.Count > 0)
			{
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(","))
				{ sql = sql.Substring(0, sql.Length - 1); }
				
				sql = string.Format("UPDATE B_ExamPapers SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			else
				return false;
				
        }

        /// <summary>
        /// Removes the row with this key; zero or negative keys throw. The method returns true
        /// regardless of how many rows were deleted.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {


            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            // T-SQL allows DELETE without FROM, so this statement targets the table directly.
            new DbClass().ExecuteNoQuery("DELETE B_ExamPapers WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        /// <summary>
        /// Same delete, run on a command the caller controls.
        /// </summary>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {


            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            new DbClass().ExecuteNoQuery("DELETE B_ExamPapers WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
    }
}
