/*
 * Handles single-row create, read, update and delete on the WB_CourseTeacherTips table through
 * DbClass, which receives parameterized SQL text. Every operation has an overload that also passes
 * DbClass a caller's SqlCommand. GetById turns the one matching row into an entity. The write
 * methods get their column list and parameters from GetInsertPart or GetUpdatePart, which read the
 * entity's GetKeyValuePair pairs, and they return false or 0 without touching the database when a
 * builder finds nothing to write.
 */
using Ixdarix.WebBase.Components;
using Ixdarix.WebBase.Data;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WB_CourseTeacherTipsCommDataLayer
    {
        public WB_CourseTeacherTipsCommDataLayer()
        {
        }

        /// <summary>
        /// Fills a new entity from the reader's current row, using sentinels in place of NULLs:
        /// long.MinValue for the ids, string.Empty for the two names and int.MinValue for
        /// TipsCount_int. A real count of int.MinValue therefore cannot be told apart from NULL.
        /// </summary>
        private WB_CourseTeacherTips PopulateWB_CourseTeacherTipsContentFromDataReader(DbDataReader reader)
        {
            WB_CourseTeacherTips mWB_CourseTeacherTips = new WB_CourseTeacherTips();
            mWB_CourseTeacherTips.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            mWB_CourseTeacherTips.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            mWB_CourseTeacherTips.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
            mWB_CourseTeacherTips.TipsName_nvarchar = reader["TipsName_nvarchar"] == DBNull.Value ? string.Empty : reader["TipsName_nvarchar"].ToString();
            mWB_CourseTeacherTips.TipsCount_int = reader["TipsCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TipsCount_int"]);
            return mWB_CourseTeacherTips;
        }

        /// <summary>
        /// Yields the first row with this id, or null if none. Negative ids throw, but 0 passes the
        /// check. Disposing the reader in the using block also covers the return from inside it.
        /// </summary>
        public WB_CourseTeacherTips GetById(long ID_bigint)
        {
            if (ID_bigint < 0L)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] myParameter = new SqlParameter[1];
            myParameter[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt);
            string strSqlText = "SELECT * FROM WB_CourseTeacherTips WHERE ID_bigint=@ID_bigint";
            using (DbDataReader dr = new DbClass().ExecuteReader(strSqlText, myParameter))
            {
                if (dr.Read())
                {
                    return PopulateWB_CourseTeacherTipsContentFromDataReader(dr);
                }
            }
            return null;
        }

        public WB_CourseTeacherTips GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0L)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // Parameters from earlier use of the shared command are removed before the new
            // @ID_bigint is handed over with it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] myParameter = new SqlParameter[1];
            myParameter[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt);
            string strSqlText = "SELECT * FROM WB_CourseTeacherTips WHERE ID_bigint=@ID_bigint";
            using (DbDataReader dr = new DbClass().ExecuteReader(strSqlText, myParameter, sqlCmd))
            {
                if (dr.Read())
                {
                    return PopulateWB_CourseTeacherTipsContentFromDataReader(dr);
                }
            }
            return null;
        }

        /// <summary>
        /// An entity that is null or has a non-positive id throws, since its id becomes the WHERE
        /// value. Returns false when GetUpdatePart has nothing to set. Otherwise it returns true
        /// after executing, without checking how many rows changed.
        /// </summary>
        public bool Update(WB_CourseTeacherTips myWB_CourseTeacherTips)
        {
            if (myWB_CourseTeacherTips == null || myWB_CourseTeacherTips.ID_bigint <= 0L)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSqlText;
            SqlParameter[] myParameter;
            if (!this.GetUpdatePart(myWB_CourseTeacherTips, out myParameter, out strSqlText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(strSqlText, myParameter);
            return true;
        }

        public bool Update(WB_CourseTeacherTips myWB_CourseTeacherTips, SqlCommand sqlCmd)
        {
            if (myWB_CourseTeacherTips == null || myWB_CourseTeacherTips.ID_bigint <= 0L)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSqlText;
            SqlParameter[] myParameter;
            if (!this.GetUpdatePart(myWB_CourseTeacherTips, out myParameter, out strSqlText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(strSqlText, sqlCmd, myParameter);
            return true;
        }

        /// <summary>
        /// Returns false, with no database call, when no non-id column is present.
        /// </summary>
        public bool Insert(WB_CourseTeacherTips myWB_CourseTeacherTips)
        {
            string strSqlText;
            SqlParameter[] myParameter;
            if (!this.GetInsertPart(myWB_CourseTeacherTips, out myParameter, out strSqlText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(strSqlText, myParameter);
            return true;
        }

        /// <summary>
        /// Yields the identity of the inserted row and also stores it in indent, or yields 0 when
        /// nothing was inserted. SCOPE_IDENTITY() is appended to the same batch, so it reports the
        /// identity from this INSERT's scope.
        /// </summary>
        public long Insert(WB_CourseTeacherTips myWB_CourseTeacherTips, out long indent)
        {
            string strSqlText;
            SqlParameter[] myParameter;
            if (!this.GetInsertPart(myWB_CourseTeacherTips, out myParameter, out strSqlText))
            {
                indent = 0L;
                return indent;
            }
            strSqlText += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSqlText, myParameter));
            return indent;
        }

        public bool Insert(WB_CourseTeacherTips myWB_CourseTeacherTips, SqlCommand sqlCmd)
        {
            string strSqlText;
            SqlParameter[] myParameter;
            if (!this.GetInsertPart(myWB_CourseTeacherTips, out myParameter, out strSqlText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(strSqlText, sqlCmd, myParameter);
            return true;
        }

        public long Insert(WB_CourseTeacherTips myWB_CourseTeacherTips, out long indent, SqlCommand sqlCmd)
        {
            string strSqlText;
            SqlParameter[] myParameter;
            if (!this.GetInsertPart(myWB_CourseTeacherTips, out myParameter, out strSqlText))
            {
                indent = 0L;
                return indent;
            }
            strSqlText += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSqlText, myParameter, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWB_CourseTeacherTips, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string insertStr = string.Empty;
            string valuesStr = string.Empty;
            NameValueCollection nvc = myWB_CourseTeacherTips.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
            // The enumerator walks the collection's keys, and values come from nvc[key]; a key
            // holding several values is read as one comma-joined string.
            IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] column = key.Split(new char[] { ':' });
                if (column[0].ToLower() != "id_bigint")
                {
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), column[1]);
                    parameters.Add(DbClass.AddSqlParameter("@" + column[0], nvc[key], type));
                    insertStr = insertStr + column[0] + ",";
                    valuesStr = valuesStr + "@" + column[0] + ",";
                }
            }
            // Removes the comma added after the final column name and parameter name.
            insertStr = insertStr.TrimEnd(',');
            valuesStr = valuesStr.TrimEnd(',');
            if (parameters.Count>0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WB_CourseTeacherTips({0}) VALUES({1})", insertStr, valuesStr);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWB_CourseTeacherTips, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvc = myWB_CourseTeacherTips.GetKeyValuePair();
            if (nvc.Count <= 1)
            {
                return false;
            }
            System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
            IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] column = key.Split(new char[] { ':' });
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), column[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + column[0], nvc[key], type));
                if (string.Compare(column[0], "ID_bigint", true) != 0)
                {
                    // Each non-id column appends " Col= @Col, ". With TipsCount_int:Int as the
                    // only other pair, this gives " TipsCount_int= @TipsCount_int, ", and the trim
                    // below shortens it to " TipsCount_int= @TipsCount_int".
                    sql = sql + string.Format(" {0}={1}, ", column[0], " @" + column[0]);
                }
            }
            // The trailing ", " is cut off at the last comma before the text goes into the UPDATE
            // template.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count>0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WB_CourseTeacherTips SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Throws for ids of zero or less; otherwise it deletes the matching row and returns true
        /// even if none existed.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0L)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] myParameter = new SqlParameter[1];
            myParameter[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt);
            string strSqlText = "DELETE WB_CourseTeacherTips WHERE ID_bigint=@ID_bigint";
            new DbClass().ExecuteNoQuery(strSqlText, myParameter);
            return true;
        }

        /// <summary>
        /// The same delete, but DbClass also receives the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0L)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] myParameter = new SqlParameter[1];
            myParameter[0] = DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt);
            string strSqlText = "DELETE WB_CourseTeacherTips WHERE ID_bigint=@ID_bigint";
            new DbClass().ExecuteNoQuery(strSqlText, sqlCmd, myParameter);
            return true;
        }
    }
}
