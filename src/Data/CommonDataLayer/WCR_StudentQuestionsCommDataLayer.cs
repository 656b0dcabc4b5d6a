/*
 * Reads and writes rows of the WCR_StudentQuestions table as WCR_StudentQuestions objects through
 * DbClass, using parameterized SELECT, INSERT, UPDATE and DELETE statements. GetById runs a query
 * and lets the private populate method copy every column of the first row into a new object.
 * Insert and Update instead ask GetInsertPart or GetUpdatePart to build the parameter array and
 * SQL text from the object's GetKeyValuePair entries. Each public operation comes in a form that
 * runs by itself and a form that also takes a caller's SqlCommand, which is handed to DbClass.
 * There are no fields, so nothing carries over between calls.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data.Common;
    using Ixdarix.WebBase.Components;

    /// <summary>
    /// Csd: 数据访问层(WCR_StudentQuestions)
    /// </summary>
    public class WCR_StudentQuestionsCommDataLayer
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public WCR_StudentQuestionsCommDataLayer()
        {
        }
        #endregion

        #region WCR_StudentQuestions数据访问层函数

        /// <summary>
        /// 根据DataReader构造对象
        /// </summary>
        /// <param name="reader">数据读取器</param>
        /// <returns>构造对象</returns>
        private WCR_StudentQuestions PopulateWCR_StudentQuestionsContentFromDataReader(DbDataReader reader)
        {
            // Copies the reader's current row into a new object, so Read must have returned true
            // first. A null column gets a fixed value of its type instead of null: long.MinValue
            // for bigint columns, int.MinValue for int columns, string.Empty for text and
            // DateTime.MinValue for the creation time.
            WCR_StudentQuestions myObject = new WCR_StudentQuestions();
            myObject.ID_bigint =(reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myObject.CompanyID_bigint =(reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myObject.SchoolID_bigint =(reader["SchoolID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myObject.MajorID_bigint =(reader["MajorID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            myObject.CourseID_bigint =(reader["CourseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
            myObject.TopicID_bigint =(reader["TopicID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TopicID_bigint"]);
            myObject.ChapterID_bigint =(reader["ChapterID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
            myObject.RecordID_bigint =(reader["RecordID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["RecordID_bigint"]);
            myObject.StudentTaskID_bigint =(reader["StudentTaskID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentTaskID_bigint"]);
            myObject.QuestionsID_bigint =(reader["QuestionsID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["QuestionsID_bigint"]);
            // Example: a null QuestionsSerialNum_int reads as int.MinValue (-2147483648), so a
            // null can be told apart from a stored 0. The same holds for HardLevel_int,
            // QuestionsScore_int and Score_int.
            myObject.QuestionsSerialNum_int =(reader["QuestionsSerialNum_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["QuestionsSerialNum_int"]);
            // Text columns fall back to string.Empty, so a null and an empty string in the
            // database look the same on the object.
            myObject.Type_nvarchar =(reader["Type_nvarchar"] == DBNull.Value) ? string.Empty : reader["Type_nvarchar"].ToString();
            myObject.Title_nvarchar =(reader["Title_nvarchar"] == DBNull.Value) ? string.Empty : reader["Title_nvarchar"].ToString();
            myObject.TitleImage_nvarchar =(reader["TitleImage_nvarchar"] == DBNull.Value) ? string.Empty : reader["TitleImage_nvarchar"].ToString();
            myObject.OptionInfo_nvarchar =(reader["OptionInfo_nvarchar"] == DBNull.Value) ? string.Empty : reader["OptionInfo_nvarchar"].ToString();
            myObject.AnswerInfo_nvarchar =(reader["AnswerInfo_nvarchar"] == DBNull.Value) ? string.Empty : reader["AnswerInfo_nvarchar"].ToString();
            myObject.StandardAnswer_nvarchar =(reader["StandardAnswer_nvarchar"] == DBNull.Value) ? string.Empty : reader["StandardAnswer_nvarchar"].ToString();
            myObject.AnswerExplain_nvarchar =(reader["AnswerExplain_nvarchar"] == DBNull.Value) ? string.Empty : reader["AnswerExplain_nvarchar"].ToString();
            myObject.HardLevel_int =(reader["HardLevel_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["HardLevel_int"]);
            myObject.QuestionsScore_int =(reader["QuestionsScore_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["QuestionsScore_int"]);
            myObject.StudentID_bigint =(reader["StudentID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            myObject.ClassPlanID_bigint =(reader["ClassPlanID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassPlanID_bigint"]);
            myObject.ClassID_bigint =(reader["ClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            // These three bit columns, and IsRemove_bit below, skip the DBNull check and are
            // passed straight to Convert.ToBoolean, so they are read as always holding a value.
            myObject.IsCorrect_bit = Convert.ToBoolean(reader["IsCorrect_bit"]);
            myObject.IsAnswer_bit = Convert.ToBoolean(reader["IsAnswer_bit"]);
            myObject.IsMarking_bit = Convert.ToBoolean(reader["IsMarking_bit"]);
            myObject.StudentAnswerJson_nvarchar =(reader["StudentAnswerJson_nvarchar"] == DBNull.Value) ? string.Empty : reader["StudentAnswerJson_nvarchar"].ToString();
            myObject.StudentAnswerInfo_nvarchar =(reader["StudentAnswerInfo_nvarchar"] == DBNull.Value) ? string.Empty : reader["StudentAnswerInfo_nvarchar"].ToString();
            myObject.Score_int =(reader["Score_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["Score_int"]);
            myObject.TeacherID_bigint =(reader["TeacherID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            myObject.TeacherRemarks =(reader["TeacherRemarks"] == DBNull.Value) ? string.Empty : reader["TeacherRemarks"].ToString();
            myObject.TeacherImageUrl =(reader["TeacherImageUrl"] == DBNull.Value) ? string.Empty : reader["TeacherImageUrl"].ToString();
            myObject.CreateTime_datetime =(reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            myObject.IsRemove_bit = Convert.ToBoolean(reader["IsRemove_bit"]);
            return myObject;
        }

        /// <summary>
        /// 根据某个关键字获取WCR_StudentQuestions对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WCR_StudentQuestions对象</returns>
        public WCR_StudentQuestions GetById(Int64 ID_bigint)
        {
            // Negative IDs throw, but zero is still queried, whereas Update and DeleteByID also
            // throw on zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };

            // SELECT * returns every column and the populate method looks each one up by name.
            // Column order therefore does not matter, but every name it reads must exist in the
            // table.
            string strSql = "SELECT * FROM WCR_StudentQuestions WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(strSql, sqlParam))
            {
                // A missing row gives null. On a hit, the using block still disposes the reader
                // after the object is built.
                if (reader.Read())
                {
                    return this.PopulateWCR_StudentQuestionsContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据某个关键字获取WCR_StudentQuestions对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>WCR_StudentQuestions对象</returns>
        public WCR_StudentQuestions GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Removes parameters that earlier statements left on the caller's command before it is
            // reused for this lookup.
            sqlCmd.Parameters.Clear();

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };

            string strSql = "SELECT * FROM WCR_StudentQuestions WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(strSql, sqlParam, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateWCR_StudentQuestionsContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新WCR_StudentQuestions对象
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_StudentQuestions myWCR_StudentQuestions)
        {
            // Null objects and IDs of zero or below throw, since the UPDATE locates its row only
            // through ID_bigint.
            if (myWCR_StudentQuestions == null || myWCR_StudentQuestions.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql=null;
            SqlParameter[] dp = null;

            // False means GetUpdatePart had nothing to set and the database was not touched. True
            // is returned once ExecuteNoQuery completes, whatever the number of rows affected.
            if(!this.GetUpdatePart(myWCR_StudentQuestions,out dp,out sql))
            {
               return false;
            }
              new DbClass().ExecuteNoQuery(sql, dp);
              return true; 

        }

        /// <summary>
        /// 更新WCR_StudentQuestions对象
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_StudentQuestions myWCR_StudentQuestions, SqlCommand sqlCmd)
        {
            if (myWCR_StudentQuestions == null || myWCR_StudentQuestions.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql=null;
            SqlParameter[] dp = null;

            // Same steps as the overload above, with the statement run on the caller's command.
            if(!this.GetUpdatePart(myWCR_StudentQuestions,out dp,out sql))
            {
               return false;
            }
               
              new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
              return true; 
        }

        /// <summary>
        /// 增加WCR_StudentQuestions对象
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <returns>是否成功</returns>
        public  bool Insert(WCR_StudentQuestions myWCR_StudentQuestions) 
        {
          string sql=null;
          SqlParameter[] dp =null;
          // When the object has no column besides ID_bigint, GetInsertPart returns false and no
          // INSERT is sent.
          if( !GetInsertPart(myWCR_StudentQuestions,out dp,out sql))
          {
              return false;
          }
          new DbClass().ExecuteNoQuery(sql, dp);
          return true; 
        }

        /// <summary>
        /// 增加WCR_StudentQuestions对象
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <param name="indent">传回增加的记录 ID</param>
        /// <returns>记录 ID</returns>
        public Int64 Insert(WCR_StudentQuestions myWCR_StudentQuestions, out Int64 indent)
        {
          string sql=null;
          SqlParameter[] dp =null;
          if( !GetInsertPart(myWCR_StudentQuestions, out dp, out sql))
          {
            // If nothing could be inserted, no statement runs and indent and the return value are
            // both 0.
            indent = 0; 
            return indent;
          }
          // Adding SELECT SCOPE_IDENTITY() to the INSERT makes one batch, so ExecuteScalar returns
          // the identity value created by that INSERT in the same scope. Convert.ToInt64 turns
          // that decimal into the new ID, which is both stored in indent and returned.
          sql += " SELECT SCOPE_IDENTITY()";
          indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
          return indent; 
        }


        /// <summary>
        /// 增加WCR_StudentQuestions对象
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>执行结果</returns>
        public bool Insert(WCR_StudentQuestions myWCR_StudentQuestions, SqlCommand sqlCmd)
        {
          string sql=null;
          SqlParameter[] dp =null;
          if( !GetInsertPart(myWCR_StudentQuestions,out dp,out sql))
          {
              return false;
          }        
          new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
          return true; 
        }

        /// <summary>
        /// 增加WCR_StudentQuestions对象
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <param name="indent">记录 ID</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>记录 ID</returns>
        public long Insert(WCR_StudentQuestions myWCR_StudentQuestions,out long indent, SqlCommand sqlCmd)
        {
          string sql=null;
          SqlParameter[] dp =null;
          if( !GetInsertPart(myWCR_StudentQuestions, out dp, out sql))
          {
            indent = 0; 
            return indent;
          }
          // Runs the same INSERT-plus-identity batch as the overload above, this time on the
          // caller's command.
          sql += " SELECT SCOPE_IDENTITY()"; 
          indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
          return indent; 
        }

        /// <summary>
        /// 取WCR_StudentQuestions参数和SQL语句
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <param name="dp">SqlParameter</param>
        /// <param name="sql" >InsertSQL语句</param>
        /// <returns>是否成功</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_StudentQuestions, out SqlParameter[] dp, out string sql)
        {

            // Works with any ExtendedAttribute. Its GetKeyValuePair keys are read as
            // Column:SqlDbType strings, and their values become parameter values. On a false
            // result, dp is null and sql is empty.
            dp = null;
            sql = string.Empty;
           
            String mystrKeyColumn = string.Empty; 
            String mystrKeyValue = string.Empty; 
            //取出Key键值对
            NameValueCollection myCollection = myWCR_StudentQuestions.GetKeyValuePair();

            //保存SQL参数变量
            List<SqlParameter> myparamList = new List<SqlParameter>();
            IEnumerator enumerator = myCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // A NameValueCollection enumerates its keys, so item is the whole Column:Type key
                // and myCollection[item] looks its value up again.
                string item = enumerator.Current.ToString();
                //示例 ID_bigint:BigInt

                string[] strParam =  item.Split(':');
                // The identity column is left out whatever its letter case, so the database
                // assigns it. Column list, value list and parameter list all grow in the same pass
                // and so stay in matching order.
                if (strParam[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse without the ignoreCase flag is case-sensitive, so the type text
                    // must match a SqlDbType name exactly, such as BigInt, Int or NVarChar, or an
                    // exception is thrown. A key without a colon fails on strParam[1].
                    System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), strParam[1]);
                    //保存Key键
                    myparamList.Add(DbClass.AddSqlParameter("@" + strParam[0], myCollection[item], type));
                    mystrKeyColumn += strParam[0] + ",";
                    mystrKeyValue += "@" + strParam[0] + ",";
                }
            }

            //去掉最后一个","
            mystrKeyColumn = mystrKeyColumn.TrimEnd(',');
            // Example: keys StudentID_bigint:BigInt, Score_int:Int and Title_nvarchar:NVarChar
            // leave StudentID_bigint,Score_int,Title_nvarchar and
            // @StudentID_bigint,@Score_int,@Title_nvarchar once the trailing commas are trimmed.
            mystrKeyValue = mystrKeyValue.TrimEnd(',');


            // No parameters means the object held nothing but ID_bigint, or held no entries at
            // all, and false is returned.
            if (myparamList.Count > 0)
            {
                dp = new SqlParameter[myparamList.Count];
                myparamList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For the example above this builds INSERT INTO
                // WCR_StudentQuestions(StudentID_bigint,Score_int,Title_nvarchar)
                // VALUES(@StudentID_bigint,@Score_int,@Title_nvarchar).
                sql = string.Format("INSERT INTO WCR_StudentQuestions({0}) VALUES({1})", mystrKeyColumn, mystrKeyValue);

                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 取WCR_StudentQuestions参数和SQL语句
        /// </summary>
        /// <param name="myWCR_StudentQuestions">WCR_StudentQuestions对象</param>
        /// <param name="dp">SqlParameter</param>
        /// <param name="sql" >UpdateSQL语句</param>
        /// <returns>是否成功.</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentQuestions, out SqlParameter[] dp, out string sql)
        {

            // Every entry, including ID_bigint, becomes a parameter here, because the WHERE clause
            // needs @ID_bigint. The object's key-value pairs must therefore include ID_bigint for
            // the UPDATE to find its row.
            dp = null;
            sql = string.Empty; 

            //---------取出object中属性键和值类型的键值对------------------
            NameValueCollection myCollection = myWCR_StudentQuestions.GetKeyValuePair();
            // With at most one entry there cannot be both a key and a column to change, so false
            // is returned and no SQL is built.
            if (myCollection.Count <= 1)
            {
                return false;
            }
     
            
            //保存SQL参数变量
            List<SqlParameter> myparamList = new List<SqlParameter>();
            IEnumerator enumerator = myCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                string item = enumerator.Current.ToString();
                //因返回的字符为ID_int:Int|的形式.在此截取相应字符后再赋值
                string[] strParam = item.Split(':');
                // The same exact-name SqlDbType parsing as the insert path applies, so a
                // misspelled or differently cased type name throws.
                System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), strParam[1]);

                //保存Key键
                myparamList.Add(DbClass.AddSqlParameter("@" + strParam[0], myCollection[item], type));
                // The key column is kept out of the SET list by a case-insensitive compare, but
                // its parameter has already been added to the list.
                if (string.Compare(strParam[0], "ID_bigint", true) != 0)
                {
                    // Each column appends text such as " Score_int= @Score_int, ". The cut at the
                    // last comma after the loop removes the final comma and the space after it.
                    sql += string.Format(" {0}={1}, ", strParam[0], " @" + strParam[0]);
                }
            }


            //去掉最后一个","
            sql = sql.Substring(0, sql.LastIndexOf(","));

            // When every entry was ID_bigint, sql had no comma, so LastIndexOf returned -1 and the
            // Substring call before this point throws. Reaching here means at least one column is
            // being set.
            if (myparamList.Count > 0)
            {
                dp = new SqlParameter[myparamList.Count];
                myparamList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Example: entries ID_bigint:BigInt, Score_int:Int and IsMarking_bit:Bit give
                // UPDATE WCR_StudentQuestions SET  Score_int= @Score_int,  IsMarking_bit=
                // @IsMarking_bit WHERE ID_bigint=@ID_bigint, with three parameters in dp.
                sql = string.Format("UPDATE WCR_StudentQuestions SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 根据编号删除WCR_StudentQuestions对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>是否成功</returns>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // IDs of zero or below throw. Any other ID returns true once the statement has run,
            // whether or not a row matched.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };
            // T-SQL allows DELETE without FROM, so this removes the row whose ID_bigint equals the
            // parameter.
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentQuestions WHERE ID_bigint=@ID_bigint", sqlParam);
            return true;
        }

        /// <summary>
        /// 根据编号删除WCR_StudentQuestions对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>是否成功</returns>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };
            // Runs the same delete with the same single parameter, on the caller's command.
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentQuestions WHERE ID_bigint=@ID_bigint", sqlCmd, sqlParam);
            return true;
        }

        #endregion
    }
}
