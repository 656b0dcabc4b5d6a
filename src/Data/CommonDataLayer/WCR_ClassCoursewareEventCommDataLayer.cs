/*
 * Reads and writes WCR_ClassCoursewareEvent rows in SQL Server, converting between columns and
 * WCR_ClassCoursewareEvent entities through DbClass. Lookup by ID_bigint copies one row into an
 * entity; NULL columns become sentinel values. Insert and Update first have GetInsertPart or
 * GetUpdatePart build parameterised SQL from the entity's GetKeyValuePair pairs, then run it,
 * optionally returning the new identity. Each method has a twin that takes a SqlCommand and passes
 * it to DbClass to run the statement.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
   /// <summary>
   /// WCR_ClassCoursewareEventCommDataLayer类
   /// 说明：所有属性请用“公共属性代码生成器_T4.tt”或“公共属性代码生成器_Excel.xls”生成！
   /// </summary>
   public class WCR_ClassCoursewareEventCommDataLayer
   {
       #region 构造函数

       /// <summary>
       /// 构造函数
       /// </summary>
       public WCR_ClassCoursewareEventCommDataLayer() { }

       #endregion

       #region 公共属性

        #region 设置WCR_ClassCoursewareEvent的属性值

        /// <summary>
        /// 设置WCR_ClassCoursewareEvent的属性值
        /// </summary>
        private Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent PopulateWCR_ClassCoursewareEventContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Expects the reader to be on a row already; the helper never calls Read itself.
            Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent =
               new Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent();

            // NULLs map to long.MinValue, String.Empty and DateTime.MinValue depending on column
            // type; every column in this table has a NULL check, so no column here can throw on
            // DBNull.
            myWCR_ClassCoursewareEvent.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"ID_bigint"]);
            myWCR_ClassCoursewareEvent.TeacherID_bigint = (reader["TeacherID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"TeacherID_bigint"]);
            myWCR_ClassCoursewareEvent.EventType_nvarchar = (reader["EventType_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"EventType_nvarchar"].ToString();
            myWCR_ClassCoursewareEvent.HandleObj_nvarchar = (reader["HandleObj_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"HandleObj_nvarchar"].ToString();
            myWCR_ClassCoursewareEvent.Params_nvarchar = (reader["Params_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"Params_nvarchar"].ToString();
            // GUID_nvarchar is read as plain text and is not parsed into a Guid.
            myWCR_ClassCoursewareEvent.GUID_nvarchar = (reader["GUID_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"GUID_nvarchar"].ToString();
            myWCR_ClassCoursewareEvent.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"CoursePlanID_bigint"]);
            myWCR_ClassCoursewareEvent.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader[@"CreateTime_datetime"]);

            return myWCR_ClassCoursewareEvent;
        }
       #endregion

       #region 按主键得到WCR_ClassCoursewareEvent对象

       /// <summary>
       /// 按主键得到WCR_ClassCoursewareEvent对象
       /// </summary>
       /// <param name="ID_bigint">WCR_ClassCoursewareEventId</param>
       /// <returns>返回WCR_ClassCoursewareEvent对象</returns>
       public Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent GetById(long ID_bigint)
       {
           // Zero passes this check and just returns null if no such row exists; only negative ids
           // throw.
           if (ID_bigint < 0)
               throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

           System.Data.SqlClient.SqlParameter[] sqlParams = { 
                       DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
           // Disposing the reader through using happens on the early return as well as on the path
           // that finds no row.
           using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
               "SELECT * FROM WCR_ClassCoursewareEvent WHERE ID_bigint=@ID_bigint",
               sqlParams))
           {
               if (reader.Read())
               {
                   // The first row read is the only one used.
                   return PopulateWCR_ClassCoursewareEventContentFromDataReader(reader);
               }
           }

           return null;
       }

       /// <summary>
       /// 按主键得到WCR_ClassCoursewareEvent对象
       /// </summary>
       /// <param name="ID_bigint">WCR_ClassCoursewareEventId</param>
       /// <returns>返回WCR_ClassCoursewareEvent对象</returns>
       public Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
       {
           if (ID_bigint < 0)
               throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

           // Parameters left on the shared command from an earlier call are removed before the
           // lookup so they do not go out with this query.
           sqlCmd.Parameters.Clear();
           System.Data.SqlClient.SqlParameter[] sqlParams = {
                                                                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
           using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
               "SELECT * FROM WCR_ClassCoursewareEvent WHERE ID_bigint=@ID_bigint",
               sqlParams, sqlCmd))
           {
               if (reader.Read())
               {
                   return PopulateWCR_ClassCoursewareEventContentFromDataReader(reader);
               }
           }

           return null;
       }

       #endregion

       #region 修改WCR_ClassCoursewareEvent

       /// <summary>
       /// 修改WCR_ClassCoursewareEvent
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <returns>bool</returns>
       public bool Update(Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent) {
           // Both a null entity and an id of zero or less throw the same exception; long.MinValue
           // from a NULL key also fails here.
           if (myWCR_ClassCoursewareEvent == null)
               throw new IxdarixException("正在更新一个无效的Id！");

           //ID_bigint：ID_bigint <= 0，默认为无效Id值。
           if (!(myWCR_ClassCoursewareEvent.ID_bigint > 0L))
               throw new IxdarixException("正在更新一个无效的Id！");

           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // A false result from GetUpdatePart means nothing to change, and Update reports it by
           // returning false rather than throwing.
           if (!GetUpdatePart(myWCR_ClassCoursewareEvent, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           // The affected row count is not read, so updating an id with no row still returns true.
           dc.ExecuteNoQuery(sql, sqlParams);
           return true;
       }

       /// <summary>
       /// 修改WCR_ClassCoursewareEvent
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <returns>bool</returns>
       public bool Update(Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent, 
                               System.Data.SqlClient.SqlCommand sqlCmd) {
           if (myWCR_ClassCoursewareEvent == null)
               throw new IxdarixException("正在更新一个无效的Id！");

           //ID_bigint：ID_bigint <= 0，默认为无效Id值。
           if (!(myWCR_ClassCoursewareEvent.ID_bigint > 0L))
               throw new IxdarixException("正在更新一个无效的Id！");

           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // Same validation as the single-argument Update; the statement is then sent with the
           // supplied SqlCommand.
           if (!GetUpdatePart(myWCR_ClassCoursewareEvent, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           dc.ExecuteNoQuery(sql, sqlCmd, sqlParams);
           return true;
       }

       #endregion

       #region 增加WCR_ClassCoursewareEvent
       /// <summary>
       /// 增加WCR_ClassCoursewareEvent
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <returns>bool</returns>
       public bool Insert(Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // GetInsertPart returns false when the entity offers no pairs other than ID_bigint, and
           // then no SQL is run.
           if(!GetInsertPart(myWCR_ClassCoursewareEvent, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           dc.ExecuteNoQuery(sql, sqlParams);

           return true;
       }

       /// <summary>
       /// 增加WCR_ClassCoursewareEvent
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <returns>long</returns>
       public long Insert(Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent, out long indent) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // No usable pairs gives 0 both as the return value and in indent.
           if (!GetInsertPart(myWCR_ClassCoursewareEvent, out sqlParams, out sql))
           {
               indent = 0L;
               return indent;
           }

           // SCOPE_IDENTITY in the same batch gives the identity value this INSERT just made,
           // which ExecuteScalar returns.
           sql += " SELECT SCOPE_IDENTITY()";   //取得刚插入记录的自增ID

           DbClass dc = new DbClass();
           // Convert.ToInt64 turns the numeric SCOPE_IDENTITY value into the long stored in indent
           // and returned.
           indent = Convert.ToInt64(dc.ExecuteScalar(sql, sqlParams));
           return indent;
       }

       /// <summary>
       /// 增加WCR_ClassCoursewareEvent
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <returns>bool</returns>
       public bool Insert(Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent, 
                                  System.Data.SqlClient.SqlCommand sqlCmd) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           if (!GetInsertPart(myWCR_ClassCoursewareEvent, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           // The insert statement is sent through the supplied command instead of one made inside
           // DbClass.
           dc.ExecuteNoQuery(sql, sqlCmd, sqlParams);

           return true;
       }

       /// <summary>
       /// 增加WCR_ClassCoursewareEvent
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <returns>long</returns>
       public long Insert(Ixdarix.WebBase.Components.WCR_ClassCoursewareEvent myWCR_ClassCoursewareEvent, 
                                  out long indent, System.Data.SqlClient.SqlCommand sqlCmd) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           if (!GetInsertPart(myWCR_ClassCoursewareEvent, out sqlParams, out sql))
           {
               indent = 0L;
               return indent;
           }

           sql += " SELECT SCOPE_IDENTITY()";   //取得刚插入记录的自增ID

           DbClass dc = new DbClass();
           // As in the other indent overload, but the scalar query goes through the supplied
           // command.
           indent = Convert.ToInt64(dc.ExecuteScalar(sql, sqlParams, sqlCmd));
           return indent;
       }

       #endregion

       #region 得到参数和SQL语句 Insert

       /// <summary>
       /// 得到参数和SQL语句 Insert
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <param name="dp">参数</param>
       /// <param name="sql">SQL语句</param>
       /// <returns>bool</returns>
       public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassCoursewareEvent,
                                          out System.Data.SqlClient.SqlParameter[] dp, out string sql) {
           dp = null;
           sql = string.Empty;

           string colSql = string.Empty;
           string parSql = string.Empty;

           // Keys read as ColumnName:SqlDbType, with the column value stored under that key.
           NameValueCollection orderValue = myWCR_ClassCoursewareEvent.GetKeyValuePair();

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> sqlParams = new System.Collections.Generic.List<SqlParameter>();

           System.Collections.IEnumerator ie = orderValue.GetEnumerator();
           while (ie.MoveNext())
           {
               string k = ie.Current.ToString();
               // Example: HandleObj_nvarchar:NVarChar gives keys[0] HandleObj_nvarchar and keys[1]
               // NVarChar.
               string[] keys = k.Split(':');

               // The identity column is skipped, whatever its casing, so it never appears in the
               // INSERT.
               if (keys[0].ToLower() == "id_bigint")
                   continue;

               // The type name must spell a SqlDbType member with exact casing or Enum.Parse
               // throws.
               System.Data.SqlDbType colType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keys[1]);

               sqlParams.Add(DbClass.AddSqlParameter("@" + keys[0], orderValue[k], colType));

               // Pairs for EventType_nvarchar and TeacherID_bigint give
               // EventType_nvarchar,TeacherID_bigint in colSql and the matching @-names in parSql
               // once trimmed.
               colSql += keys[0] + ",";
               parSql += "@" + keys[0] + ",";
           }

           colSql = colSql.TrimEnd(',');
           parSql = parSql.TrimEnd(',');

           // No parameters leaves dp null and returns false.
           if (sqlParams.Count > 0)
           {
               dp = new SqlParameter[sqlParams.Count];
               sqlParams.CopyTo(dp);

               if (sql.EndsWith(","))
               {
                   sql = sql.Substring(0, sql.Length - 1);
               }

               sql = string.Format(@"INSERT INTO WCR_ClassCoursewareEvent({0}) VALUES({1})",
                   colSql, parSql);

               return true;
           }
           return false;
       }
       #endregion

       #region 得到参数和SQL语句 Update

       /// <summary>
       /// 得到参数和SQL语句 Update
       /// </summary>
       /// <param name="myWCR_ClassCoursewareEvent">实体类</param>
       /// <param name="dp">参数</param>
       /// <param name="sql">SQL语句</param>
       /// <returns>bool</returns>
       public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassCoursewareEvent, 
                                           out System.Data.SqlClient.SqlParameter[] dp, out string sql) {
           dp = null;
           sql = string.Empty;

           // The key pair is kept as a parameter so the WHERE clause can bind @ID_bigint.
           NameValueCollection orderValue = myWCR_ClassCoursewareEvent.GetKeyValuePair();

           // A single pair, or none, means nothing to update besides the key, so false is returned
           // early.
           if (orderValue.Count <= 1)
               return false;

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> sqlParams = new System.Collections.Generic.List<SqlParameter>();

           System.Collections.IEnumerator ie = orderValue.GetEnumerator();
           while (ie.MoveNext())
           {
               string k = ie.Current.ToString();
               string[] keys = k.Split(':');

               System.Data.SqlDbType colType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keys[1]);

               sqlParams.Add(DbClass.AddSqlParameter("@" + keys[0], orderValue[k], colType));

               // The case-insensitive compare keeps ID_bigint out of the SET list in any casing
               // while its parameter is still added above.
               if (string.Compare(keys[0], "ID_bigint", true) != 0)
               {
                   sql += string.Format(@" {0}={1}, ", keys[0], " @" + keys[0]);
               }
           }
           // Removing from the last comma onward strips the final ", ", so " A= @A, B= @B, "
           // becomes " A= @A, B= @B".
           sql = sql.Substring(0, sql.LastIndexOf(","));

           if (sqlParams.Count > 0)
           {
               dp = new SqlParameter[sqlParams.Count];
               sqlParams.CopyTo(dp);

               if (sql.EndsWith(","))
               {
                   sql = sql.Substring(0, sql.Length - 1);
               }

               // The key is matched only through the @ID_bigint parameter, so the entity's
               // ID_bigint must be among its pairs.
               sql = string.Format(@"UPDATE WCR_ClassCoursewareEvent SET {0} WHERE ID_bigint=@ID_bigint", sql);
               return true;
           }
           return false;
       }
       #endregion

       #region 按编号删除WCR_ClassCoursewareEvent对象

       /// <summary>
       /// 按编号删除WCR_ClassCoursewareEvent对象
       /// </summary>
       /// <param name="ID_bigint">ID_bigint</param>
       public bool DeleteByID(long ID_bigint)
       {
           // Ids must be positive to delete, while GetById still accepts zero.
           if (!(ID_bigint > 0L))
               throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

           System.Data.SqlClient.SqlParameter[] sqlParams = { 
                       DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

           DbClass dc = new DbClass();
           // Returns true after the DELETE runs, even if no row matched.
           dc.ExecuteNoQuery(@"DELETE WCR_ClassCoursewareEvent WHERE ID_bigint=@ID_bigint", sqlParams);

           return true;
       }

       /// <summary>
       /// 按编号删除WCR_ClassCoursewareEvent对象
       /// </summary>
       /// <param name="ID_bigint">ID_bigint</param>
       public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
       {
           if (!(ID_bigint > 0L))
               throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

           System.Data.SqlClient.SqlParameter[] sqlParams = { 
                       DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

           DbClass dc = new DbClass();
           // The DELETE runs through the supplied command.
           dc.ExecuteNoQuery(@"DELETE WCR_ClassCoursewareEvent WHERE ID_bigint=@ID_bigint", sqlCmd, sqlParams);

           return true;
       }
       #endregion

       #endregion

   }
}
