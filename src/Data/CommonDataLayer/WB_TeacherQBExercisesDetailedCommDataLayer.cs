/*
 * Maps rows of the WB_TeacherQBExercisesDetailed table to and from WB_TeacherQBExercisesDetailed
 * objects, using parameterized SQL run through DbClass. Reads go through GetById, which selects
 * one row by key and hands the reader to the private populate method. Writes go through Update and
 * Insert. These first ask GetUpdatePart or GetInsertPart to turn the entity's GetKeyValuePair
 * entries into a statement and a parameter array, then execute it. Every public operation has a
 * twin that takes a caller-supplied SqlCommand, and the class holds no fields, so one instance can
 * serve any number of calls.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WB_TeacherQBExercisesDetailedCommDataLayer
    {
        public WB_TeacherQBExercisesDetailedCommDataLayer() { }

        /// <summary>
        /// Copies the current reader row into a new entity and replaces each SQL NULL with a
        /// sentinel: Int64.MinValue for keys, String.Empty for text and DateTime.MinValue for the
        /// timestamp. Callers must test for those values, not for null.
        /// </summary>
        private WB_TeacherQBExercisesDetailed PopulateWB_TeacherQBExercisesDetailedContentFromDataReader(IDataReader reader)
        {
            WB_TeacherQBExercisesDetailed result = new WB_TeacherQBExercisesDetailed();
            result.ID_bigint = reader["ID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ID_bigint"]) : Int64.MinValue;
            result.StudentUserID_bigint = reader["StudentUserID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["StudentUserID_bigint"]) : Int64.MinValue;
            result.CoursePlanID_bigint = reader["CoursePlanID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["CoursePlanID_bigint"]) : Int64.MinValue;
            result.ExercisesID_bigint = reader["ExercisesID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ExercisesID_bigint"]) : Int64.MinValue;
            result.QuestionBankID_bigint = reader["QuestionBankID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["QuestionBankID_bigint"]) : Int64.MinValue;
            result.Type_nvarchar = reader["Type_nvarchar"] != DBNull.Value ? reader["Type_nvarchar"].ToString() : String.Empty;
            result.Title_nvarchar = reader["Title_nvarchar"] != DBNull.Value ? reader["Title_nvarchar"].ToString() : String.Empty;
            result.StudentAnswer_nvarchar = reader["StudentAnswer_nvarchar"] != DBNull.Value ? reader["StudentAnswer_nvarchar"].ToString() : String.Empty;
            result.RightAnswer_nvarchar = reader["RightAnswer_nvarchar"] != DBNull.Value ? reader["RightAnswer_nvarchar"].ToString() : String.Empty;
            result.AnswerExplain_nvarchar = reader["AnswerExplain_nvarchar"] != DBNull.Value ? reader["AnswerExplain_nvarchar"].ToString() : String.Empty;
            // IsRight_bit has no DBNull fallback, so this column must be non-NULL, because
            // Convert.ToBoolean throws on DBNull.Value.
            result.IsRight_bit = Convert.ToBoolean(reader["IsRight_bit"]);
            result.ClassID_bigint = reader["ClassID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ClassID_bigint"]) : Int64.MinValue;
            result.CreatedTime_datetime = reader["CreatedTime_datetime"] != DBNull.Value ? Convert.ToDateTime(reader["CreatedTime_datetime"]) : DateTime.MinValue;
            return result;
        }

        /// <summary>
        /// Returns the row with this key, or null when none matches, and only the first row the
        /// reader yields is used. Zero passes the guard, since only negative keys are rejected.
        /// </summary>
        public WB_TeacherQBExercisesDetailed GetById(Int64 ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            // The using block disposes the reader on both paths, including the early return from
            // inside it.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_TeacherQBExercisesDetailed WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWB_TeacherQBExercisesDetailedContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup, run through the command the caller passes in rather than one DbClass makes
        /// on its own.
        /// </summary>
        public WB_TeacherQBExercisesDetailed GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Drops parameters left on the shared command by an earlier statement, so they are not
            // sent along with @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            // The argument order here is (sql, parameters, command), while ExecuteNoQuery below
            // takes the command before the parameters.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_TeacherQBExercisesDetailed WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWB_TeacherQBExercisesDetailedContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws IxdarixException for a null entity or a key of zero or below. It returns false
        /// without touching the database when GetUpdatePart finds nothing to set. True only means
        /// the statement ran, not that a row changed.
        /// </summary>
        public bool Update(WB_TeacherQBExercisesDetailed myWB_TeacherQBExercisesDetailed)
        {
            if (myWB_TeacherQBExercisesDetailed == null || myWB_TeacherQBExercisesDetailed.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_TeacherQBExercisesDetailed, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;

        }

        /// <summary>
        /// Same as the other Update but executes on the caller's command, and this method does not
        /// clear that command's parameters first.
        /// </summary>
        public bool Update(WB_TeacherQBExercisesDetailed myWB_TeacherQBExercisesDetailed, SqlCommand sqlCmd)
        {
            if (myWB_TeacherQBExercisesDetailed == null || myWB_TeacherQBExercisesDetailed.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_TeacherQBExercisesDetailed, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

        /// <summary>
        /// Inserts a row built from the entity's key/value pairs with ID_bigint left out, and
        /// returns false when no other column is present. A null entity is not checked here and
        /// fails inside GetInsertPart.
        /// </summary>
        public bool Insert(WB_TeacherQBExercisesDetailed myWB_TeacherQBExercisesDetailed)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherQBExercisesDetailed, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Appending SELECT SCOPE_IDENTITY() sends the insert and the identity query as one batch,
        /// so the scalar is the identity generated by this insert in this scope. The same value is
        /// written to indent and returned, and both are 0 when there was nothing to insert.
        /// </summary>
        public Int64 Insert(WB_TeacherQBExercisesDetailed myWB_TeacherQBExercisesDetailed, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherQBExercisesDetailed, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql = sql + " SELECT SCOPE_IDENTITY()";

            // SCOPE_IDENTITY() returns a numeric value that arrives as a decimal, hence
            // Convert.ToInt64.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// Plain insert on the caller's command, and the boolean only reports whether a statement
        /// was built and run.
        /// </summary>
        public bool Insert(WB_TeacherQBExercisesDetailed myWB_TeacherQBExercisesDetailed, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherQBExercisesDetailed, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Identity-returning insert on the caller's command, and ExecuteScalar takes the
        /// parameters before the command, as ExecuteReader does.
        /// </summary>
        public Int64 Insert(WB_TeacherQBExercisesDetailed myWB_TeacherQBExercisesDetailed, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TeacherQBExercisesDetailed, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        #region Common Method
        public bool GetInsertPart(ExtendedAttribute myWB_TeacherQBExercisesDetailed, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = String.Empty;
            string attris = String.Empty;
            string atrival = String.Empty;
            System.Collections.Specialized.NameValueCollection nameValues = myWB_TeacherQBExercisesDetailed.GetKeyValuePair();
            List<SqlParameter> lstDp = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, so the value is fetched by key
            // below.
            foreach (var item in nameValues)
            {
                // A key with no colon leaves lns with a single element, and lns[1] then throws
                // IndexOutOfRangeException.
                string[] lns = item.ToString().Split(':');
                // The identity column is skipped in any letter case so the database assigns it.
                if (lns[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here, so the type part must spell a SqlDbType
                    // member exactly or ArgumentException is thrown.
                    SqlDbType sqldp = (SqlDbType)Enum.Parse(typeof(SqlDbType), lns[1]);
                    lstDp.Add(DbClass.AddSqlParameter("@" + lns[0], nameValues[item.ToString()], sqldp));
                    attris = attris + lns[0] + ",";
                    atrival = atrival + "@" + lns[0] + ",";
                }
            }
            attris = attris.TrimEnd(',');
            atrival = atrival.TrimEnd(',');
            if (lstDp.Count > 0)
            {
                dp = new SqlParameter[lstDp.Count];
                lstDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("INSERT INTO WB_TeacherQBExercisesDetailed({0}) VALUES({1})", attris, atrival);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWB_TeacherQBExercisesDetailed, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection nameValues = myWB_TeacherQBExercisesDetailed.GetKeyValuePair();
            if (nameValues.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> lstDp = new List<SqlParameter>();
            foreach (var item in nameValues)
            {
                string[] lns = item.ToString().Split(':');
                SqlDbType sqldp = (SqlDbType)Enum.Parse(typeof(SqlDbType), lns[1]);
                lstDp.Add(DbClass.AddSqlParameter("@" + lns[0], nameValues[item.ToString()], sqldp));
                if (string.Compare(lns[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ", lns[0], " @" + lns[0]);
                }

            }
            // Cuts from the last comma onward, which removes the trailing ", " of the final
            // segment. At least one non-key entry is needed, because otherwise LastIndexOf returns
            // -1 and Substring throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (lstDp.Count > 0)
            {
                dp = new SqlParameter[lstDp.Count];
                lstDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = String.Format("UPDATE WB_TeacherQBExercisesDetailed SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Deletes by key and returns true whether or not a row existed. Unlike GetById, a key of
        /// zero is rejected here.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            // T-SQL accepts DELETE without FROM, so this removes the row matching @ID_bigint.
            new DbClass().ExecuteNoQuery("DELETE WB_TeacherQBExercisesDetailed WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// Same delete on the caller's command, and the command's existing parameters are not
        /// cleared here.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]
        {
            DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
        };
            new DbClass().ExecuteNoQuery("DELETE WB_TeacherQBExercisesDetailed WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }

    }
}
