/*
 * Maps rows of the B_ExamStudentPaperDetaiSubjectivelReview table to and from objects of the same
 * name. A private populate method turns the current reader row into an object for GetById. Update
 * and Insert build parameterised SQL from the object's Column:SqlDbTypeName key-value pairs
 * through GetUpdatePart and GetInsertPart, and DeleteByID removes a row by its key. Every public
 * operation has a second overload that takes a SqlCommand, so the statement runs on a command the
 * caller controls instead of one DbClass is left to handle. No state is kept between calls, and
 * each call creates a fresh DbClass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Ixdarix.WebBase.Components;
using System.Collections.Specialized;
using System.Collections.Generic;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls and needs no setup.
    /// </summary>
    public class B_ExamStudentPaperDetaiSubjectivelReviewCommDataLayer
    {

        public B_ExamStudentPaperDetaiSubjectivelReviewCommDataLayer()
        {
        }
        #region private DataReader methods

        /// <summary>
        /// 数据填充（数据库到应用程序）
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns></returns>
        private B_ExamStudentPaperDetaiSubjectivelReview
            PopulateB_ExamStudentPaperDetaiSubjectivelReviewContentFromDataReader(DbDataReader reader)
        {
            // Fills a new object from the reader's current row, so Read must already have returned
            // true. Columns are looked up by name, so the query must return every column read here
            // or the indexer throws.
            B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview = new B_ExamStudentPaperDetaiSubjectivelReview();

            // A database NULL becomes the type's MinValue here and below (long.MinValue,
            // int.MinValue, double.MinValue, DateTime.MinValue), and a NULL text column becomes an
            // empty string. Callers therefore test for these sentinels rather than for null, and a
            // stored value equal to MinValue cannot be told apart from NULL.
            myB_ExamStudentPaperDetaiSubjectivelReview.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);  //编号
            myB_ExamStudentPaperDetaiSubjectivelReview.QuestionIndex_int = (reader["QuestionIndex_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["QuestionIndex_int"]);  //习题在试卷中索引（所有大题中的小题顺序）
            myB_ExamStudentPaperDetaiSubjectivelReview.QuestionID_bigint = (reader["QuestionID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["QuestionID_bigint"]);  //习题编号
            myB_ExamStudentPaperDetaiSubjectivelReview.TeahcherID_bigint = (reader["TeahcherID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TeahcherID_bigint"]);  //教师编号
            myB_ExamStudentPaperDetaiSubjectivelReview.StudentUserID_bigint = (reader["StudentUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);  //学生编号
            myB_ExamStudentPaperDetaiSubjectivelReview.ExerciseID_bigint = (reader["ExerciseID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);  //ijp_习题表（exergice）编号
            myB_ExamStudentPaperDetaiSubjectivelReview.ExamPapersID_bigint = (reader["ExamPapersID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExamPapersID_bigint"]);  //试卷编号
            myB_ExamStudentPaperDetaiSubjectivelReview.PaperCategoryID_bigint = (reader["PaperCategoryID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["PaperCategoryID_bigint"]);  //文件类别 编号
            // This bit column is converted without a DBNull test, so it relies on the column
            // holding a value.
            myB_ExamStudentPaperDetaiSubjectivelReview.IsReview_bit = Convert.ToBoolean(reader["IsReview_bit"]);  //是否已点评
            myB_ExamStudentPaperDetaiSubjectivelReview.Score_float = (reader["Score_float"] == System.DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["Score_float"]);  //该小题得分 ！=null则为教师评定的成绩
            myB_ExamStudentPaperDetaiSubjectivelReview.OriginalScore_float = (reader["OriginalScore_float"] == System.DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["OriginalScore_float"]);  //该小题得分
            myB_ExamStudentPaperDetaiSubjectivelReview.StudentAnswer_nvarchar = (reader["StudentAnswer_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["StudentAnswer_nvarchar"].ToString(); //学生答案 nvarchar(255)
            myB_ExamStudentPaperDetaiSubjectivelReview.CorrectAnswer_nvarchar = (reader["CorrectAnswer_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["CorrectAnswer_nvarchar"].ToString(); //正确答案 nvarchar(255)
            myB_ExamStudentPaperDetaiSubjectivelReview.Questiontype_nvarchar = (reader["Questiontype_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["Questiontype_nvarchar"].ToString(); //题型 nvarchar(50)
            myB_ExamStudentPaperDetaiSubjectivelReview.OperaterTime_datetime = (reader["OperaterTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["OperaterTime_datetime"]);  //操作时间
            myB_ExamStudentPaperDetaiSubjectivelReview.IsDelayed_int = (reader["IsDelayed_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["IsDelayed_int"]);  //迟交状态:0-不迟交;1-迟交
            myB_ExamStudentPaperDetaiSubjectivelReview.CreatedTime_datetime = (reader["CreatedTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);  //添加时间

            return myB_ExamStudentPaperDetaiSubjectivelReview;
        }
        #endregion

        #region Get By Methods

        /// <summary>
        /// 根据编号查询
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>B_ExamStudentPaperDetaiSubjectivelReview</returns>
        public B_ExamStudentPaperDetaiSubjectivelReview
            GetById(long ID_bigint)
        {
            // Only negatives are rejected here. An ID of zero still runs the query and yields null
            // if no row has that key, whereas Update and DeleteByID also refuse zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }


            // The ID travels as a BigInt parameter rather than being spliced into the SQL text.
            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReview WHERE ID_bigint=@ID_bigint", dp))
            {
                // At most the first row is read. If none matches, the using block disposes the
                // reader and null is returned below.
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetaiSubjectivelReviewContentFromDataReader(reader);
                }
            }
            return null;
        }
        public B_ExamStudentPaperDetaiSubjectivelReview
            GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears parameters that earlier calls left on the shared command before the new
            // @ID_bigint parameter is passed along with it.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            // The using block disposes the reader even on the early return inside it, so the
            // caller's command is free for its next use.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReview WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetaiSubjectivelReviewContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region Insert Methods

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="B_ExamStudentPaperDetaiSubjectivelReview">B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview</param>
        public bool
            Update(B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview)
        {
            // A null object, or an ID of zero or less, is rejected before any SQL is built,
            // because the UPDATE targets a single row by key.
            if (myB_ExamStudentPaperDetaiSubjectivelReview == null || myB_ExamStudentPaperDetaiSubjectivelReview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            SqlParameter[] dp;
            string strSQL;

            // GetUpdatePart reports false when the object yields at most one key-value pair,
            // meaning there is nothing to set beyond the key. The method then returns false
            // without touching the database.
            if (false == GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReview, out dp, out strSQL))
            {
                return false;
            }


            // Returns true once the statement has been sent, whether or not any row had that ID.
            new DbClass().ExecuteNoQuery(strSQL, dp);
            return true;
        }
        public bool
            Update(B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview, SqlCommand sqlCmd)
        {
            if (myB_ExamStudentPaperDetaiSubjectivelReview == null || myB_ExamStudentPaperDetaiSubjectivelReview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            SqlParameter[] dp;
            string strSQL;

            if (false == GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReview, out dp, out strSQL))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(strSQL, sqlCmd, dp);

            return true;

        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="B_ExamStudentPaperDetaiSubjectivelReview">B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview</param>
        public bool
            Insert(B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview)
        {

            SqlParameter[] dp;
            string strSQL;

            // Insert does not check ID_bigint, because GetInsertPart leaves that column out of the
            // statement whatever its value.
            if (false == GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview, out dp, out strSQL))
            {
                return false;
            }

            // The generated key is not reported here; the out overloads return it.
            new DbClass().ExecuteNoQuery(strSQL, dp);

            return true;

        }
        /// <summary>
        /// Returns the new row's identity and also writes it to indent, so either can be used. Both
        /// are 0 when there was nothing to insert.
        /// </summary>
        public Int64 Insert(B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview, out Int64 indent)
        {

            SqlParameter[] dp;
            string strSQL;

            if (false == GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview, out dp, out strSQL))
            {
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() makes a two-statement batch. The INSERT produces
            // no result set, so the scalar read gets the SELECT's value: the identity generated by
            // this insert's scope.
            strSQL += " SELECT SCOPE_IDENTITY()";
            // SCOPE_IDENTITY returns a numeric value, hence Convert.ToInt64. For example, a new
            // row keyed 1057 gives indent = 1057 and a return value of 1057.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, dp));

            return indent;

        }

        public bool
            Insert(B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview, SqlCommand sqlCmd)
        {

            SqlParameter[] dp;
            string strSQL;

            if (false == GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview, out dp, out strSQL))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(strSQL, sqlCmd, dp);

            return true;

        }

        public Int64
          Insert(B_ExamStudentPaperDetaiSubjectivelReview myB_ExamStudentPaperDetaiSubjectivelReview, out Int64 indent, SqlCommand sqlCmd)
        {
            SqlParameter[] dp;
            string strSQL;

            if (false == GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReview, out dp, out strSQL))
            {
                indent = 0;
                return indent;
            }
            strSQL += " SELECT SCOPE_IDENTITY()";
            // Same batch as the overload above, executed on the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, dp, sqlCmd));

            return indent;
        }
        /// <summary>
        /// Each key from GetKeyValuePair has the form Column:SqlDbTypeName, and its value is the
        /// column value. Only pairs present in the collection become columns, so columns absent
        /// from it get their database default or NULL.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReview, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strColumn = string.Empty;
            string strColumnValue = string.Empty;

            NameValueCollection keyValues = myB_ExamStudentPaperDetaiSubjectivelReview.GetKeyValuePair();

            List<SqlParameter> dpListAdd = new List<SqlParameter>();

            // Enumerating a NameValueCollection yields its keys only; each value is fetched with
            // keyValues[NoKey] below.
            var noValues = keyValues.GetEnumerator();

            while (noValues.MoveNext())
            {
                string NoKey = noValues.Current.ToString();
                // For example, the key Score_float:Float splits into column Score_float and type
                // name Float. Every key must contain a colon, because str[1] is read below.
                string[] str = NoKey.Split(':');
                // ToLower makes the match case-insensitive, so ID_BIGINT or Id_bigint are skipped
                // as well.
                if (str[0].ToLower() == "id_bigint")   //过滤自增长列
                {
                    continue;
                }
                // Enum.Parse is case-sensitive in this form, so the type name must spell a
                // SqlDbType member exactly, such as BigInt or NVarChar. Anything else throws
                // ArgumentException.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), str[1]);
                // If one key holds several values, the NameValueCollection indexer returns them as
                // one comma-joined string. The parameter name matches the column name, which is
                // how each @name in VALUES binds.
                dpListAdd.Add(DbClass.AddSqlParameter("@" + str[0], keyValues[NoKey], sqlDbType));
                strColumn += str[0] + ",";
                strColumnValue += "@" + str[0] + ",";
            }

            // Removes the trailing comma.
            strColumn = strColumn.TrimEnd(',');
            // With keys QuestionIndex_int:Int and Score_float:Float, the two lists become
            // QuestionIndex_int,Score_float and @QuestionIndex_int,@Score_float. That gives INSERT
            // INTO ...(QuestionIndex_int,Score_float) VALUES(@QuestionIndex_int,@Score_float).
            strColumnValue = strColumnValue.TrimEnd(',');

            // An empty collection, or one holding only the ID pair, collects no parameters, so
            // false is returned with dp null and sql empty.
            if (dpListAdd.Count > 0)
            {
                dp = new SqlParameter[dpListAdd.Count];
                dpListAdd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO B_ExamStudentPaperDetaiSubjectivelReview({0}) VALUES({1})", strColumn, strColumnValue);
                return true;

            }
            return false;
        }
        #endregion

        #region Update Methods

        public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReview, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection keyValues = myB_ExamStudentPaperDetaiSubjectivelReview.GetKeyValuePair();

            // One pair or none means at most the key is present, so there is nothing to set and
            // false is returned before any parsing.
            if (keyValues.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> dpListAdd = new List<SqlParameter>();

            var noValues = keyValues.GetEnumerator();
            while (noValues.MoveNext())
            {
                string NoKey = noValues.Current.ToString();

                string[] str = NoKey.Split(':');
                // As in GetInsertPart, the text after the colon must match a SqlDbType member
                // exactly, or Enum.Parse throws.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), str[1]);
                dpListAdd.Add(DbClass.AddSqlParameter("@" + str[0], keyValues[NoKey], sqlDbType));
                // The third argument true makes the comparison ignore case.
                if (string.Compare(str[0], "ID_bigint", true) != 0)  //过滤关键字(Key)
                {
                    // Each column appends the text " Col= @Col, ", ending in a comma and a space.
                    sql += string.Format(" {0}={1}, ", str[0], " @" + str[0]);
                }

            }
            // Cuts at the last comma to drop the trailing separator. For example, the pairs
            // ID_bigint, Score_float and IsReview_bit leave " Score_float= @Score_float,
            // IsReview_bit= @IsReview_bit".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dpListAdd.Count > 0)
            {
                dp = new SqlParameter[dpListAdd.Count];
                dpListAdd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The row is chosen by the @ID_bigint parameter built from the collection's ID
                // pair, not by the ID_bigint property that Update checked. The collection must
                // include that pair for the statement to bind.
                sql = string.Format("UPDATE B_ExamStudentPaperDetaiSubjectivelReview SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        #endregion

        #region Remove Methods

        /// <summary>
        /// 按ID删除
        /// </summary>
        public bool
            DeleteByID(long ID_bigint)
        {
            // Zero is rejected here as well, unlike GetById, which refuses only negatives.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            // Returns true once the DELETE has run, even when no row had that ID. T-SQL accepts
            // DELETE without FROM.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReview WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        public bool
            DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            // Same statement, run through the caller's command so it uses that command's
            // connection alongside the caller's other calls.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReview WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        #endregion
    }
}
