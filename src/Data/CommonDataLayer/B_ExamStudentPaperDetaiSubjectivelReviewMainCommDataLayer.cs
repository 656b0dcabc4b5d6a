/*
 * Reads, inserts, updates and deletes rows of the B_ExamStudentPaperDetaiSubjectivelReviewMain
 * table, finding existing rows by ID_bigint. Every public operation also has an overload that
 * takes a SqlCommand, documented as the transaction object, and passes it to DbClass to run the
 * statement on. Reads go through one private mapper that turns a data-reader row into an entity
 * and replaces database nulls with MinValue or empty-string markers. Writes name no columns in
 * code: GetInsertPart and GetUpdatePart build the columns, parameters and SQL from the
 * "Column:SqlDbType" keys that the entity's GetKeyValuePair returns. Insert and Update return
 * without touching the database when those builders report nothing to write.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// B_ExamStudentPaperDetaiSubjectivelReviewMain 通用数据访问类
    /// </summary>
    public class B_ExamStudentPaperDetaiSubjectivelReviewMainCommDataLayer
    {
        public B_ExamStudentPaperDetaiSubjectivelReviewMainCommDataLayer()
        {
        }

        #region private virtual method
        /// <summary>
        /// 在需要创建B_ExamStudentPaperDetaiSubjectivelReviewMain时使用的方法
        /// 在这个方法来统一处理字符串和非字符串的读取
        /// </summary>
        /// <param name="reader">DataReader对象</param>
        /// <returns>返回填充后的B_ExamStudentPaperDetaiSubjectivelReviewMain对象</returns>

        private B_ExamStudentPaperDetaiSubjectivelReviewMain PopulateB_ExamStudentPaperDetaiSubjectivelReviewMainContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Every column is read by name, and a DB NULL becomes a marker instead of reaching
            // Convert, which would throw on DBNull: long.MinValue or int.MinValue for numbers,
            // DateTime.MinValue for times, string.Empty for text. Callers must test for these
            // markers; a null ID comes back as long.MinValue, which GetById would reject as
            // negative.
            B_ExamStudentPaperDetaiSubjectivelReviewMain _B_ExamStudentPaperDetaiSubjectivelReviewMain = new B_ExamStudentPaperDetaiSubjectivelReviewMain();
            ///编号|ID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            ///考试记录表主表ID|ExamPapersID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.ExamPapersID_bigint = reader["ExamPapersID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExamPapersID_bigint"]);
            ///练习卷ID|ExerciseID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.ExerciseID_bigint = reader["ExerciseID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
            ///练习卷标题|ExamPapersTitle_nvarchar|String|100|0|0
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.ExamPapersTitle_nvarchar = reader["ExamPapersTitle_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ExamPapersTitle_nvarchar"].ToString();
            ///总主观题数|TotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.TotalAmountQuestions_int = reader["TotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalAmountQuestions_int"]);
            ///已批改数|ReviewTotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.ReviewTotalAmountQuestions_int = reader["ReviewTotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ReviewTotalAmountQuestions_int"]);
            ///已抽取数|MyTotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.MyTotalAmountQuestions_int = reader["MyTotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["MyTotalAmountQuestions_int"]);
            ///已批改数|MyReviewTotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.MyReviewTotalAmountQuestions_int = reader["MyReviewTotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["MyReviewTotalAmountQuestions_int"]);
            ///抽取人|TeacherID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.TeacherID_bigint = reader["TeacherID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            ///备注|Teacher_nvarchar|String|100|0|0
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.Teacher_nvarchar = reader["Teacher_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Teacher_nvarchar"].ToString();
            ///状态;0 学生提交待批  1老师抽取中  2最终完成阅卷|Status_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.Status_int = reader["Status_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Status_int"]);
            ///录入时间|CreatedTime_datetime|DateTime|8|0|0
            _B_ExamStudentPaperDetaiSubjectivelReviewMain.CreatedTime_datetime = reader["CreatedTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return _B_ExamStudentPaperDetaiSubjectivelReviewMain;
        }
        #endregion

        #region GetById
        /// <summary>
        /// 根据B_ExamStudentPaperDetaiSubjectivelReviewMain编CODE号把数据读到对象中
        /// </summary>
        /// <returns>返回B_ExamStudentPaperDetaiSubjectivelReviewMain</returns>
        public B_ExamStudentPaperDetaiSubjectivelReviewMain GetById(long ID_bigint)
        {
            // Only negative IDs are rejected, so 0 is still looked up, whereas Update and
            // DeleteByID also reject 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] myParms = {
  DbClass.AddSqlParameter("@ID_bigint",ID_bigint  , SqlDbType.BigInt) 
																};
            // Only the first row is mapped, and the using block disposes the reader both when a
            // row is returned from inside it and when none is found.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReviewMain WHERE ID_bigint=@ID_bigint", myParms))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetaiSubjectivelReviewMainContentFromDataReader(reader);
                }
            }
            // A missing row yields null rather than an exception, so callers must null-check.
            return null;
        }


        /// <summary>
        /// 根据B_ExamStudentPaperDetaiSubjectivelReviewMain编CODE号把数据读到对象中
        /// </summary>
        /// <param name="ID_bigint">B_ExamStudentPaperDetaiSubjectivelReviewMain的编号</param>
        /// <param name="sqlCmd">事务处理对象</param>
        /// <returns>返回B_ExamStudentPaperDetaiSubjectivelReviewMain</returns>
        public B_ExamStudentPaperDetaiSubjectivelReviewMain GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Empties the passed command's parameter collection, so parameters left on it by an
            // earlier statement are gone before this SELECT runs on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] myParms = {
  DbClass.AddSqlParameter("@ID_bigint",ID_bigint  , SqlDbType.BigInt) 
																};
            // ExecuteReader and ExecuteScalar take the parameters before the command, while
            // ExecuteNoQuery takes the command first; keep each method's order when editing these
            // calls.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReviewMain WHERE ID_bigint=@ID_bigint", myParms, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetaiSubjectivelReviewMainContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新B_ExamStudentPaperDetaiSubjectivelReviewMain
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Update(B_ExamStudentPaperDetaiSubjectivelReviewMain myB_ExamStudentPaperDetaiSubjectivelReviewMain)
        {
            // A null entity or an ID of 0 or less throws rather than returning false, because the
            // UPDATE finds its row only through ID_bigint.
            if (myB_ExamStudentPaperDetaiSubjectivelReviewMain == null || myB_ExamStudentPaperDetaiSubjectivelReviewMain.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] myParms;
            // GetUpdatePart fails when the entity yields one key-value pair or fewer, and then
            // nothing is sent to the database.
            if (!GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReviewMain, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, myParms);
            // The row count from ExecuteNoQuery is not read, so true means only that the statement
            // ran without throwing, even if no row has this ID.
            return true;
        }


        /// <summary>
        /// 更新B_ExamStudentPaperDetaiSubjectivelReviewMain
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Update(B_ExamStudentPaperDetaiSubjectivelReviewMain myB_ExamStudentPaperDetaiSubjectivelReviewMain, SqlCommand sqlCmd)
        {
            if (myB_ExamStudentPaperDetaiSubjectivelReviewMain == null || myB_ExamStudentPaperDetaiSubjectivelReviewMain.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] myParms;
            if (!GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReviewMain, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }
        #endregion

        #region Insert
        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain myB_ExamStudentPaperDetaiSubjectivelReviewMain)
        {
            string sql = null;
            SqlParameter[] myParms;
            // The entity is not checked here; a null argument throws a NullReferenceException
            // inside GetInsertPart, and an entity with no non-ID pairs returns false.
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, myParms);
            return true;
        }
        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain
        /// </summary>
        /// <returns>返回新记录的编号</returns>	
        public long Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain myB_ExamStudentPaperDetaiSubjectivelReviewMain, out long indent)
        {
            string sql = null;
            SqlParameter[] myParms;
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain, out myParms, out sql))
            {
                // With nothing to insert, the out value and the return value are both 0; on
                // success both carry the same new ID.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() runs in the same batch as the INSERT, so it returns the identity
            // that this INSERT created in this scope, not one made by a trigger or another
            // session.
            sql += " SELECT SCOPE_IDENTITY()";
            // SCOPE_IDENTITY yields a numeric value that a plain cast to long would not unbox,
            // hence Convert.ToInt64.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, myParms));
            return indent;
        }

        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain myB_ExamStudentPaperDetaiSubjectivelReviewMain, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] myParms;
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }

        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain
        /// </summary>
        /// <returns>返回新记录的编号</returns>	
        public long Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain myB_ExamStudentPaperDetaiSubjectivelReviewMain, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] myParms;
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain, out myParms, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, myParms, sqlCmd));
            return indent;
        }
        #endregion

        #region private method

        /// <summary>
        /// 插入的SQL语句
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReviewMain, out SqlParameter[] dp, out string sql)
        {
            // Builds a parameterized INSERT from the entity's pairs rather than a fixed column
            // list, so only the columns the entity reports are written and the others get their
            // default or NULL. The ID is left out because the database assigns it, which the
            // SCOPE_IDENTITY read depends on. With no non-ID pair, dp stays null, sql stays empty
            // and the method returns false.
            dp = null;
            sql = string.Empty;
            string fileds = string.Empty;
            string params1 = string.Empty;
            NameValueCollection keyvalue = myB_ExamStudentPaperDetaiSubjectivelReviewMain.GetKeyValuePair();
            List<SqlParameter> myParamAlList = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, not its values; each key carries
            // both the column name and its SQL type.
            IEnumerator ie = keyvalue.GetEnumerator();
            while (ie.MoveNext())
            {
                string s = ie.Current.ToString();
                // A key such as "Status_int:Int" splits into the column name and a SqlDbType
                // member name; a key without a colon has no s1[1] and throws
                // IndexOutOfRangeException at the type parse.
                string[] s1 = s.Split(':');
                // The ID is matched case-insensitively, so "ID_bigint" and "id_bigint" are both
                // kept out of the INSERT.
                if (s1[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here: "BigInt" or "NVarChar" parse, "bigint"
                    // throws ArgumentException.
                    SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), s1[1]);
                    // If the same key was added more than once, NameValueCollection returns all of
                    // its values joined by commas.
                    myParamAlList.Add(DbClass.AddSqlParameter("@" + s1[0], keyvalue[s], myType));
                    fileds += s1[0] + ",";
                    params1 += "@" + s1[0] + ",";
                }
            }
            // Both lists get a trailing comma on each pass, which is trimmed here. With keys
            // "ID_bigint:BigInt", "Status_int:Int" and "TeacherID_bigint:BigInt", fileds becomes
            // "Status_int,TeacherID_bigint" and params1 becomes "@Status_int,@TeacherID_bigint".
            fileds = fileds.TrimEnd(',');
            params1 = params1.TrimEnd(',');
            if (myParamAlList.Count > 0)
            {
                dp = new SqlParameter[myParamAlList.Count];
                myParamAlList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Columns and placeholders line up one for one because both come from the same
                // s1[0], giving INSERT INTO ...(Status_int,TeacherID_bigint)
                // VALUES(@Status_int,@TeacherID_bigint) in the example.
                sql = string.Format("INSERT INTO B_ExamStudentPaperDetaiSubjectivelReviewMain({0}) VALUES({1})", fileds, params1);
                return true;
            }
            return false;
        }



        /// <summary>
        /// 更新的SQL语句
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReviewMain, out SqlParameter[] dp, out string sql)
        {
            // Builds an UPDATE that sets only the columns the entity reports. Unlike
            // GetInsertPart, the ID pair also becomes a parameter, because WHERE
            // ID_bigint=@ID_bigint needs it, but it stays out of the SET list, so the statement
            // relies on the pairs including ID_bigint.
            dp = null;
            sql = string.Empty;
            NameValueCollection keyvalue = myB_ExamStudentPaperDetaiSubjectivelReviewMain.GetKeyValuePair();
            // One pair or none cannot supply both an ID and a column to set, so the method returns
            // false with dp null and sql empty.
            if (keyvalue.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> myParamAlList = new List<SqlParameter>();
            IEnumerator ie = keyvalue.GetEnumerator();
            while (ie.MoveNext())
            {
                string s = ie.Current.ToString();
                string[] s1 = s.Split(':');
                SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), s1[1]);
                myParamAlList.Add(DbClass.AddSqlParameter("@" + s1[0], keyvalue[s], myType));
                if (string.Compare(s1[0], "ID_bigint", true) != 0)
                {
                    // Each non-ID column adds a fragment like " Status_int= @Status_int, ", ending
                    // in a comma and a space.
                    sql += string.Format(" {0}={1}, ", s1[0], " @" + s1[0]);
                }
            }
            // Cuts from the last comma onward, dropping the trailing ", ": " Status_int=
            // @Status_int,  TeacherID_bigint= @TeacherID_bigint, " becomes " Status_int=
            // @Status_int,  TeacherID_bigint= @TeacherID_bigint". If no fragment was added,
            // LastIndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myParamAlList.Count > 0)
            {
                dp = new SqlParameter[myParamAlList.Count];
                myParamAlList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE B_ExamStudentPaperDetaiSubjectivelReviewMain SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        #endregion

        #region Delete

        /// <summary>
        /// 根据ID_bigint删除B_ExamStudentPaperDetaiSubjectivelReviewMain一条数据
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // IDs of 0 or below throw, so only a positive ID reaches the DELETE.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] myParms = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // The affected count is not read, so true comes back even when no row had this ID.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReviewMain WHERE ID_bigint=@ID_bigint", myParms);
            return true;
        }

        /// <summary>
        /// 根据ID_bigint删除B_ExamStudentPaperDetaiSubjectivelReviewMain一条数据
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] myParms = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // Runs the DELETE on the caller's command, whatever transaction that command carries;
            // here DbClass takes the command before the parameters.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReviewMain WHERE ID_bigint=@ID_bigint", sqlCmd, myParms);
            return true;
        }
        #endregion

    }
}
