/*
 * Maps rows of the Question_Wrong table to and from Question_Wrong objects, with read by key,
 * insert, update and delete. Each operation comes in two forms: one makes its own DbClass call,
 * and the other passes a caller-supplied SqlCommand through to DbClass. Reads go through
 * PopulateQuestion_WrongContentFromDataReader. Writes first ask the entity for its name/value
 * pairs through GetKeyValuePair, and GetInsertPart or GetUpdatePart turns those pairs into
 * parameterized SQL text plus a parameter array. When a builder reports false, the Insert and
 * Update overloads return at once without running anything, and the class keeps no state between
 * calls.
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
    public class Question_WrongCommDataLayer {
        public Question_WrongCommDataLayer() {
        }

        /// <summary>
        /// Copies one reader row into a new object, turning a database NULL into long.MinValue, so
        /// callers must treat long.MinValue as "no value" and not as a real key. The reader must
        /// already be on a row.
        /// </summary>
        private Ixdarix.WebBase.Components.Question_Wrong PopulateQuestion_WrongContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong = new Ixdarix.WebBase.Components.Question_Wrong();
            myQuestion_Wrong.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myQuestion_Wrong.QuestionID_bigint = (reader["QuestionID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["QuestionID_bigint"]);
            myQuestion_Wrong.UserID_bigint = (reader["UserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            return myQuestion_Wrong;
        }

        /// <summary>
        /// Throws for negative keys but lets zero through, while Update and DeleteByID also reject
        /// zero. Only the first matching row is mapped. When there is none, null is returned after
        /// the using block has disposed the reader.
        /// </summary>
        public Ixdarix.WebBase.Components.Question_Wrong GetById(long ID_bigint) {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Question_Wrong WHERE ID_bigint=@ID_bigint", param)) {
                if (reader.Read()) {
                    return PopulateQuestion_WrongContentFromDataReader(reader);
                }
            }
            return null;
        }

        public Ixdarix.WebBase.Components.Question_Wrong GetById(long ID_bigint, SqlCommand sqlCmd) {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears parameters that earlier calls left on the shared command, so a second
            // @ID_bigint is not added to it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Question_Wrong WHERE ID_bigint=@ID_bigint", param, sqlCmd)) {
                if (reader.Read()) {
                    return PopulateQuestion_WrongContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// False means GetUpdatePart built nothing and no statement ran. True only says the
        /// statement was sent, not that a row matched.
        /// </summary>
        public bool Update(Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong) {
            if ((myQuestion_Wrong == null) || (myQuestion_Wrong.ID_bigint <= 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetUpdatePart(myQuestion_Wrong, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sp);
            return true;
        }

        /// <summary>
        /// Same checks and SQL as the Update above, but the caller's command goes to DbClass with
        /// the statement.
        /// </summary>
        public bool Update(Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong, SqlCommand sqlCmd) {
            if ((myQuestion_Wrong == null) || (myQuestion_Wrong.ID_bigint <= 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetUpdatePart(myQuestion_Wrong, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, sp);
            return true;
        }

        /// <summary>
        /// Returns false without running anything when the entity yields no column other than
        /// ID_bigint.
        /// </summary>
        public bool Insert(Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_Wrong, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sp);
            return true;
        }

        /// <summary>
        /// Returns the new key both as the result and through indent. A 0 in both means no insert
        /// happened.
        /// </summary>
        public long Insert(Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong, out long indent) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_Wrong, out sp, out sql) == false) {
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity produced by this INSERT, which Convert.ToInt64 turns into a long.
            sql = (sql + " SELECT SCOPE_IDENTITY()");
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, sp));
            return indent;
        }

        public bool Insert(Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong, SqlCommand sqlCmd) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_Wrong, out sp, out sql) == false) {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, sp);
            return true;
        }

        /// <summary>
        /// Same as the overload above, but the batch runs through the caller's command.
        /// </summary>
        public long Insert(Ixdarix.WebBase.Components.Question_Wrong myQuestion_Wrong, out long indent, SqlCommand sqlCmd) {
            string sql = null;
            SqlParameter[] sp = null;
            if (this.GetInsertPart(myQuestion_Wrong, out sp, out sql) == false) {
                indent = 0;
                return indent;
            }
            sql = (sql + " SELECT SCOPE_IDENTITY()");
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, sp, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myQuestion_Wrong, out SqlParameter[] dp, out string sql) {
            dp = null;
            sql = string.Empty;
            string strKey = string.Empty;
            string strValue = string.Empty;
            NameValueCollection nvc = myQuestion_Wrong.GetKeyValuePair();
            List<SqlParameter> param = new List<SqlParameter>();
            IEnumerator ie = nvc.GetEnumerator();
            while (ie.MoveNext()) {
                string key = ie.Current.ToString();
                string[] field_type = key.Split(':');
                switch (field_type[0].ToLower()) {
                    // ID_bigint is matched case-insensitively and skipped, so the INSERT never
                    // supplies the key column. The identity-returning overloads read it back
                    // instead.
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
            // Returning here, before the trim, keeps LastIndexOf from running on lists that hold
            // no comma.
            if (param.Count == 0) {
                return false;
            }
            // Drops the trailing comma the loop leaves, so "A,B," becomes "A,B".
            strKey = strKey.Substring(0, strKey.LastIndexOf(","));
            strValue = strValue.Substring(0, strValue.LastIndexOf(","));
            if (param.Count > 0) {
                dp = new SqlParameter[param.Count];
                param.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, (sql.Length - 1));
                }
                sql = string.Format("INSERT INTO Question_Wrong({0}) VALUES({1})", strKey, strValue);
                return true;
            }
            else {
                return false;
            }
        }

        public bool GetUpdatePart(ExtendedAttribute myQuestion_Wrong, out SqlParameter[] dp, out string sql) {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myQuestion_Wrong.GetKeyValuePair();
            // One pair or none cannot supply both the key and a column to set, so no SQL is built.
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
                if ((string.Compare(field_type[0], "ID_bigint", true) != 0)) {
                    sql = (sql + string.Format(" {0}={1}, ", field_type[0], (" @" + field_type[0])));
                }
            }
            // Cuts at the last comma, which removes the trailing ", " that each SET entry carries.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (param.Count > 0) {
                dp = new SqlParameter[param.Count];
                param.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, (sql.Length - 1));
                }
                sql = string.Format("UPDATE Question_Wrong SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Rejects zero and negative keys. Returns true once the DELETE is sent, whether or not a
        /// row existed.
        /// </summary>
        public bool DeleteByID(long ID_bigint) {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE Question_Wrong WHERE ID_bigint=@ID_bigint", param);
            return true;
        }

        /// <summary>
        /// Same as the DeleteByID above, but the statement runs through the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd) {
            if (ID_bigint <= 0) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] param = new SqlParameter[] {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            new DbClass().ExecuteNoQuery("DELETE Question_Wrong WHERE ID_bigint=@ID_bigint", sqlCmd, param);
            return true;
        }
    }
}
