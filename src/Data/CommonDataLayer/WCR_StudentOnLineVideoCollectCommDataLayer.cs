/*
 * Reads, inserts, updates and deletes single rows of the WCR_StudentOnLineVideoCollect table
 * through DbClass. Each of GetById, Update, Insert and DeleteByID has overloads with and without a
 * caller-supplied SqlCommand, and that command is handed on to DbClass. Reads turn the matched row
 * into an entity with the private populate helper. Writes ask the entity for its key/value
 * collection and pass it to GetInsertPart or GetUpdatePart, which build parameterized SQL from
 * keys shaped like "Column:SqlDbTypeName". When a builder returns false, Insert and Update return
 * false or 0 and no statement is run.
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
    /// Holds no fields; every method creates a new DbClass for its single statement.
    /// </summary>
    public class WCR_StudentOnLineVideoCollectCommDataLayer
    {
        public WCR_StudentOnLineVideoCollectCommDataLayer()
        {
        }

        #region ListContent Helper Functions
        /// <summary>
        /// This function populates a WCR_StudentOnLineVideoCollect content from a DataReader.
        /// </summary>
        private WCR_StudentOnLineVideoCollect PopulateWCR_StudentOnLineVideoCollectContentFromDataReader(DbDataReader reader)
        {
            WCR_StudentOnLineVideoCollect WCR_StudentOnLineVideoCollect = new WCR_StudentOnLineVideoCollect();

            //按数据库字段顺序赋值（根据以下数据库脚本修改）
            /*********************************************************************
            DbObject

            CREATE TABLE [dbo].[WCR_StudentOnLineVideoCollect](
            	[ID_bigint] [bigint] IDENTITY(1,1) NOT NULL,
            	[VideoID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[StudentID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[IsRemove_bit] [bit] NOT NULL DEFAULT ((0)),
            	[CreateTime_datetime] [datetime] NOT NULL
            ) ON [PRIMARY]
            
            ***********************************************************************/

