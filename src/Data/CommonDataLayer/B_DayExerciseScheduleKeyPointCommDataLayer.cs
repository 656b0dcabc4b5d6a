/*
 * Ixdarix.WebBase.Data.CommonDataLayer B_DayExerciseScheduleKeyPoint dataLayer 数据层操作类
 * 
 * B_DayExerciseScheduleKeyPoint类，增删改查操作，
 */

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;
using System.Collections;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Reads and writes single rows of the B_DayExerciseScheduleKeyPoint table, whose columns
    /// include DayExerciseScheduleID_bigint and KeyPointID_bigint, with parameterised SQL executed
    /// by DbClass. The entity's key/value pairs, keyed as column:SqlDbType, are turned by
    /// GetInsertPart or GetUpdatePart into statement text and SqlParameter objects, which Insert
    /// and Update then pass to DbClass. Lookups go through SELECT * and a by-name mapper. Every
    /// public method also has a form taking a caller's SqlCommand, which is forwarded to DbClass.
    /// </summary>
    public class B_DayExerciseScheduleKeyPointCommDataLayer
    {
       
        /// <summary>
        /// 增加B_DayExerciseScheduleKeyPoint操作部分
        /// </summary>
         public bool GetInsertPart(ExtendedAttribute myB_DayExerciseScheduleKeyPoint, out SqlParameter[] dp, out string sql)
        {
            // The outs are set up front so the false exits still leave dp null and sql empty.
            dp = null;
            sql = string.Empty;
            string fieldStr = string.Empty;
            string sqlParmStr = string.Empty;

            NameValueCollection nvc = myB_DayExerciseScheduleKeyPoint.GetKeyValuePair();

            List<SqlParameter> lstDp = new List<SqlParameter>();
            // The enumerator walks the keys; each key carries both the column and its SqlDbType
            // name separated by ':', while nvc[kvs] supplies the value to bind.
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string kvs = ie.Current.ToString();

                string[] fieldNameAndType = kvs.Split(':');
                // ID_bigint, in any casing, is skipped so the database fills the identity; the
                // identity-returning Insert overloads fetch it afterwards.
                if(fieldNameAndType[0].ToLower() != "id_bigint") {
                    //列类型
                    SqlDbType sdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldNameAndType[1]);
                    // The type part was parsed with a case-sensitive Enum.Parse, so it must
                    // exactly name a SqlDbType member or an exception is thrown; the @column name
                    // matches the VALUES placeholder.
                    lstDp.Add(DbClass.AddSqlParameter("@" + fieldNameAndType[0], nvc[kvs], sdt));
                    fieldStr = fieldStr + fieldNameAndType[0] + ",";
                    sqlParmStr = sqlParmStr + "@" + fieldNameAndType[0] + ",";
                } 
            }
            // Removing the trailing comma turns "KeyPointID_bigint,KeyPointName_nvarchar," into
            // "KeyPointID_bigint,KeyPointName_nvarchar", and likewise for the @ list.
            fieldStr = fieldStr.TrimEnd(',');
            sqlParmStr = sqlParmStr.TrimEnd(',');
            // If every pair was the identity, nothing is inserted and false is returned.
            if (lstDp.Count > 0)
            {
                dp = new SqlParameter[lstDp.Count];
                lstDp.CopyTo(dp);
                
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Example: columns KeyPointID_bigint and KeyPointName_nvarchar yield INSERT INTO
                // B_DayExerciseScheduleKeyPoint(KeyPointID_bigint,KeyPointName_nvarchar)
                // VALUES(@KeyPointID_bigint,@KeyPointName_nvarchar).
                sql = string.Format("INSERT INTO B_DayExerciseScheduleKeyPoint({0}) VALUES({1})", fieldStr, sqlParmStr);
                return true;
            }

            return false;
        }

         /// <summary>
         /// 更新B_DayExerciseScheduleKeyPoint操作部分
         /// </summary>
         public bool GetUpdatePart(ExtendedAttribute myB_DayExerciseScheduleKeyPoint, out SqlParameter[] dp, out string sql)
         {
             dp = null;
             sql = string.Empty;

             NameValueCollection nvc = myB_DayExerciseScheduleKeyPoint.GetKeyValuePair();
             // Zero or one pair leaves no column to change besides the key, so the method stops
             // with false.
             if (nvc.Count <= 1) return false;  //没有操作参数

             List<SqlParameter> lstDp = new List<SqlParameter>();
             IEnumerator ie = nvc.GetEnumerator();
             while (ie.MoveNext())
             {
                 string kvs = ie.Current.ToString();
                 string[] fieldNameAndType = kvs.Split(':');
                 //列类型
                 SqlDbType sdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldNameAndType[1]);
                 // The key column is added as a parameter too, since the WHERE clause needs
                 // @ID_bigint; it is only left out of the SET list.
                 lstDp.Add(DbClass.AddSqlParameter("@" + fieldNameAndType[0], nvc[kvs], sdt));
                 if (string.Compare(fieldNameAndType[0], "ID_bigint", true) != 0)
                 {
                     // For KeyPointName_nvarchar this appends " KeyPointName_nvarchar=
                     // @KeyPointName_nvarchar, ".
                     sql = sql + string.Format(" {0}={1}, ", fieldNameAndType[0], " @" + fieldNameAndType[0]) ;
                 }
             }
             // Truncating at the last comma removes the separator after the final column, so " A=
             // @A,  B= @B, " ends as " A= @A,  B= @B".
             sql = sql.Substring(0, sql.LastIndexOf(","));

             if (lstDp.Count > 0)
             {
                 dp = new SqlParameter[lstDp.Count];
                 lstDp.CopyTo(dp);
                 if (sql.EndsWith(","))
                 {
                     sql = sql.Substring(0, sql.Length - 1);
                 }
                 // The resulting UPDATE changes only the supplied columns of the row whose
                 // ID_bigint equals the bound key value.
                 sql = string.Format("UPDATE B_DayExerciseScheduleKeyPoint SET {0} WHERE ID_bigint=@ID_bigint", sql);
                 return true;
             }

             return false;
         }

        /// <summary>
        /// Builds an entity from the current reader row by column name, so SELECT * or an
        /// equivalent column list is required; null columns map to long.MinValue, string.Empty or
        /// DateTime.MinValue, which are the values to check for missing data.
        /// </summary>
        private B_DayExerciseScheduleKeyPoint PopulateB_DayExerciseScheduleKeyPointContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            B_DayExerciseScheduleKeyPoint cb = new B_DayExerciseScheduleKeyPoint();
			
            cb.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			cb.DayExerciseScheduleID_bigint = reader["DayExerciseScheduleID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["DayExerciseScheduleID_bigint"]);
			cb.KeyPointID_bigint = reader["KeyPointID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["KeyPointID_bigint"]);
			cb.KeyPointName_nvarchar = reader["KeyPointName_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyPointName_nvarchar"].ToString();
			cb.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return cb;
        }


        /// <summary>
        /// 根据Id，获取一条记录
        /// </summary>
        public B_DayExerciseScheduleKeyPoint GetById(long ID_bigint)
        {
            // Negative ids throw; zero is still queried.
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The reader is disposed when the block exits, including the return of the first row.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
                "SELECT * FROM B_DayExerciseScheduleKeyPoint WHERE ID_bigint=@ID_bigint", dps))
            {
                 if (reader.Read())
                 {
                     return PopulateB_DayExerciseScheduleKeyPointContentFromDataReader(reader);
                 }
            }
            // A missing row yields null.
            return null;
        }

        public B_DayExerciseScheduleKeyPoint GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Any parameters already on the reused command are removed before it goes to DbClass
            // with dps.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
                "SELECT * FROM B_DayExerciseScheduleKeyPoint WHERE ID_bigint=@ID_bigint", dps, sqlCmd))
            {
                 if (reader.Read())
                 {
                     return PopulateB_DayExerciseScheduleKeyPointContentFromDataReader(reader);
                 }
            }
            return null;
        }

        /// <summary>
        /// 根据对象，更新一条数据
        /// </summary>
        public bool Update(B_DayExerciseScheduleKeyPoint myB_DayExerciseScheduleKeyPoint)
        {
            // The UPDATE targets the row by ID_bigint, so a null object or a non-positive id
            // throws instead of returning false.
            if (myB_DayExerciseScheduleKeyPoint == null || myB_DayExerciseScheduleKeyPoint.ID_bigint <= 0) 
            {
                 throw new IxdarixException("正在更新一个无效的Id！");
            }
            
            string sql = null;
            SqlParameter[] dps = null;
            if (!GetUpdatePart(myB_DayExerciseScheduleKeyPoint, out dps, out sql))
            {
                return false;
            }
            // Reaching this point gives true regardless of how many rows the UPDATE matched.
            new DbClass().ExecuteNoQuery(sql, dps);
            return true;
        }

        public bool Update(B_DayExerciseScheduleKeyPoint myB_DayExerciseScheduleKeyPoint, SqlCommand sqlCmd)
        {
            if (myB_DayExerciseScheduleKeyPoint == null || myB_DayExerciseScheduleKeyPoint.ID_bigint <= 0) 
            {
                 throw new IxdarixException("正在更新一个无效的Id！");
            }
            
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetUpdatePart(myB_DayExerciseScheduleKeyPoint, out dps, out sql))
            {
                return false;
            }
            // The caller's command is handed to ExecuteNoQuery ahead of the parameters.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(B_DayExerciseScheduleKeyPoint myB_DayExerciseScheduleKeyPoint)
        {
            string sql = null;
            SqlParameter[] dps = null;
            // No key check on insert: GetInsertPart ignores ID_bigint, and false means there was
            // no other column to write.
            if(!GetInsertPart(myB_DayExerciseScheduleKeyPoint, out dps, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dps);
            return true;
        }
        public long Insert(B_DayExerciseScheduleKeyPoint myB_DayExerciseScheduleKeyPoint, out long indent)
        {
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetInsertPart(myB_DayExerciseScheduleKeyPoint, out dps, out sql))
            {
                // 0 is returned and stored in indent when there was nothing to insert.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() in the same batch returns the identity produced by this INSERT,
            // which ExecuteScalar hands back as a decimal for Convert.ToInt64.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dps));
            return indent;
        }

        public bool Insert(B_DayExerciseScheduleKeyPoint myB_DayExerciseScheduleKeyPoint, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetInsertPart(myB_DayExerciseScheduleKeyPoint, out dps, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        public long Insert(B_DayExerciseScheduleKeyPoint myB_DayExerciseScheduleKeyPoint, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetInsertPart(myB_DayExerciseScheduleKeyPoint, out dps, out sql))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // Here the parameters precede the command, the opposite order to ExecuteNoQuery.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dps, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Both zero and negative ids throw, whereas GetById lets zero through.
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE B_DayExerciseScheduleKeyPoint WHERE ID_bigint=@ID_bigint", dps);
            // true does not mean a row was removed; it is returned even when no row had this id.
            return true;
        }

        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The caller's command is passed to ExecuteNoQuery before dps, in the same order as
            // Update.
            new DbClass().ExecuteNoQuery("DELETE B_DayExerciseScheduleKeyPoint WHERE ID_bigint=@ID_bigint", sqlCmd, dps);
            return true;
        }

    }   
}
