/*
 * Reads, inserts, updates and deletes rows of the SV_Survey table through DbClass, using
 * parameterized SQL. A read maps one row into an SV_Survey object, with nulls turned into MinValue
 * or empty-string sentinels. Insert and Update hand the entity to GetInsertPart or GetUpdatePart.
 * These derive the column names, SqlDbTypes and values from its GetKeyValuePair pairs, and the
 * caller then executes the resulting SQL and parameter array. Overloads that take a SqlCommand
 * pass it to DbClass so the statement runs on the caller's command.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Web;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class SV_SurveyCommDataLayer
    {
        public SV_SurveyCommDataLayer() { }
        /// <summary>
        /// Expects a reader already positioned on a row that contains every column named below.
        /// TotalScore_money is read as a double, and a NULL there becomes Double.MinValue. Other
        /// NULLs become Int64.MinValue, Int32.MinValue, DateTime.MinValue or string.Empty.
        /// </summary>
        private SV_Survey PopulateSV_SurveyContentFromDataReader(DbDataReader reader)
        {
            SV_Survey mySV_Survey = new SV_Survey();
            mySV_Survey.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            mySV_Survey.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            mySV_Survey.Description_nvarchar = reader["Description_nvarchar"] == DBNull.Value ? string.Empty : reader["Description_nvarchar"].ToString();
            mySV_Survey.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            mySV_Survey.TotalScore_money = reader["TotalScore_money"] == DBNull.Value ? Double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
            mySV_Survey.QuestionCount_int = reader["QuestionCount_int"] == DBNull.Value ? Int32.MinValue : Convert.ToInt32(reader["QuestionCount_int"]);
            return mySV_Survey;
        }

        public SV_Survey GetById(long ID_bigint)
        {
            // Only negative ids are refused, so an id of 0 still queries the table. The method
            // returns null when no row matches and otherwise returns the first row read.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM SV_Survey WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return this.PopulateSV_SurveyContentFromDataReader(reader);
                }
            }
            return null;
        }
        public SV_Survey GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes any parameters an earlier statement left on the shared command before this
            // query adds @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM SV_Survey WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateSV_SurveyContentFromDataReader(reader);
                }
            }
            return null;
        }

        public bool Update(SV_Survey mySV_Survey)
        {
            // A null survey or an id of 0 or less throws. False means no SET clause could be
            // built. True only means the UPDATE was executed, not that a row changed.
            if (mySV_Survey == null || mySV_Survey.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(mySV_Survey, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, dp);
            return true;
        }
        public bool Update(SV_Survey mySV_Survey, SqlCommand sqlCmd)
        {
            if (mySV_Survey == null || mySV_Survey.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(mySV_Survey, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public bool Insert(SV_Survey mySV_Survey)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_Survey, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// SCOPE_IDENTITY() is appended to the INSERT batch so that ExecuteScalar returns the new
        /// row's identity, converted to long and stored in indent as well as returned. If no
        /// insertable pairs exist, the result is 0 and the database is not touched.
        /// </summary>
        public long Insert(SV_Survey mySV_Survey, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_Survey, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(SV_Survey mySV_Survey, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_Survey, out dp, out sql))
                return false;
            DbClass db = new DbClass();
            db.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        public long Insert(SV_Survey mySV_Survey, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(mySV_Survey, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute mySV_Survey, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlFields = string.Empty;
            string sqlParams = string.Empty;
            NameValueCollection nvc = mySV_Survey.GetKeyValuePair();
            List<SqlParameter> dpList = new List<SqlParameter>();
            IEnumerator et = nvc.GetEnumerator();
            while (et.MoveNext())
            {
                string key = et.Current.ToString();
                string[] pk = key.Split(':');
                if (pk[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // The type name after the colon must match a SqlDbType member exactly, or
                // Enum.Parse throws.
                SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), pk[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + pk[0], nvc[key], st));
                sqlFields += pk[0] + ",";
                sqlParams += "@" + pk[0] + ",";
            }
            // TrimEnd removes the trailing comma and leaves an empty string unchanged. A pair set
            // that is empty or contains only the id therefore reaches the false return below
            // without an exception.
            sqlFields = sqlFields.TrimEnd(',');
            sqlParams = sqlParams.TrimEnd(',');
            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO SV_Survey({0}) VALUES({1})", sqlFields, sqlParams);
                return true;
            }
            return false;
        }
        public bool GetUpdatePart(ExtendedAttribute mySV_Survey, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = mySV_Survey.GetKeyValuePair();
            if (nvc.Count <= 1)
                return false;
            var dpList = new List<SqlParameter>();            
            var et = nvc.GetEnumerator();
            while (et.MoveNext())
            {
                string key = et.Current.ToString();
                string[] pk = key.Split(':');
                SqlDbType st = (SqlDbType)Enum.Parse(typeof(SqlDbType), pk[1]);
                dpList.Add(DbClass.AddSqlParameter("@" + pk[0], nvc[key], st));
                if (string.Compare(pk[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", pk[0], " @" + pk[0]);
                }
            }
            // Trims the SET list at its last comma. For example, " Name_nvarchar= @Name_nvarchar,
            // " becomes " Name_nvarchar= @Name_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dpList.Count > 0)
            {
                dp = new SqlParameter[dpList.Count];
                dpList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE SV_Survey SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        public bool DeleteByID(long ID_bigint)
        {
            // Ids of 0 or less throw before any SQL runs. The return value is always true once the
            // DELETE executes, regardless of how many rows it removed.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE SV_Survey WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE SV_Survey WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
