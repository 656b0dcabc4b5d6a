/*
 * Reads, inserts, updates and deletes rows of the WCR_PersonalLabel table through DbClass, with
 * every value sent as a SQL parameter. A lookup fills a WCR_PersonalLabel from the first reader
 * row, mapping nullable columns to MinValue or empty sentinels. Inserts and updates begin by
 * calling GetInsertPart or GetUpdatePart, which turn the record's GetKeyValuePair collection of
 * ColumnName:SqlDbTypeName keys into statement text and a parameter array; the public methods only
 * run what those builders return. Each operation has a variant that takes the caller's SqlCommand
 * and passes it to DbClass.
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
    ///（生成时间 2021-08-31 03:58:46）
    /// </summary>
    public class WCR_PersonalLabelCommDataLayer
    {
        //=============================================================
        /// <summary>
        /// Construtor
        /// </summary>
        public WCR_PersonalLabelCommDataLayer()
        {
        }
        //=============================================================
        #region PopulateWCR_PersonalLabelContentFromDataReader, obtains information from a 
        //datareader and places it in a WCR_PersonalLabel object
        /// <summary>
        /// Obtains Table:WCR_PersonalLabel field from data reader and places it in a 
        /// WCR_PersonalLabel object and returns the object.
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>returns a WCR_PersonalLabel object</returns>
        private WCR_PersonalLabel PopulateWCR_PersonalLabelContentFromDataReader(DbDataReader reader)
        {
            WCR_PersonalLabel myContent = new WCR_PersonalLabel();

            // Each nullable column becomes a sentinel: Int64.MinValue for both ids, string.Empty
            // for the name, Double.MinValue for the score and DateTime.MinValue for the creation
            // time.
            myContent.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myContent.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myContent.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value) ? string.Empty : reader["Name_nvarchar"].ToString();
            // Score_money is converted to a Double, so its value is held at double precision on
            // the object.
            myContent.Score_money = (reader["Score_money"] == DBNull.Value) ? Double.MinValue : Convert.ToDouble(reader["Score_money"]);
            // IsSystemCalc_bit is converted directly and has no DBNull case, unlike the other
            // columns.
            myContent.IsSystemCalc_bit = Convert.ToBoolean(reader["IsSystemCalc_bit"]);
            myContent.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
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
        public WCR_PersonalLabel GetById(Int64 ID_bigint)
        {
            // Only negative ids throw here; zero passes and is queried, whereas Update and
            // DeleteByID also refuse zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            // SELECT * returns every column, and the populate method reads each one by name, so a
            // renamed or dropped column fails at read time.
            using (DbDataReader reader = myDbClass.ExecuteReader("SELECT * FROM WCR_PersonalLabel WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is used. When no row matches, null is returned after the
                // reader is disposed.
                if (reader.Read())
                {
                    return PopulateWCR_PersonalLabelContentFromDataReader(reader);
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
        public WCR_PersonalLabel GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clears parameters left on the caller's command from an earlier use before this
            // lookup builds its own.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            using (DbDataReader reader = myDbClass.ExecuteReader("SELECT * FROM WCR_PersonalLabel WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_PersonalLabelContentFromDataReader(reader);
                }
            }

            return null;
        }

        #endregion

        #region '主表更新'
        /// <summary>
        /// 更新单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <returns>是否成功</returns>
        public Boolean Update(WCR_PersonalLabel myWCR_PersonalLabel)
        {
            // A null record, or an id that is zero or negative, throws before any SQL is built.
            // The @ID_bigint value in the WHERE clause comes from the key/value collection, not
            // from this property.
            if ((myWCR_PersonalLabel == null) || (!(myWCR_PersonalLabel.ID_bigint > 0)))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string BosSql = null;
            SqlParameter[] dp = null;
            // GetUpdatePart returns false when the collection has fewer than two pairs; Update
            // then reports false without running anything.
            if (!GetUpdatePart(myWCR_PersonalLabel, out dp, out BosSql))
            {
                return false;
            }
            {
                DbClass myDbClass = new DbClass();
                myDbClass.ExecuteNoQuery(BosSql, dp);
            }
            // True only means the statement ran; it doesn't show that a row matched the id.
            return true;
        }

        /// <summary>
        /// 更新单表记录，编号无效时抛出异常.
        /// </summary>
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>是否成功</returns>
        public Boolean Update(WCR_PersonalLabel myWCR_PersonalLabel, SqlCommand sqlCmd)
        {
            if ((myWCR_PersonalLabel == null) || (!(myWCR_PersonalLabel.ID_bigint > 0)))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string BosSql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_PersonalLabel, out dp, out BosSql))
            {
                return false;
            }
            {
                DbClass myDbClass = new DbClass();
                // ExecuteNoQuery receives the command before the parameters, whereas the
                // ExecuteScalar variant below takes the parameters first.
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
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <returns>是否成功</returns>
        public Boolean Insert(WCR_PersonalLabel myWCR_PersonalLabel)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            // False here means the record had no pairs besides ID_bigint, so no INSERT is sent.
            if (!GetInsertPart(myWCR_PersonalLabel, out dp, out BosSql))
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
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <param name="indent">返回Identity编号</param>
        /// <returns>Identity编号</returns>
        public Int64 Insert(WCR_PersonalLabel myWCR_PersonalLabel,out Int64 indent)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_PersonalLabel, out dp, out BosSql))
            {
                // With no columns to insert, both the out value and the returned value are 0.
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY() in the same batch returns the identity value generated by this
            // INSERT. It arrives as a decimal and Convert.ToInt64 turns it into the returned id.
            BosSql += " SELECT SCOPE_IDENTITY()";

            DbClass myDbClass = new DbClass();
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(BosSql, dp));

            // The returned value and the out parameter always hold the same number.
            return indent;
        }

        /// <summary>
        /// 插入单表记录
        /// 不返回Identity编号.
        /// </summary>
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>是否成功</returns>
        public Boolean Insert(WCR_PersonalLabel myWCR_PersonalLabel, SqlCommand sqlCmd)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_PersonalLabel, out dp, out BosSql))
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
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <param name="indent">返回Identity编号</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <returns>Identity编号</returns>
        public Int64 Insert(WCR_PersonalLabel myWCR_PersonalLabel, out Int64 indent, SqlCommand sqlCmd)
        {
            string BosSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_PersonalLabel, out dp, out BosSql))
            {
                indent = 0;
                return indent;
            }

            BosSql += " SELECT SCOPE_IDENTITY()";

            DbClass myDbClass = new DbClass();
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(BosSql, dp, sqlCmd));

            return indent;
        }
        #endregion
        
        #region '脚本获取 插入更新'
        /// <summary>
        /// 获取参数  插入、更新等脚本.
        /// </summary>
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <param name="dp">SqlParameter[]</param>
        /// <param name="sql">脚本</param>
        /// <returns>是否成功</returns>
        public Boolean GetInsertPart(ExtendedAttribute myWCR_PersonalLabel, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            // The outputs are set first, so a false return leaves dp null and sql empty.
            sql = string.Empty;

            string mCloumn = string.Empty;
            string mParams = string.Empty;
            // Keys are expected as ColumnName:SqlDbTypeName, with each value as a string. For any
            // non-key column, a key missing the colon fails on b[1], and a type name that doesn't
            // exactly match a SqlDbType member fails in Enum.Parse.
            NameValueCollection nvc = myWCR_PersonalLabel.GetKeyValuePair();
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
            // A NameValueCollection enumerates its keys; nvc[key] supplies the value for each key.
            IEnumerator ide = nvc.GetEnumerator();
            while (ide.MoveNext())
            {
                string key = ide.Current.ToString();
                string[] b = key.Split(':');
                // The primary key is matched in lower case and skipped, so the INSERT never
                // supplies ID_bigint.
                if (b[0].ToLower() != "id_bigint")
                {
                    SqlDbType mTypeEnum = (SqlDbType)Enum.Parse(typeof(SqlDbType), b[1]);

                    myDb.Add(DbClass.AddSqlParameter("@" + b[0], nvc[key], mTypeEnum));

                    // Columns and parameter names are appended in the same step, so the two lists
                    // stay in matching order. For example, CompanyID_bigint:BigInt then
                    // Name_nvarchar:NVarChar build CompanyID_bigint,Name_nvarchar, and
                    // @CompanyID_bigint,@Name_nvarchar, before trimming.
                    mCloumn += (b[0] + ",");
                    mParams += ("@" + b[0] + ",");
                }
            }
            mCloumn = mCloumn.TrimEnd(',');
            mParams = mParams.TrimEnd(',');

            // Only non-key columns are counted, so a record holding nothing but its id returns
            // false.
            if (myDb.Count > 0)
            {
                dp = new SqlParameter[myDb.Count];
                myDb.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The example above gives INSERT INTO
                // WCR_PersonalLabel(CompanyID_bigint,Name_nvarchar)
                // VALUES(@CompanyID_bigint,@Name_nvarchar).
                sql = string.Format("INSERT INTO WCR_PersonalLabel({0}) VALUES({1})", mCloumn, mParams);
                return true;
            }
            else
                return false;
        }
        
        /// <summary>
        /// 获取参数  插入、更新等脚本.
        /// </summary>
        /// <param name="myWCR_PersonalLabel">内容</param>
        /// <param name="dp">SqlParameter[]</param>
        /// <param name="sql">脚本</param>
        /// <returns>是否成功</returns>
        public Boolean GetUpdatePart(ExtendedAttribute myWCR_PersonalLabel, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myWCR_PersonalLabel.GetKeyValuePair();
            // More than one pair is required: the key plus at least one column to set. Otherwise
            // the method returns false with no statement.
            if (nvc.Count > 1)
            {
                List<SqlParameter> myDb = new List<SqlParameter>();

                IEnumerator ide = nvc.GetEnumerator();
                while (ide.MoveNext())
                {
                    string key = ide.Current.ToString();
                    string[] b = key.Split(':');
                    SqlDbType mTypeEnum = (SqlDbType)Enum.Parse(typeof(SqlDbType), b[1]);
                    // The key pair is also turned into a parameter because the WHERE clause refers
                    // to @ID_bigint, so the collection must include an ID_bigint entry.
                    myDb.Add(DbClass.AddSqlParameter("@" + b[0], nvc[key], mTypeEnum));
                    //主键不赋值
                    if (string.Compare(b[0], "ID_bigint", true) != 0)
                    {
                        // Each non-key column appends " Name= @Name, ", so every entry ends with a
                        // comma and a space.
                        sql += string.Format(" {0}={1}, ", b[0], " @" + b[0]);
                    }
                }

                // Cutting at the last comma removes the final separator. For example, "
                // Name_nvarchar= @Name_nvarchar,  Score_money= @Score_money, " becomes "
                // Name_nvarchar= @Name_nvarchar,  Score_money= @Score_money".
                sql = sql.Substring(0, sql.LastIndexOf(","));
                if (myDb.Count > 0)
                {
                    dp = new SqlParameter[myDb.Count];
                    myDb.CopyTo(dp);

                    if (sql.EndsWith(","))
                    {
                        sql = sql.Substring(0, sql.Length - 1);
                    }
                    // That example yields UPDATE WCR_PersonalLabel SET  Name_nvarchar=
                    // @Name_nvarchar,  Score_money= @Score_money WHERE ID_bigint=@ID_bigint.
                    sql = string.Format("UPDATE WCR_PersonalLabel SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Zero and negative ids throw. For a positive id the result is true even when no row
            // was deleted, because the affected-row count is not read.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            DbClass myDbClass = new DbClass();
            myDbClass.ExecuteNoQuery("DELETE WCR_PersonalLabel WHERE ID_bigint=@ID_bigint", dp);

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
            myDbClass.ExecuteNoQuery("DELETE WCR_PersonalLabel WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
        
        #endregion
    }
}
