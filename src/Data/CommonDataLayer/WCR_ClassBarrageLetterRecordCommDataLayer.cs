/*
 * Maps rows of the WCR_ClassBarrageLetterRecord table to and from WCR_ClassBarrageLetterRecord
 * entities for SQL Server through DbClass. Reads fetch one row by ID_bigint and copy its columns
 * through a single populate helper. Writes work in two steps: GetInsertPart or GetUpdatePart turns
 * the entity's GetKeyValuePair pairs into a parameterised statement, then Insert or Update runs
 * it. Each operation has an overload taking a SqlCommand, which passes that command on to DbClass
 * so the statement runs through it instead of a call without one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
   /// <summary>
   /// WCR_ClassBarrageLetterRecordCommDataLayer类
   /// 说明：所有属性请用“公共属性代码生成器_T4.tt”或“公共属性代码生成器_Excel.xls”生成！
   /// </summary>
   public class WCR_ClassBarrageLetterRecordCommDataLayer
   {
       #region 构造函数

       /// <summary>
       /// 构造函数
       /// </summary>
       public WCR_ClassBarrageLetterRecordCommDataLayer() { }

       #endregion

       #region 公共属性

        #region 设置WCR_ClassBarrageLetterRecord的属性值

        /// <summary>
        /// 设置WCR_ClassBarrageLetterRecord的属性值
        /// </summary>
        private Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord PopulateWCR_ClassBarrageLetterRecordContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Builds one entity from the reader's current row, so the caller must have called Read
            // and got true first; the reader is not advanced here.
            Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord =
               new Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord();

            // A NULL column becomes a sentinel instead of throwing: long.MinValue for bigint,
            // int.MinValue for int, String.Empty for nvarchar and DateTime.MinValue for datetime,
            // so callers test for those values rather than null.
            myWCR_ClassBarrageLetterRecord.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"ID_bigint"]);
            myWCR_ClassBarrageLetterRecord.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"CoursePlanID_bigint"]);
            myWCR_ClassBarrageLetterRecord.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"CompanyID_bigint"]);
            myWCR_ClassBarrageLetterRecord.SchoolID_bigint = (reader["SchoolID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"SchoolID_bigint"]);
            myWCR_ClassBarrageLetterRecord.ClassRoomID_bigint = (reader["ClassRoomID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"ClassRoomID_bigint"]);
            myWCR_ClassBarrageLetterRecord.ClassID_bigint = (reader["ClassID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"ClassID_bigint"]);
            myWCR_ClassBarrageLetterRecord.SendType_nvarchar = (reader["SendType_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"SendType_nvarchar"].ToString();
            myWCR_ClassBarrageLetterRecord.SendInfo_nvarchar = (reader["SendInfo_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"SendInfo_nvarchar"].ToString();
            // IsMan_bit and IsRead_bit have no DBNull check, and Convert.ToBoolean cannot turn
            // DBNull into a bool, so these two columns must hold a value in every row read here.
            myWCR_ClassBarrageLetterRecord.IsMan_bit = Convert.ToBoolean(reader[@"IsMan_bit"]);
            myWCR_ClassBarrageLetterRecord.IsRead_bit = Convert.ToBoolean(reader[@"IsRead_bit"]);
            myWCR_ClassBarrageLetterRecord.FirstRecordID_bigint = (reader["FirstRecordID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"FirstRecordID_bigint"]);
            myWCR_ClassBarrageLetterRecord.FromObjectType_int = (reader["FromObjectType_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader[@"FromObjectType_int"]);
            myWCR_ClassBarrageLetterRecord.FromUserID_bigint = (reader["FromUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"FromUserID_bigint"]);
            myWCR_ClassBarrageLetterRecord.FromUserName_nvarchar = (reader["FromUserName_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"FromUserName_nvarchar"].ToString();
            myWCR_ClassBarrageLetterRecord.ToObjectType_int = (reader["ToObjectType_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader[@"ToObjectType_int"]);
            myWCR_ClassBarrageLetterRecord.ToUserID_bigint = (reader["ToUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader[@"ToUserID_bigint"]);
            myWCR_ClassBarrageLetterRecord.ToUserName_nvarchar = (reader["ToUserName_nvarchar"] == System.DBNull.Value)? String.Empty : reader[@"ToUserName_nvarchar"].ToString();
            myWCR_ClassBarrageLetterRecord.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader[@"CreateTime_datetime"]);

            return myWCR_ClassBarrageLetterRecord;
        }
       #endregion

       #region 按主键得到WCR_ClassBarrageLetterRecord对象

       /// <summary>
       /// 按主键得到WCR_ClassBarrageLetterRecord对象
       /// </summary>
       /// <param name="ID_bigint">WCR_ClassBarrageLetterRecordId</param>
       /// <returns>返回WCR_ClassBarrageLetterRecord对象</returns>
       public Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord GetById(long ID_bigint)
       {
           // Only negative ids are rejected; zero still runs the query and simply finds no row if
           // none has that key.
           if (ID_bigint < 0)
               throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

           System.Data.SqlClient.SqlParameter[] sqlParams = { 
                       DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
           // The reader sits in a using block, so it is disposed both when a row is returned from
           // inside the block and when none is found.
           using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
               "SELECT * FROM WCR_ClassBarrageLetterRecord WHERE ID_bigint=@ID_bigint",
               sqlParams))
           {
               // Only the first row is read; since the filter is on ID_bigint, at most one row is
               // expected.
               if (reader.Read())
               {
                   return PopulateWCR_ClassBarrageLetterRecordContentFromDataReader(reader);
               }
           }

           // Null means no row has this id, unlike a negative id, which throws.
           return null;
       }

       /// <summary>
       /// 按主键得到WCR_ClassBarrageLetterRecord对象
       /// </summary>
       /// <param name="ID_bigint">WCR_ClassBarrageLetterRecordId</param>
       /// <returns>返回WCR_ClassBarrageLetterRecord对象</returns>
       public Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
       {
           if (ID_bigint < 0)
               throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

           // The shared command's parameter list is cleared first so parameters from an earlier
           // statement on the same command are not sent with this SELECT.
           sqlCmd.Parameters.Clear();
           System.Data.SqlClient.SqlParameter[] sqlParams = {
                                                                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
           // Unlike ExecuteNoQuery in the overloads below, this ExecuteReader call takes the
           // parameters before the command.
           using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
               "SELECT * FROM WCR_ClassBarrageLetterRecord WHERE ID_bigint=@ID_bigint",
               sqlParams, sqlCmd))
           {
               if (reader.Read())
               {
                   return PopulateWCR_ClassBarrageLetterRecordContentFromDataReader(reader);
               }
           }

           return null;
       }

       #endregion

       #region 修改WCR_ClassBarrageLetterRecord

       /// <summary>
       /// 修改WCR_ClassBarrageLetterRecord
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <returns>bool</returns>
       public bool Update(Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord) {
           // The null entity and a non-positive id raise the same message; ids must be above zero,
           // so 0 and long.MinValue, the NULL sentinel from the populate helper, both throw.
           if (myWCR_ClassBarrageLetterRecord == null)
               throw new IxdarixException("正在更新一个无效的Id！");

           //ID_bigint：ID_bigint <= 0，默认为无效Id值。
           if (!(myWCR_ClassBarrageLetterRecord.ID_bigint > 0L))
               throw new IxdarixException("正在更新一个无效的Id！");

           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // False means GetUpdatePart found no more than one key/value pair, so nothing is
           // written and no exception is raised.
           if (!GetUpdatePart(myWCR_ClassBarrageLetterRecord, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           // True only says the UPDATE was sent; the affected row count is not checked, so a
           // missing id also returns true.
           dc.ExecuteNoQuery(sql, sqlParams);
           return true;
       }

       /// <summary>
       /// 修改WCR_ClassBarrageLetterRecord
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <returns>bool</returns>
       public bool Update(Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord, 
                               System.Data.SqlClient.SqlCommand sqlCmd) {
           // Same checks and flow as the overload above; only the final call passes sqlCmd to
           // DbClass.
           if (myWCR_ClassBarrageLetterRecord == null)
               throw new IxdarixException("正在更新一个无效的Id！");

           //ID_bigint：ID_bigint <= 0，默认为无效Id值。
           if (!(myWCR_ClassBarrageLetterRecord.ID_bigint > 0L))
               throw new IxdarixException("正在更新一个无效的Id！");

           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           if (!GetUpdatePart(myWCR_ClassBarrageLetterRecord, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           dc.ExecuteNoQuery(sql, sqlCmd, sqlParams);
           return true;
       }

       #endregion

       #region 增加WCR_ClassBarrageLetterRecord
       /// <summary>
       /// 增加WCR_ClassBarrageLetterRecord
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <returns>bool</returns>
       public bool Insert(Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // There is no null check here, so a null entity fails inside GetInsertPart when
           // GetKeyValuePair is called on it.
           if(!GetInsertPart(myWCR_ClassBarrageLetterRecord, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           dc.ExecuteNoQuery(sql, sqlParams);

           return true;
       }

       /// <summary>
       /// 增加WCR_ClassBarrageLetterRecord
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <returns>long</returns>
       public long Insert(Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord, out long indent) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // When there is nothing to insert, both the out value and the return value are 0.
           if (!GetInsertPart(myWCR_ClassBarrageLetterRecord, out sqlParams, out sql))
           {
               indent = 0L;
               return indent;
           }

           // Appending the SELECT runs it in the same batch as the INSERT, so SCOPE_IDENTITY gives
           // the identity value made by this insert and ExecuteScalar returns it as the first
           // column of the result.
           sql += " SELECT SCOPE_IDENTITY()";   //取得刚插入记录的自增ID

           DbClass dc = new DbClass();
           // SCOPE_IDENTITY yields a numeric value, so it is converted to long; the method returns
           // the same number it puts in indent.
           indent = Convert.ToInt64(dc.ExecuteScalar(sql, sqlParams));
           return indent;
       }

       /// <summary>
       /// 增加WCR_ClassBarrageLetterRecord
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <returns>bool</returns>
       public bool Insert(Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord, 
                                  System.Data.SqlClient.SqlCommand sqlCmd) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // Same as the first Insert except the statement runs through the caller's SqlCommand.
           if (!GetInsertPart(myWCR_ClassBarrageLetterRecord, out sqlParams, out sql))
               return false;

           DbClass dc = new DbClass();
           dc.ExecuteNoQuery(sql, sqlCmd, sqlParams);

           return true;
       }

       /// <summary>
       /// 增加WCR_ClassBarrageLetterRecord
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <returns>long</returns>
       public long Insert(Ixdarix.WebBase.Components.WCR_ClassBarrageLetterRecord myWCR_ClassBarrageLetterRecord, 
                                  out long indent, System.Data.SqlClient.SqlCommand sqlCmd) {
           string sql = null;
           System.Data.SqlClient.SqlParameter[] sqlParams = null;

           // Same as the indent overload above, with the caller's SqlCommand passed as the last
           // argument to ExecuteScalar.
           if (!GetInsertPart(myWCR_ClassBarrageLetterRecord, out sqlParams, out sql))
           {
               indent = 0L;
               return indent;
           }

           sql += " SELECT SCOPE_IDENTITY()";   //取得刚插入记录的自增ID

           DbClass dc = new DbClass();
           indent = Convert.ToInt64(dc.ExecuteScalar(sql, sqlParams, sqlCmd));
           return indent;
       }

       #endregion

       #region 得到参数和SQL语句 Insert

       /// <summary>
       /// 得到参数和SQL语句 Insert
       /// </summary>
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <param name="dp">参数</param>
       /// <param name="sql">SQL语句</param>
       /// <returns>bool</returns>
       public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassBarrageLetterRecord,
                                          out System.Data.SqlClient.SqlParameter[] dp, out string sql) {
           // The out values start as null and empty so the caller gets defined results even when
           // false is returned.
           dp = null;
           sql = string.Empty;

           string colSql = string.Empty;
           string parSql = string.Empty;

           // Each key has the form Name:SqlDbType and its value is the column value; the columns
           // in the statement are just the pairs this call returns.
           NameValueCollection orderValue = myWCR_ClassBarrageLetterRecord.GetKeyValuePair();

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> sqlParams = new System.Collections.Generic.List<SqlParameter>();

           System.Collections.IEnumerator ie = orderValue.GetEnumerator();
           while (ie.MoveNext())
           {
               string k = ie.Current.ToString();
               // Example: the key SendInfo_nvarchar:NVarChar splits into the column name
               // SendInfo_nvarchar and the type name NVarChar.
               string[] keys = k.Split(':');

               // ID_bigint, in any casing, is never put in the column list; the key is read back
               // afterwards through SCOPE_IDENTITY in the Insert overloads.
               if (keys[0].ToLower() == "id_bigint")
                   continue;

               // Enum.Parse here is case sensitive, so the type part of the key must match a
               // SqlDbType member name exactly, such as BigInt or NVarChar, or it throws.
               System.Data.SqlDbType colType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keys[1]);

               sqlParams.Add(DbClass.AddSqlParameter("@" + keys[0], orderValue[k], colType));

               // Example: pairs for SendType_nvarchar and IsRead_bit give colSql
               // SendType_nvarchar,IsRead_bit and parSql @SendType_nvarchar,@IsRead_bit once the
               // trailing commas are trimmed.
               colSql += keys[0] + ",";
               parSql += "@" + keys[0] + ",";
           }

           colSql = colSql.TrimEnd(',');
           parSql = parSql.TrimEnd(',');

           // With no pairs other than ID_bigint, dp stays null and false is returned, which the
           // Insert overloads treat as nothing to insert.
           if (sqlParams.Count > 0)
           {
               dp = new SqlParameter[sqlParams.Count];
               sqlParams.CopyTo(dp);

               if (sql.EndsWith(","))
               {
                   sql = sql.Substring(0, sql.Length - 1);
               }

               // Column names come from the entity's keys and the values only travel as
               // parameters.
               sql = string.Format(@"INSERT INTO WCR_ClassBarrageLetterRecord({0}) VALUES({1})",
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
       /// <param name="myWCR_ClassBarrageLetterRecord">实体类</param>
       /// <param name="dp">参数</param>
       /// <param name="sql">SQL语句</param>
       /// <returns>bool</returns>
       public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassBarrageLetterRecord, 
                                           out System.Data.SqlClient.SqlParameter[] dp, out string sql) {
           dp = null;
           sql = string.Empty;

           // Unlike GetInsertPart, the ID_bigint pair is kept as a parameter because the WHERE
           // clause binds @ID_bigint.
           NameValueCollection orderValue = myWCR_ClassBarrageLetterRecord.GetKeyValuePair();

           // One pair or none leaves no column to set next to the key, so false is returned before
           // any SQL is built.
           if (orderValue.Count <= 1)
               return false;

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> sqlParams = new System.Collections.Generic.List<SqlParameter>();

           System.Collections.IEnumerator ie = orderValue.GetEnumerator();
           while (ie.MoveNext())
           {
               string k = ie.Current.ToString();
               string[] keys = k.Split(':');

               System.Data.SqlDbType colType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keys[1]);

               // Every pair becomes a parameter, the key included; only the SET list leaves
               // ID_bigint out.
               sqlParams.Add(DbClass.AddSqlParameter("@" + keys[0], orderValue[k], colType));

               if (string.Compare(keys[0], "ID_bigint", true) != 0)
               {
                   // Each column adds text such as " SendInfo_nvarchar= @SendInfo_nvarchar, " so
                   // that the pieces run together with a comma between them.
                   sql += string.Format(@" {0}={1}, ", keys[0], " @" + keys[0]);
               }
           }
           // Cutting at the last comma drops the trailing ", ", so two columns A and B give " A=
           // @A, B= @B".
           sql = sql.Substring(0, sql.LastIndexOf(","));

           if (sqlParams.Count > 0)
           {
               dp = new SqlParameter[sqlParams.Count];
               sqlParams.CopyTo(dp);

               if (sql.EndsWith(","))
               {
                   sql = sql.Substring(0, sql.Length - 1);
               }

               // Example: for id 7 with SendInfo_nvarchar set, the result is UPDATE
               // WCR_ClassBarrageLetterRecord SET SendInfo_nvarchar= @SendInfo_nvarchar WHERE
               // ID_bigint=@ID_bigint, with @ID_bigint set to 7.
               sql = string.Format(@"UPDATE WCR_ClassBarrageLetterRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);
               return true;
           }
           return false;
       }
       #endregion

       #region 按编号删除WCR_ClassBarrageLetterRecord对象

       /// <summary>
       /// 按编号删除WCR_ClassBarrageLetterRecord对象
       /// </summary>
       /// <param name="ID_bigint">ID_bigint</param>
       public bool DeleteByID(long ID_bigint)
       {
           // Deletion needs an id above zero, a stricter rule than GetById, which only rejects
           // negatives.
           if (!(ID_bigint > 0L))
               throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

           System.Data.SqlClient.SqlParameter[] sqlParams = { 
                       DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

           DbClass dc = new DbClass();
           // True is returned once the DELETE has run, whether or not a row with that id existed.
           dc.ExecuteNoQuery(@"DELETE WCR_ClassBarrageLetterRecord WHERE ID_bigint=@ID_bigint", sqlParams);

           return true;
       }

       /// <summary>
       /// 按编号删除WCR_ClassBarrageLetterRecord对象
       /// </summary>
       /// <param name="ID_bigint">ID_bigint</param>
       public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
       {
           if (!(ID_bigint > 0L))
               throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

           System.Data.SqlClient.SqlParameter[] sqlParams = { 
                       DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

           DbClass dc = new DbClass();
           // Same DELETE as above, sent through the caller's SqlCommand.
           dc.ExecuteNoQuery(@"DELETE WCR_ClassBarrageLetterRecord WHERE ID_bigint=@ID_bigint", sqlCmd, sqlParams);

           return true;
       }
       #endregion

       #endregion

   }
}
