/*
 * Reads, inserts, updates and deletes rows of the WCR_PPT_History table using parameterized SQL
 * run through DbClass. Lookups turn a reader row into a WCR_PPT_History through the private
 * populate method, which replaces database nulls with sentinel values. Writes take their columns
 * from the record's GetKeyValuePair collection, whose keys pair a column name with a SqlDbType
 * name. GetInsertPart and GetUpdatePart turn that collection into the statement text and the
 * parameter array that Insert and Update then execute. Each operation has an overload that takes a
 * SqlCommand and passes it to DbClass with the statement; the class keeps no state between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 自动生成（代码生成器2016版）
    ///（生成时间 2022-03-19 03:57:37）
    /// </summary>
    public class WCR_PPT_HistoryCommDataLayer
    {
        //=============================================================
        /// <summary>
        /// Construtor
        /// </summary>
        public WCR_PPT_HistoryCommDataLayer()
        {
        }
        //=============================================================
        #region PopulateWCR_PPT_HistoryContentFromDataReader, obtains information from a 
        //datareader and places it in a WCR_PPT_History object
        /// <summary>
        /// Obtains Table:WCR_PPT_History field from data reader and places it in a 
        /// WCR_PPT_History object and returns the object.
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>returns a WCR_PPT_History object</returns>
        private WCR_PPT_History PopulateWCR_PPT_HistoryContentFromDataReader(DbDataReader reader)
        {
            WCR_PPT_History myContent = new WCR_PPT_History();

            // Null columns become sentinels, not nulls: Int64.MinValue for the id and string.Empty
            // for both text columns. Callers must test for those values instead of null.
            myContent.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myContent.PPT_Content_nvarchar = (reader["PPT_Content_nvarchar"] == DBNull.Value) ? string.Empty : reader["PPT_Content_nvarchar"].ToString();
            myContent.SessionUser_nvarchar = (reader["SessionUser_nvarchar"] == DBNull.Value) ? string.Empty : reader["SessionUser_nvarchar"].ToString();
            return myContent;
        }
        #endregion

        //=============================================================
        #region 常规查询
        /// <summary>
        /// 获取指定编号的单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>记录</returns>
        public WCR_PPT_History GetById(Int64 ID_bigint)
        {
            // Only negative ids are rejected here, so zero is sent to the query; Update and
            // DeleteByID reject zero as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // The id is passed as a BigInt parameter and is never spliced into the SQL text.
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            using (DbDataReader reader = myDbClass.ExecuteReader("SELECT * FROM WCR_PPT_History WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is read. When nothing matches, the reader is disposed on
                // leaving the using block and null is returned, so callers must check for null.
                if (reader.Read())
                {
                    return PopulateWCR_PPT_HistoryContentFromDataReader(reader);
                }
            }

            return null;
        }

        /// <summary>
        /// 获取指定编号的单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>记录</returns>
        public WCR_PPT_History GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Removes any parameters left on the caller's command by an earlier use before this
            // lookup's parameter is built.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            using (DbDataReader reader = myDbClass.ExecuteReader("SELECT * FROM WCR_PPT_History WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_PPT_HistoryContentFromDataReader(reader);
                }
            }

            return null;
        }

        #endregion

        #region '主表更新'
        /// <summary>
        /// 更新单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <returns>是否成功</returns>
        public Boolean Update(WCR_PPT_History myWCR_PPT_History)
        {
            // Rejects a null record, or an id of zero or below, before any SQL is built. The check
            // reads the property, but the @ID_bigint value used in the WHERE clause comes from the
            // record's key/value collection.
            if ((myWCR_PPT_History == null) || (!(myWCR_PPT_History.ID_bigint > 0)))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string BosSql = null;
            SqlParameter[] dp = null;
            // False means GetUpdatePart found fewer than two key/value pairs, and nothing is
            // executed. True is returned after execution however many rows matched.
            if (!GetUpdatePart(myWCR_PPT_History, out dp, out BosSql))
            {
                return false;
            }
            {
                DbClass myDbClass = new DbClass();
                myDbClass.ExecuteNoQuery(BosSql, dp);
            }
            return true;
        }

        /// <summary>
        /// 更新单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>是否成功</returns>
        public Boolean Update(WCR_PPT_History myWCR_PPT_History, SqlCommand sqlCmd)
        {
            if ((myWCR_PPT_History == null) || (!(myWCR_PPT_History.ID_bigint > 0)))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string BosSql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_PPT_History, out dp, out BosSql))
            {
                return false;
            }
            {
                DbClass myDbClass = new DbClass();
                // Here ExecuteNoQuery takes the command before the parameters; ExecuteScalar in
                // the command-taking Insert overload takes them in the opposite order.
                myDbClass.ExecuteNoQuery(BosSql, sqlCmd, dp);
            }
            return true;
        }
        #endregion

        //=============================================================
        #region '保存方式'
        /// <summary>
        /// 插入单表记录
        /// 不返回Identity编号.
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <returns>是否成功</returns>
        public Boolean Insert(WCR_PPT_History myWCR_PPT_History)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            // Returns false without touching the database when the record has no pairs other than
            // ID_bigint.
            if (!GetInsertPart(myWCR_PPT_History, out dp, out BosSql))
            {
                return false;
            }
            {
                DbClass myDbClass = new DbClass();
                myDbClass.ExecuteNoQuery(BosSql, dp);
                return true;
            }
        }
        
        /// <summary>
        /// 插入单表记录
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <param name="indent">返回Identity编号</param>
        /// <returns>Identity编号</returns>
        public Int64 Insert(WCR_PPT_History myWCR_PPT_History,out Int64 indent)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_PPT_History, out dp, out BosSql))
            {
                // With nothing to insert, the out value and the return value are both 0.
                indent = 0;
                return indent;
            }

            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity created by this INSERT in the current scope. SQL Server returns it as a
            // decimal, which Convert.ToInt64 narrows.
            BosSql += " SELECT SCOPE_IDENTITY()";

            DbClass myDbClass = new DbClass();
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(BosSql, dp));

            // The return value always equals the out parameter, so callers may read either.
            return indent;
        }

        /// <summary>
        /// 插入单表记录
        /// 不返回Identity编号.
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>是否成功</returns>
        public Boolean Insert(WCR_PPT_History myWCR_PPT_History, SqlCommand sqlCmd)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_PPT_History, out dp, out BosSql))
            {
                return false;
            }
            {
                DbClass myDbClass = new DbClass();
                myDbClass.ExecuteNoQuery(BosSql, sqlCmd, dp);
                return true;
            }
        }

        /// <summary>
        /// 插入单表记录
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <param name="indent">返回Identity编号</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>Identity编号</returns>
        public Int64 Insert(WCR_PPT_History myWCR_PPT_History, out Int64 indent, SqlCommand sqlCmd)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_PPT_History, out dp, out BosSql))
            {
                indent = 0;
                return indent;
            }

            BosSql += " SELECT SCOPE_IDENTITY()";

            DbClass myDbClass = new DbClass();
            // The parameters come before the command in this ExecuteScalar call, the reverse of
            // the ExecuteNoQuery calls.
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(BosSql, dp, sqlCmd));

            return indent;
        }
        #endregion
        
        #region '脚本获取 插入更新'
        /// <summary>
        /// 获取参数  插入、更新等脚本.
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <param name="dp">SqlParameter[]</param>
        /// <param name="sql">脚本</param>
        /// <returns>是否成功</returns>
        public Boolean GetInsertPart(ExtendedAttribute myWCR_PPT_History, out SqlParameter[] dp, out string sql)
        {
            // Both outputs are set first, so a false return leaves dp null and sql empty.
            dp = null;
            sql = string.Empty;

            string mCloumn = string.Empty;
            string mParams = string.Empty;
            // Each key must have the form ColumnName:SqlDbTypeName, and each value is the column's
            // value as a string. For a non-key column, a key without a colon breaks the b[1]
            // index, and a type name that doesn't exactly match a SqlDbType member makes
            // Enum.Parse throw.
            NameValueCollection nvc = myWCR_PPT_History.GetKeyValuePair();
            //=========================================================================
            //  //01不添加主键（类型为bigint,Int64）
            //  Char -> SqlDbType.Char, SqlDbType.VarChar, SqlDbType.Text, SqlDbType.NChar,
            //          SqlDbType.NVarChar, SqlDbType.NText, string -> SqlDbType.Char, SqlDbType.VarChar, SqlDbType.Text
            //          SqlDbType.NChar, SqlDbType.NVarChar, SqlDbType.NText
            //          DateTime -> SqlDbType.DateTime, SqlDbType.SmallDateTime string -> SqlDbType.DateTime
            //          boolean -> SqlDbType.Bit
            //          Int32 -> SqlDbType.Int
            //          Int64 -> SqlDbType.BigInt
            //          Decimal-> SqlDbType.Money
            //          Double -> SqlDbType.Float
            //          byte[] -> SqlDbType.Image                      
            //=========================================================================
            List<SqlParameter> myDb = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys; nvc[key] then fetches the
            // matching value.
            IEnumerator ide = nvc.GetEnumerator();
            while (ide.MoveNext())
            {
                string key = ide.Current.ToString();
                string[] b = key.Split(':');
                // The primary key is compared in lower case and left out of both lists, so no
                // ID_bigint value is ever inserted.
                if (b[0].ToLower() != "id_bigint")
                {
                    SqlDbType mTypeEnum = (SqlDbType)Enum.Parse(typeof(SqlDbType), b[1]);

                    myDb.Add(DbClass.AddSqlParameter("@" + b[0], nvc[key], mTypeEnum));

                    // Both lists grow in the same iteration, so columns and parameters stay
                    // aligned. For example, PPT_Content_nvarchar:NVarChar then
                    // SessionUser_nvarchar:NVarChar build
                    // PPT_Content_nvarchar,SessionUser_nvarchar, and
                    // @PPT_Content_nvarchar,@SessionUser_nvarchar, before trimming.
                    mCloumn += (b[0] + ",");
                    mParams += ("@" + b[0] + ",");
                }
            }
            // When only the key is present, both strings are empty.
            mCloumn = mCloumn.TrimEnd(',');
            mParams = mParams.TrimEnd(',');

            // myDb holds only non-key columns, so a record carrying just its id yields false.
            if (myDb.Count > 0)
            {
                dp = new SqlParameter[myDb.Count];
                myDb.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The example above produces INSERT INTO
                // WCR_PPT_History(PPT_Content_nvarchar,SessionUser_nvarchar)
                // VALUES(@PPT_Content_nvarchar,@SessionUser_nvarchar).
                sql = string.Format("INSERT INTO WCR_PPT_History({0}) VALUES({1})", mCloumn, mParams);
                return true;
            }
            else
                return false;
        }
        
        /// <summary>
        /// 获取参数  插入、更新等脚本.
        /// </summary>
        /// <param name="myWCR_PPT_History">内容</param>
        /// <param name="dp">SqlParameter[]</param>
        /// <param name="sql">脚本</param>
        /// <returns>是否成功</returns>
        public Boolean GetUpdatePart(ExtendedAttribute myWCR_PPT_History, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myWCR_PPT_History.GetKeyValuePair();
            // At least two pairs are required, which leaves room for the key plus one column to
            // set; with one pair or none the method returns false.
            if (nvc.Count > 1)
            {
                List<SqlParameter> myDb = new List<SqlParameter>();

                IEnumerator ide = nvc.GetEnumerator();
                while (ide.MoveNext())
                {
                    string key = ide.Current.ToString();
                    string[] b = key.Split(':');
                    SqlDbType mTypeEnum = (SqlDbType)Enum.Parse(typeof(SqlDbType), b[1]);
                    // Every pair becomes a parameter, including ID_bigint, because the WHERE
                    // clause needs @ID_bigint. The collection must therefore contain that pair,
                    // since nothing else supplies it.
                    myDb.Add(DbClass.AddSqlParameter("@" + b[0], nvc[key], mTypeEnum));
                    //主键不赋值
                    if (string.Compare(b[0], "ID_bigint", true) != 0)
                    {
                        // Each non-key column appends text of the form " Name= @Name, ", including
                        // a trailing comma and space.
                        sql += string.Format(" {0}={1}, ", b[0], " @" + b[0]);
                    }
                }

                // Cutting at the last comma drops the final separator. For example, " A= @A,  B=
                // @B, " becomes " A= @A,  B= @B".
                sql = sql.Substring(0, sql.LastIndexOf(","));
                if (myDb.Count > 0)
                {
                    dp = new SqlParameter[myDb.Count];
                    myDb.CopyTo(dp);

                    if (sql.EndsWith(","))
                    {
                        sql = sql.Substring(0, sql.Length - 1);
                    }
                    // The result reads like UPDATE WCR_PPT_History SET  A= @A,  B= @B WHERE
                    // ID_bigint=@ID_bigint, so only the row with the collection's id is changed.
                    sql = string.Format("UPDATE WCR_PPT_History SET {0} WHERE ID_bigint=@ID_bigint", sql);
                    return true;
                }
                else

                    return false;
            }
            else
                return false;
        }
        #endregion
        //=============================================================

        #region 删除
        /// <summary>
        /// 删除单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>是否成功</returns>
        public Boolean DeleteByID(Int64 ID_bigint)
        {
            // Zero and negative ids throw. A positive id with no matching row still returns true,
            // because the affected-row count is not checked.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            myDbClass.ExecuteNoQuery("DELETE WCR_PPT_History WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        /// <summary>
        /// 删除单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>是否成功</returns>
        public Boolean DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            myDbClass.ExecuteNoQuery("DELETE WCR_PPT_History WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
        
        #endregion
    }
}
