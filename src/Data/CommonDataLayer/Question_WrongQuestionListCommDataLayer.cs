/*
 * Maps rows of the Question_WrongQuestionList table to and from Question_WrongQuestionList
 * objects. Each record holds a question and user key, a custom answer text, topic and major
 * fields, a time_int value and a creation timestamp. Reads map one row through
 * PopulateQuestion_WrongQuestionListContentFromDataReader. Inserts and updates ask the entity for
 * "Column:SqlDbTypeName" pairs through GetKeyValuePair and hand them to GetInsertPart or
 * GetUpdatePart, which return parameterized SQL and a parameter array, or false when there is
 * nothing to write. Each operation has a form that passes a caller-supplied SqlCommand through to
 * DbClass, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using Ixdarix.WebBase.Components;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace Ixdarix.WebBase.Data.CommonDataLayer{
    public class Question_WrongQuestionListCommDataLayer {
        public Question_WrongQuestionListCommDataLayer() {
        }

        /// <summary>
        /// Copies one row, replacing each database NULL with a type sentinel: long.MinValue for the
        /// bigint columns, int.MinValue for time_int, string.Empty for the text columns and
        /// DateTime.MinValue for Createdtime_datetime. As a result, a stored empty string and a
        /// stored NULL read back the same. The reader must already be positioned on a row.
        /// </summary>
        private Ixdarix.WebBase.Components.Question_WrongQuestionList PopulateQuestion_WrongQuestionListContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList = new Ixdarix.WebBase.Components.Question_WrongQuestionList();
            myQuestion_WrongQuestionList.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myQuestion_WrongQuestionList.QuestionID_bigint = (reader["QuestionID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["QuestionID_bigint"]);
            myQuestion_WrongQuestionList.CustomAnswer_nvarchar = (reader["CustomAnswer_nvarchar"] == DBNull.Value) ? string.Empty : reader["CustomAnswer_nvarchar"].ToString();
            myQuestion_WrongQuestionList.TopicID_nvarchar = (reader["TopicID_nvarchar"] == DBNull.Value) ? string.Empty : reader["TopicID_nvarchar"].ToString();
            myQuestion_WrongQuestionList.MajorID_bigint = (reader["MajorID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            myQuestion_WrongQuestionList.MajorName_nvarchar = (reader["MajorName_nvarchar"] == DBNull.Value) ? string.Empty : reader["MajorName_nvarchar"].ToString();
            myQuestion_WrongQuestionList.time_int = (reader["time_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["time_int"]);
            myQuestion_WrongQuestionList.Createdtime_datetime = (reader["Createdtime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["Createdtime_datetime"]);
            myQuestion_WrongQuestionList.UserID_bigint = (reader["UserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            return myQuestion_WrongQuestionList;
        }

        /// <summary>
        /// Negative keys throw, but zero is still queried. Only the first matching row is mapped,
        /// and null comes back when none matches.
        /// </summary>
        public Ixdarix.WebBase.Components.Question_WrongQuestionList GetById(long ID_bigint) {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Question_WrongQuestionList WHERE ID_bigint=@ID_bigint", param)) {
                if (reader.Read()) {
                    return PopulateQuestion_WrongQuestionListContentFromDataReader(reader);
                }
            }
            return null;
        }

        public Ixdarix.WebBase.Components.Question_WrongQuestionList GetById(long ID_bigint, SqlCommand sqlCmd) {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes parameters left on the reused command, so adding @ID_bigint again does not
            // clash with an earlier one.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Question_WrongQuestionList WHERE ID_bigint=@ID_bigint", param, sqlCmd)) {
                if (reader.Read()) {
                    return PopulateQuestion_WrongQuestionListContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Rejects a null entity or a key of zero or below before building SQL. False means
        /// GetUpdatePart found nothing to set, and nothing was run.
        /// </summary>
        public bool Update(Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList) {
            if ((myQuestion_WrongQuestionList == null) || (myQuestion_WrongQuestionList.ID_bigint <= 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetUpdatePart(myQuestion_WrongQuestionList, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sp);
            return true;
        }

        /// <summary>
        /// Same as the Update above, with the statement sent through the caller's command.
        /// </summary>
        public bool Update(Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList, SqlCommand sqlCmd) {
            if ((myQuestion_WrongQuestionList == null) || (myQuestion_WrongQuestionList.ID_bigint <= 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetUpdatePart(myQuestion_WrongQuestionList, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, sp);
            return true;
        }

        /// <summary>
        /// Returns false without touching the database when no column other than ID_bigint is
        /// present.
        /// </summary>
        public bool Insert(Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_WrongQuestionList, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sp);
            return true;
        }

        /// <summary>
        /// The key comes back both as the result and through indent, and 0 in both signals that no
        /// insert was made.
        /// </summary>
        public long Insert(Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList, out long indent) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_WrongQuestionList, out sp, out sql) == false) {
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() in the same batch returns the identity generated by this INSERT, so
            // ExecuteScalar yields the new row's key.
            sql = (sql + " SELECT SCOPE_IDENTITY()");
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, sp));
            return indent;
        }

        public bool Insert(Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList, SqlCommand sqlCmd) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_WrongQuestionList, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, sp);
            return true;
        }

        /// <summary>
        /// Same as the key-returning Insert above, but run through the caller's command.
        /// </summary>
        public long Insert(Ixdarix.WebBase.Components.Question_WrongQuestionList myQuestion_WrongQuestionList, out long indent, SqlCommand sqlCmd) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_WrongQuestionList, out sp, out sql) == false) {
                indent = 0;
                return indent;
            }
            sql = (sql + " SELECT SCOPE_IDENTITY()");
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, sp, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myQuestion_WrongQuestionList, out SqlParameter[] dp, out string sql) {
            dp = null;
            sql = string.Empty;
            string strKey = string.Empty;
            string strValue = string.Empty;
            NameValueCollection nvc = myQuestion_WrongQuestionList.GetKeyValuePair();
            List<SqlParameter> param = new List<SqlParameter>();
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext()) {
                string key = ie.Current.ToString();
                string[] field_type = key.Split(':');
                switch (field_type[0].ToLower()) {
                    // The key column is skipped in any letter case, because the INSERT leaves it
                    // to the database, and the identity overloads read it back.
                    case "id_bigint":
                        continue;
                    default:
                        SqlDbType st = ((SqlDbType)(Enum.Parse(typeof(SqlDbType), field_type[1])));
                        param.Add(DbClass.AddSqlParameter(("@" + field_type[0]), nvc[key], st));
                        strKey = (strKey + (field_type[0] + ","));
                        strValue = (strValue + ("@" + (field_type[0] + ",")));
                        break;
                }
            }
            // TrimEnd removes the trailing comma and leaves an empty list unchanged. A list with
            // no columns then falls to the param.Count check below, which returns false.
            strKey = strKey.TrimEnd(',');
            strValue = strValue.TrimEnd(',');
            if (param.Count > 0) {
                dp = new SqlParameter[param.Count];
                param.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, (sql.Length - 1));
                }
                sql = string.Format("INSERT INTO Question_WrongQuestionList({0}) VALUES({1})", strKey, strValue);
                return true;
            }
            else {
                return false;
            }
        }

        public bool GetUpdatePart(ExtendedAttribute myQuestion_WrongQuestionList, out SqlParameter[] dp, out string sql) {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myQuestion_WrongQuestionList.GetKeyValuePair();
            // With one pair or none there cannot be both a key and a column to set, so no SQL is
            // built.
            if (nvc.Count <= 1) {
                return false;
            }
            List<SqlParameter> param = new List<SqlParameter>();
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext()) {
                string key = ie.Current.ToString();
                string[] field_type = key.Split(':');
                SqlDbType st = ((SqlDbType)(Enum.Parse(typeof(SqlDbType), field_type[1])));
                param.Add(DbClass.AddSqlParameter(("@" + field_type[0]), nvc[key], st));
                // The comparison ignores case, so "id_bigint" is also kept out of the SET list.
                if ((string.Compare(field_type[0], "ID_bigint", true) != 0)) {
                    sql = (sql + string.Format(" {0}={1}, ", field_type[0], (" @" + field_type[0])));
                }
            }
            // Cuts everything from the last comma on, dropping the ", " that follows the final SET
            // entry.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (param.Count > 0) {
                dp = new SqlParameter[param.Count];
                param.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, (sql.Length - 1));
                }
                sql = string.Format("UPDATE Question_WrongQuestionList SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Keys of zero or below throw. True is returned once the DELETE is sent, even if no row
        /// matched.
        /// </summary>
        public bool DeleteByID(long ID_bigint) {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE Question_WrongQuestionList WHERE ID_bigint=@ID_bigint", param);
            return true;
        }

        /// <summary>
        /// Same as the DeleteByID above, but the DELETE goes through the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd) {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE Question_WrongQuestionList WHERE ID_bigint=@ID_bigint", sqlCmd, param);
            return true;
        }
    }
}
