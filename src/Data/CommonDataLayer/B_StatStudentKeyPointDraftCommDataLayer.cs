/*
 * Reads and writes rows of the B_StatStudentKeyPointDraft table through DbClass, mapping each row
 * to a B_StatStudentKeyPointDraft object. Reads go through one private mapping method that turns
 * NULL columns into MinValue or empty-string placeholders. Inserts and updates do not build SQL
 * from the typed properties. Instead they ask the object for name/type/value pairs through
 * GetKeyValuePair, and GetInsertPart or GetUpdatePart turn those pairs into parameterized SQL.
 * GetById, Update, Insert and DeleteByID each also have an overload that runs the statement on a
 * SqlCommand supplied by the caller instead of letting DbClass run it alone.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;
using Ixdarix.WebBase;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no fields, so every method works only on its arguments and on a fresh DbClass instance.
    /// </summary>
    public class B_StatStudentKeyPointDraftCommDataLayer
    {
        public B_StatStudentKeyPointDraftCommDataLayer()
        {
        }
        /// <summary>
        /// 根据一个datareader对象，转入B_StatStudentKeyPointDraft数据
        /// </summary>
        /// <param name="reader">DataReader对象</param>
        private B_StatStudentKeyPointDraft PopulateB_StatStudentKeyPointDraftContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Expects the reader to be positioned on a row that contains every column named below,
            // since a missing column makes the indexer throw. NULL values become placeholders:
            // long.MinValue for the id columns, int.MinValue for DifficultyIndex_int, String.Empty
            // for KeyPoint_nvarchar and DateTime.MinValue for CreatedTime_datetime. Callers must
            // therefore test for these values rather than for null.
            B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft = new B_StatStudentKeyPointDraft();

            myB_StatStudentKeyPointDraft.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_StatStudentKeyPointDraft.ExerciseID_bigint = reader["ExerciseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
            myB_StatStudentKeyPointDraft.StudentID_bigint = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            myB_StatStudentKeyPointDraft.QustionID_bigint = reader["QustionID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QustionID_bigint"]);
            myB_StatStudentKeyPointDraft.KeyPointID_bigint = reader["KeyPointID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["KeyPointID_bigint"]);
            myB_StatStudentKeyPointDraft.ClassID_bigint = reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            myB_StatStudentKeyPointDraft.KeyPoint_nvarchar = reader["KeyPoint_nvarchar"] == DBNull.Value ? String.Empty : reader["KeyPoint_nvarchar"].ToString();
            myB_StatStudentKeyPointDraft.DifficultyIndex_int = reader["DifficultyIndex_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["DifficultyIndex_int"]);
            // The two bit columns get no DBNull check, and Convert.ToBoolean on DBNull.Value
            // throws InvalidCastException, so these columns must hold a value.
            myB_StatStudentKeyPointDraft.IsRight_bit = Convert.ToBoolean(reader["IsRight_bit"]);
            myB_StatStudentKeyPointDraft.IsStat_bit = Convert.ToBoolean(reader["IsStat_bit"]);
            myB_StatStudentKeyPointDraft.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);


            return myB_StatStudentKeyPointDraft;

        }

        /// <summary>
        /// 显示记录
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public B_StatStudentKeyPointDraft GetById(long ID_bigint)
        {
            // Only negative ids are rejected here, so 0 still reaches the query, whereas Update
            // and DeleteByID also reject 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = new SqlParameter[] { 
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            // The using block disposes the reader on both paths: when the mapped row is returned
            // early, and when no row matches and control falls through to return null.
            using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_StatStudentKeyPointDraft WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateB_StatStudentKeyPointDraftContentFromDataReader(reader);
                }
            }
            return null;
        }
        /// <summary>
        /// 显示记录
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public B_StatStudentKeyPointDraft GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes parameters that an earlier statement left on the shared command before this
            // query adds its own @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] { 
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            // ExecuteReader takes the command after the parameter array, while ExecuteNoQuery
            // takes it before.
            using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_StatStudentKeyPointDraft WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StatStudentKeyPointDraftContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新自动id记录
        /// </summary>
        public Boolean Update(B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft)
        {
            // A null object and an id of 0 or below both throw before any SQL is built.
            if ((myB_StatStudentKeyPointDraft == null) || (myB_StatStudentKeyPointDraft.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string tsql = null;
            SqlParameter[] dp = null;
            // When GetUpdatePart finds nothing to set, Update returns false without touching the
            // database. Otherwise it returns true whether or not a row matched.
            if (!GetUpdatePart(myB_StatStudentKeyPointDraft, out dp, out tsql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, dp);
            return true;
        }
        /// <summary>
        /// 更新自动id记录
        /// </summary>
        public Boolean Update(B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft, SqlCommand sqlCmd)
        {
            if ((myB_StatStudentKeyPointDraft == null) || (myB_StatStudentKeyPointDraft.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myB_StatStudentKeyPointDraft, out dp, out tsql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public Boolean Insert(B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            // GetInsertPart leaves out the ID_bigint pair, so this statement never sets that
            // column. It returns false when the object offers no other pair.
            if (!GetInsertPart(myB_StatStudentKeyPointDraft, out dp, out tsql))
            {
                return false;
            }
            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, dp);
            return true;
        }
        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public long Insert(B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft, out long indent)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myB_StatStudentKeyPointDraft, out dp, out tsql))
            {
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() returns the identity value last generated in the current scope, so
            // the batch yields the new row's identity as a scalar. For example, 1042 is converted
            // to long, stored in indent and returned. If there is nothing to insert, nothing runs
            // and both are 0.
            tsql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(tsql, dp));
            return indent;
        }

        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public Boolean Insert(B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft, SqlCommand sqlCmd)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myB_StatStudentKeyPointDraft, out dp, out tsql))
            {
                return false;
            }
            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public long Insert(B_StatStudentKeyPointDraft myB_StatStudentKeyPointDraft, out long indent, SqlCommand sqlCmd)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myB_StatStudentKeyPointDraft, out dp, out tsql))
            {
                indent = 0;
                return indent;
            }
            tsql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            // ExecuteScalar, like ExecuteReader, takes the caller's command last.
            indent = Convert.ToInt64(db.ExecuteScalar(tsql, dp, sqlCmd));
            return indent;
        }


        public Boolean GetInsertPart(ExtendedAttribute myB_StatStudentKeyPointDraft, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string strColumn = string.Empty;
            string strParameter = string.Empty;
            NameValueCollection nvc = myB_StatStudentKeyPointDraft.GetKeyValuePair();
            List<SqlParameter> aList = new List<SqlParameter>();

            IEnumerator e = nvc.GetEnumerator();
            while (e.MoveNext())
            {
                string nameSqlDbType = e.Current.ToString();
                string[] nameArray = nameSqlDbType.Split(':');
                if (nameArray[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse is called without ignoreCase, so the type text must match a SqlDbType
                // member exactly (BigInt, not bigint). Any other text throws, and so does a key
                // without a colon, because nameArray[1] does not exist.
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameArray[1]);
                aList.Add(DbClass.AddSqlParameter("@" + nameArray[0], nvc[nameSqlDbType], sqlType));

                strColumn += nameArray[0] + ",";
                strParameter += "@" + nameArray[0] + ",";
            }

            // Removes the trailing comma: "A,B," becomes "A,B".
            strColumn = strColumn.TrimEnd(',');
            strParameter = strParameter.TrimEnd(',');
            if (aList.Count > 0)
            {
                dp = new SqlParameter[aList.Count];
                aList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // With pairs A:Int and B:Bit this yields INSERT INTO
                // B_StatStudentKeyPointDraft(A,B) VALUES(@A,@B).
                sql = string.Format("INSERT INTO B_StatStudentKeyPointDraft({0}) VALUES({1})", strColumn, strParameter);
                return true;
            }
            return false;
        }

        public Boolean GetUpdatePart(ExtendedAttribute myB_StatStudentKeyPointDraft, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myB_StatStudentKeyPointDraft.GetKeyValuePair();
            // One pair or none is treated as nothing to update, so the method returns false with
            // dp null.
            if (nvc.Count <= 1)
            {
                //键值对大于1
                return false;
            }
            List<SqlParameter> aList = new List<SqlParameter>();

            IEnumerator e = nvc.GetEnumerator();
            while (e.MoveNext())
            {
                string nameSqlDbType = e.Current.ToString();
                string[] nameArray = nameSqlDbType.Split(':');
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameArray[1]);
                aList.Add(DbClass.AddSqlParameter("@" + nameArray[0], nvc[nameSqlDbType], sqlType));
                // The ignoreCase argument makes keys such as id_bigint or ID_BIGINT count as the
                // key column too.
                if (string.Compare(nameArray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", nameArray[0], " @" + nameArray[0]);
                }
            }
            // Each SET item ends in ", ", so cutting at the last comma drops the final separator:
            // " A= @A,  B= @B, " becomes " A= @A,  B= @B". If no item was written, LastIndexOf
            // returns -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (aList.Count > 0)
            {
                dp = new SqlParameter[aList.Count];
                aList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Pairs ID_bigint:BigInt and IsStat_bit:Bit give UPDATE B_StatStudentKeyPointDraft
                // SET  IsStat_bit= @IsStat_bit WHERE ID_bigint=@ID_bigint, with both parameters in
                // dp.
                sql = string.Format("UPDATE B_StatStudentKeyPointDraft SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据自动id删除
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public Boolean DeleteByID(long ID_bigint)
        {
            // Zero and negative ids throw before any SQL runs. After that the method returns true
            // whenever the statement executes, even if no row had the id. T-SQL accepts DELETE
            // without FROM.
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = new SqlParameter[] { 
                   DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
            };
            DbClass db = new DbClass();
            db.ExecuteNoQuery("DELETE B_StatStudentKeyPointDraft WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        /// <summary>
        /// 根据自动id删除
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public Boolean DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = new SqlParameter[] { 
                   DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
            };
            DbClass db = new DbClass();
            db.ExecuteNoQuery("DELETE B_StatStudentKeyPointDraft WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }

}
