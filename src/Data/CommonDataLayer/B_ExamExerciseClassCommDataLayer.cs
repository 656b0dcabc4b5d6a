/*
 * Loads and stores rows of B_ExamExerciseClass, which links an exercise to a class and keeps the
 * class name and a creation time. A lookup by key runs SELECT * and maps the first row into an
 * entity, replacing NULLs with MinValue or empty-string sentinels. Inserts and updates take the
 * entity's name/type/value pairs from GetKeyValuePair and build parameterized SQL in GetInsertPart
 * or GetUpdatePart before the calling overload executes it. Every public operation comes in two
 * forms, one of which also hands DbClass a caller-owned SqlCommand, and no state lives on the
 * instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Web;
using Dapper;
using System.Linq;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class B_ExamExerciseClassCommDataLayer
    {
        #region Declaration

        public B_ExamExerciseClassCommDataLayer()
        {

        }
        #endregion
        #region Private Methos

        /// <summary>
        /// Expects the reader already positioned on a row, and fails if any of the five named
        /// columns is absent from the result. NULL maps to Int64.MinValue for the three bigint
        /// columns, string.Empty for ClassName_nvarchar and DateTime.MinValue for
        /// CreatedTime_datetime, so these values mean "no data".
        /// </summary>
        private WebBase.Components.B_ExamExerciseClass
            PopulateB_ExamExerciseClassContentFromDataReader(DbDataReader reader)
        {
            WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass = new WebBase.Components.B_ExamExerciseClass();

            myB_ExamExerciseClass.ID_bigint = ((reader["ID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["ID_bigint"])));
            myB_ExamExerciseClass.ExerciseID_bigint = ((reader["ExerciseID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["ExerciseID_bigint"])));
            myB_ExamExerciseClass.ClassID_bigint = ((reader["ClassID_bigint"] == DBNull.Value) ? (Int64.MinValue) : (Convert.ToInt64(reader["ClassID_bigint"])));
            myB_ExamExerciseClass.ClassName_nvarchar = ((reader["ClassName_nvarchar"] == DBNull.Value) ? (string.Empty) : (reader["ClassName_nvarchar"].ToString()));
            myB_ExamExerciseClass.CreatedTime_datetime = ((reader["CreatedTime_datetime"] == DBNull.Value) ? (DateTime.MinValue) : (Convert.ToDateTime(reader["CreatedTime_datetime"])));
            return myB_ExamExerciseClass;
        }
        #endregion


        /// <summary>
        /// 根据B_ExamExerciseClass主键获取一个B_ExamExerciseClass实体
        /// </summary>
        public WebBase.Components.B_ExamExerciseClass GetById(Int64 ID_bigint)
        {
            // Negative keys throw, but zero is still queried, and normally it simply finds no row.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            #region SqlParameter

            SqlParameter[] spParameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
				};
            #endregion

            string sql = "SELECT * FROM B_ExamExerciseClass WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, spParameters))
            {
                // Only one row is consumed. An unmatched key falls through to the null return
                // after the reader has been disposed.
                if (reader.Read())
                {
                    return PopulateB_ExamExerciseClassContentFromDataReader(reader);
                }
            }
            return null;
        }

        public WebBase.Components.B_ExamExerciseClass GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Parameters left on the shared command by a previous call are removed first, so the
            // @ID_bigint added here is the only one of that name.
            sqlCmd.Parameters.Clear();
            #region SqlParameter

            SqlParameter[] spParameters = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
				};
            #endregion

            string sql = "SELECT * FROM B_ExamExerciseClass WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, spParameters, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamExerciseClassContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个B_ExamExerciseClass
        /// </summary>
        public bool Update(WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass)
        {
            // Refuses a null entity or a key of zero or less, since the statement updates by key.
            if (!((null != myB_ExamExerciseClass) && myB_ExamExerciseClass.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // A false result (too few pairs) ends the call with false and no SQL executed.
            if (false == GetUpdatePart(myB_ExamExerciseClass, out dp, out sql))
            {
                return false;
            }
            // The number of rows changed is not inspected, so true is returned even when the key
            // matched nothing.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        // 事务版本
        public bool Update(WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass, SqlCommand sqlCmd)
        {
            if (!((null != myB_ExamExerciseClass) && myB_ExamExerciseClass.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetUpdatePart(myB_ExamExerciseClass, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 增加一个B_ExamExerciseClass
        /// </summary>
        public bool Insert(WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // The entity is not checked for null here. GetInsertPart decides whether there is
            // anything to insert, and false is passed back untouched.
            if (false == GetInsertPart(myB_ExamExerciseClass, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        public Int64 Insert(WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetInsertPart(myB_ExamExerciseClass, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // The added SELECT SCOPE_IDENTITY() returns the identity created by this INSERT within
            // the same scope, which ExecuteScalar yields and Convert.ToInt64 narrows to Int64. The
            // value is handed back both through indent and as the return value, or 0 when nothing
            // was inserted.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        // 事务版本
        public bool Insert(WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetInsertPart(myB_ExamExerciseClass, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public Int64 Insert(WebBase.Components.B_ExamExerciseClass myB_ExamExerciseClass, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (false == GetInsertPart(myB_ExamExerciseClass, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获取插入Part SQL　语句
        /// </summary>
        /// <param name="myB_ExamExerciseClass">myB_ExamExerciseClass</param>
        /// <param name="dp">传出Ｓｑｌ参数</param>
        /// <param name="sql">传出Ｓｑｌ语句</param>
        /// <returns>成功返回true else false</returns>
        public bool GetInsertPart(WebBase.Components.ExtendedAttribute myB_ExamExerciseClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sql1 = string.Empty;
            string sql2 = string.Empty;
            // Keys have the form "Column:SqlDbTypeName", such as "ClassName_nvarchar:NVarChar".
            // Enumerating the collection yields those keys, and nvc[key] gives the value.
            NameValueCollection nvc = myB_ExamExerciseClass.GetKeyValuePair();

            List<SqlParameter> spList = new List<SqlParameter>();

            IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                // The type part must exist and must spell a SqlDbType member exactly, because
                // Enum.Parse is called case-sensitively and throws otherwise.
                string[] sqlTypeLeng = key.Split(new char[] { ':' });
                // The key column is left out in any casing, so its value comes from the database
                // rather than the entity.
                if (sqlTypeLeng[0].ToLower() != "id_bigint")
                {
                    SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), sqlTypeLeng[1]);

                    spList.Add(DbClass.AddSqlParameter("@" + sqlTypeLeng[0], nvc[key], sqlType));
                    sql1 += sqlTypeLeng[0] + ",";
                    // For ExerciseID_bigint and ClassName_nvarchar the two lists become
                    // "ExerciseID_bigint,ClassName_nvarchar" and
                    // "@ExerciseID_bigint,@ClassName_nvarchar" after TrimEnd removes the last
                    // comma.
                    sql2 += "@" + sqlTypeLeng[0] + ",";
                }
            }
            sql1 = sql1.TrimEnd(',');

            sql2 = sql2.TrimEnd(',');

            // No usable columns means no parameters, so the method reports false with dp null.
            if (spList.Count > 0)
            {
                dp = new SqlParameter[spList.Count];
                spList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO B_ExamExerciseClass({0}) VALUES({1})", sql1, sql2);
                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// 获取更新Part SQL　语句
        /// </summary>
        /// <param name="myB_ExamExerciseClass">myB_ExamExerciseClass</param>
        /// <param name="dp">传出Ｓｑｌ参数</param>
        /// <param name="sql">传出Ｓｑｌ语句</param>
        /// <returns>成功返回true else false</returns>
        public bool GetUpdatePart(WebBase.Components.ExtendedAttribute myB_ExamExerciseClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myB_ExamExerciseClass.GetKeyValuePair();
            // A collection with fewer than two keys cannot supply both the key for WHERE and a
            // column to set.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> spList = new List<SqlParameter>();

            IEnumerator enumerator = nvc.GetEnumerator();

            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] sqlTypeLeng = key.Split(new char[] { ':' });
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), sqlTypeLeng[1]);

                // The key is added as a parameter too, since the WHERE clause reads @ID_bigint
                // from this list and nowhere else.
                spList.Add(DbClass.AddSqlParameter("@" + sqlTypeLeng[0], nvc[key], sqlType));
                if (0 != string.Compare(sqlTypeLeng[0], "ID_bigint", true))
                {
                    sql += string.Format(" {0}={1}, ", sqlTypeLeng[0], " @" + sqlTypeLeng[0]);
                }
            }
            // Trims the trailing ", " after the last SET clause. When only ID_bigint pairs were
            // present, sql is empty, LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (spList.Count > 0)
            {
                dp = new SqlParameter[spList.Count];
                spList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Given ID_bigint and ClassName_nvarchar, the statement reads "UPDATE
                // B_ExamExerciseClass SET  ClassName_nvarchar= @ClassName_nvarchar WHERE
                // ID_bigint=@ID_bigint".
                sql = string.Format("UPDATE B_ExamExerciseClass SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除B_ExamExerciseClass
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Keys of zero or less throw, a tighter bound than the GetById methods use.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] spParameters = new SqlParameter[]{
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                  };
            // DELETE without FROM is valid T-SQL, and the result is true even if no row was
            // removed.
            new DbClass().ExecuteNoQuery("DELETE B_ExamExerciseClass WHERE ID_bigint=@ID_bigint", spParameters);
            return true;
        }

        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] spParameters = new SqlParameter[]{
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                  };
            new DbClass().ExecuteNoQuery("DELETE B_ExamExerciseClass WHERE ID_bigint=@ID_bigint", sqlCmd, spParameters);
            return true;
        }
    }
}
