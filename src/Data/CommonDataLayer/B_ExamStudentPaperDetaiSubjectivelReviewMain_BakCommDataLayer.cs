/*
 * Gives the B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak table the same read, insert, update
 * and delete operations by ID_bigint, each with an overload that runs on a caller-supplied
 * SqlCommand, documented as the transaction object. A single private mapper fills entities from
 * reader rows and uses MinValue or empty-string markers for database nulls. Insert and update SQL
 * is not written out column by column: GetInsertPart and GetUpdatePart assemble it at run time
 * from the "Column:SqlDbType" keys of the entity's GetKeyValuePair. When a builder finds nothing
 * to write, Insert and Update return false or 0 without running any statement.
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
    /// B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak 通用数据访问类
    /// </summary>
    public class B_ExamStudentPaperDetaiSubjectivelReviewMain_BakCommDataLayer
    {
        public B_ExamStudentPaperDetaiSubjectivelReviewMain_BakCommDataLayer()
        {
        }

        #region private virtual method
        /// <summary>
        /// 在需要创建B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak时使用的方法
        /// 在这个方法来统一处理字符串和非字符串的读取
        /// </summary>
        /// <param name="reader">DataReader对象</param>
        /// <returns>返回填充后的B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak对象</returns>

        private B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak PopulateB_ExamStudentPaperDetaiSubjectivelReviewMain_BakContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Numbers, times and text each get a marker for DB NULL (long.MinValue, int.MinValue,
            // DateTime.MinValue, string.Empty), because Convert.ToInt64 or Convert.ToDateTime
            // would throw on DBNull.Value. A NULL Status_int therefore reads as int.MinValue, not
            // as any status value, and code testing the status must allow for it.
            B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak = new B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak();
            ///编号|ID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            ///考试记录表主表ID|ExamPapersID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ExamPapersID_bigint = reader["ExamPapersID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExamPapersID_bigint"]);
            ///练习卷ID|ExerciseID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ExerciseID_bigint = reader["ExerciseID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
            ///练习卷标题|ExamPapersTitle_nvarchar|String|100|0|0
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ExamPapersTitle_nvarchar = reader["ExamPapersTitle_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ExamPapersTitle_nvarchar"].ToString();
            ///总主观题数|TotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.TotalAmountQuestions_int = reader["TotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalAmountQuestions_int"]);
            ///已批改数|ReviewTotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ReviewTotalAmountQuestions_int = reader["ReviewTotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ReviewTotalAmountQuestions_int"]);
            ///已抽取数|MyTotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.MyTotalAmountQuestions_int = reader["MyTotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["MyTotalAmountQuestions_int"]);
            ///已批改数|MyReviewTotalAmountQuestions_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.MyReviewTotalAmountQuestions_int = reader["MyReviewTotalAmountQuestions_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["MyReviewTotalAmountQuestions_int"]);
            ///抽取人|TeacherID_bigint|Int64|8|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.TeacherID_bigint = reader["TeacherID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            ///状态;0 学生提交待批  1老师抽取中  2最终完成阅卷|Status_int|Int32|4|0|1
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.Status_int = reader["Status_int"] == System.DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Status_int"]);
            ///录入时间|CreatedTime_datetime|DateTime|8|0|0
            _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.CreatedTime_datetime = reader["CreatedTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return _B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak;
        }
        #endregion

        #region GetById
        /// <summary>
        /// 根据B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak编CODE号把数据读到对象中
        /// </summary>
        /// <returns>返回B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak</returns>
        public B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak GetById(long ID_bigint)
        {
            // Negative IDs throw, but 0 is queried; Update and DeleteByID draw the line at 0
            // instead.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] myParms = {
  DbClass.AddSqlParameter("@ID_bigint",ID_bigint  , SqlDbType.BigInt) 
																};
            // The query is parameterized, and disposing the reader happens on both the found and
            // the not-found path.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak WHERE ID_bigint=@ID_bigint", myParms))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetaiSubjectivelReviewMain_BakContentFromDataReader(reader);
                }
            }
            // Absence of the row is reported as null, not as an exception.
            return null;
        }


        /// <summary>
        /// 根据B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak编CODE号把数据读到对象中
        /// </summary>
        /// <param name="ID_bigint">B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak的编号</param>
        /// <param name="sqlCmd">事务处理对象</param>
        /// <returns>返回B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak</returns>
        public B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The shared command's parameters are cleared first, so leftovers from an earlier
            // statement on it are removed before this SELECT.
            sqlCmd.Parameters.Clear();
            SqlParameter[] myParms = {
  DbClass.AddSqlParameter("@ID_bigint",ID_bigint  , SqlDbType.BigInt) 
																};
            // The parameters come before sqlCmd in ExecuteReader, the same as ExecuteScalar but
            // the opposite of ExecuteNoQuery.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak WHERE ID_bigint=@ID_bigint", myParms, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentPaperDetaiSubjectivelReviewMain_BakContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Update(B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak)
        {
            // A missing entity or an ID that is not positive throws, because the WHERE clause can
            // only target a row by ID.
            if (myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak == null || myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] myParms;
            // A false result means the entity gave at most one pair, leaving nothing to set, and
            // the database is not contacted.
            if (!GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, myParms);
            // True only reports that ExecuteNoQuery did not throw; the number of changed rows is
            // not read, so an unknown ID still returns true.
            return true;
        }


        /// <summary>
        /// 更新B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Update(B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, SqlCommand sqlCmd)
        {
            if (myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak == null || myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] myParms;
            if (!GetUpdatePart(myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }
        #endregion

        #region Insert
        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak)
        {
            string sql = null;
            SqlParameter[] myParms;
            // No null check happens here; a null entity throws when GetInsertPart calls
            // GetKeyValuePair on it.
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, myParms);
            return true;
        }
        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak
        /// </summary>
        /// <returns>返回新记录的编号</returns>	
        public long Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out long indent)
        {
            string sql = null;
            SqlParameter[] myParms;
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out myParms, out sql))
            {
                // 0 stands for "nothing inserted" in both the out parameter and the return value.
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY() to the same batch returns the identity made by this
            // INSERT, unaffected by triggers or other sessions.
            sql += " SELECT SCOPE_IDENTITY()";
            // The scalar is a numeric value, so Convert.ToInt64 converts it; for example a new row
            // 57 comes back as 57 through both indent and the return value.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, myParms));
            return indent;
        }

        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak
        /// </summary>
        /// <returns>成功返回true，否则返回false</returns>	
        public bool Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] myParms;
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out myParms, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }

        /// <summary>
        /// 插入B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak
        /// </summary>
        /// <returns>返回新记录的编号</returns>	
        public long Insert(B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] myParms;
            if (!GetInsertPart(myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out myParms, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // The INSERT and the identity read run together on the caller's command, so the
            // returned ID belongs to the row written there.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, myParms, sqlCmd));
            return indent;
        }
        #endregion

        #region private method

        /// <summary>
        /// 插入的SQL语句
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out SqlParameter[] dp, out string sql)
        {
            // Turns the entity's pairs into an INSERT over only the columns it reports, leaving
            // the database to assign the ID. dp and sql start out null and empty and stay so when
            // the method returns false.
            dp = null;
            sql = string.Empty;
            string fileds = string.Empty;
            string params1 = string.Empty;
            NameValueCollection keyvalue = myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.GetKeyValuePair();
            List<SqlParameter> myParamAlList = new List<SqlParameter>();
            // NameValueCollection enumerates keys; the value is fetched later by looking the key
            // up.
            IEnumerator ie = keyvalue.GetEnumerator();
            while (ie.MoveNext())
            {
                string s = ie.Current.ToString();
                // The text before ':' is the column and parameter name, the text after it is the
                // SqlDbType name; a key without ':' throws IndexOutOfRangeException when s1[1] is
                // read.
                string[] s1 = s.Split(':');
                // The ID check ignores case, so any spelling of id_bigint is skipped.
                if (s1[0].ToLower() != "id_bigint")
                {
                    // The type name must match a SqlDbType member exactly, e.g. "Int" or
                    // "DateTime"; otherwise Enum.Parse throws ArgumentException.
                    SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), s1[1]);
                    // A key stored more than once gives its values joined by commas, since the
                    // NameValueCollection indexer returns them that way.
                    myParamAlList.Add(DbClass.AddSqlParameter("@" + s1[0], keyvalue[s], myType));
                    fileds += s1[0] + ",";
                    params1 += "@" + s1[0] + ",";
                }
            }
            // Strips the trailing commas: keys "Status_int:Int" and
            // "CreatedTime_datetime:DateTime" give "Status_int,CreatedTime_datetime" and
            // "@Status_int,@CreatedTime_datetime".
            fileds = fileds.TrimEnd(',');
            params1 = params1.TrimEnd(',');
            // With only an ID pair, or no pairs at all, no parameter exists and false is returned.
            if (myParamAlList.Count > 0)
            {
                dp = new SqlParameter[myParamAlList.Count];
                myParamAlList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Columns and placeholders come from the same names, so they stay in step; the
                // example becomes INSERT INTO ...(Status_int,CreatedTime_datetime)
                // VALUES(@Status_int,@CreatedTime_datetime).
                sql = string.Format("INSERT INTO B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak({0}) VALUES({1})", fileds, params1);
                return true;
            }
            return false;
        }



        /// <summary>
        /// 更新的SQL语句
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, out SqlParameter[] dp, out string sql)
        {
            // Produces an UPDATE that sets the reported columns and uses WHERE
            // ID_bigint=@ID_bigint. The ID's parameter is made from the same pairs, so they must
            // contain ID_bigint for the WHERE clause to be bound.
            dp = null;
            sql = string.Empty;
            NameValueCollection keyvalue = myB_ExamStudentPaperDetaiSubjectivelReviewMain_Bak.GetKeyValuePair();
            // At least two pairs are needed: the ID plus one column to set.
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
                // Unlike in GetInsertPart, every pair becomes a parameter here, the ID included,
                // so it can feed the WHERE clause.
                myParamAlList.Add(DbClass.AddSqlParameter("@" + s1[0], keyvalue[s], myType));
                if (string.Compare(s1[0], "ID_bigint", true) != 0)
                {
                    // The ID is skipped for SET case-insensitively; each other column adds "
                    // Column= @Column, ".
                    sql += string.Format(" {0}={1}, ", s1[0], " @" + s1[0]);
                }
            }
            // Removes the last ", ": " Status_int= @Status_int, " becomes " Status_int=
            // @Status_int". With no fragment at all, LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myParamAlList.Count > 0)
            {
                dp = new SqlParameter[myParamAlList.Count];
                myParamAlList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For pairs ID_bigint and Status_int the result is UPDATE
                // B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak SET  Status_int=  @Status_int
                // WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        #endregion

        #region Delete

        /// <summary>
        /// 根据ID_bigint删除B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak一条数据
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // 0 and negative IDs throw before any SQL runs.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] myParms = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // Rows whose ID_bigint matches are deleted, and true is returned whether or not any
            // existed.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak WHERE ID_bigint=@ID_bigint", myParms);
            return true;
        }

        /// <summary>
        /// 根据ID_bigint删除B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak一条数据
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] myParms = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // The DELETE runs on the caller's command, with sqlCmd given before the parameters as
            // ExecuteNoQuery expects.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak WHERE ID_bigint=@ID_bigint", sqlCmd, myParms);
            return true;
        }
        #endregion

    }
}
