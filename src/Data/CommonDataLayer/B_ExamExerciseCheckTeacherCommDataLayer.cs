/*
 * Reads and writes rows of the B_ExamExerciseCheckTeacher table with hand-written SQL that DbClass
 * executes. GetById runs a SELECT * and hands the single row to the private populate method, which
 * turns NULL columns into MinValue or empty-string sentinels. Writes go the other way. Insert and
 * Update ask the entity for name/type/value pairs through GetKeyValuePair. GetInsertPart or
 * GetUpdatePart turns those pairs into a parameterized statement, and the calling overload
 * executes it. Each public operation has a variant that also passes a caller-supplied SqlCommand
 * to DbClass, so several calls can share one command, and the class itself keeps no fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Web;
using Dapper;
using System.Linq;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class B_ExamExerciseCheckTeacherCommDataLayer
    {
        #region Declaration

        public B_ExamExerciseCheckTeacherCommDataLayer()
        {

        }
        #endregion
        #region Private Methos

        /// <summary>
        /// Builds an entity from the reader's current row, so the caller must already have had
        /// Read() return true. Every listed column must be present in the result set, because each
        /// one is looked up by name. A NULL becomes a sentinel instead of reaching Convert:
        /// Int64.MinValue for the bigint columns, Int32.MinValue for the two counts,
        /// DateTime.MinValue for the time and string.Empty for the text columns. Callers therefore
        /// test for those values rather than for null.
        /// </summary>
        private WebBase.Components.B_ExamExerciseCheckTeacher
            PopulateB_ExamExerciseCheckTeacherContentFromDataReader(DbDataReader reader)
        {
            WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher = new WebBase.Components.B_ExamExerciseCheckTeacher();

            myB_ExamExerciseCheckTeacher.ID_bigint = ((reader["ID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["ID_bigint"])));
            myB_ExamExerciseCheckTeacher.ExerciseID_bigint = ((reader["ExerciseID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["ExerciseID_bigint"])));
            myB_ExamExerciseCheckTeacher.TeacherID_bigint = ((reader["TeacherID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["TeacherID_bigint"])));
            myB_ExamExerciseCheckTeacher.PaperCategoryID_bigint = ((reader["PaperCategoryID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["PaperCategoryID_bigint"])));
            myB_ExamExerciseCheckTeacher.PaperCategory = ((reader["PaperCategory"] == DBNull.Value) ? (string.Empty) : (reader["PaperCategory"].ToString()));
            myB_ExamExerciseCheckTeacher.Teacher_nvarchar = ((reader["Teacher_nvarchar"] == DBNull.Value) ? (string.Empty) : (reader["Teacher_nvarchar"].ToString()));
            myB_ExamExerciseCheckTeacher.CheckingQuestionCount_int = ((reader["CheckingQuestionCount_int"] == DBNull.Value) ? (Int32.MinValue) : (Convert.ToInt32(reader["CheckingQuestionCount_int"])));
            myB_ExamExerciseCheckTeacher.CheckedQuestionCount_int = ((reader["CheckedQuestionCount_int"] == DBNull.Value) ? (Int32.MinValue) : (Convert.ToInt32(reader["CheckedQuestionCount_int"])));
            myB_ExamExerciseCheckTeacher.CreatedTime_datetime = ((reader["CreatedTime_datetime"] == DBNull.Value) ? (DateTime.MinValue) : (Convert.ToDateTime(reader["CreatedTime_datetime"])));
            return myB_ExamExerciseCheckTeacher;
        }
        #endregion


        /// <summary>
        /// 根据B_ExamExerciseCheckTeacher主键获取一个B_ExamExerciseCheckTeacher实体
        /// </summary>
        public WebBase.Components.B_ExamExerciseCheckTeacher GetById(Int64 ID_bigint)
        {
            // Only negative IDs are rejected, so zero still reaches the query; DeleteByID is
            // stricter and also rejects zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            #region SqlParameter

            SqlParameter[] spParameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
				};
            #endregion

            // SELECT * must return every column the populate method reads by name, so a renamed or
            // dropped column makes that lookup fail at run time.
            string sql = "SELECT * FROM B_ExamExerciseCheckTeacher WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, spParameters))
            {
                // Only the first row is read. With no match, the using block disposes the reader
                // and null is returned, so callers must check for null.
                if (reader.Read())
                {
                    return PopulateB_ExamExerciseCheckTeacherContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetById(Int64), but DbClass also receives the caller's SqlCommand, so the
        /// read runs on whatever the caller has set up on that command.
        /// </summary>
        public WebBase.Components.B_ExamExerciseCheckTeacher GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The shared command may still carry parameters from an earlier statement; clearing
            // them first stops a leftover @ID_bigint from clashing with the one added below.
            sqlCmd.Parameters.Clear();
            #region SqlParameter

            SqlParameter[] spParameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
				};
            #endregion

            string sql = "SELECT * FROM B_ExamExerciseCheckTeacher WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, spParameters, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamExerciseCheckTeacherContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个B_ExamExerciseCheckTeacher
        /// </summary>
        public bool Update(WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher)
        {
            // A null entity and an ID of zero or less both throw before any SQL is built, because
            // the generated WHERE clause needs a real key.
            if (!((null != myB_ExamExerciseCheckTeacher) && myB_ExamExerciseCheckTeacher.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // False from GetUpdatePart means there was nothing to SET, and the method then returns
            // false without touching the database.
            if (false == GetUpdatePart(myB_ExamExerciseCheckTeacher, out dp, out sql))
            {
                return false;
            }
            // True only means the statement ran: the affected-row count is not looked at, so an ID
            // that matches no row still yields true.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        // 事务版本
        public bool Update(WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher, SqlCommand sqlCmd)
        {
            if (!((null != myB_ExamExerciseCheckTeacher) && myB_ExamExerciseCheckTeacher.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetUpdatePart(myB_ExamExerciseCheckTeacher, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 增加一个B_ExamExerciseCheckTeacher
        /// </summary>
        public bool Insert(WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // The entity goes to GetInsertPart without a null check here. A false result, meaning
            // no column other than ID_bigint, is passed back without executing anything.
            if (false == GetInsertPart(myB_ExamExerciseCheckTeacher, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Returns the new identity both as the result and through indent; 0 means nothing was
        /// inserted because there were no columns to write.
        /// </summary>
        public Int64 Insert(WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetInsertPart(myB_ExamExerciseCheckTeacher, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes the scalar the identity
            // generated by this INSERT in this scope, not one produced by a trigger or another
            // session. Convert.ToInt64 then turns the returned numeric value into Int64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        // 事务版本
        public bool Insert(WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetInsertPart(myB_ExamExerciseCheckTeacher, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Identity-returning insert that also gives DbClass the caller's command, after the
        /// parameters.
        /// </summary>
        public Int64 Insert(WebBase.Components.B_ExamExerciseCheckTeacher myB_ExamExerciseCheckTeacher, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetInsertPart(myB_ExamExerciseCheckTeacher, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获取插入Part SQL　语句
        /// </summary>
        /// <param name="myB_ExamExerciseCheckTeacher">myB_ExamExerciseCheckTeacher</param>
        /// <param name="dp">传出Ｓｑｌ参数</param>
        /// <param name="sql">传出Ｓｑｌ语句</param>
        /// <returns>成功返回true else false</returns>
        public bool GetInsertPart(WebBase.Components.ExtendedAttribute myB_ExamExerciseCheckTeacher, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sql1 = string.Empty;
            string sql2 = string.Empty;
            // Each key is expected to look like "ColumnName:SqlDbTypeName", for example
            // "TeacherID_bigint:BigInt", and its value is the column value. Enumerating the
            // collection walks these keys.
            NameValueCollection nvc = myB_ExamExerciseCheckTeacher.GetKeyValuePair();

            List<SqlParameter> spList = new List<SqlParameter>();

            IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                // A key without a colon leaves a single element, so indexing [1] throws.
                // Enum.Parse is called case-sensitively, so the text after the colon must match a
                // SqlDbType member name exactly or an ArgumentException is thrown.
                string[] sqlTypeLeng = key.Split(new char[] { ':' });
                // ID_bigint is skipped in any letter case, so the database supplies that column's
                // value and the identity-returning Insert reads it back.
                if (sqlTypeLeng[0].ToLower() != "id_bigint")
                {
                    SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), sqlTypeLeng[1]);

                    spList.Add(DbClass.AddSqlParameter("@" + sqlTypeLeng[0], nvc[key], sqlType));
                    // Column names go straight into the SQL text and only the values travel as
                    // parameters. For example, TeacherID_bigint:BigInt and
                    // Teacher_nvarchar:NVarChar give the list "TeacherID_bigint,Teacher_nvarchar"
                    // and "@TeacherID_bigint,@Teacher_nvarchar" once the trailing commas are
                    // trimmed.
                    sql1 += sqlTypeLeng[0] + ",";
                    sql2 += "@" + sqlTypeLeng[0] + ",";
                }
            }
            sql1 = sql1.TrimEnd(',');

            sql2 = sql2.TrimEnd(',');

            // With no pairs, or only ID_bigint, no parameters exist, so false is returned with dp
            // null and sql empty.
            if (spList.Count > 0)
            {
                dp = new SqlParameter[spList.Count];
                spList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO B_ExamExerciseCheckTeacher({0}) VALUES({1})", sql1, sql2);
                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// 获取更新Part SQL　语句
        /// </summary>
        /// <param name="myB_ExamExerciseCheckTeacher">myB_ExamExerciseCheckTeacher</param>
        /// <param name="dp">传出Ｓｑｌ参数</param>
        /// <param name="sql">传出Ｓｑｌ语句</param>
        /// <returns>成功返回true else false</returns>
        public bool GetUpdatePart(WebBase.Components.ExtendedAttribute myB_ExamExerciseCheckTeacher, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myB_ExamExerciseCheckTeacher.GetKeyValuePair();
            // Zero or one pair is refused up front, since an UPDATE needs the key plus at least
            // one column to set.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> spList = new List<SqlParameter>();

            IEnumerator enumerator = nvc.GetEnumerator();

            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] sqlTypeLeng = key.Split(new char[] { ':' });
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), sqlTypeLeng[1]);

                // Every pair becomes a parameter, ID_bigint included, because the WHERE clause
                // binds @ID_bigint only from this list. The pairs must therefore carry the key.
                spList.Add(DbClass.AddSqlParameter("@" + sqlTypeLeng[0], nvc[key], sqlType));
                if (0 != string.Compare(sqlTypeLeng[0], "ID_bigint", true))
                {
                    // Each non-key column appends text such as " CheckedQuestionCount_int=
                    // @CheckedQuestionCount_int, ".
                    sql += string.Format(" {0}={1}, ", sqlTypeLeng[0], " @" + sqlTypeLeng[0]);
                }
            }
            // Cutting at the last comma drops the trailing ", ". If no pair other than ID_bigint
            // was seen, sql is still empty, LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (spList.Count > 0)
            {
                dp = new SqlParameter[spList.Count];
                spList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With ID_bigint and CheckedQuestionCount_int the result is "UPDATE
                // B_ExamExerciseCheckTeacher SET  CheckedQuestionCount_int=
                // @CheckedQuestionCount_int WHERE ID_bigint=@ID_bigint".
                sql = string.Format("UPDATE B_ExamExerciseCheckTeacher SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除B_ExamExerciseCheckTeacher
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Zero is rejected as well as negatives, which is stricter than GetById.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] spParameters = new SqlParameter[]{
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                  };
            // Uses the T-SQL form of DELETE without FROM, and true is returned whether or not a
            // row matched.
            new DbClass().ExecuteNoQuery("DELETE B_ExamExerciseCheckTeacher WHERE ID_bigint=@ID_bigint", spParameters);
            return true;
        }

        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] spParameters = new SqlParameter[]{
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                  };
            new DbClass().ExecuteNoQuery("DELETE B_ExamExerciseCheckTeacher WHERE ID_bigint=@ID_bigint", sqlCmd, spParameters);
            return true;
        }
    }
}
