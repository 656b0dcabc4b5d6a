/*
 * Moves rows of the B_ExamStudentPaperDetail table, which hold one student's answer, scores and
 * marking flags for one question of a paper, between SQL Server and B_ExamStudentPaperDetail
 * objects. GetById reads a row and fills an object through the private populate method. Insert and
 * Update turn the object's Column:SqlDbTypeName key-value pairs into parameterised SQL through
 * GetInsertPart and GetUpdatePart, and DeleteByID removes a row by key. Each operation has an
 * overload taking the caller's SqlCommand, so the statement runs on that command. Nothing is kept
 * between calls; each one makes a new DbClass.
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
    /// No fields are held, so an instance needs no setup and can be reused freely.
    /// </summary>
    public class B_ExamStudentPaperDetailCommDataLayer
    {

        public B_ExamStudentPaperDetailCommDataLayer()
        {
        }
        #region private DataReader methods

        /// <summary>
        /// 数据填充（数据库到应用程序）
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns></returns>
        private B_ExamStudentPaperDetail
            PopulateB_ExamStudentPaperDetailContentFromDataReader(DbDataReader reader)
        {
            // Expects the reader to be positioned on a row (Read returned true). Every column
            // named below must be in the result set, or the name lookup throws.
            B_ExamStudentPaperDetail myB_ExamStudentPaperDetail = new B_ExamStudentPaperDetail();

            // NULL columns map to MinValue sentinels (long, int, double, DateTime) or to an empty
            // string for text. Callers compare against those values instead of null.
            myB_ExamStudentPaperDetail.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_ExamStudentPaperDetail.StudentNo_nvarchar = (reader["StudentNo_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["StudentNo_nvarchar"].ToString(); //学号
            myB_ExamStudentPaperDetail.QuestionIndex_int = (reader["QuestionIndex_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["QuestionIndex_int"]);  //习题在试卷中索引（所有大题中的小题顺序）
            myB_ExamStudentPaperDetail.ExerciseID_bigint = (reader["ExerciseID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);  //ijp_习题表（exergice）编号
            myB_ExamStudentPaperDetail.PaperID_bigint = (reader["PaperID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["PaperID_bigint"]);  //试卷编号
            myB_ExamStudentPaperDetail.StudentID_bigint = (reader["StudentID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);  //学生编号
            myB_ExamStudentPaperDetail.ClassID_bigint = (reader["ClassID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);  //班级编号
            myB_ExamStudentPaperDetail.ClassName_nvarchar = (reader["ClassName_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["ClassName_nvarchar"].ToString(); //班级名称
            myB_ExamStudentPaperDetail.PaperCategoryID_bigint = (reader["PaperCategoryID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["PaperCategoryID_bigint"]);  //文件类别 编号
            myB_ExamStudentPaperDetail.QustionID_bigint = (reader["QustionID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["QustionID_bigint"]);  //习题编号
            myB_ExamStudentPaperDetail.QuestionType_nvarchar = (reader["QuestionType_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["QuestionType_nvarchar"].ToString(); //习题类型 nvarchar(50)
            myB_ExamStudentPaperDetail.KeyPoints_nvarhcar = (reader["KeyPoints_nvarhcar"] == System.DBNull.Value) ? string.Empty : reader["KeyPoints_nvarhcar"].ToString(); //知识点 nvarchar(200)
            myB_ExamStudentPaperDetail.KeyPointIDs_nvarhcar = (reader["KeyPointIDs_nvarhcar"] == System.DBNull.Value) ? string.Empty : reader["KeyPointIDs_nvarhcar"].ToString(); //知识点 nvarchar(200)
            myB_ExamStudentPaperDetail.ObtainScore_money = (reader["ObtainScore_money"] == System.DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["ObtainScore_money"]);  //该小题得分
            myB_ExamStudentPaperDetail.OriginalScore_money = (reader["OriginalScore_money"] == System.DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["OriginalScore_money"]);  //该小题得分
            myB_ExamStudentPaperDetail.StudentAnswer_nvarchar = (reader["StudentAnswer_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["StudentAnswer_nvarchar"].ToString(); //学生答案
            myB_ExamStudentPaperDetail.RightAnswer_nvarchar = (reader["RightAnswer_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["RightAnswer_nvarchar"].ToString(); //正确答案
            myB_ExamStudentPaperDetail.TeacherID_bigint = (reader["TeacherID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);  //老师编号
            myB_ExamStudentPaperDetail.TeacherNote_nvarchar = (reader["TeacherNote_nvarchar"] == System.DBNull.Value) ? string.Empty : reader["TeacherNote_nvarchar"].ToString(); //老师点评
            // These three bit columns have no DBNull test, so each must hold a value for the
            // conversion to succeed.
            myB_ExamStudentPaperDetail.IsChecked_bit = Convert.ToBoolean(reader["IsChecked_bit"]);  //是否批改
            myB_ExamStudentPaperDetail.IsDistribute_bit = Convert.ToBoolean(reader["IsDistribute_bit"]);  //是否分配
            myB_ExamStudentPaperDetail.IsStatKeyPoint_bit = Convert.ToBoolean(reader["IsStatKeyPoint_bit"]);  //是否已统计知识点
            myB_ExamStudentPaperDetail.CreatedTime_datetime = (reader["CreatedTime_datetime"] == System.DBNull.Value) ? System.DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);  //添加时间

            return myB_ExamStudentPaperDetail;
        }
        #endregion

        #region Get By Methods

        /// <summary>
        /// 根据编号查询
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>B_ExamStudentPaperDetail</returns>
        public B_ExamStudentPaperDetail
            GetById(long ID_bigint)
        {
            // Negative IDs throw, but zero is allowed through and simply finds no row unless one
            // is stored under zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }


            // Binding the ID as a BigInt parameter keeps it out of the SQL text.
            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetail WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first matching row is used. With no match, the reader is disposed and
                // null comes back.
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetailContentFromDataReader(reader);
                }
            }
            return null;
        }
        public B_ExamStudentPaperDetail
            GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes parameters that earlier use of the shared command left behind, before this
            // query's @ID_bigint is supplied.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            // Disposing the reader at the end of the block, including on the return inside it,
            // releases the caller's command for later statements.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetail WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetailContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region Insert Methods

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="B_ExamStudentPaperDetail">B_ExamStudentPaperDetail myB_ExamStudentPaperDetail</param>
        public bool
            Update(B_ExamStudentPaperDetail myB_ExamStudentPaperDetail)
        {
            // A missing object or a non-positive ID stops the update before any SQL is built.
            if (myB_ExamStudentPaperDetail == null || myB_ExamStudentPaperDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            SqlParameter[] dp;
            string strSQL;

            // False from GetUpdatePart means the object gave at most one pair, so there is nothing
            // to change. No statement is sent and false is returned.
            if (false == GetUpdatePart(myB_ExamStudentPaperDetail, out dp, out strSQL))
            {
                return false;
            }


            // The result is true as soon as the statement has been sent, regardless of how many
            // rows it changed.
            new DbClass().ExecuteNoQuery(strSQL, dp);
            return true;
        }
        public bool
            Update(B_ExamStudentPaperDetail myB_ExamStudentPaperDetail, SqlCommand sqlCmd)
        {
            if (myB_ExamStudentPaperDetail == null || myB_ExamStudentPaperDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            SqlParameter[] dp;
            string strSQL;

            if (false == GetUpdatePart(myB_ExamStudentPaperDetail, out dp, out strSQL))
            {
                return false;
            }

            // Same UPDATE, executed on the caller's command.
            new DbClass().ExecuteNoQuery(strSQL, sqlCmd, dp);

            return true;

        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="B_ExamStudentPaperDetail">B_ExamStudentPaperDetail myB_ExamStudentPaperDetail</param>
        public bool
            Insert(B_ExamStudentPaperDetail myB_ExamStudentPaperDetail)
        {

            SqlParameter[] dp;
            string strSQL;

            // No ID validation is needed, since GetInsertPart leaves ID_bigint out of the INSERT
            // whatever its value.
            if (false == GetInsertPart(myB_ExamStudentPaperDetail, out dp, out strSQL))
            {
                return false;
            }

            // This overload does not return the generated key; use an out overload for that.
            new DbClass().ExecuteNoQuery(strSQL, dp);

            return true;

        }
        /// <summary>
        /// The identity goes both to indent and to the return value. Both are 0 if there was
        /// nothing to insert.
        /// </summary>
        public Int64 Insert(B_ExamStudentPaperDetail myB_ExamStudentPaperDetail, out Int64 indent)
        {

            SqlParameter[] dp;
            string strSQL;

            if (false == GetInsertPart(myB_ExamStudentPaperDetail, out dp, out strSQL))
            {
                indent = 0;
                return indent;
            }
            // The appended SELECT SCOPE_IDENTITY() runs in the same batch right after the INSERT,
            // so the scalar read returns the key just generated in this scope.
            strSQL += " SELECT SCOPE_IDENTITY()";
            // Convert.ToInt64 turns SCOPE_IDENTITY's numeric result into a long. For example, a
            // generated key of 42 sets indent and the return value to 42.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, dp));

            return indent;

        }

        public bool
            Insert(B_ExamStudentPaperDetail myB_ExamStudentPaperDetail, SqlCommand sqlCmd)
        {

            SqlParameter[] dp;
            string strSQL;

            if (false == GetInsertPart(myB_ExamStudentPaperDetail, out dp, out strSQL))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(strSQL, sqlCmd, dp);

            return true;

        }

        public Int64
          Insert(B_ExamStudentPaperDetail myB_ExamStudentPaperDetail, out Int64 indent, SqlCommand sqlCmd)
        {
            SqlParameter[] dp;
            string strSQL;

            if (false == GetInsertPart(myB_ExamStudentPaperDetail, out dp, out strSQL))
            {
                indent = 0;
                return indent;
            }
            strSQL += " SELECT SCOPE_IDENTITY()";
            // Identical batch, run through the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, dp, sqlCmd));

            return indent;
        }
        /// <summary>
        /// Takes the object as an ExtendedAttribute, whose GetKeyValuePair supplies keys shaped
        /// Column:SqlDbTypeName with the column values. Only listed columns are inserted; others
        /// get their database default or NULL.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strColumn = string.Empty;
            string strColumnValue = string.Empty;

            NameValueCollection keyValues = myB_ExamStudentPaperDetail.GetKeyValuePair();

            List<SqlParameter> dpListAdd = new List<SqlParameter>();

            // The enumerator walks the collection's keys; values are looked up by key inside the
            // loop.
            var noValues = keyValues.GetEnumerator();

            while (noValues.MoveNext())
            {
                string NoKey = noValues.Current.ToString();
                // For example, StudentNo_nvarchar:NVarChar yields column StudentNo_nvarchar and
                // type name NVarChar. A key must contain a colon for str[1] to exist.
                string[] str = NoKey.Split(':');
                // Lower-casing first makes the skip match the key column in any letter case.
                if (str[0].ToLower() == "id_bigint")   //过滤自增长列
                {
                    continue;
                }
                // The type name must equal a SqlDbType member in exact case, for example BigInt,
                // Money or Bit; otherwise Enum.Parse throws ArgumentException.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), str[1]);
                // A key carrying several values is read as one comma-joined string. Parameter
                // names mirror column names so that VALUES binds each one.
                dpListAdd.Add(DbClass.AddSqlParameter("@" + str[0], keyValues[NoKey], sqlDbType));
                strColumn += str[0] + ",";
                strColumnValue += "@" + str[0] + ",";
            }

            // Removes the trailing comma.
            strColumn = strColumn.TrimEnd(',');
            // For keys StudentID_bigint:BigInt and ObtainScore_money:Money, this produces INSERT
            // INTO B_ExamStudentPaperDetail(StudentID_bigint,ObtainScore_money)
            // VALUES(@StudentID_bigint,@ObtainScore_money).
            strColumnValue = strColumnValue.TrimEnd(',');

            // With nothing collected, meaning no pairs or only the ID pair, the method returns
            // false and leaves dp null and sql empty.
            if (dpListAdd.Count > 0)
            {
                dp = new SqlParameter[dpListAdd.Count];
                dpListAdd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO B_ExamStudentPaperDetail({0}) VALUES({1})", strColumn, strColumnValue);
                return true;

            }
            return false;
        }
        #endregion

        #region Update Methods

        public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection keyValues = myB_ExamStudentPaperDetail.GetKeyValuePair();

            // A count of one or zero leaves nothing but the key, so no UPDATE is built.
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
                // Same exact-case SqlDbType rule as in GetInsertPart.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), str[1]);
                dpListAdd.Add(DbClass.AddSqlParameter("@" + str[0], keyValues[NoKey], sqlDbType));
                if (string.Compare(str[0], "ID_bigint", true) != 0)  //过滤关键字(Key)
                {
                    // Appends " Col= @Col, " for each non-key column. The comparison above ignores
                    // case, so any spelling of ID_bigint is kept out of SET.
                    sql += string.Format(" {0}={1}, ", str[0], " @" + str[0]);
                }

            }
            // Trims at the last comma. For example, ID_bigint, IsChecked_bit and
            // TeacherNote_nvarchar leave " IsChecked_bit= @IsChecked_bit,  TeacherNote_nvarchar=
            // @TeacherNote_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dpListAdd.Count > 0)
            {
                dp = new SqlParameter[dpListAdd.Count];
                dpListAdd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // @ID_bigint takes its value from the collection's ID pair, not from the property
                // Update validated, so that pair must be present for the parameter to bind.
                sql = string.Format("UPDATE B_ExamStudentPaperDetail SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Unlike GetById, zero is refused here along with negatives.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};

            // Reports true after the DELETE runs, whether or not a row matched; T-SQL allows the
            // FROM keyword to be omitted.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetail WHERE ID_bigint=@ID_bigint", dp);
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

            // Same DELETE, sent through the caller's command so it shares that command's
            // connection with the caller's other statements.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetail WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        #endregion
    }
}
