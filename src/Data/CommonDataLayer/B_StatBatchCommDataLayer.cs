/*
 * Reads, inserts, updates and deletes rows of the B_StatBatch table, which has four columns: an
 * ID, a name, a subject-names string and a creation time. GetById runs a parameterized SELECT and
 * fills a B_StatBatch through the populate method. Writes take their column list from the entity's
 * GetKeyValuePair. GetInsertPart and GetUpdatePart turn that list into SQL text plus a matching
 * SqlParameter array. Each operation also has an overload that sends the statement through a
 * SqlCommand the caller holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Ixdarix.WebBase.Components;  

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no fields; every call builds its own DbClass and parameter array.
    /// </summary>
    public class B_StatBatchCommDataLayer
    {
        public B_StatBatchCommDataLayer()
        {
        }

        /// <summary>
        /// Expects the reader to be positioned on a row. DBNull becomes long.MinValue for the ID,
        /// string.Empty for the two text columns and DateTime.MinValue for the time.
        /// </summary>
        private B_StatBatch PopulateB_StatBatchContentFromDataReader(DbDataReader reader)
        { 
            B_StatBatch myB_StatBatch = new B_StatBatch();
            myB_StatBatch.ID_bigint = reader["ID_bigint"]==DBNull.Value?long.MinValue:System.Convert.ToInt64(reader["ID_bigint"]); 
            myB_StatBatch.StatName_nvarchar = reader["StatName_nvarchar"] == DBNull.Value?string.Empty:reader["StatName_nvarchar"].ToString(); 
            myB_StatBatch.SubjectNames_nvarchar = reader["SubjectNames_nvarchar"] == DBNull.Value?string.Empty:reader["SubjectNames_nvarchar"].ToString(); 
            myB_StatBatch.CreatedTime_datetime = reader["CreatedTime_datetime"]==DBNull.Value?DateTime.MinValue:System.Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return myB_StatBatch;
        }

        /// <summary>
        /// Zero passes the negative-ID check and simply runs the query. A missing row yields null
        /// rather than an exception.
        /// </summary>
        public B_StatBatch GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp ={         
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
								};
            string sql = "SELECT * FROM B_StatBatch WHERE ID_bigint=@ID_bigint";
            DbClass dbClass = new DbClass();
            using (DbDataReader reader = dbClass.ExecuteReader(sql, dp))
            {
                if (reader.Read())
                {
                    return PopulateB_StatBatchContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Runs through the caller's SqlCommand and first clears the parameters left on it by
        /// earlier statements.
        /// </summary>
        public B_StatBatch GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp ={         
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
								};
            string sql = "SELECT * FROM B_StatBatch WHERE ID_bigint=@ID_bigint";
            DbClass dbClass = new DbClass();
            using (DbDataReader reader = dbClass.ExecuteReader(sql, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StatBatchContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws for a null batch or an ID of zero or less. Returns false when GetUpdatePart has
        /// no column to set, otherwise true after the UPDATE runs.
        /// </summary>
        public bool Update(B_StatBatch myB_StatBatch)
        {
            if (myB_StatBatch == null || myB_StatBatch.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;

            SqlParameter[] dp;

            if (!GetUpdatePart(myB_StatBatch, out dp, out sql))
            {
                return false;
            }

            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Same rules as the overload above. ExecuteNoQuery receives the caller's command before
        /// the parameter array, the reverse of the ExecuteReader and ExecuteScalar calls.
        /// </summary>
        public bool Update(B_StatBatch myB_StatBatch, SqlCommand sqlCmd)
        {
            if (myB_StatBatch == null || myB_StatBatch.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;

            SqlParameter[] dp;

            if (!GetUpdatePart(myB_StatBatch, out dp, out sql))
            {
                return false;
            }

            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public bool Insert(B_StatBatch myB_StatBatch)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_StatBatch, out dp, out sql))
            {
                return false;
            }
            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Returns the generated ID and also stores it in indent. A result of 0 means no statement
        /// was run because there were no columns.
        /// </summary>
        public long Insert(B_StatBatch myB_StatBatch, out long indent)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_StatBatch, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // The leading space keeps the two statements apart in one batch. SCOPE_IDENTITY yields
            // the identity from the INSERT just run in the same scope, which ExecuteScalar
            // returns.
            sql += " SELECT SCOPE_IDENTITY()";

            DbClass dbClass = new DbClass();
            indent = Convert.ToInt64(dbClass.ExecuteScalar(sql, dp));

            return indent;
        }

        public bool Insert(B_StatBatch myB_StatBatch, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_StatBatch, out dp, out sql))
            {
                return false;
            }

            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Identity-returning insert through the caller's SqlCommand, with the same 0 result when
        /// nothing is inserted.
        /// </summary>
        public long Insert(B_StatBatch myB_StatBatch, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_StatBatch, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";

            DbClass dbClass = new DbClass();
            indent = Convert.ToInt64(dbClass.ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myB_StatBatch, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string into = string.Empty;
            string values = string.Empty;

            NameValueCollection nvc = myB_StatBatch.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> myList = new List<System.Data.SqlClient.SqlParameter>();
            System.Collections.IEnumerator myEnumerator =
                nvc.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();

                // Index 0 is the column name and index 1 the SqlDbType member name. The column
                // name also becomes the parameter name with an @ prefix.
                string[] keyProp = key.Split(new char[] { ':' });

                // A key for ID_bigint, in any letter case, is dropped so the database assigns the
                // identity.
                if (keyProp[0].ToLower() == "id_bigint")
                {
                    continue;
                }

                System.Data.SqlDbType dbType =
                    (System.Data.SqlDbType)System.Enum.Parse(
                        typeof(System.Data.SqlDbType), keyProp[1]);
                // nvc[key] is the string stored under that key, passed to AddSqlParameter together
                // with the parsed SqlDbType.
                myList.Add(DbClass.AddSqlParameter("@" + keyProp[0], nvc[key], dbType));
                into += keyProp[0] + ",";
                values += "@" + keyProp[0] + ",";
            }
            into = into.TrimEnd(',');
            values = values.TrimEnd(',');
            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO B_StatBatch({0}) VALUES({1})", into, values);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_StatBatch, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myB_StatBatch.GetKeyValuePair();
            // A single pair is either the ID alone or a column with no ID, and neither gives a
            // usable UPDATE.
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<System.Data.SqlClient.SqlParameter> myList = new List<System.Data.SqlClient.SqlParameter>();
            System.Collections.IEnumerator myEnumerator =
                nvc.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();

                string[] keyProp = key.Split(new char[] { ':' });

                System.Data.SqlDbType dbType =
                    (System.Data.SqlDbType)System.Enum.Parse(
                        typeof(System.Data.SqlDbType), keyProp[1]);
                myList.Add(DbClass.AddSqlParameter("@" + keyProp[0], nvc[key], dbType));
                // The ID test comes after the parameter is added, so dp carries @ID_bigint when
                // that key is present while the SET list leaves the key column out.
                if (string.Compare(keyProp[0], "ID_bigint", true) == 0)
                {
                    continue;
                }
                sql += string.Format(" {0}={1}, ", keyProp[0], " @" + keyProp[0]);
            }
            // With keys ID_bigint:BigInt, StatName_nvarchar:NVarChar and
            // SubjectNames_nvarchar:NVarChar in that order, sql is " StatName_nvarchar=
            // @StatName_nvarchar,  SubjectNames_nvarchar= @SubjectNames_nvarchar, ". This cut
            // keeps everything before the final comma.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The SET list is wrapped in the full statement, whose WHERE clause binds to the
                // @ID_bigint parameter added in the loop.
                sql = string.Format("UPDATE B_StatBatch SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Throws for zero or negative IDs before building the parameter. Returns true once the
        /// DELETE has run, even if it removed nothing.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={         
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
								};
            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery("DELETE B_StatBatch WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// Same delete, run through the caller's SqlCommand.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp ={         
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
								};
            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery("DELETE B_StatBatch WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
