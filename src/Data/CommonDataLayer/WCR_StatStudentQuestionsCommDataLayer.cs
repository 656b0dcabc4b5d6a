/*
 * Reads and writes rows of the WCR_StatStudentQuestions table as WCR_StatStudentQuestions objects,
 * all keyed by ID_bigint. Each fetch copies the row's columns into a new object, and missing
 * values become sentinels. Inserts and updates are built by GetInsertPart and GetUpdatePart from
 * the "column:SqlDbType" keys in the entity's GetKeyValuePair collection, and the key values
 * become typed parameters. Every public operation has a second overload that also hands a
 * caller-supplied SqlCommand to DbClass.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Keeps no fields; each call builds the SQL it needs and runs it through a new DbClass
    /// instance.
    /// </summary>
    public class WCR_StatStudentQuestionsCommDataLayer
    {
        public WCR_StatStudentQuestionsCommDataLayer() { }
        #region Populate Data Function
        ///<param name="reader">数据库返回的reader</param>
        ///<returns>WCR_StatStudentQuestions类型的值</returns>
        private WCR_StatStudentQuestions PopulateWCR_StatStudentQuestionsContentFromDataReader(DbDataReader reader)
        {
            // Every column of the row is read by name. NULL IDs and dates become long.MinValue and
            // DateTime.MinValue, and a NULL DataType_nvarchar becomes string.Empty. IsCorrect_bit
            // is converted without a DBNull check, so a NULL there makes Convert.ToBoolean throw.
            WCR_StatStudentQuestions myWCR_StatStudentQuestions = new WCR_StatStudentQuestions
            {
                ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]),
                CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]),
                SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]),
                MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]),
                CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]),
                ChapterID_bigint = reader["ChapterID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]),
                TopicID_bigint = reader["TopicID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TopicID_bigint"]),
                QuestionsID_bigint = reader["QuestionsID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QuestionsID_bigint"]),
                ClassID_bigint = reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]),
                ClassPlanID_bigint = reader["ClassPlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassPlanID_bigint"]),
                StudentID_bigint = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]),
                IsCorrect_bit = Convert.ToBoolean(reader["IsCorrect_bit"]),
                TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]),
                DataTime_datetime = reader["DataTime_datetime"] == DBNull.Value? DateTime.MinValue : Convert.ToDateTime(reader["DataTime_datetime"]),
                DataType_nvarchar = reader["DataType_nvarchar"] == DBNull.Value? string.Empty : reader["DataType_nvarchar"].ToString(),
                ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]),
                CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"])
            };

            return myWCR_StatStudentQuestions;
        }
        #endregion

        #region Get
        ///<summary>
        ///获取数据
        ///</summary>
        ///<param name="ID_bigint">记录编号</param>
        ///<returns>WCR_StatStudentQuestions</returns> 
        public WCR_StatStudentQuestions GetById(long ID_bigint)
        {
            // Negative IDs throw, but 0 is allowed through and simply finds no row unless one has
            // that ID.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Looks the row up by a typed BigInt parameter rather than by text joined into the
            // SQL.
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatStudentQuestions WHERE ID_bigint=@ID_bigint", dp))
            {
                // Reads only the first row returned; when nothing matches, control leaves the
                // using block and null comes back.
                if (reader.Read())
                {
                    return PopulateWCR_StatStudentQuestionsContentFromDataReader(reader);
                }
            }
            return null;
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<param name="ID_bigint">记录编号</param>
        ///<returns>WCR_StatStudentQuestions</returns> 
        public WCR_StatStudentQuestions GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Empties the shared command's parameter list so that parameters from earlier work on
            // it are gone before @ID_bigint is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatStudentQuestions WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StatStudentQuestionsContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region Update
        ///<summary>
        ///更新数据
        ///</summary>
        public bool Update(WCR_StatStudentQuestions myWCR_StatStudentQuestions)
        {
            // A null entity or an ID of 0 or below throws before any SQL is built, since the
            // UPDATE targets its row through @ID_bigint.
            if (myWCR_StatStudentQuestions == null || myWCR_StatStudentQuestions.ID_bigint <= 0)
            {
                throw new IxdarixException(@"正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // If the entity has no column to set besides its ID, the method returns false without
            // calling the database.
            if (GetUpdatePart(myWCR_StatStudentQuestions, out dp, out sql) == false)
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        ///<summary>
        ///更新数据
        ///</summary>
        public bool Update(WCR_StatStudentQuestions myWCR_StatStudentQuestions, SqlCommand sqlCmd)
        {
            if (myWCR_StatStudentQuestions == null || myWCR_StatStudentQuestions.ID_bigint <= 0)
            {
                throw new IxdarixException(@"正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myWCR_StatStudentQuestions, out dp, out sql) == false)
            {
                return false;
            }
            // Runs the UPDATE through the caller's command. The result is true whatever number of
            // rows the statement changed.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        #endregion 

        #region Insert
        ///<summary>
        ///插入数据
        ///</summary>
        public bool Insert(WCR_StatStudentQuestions myWCR_StatStudentQuestions)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // GetInsertPart leaves ID_bigint out, so the new row's ID comes from the database.
            if (GetInsertPart(myWCR_StatStudentQuestions, out dp, out sql) == false)
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        ///<summary>
        ///插入数据
        ///</summary>
        public long Insert(WCR_StatStudentQuestions myWCR_StatStudentQuestions, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // When there is nothing to insert, 0 goes out through indent and is returned, instead
            // of an identity value.
            if (GetInsertPart(myWCR_StatStudentQuestions, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }
            // Because SCOPE_IDENTITY runs in the same batch as the INSERT, it reports the ID just
            // created by this statement.
            sql += " SELECT SCOPE_IDENTITY()";
            // The scalar result is converted to long and then both stored in indent and returned.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        public bool Insert(WCR_StatStudentQuestions myWCR_StatStudentQuestions, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_StatStudentQuestions, out dp, out sql) == false)
            {
                return false;
            }
            // Same statement as the parameterless Insert, run through the command the caller
            // passed in.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        ///<summary>
        ///插入数据
        ///</summary>
        public long Insert(WCR_StatStudentQuestions myWCR_StatStudentQuestions, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_StatStudentQuestions, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Executes the INSERT with its identity query through the caller's command, and
            // returns the ID as the other identity overload does.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        #endregion Insert

        #region other

        #region GetInsertPart
        public bool GetInsertPart(ExtendedAttribute myWCR_StatStudentQuestions, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strFiled = string.Empty;
            string sqlValue = string.Empty;
            NameValueCollection strNvl = myWCR_StatStudentQuestions.GetKeyValuePair();
            List<SqlParameter> tmpArray = new List<SqlParameter>();

            // The enumerator walks the collection's keys, and strNvl[curStr] then gets the value
            // stored under each one.
            IEnumerator sme = strNvl.GetEnumerator();
            while (sme.MoveNext())
            {
                string curStr = sme.Current.ToString();
                // Splits the key at the colon into a column name and a SqlDbType name; a key that
                // lacks the colon throws at curStrKvp[1].
                string[] curStrKvp = curStr.Split(':');
                // Lower-casing first means any spelling of the ID key is left out of the INSERT.
                if (curStrKvp[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // The type name must match a SqlDbType member, or Enum.Parse throws.
                SqlDbType sqdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), curStrKvp[1]);
                tmpArray.Add(DbClass.AddSqlParameter("@" + curStrKvp[0], strNvl[curStr], sqdt));
                strFiled += curStrKvp[0]+",";
                sqlValue += "@" + curStrKvp[0]+",";
            }
            // Drops the comma left after the last column name; sqlValue gets the same trim on the
            // next line.
            strFiled = strFiled.TrimEnd(',');
            sqlValue = sqlValue.TrimEnd(',');
            if (tmpArray.Count > 0)
            {
                dp = new SqlParameter[tmpArray.Count];
                tmpArray.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Both lists were filled in one pass, so the columns and placeholders line up in
                // the same order.
                sql = string.Format("INSERT INTO WCR_StatStudentQuestions({0}) VALUES({1})", strFiled, sqlValue);
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion

        #region GetUpdatePart
        public bool GetUpdatePart(ExtendedAttribute myWCR_StatStudentQuestions, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection strNvl = myWCR_StatStudentQuestions.GetKeyValuePair();
            // At least two keys are needed: the ID for the WHERE clause and one column to set.
            if (strNvl.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> tmpArray = new List<SqlParameter>();

            IEnumerator sme = strNvl.GetEnumerator();
            while (sme.MoveNext())
            {
                string curStr = sme.Current.ToString();
                string[] curStrKvp = curStr.Split(':');
                SqlDbType sqdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), curStrKvp[1]);
                // The ID parameter is added here as well, since the WHERE clause refers to
                // @ID_bigint.
                tmpArray.Add(DbClass.AddSqlParameter("@" + curStrKvp[0], strNvl[curStr], sqdt));
                // The comparison ignores case, so every spelling of ID_bigint stays out of the SET
                // clause.
                if (string.Compare(curStrKvp[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", curStrKvp[0], " @" + curStrKvp[0]);
                }
            }
            // Cuts the text at its last comma to drop the final ", " separator. For " A= @A,  B=
            // @B, " this leaves " A= @A,  B= @B".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (tmpArray.Count > 0)
            {
                dp = new SqlParameter[tmpArray.Count];
                tmpArray.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_StatStudentQuestions SET {0} WHERE ID_bigint=@ID_bigint",sql);
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion


        #region delete


        ///<summary>
        ///根据ID删除
        ///</summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Only positive IDs are accepted; 0 and below throw.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Returns true after the DELETE runs, even when no row had that ID.
            new DbClass().ExecuteNoQuery(@"DELETE WCR_StatStudentQuestions WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        ///<summary>
        ///根据ID删除
        ///</summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            // Same positive-ID rule as the overload above; the DELETE then runs through the
            // caller's SqlCommand.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery(@"DELETE WCR_StatStudentQuestions WHERE ID_bigint=@ID_bigint",sqlCmd, dp);
            return true;
        }
        #endregion

        #endregion
    }
}
