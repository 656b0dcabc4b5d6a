/*
 * Reads, inserts, updates and deletes WCR_SyncClassConfig rows through DbClass, converting between
 * result rows and WCR_SyncClassConfig objects. Inserts and updates do not list columns themselves.
 * They take the pairs returned by the object's GetKeyValuePair, whose keys carry a column name and
 * a SqlDbType name, and GetInsertPart or GetUpdatePart turn those pairs into SQL text plus a
 * matching parameter array. Every operation comes in two forms: one that only gives DbClass the
 * SQL and parameters, and one that also passes along a caller-supplied SqlCommand. The methods
 * keep no fields, so one instance can serve any number of calls.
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
    public class WCR_SyncClassConfigCommDataLayer
    {
        public WCR_SyncClassConfigCommDataLayer()
        {
        }

        /// <summary>
        /// Builds an object from the reader's current row, so Read() must have returned true first.
        /// Columns are looked up by name.
        /// </summary>
        private WCR_SyncClassConfig PopulateWCR_SyncClassConfigContentFromDataReader(DbDataReader reader)
        {
            WCR_SyncClassConfig WCR_SyncClassConfigContent = new WCR_SyncClassConfig();
            // A NULL in an id or date column becomes Int64.MinValue or DateTime.MinValue, a
            // sentinel that callers must check for instead of null.
            WCR_SyncClassConfigContent.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            WCR_SyncClassConfigContent.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
            WCR_SyncClassConfigContent.ClassRoomID_bigint = (reader["ClassRoomID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
            WCR_SyncClassConfigContent.ClassID_bigint = (reader["ClassID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            WCR_SyncClassConfigContent.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value) ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            // This is the only column read without a DBNull test. A NULL here makes
            // Convert.ToBoolean throw InvalidCastException, so the column has to hold a value.
            WCR_SyncClassConfigContent.IsSyncToClassRoom_bit = Convert.ToBoolean(reader["IsSyncToClassRoom_bit"]);
            WCR_SyncClassConfigContent.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return WCR_SyncClassConfigContent;
        }

        /// <summary>
        /// 根据Id获取WCR_SyncClassConfig对象。
        /// </summary>
        /// <returns>WCR_SyncClassConfigContent, null for Not Found.</returns>
        public WCR_SyncClassConfig GetById(Int64 ID_bigint)
        {
            // Ids below zero throw, while zero is let through to the query.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                               
                                                      };

            DbClass dbc = new DbClass();
            using (DbDataReader reader = dbc.ExecuteReader("SELECT * FROM WCR_SyncClassConfig WHERE ID_bigint=@ID_bigint", paras))
            {
                // Reads at most one row. With no match, the using block ends, the reader is
                // disposed and null is returned.
                if (reader.Read())
                {
                    return PopulateWCR_SyncClassConfigContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据Id获取WCR_SyncClassConfig对象。
        /// </summary>
        /// <returns>WCR_SyncClassConfigContent, null for Not Found.</returns>
        public WCR_SyncClassConfig GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Parameters that an earlier statement left on the shared command are cleared before
            // this lookup is sent through it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                               
                                                      };

            DbClass dbc = new DbClass();
            // DbClass.ExecuteReader takes the command after the parameter array, while the
            // ExecuteNoQuery calls below take it before; keep that order when editing these
            // overloads.
            using (DbDataReader reader = dbc.ExecuteReader("SELECT * FROM WCR_SyncClassConfig WHERE ID_bigint=@ID_bigint", paras, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SyncClassConfigContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新WCR_SyncClassConfig。
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Update(WCR_SyncClassConfig myWCR_SyncClassConfig)
        {
            // A positive id is required because it selects the row to change. Null is caught here
            // rather than inside GetUpdatePart.
            if (myWCR_SyncClassConfig == null || myWCR_SyncClassConfig.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string updateSQL = null;
            SqlParameter[] paras = null;
            // A false result means the object offered nothing to update; it is passed straight
            // back and no SQL runs.
            if (!GetUpdatePart(myWCR_SyncClassConfig, out paras, out updateSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            // The return value does not depend on how many rows the UPDATE touched.
            dbc.ExecuteNoQuery(updateSQL, paras);
            return true;
        }


        /// <summary>
        /// 更新WCR_SyncClassConfig。
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Update(WCR_SyncClassConfig myWCR_SyncClassConfig, SqlCommand sqlCmd)
        {
            if (myWCR_SyncClassConfig == null || myWCR_SyncClassConfig.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string updateSQL = null;
            SqlParameter[] paras = null;
            if (!GetUpdatePart(myWCR_SyncClassConfig, out paras, out updateSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(updateSQL, sqlCmd, paras);
            return true;
        }

        /// <summary>
        /// 添加一个WCR_SyncClassConfig
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Insert(WCR_SyncClassConfig myWCR_SyncClassConfig)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            // GetInsertPart returns false when no column other than the id is present, and the
            // insert is then skipped.
            if (!GetInsertPart(myWCR_SyncClassConfig, out paras, out insertSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(insertSQL, paras);
            return true;
        }

        /// <summary>
        /// 添加一个WCR_SyncClassConfig
        /// </summary>
        /// <returns>新记录的编号。</returns>
        public long Insert(WCR_SyncClassConfig myWCR_SyncClassConfig, out Int64 indent)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWCR_SyncClassConfig, out paras, out insertSQL))
            {
                // With nothing to insert, no SQL is sent and 0 is both returned and written to
                // indent.
                indent = 0;
                return indent;
            }

            // Appending SCOPE_IDENTITY() to the same batch makes the scalar result the identity
            // value this INSERT produced. For example, a new row given ID_bigint 42 yields 42.
            insertSQL = insertSQL + " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(insertSQL, paras));
            return indent;
        }

        /// <summary>
        /// 添加一个WCR_SyncClassConfig
        /// </summary>
        /// <returns>true for successful, false for failure.</returns>
        public bool Insert(WCR_SyncClassConfig myWCR_SyncClassConfig, SqlCommand sqlCmd)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWCR_SyncClassConfig, out paras, out insertSQL))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(insertSQL, sqlCmd, paras);
            return true;
        }

        /// <summary>
        /// 添加一个WCR_SyncClassConfig
        /// </summary>
        /// <returns>新记录的编号。</returns>
        public long Insert(WCR_SyncClassConfig myWCR_SyncClassConfig, out Int64 indent, SqlCommand sqlCmd)
        {
            string insertSQL = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWCR_SyncClassConfig, out paras, out insertSQL))
            {
                indent = 0;
                return indent;
            }

            insertSQL = insertSQL + " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(insertSQL, paras, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_SyncClassConfig, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string columns = string.Empty;
            string vals = string.Empty;

            NameValueCollection paraList = myWCR_SyncClassConfig.GetKeyValuePair();
            List<SqlParameter> sqlParas = new List<SqlParameter>();

            IEnumerator enumerator = paraList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] keyAndType = key.Split(':');
                // Comparing the lowercased name drops ID_bigint in any letter case, keeping the id
                // column out of the column list.
                if (keyAndType[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // A type name that does not exactly match a SqlDbType member makes Enum.Parse
                // throw ArgumentException, and a key with no ':' fails at keyAndType[1].
                SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyAndType[1]);
                sqlParas.Add(DbClass.AddSqlParameter("@" + keyAndType[0], paraList[key], dbType));
                // Column names and parameter names are appended in the same order, so the nth
                // column always lines up with the nth value.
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
                // Example: pairs ClassID_bigint:BigInt and IsSyncToClassRoom_bit:Bit produce
                // INSERT INTO WCR_SyncClassConfig(ClassID_bigint,IsSyncToClassRoom_bit)
                // VALUES(@ClassID_bigint,@IsSyncToClassRoom_bit).
                sql = string.Format("INSERT INTO WCR_SyncClassConfig({0}) VALUES({1})",
                    columns,
                    vals);
                return true;
            }

            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_SyncClassConfig, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection paraList = myWCR_SyncClassConfig.GetKeyValuePair();
            // At most one pair means there is nothing beyond the id to set, so false is returned
            // with dp null and sql empty.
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
                sqlParas.Add(DbClass.AddSqlParameter("@" + keyAndType[0], paraList[key], dbType));
                // Any column other than ID_bigint, case ignored, adds " Column= @Column, " to the
                // SET text.
                if (string.Compare(keyAndType[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ",
                    keyAndType[0],
                    " @" + keyAndType[0]);
                }
            }

            // Removes everything from the last comma on, which is the trailing ", " of the final
            // assignment. For pairs ID_bigint:BigInt and SchoolID_bigint:BigInt, the result is
            // UPDATE WCR_SyncClassConfig SET  SchoolID_bigint= @SchoolID_bigint WHERE
            // ID_bigint=@ID_bigint, with both parameters.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (sqlParas.Count > 0)
            {
                dp = new SqlParameter[sqlParas.Count];
                sqlParas.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_SyncClassConfig SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据ID_bigint移除一个WCR_SyncClassConfig对象
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Delete requires a strictly positive id, which is stricter than GetById's check.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] paras = new SqlParameter[] {
                                                          DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
                                                      };

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery("DELETE WCR_SyncClassConfig WHERE ID_bigint=@ID_bigint", paras);
            // True is returned whenever the DELETE executes, even if no row had this id.
            return true;
        }

        /// <summary>
        /// 根据ID_bigint移除一个WCR_SyncClassConfig对象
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
            dbc.ExecuteNoQuery("DELETE WCR_SyncClassConfig WHERE ID_bigint=@ID_bigint", sqlCmd, paras);
            return true;
        }
    }
}