WCR_StudentOnLineVideoCollect.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]) ;
// Columns are read by name, so the order of these assignments does not matter. Where a column is
// checked for DBNull, a null becomes a sentinel instead of an exception: long.MinValue for bigint
// and DateTime.MinValue for datetime. That lets a caller tell a database null apart from a stored
// 0.
WCR_StudentOnLineVideoCollect.VideoID_bigint = reader["VideoID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["VideoID_bigint"]) ;
WCR_StudentOnLineVideoCollect.StudentID_bigint = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]) ;
WCR_StudentOnLineVideoCollect.IsRemove_bit = Convert.ToBoolean(reader["IsRemove_bit"]) ;
WCR_StudentOnLineVideoCollect.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]) ;

 return WCR_StudentOnLineVideoCollect;
        }

        #endregion


        /// <summary>
        /// 根据指定的 Id 获取WCR_StudentOnLineVideoCollect。
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public WCR_StudentOnLineVideoCollect GetById(
               long ID_bigint
            )
        {
            #region check
            // Only negative ids are rejected here, so an id of 0 still runs the query. Update and
            // DeleteByID reject 0 as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            #endregion

            #region 构造SQL语句
            /*********************************************************************
            DbObject

            CREATE TABLE [dbo].[WCR_StudentOnLineVideoCollect](
            	[ID_bigint] [bigint] IDENTITY(1,1) NOT NULL,
            	[VideoID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[StudentID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[IsRemove_bit] [bit] NOT NULL DEFAULT ((0)),
            	[CreateTime_datetime] [datetime] NOT NULL
            ) ON [PRIMARY]
            
            ***********************************************************************/

             string myQuery = @"SELECT * FROM WCR_StudentOnLineVideoCollect WHERE ID_bigint=@ID_bigint";
            #endregion            

            #region save to database

            #region Parameters
            // The id travels as a BigInt parameter, not as text spliced into the query.
            SqlParameter[] myparams = new SqlParameter[]
            {
             DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            #endregion

            // Only the first row read is mapped, and any further rows with the same id are
            // ignored. The using block disposes the reader whether or not a row was found.
            using (DbDataReader reader = new DbClass().ExecuteReader(
                           myQuery, myparams))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StudentOnLineVideoCollectContentFromDataReader(reader);
                }
            }
            #endregion

            // null means no row has this id, so callers must test for it before using the result.
            return null;
        }


        /// <summary>
        /// 根据指定的 ID 获取WCR_StudentOnLineVideoCollect。
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public WCR_StudentOnLineVideoCollect GetById(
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

            CREATE TABLE [dbo].[WCR_StudentOnLineVideoCollect](
            	[ID_bigint] [bigint] IDENTITY(1,1) NOT NULL,
            	[VideoID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[StudentID_bigint] [bigint] NOT NULL DEFAULT ((0)),
            	[IsRemove_bit] [bit] NOT NULL DEFAULT ((0)),
            	[CreateTime_datetime] [datetime] NOT NULL
            ) ON [PRIMARY]
            
            ***********************************************************************/

             string myQuery = @"SELECT * FROM WCR_StudentOnLineVideoCollect WHERE ID_bigint=@ID_bigint";
            #endregion

            #region save to database
            // Empties the parameter collection of the caller's command, so DbClass receives it
            // without parameters left by an earlier statement. The command and whatever connection
            // or transaction it carries remain the caller's.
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
                    return PopulateWCR_StudentOnLineVideoCollectContentFromDataReader(reader);
                }
            }
            #endregion

            return null;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(WCR_StudentOnLineVideoCollect myWCR_StudentOnLineVideoCollect)
        {
             // A null entity, or an id of 0 or below on it, throws before any SQL is built.
             if (myWCR_StudentOnLineVideoCollect == null || myWCR_StudentOnLineVideoCollect.ID_bigint <= 0)
             {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

             #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

         
             #endregion

             // GetUpdatePart gives false when the entity's collection has at most one entry. There
             // is then nothing to set, and Update reports false without running anything.
             if(!GetUpdatePart(myWCR_StudentOnLineVideoCollect,out spc,out safeSql))
             {
                 return false;
             }

             #endregion

             #region save to database
            new DbClass().ExecuteNoQuery(safeSql, spc);

            // true only means the UPDATE ran without throwing. The result of ExecuteNoQuery is not
            // examined, so an id that matches no row also yields true.
            return true;
             #endregion
        }

         /// <summary>
        /// 更新一条数据(带事务模型)
        /// </summary>
        public bool Update(WCR_StudentOnLineVideoCollect myWCR_StudentOnLineVideoCollect, SqlCommand sqlCmd)
        {
             if (myWCR_StudentOnLineVideoCollect == null || myWCR_StudentOnLineVideoCollect.ID_bigint <= 0)
             {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

             #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

         
             #endregion

             if (!GetUpdatePart(myWCR_StudentOnLineVideoCollect, out spc, out safeSql))
             {
                 return false;
             }

             #endregion

             #region save to database

            // Runs on the caller's SqlCommand. As in the other overload, true does not depend on
            // how many rows changed.
            new DbClass().ExecuteNoQuery(safeSql, sqlCmd, spc);

            return true;
             #endregion
        }

         /// <summary>
        /// 插入一条数据
        /// </summary>
        public bool Insert(WCR_StudentOnLineVideoCollect myWCR_StudentOnLineVideoCollect)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

         
             #endregion

             // GetInsertPart returns false when the collection holds no key other than ID_bigint.
             // Nothing is inserted in that case.
             if (!GetInsertPart(myWCR_StudentOnLineVideoCollect, out spc, out safeSql))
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
        public long Insert(WCR_StudentOnLineVideoCollect myWCR_StudentOnLineVideoCollect, out long indent)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;
             #region SQL

         
             #endregion

             // When the build fails, both the out value and the return value are 0, which callers
             // read as "nothing inserted".
             if (!GetInsertPart(myWCR_StudentOnLineVideoCollect, out spc, out safeSql))
             {
                 indent = 0;
                 return indent;
             }

             //取得识别列
             safeSql += " SELECT SCOPE_IDENTITY()";

             #endregion

             #region save to database           
             // The INSERT and the appended SELECT SCOPE_IDENTITY() go as one batch. The scalar is
             // therefore the identity created by this INSERT in the same scope, not one made by a
             // trigger. It arrives as a decimal, and Convert.ToInt64 turns it into the long that
             // is both returned and written to indent.
             indent = Convert.ToInt64(new DbClass().ExecuteScalar(safeSql, spc));
            return indent;

            #endregion
        }

        /// <summary>
        /// 插入WCR_StudentOnLineVideoCollect (带事务模型)
        /// </summary>
        public bool Insert(WCR_StudentOnLineVideoCollect myWCR_StudentOnLineVideoCollect, SqlCommand sqlCmd)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL 

        
             #endregion 

             if (!GetInsertPart(myWCR_StudentOnLineVideoCollect, out spc, out safeSql))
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
        public long Insert(WCR_StudentOnLineVideoCollect myWCR_StudentOnLineVideoCollect, out long indent, SqlCommand sqlCmd)
        {
            #region 构造SQL语句

            string safeSql = null;
            SqlParameter[] spc = null;

             #region SQL

        
             #endregion

             if (!GetInsertPart(myWCR_StudentOnLineVideoCollect, out spc, out safeSql))
             {
                 indent = 0;
                 return indent;
             }

             //取得识别列
             safeSql += " SELECT SCOPE_IDENTITY()";

             #endregion

             #region save to database           
             // Same batch as the other identity overload, but run through the caller's command.
             // Here DbClass.ExecuteScalar takes the parameters before the command.
             indent = Convert.ToInt64(new DbClass().ExecuteScalar(safeSql, spc, sqlCmd));
            return indent;

            #endregion

        }

         /// <summary>
        /// 生成插入SQL语句
        /// </summary>
        /// <param name="myWCR_StudentOnLineVideoCollect">待插入记录</param>
        /// <param name="dp">数据参数</param>
        /// <param name="sql">生成SQL语句</param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_StudentOnLineVideoCollect,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;

            string fileds = string.Empty;
            string paramList = string.Empty;
            // Each key names one field to write, as "Column:SqlDbTypeName" (for example
            // "VideoID_bigint:BigInt"), and maps to that field's value.
            System.Collections.Specialized.NameValueCollection nc = myWCR_StudentOnLineVideoCollect.GetKeyValuePair();

            List<SqlParameter> valueList = new List<SqlParameter>();

            System.Collections.IEnumerator enu = nc.GetEnumerator();
            // Enumerating a NameValueCollection yields its keys, so enu.Current is the whole
            // "Column:Type" key string.
            while (enu.MoveNext())
            {
                string fieldValue = enu.Current.ToString();

                // A key without a colon leaves fieldDef with one element, and fieldDef[1] then
                // throws.
                string[] fieldDef = fieldValue.Split(':');

                // ID_bigint is compared case-insensitively and left out, because the IDENTITY
                // column is filled by the database.
                if (fieldDef[0].ToLower() != "id_bigint")
                {
                    //取得数据类型
                    SqlDbType fieldType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), fieldDef[1]);
                    // Enum.Parse is case-sensitive in this form and throws for a name that is not
                    // an SqlDbType member. The value is fetched with the full key string, so the
                    // parameter gets the field's value, not its name.
                    valueList.Add(DbClass.AddSqlParameter("@" + fieldDef[0], nc[fieldValue], fieldType)) ;
                    fileds = fileds + fieldDef[0] + ",";
                    paramList = paramList + "@" + fieldDef[0] + ",";
                }
            }

            //去除多余的逗号 
            fileds = fileds.TrimEnd(',');
            // Both lists were built with a comma after every item, and trimming leaves, for
            // example, "VideoID_bigint,StudentID_bigint" and "@VideoID_bigint,@StudentID_bigint".
            paramList = paramList.TrimEnd(',');

            // With no field besides ID_bigint, dp stays null, sql stays empty and false comes
            // back.
            if (valueList.Count > 0)
            {
                dp = new SqlParameter[valueList.Count];
                valueList.CopyTo(dp);


                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Keys "VideoID_bigint:BigInt" and "StudentID_bigint:BigInt" give INSERT INTO
                // WCR_StudentOnLineVideoCollect(VideoID_bigint,StudentID_bigint)
                // VALUES(@VideoID_bigint,@StudentID_bigint). Omitted columns take their schema
                // DEFAULT. CreateTime_datetime has no default and is NOT NULL, so it must be in
                // the collection for the insert to succeed.
                sql = string.Format("INSERT INTO WCR_StudentOnLineVideoCollect({0}) VALUES({1})", fileds, paramList);
                return true;
            }

            return false;
        }


        /// <summary>
        /// 生成更新SQL语句
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentOnLineVideoCollect, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            System.Collections.Specialized.NameValueCollection nc = myWCR_StudentOnLineVideoCollect.GetKeyValuePair();

            // With one entry or none there is no column left to SET, so false is returned before
            // any key is parsed.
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
                // Every entry becomes a parameter, ID_bigint included. The WHERE clause binds
                // @ID_bigint from the collection, not from the entity property Update checked, so
                // the collection must carry the id key.
                valueList.Add(DbClass.AddSqlParameter("@" + fieldDef[0], nc[fieldValue], fieldType)) ;

                // ID_bigint is kept out of the SET list, so the key column itself is never
                // assigned.
                if (string.Compare(fieldDef[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ", fieldDef[0], " @" + fieldDef[0]);
                }
            }

            //去除多余的逗号
            sql = sql.Substring(0, sql.LastIndexOf(","));

            // The trailing ", " was cut at the last comma, so " IsRemove_bit= @IsRemove_bit, " has
            // become " IsRemove_bit= @IsRemove_bit".
            if (valueList.Count > 0)
            {
                dp = new SqlParameter[valueList.Count];
                valueList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Entries "ID_bigint:BigInt" and "IsRemove_bit:Bit" give UPDATE
                // WCR_StudentOnLineVideoCollect SET  IsRemove_bit= @IsRemove_bit WHERE
                // ID_bigint=@ID_bigint, with two parameters.
                sql = string.Format("UPDATE WCR_StudentOnLineVideoCollect SET {0} WHERE ID_bigint=@ID_bigint",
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
            // Zero and negative ids throw; deleting needs a positive id.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            string safeSql = @"DELETE WCR_StudentOnLineVideoCollect WHERE ID_bigint=@ID_bigint";

            #region Parameters
            SqlParameter[] sp1 = new SqlParameter[]
            {
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
        };
            #endregion

            new DbClass().ExecuteNoQuery(safeSql, sp1);

            // true comes back even when no row had this id, since the outcome of ExecuteNoQuery is
            // not checked.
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

            string safeSql = @"DELETE WCR_StudentOnLineVideoCollect WHERE ID_bigint=@ID_bigint";

            #region Parameters
            SqlParameter[] sp1 = new SqlParameter[]
            {
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
            };
            #endregion

            new DbClass().ExecuteNoQuery(safeSql, sqlCmd, sp1);

            return true;
        }
    }
}
