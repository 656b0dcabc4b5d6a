/*
 * Reads, inserts, updates and deletes rows of the WCR_SchoolClassRoomExercises table, and maps
 * each row to a WCR_SchoolClassRoomExercises object. A lookup runs SELECT * by ID and passes the
 * first row to one private mapper, which turns each column into a property and replaces database
 * nulls with sentinel values. Writes do not read the object's properties directly: GetInsertPart
 * and GetUpdatePart build the SQL text and typed parameters from the entries the object reports
 * through GetKeyValuePair, so only the columns in that collection are written. Every public
 * operation has a twin that passes a caller-supplied SqlCommand on to DbClass along with the SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no fields; every method creates a new DbClass for its one statement, so calls do not
    /// depend on each other or on their order.
    /// </summary>
    public class WCR_SchoolClassRoomExercisesCommDataLayer
    {
        
        public WCR_SchoolClassRoomExercisesCommDataLayer()
        {
        }

        /// <summary>
        /// Copies the reader's current row into a new entity. Null columns become sentinels instead
        /// of failing: long.MinValue for the ID columns, int.MinValue for DurationTime_int,
        /// DateTime.MinValue for the times and string.Empty for text. Callers must therefore test
        /// for those values, not for null. Every named column must be present in the result set, or
        /// the reader's indexer throws.
        /// </summary>
        private WCR_SchoolClassRoomExercises PopulateWCR_SchoolClassRoomExercisesContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises = new WCR_SchoolClassRoomExercises();
            myWCR_SchoolClassRoomExercises.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]));
            myWCR_SchoolClassRoomExercises.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]));
            myWCR_SchoolClassRoomExercises.SchoolID_bigint = (reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]));
            myWCR_SchoolClassRoomExercises.MajorID_bigint = (reader["MajorID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["MajorID_bigint"]));
            myWCR_SchoolClassRoomExercises.MajorName_nvarchar = (reader["MajorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.CourseID_bigint = (reader["CourseID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CourseID_bigint"]));
            myWCR_SchoolClassRoomExercises.CourseName_nvarchar = (reader["CourseName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.ChapterID_bigint = (reader["ChapterID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ChapterID_bigint"]));
            myWCR_SchoolClassRoomExercises.ChapterName_nvarchar = (reader["ChapterName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.ClassRoomID_bigint = (reader["ClassRoomID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ClassRoomID_bigint"]));
            myWCR_SchoolClassRoomExercises.ClassRoomName_nvarchar = (reader["ClassRoomName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ClassRoomName_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.ClassIds_nvarchar = (reader["ClassIds_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ClassIds_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CoursePlanID_bigint"]));
            myWCR_SchoolClassRoomExercises.TeacherID_bigint = (reader["TeacherID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["TeacherID_bigint"]));
            myWCR_SchoolClassRoomExercises.TeacherName_nvarchar = (reader["TeacherName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.StudentIds_nvarchar = (reader["StudentIds_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentIds_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.StartTime_datetime = (reader["StartTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["StartTime_datetime"]));
            myWCR_SchoolClassRoomExercises.StopTime_datetime = (reader["StopTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["StopTime_datetime"]));
            myWCR_SchoolClassRoomExercises.DurationTime_int = (reader["DurationTime_int"] == System.DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["DurationTime_int"]));
            myWCR_SchoolClassRoomExercises.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]));
            myWCR_SchoolClassRoomExercises.CreateUserID_bigint = (reader["CreateUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CreateUserID_bigint"]));
            myWCR_SchoolClassRoomExercises.CreateUserName_nvarchar = (reader["CreateUserName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CreateUserName_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.Status_nvarchar = (reader["Status_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Status_nvarchar"].ToString());
            // The three bit columns are read without a DBNull check, so they must hold 0 or 1;
            // Convert.ToBoolean on DBNull throws InvalidCastException.
            myWCR_SchoolClassRoomExercises.IsStop_bit = System.Convert.ToBoolean(reader["IsStop_bit"]);
            myWCR_SchoolClassRoomExercises.ExercisesType_nvarchar = (reader["ExercisesType_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ExercisesType_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.RuleBankIds_nvarchar = (reader["RuleBankIds_nvarchar"] == System.DBNull.Value ? string.Empty : reader["RuleBankIds_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.QiangDaBankID_bigint = (reader["QiangDaBankID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["QiangDaBankID_bigint"]));
            myWCR_SchoolClassRoomExercises.QuicklyUserID_bigint = (reader["QuicklyUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["QuicklyUserID_bigint"]));
            myWCR_SchoolClassRoomExercises.IsStat_bit = System.Convert.ToBoolean(reader["IsStat_bit"]);
            myWCR_SchoolClassRoomExercises.RuleType_nvarchar = (reader["RuleType_nvarchar"] == System.DBNull.Value ? string.Empty : reader["RuleType_nvarchar"].ToString());
            myWCR_SchoolClassRoomExercises.QuestionsIsStat_bit = System.Convert.ToBoolean(reader["QuestionsIsStat_bit"]);
            return myWCR_SchoolClassRoomExercises;
        }

        /// <summary>
        /// Returns the mapped first row, or null when no row matches. The check rejects only
        /// negative IDs, so 0 is queried like any other ID, unlike Update and DeleteByID, which
        /// also reject 0. The using block disposes the reader on both return paths.
        /// </summary>
        public WCR_SchoolClassRoomExercises GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolClassRoomExercises WHERE ID_bigint=@ID_bigint", param))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolClassRoomExercisesContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the single-argument GetById, but the caller's command is handed to
        /// DbClass.
        /// </summary>
        public WCR_SchoolClassRoomExercises GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            // Empties the command's parameter list before this query's @ID_bigint is supplied, so
            // values left there by an earlier statement on the same command are not carried into
            // this one.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolClassRoomExercises WHERE ID_bigint=@ID_bigint", param, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolClassRoomExercisesContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws for a null entity or an ID of 0 or less. Returns false without touching the
        /// database when GetUpdatePart builds no statement. Otherwise it runs the UPDATE and
        /// returns true without checking how many rows changed.
        /// </summary>
        public bool Update(WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises)
        {
            if (myWCR_SchoolClassRoomExercises == null || myWCR_SchoolClassRoomExercises.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetUpdatePart(myWCR_SchoolClassRoomExercises, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, parameters);
            return true;
        }

        /// <summary>
        /// Same rules as the single-argument Update; only the execution goes through the caller's
        /// command.
        /// </summary>
        public bool Update(WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_SchoolClassRoomExercises == null || myWCR_SchoolClassRoomExercises.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetUpdatePart(myWCR_SchoolClassRoomExercises, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, parameters);
            return true;
        }

        /// <summary>
        /// Returns false when the entity reports no column besides ID_bigint, because GetInsertPart
        /// then produces no statement.
        /// </summary>
        public bool Insert(WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomExercises, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, parameters);
            return true;
        }

        /// <summary>
        /// Returns the new row's key both as the result and through indent. A value of 0 in both
        /// means that GetInsertPart found nothing to insert and no SQL ran.
        /// </summary>
        public long Insert(WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises, out long indent)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomExercises, out parameters, out sql))
            {
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() yields the identity value created by the INSERT in this batch as a
            // decimal, and Convert.ToInt64 turns it into the long key; for example, a row given ID
            // 57 returns 57.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, parameters));
            return indent;
        }

        /// <summary>
        /// Plain insert through the caller's command; no key is read back.
        /// </summary>
        public bool Insert(WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomExercises, out parameters, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, parameters);
            return true;
        }

        /// <summary>
        /// Identity-returning insert like the two-argument overload, with both the INSERT and the
        /// SCOPE_IDENTITY() query sent through the caller's command.
        /// </summary>
        public long Insert(WCR_SchoolClassRoomExercises myWCR_SchoolClassRoomExercises, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myWCR_SchoolClassRoomExercises, out parameters, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, parameters, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassRoomExercises, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string part1 = string.Empty;
            string part2 = string.Empty;
            NameValueCollection nameAndValues = myWCR_SchoolClassRoomExercises.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (var key in nameAndValues)
            {
                string keyType = key.ToString();
                string[] nameType = keyType.Split(':');
                if (nameType[0].ToLower() != "id_bigint")
                {
                    // The text after the colon must name a SqlDbType member, or Enum.Parse throws
                    // ArgumentException. A key without a colon makes nameType[1] throw
                    // IndexOutOfRangeException.
                    SqlDbType DbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameType[1]);
                    parameters.Add(DbClass.AddSqlParameter("@" + nameType[0], nameAndValues[keyType], DbType));
                    part1 += nameType[0] + ",";
                    part2 += "@" + nameType[0] + ",";
                }
            }
            // Removes the trailing comma that each loop pass leaves on both the column list and
            // the placeholder list.
            part1 = part1.TrimEnd(',');
            part2 = part2.TrimEnd(',');
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_SchoolClassRoomExercises({0}) VALUES({1})", part1, part2);
                return true;
            }
            return false;

        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassRoomExercises, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nameAndValues = myWCR_SchoolClassRoomExercises.GetKeyValuePair();
            if (nameAndValues.Count <= 1)
                return false;
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (var key in nameAndValues)
            {
                string keyType = key.ToString();
                string[] nameType = keyType.Split(':');
                SqlDbType DbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameType[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + nameType[0], nameAndValues[keyType], DbType));
                if (String.Compare(nameType[0], "ID_bigint", true) != 0)
                {
                    // Each non-ID key appends text such as " MajorName_nvarchar=
                    // @MajorName_nvarchar, ". With the keys ID_bigint:BigInt and
                    // MajorName_nvarchar:NVarChar, the final statement is UPDATE
                    // WCR_SchoolClassRoomExercises SET  MajorName_nvarchar= @MajorName_nvarchar
                    // WHERE ID_bigint=@ID_bigint.
                    sql += string.Format(" {0}={1}, ", nameType[0], " @" + nameType[0]);
                }

            }
            // Cuts the text at the last comma, which drops that comma and the space after the
            // final assignment.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_SchoolClassRoomExercises SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;

        }

        /// <summary>
        /// Accepts only positive IDs. T-SQL allows DELETE without FROM. The method returns true
        /// even when no row had that ID.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoomExercises WHERE ID_bigint=@ID_bigint", param);
            return true;
        }

        /// <summary>
        /// Same delete as the single-argument DeleteByID, executed through the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] param = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolClassRoomExercises WHERE ID_bigint=@ID_bigint", sqlCmd, param);
            return true;
        }

    }
}
