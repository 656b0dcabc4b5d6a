/*
 * Maps rows of the WCR_StatStudentClass table to WCR_StatStudentClass objects and back, with
 * fetch, update, insert and delete keyed by ID_bigint. Reads go through a private populate step
 * that turns each column of the current reader row into a property. Writes go through
 * GetInsertPart and GetUpdatePart, which build parameterized SQL from the keys that the entity's
 * GetKeyValuePair returns. Each key holds a column name and a SqlDbType name joined by a colon.
 * Most operations come in pairs: one overload gives DbClass just the SQL and parameters, and the
 * other also passes along a SqlCommand supplied by the caller.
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
    /// Has no fields and keeps no state between calls; every method creates its own DbClass, so
    /// instances can be reused freely.
    /// </summary>
    public class WCR_StatStudentClassCommDataLayer
    {
        public WCR_StatStudentClassCommDataLayer() { }
        #region Populate Data Function
        ///<param name="reader">数据库返回的reader</param>
        ///<returns>WCR_StatStudentClass类型的值</returns>
        private WCR_StatStudentClass PopulateWCR_StatStudentClassContentFromDataReader(DbDataReader reader)
        {
            // Copies the reader's current row and reads each column by name, so the query must
            // return all of these columns. A DBNull in a numeric or date column becomes that
            // type's MinValue: a NULL TotalPaperCount_int reads as int.MinValue, and a NULL
            // AvgPaperScore_money as double.MinValue. IsStatToClass_bit has no DBNull check, so
            // that column must hold a value, because Convert.ToBoolean throws on DBNull.
            WCR_StatStudentClass myWCR_StatStudentClass = new WCR_StatStudentClass
            {
                ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]),
                CoursePlanID_bigint = reader["CoursePlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]),
                SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]),
                StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]),
                TotalDoQuestionCount_int = reader["TotalDoQuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalDoQuestionCount_int"]),
                TotalRightDoQuestionCount_int = reader["TotalRightDoQuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalRightDoQuestionCount_int"]),
                TotalJoinQuicklyQuestionCount_int = reader["TotalJoinQuicklyQuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalJoinQuicklyQuestionCount_int"]),
                TotalDoQuicklyQuestionCount_int = reader["TotalDoQuicklyQuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalDoQuicklyQuestionCount_int"]),
                TotalRightDoQuicklyQuestionCount_int = reader["TotalRightDoQuicklyQuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalRightDoQuicklyQuestionCount_int"]),
                TotalPaperCount_int = reader["TotalPaperCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalPaperCount_int"]),
                AvgPaperScore_money = reader["AvgPaperScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["AvgPaperScore_money"]),
                TotalGroupCount_int = reader["TotalGroupCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalGroupCount_int"]),
                AvgGroupScore_money = reader["AvgGroupScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["AvgGroupScore_money"]),
                TotalLetterCount_int = reader["TotalLetterCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalLetterCount_int"]),
                TotalBarrageCount_int = reader["TotalBarrageCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalBarrageCount_int"]),
                CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]),
                SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]),
                SchoolMajorID_bigint = reader["SchoolMajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolMajorID_bigint"]),
                IsStatToClass_bit = Convert.ToBoolean(reader["IsStatToClass_bit"]),
                ClassTotalDoQuestionCount_int = reader["ClassTotalDoQuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ClassTotalDoQuestionCount_int"]),
                ClassTotalPaperCount_int = reader["ClassTotalPaperCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ClassTotalPaperCount_int"]),
                ClassTotalGroupCount_int = reader["ClassTotalGroupCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ClassTotalGroupCount_int"]),
                StatTime_datetime = reader["StatTime_datetime"] == DBNull.Value? DateTime.MinValue : Convert.ToDateTime(reader["StatTime_datetime"]),
                CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"])
            };

            return myWCR_StatStudentClass;
        }
        #endregion

        #region Get
        ///<summary>
        ///获取数据
        ///</summary>
        ///<param name="ID_bigint">记录编号</param>
        ///<returns>WCR_StatStudentClass</returns> 
        public WCR_StatStudentClass GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here, so an ID of 0 still reaches the query.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The using block disposes the reader on every path out, including the early return
            // from inside it.
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatStudentClass WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is read; ID_bigint is treated as the key, so at most one row
                // is expected.
                if (reader.Read())
                {
                    return PopulateWCR_StatStudentClassContentFromDataReader(reader);
                }
            }
            // A missing row gives null rather than an exception, so callers must check the result.
            return null;
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<param name="ID_bigint">记录编号</param>
        ///<returns>WCR_StatStudentClass</returns> 
        public WCR_StatStudentClass GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes any parameters left on the shared command by an earlier call before this
            // query's @ID_bigint is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_StatStudentClass WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StatStudentClassContentFromDataReader(reader);
                }
            }
            return null;
        }
        #endregion

        #region Update
        ///<summary>
        ///更新数据
        ///</summary>
        public bool Update(WCR_StatStudentClass myWCR_StatStudentClass)
        {
            // An entity with an ID of 0 or below cannot be updated, because the generated
            // statement selects its row by WHERE ID_bigint=@ID_bigint.
            if (myWCR_StatStudentClass == null || myWCR_StatStudentClass.ID_bigint <= 0)
            {
                throw new IxdarixException(@"正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // A false result from GetUpdatePart, when there are too few keys to form a SET clause,
            // becomes a false return here, and nothing is sent.
            if (GetUpdatePart(myWCR_StatStudentClass, out dp, out sql) == false)
            {
                return false;
            }
            // The value returned by ExecuteNoQuery is ignored, so true only means the statement
            // ran without throwing, however many rows it changed.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        ///<summary>
        ///更新数据
        ///</summary>
        public bool Update(WCR_StatStudentClass myWCR_StatStudentClass, SqlCommand sqlCmd)
        {
            if (myWCR_StatStudentClass == null || myWCR_StatStudentClass.ID_bigint <= 0)
            {
                throw new IxdarixException(@"正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myWCR_StatStudentClass, out dp, out sql) == false)
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        #endregion 

        #region Insert
        ///<summary>
        ///插入数据
        ///</summary>
        public bool Insert(WCR_StatStudentClass myWCR_StatStudentClass)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // ID_bigint is never part of the generated INSERT, so the database must assign it.
            if (GetInsertPart(myWCR_StatStudentClass, out dp, out sql) == false)
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        ///<summary>
        ///插入数据
        ///</summary>
        public long Insert(WCR_StatStudentClass myWCR_StatStudentClass, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // With no columns to insert, indent and the return value are both 0, which no real
            // identity will be.
            if (GetInsertPart(myWCR_StatStudentClass, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }
            // The SELECT is added to the same batch, so SCOPE_IDENTITY returns the identity
            // produced by this INSERT in this scope.
            sql += " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar gives the first column of the first row, which here is the new ID,
            // converted to long for both the out parameter and the return value.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        public bool Insert(WCR_StatStudentClass myWCR_StatStudentClass, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_StatStudentClass, out dp, out sql) == false)
            {
                return false;
            }
            // Same statement as the plain Insert, but DbClass also gets the caller's SqlCommand.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        ///<summary>
        ///插入数据
        ///</summary>
        public long Insert(WCR_StatStudentClass myWCR_StatStudentClass, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myWCR_StatStudentClass, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Runs the INSERT and the identity SELECT through the caller's command, and returns
            // the new ID just like the overload without a command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        #endregion Insert

        #region other

        #region GetInsertPart
        public bool GetInsertPart(ExtendedAttribute myWCR_StatStudentClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strFiled = string.Empty;
            string sqlValue = string.Empty;
            NameValueCollection strNvl = myWCR_StatStudentClass.GetKeyValuePair();
            List<SqlParameter> tmpArray = new List<SqlParameter>();

            // Enumerating a NameValueCollection yields its keys. The value of each key is then
            // fetched through the indexer.
            IEnumerator sme = strNvl.GetEnumerator();
            while (sme.MoveNext())
            {
                string curStr = sme.Current.ToString();
                // The part before the colon is the column name, and the part after it must be the
                // name of a SqlDbType member. A key without a colon makes curStrKvp[1] throw.
                string[] curStrKvp = curStr.Split(':');
                // The identity key is skipped whatever its case.
                if (curStrKvp[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse throws ArgumentException for a type name that is not a SqlDbType
                // member.
                SqlDbType sqdt = (SqlDbType)Enum.Parse(typeof(SqlDbType), curStrKvp[1]);
                // The value is passed as the string stored in the collection, together with the
                // parsed type.
                tmpArray.Add(DbClass.AddSqlParameter("@" + curStrKvp[0], strNvl[curStr], sqdt));
                strFiled += curStrKvp[0]+",";
                sqlValue += "@" + curStrKvp[0]+",";
            }
            // Removes the trailing comma: "A,B," becomes "A,B".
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
                // The column list and the value list are built in the same loop, so their names
                // line up position for position.
                sql = string.Format("INSERT INTO WCR_StatStudentClass({0}) VALUES({1})", strFiled, sqlValue);
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion

        #region GetUpdatePart
        public bool GetUpdatePart(ExtendedAttribute myWCR_StatStudentClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection strNvl = myWCR_StatStudentClass.GetKeyValuePair();
            // One key or none cannot supply both the ID and a column to set, so no statement is
            // built.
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
                // Unlike the insert path, the ID key also gets a parameter here, because the WHERE
                // clause needs @ID_bigint.
                tmpArray.Add(DbClass.AddSqlParameter("@" + curStrKvp[0], strNvl[curStr], sqdt));
                // Case-insensitive, so ID_BIGINT or id_bigint also stays out of the SET list.
                if (string.Compare(curStrKvp[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", curStrKvp[0], " @" + curStrKvp[0]);
                }
            }
            // Each SET entry ends in ", ", so cutting at the last comma removes the trailing
            // separator. If no SET entry was written, LastIndexOf returns -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (tmpArray.Count > 0)
            {
                dp = new SqlParameter[tmpArray.Count];
                tmpArray.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_StatStudentClass SET {0} WHERE ID_bigint=@ID_bigint",sql);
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
            // Zero and negative IDs are rejected here, while GetById turns away only negatives.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Returns true once the DELETE has run, whether or not a row matched the ID.
            new DbClass().ExecuteNoQuery(@"DELETE WCR_StatStudentClass WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        ///<summary>
        ///根据ID删除
        ///</summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            // Same check and statement as the overload above, but DbClass also gets the caller's
            // SqlCommand.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery(@"DELETE WCR_StatStudentClass WHERE ID_bigint=@ID_bigint",sqlCmd, dp);
            return true;
        }
        #endregion

        #endregion
    }
}
