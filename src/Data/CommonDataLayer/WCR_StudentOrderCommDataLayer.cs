/*
 * Reads, inserts, updates and deletes single rows of the WCR_StudentOrder table through DbClass.
 * GetById, Update, Insert and DeleteByID each have overloads with and without a caller-supplied
 * SqlCommand, which is passed through to DbClass. A read maps the matched row to a
 * WCR_StudentOrder with the private populate helper. A write takes the entity's key/value
 * collection, and GetInsertPart or GetUpdatePart turns its "Column:SqlDbTypeName" keys into column
 * lists and parameters. If the builder finds nothing to write, the public method returns false or
 * 0 and sends no SQL.
 */
using System;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Keeps no state; each method builds a fresh DbClass for the one statement it runs.
    /// </summary>
    public class WCR_StudentOrderCommDataLayer
    {
        public WCR_StudentOrderCommDataLayer()
        {
        }

        #region ListContent Helper Functions
        /// <summary>
        /// This function populates a WCR_StudentOrder content from a DataReader.
        /// </summary>
        private WCR_StudentOrder PopulateWCR_StudentOrderContentFromDataReader(DbDataReader reader)
        {
            WCR_StudentOrder WCR_StudentOrder = new WCR_StudentOrder();

            //按数据库字段顺序赋值（根据以下数据库脚本修改）
            /*********************************************************************
            DbObject

            CREATE TABLE [dbo].[WCR_StudentOrder](
            	[ID_bigint] [bigint] IDENTITY(1,1) NOT NULL,
            	[Title_nvarchar] [nvarchar](150) NOT NULL DEFAULT (''),
            	[UserID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[ProductType_nvarchar] [nvarchar](50) NOT NULL DEFAULT (''),
            	[ProductID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[OrderStatus_nvarchar] [nvarchar](50) NOT NULL DEFAULT (''),
            	[OrderInfo_nvarchar] [nvarchar](1000) NOT NULL DEFAULT (''),
            	[LastUpdateTime_datetime] [datetime] NOT NULL,
            	[Amount_money] [money] NOT NULL DEFAULT ((0)),
            	[CreateTime_datetime] [datetime] NOT NULL
            ) ON [PRIMARY]
            
            ***********************************************************************/

WCR_StudentOrder.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]) ;
// Lookups are by column name, so assignment order is free. A null nvarchar becomes String.Empty, a
// null bigint becomes long.MinValue and a null datetime becomes DateTime.MinValue. These sentinels
// keep nulls apart from real zeros and dates.
WCR_StudentOrder.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? String.Empty : reader["Title_nvarchar"].ToString() ;
WCR_StudentOrder.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]) ;
WCR_StudentOrder.ProductType_nvarchar = reader["ProductType_nvarchar"] == DBNull.Value ? String.Empty : reader["ProductType_nvarchar"].ToString() ;
WCR_StudentOrder.ProductID_bigint = reader["ProductID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ProductID_bigint"]) ;
WCR_StudentOrder.OrderStatus_nvarchar = reader["OrderStatus_nvarchar"] == DBNull.Value ? String.Empty : reader["OrderStatus_nvarchar"].ToString() ;
WCR_StudentOrder.OrderInfo_nvarchar = reader["OrderInfo_nvarchar"] == DBNull.Value ? String.Empty : reader["OrderInfo_nvarchar"].ToString() ;
WCR_StudentOrder.LastUpdateTime_datetime = reader["LastUpdateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["LastUpdateTime_datetime"]) ;
// The money column is converted to double. A null gives double.MinValue rather than 0, so a stored
// amount of 0 stays distinguishable.
WCR_StudentOrder.Amount_money = reader["Amount_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Amount_money"]) ;
WCR_StudentOrder.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]) ;

 return WCR_StudentOrder;
        }

        #endregion


        /// <summary>
        /// 根据指定的 Id 获取WCR_StudentOrder。
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public WCR_StudentOrder GetById(
               long ID_bigint
            )
        {
            #region check
            // Only negative ids throw here; an id of 0 is still queried. Update and DeleteByID
            // demand a positive id.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            #endregion

            #region 构造SQL语句
            /*********************************************************************
            DbObject

            CREATE TABLE [dbo].[WCR_StudentOrder](
            	[ID_bigint] [bigint] IDENTITY(1,1) NOT NULL,
            	[Title_nvarchar] [nvarchar](150) NOT NULL DEFAULT (''),
            	[UserID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[ProductType_nvarchar] [nvarchar](50) NOT NULL DEFAULT (''),
            	[ProductID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[OrderStatus_nvarchar] [nvarchar](50) NOT NULL DEFAULT (''),
            	[OrderInfo_nvarchar] [nvarchar](1000) NOT NULL DEFAULT (''),
            	[LastUpdateTime_datetime] [datetime] NOT NULL,
            	[Amount_money] [money] NOT NULL DEFAULT ((0)),
            	[CreateTime_datetime] [datetime] NOT NULL
            ) ON [PRIMARY]
            
            ***********************************************************************/

             string myQuery = @"SELECT * FROM WCR_StudentOrder WHERE ID_bigint=@ID_bigint";
            #endregion            

            #region save to database

            #region Parameters
            // The id is bound as a BigInt parameter instead of being concatenated into the query.
            SqlParameter[] myparams = new SqlParameter[]
            {
             DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            #endregion

            // At most the first row is mapped, and other rows with the same id are ignored. The
            // reader is disposed by the using block on every path.
            using (DbDataReader reader = new DbClass().ExecuteReader(
                           myQuery, myparams))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StudentOrderContentFromDataReader(reader);
                }
            }
            #endregion

            // Reached when the query returned no row, so a missing order comes back as null, not
            // as an exception.
            return null;
        }


        /// <summary>
        /// 根据指定的 ID 获取WCR_StudentOrder。
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public WCR_StudentOrder GetById(
               long ID_bigint,SqlCommand sqlCmd
            )
        {
            #region check
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            #endregion

            #region 构造SQL语句
            /*********************************************************************
            DbObject

            CREATE TABLE [dbo].[WCR_StudentOrder](
            	[ID_bigint] [bigint] IDENTITY(1,1) NOT NULL,
            	[Title_nvarchar] [nvarchar](150) NOT NULL DEFAULT (''),
            	[UserID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[ProductType_nvarchar] [nvarchar](50) NOT NULL DEFAULT (''),
            	[ProductID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[OrderStatus_nvarchar] [nvarchar](50) NOT NULL DEFAULT (''),
            	[OrderInfo_nvarchar] [nvarchar](1000) NOT NULL DEFAULT (''),
            	[LastUpdateTime_datetime] [datetime] NOT NULL,
            	[Amount_money] [money] NOT NULL DEFAULT ((0)),
            	[CreateTime_datetime] [datetime] NOT NULL
            ) ON [PRIMARY]
            
            ***********************************************************************/

             string myQuery = @"SELECT * FROM WCR_StudentOrder WHERE ID_bigint=@ID_bigint";
            #endregion

            #region save to database
            // Clears any parameters an earlier statement left on the caller's command before
            // DbClass gets it. The command's connection and transaction stay under the caller's
            // control.
            sqlCmd.Parameters.Clear();

            #region Parameters
            SqlParameter[] myparams = new SqlParameter[]
            {
             DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            #endregion

            using (DbDataReader reader = new DbClass().ExecuteReader(
                    myQuery, myparams, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StudentOrderContentFromDataReader(reader);
                }
            }
            #endregion

            return null;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(WCR_StudentOrder myWCR_StudentOrder)
        {
             // Null, 0 and negative ids throw before GetUpdatePart is called.
             if (myWCR_StudentOrder == null || myWCR_StudentOrder.ID_bigint <= 0)
             {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

             #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

         
             #endregion

             // A false from GetUpdatePart (one entry or fewer in the collection) makes Update
             // return false with no database call.
             if(!GetUpdatePart(myWCR_StudentOrder,out spc,out safeSql))
             {
                 return false;
             }

             #endregion

             #region save to database
            new DbClass().ExecuteNoQuery(safeSql, spc);

            // The row count from ExecuteNoQuery is not looked at, so true is returned even if no
            // order has this id.
            return true;
             #endregion
        }

         /// <summary>
        /// 更新一条数据(带事务模型)
        /// </summary>
        public bool Update(WCR_StudentOrder myWCR_StudentOrder, SqlCommand sqlCmd)
        {
             if (myWCR_StudentOrder == null || myWCR_StudentOrder.ID_bigint <= 0)
             {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

             #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

         
             #endregion

             if (!GetUpdatePart(myWCR_StudentOrder, out spc, out safeSql))
             {
                 return false;
             }

             #endregion

             #region save to database

            // Passes the caller's command through. true again does not reflect how many rows
            // changed.
            new DbClass().ExecuteNoQuery(safeSql, sqlCmd, spc);

            return true;
             #endregion
        }

         /// <summary>
        /// 插入一条数据
        /// </summary>
        public bool Insert(WCR_StudentOrder myWCR_StudentOrder)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

         
             #endregion

             // GetInsertPart yields false when only ID_bigint, or nothing, is in the collection;
             // then no INSERT runs.
             if (!GetInsertPart(myWCR_StudentOrder, out spc, out safeSql))
             {
                 return false;
             }

             #endregion

             #region save to database

                new DbClass().ExecuteNoQuery(safeSql, spc);

                return true;

             #endregion
        }

        /// <summary>
        /// 插入一条数据，并返回识别列的值
        /// </summary>
        public long Insert(WCR_StudentOrder myWCR_StudentOrder, out long indent)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;
             #region SQL

         
             #endregion

             if (!GetInsertPart(myWCR_StudentOrder, out spc, out safeSql))
             {
                 // A failed build sets indent to 0 and returns 0, which callers treat as "nothing
                 // inserted".
                 indent = 0;
                 return indent;
             }

             //取得识别列
             safeSql += " SELECT SCOPE_IDENTITY()";

             #endregion

             #region save to database           
             // SELECT SCOPE_IDENTITY() is appended so the INSERT and the identity lookup run as
             // one batch. The value returned is the id this INSERT produced in its own scope. It
             // comes back as a decimal and is converted to long for both the return value and
             // indent.
             indent = Convert.ToInt64(new DbClass().ExecuteScalar(safeSql, spc));
            return indent;

            #endregion
        }

        /// <summary>
        /// 插入WCR_StudentOrder (带事务模型)
        /// </summary>
        public bool Insert(WCR_StudentOrder myWCR_StudentOrder, SqlCommand sqlCmd)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL 

        
             #endregion 

             if (!GetInsertPart(myWCR_StudentOrder, out spc, out safeSql))
             {
                 return false;
             }

             #endregion

             #region save to database

             new DbClass().ExecuteNoQuery(safeSql,sqlCmd, spc);

            return true;
             #endregion
        }

        /// <summary>
        /// 插入一条数据，并返回识别列的值(带事务模型)
        /// </summary>
        public long Insert(WCR_StudentOrder myWCR_StudentOrder, out long indent, SqlCommand sqlCmd)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

        
             #endregion

             if (!GetInsertPart(myWCR_StudentOrder, out spc, out safeSql))
             {
                 indent = 0;
                 return indent;
             }

             //取得识别列
             safeSql += " SELECT SCOPE_IDENTITY()";

             #endregion

             #region save to database           
             // Same batch as the overload above, run on the caller's command. This ExecuteScalar
             // overload takes the parameters first and the command last.
             indent = Convert.ToInt64(new DbClass().ExecuteScalar(safeSql, spc, sqlCmd));
            return indent;

            #endregion

        }

         /// <summary>
        /// 生成插入SQL语句
        /// </summary>
        /// <param name="myWCR_StudentOrder">待插入记录</param>
        /// <param name="dp">数据参数</param>
        /// <param name="sql">生成SQL语句</param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_StudentOrder,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;

            string fileds = string.Empty;
            string paramList = string.Empty;
            // Each key describes one field as "Column:SqlDbTypeName" (for example
            // "Title_nvarchar:NVarChar") and maps to the value to store.
            System.Collections.Specialized.NameValueCollection nc = myWCR_StudentOrder.GetKeyValuePair();

            List<SqlParameter> valueList = new List<SqlParameter>();

            // A NameValueCollection enumerates its keys, so each Current is a full "Column:Type"
            // string.
            System.Collections.IEnumerator enu = nc.GetEnumerator();
            while (enu.MoveNext())
            {
                string fieldValue = enu.Current.ToString();

                // fieldDef[0] is the column and fieldDef[1] the type name. A key with no colon
                // makes fieldDef[1] throw.
                string[] fieldDef = fieldValue.Split(':');

                // ID_bigint, matched without regard to case, is skipped because the database
                // assigns the IDENTITY value.
                if (fieldDef[0].ToLower() != "id_bigint")
                {
                    //取得数据类型
                    SqlDbType fieldType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), fieldDef[1]);
                    // Enum.Parse here is case-sensitive and throws on a name that is not an
                    // SqlDbType member. The parameter value is read back with the same full key.
                    valueList.Add(DbClass.AddSqlParameter("@" + fieldDef[0], nc[fieldValue], fieldType)) ;
                    fileds = fileds + fieldDef[0] + ",";
                    paramList = paramList + "@" + fieldDef[0] + ",";
                }
            }

            //去除多余的逗号 
            fileds = fileds.TrimEnd(',');
            // Every item was appended with a trailing comma, and trimming leaves, for example,
            // "Title_nvarchar,Amount_money" and "@Title_nvarchar,@Amount_money".
            paramList = paramList.TrimEnd(',');

            // When nothing but ID_bigint was offered, dp remains null, sql remains empty and false
            // is returned.
            if (valueList.Count > 0)
            {
                dp = new SqlParameter[valueList.Count];
                valueList.CopyTo(dp);


                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Keys "Title_nvarchar:NVarChar" and "Amount_money:Money" produce INSERT INTO
                // WCR_StudentOrder(Title_nvarchar,Amount_money)
                // VALUES(@Title_nvarchar,@Amount_money). Columns left out use their schema
                // DEFAULT. LastUpdateTime_datetime and CreateTime_datetime have none and are NOT
                // NULL, so both must be in the collection for the insert to work.
                sql = string.Format("INSERT INTO WCR_StudentOrder({0}) VALUES({1})", fileds, paramList);
                return true;
            }

            return false;
        }


        /// <summary>
        /// 生成更新SQL语句
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentOrder, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            System.Collections.Specialized.NameValueCollection nc = myWCR_StudentOrder.GetKeyValuePair();

            // One entry or none leaves no column to SET, so false is returned before any key is
            // split or parsed.
            if (nc.Count <= 1)
            {
                //说明只有ID字段或没有任何字段
                return false;
            }

            List<SqlParameter> valueList = new List<SqlParameter>();

            System.Collections.IEnumerator enu = nc.GetEnumerator();
            while (enu.MoveNext())
            {
                string fieldValue = enu.Current.ToString();
                string[] fieldDef = fieldValue.Split(':');

                //取得数据类型
                SqlDbType fieldType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), fieldDef[1]);
                // Every key, ID_bigint among them, becomes a parameter. @ID_bigint in the WHERE
                // clause is bound from this collection, so the id key must be present in it, not
                // only on the entity.
                valueList.Add(DbClass.AddSqlParameter("@" + fieldDef[0], nc[fieldValue], fieldType)) ;

                // The id column is excluded from the SET list, so an UPDATE never reassigns the
                // key.
                if (string.Compare(fieldDef[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ", fieldDef[0], " @" + fieldDef[0]);
                }
            }

            //去除多余的逗号
            sql = sql.Substring(0, sql.LastIndexOf(","));

            // Before this point the text was cut at its last comma, so " OrderStatus_nvarchar=
            // @OrderStatus_nvarchar, " has become " OrderStatus_nvarchar= @OrderStatus_nvarchar".
            if (valueList.Count > 0)
            {
                dp = new SqlParameter[valueList.Count];
                valueList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Entries "ID_bigint:BigInt" and "OrderStatus_nvarchar:NVarChar" produce UPDATE
                // WCR_StudentOrder SET  OrderStatus_nvarchar= @OrderStatus_nvarchar WHERE
                // ID_bigint=@ID_bigint, with two parameters.
                sql = string.Format("UPDATE WCR_StudentOrder SET {0} WHERE ID_bigint=@ID_bigint",
                   sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除指定编号的记录
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Only positive ids may be deleted; 0 and negatives throw.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            string safeSql = @"DELETE WCR_StudentOrder WHERE ID_bigint=@ID_bigint";

            #region Parameters
            SqlParameter[] sp1 = new SqlParameter[]
            {
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
        };
            #endregion

            new DbClass().ExecuteNoQuery(safeSql, sp1);

            // Returns true whether or not an order had this id, because ExecuteNoQuery's outcome
            // is not checked.
            return true;
        }

        /// <summary>
        /// 删除指定编号的记录(带事务模型)
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            string safeSql = @"DELETE WCR_StudentOrder WHERE ID_bigint=@ID_bigint";

            #region Parameters
            SqlParameter[] sp1 = new SqlParameter[]
            {
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
            };
            #endregion

            // The DELETE runs on the caller's command, with the id parameter passed after it.
            new DbClass().ExecuteNoQuery(safeSql, sqlCmd, sp1);

            return true;
        }
    }
}
