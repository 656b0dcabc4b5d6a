/*
 * Maps rows of the WCR_StudentQuestionsCollect table to WCR_StudentQuestionsCollect objects and
 * writes such objects back, running parameterized SELECT, INSERT, UPDATE and DELETE statements
 * through DbClass. Reads go through GetById, which hands the first matching row to the private
 * populate method. Writes first call GetInsertPart or GetUpdatePart, which turn the object's
 * GetKeyValuePair entries into a SqlParameter array and a matching SQL string. Every public
 * operation has an overload that also takes a SqlCommand from the caller and passes it on to
 * DbClass. The class has no fields, so calls share no state.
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
    /// Csd: 数据访问层(WCR_StudentQuestionsCollect)
    /// </summary>
    public class WCR_StudentQuestionsCollectCommDataLayer
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public WCR_StudentQuestionsCollectCommDataLayer()
        {
        }
        #endregion

        #region WCR_StudentQuestionsCollect数据访问层函数

        /// <summary>
        /// 根据DataReader构造对象
        /// </summary>
        /// <param name="reader">数据读取器</param>
        /// <returns>构造对象</returns>
        private WCR_StudentQuestionsCollect PopulateWCR_StudentQuestionsCollectContentFromDataReader(DbDataReader reader)
        {
            // Fills one object from the reader's current row, so the caller must already have
            // called Read. A null ID column becomes long.MinValue and a null time becomes
            // DateTime.MinValue, so code using the object checks for these values rather than for
            // null.
            WCR_StudentQuestionsCollect myObject = new WCR_StudentQuestionsCollect();
            myObject.ID_bigint =(reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myObject.QuestionsID_bigint =(reader["QuestionsID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["QuestionsID_bigint"]);
            myObject.StudentID_bigint =(reader["StudentID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            myObject.CreateTime_datetime =(reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            // IsRemove_bit has no DBNull branch and goes straight through Convert.ToBoolean, so
            // this column is read as always holding a value.
            myObject.IsRemove_bit = Convert.ToBoolean(reader["IsRemove_bit"]);
            return myObject;
        }

        /// <summary>
        /// 根据某个关键字获取WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WCR_StudentQuestionsCollect对象</returns>
        public WCR_StudentQuestionsCollect GetById(Int64 ID_bigint)
        {
            // Only negative IDs throw here and zero is passed on to the query, whereas Update and
            // DeleteByID reject zero as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };

            string strSql = "SELECT * FROM WCR_StudentQuestionsCollect WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(strSql, sqlParam))
            {
                // Only the first row is used, and a missing row gives null. The using block
                // disposes the reader even when the method returns from inside it.
                if (reader.Read())
                {
                    return this.PopulateWCR_StudentQuestionsCollectContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据某个关键字获取WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>WCR_StudentQuestionsCollect对象</returns>
        public WCR_StudentQuestionsCollect GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Empties the caller's command of parameters left from earlier statements before it is
            // used for this query.
            sqlCmd.Parameters.Clear();

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };

            string strSql = "SELECT * FROM WCR_StudentQuestionsCollect WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(strSql, sqlParam, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateWCR_StudentQuestionsCollectContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_StudentQuestionsCollect myWCR_StudentQuestionsCollect)
        {
            // A null object or an ID of zero or less throws, because the UPDATE finds its row only
            // by ID_bigint.
            if (myWCR_StudentQuestionsCollect == null || myWCR_StudentQuestionsCollect.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql=null;
            SqlParameter[] dp = null;

            // If GetUpdatePart finds nothing to set, false comes back and no statement runs.
            // Otherwise true is returned once ExecuteNoQuery finishes, without any check of how
            // many rows changed.
            if(!this.GetUpdatePart(myWCR_StudentQuestionsCollect,out dp,out sql))
            {
               return false;
            }
              new DbClass().ExecuteNoQuery(sql, dp);
              return true; 

        }

        /// <summary>
        /// 更新WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_StudentQuestionsCollect myWCR_StudentQuestionsCollect, SqlCommand sqlCmd)
        {
            if (myWCR_StudentQuestionsCollect == null || myWCR_StudentQuestionsCollect.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql=null;
            SqlParameter[] dp = null;

            // Same flow as the overload above, but the statement runs on the caller's command.
            if(!this.GetUpdatePart(myWCR_StudentQuestionsCollect,out dp,out sql))
            {
               return false;
            }
               
              new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
              return true; 
        }

        /// <summary>
        /// 增加WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <returns>是否成功</returns>
        public  bool Insert(WCR_StudentQuestionsCollect myWCR_StudentQuestionsCollect) 
        {
          string sql=null;
          SqlParameter[] dp =null;
          // GetInsertPart fails when the object offers no column other than ID_bigint. In that
          // case nothing is sent to the database and false is returned.
          if( !GetInsertPart(myWCR_StudentQuestionsCollect,out dp,out sql))
          {
              return false;
          }
          new DbClass().ExecuteNoQuery(sql, dp);
          return true; 
        }

        /// <summary>
        /// 增加WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <param name="indent">传回增加的记录 ID</param>
        /// <returns>记录 ID</returns>
        public Int64 Insert(WCR_StudentQuestionsCollect myWCR_StudentQuestionsCollect, out Int64 indent)
        {
          string sql=null;
          SqlParameter[] dp =null;
          if( !GetInsertPart(myWCR_StudentQuestionsCollect, out dp, out sql))
          {
            // With nothing to insert, no statement runs and 0 is both written to indent and
            // returned.
            indent = 0; 
            return indent;
          }
          // Appending SELECT SCOPE_IDENTITY() sends a single batch, so ExecuteScalar yields the
          // identity value that the INSERT just created in the same scope. SQL Server returns it
          // as a decimal, which Convert.ToInt64 turns into the new ID; that ID is given back both
          // as indent and as the result.
          sql += " SELECT SCOPE_IDENTITY()";
          indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
          return indent; 
        }


        /// <summary>
        /// 增加WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>执行结果</returns>
        public bool Insert(WCR_StudentQuestionsCollect myWCR_StudentQuestionsCollect, SqlCommand sqlCmd)
        {
          string sql=null;
          SqlParameter[] dp =null;
          if( !GetInsertPart(myWCR_StudentQuestionsCollect,out dp,out sql))
          {
              return false;
          }        
          new DbClass().ExecuteNoQuery(sql,sqlCmd, dp);
          return true; 
        }

        /// <summary>
        /// 增加WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <param name="indent">记录 ID</param>
        /// <param name="sqlCmd">sqlCmd</param>
        /// <returns>记录 ID</returns>
        public long Insert(WCR_StudentQuestionsCollect myWCR_StudentQuestionsCollect,out long indent, SqlCommand sqlCmd)
        {
          string sql=null;
          SqlParameter[] dp =null;
          if( !GetInsertPart(myWCR_StudentQuestionsCollect, out dp, out sql))
          {
            indent = 0; 
            return indent;
          }
          sql += " SELECT SCOPE_IDENTITY()"; 
          // Runs the same two-statement batch as the identity overload without a command, here on
          // the caller's command.
          indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
          return indent; 
        }

        /// <summary>
        /// 取WCR_StudentQuestionsCollect参数和SQL语句
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <param name="dp">SqlParameter</param>
        /// <param name="sql" >InsertSQL语句</param>
        /// <returns>是否成功</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_StudentQuestionsCollect, out SqlParameter[] dp, out string sql)
        {

            // Accepts any ExtendedAttribute, not only this entity. Each GetKeyValuePair key has
            // the form Column:SqlDbType, for example StudentID_bigint:BigInt, and its value is the
            // column value. When false is returned, dp stays null and sql stays empty.
            dp = null;
            sql = string.Empty;
           
            String mystrKeyColumn = string.Empty; 
            String mystrKeyValue = string.Empty; 
            //取出Key键值对
            NameValueCollection myCollection = myWCR_StudentQuestionsCollect.GetKeyValuePair();

            //保存SQL参数变量
            List<SqlParameter> myparamList = new List<SqlParameter>();
            IEnumerator enumerator = myCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Enumerating a NameValueCollection yields its keys, so item is the Column:Type
                // key and myCollection[item] is the value stored under it.
                string item = enumerator.Current.ToString();
                //示例 ID_bigint:BigInt

                string[] strParam =  item.Split(':');
                // ID_bigint is skipped in any letter case, so the database supplies the key. Every
                // other entry adds its column name, an @ parameter name and a typed parameter in
                // one pass, which keeps the three lists aligned.
                if (strParam[0].ToLower() != "id_bigint")
                {
                    // This Enum.Parse overload is case-sensitive, so the part after the colon must
                    // match a SqlDbType name such as BigInt or DateTime exactly, or it throws. A
                    // key with no colon has no strParam[1] and throws as well.
                    System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), strParam[1]);
                    //保存Key键
                    myparamList.Add(DbClass.AddSqlParameter("@" + strParam[0], myCollection[item], type));
                    mystrKeyColumn += strParam[0] + ",";
                    mystrKeyValue += "@" + strParam[0] + ",";
                }
            }

            //去掉最后一个","
            mystrKeyColumn = mystrKeyColumn.TrimEnd(',');
            // Example: keys QuestionsID_bigint:BigInt and StudentID_bigint:BigInt leave
            // QuestionsID_bigint,StudentID_bigint and @QuestionsID_bigint,@StudentID_bigint once
            // the trailing commas are trimmed.
            mystrKeyValue = mystrKeyValue.TrimEnd(',');


            // An object whose only entry is ID_bigint, or that has no entries, produces no
            // parameters and false.
            if (myparamList.Count > 0)
            {
                dp = new SqlParameter[myparamList.Count];
                myparamList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With the example above this gives INSERT INTO
                // WCR_StudentQuestionsCollect(QuestionsID_bigint,StudentID_bigint)
                // VALUES(@QuestionsID_bigint,@StudentID_bigint).
                sql = string.Format("INSERT INTO WCR_StudentQuestionsCollect({0}) VALUES({1})", mystrKeyColumn, mystrKeyValue);

                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 取WCR_StudentQuestionsCollect参数和SQL语句
        /// </summary>
        /// <param name="myWCR_StudentQuestionsCollect">WCR_StudentQuestionsCollect对象</param>
        /// <param name="dp">SqlParameter</param>
        /// <param name="sql" >UpdateSQL语句</param>
        /// <returns>是否成功.</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentQuestionsCollect, out SqlParameter[] dp, out string sql)
        {

            // Unlike the insert path, this one turns the ID_bigint entry into a parameter too,
            // because the WHERE clause binds @ID_bigint. The collection must therefore contain an
            // ID_bigint entry for the statement to run.
            dp = null;
            sql = string.Empty; 

            //---------取出object中属性键和值类型的键值对------------------
            NameValueCollection myCollection = myWCR_StudentQuestionsCollect.GetKeyValuePair();
            // One entry or fewer cannot hold both the key and a column to set, so false is
            // returned before any SQL is built.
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
                System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), strParam[1]);

                //保存Key键
                myparamList.Add(DbClass.AddSqlParameter("@" + strParam[0], myCollection[item], type));
                // The case-insensitive compare keeps the key column out of the SET list, although
                // its parameter was already added above.
                if (string.Compare(strParam[0], "ID_bigint", true) != 0)
                {
                    // Each column adds text like " IsRemove_bit= @IsRemove_bit, ". After the loop,
                    // the cut at the last comma drops the final comma and the space after it.
                    sql += string.Format(" {0}={1}, ", strParam[0], " @" + strParam[0]);
                }
            }


            //去掉最后一个","
            sql = sql.Substring(0, sql.LastIndexOf(","));

            // If no entry other than ID_bigint reached the SET list, LastIndexOf gives -1 and the
            // Substring call before this check throws. This branch is therefore reached only with
            // at least one SET item.
            if (myparamList.Count > 0)
            {
                dp = new SqlParameter[myparamList.Count];
                myparamList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Example: entries ID_bigint:BigInt and IsRemove_bit:Bit give UPDATE
                // WCR_StudentQuestionsCollect SET  IsRemove_bit= @IsRemove_bit WHERE
                // ID_bigint=@ID_bigint, with both parameters in dp.
                sql = string.Format("UPDATE WCR_StudentQuestionsCollect SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 根据编号删除WCR_StudentQuestionsCollect对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>是否成功</returns>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Zero and negative IDs throw. Otherwise true is returned whenever the statement runs,
            // even if no row had that ID.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] sqlParam = new[]
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
            };
            // T-SQL accepts DELETE without FROM, so this removes the row whose ID_bigint matches
            // the parameter.
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentQuestionsCollect WHERE ID_bigint=@ID_bigint", sqlParam);
            return true;
        }

        /// <summary>
        /// 根据编号删除WCR_StudentQuestionsCollect对象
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
            // Runs the same delete on the caller's command.
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentQuestionsCollect WHERE ID_bigint=@ID_bigint", sqlCmd, sqlParam);
            return true;
        }

        #endregion
    }
}
