/*
 * Maps rows of the A_face_userheadlist table to A_face_userheadlist objects and writes them back
 * to SQL Server by ID_bigint. Rows are read through
 * PopulateA_face_userheadlistContentFromDataReader. For inserts and updates, the entity's
 * column:type pairs are turned into SQL text and parameters by GetInsertPart or GetUpdatePart, and
 * DbClass executes the result. Every public operation also has an overload that runs through a
 * SqlCommand supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

using Ixdarix.WebBase.Data;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no state of its own, so a single instance can be reused freely; every method creates a
    /// fresh DbClass to run its statement.
    /// </summary>
    public class A_face_userheadlistCommDataLayer
    {
        public A_face_userheadlistCommDataLayer()
        {
        }

        /// <summary>
        /// Builds an entity from the reader's current row, reading eight columns by name. A NULL
        /// column becomes long.MinValue for ID_bigint, UserID_bigint, MajorID_bigint and
        /// ClassID_bigint, string.Empty for the three text columns, and DateTime.MinValue for
        /// CreatedTime_datetime.
        /// </summary>
        private A_face_userheadlist PopulateA_face_userheadlistContentFromDataReader(DbDataReader reader)
        {
            var myA_face_userheadlist = new A_face_userheadlist();

            myA_face_userheadlist.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myA_face_userheadlist.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            myA_face_userheadlist.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();
            myA_face_userheadlist.HeadPicture_nvarchar = reader["HeadPicture_nvarchar"] == DBNull.Value ? string.Empty : reader["HeadPicture_nvarchar"].ToString();
            myA_face_userheadlist.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            myA_face_userheadlist.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            myA_face_userheadlist.ClassID_bigint = reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            myA_face_userheadlist.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return myA_face_userheadlist;
        }

        #region Select

        /// <summary>
        /// Gives the first row whose ID_bigint equals the argument, or null if there is none. A
        /// negative ID throws, while zero is allowed through and queried.
        /// </summary>
        public A_face_userheadlist GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // The reader is disposed when the using block ends, including when the entity is
            // returned from inside it.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM A_face_userheadlist WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return this.PopulateA_face_userheadlistContentFromDataReader(reader);
                }
            }
            return null;
        }

        public A_face_userheadlist GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clears parameters that an earlier call left on the shared command before this lookup
            // adds @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM A_face_userheadlist WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateA_face_userheadlistContentFromDataReader(reader);
                }
            }
            return null;
        }

        #endregion

        #region Update

        /// <summary>
        /// A null entity or an ID of zero or less throws. The result is false when GetUpdatePart
        /// has no column to set, and true after execution. The row count is not read, so true does
        /// not mean a row was changed.
        /// </summary>
        public bool Update(A_face_userheadlist myA_face_userheadlist)
        {
            if (myA_face_userheadlist == null || myA_face_userheadlist.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myA_face_userheadlist, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// Same update through the caller's command; ExecuteNoQuery takes the command as its second
        /// argument, while ExecuteReader and ExecuteScalar take it last.
        /// </summary>
        public bool Update(A_face_userheadlist myA_face_userheadlist, SqlCommand sqlCmd)
        {
            if (myA_face_userheadlist == null || myA_face_userheadlist.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (GetUpdatePart(myA_face_userheadlist, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        #endregion

        #region Insert

        /// <summary>
        /// The entity's ID is not checked, because the ID pair is skipped while the INSERT is
        /// built. Returns false only when no other column is present.
        /// </summary>
        public bool Insert(A_face_userheadlist myA_face_userheadlist)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myA_face_userheadlist, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// The new identity is both returned and written to indent. Both are 0 when there is no
        /// column to insert.
        /// </summary>
        public long Insert(A_face_userheadlist myA_face_userheadlist, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myA_face_userheadlist, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }

            // Adding SELECT SCOPE_IDENTITY() to the batch makes ExecuteScalar return the identity
            // this INSERT produced, as a decimal that Convert.ToInt64 turns into a long.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        public bool Insert(A_face_userheadlist myA_face_userheadlist, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myA_face_userheadlist, out dp, out sql) == false)
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// Identity-returning insert through the caller's command; it returns 0 when no column is
        /// supplied.
        /// </summary>
        public long Insert(A_face_userheadlist myA_face_userheadlist, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (GetInsertPart(myA_face_userheadlist, out dp, out sql) == false)
            {
                indent = 0;
                return indent;
            }

            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }
        #endregion

        #region Gets Specific Part

        public bool GetInsertPart(ExtendedAttribute myA_face_userheadlist, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            var strColName = string.Empty;
            var strColParam = string.Empty;
            NameValueCollection nvc = myA_face_userheadlist.GetKeyValuePair();
            List<SqlParameter> myList = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();

                // A key with no colon produces a single-element array, so the keys[1] read below
                // throws.
                string[] keys = key.Split(new Char[] { ':' });

                if (keys[0].ToLower() == "id_bigint")// 自增长列跳过，sqlserver 的自增长列无法插入值
                {
                    continue;
                }

                // The type part is parsed case-sensitively, so it must exactly match a SqlDbType
                // name such as BigInt or NVarChar, or Enum.Parse throws.
                SqlDbType dataType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                myList.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[key], dataType));

                strColName += keys[0] + ",";
                strColParam += "@" + keys[0] + ",";
            }

            // Drops the comma left after the last entry in each list.
            strColName = strColName.TrimEnd(',');
            strColParam = strColParam.TrimEnd(',');

            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO A_face_userheadlist({0}) VALUES({1})", strColName, strColParam);
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GetUpdatePart(ExtendedAttribute myA_face_userheadlist, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myA_face_userheadlist.GetKeyValuePair();
            // One pair or none cannot hold both the ID and a column to set, so it returns false at
            // once.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> myList = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();

                string[] keys = key.Split(new Char[] { ':' });

                SqlDbType dataType = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), keys[1]);
                myList.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[key], dataType));

                if (string.Compare(keys[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                }
            }

            // Truncates at the last comma, dropping the separator and space after the final
            // assignment.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (myList.Count > 0)
            {
                dp = new SqlParameter[myList.Count];
                myList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE A_face_userheadlist SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Removes the matching row and returns true even if no row matched. Unlike GetById, an ID
        /// of zero is rejected as well as negative ones.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            new DbClass().ExecuteNoQuery("DELETE A_face_userheadlist WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            new DbClass().ExecuteNoQuery("DELETE A_face_userheadlist WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }

        #endregion
    }
}
