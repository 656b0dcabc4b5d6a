/*
 * Reads, inserts, updates and deletes rows of the B_StatExamClassResult table by ID_bigint,
 * mapping each row to a B_StatExamClassResult object. Reads go through one row mapper that
 * replaces database NULLs with MinValue or empty-string sentinels. Writes get their SQL and
 * parameters from GetInsertPart and GetUpdatePart, which walk the entity's GetKeyValuePair() keys;
 * each key carries both a column name and a SqlDbType name. Every operation has one variant that
 * uses a fresh DbClass and one that also passes a caller-supplied SqlCommand to DbClass, and no
 * state is kept between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Holds no fields; each public method creates its own DbClass, so one instance can serve any
    /// number of calls.
    /// </summary>
    public class B_StatExamClassResultCommDataLayer
    {
        public B_StatExamClassResultCommDataLayer()
        {
        }

        #region 辅助方法
        /// <summary>
        /// Builds an entity from the reader's current row by column name, so the result set must
        /// contain every column listed here, as SELECT * does. A NULL becomes long.MinValue,
        /// int.MinValue, double.MinValue, DateTime.MinValue or string.Empty, so callers test for
        /// these sentinels rather than for null or zero.
        /// </summary>
        private B_StatExamClassResult PopulateB_StatExamClassResultContentFromDataReader(DbDataReader reader)
        {
            B_StatExamClassResult instance = new B_StatExamClassResult();
            	instance.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
				instance.ExerciseID_bigint = (reader["ExerciseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
				instance.ExerciseName_nvarchar = (reader["ExerciseName_nvarchar"] == DBNull.Value) ? string.Empty : reader["ExerciseName_nvarchar"].ToString();
				instance.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
				instance.ClassID_bigint = (reader["ClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
				instance.ClassName_nvarchar = (reader["ClassName_nvarchar"] == DBNull.Value) ? string.Empty : reader["ClassName_nvarchar"].ToString();
				instance.PaperID_bigint = (reader["PaperID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["PaperID_bigint"]);
				instance.SubjectID_bigint = (reader["SubjectID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
				instance.SubjectName_nvarchar = (reader["SubjectName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
				instance.ExamTime_datetime = (reader["ExamTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["ExamTime_datetime"]);
				instance.SemesterID_int = (reader["SemesterID_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["SemesterID_int"]);
				instance.Semester_nvarchar = (reader["Semester_nvarchar"] == DBNull.Value) ? string.Empty : reader["Semester_nvarchar"].ToString();
				// A NULL score arrives as double.MinValue, not 0, so summing or averaging
				// unchecked values would give a huge negative result.
				instance.TotalScore_money = (reader["TotalScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
				instance.PassScore_money = (reader["PassScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["PassScore_money"]);
				instance.AvgScore_money = (reader["AvgScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["AvgScore_money"]);
				instance.MaxScore_money = (reader["MaxScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["MaxScore_money"]);
				instance.MinScore_money = (reader["MinScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["MinScore_money"]);
				instance.JoinStudentCount_int = (reader["JoinStudentCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["JoinStudentCount_int"]);
				instance.ClassStudentCount_int = (reader["ClassStudentCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["ClassStudentCount_int"]);
				instance.ScoreRank_int = (reader["ScoreRank_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["ScoreRank_int"]);
				instance.Created_datetime = (reader["Created_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["Created_datetime"]);
					return instance;
        }
        #endregion

        #region 查询 更新 插入 
        /// <summary>
        /// Returns the row whose ID_bigint equals the argument, or null when no row matches.
        /// </summary>
        public B_StatExamClassResult GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here, so 0 still reaches the query, whereas Update
            // and DeleteByID also refuse 0.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            SqlParameter[] param = new SqlParameter[]{ DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
                        };
            string sql = "SELECT * FROM B_StatExamClassResult WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = (new DbClass()).ExecuteReader(sql, param))
            {
                // At most one row is read, and the using block disposes the reader on both the
                // return path and the fall-through path.
                if (reader.Read())
                {
                    return PopulateB_StatExamClassResultContentFromDataReader(reader);
                }
            }
            return null;
        }
	
	/// <summary>
	/// Same lookup, but the caller's SqlCommand is handed to DbClass.ExecuteReader along with the
	/// SQL and parameters.
	/// </summary>
	public B_StatExamClassResult GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // The command may still carry parameters from an earlier use, and clearing them keeps
            // a stale @ID_bigint from sitting beside the new one.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = new SqlParameter[]{ DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
                        };
            string sql = "SELECT * FROM B_StatExamClassResult WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = (new DbClass()).ExecuteReader(sql, param, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StatExamClassResultContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws for a null entity or an ID of 0 or less. Returns false without touching the
        /// database when GetUpdatePart builds nothing.
        /// </summary>
        public bool Update(B_StatExamClassResult myB_StatExamClassResult)
        {
            if (myB_StatExamClassResult == null || myB_StatExamClassResult.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
             string sql = null;
            SqlParameter[] param = null;
            if (!GetUpdatePart(myB_StatExamClassResult, out param, out sql))
            {
                return false;
            }
            DbClass myDbClass = new DbClass();

            myDbClass.ExecuteNoQuery(sql, param);

            // True means the UPDATE ran, not that a row matched, so an ID with no row still
            // returns true.
            return true;
        }

        /// <summary>
        /// ExecuteNoQuery takes the command before the parameter array, the reverse of
        /// ExecuteReader's order in GetById.
        /// </summary>
        public bool Update(B_StatExamClassResult myB_StatExamClassResult, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myB_StatExamClassResult == null || myB_StatExamClassResult.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
             string sql = null;
            SqlParameter[] param = null;
            if (!GetUpdatePart(myB_StatExamClassResult, out param, out sql))
            {
                return false;
            }
            DbClass myDbClass = new DbClass();
            myDbClass.ExecuteNoQuery(sql,sqlCmd, param);
            return true;
        }

        /// <summary>
        /// No ID check is made because GetInsertPart leaves the ID column out. False means there
        /// was no insertable pair.
        /// </summary>
        public bool Insert(B_StatExamClassResult myB_StatExamClassResult)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatExamClassResult, out param, out sql))
            {
                return false;
            }

            DbClass myDbClass = new DbClass();

           myDbClass.ExecuteNoQuery(sql, param);

            return true;
        }

        /// <summary>
        /// Returns the new row's identity both as the result and through indent. A 0 in both means
        /// GetInsertPart built nothing and no statement ran.
        /// </summary>
        public long Insert(B_StatExamClassResult myB_StatExamClassResult, out long indent)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatExamClassResult, out param, out sql))
            {
                indent = 0;
                return indent;
            }

            DbClass myDbClass = new DbClass();
            // Appending SCOPE_IDENTITY() to the same batch returns the identity created by this
            // INSERT within its scope. Convert.ToInt64 then turns the numeric scalar into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(sql, param));

            return indent;
        }

        public bool Insert(B_StatExamClassResult myB_StatExamClassResult, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatExamClassResult, out param, out sql))
            {
                return false;
            }

            DbClass myDbClass = new DbClass();

            myDbClass.ExecuteNoQuery(sql, sqlCmd, param);

            return true;
        }

        public long Insert(B_StatExamClassResult myB_StatExamClassResult, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatExamClassResult, out param, out sql))
            {
                indent = 0;
                return indent;
            }

            DbClass myDbClass = new DbClass();
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(sql, param, sqlCmd));

            return indent;
        }

        /// <summary>
        /// Builds an INSERT for every pair except ID_bigint and returns the matching parameters in
        /// dp. If no such pair exists, it returns false and dp stays null. It accepts any
        /// ExtendedAttribute but always targets B_StatExamClassResult.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myB_StatExamClassResult, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string f = string.Empty;
            string v = string.Empty;

            NameValueCollection nameValueCollection = myB_StatExamClassResult.GetKeyValuePair();
            List<SqlParameter> parlist = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nameValueCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                // Enumerating a NameValueCollection yields its keys. Each key must read
                // "Column:SqlDbTypeName", such as "ClassID_bigint:BigInt", otherwise sArray[1] is
                // out of range.
                string current = enumerator.Current.ToString();
                string[] sArray = current.Split(':');
                // The ID column is skipped in any casing, which leaves its value to the database's
                // identity.
                if (sArray[0].ToLower() != "id_bigint")
                {
                   // Enum.Parse is called without ignoreCase, so the type part must match a
                   // SqlDbType member name exactly, for example "BigInt" and not "bigint", or the
                   // call throws.
                   System.Data.SqlDbType sqltype = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), sArray[1]);
                    // The value is fetched with the full key, including the ":Type" suffix, while
                    // the parameter name uses only the column part.
                    parlist.Add(DbClass.AddSqlParameter("@" + sArray[0], nameValueCollection[current], sqltype));
                    f += sArray[0] + ",";
                    v += "@" + sArray[0] + ",";
                }
            }
            // Trims the trailing comma, so "A,B," becomes "A,B".
            f = f.TrimEnd(',');
            v = v.TrimEnd(',');
            if (parlist.Count > 0)
            {
                dp = new SqlParameter[parlist.Count];
                parlist.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Keys "ClassID_bigint:BigInt" and "ClassName_nvarchar:NVarChar" give INSERT INTO
                // B_StatExamClassResult(ClassID_bigint,ClassName_nvarchar)
                // VALUES(@ClassID_bigint,@ClassName_nvarchar).
                sql = string.Format("INSERT INTO B_StatExamClassResult({0}) VALUES({1})", f, v);
                return true;
            }
            else
                return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_StatExamClassResult, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nameValueCollection = myB_StatExamClassResult.GetKeyValuePair();
            // With one pair or none, the method returns false before any SQL is built.
            if (nameValueCollection.Count <= 1)
                return false;

            List<SqlParameter> parlist = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nameValueCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                string current = enumerator.Current.ToString();
                string[] sArray = current.Split(':');
               System.Data.SqlDbType sqltype = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), sArray[1]);

                parlist.Add(DbClass.AddSqlParameter("@" + sArray[0], nameValueCollection[current], sqltype));
                // The ID column goes only into the WHERE clause and never into SET, but its
                // parameter was still added above.
                if (string.Compare(sArray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", sArray[0], " @" + sArray[0]);
                }
            }
                        // Each SET entry ends in ", ", so cutting at the last comma drops the
                        // tail. For example, " AvgScore_money= @AvgScore_money, " becomes "
                        // AvgScore_money= @AvgScore_money". This relies on at least one SET entry
                        // having been added.
                        sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parlist.Count > 0)
            {
                dp = new SqlParameter[parlist.Count];
                parlist.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE B_StatExamClassResult SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                    return false;
        }
        #endregion

        #region 删除
        /// <summary>
        /// IDs of 0 or less throw before any SQL runs.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] param = new SqlParameter[]{
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt)

            };
            DbClass db = new DbClass();
            // T-SQL accepts DELETE without the FROM keyword.
            string sql = "DELETE B_StatExamClassResult WHERE ID_bigint=@ID_bigint";
            db.ExecuteNoQuery(sql, param);
            // Returns true whether or not a row existed, because the affected-row count is not
            // consulted.
            return true;
        }

        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] param = new SqlParameter[]{
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt)

            };
            DbClass db = new DbClass();
            string sql = "DELETE B_StatExamClassResult WHERE ID_bigint=@ID_bigint";
              db.ExecuteNoQuery(sql, sqlCmd, param);
            return true;
        }
        #endregion
    }
}
