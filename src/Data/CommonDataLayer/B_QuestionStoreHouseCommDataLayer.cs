/*
 * Maps rows of the B_QuestionStoreHouse table to B_QuestionStoreHouse objects and writes them back
 * through DbClass with parameterized SQL. A lookup selects one row by ID and hands the reader to a
 * shared populate method, which turns DBNull into MinValue or empty-string sentinels. Inserts and
 * updates never read the entity's properties directly. They take "Column:SqlDbType" keys from its
 * GetKeyValuePair collection, and GetInsertPart or GetUpdatePart turns those into statement text
 * plus a parameter array. Each public operation comes in two forms: one lets DbClass run the
 * statement, the other routes it through a SqlCommand supplied by the caller.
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
    public class B_QuestionStoreHouseCommDataLayer
    {
        public B_QuestionStoreHouseCommDataLayer()
        {
        }

        /// <summary>
        /// Copies the reader's current row into a new entity, so the caller must already have
        /// called Read and got true. Nullable columns become sentinels instead of null. Long, int
        /// and double columns get their type's MinValue, strings get string.Empty and the date gets
        /// DateTime.MinValue, so callers test for those values rather than for DBNull.
        /// </summary>
        private B_QuestionStoreHouse PopulateB_QuestionStoreHouseContentFromDataReader(DbDataReader reader)
        { 
            B_QuestionStoreHouse myB_QuestionStoreHouse = new B_QuestionStoreHouse();
            myB_QuestionStoreHouse.ID_bigint = reader["ID_bigint"]==DBNull.Value?long.MinValue:System.Convert.ToInt64(reader["ID_bigint"]); 
            myB_QuestionStoreHouse.TitleImg_nvarchar = reader["TitleImg_nvarchar"] == DBNull.Value?string.Empty:reader["TitleImg_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.RightAnswer_nvarchar = reader["RightAnswer_nvarchar"] == DBNull.Value?string.Empty:reader["RightAnswer_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.AnswerDescription_nvarchar = reader["AnswerDescription_nvarchar"] == DBNull.Value?string.Empty:reader["AnswerDescription_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.SubjectID_bigint = reader["SubjectID_bigint"]==DBNull.Value?long.MinValue:System.Convert.ToInt64(reader["SubjectID_bigint"]); 
            myB_QuestionStoreHouse.SubjectName_nvarchar = reader["SubjectName_nvarchar"] == DBNull.Value?string.Empty:reader["SubjectName_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.SemesterID_int = reader["SemesterID_int"]==DBNull.Value?int.MinValue:System.Convert.ToInt32(reader["SemesterID_int"]); 
            myB_QuestionStoreHouse.Semester_nvarchar = reader["Semester_nvarchar"] == DBNull.Value?string.Empty:reader["Semester_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.QuestionType_nvarchar = reader["QuestionType_nvarchar"] == DBNull.Value?string.Empty:reader["QuestionType_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.DifficultyIndex_int = reader["DifficultyIndex_int"]==DBNull.Value?int.MinValue:System.Convert.ToInt32(reader["DifficultyIndex_int"]); 
            myB_QuestionStoreHouse.Score_money = reader["Score_money"]==DBNull.Value?double.MinValue:System.Convert.ToDouble(reader["Score_money"]); 
            myB_QuestionStoreHouse.KeyPoint_nvarchar = reader["KeyPoint_nvarchar"] == DBNull.Value?string.Empty:reader["KeyPoint_nvarchar"].ToString(); 
            myB_QuestionStoreHouse.KeyPointID_bigint = reader["KeyPointID_bigint"]==DBNull.Value?long.MinValue:System.Convert.ToInt64(reader["KeyPointID_bigint"]); 
            myB_QuestionStoreHouse.OptionCount_int = reader["OptionCount_int"]==DBNull.Value?int.MinValue:System.Convert.ToInt32(reader["OptionCount_int"]); 
            myB_QuestionStoreHouse.BlankCount_int = reader["BlankCount_int"]==DBNull.Value?int.MinValue:System.Convert.ToInt32(reader["BlankCount_int"]); 
            myB_QuestionStoreHouse.Creator_nvarchar = reader["Creator_nvarchar"] == DBNull.Value?string.Empty:reader["Creator_nvarchar"].ToString(); 
            // IsEnable_bit is the only column converted with no DBNull test, so the row is
            // expected to hold a value here.
            myB_QuestionStoreHouse.IsEnable_bit = System.Convert.ToBoolean(reader["IsEnable_bit"]); 
            myB_QuestionStoreHouse.CreatedTime_datetime = reader["CreatedTime_datetime"]==DBNull.Value?DateTime.MinValue:System.Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return myB_QuestionStoreHouse;
        }

        /// <summary>
        /// Returns the matching row, or null when the query finds none. Only the first row read is
        /// used.
        /// </summary>
        public B_QuestionStoreHouse GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here, so an ID of zero still runs the query; Update
            // and DeleteByID refuse zero as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp ={         
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
								};
            string sql = "SELECT * FROM B_QuestionStoreHouse WHERE ID_bigint=@ID_bigint";
            DbClass dbClass = new DbClass();
            using (DbDataReader reader = dbClass.ExecuteReader(sql, dp))
            {
                if (reader.Read())
                {
                    return PopulateB_QuestionStoreHouseContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the overload above, but run through the caller's SqlCommand;
        /// ExecuteReader takes the parameter array before the command.
        /// </summary>
        public B_QuestionStoreHouse GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // The shared command may still hold parameters from an earlier statement run on it,
            // and they are cleared before this query's parameter is built.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp ={         
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
								};
            string sql = "SELECT * FROM B_QuestionStoreHouse WHERE ID_bigint=@ID_bigint";
            DbClass dbClass = new DbClass();
            using (DbDataReader reader = dbClass.ExecuteReader(sql, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_QuestionStoreHouseContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Refuses a null entity or an ID of zero or below, because the generated WHERE clause
        /// matches on ID_bigint. Returns false without touching the database when GetUpdatePart
        /// finds nothing to set. Otherwise returns true once the statement has run, whether or not
        /// a row matched.
        /// </summary>
        public bool Update(B_QuestionStoreHouse myB_QuestionStoreHouse)
        {
            if (myB_QuestionStoreHouse == null || myB_QuestionStoreHouse.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;

            SqlParameter[] dp;

            if (!GetUpdatePart(myB_QuestionStoreHouse, out dp, out sql))
            {
                return false;
            }

            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, dp);
            return true;
        }

        public bool Update(B_QuestionStoreHouse myB_QuestionStoreHouse, SqlCommand sqlCmd)
        {
            if (myB_QuestionStoreHouse == null || myB_QuestionStoreHouse.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;

            SqlParameter[] dp;

            if (!GetUpdatePart(myB_QuestionStoreHouse, out dp, out sql))
            {
                return false;
            }

            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Returns false only when the key/value pairs hold no column to insert; the ID column is
        /// never part of the statement.
        /// </summary>
        public bool Insert(B_QuestionStoreHouse myB_QuestionStoreHouse)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_QuestionStoreHouse, out dp, out sql))
            {
                return false;
            }
            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Returns the new row's identity both as the result and through indent, or 0 in both when
        /// there is no column to insert.
        /// </summary>
        public long Insert(B_QuestionStoreHouse myB_QuestionStoreHouse, out long indent)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_QuestionStoreHouse, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY to the same batch lets ExecuteScalar return the identity
            // the INSERT just produced in this scope. Convert.ToInt64 then turns SQL Server's
            // numeric result into a long.
            sql += " SELECT SCOPE_IDENTITY()";

            DbClass dbClass = new DbClass();
            indent = Convert.ToInt64(dbClass.ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// Insert through the caller's SqlCommand; here ExecuteNoQuery takes the command before the
        /// parameter array.
        /// </summary>
        public bool Insert(B_QuestionStoreHouse myB_QuestionStoreHouse, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_QuestionStoreHouse, out dp, out sql))
            {
                return false;
            }

            DbClass dbClass = new DbClass();
            dbClass.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public long Insert(B_QuestionStoreHouse myB_QuestionStoreHouse, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;
            if (!GetInsertPart(myB_QuestionStoreHouse, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";

            DbClass dbClass = new DbClass();
            indent = Convert.ToInt64(dbClass.ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myB_QuestionStoreHouse, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string into = string.Empty;
            string values = string.Empty;

            NameValueCollection nvc = myB_QuestionStoreHouse.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> myList = new List<System.Data.SqlClient.SqlParameter>();
            System.Collections.IEnumerator myEnumerator =
                nvc.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string key = myEnumerator.Current.ToString();

                // Each key must be a column name, a colon, then a SqlDbType member name. A key
                // with no colon leaves keyProp with one element, and reading keyProp[1] below
                // throws.
                string[] keyProp = key.Split(new char[] { ':' });

                if (keyProp[0].ToLower() == "id_bigint")
                {
                    continue;
                }

                // Enum.Parse is case-sensitive here, so the type part must match the SqlDbType
                // member exactly, such as "BigInt" or "NVarChar".
                System.Data.SqlDbType dbType =
                    (System.Data.SqlDbType)System.Enum.Parse(
                        typeof(System.Data.SqlDbType), keyProp[1]);
                myList.Add(DbClass.AddSqlParameter("@" + keyProp[0], nvc[key], dbType));
                into += keyProp[0] + ",";
                values += "@" + keyProp[0] + ",";
            }
            // Every entry was followed by a comma, and trimming removes only the final one from
            // each list.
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
                sql = string.Format("INSERT INTO B_QuestionStoreHouse({0}) VALUES({1})", into, values);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_QuestionStoreHouse, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myB_QuestionStoreHouse.GetKeyValuePair();
            // One pair or none cannot hold both the ID and a column to change, so the method
            // returns false without building anything.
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
                // Adding the parameter before this test puts @ID_bigint into dp even though that
                // column is kept out of SET.
                if (string.Compare(keyProp[0], "ID_bigint", true) == 0)
                {
                    continue;
                }
                sql += string.Format(" {0}={1}, ", keyProp[0], " @" + keyProp[0]);
            }
            // Each fragment ends in ", ", so cutting at the last comma removes the trailing
            // separator. With keys ID_bigint:BigInt and RightAnswer_nvarchar:NVarChar, sql is now
            // " RightAnswer_nvarchar= @RightAnswer_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE B_QuestionStoreHouse SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the row with this ID and returns true once the statement runs, even when no row
        /// matched. Zero and negative IDs throw before any SQL is sent.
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
            // "DELETE table WHERE" is the T-SQL form without the optional FROM keyword.
            dbClass.ExecuteNoQuery("DELETE B_QuestionStoreHouse WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// Same delete, through the caller's SqlCommand, with the command passed before the
        /// parameter array.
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
            dbClass.ExecuteNoQuery("DELETE B_QuestionStoreHouse WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
