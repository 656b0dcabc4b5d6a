/*
 * Ixdarix.WebBase.Data.CommonDataLayer B_DayExerciseSchedule dataLayer 数据层操作类
 * 
 * B_DayExerciseSchedule类，增删改查操作，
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
    /// Reads and writes single rows of the B_DayExerciseSchedule table through parameterised SQL
    /// run by DbClass. GetInsertPart and GetUpdatePart turn the pairs from GetKeyValuePair, whose
    /// keys have the form column:SqlDbType, into SQL text plus a matching SqlParameter array.
    /// Insert and Update call them first and return false or 0 without touching the database when
    /// they yield no column. GetById runs SELECT * and maps the row with
    /// PopulateB_DayExerciseScheduleContentFromDataReader. Each public operation has an overload
    /// that also hands a caller's SqlCommand to DbClass.
    /// </summary>
    public class B_DayExerciseScheduleCommDataLayer
    {
       
        /// <summary>
        /// 增加B_DayExerciseSchedule操作部分
        /// </summary>
         public bool GetInsertPart(ExtendedAttribute myB_DayExerciseSchedule, out SqlParameter[] dp, out string sql)
        {
            // Both out values start empty so every return path, including the false ones, leaves
            // them assigned; callers must check the result before using dp or sql.
            dp = null;
            sql = string.Empty;
            string fieldStr = string.Empty;
            string sqlParmStr = string.Empty;

            NameValueCollection nvc = myB_DayExerciseSchedule.GetKeyValuePair();

            List<SqlParameter> lstDp = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, not its values; each key is split
            // on ':' into column name and SqlDbType name, and nvc[kvs] then fetches the value
            // stored under that whole key.
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext())
            {
                string kvs = ie.Current.ToString();

                string[] fieldNameAndType = kvs.Split(':');
                // The identity column is kept out of the INSERT, since the Insert overloads read
                // it back with SCOPE_IDENTITY; lowering the name matches ID_bigint in any casing.
                if(fieldNameAndType[0].ToLower() != "id_bigint") {
                    //列类型
                    SqlDbType sdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldNameAndType[1]);
                    // The type name parsed just above must spell a SqlDbType member exactly, such
                    // as NVarChar or BigInt, or Enum.Parse throws before any SQL is built; the
                    // parameter name is the column with @ prefixed so it lines up with the
                    // placeholder added to sqlParmStr.
                    lstDp.Add(DbClass.AddSqlParameter("@" + fieldNameAndType[0], nvc[kvs], sdt));
                    fieldStr = fieldStr + fieldNameAndType[0] + ",";
                    sqlParmStr = sqlParmStr + "@" + fieldNameAndType[0] + ",";
                } 
            }
            // Each column left a trailing comma; trimming it means keys Name_nvarchar:NVarChar and
            // ID_bigint:BigInt give fieldStr "Name_nvarchar" and sqlParmStr "@Name_nvarchar".
            fieldStr = fieldStr.TrimEnd(',');
            sqlParmStr = sqlParmStr.TrimEnd(',');
            // With no column besides the identity there is nothing to insert, so false is returned
            // and dp stays null.
            if (lstDp.Count > 0)
            {
                dp = new SqlParameter[lstDp.Count];
                lstDp.CopyTo(dp);
                
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Continuing the example, the statement becomes INSERT INTO
                // B_DayExerciseSchedule(Name_nvarchar) VALUES(@Name_nvarchar).
                sql = string.Format("INSERT INTO B_DayExerciseSchedule({0}) VALUES({1})", fieldStr, sqlParmStr);
                return true;
            }

            return false;
        }

         /// <summary>
         /// 更新B_DayExerciseSchedule操作部分
         /// </summary>
         public bool GetUpdatePart(ExtendedAttribute myB_DayExerciseSchedule, out SqlParameter[] dp, out string sql)
         {
             dp = null;
             sql = string.Empty;

             NameValueCollection nvc = myB_DayExerciseSchedule.GetKeyValuePair();
             // With at most one pair there is no column left to SET beyond the key, so no SQL is
             // produced.
             if (nvc.Count <= 1) return false;  //没有操作参数

             List<SqlParameter> lstDp = new List<SqlParameter>();
             IEnumerator ie = nvc.GetEnumerator();
             while (ie.MoveNext())
             {
                 string kvs = ie.Current.ToString();
                 string[] fieldNameAndType = kvs.Split(':');
                 //列类型
                 SqlDbType sdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldNameAndType[1]);
                 // Unlike the insert path, every pair becomes a parameter, ID_bigint included,
                 // because the WHERE clause below binds @ID_bigint; only the SET list skips it.
                 lstDp.Add(DbClass.AddSqlParameter("@" + fieldNameAndType[0], nvc[kvs], sdt));
                 if (string.Compare(fieldNameAndType[0], "ID_bigint", true) != 0)
                 {
                     // Each column adds a fragment such as " Name_nvarchar= @Name_nvarchar, ",
                     // with the separator written after every column.
                     sql = sql + string.Format(" {0}={1}, ", fieldNameAndType[0], " @" + fieldNameAndType[0]) ;
                 }
             }
             // Cutting at the last comma drops the final separator: " A= @A,  B= @B, " becomes "
             // A= @A,  B= @B".
             sql = sql.Substring(0, sql.LastIndexOf(","));

             if (lstDp.Count > 0)
             {
                 dp = new SqlParameter[lstDp.Count];
                 lstDp.CopyTo(dp);
                 if (sql.EndsWith(","))
                 {
                     sql = sql.Substring(0, sql.Length - 1);
                 }
                 // The row to change is chosen by the ID_bigint value carried in the same
                 // parameter array, e.g. UPDATE B_DayExerciseSchedule SET  A= @A WHERE
                 // ID_bigint=@ID_bigint.
                 sql = string.Format("UPDATE B_DayExerciseSchedule SET {0} WHERE ID_bigint=@ID_bigint", sql);
                 return true;
             }

             return false;
         }

        
        /// <summary>
        /// Maps the row the reader is positioned on (Read must already have returned true) onto a
        /// new entity, reading columns by name so the query must return each column listed here;
        /// DBNull becomes long.MinValue, string.Empty or DateTime.MinValue, so callers test for
        /// those values rather than null.
        /// </summary>
        private B_DayExerciseSchedule PopulateB_DayExerciseScheduleContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            B_DayExerciseSchedule cb = new B_DayExerciseSchedule();
			
            cb.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			cb.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			cb.SubjectID_bigint = reader["SubjectID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
			cb.SubjectName_nvarchar = reader["SubjectName_nvarchar"] == DBNull.Value ? string.Empty : reader["SubjectName_nvarchar"].ToString();
			cb.ExerciseTime_datetime = reader["ExerciseTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["ExerciseTime_datetime"]);
			cb.KeyPoints_nvarchar = reader["KeyPoints_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyPoints_nvarchar"].ToString();
			cb.Classes_nvarchar = reader["Classes_nvarchar"] == DBNull.Value ? string.Empty : reader["Classes_nvarchar"].ToString();
			cb.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return cb;
        }


        /// <summary>
        /// 根据Id，获取一条记录
        /// </summary>
        public B_DayExerciseSchedule GetById(long ID_bigint)
        {
            // Only negative ids are rejected; zero is looked up like any other value.
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The using block disposes the reader on every exit, including the early return of the
            // mapped row; only the first row is read.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
                "SELECT * FROM B_DayExerciseSchedule WHERE ID_bigint=@ID_bigint", dps))
            {
                 if (reader.Read())
                 {
                     return PopulateB_DayExerciseScheduleContentFromDataReader(reader);
                 }
            }
            // No matching row gives null rather than an exception.
            return null;
        }

        public B_DayExerciseSchedule GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clears any parameters already on the caller's command before it is passed to DbClass
            // together with dps.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(
                "SELECT * FROM B_DayExerciseSchedule WHERE ID_bigint=@ID_bigint", dps, sqlCmd))
            {
                 if (reader.Read())
                 {
                     return PopulateB_DayExerciseScheduleContentFromDataReader(reader);
                 }
            }
            return null;
        }

        /// <summary>
        /// 根据对象，更新一条数据
        /// </summary>
        public bool Update(B_DayExerciseSchedule myB_DayExerciseSchedule)
        {
            // A positive key is required because the generated statement selects the row by
            // ID_bigint; null or a non-positive id throws instead of returning false.
            if (myB_DayExerciseSchedule == null || myB_DayExerciseSchedule.ID_bigint <= 0) 
            {
                 throw new IxdarixException("正在更新一个无效的Id！");
            }
            
            string sql = null;
            SqlParameter[] dps = null;
            // false means the object gave no column to set, and no SQL is run.
            if (!GetUpdatePart(myB_DayExerciseSchedule, out dps, out sql))
            {
                return false;
            }
            // true is returned however many rows matched, including none.
            new DbClass().ExecuteNoQuery(sql, dps);
            return true;
        }

        public bool Update(B_DayExerciseSchedule myB_DayExerciseSchedule, SqlCommand sqlCmd)
        {
            if (myB_DayExerciseSchedule == null || myB_DayExerciseSchedule.ID_bigint <= 0) 
            {
                 throw new IxdarixException("正在更新一个无效的Id！");
            }
            
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetUpdatePart(myB_DayExerciseSchedule, out dps, out sql))
            {
                return false;
            }
            // Same flow as the overload above; here ExecuteNoQuery receives the caller's command
            // before the parameters.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(B_DayExerciseSchedule myB_DayExerciseSchedule)
        {
            string sql = null;
            SqlParameter[] dps = null;
            // No id check is made on insert, since GetInsertPart drops ID_bigint anyway; false
            // means there was no other column.
            if(!GetInsertPart(myB_DayExerciseSchedule, out dps, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dps);
            return true;
        }
        public long Insert(B_DayExerciseSchedule myB_DayExerciseSchedule, out long indent)
        {
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetInsertPart(myB_DayExerciseSchedule, out dps, out sql))
            {
                // 0 is both stored in indent and returned, so 0 signals that nothing was inserted.
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity produced by this INSERT; it arrives as a decimal, hence Convert.ToInt64.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dps));
            return indent;
        }

        public bool Insert(B_DayExerciseSchedule myB_DayExerciseSchedule, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetInsertPart(myB_DayExerciseSchedule, out dps, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        public long Insert(B_DayExerciseSchedule myB_DayExerciseSchedule, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dps = null;
            if(!GetInsertPart(myB_DayExerciseSchedule, out dps, out sql))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar takes the parameters before the command, the reverse order of the
            // ExecuteNoQuery overloads.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dps, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero is rejected here as well as negatives, stricter than GetById, which accepts
            // zero.
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE B_DayExerciseSchedule WHERE ID_bigint=@ID_bigint", dps);
            // true is returned whether or not a row with this id existed.
            return true;
        }

        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dps = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // DELETE without FROM is valid T-SQL; the caller's command goes before dps in this
            // call.
            new DbClass().ExecuteNoQuery("DELETE B_DayExerciseSchedule WHERE ID_bigint=@ID_bigint", sqlCmd, dps);
            return true;
        }

    }   
}
