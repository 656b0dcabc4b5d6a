/*
 * Maps rows of the WCR_StuVideoPreview table to WCR_StuVideoPreview objects and back through
 * DbClass using parameterised SQL. GetById reads the first matching row into a new object. Insert
 * and Update take the object's key/value pairs, and GetInsertPart or GetUpdatePart turn them into
 * statement text plus a parameter array. Each public operation has an overload that also hands a
 * caller's SqlCommand to DbClass, so several calls can share one command. No state is kept between
 * calls, and each method creates its own DbClass.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Web;
using System.Net.NetworkInformation;

using Ixdarix;
using Ixdarix.WebBase.Components;
using Newtonsoft.Json;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_StuVideoPreviewCommDataLayer
    {
        public WCR_StuVideoPreviewCommDataLayer()
        {
        }

        /// <summary>
        /// Copies the row at the reader's current position into a new object, so Read() must
        /// already have returned true. Columns are looked up by name, so every column listed here
        /// must be in the result set.
        /// </summary>
        private WCR_StuVideoPreview PopulateWCR_StuVideoPreviewContentFromDataReader(DbDataReader reader)
        {
            WCR_StuVideoPreview WCR_StuVideoPreviewContent = new WCR_StuVideoPreview();
            // A SQL NULL becomes the type's MinValue instead of an exception. For example, a NULL
            // VideoID_bigint reads back as Int64.MinValue (-9223372036854775808), and callers must
            // test for that sentinel.
            WCR_StuVideoPreviewContent.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            WCR_StuVideoPreviewContent.TaskID_bigint = (reader["TaskID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["TaskID_bigint"]);
            WCR_StuVideoPreviewContent.StudentID_bigint = (reader["StudentID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            WCR_StuVideoPreviewContent.VideoID_bigint = (reader["VideoID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["VideoID_bigint"]);
            WCR_StuVideoPreviewContent.OpenTime_datetime = (reader["OpenTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["OpenTime_datetime"]);
            WCR_StuVideoPreviewContent.VideoTotalTime_int = (reader["VideoTotalTime_int"] == DBNull.Value) ? Int32.MinValue : Convert.ToInt32(reader["VideoTotalTime_int"]);
            WCR_StuVideoPreviewContent.PreviewTime_int = (reader["PreviewTime_int"] == DBNull.Value) ? Int32.MinValue : Convert.ToInt32(reader["PreviewTime_int"]);
            WCR_StuVideoPreviewContent.PreviewMaxTime_int = (reader["PreviewMaxTime_int"] == DBNull.Value) ? Int32.MinValue : Convert.ToInt32(reader["PreviewMaxTime_int"]);
            WCR_StuVideoPreviewContent.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return WCR_StuVideoPreviewContent;
        }

        /// <summary>
        /// 根据Id获取WCR_StuVideoPreview对象。
        /// </summary>
        /// <returns>WCR_StuVideoPreviewContent, null for Not Found.</returns>
        public WCR_StuVideoPreview GetById(Int64 ID_bigint)
        {
            // Only negative ids are rejected, so 0 passes and the query runs; Update and
            // DeleteByID reject 0 as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                               
                                                      };

            DbClass dbc = new DbClass();
            using (DbDataReader reader = dbc.ExecuteReader("SELECT * FROM WCR_StuVideoPreview WHERE ID_bigint=@ID_bigint", paras))
            {
                // Only the first row is read. An empty result leaves the using block, which
                // disposes the reader, and null is returned.
                if (reader.Read())
                {
                    return PopulateWCR_StuVideoPreviewContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据Id获取WCR_StuVideoPreview对象。
        /// </summary>
        /// <returns>WCR_StuVideoPreviewContent, null for Not Found.</returns>
        public WCR_StuVideoPreview GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clears any parameters still attached to the caller's shared command before this
            // query's @ID_bigint is supplied with it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                               
                                                      };

            DbClass dbc = new DbClass();
            using (DbDataReader reader = dbc.ExecuteReader("SELECT * FROM WCR_StuVideoPreview WHERE ID_bigint=@ID_bigint", paras, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StuVideoPreviewContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新WCR_StuVideoPreview。
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Update(WCR_StuVideoPreview myWCR_StuVideoPreview)
        {
            // The id must be positive because the generated WHERE clause matches on it. A null
            // object is caught here, before GetUpdatePart would dereference it.
            if (myWCR_StuVideoPreview == null || myWCR_StuVideoPreview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string updateSQL = null;
            SqlParameter[] paras = null;
            // False means there was no column to set, and the method returns false without
            // touching the database.
            if (!GetUpdatePart(myWCR_StuVideoPreview, out paras, out updateSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(updateSQL, paras);
            return true;
        }


        /// <summary>
        /// 更新WCR_StuVideoPreview。
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Update(WCR_StuVideoPreview myWCR_StuVideoPreview, SqlCommand sqlCmd)
        {
            if (myWCR_StuVideoPreview == null || myWCR_StuVideoPreview.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string updateSQL = null;
            SqlParameter[] paras = null;
            if (!GetUpdatePart(myWCR_StuVideoPreview, out paras, out updateSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(updateSQL, sqlCmd, paras);
            return true;
        }

        /// <summary>
        /// 添加一个WCR_StuVideoPreview
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Insert(WCR_StuVideoPreview myWCR_StuVideoPreview)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            // GetInsertPart leaves the ID column out, so an insert never writes it. False means
            // the object supplied no other column.
            if (!GetInsertPart(myWCR_StuVideoPreview, out paras, out insertSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(insertSQL, paras);
            return true;
        }

        /// <summary>
        /// 添加一个WCR_StuVideoPreview
        /// </summary>
        /// <returns>新记录的编号。</returns>
        public long Insert(WCR_StuVideoPreview myWCR_StuVideoPreview, out Int64 indent)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWCR_StuVideoPreview, out paras, out insertSQL))
            {
                // When nothing can be inserted, no statement is sent and 0 is both written to
                // indent and returned.
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so ExecuteScalar's
            // first column of the first row is the identity value just generated. SQL Server
            // returns it as a numeric, so it goes through Convert.ToInt64.
            insertSQL = insertSQL + " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(insertSQL, paras));
            return indent;
        }

        /// <summary>
        /// 添加一个WCR_StuVideoPreview
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Insert(WCR_StuVideoPreview myWCR_StuVideoPreview, SqlCommand sqlCmd)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWCR_StuVideoPreview, out paras, out insertSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(insertSQL, sqlCmd, paras);
            return true;
        }

        /// <summary>
        /// 添加一个WCR_StuVideoPreview
        /// </summary>
        /// <returns>新记录的编号。</returns>
        public long Insert(WCR_StuVideoPreview myWCR_StuVideoPreview, out Int64 indent, SqlCommand sqlCmd)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWCR_StuVideoPreview, out paras, out insertSQL))
            {
                indent = 0;
                return indent;
            }

            insertSQL = insertSQL + " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(insertSQL, paras, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_StuVideoPreview, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string columns = string.Empty;
            string vals = string.Empty;

            // The enumerator below walks the collection's keys, and paraList[key] fetches the
            // value stored under each key.
            NameValueCollection paraList = myWCR_StuVideoPreview.GetKeyValuePair();
            List<SqlParameter> sqlParas = new List<SqlParameter>();

            IEnumerator enumerator = paraList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] keyAndType = key.Split(':');
                // The ID column is skipped whatever its letter case, so it never appears in the
                // column list.
                if (keyAndType[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse here is case-sensitive and throws ArgumentException for a name that
                // is not a SqlDbType member. A key with no colon makes keyAndType[1] throw
                // IndexOutOfRangeException.
                SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyAndType[1]);
                sqlParas.Add(DbClass.AddSqlParameter("@" + keyAndType[0], paraList[key], dbType));
                columns = columns + keyAndType[0] + ",";
                vals = vals + "@" + keyAndType[0] + ",";
            }

            columns = columns.TrimEnd(',');
            vals = vals.TrimEnd(',');

            if (sqlParas.Count > 0)
            {
                dp = new SqlParameter[sqlParas.Count];
                sqlParas.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Example: keys TaskID_bigint:BigInt and PreviewTime_int:Int give INSERT INTO
                // WCR_StuVideoPreview(TaskID_bigint,PreviewTime_int)
                // VALUES(@TaskID_bigint,@PreviewTime_int), with the two parameters in the same
                // order.
                sql = string.Format("INSERT INTO WCR_StuVideoPreview({0}) VALUES({1})",
                    columns,
                    vals);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a parameterised UPDATE from the same Column:SqlDbType pairs as GetInsertPart.
        /// Unlike GetInsertPart, it keeps the ID pair as a parameter for the WHERE clause instead
        /// of dropping it.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StuVideoPreview, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection paraList = myWCR_StuVideoPreview.GetKeyValuePair();
            // With one pair or none there is nothing to assign besides the id, so no statement is
            // built.
            if (paraList.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> sqlParas = new List<SqlParameter>();

            IEnumerator enumerator = paraList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] keyAndType = key.Split(':');

                SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyAndType[1]);
                // Every pair becomes a parameter, the ID included, so @ID_bigint is available to
                // the WHERE clause appended below.
                sqlParas.Add(DbClass.AddSqlParameter("@" + keyAndType[0], paraList[key], dbType));
                // The ID column is matched case-insensitively and left out of the SET list, so an
                // update never changes a row's id.
                if (string.Compare(keyAndType[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ",
                    keyAndType[0],
                    " @" + keyAndType[0]);
                }
            }

            // Cuts the text at the last comma, removing the trailing comma and space after the
            // final assignment. Example: pairs ID_bigint:BigInt and PreviewTime_int:Int give "
            // PreviewTime_int= @PreviewTime_int", which becomes UPDATE WCR_StuVideoPreview SET
            // PreviewTime_int= @PreviewTime_int WHERE ID_bigint=@ID_bigint.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (sqlParas.Count > 0)
            {
                dp = new SqlParameter[sqlParas.Count];
                sqlParas.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_StuVideoPreview SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据ID_bigint移除一个WCR_StuVideoPreview对象
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Unlike GetById, this rejects zero along with negative ids.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                                                      };

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery("DELETE WCR_StuVideoPreview WHERE ID_bigint=@ID_bigint", paras);
            // True only means the DELETE ran without an exception; it does not report whether any
            // row matched the id.
            return true;
        }

        /// <summary>
        /// 根据ID_bigint移除一个WCR_StuVideoPreview对象
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                                                      };

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery("DELETE WCR_StuVideoPreview WHERE ID_bigint=@ID_bigint", sqlCmd, paras);
            return true;
        }
    }
}
