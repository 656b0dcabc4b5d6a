/*
 * Maps rows of the B_ClassScheduleClass table to B_ClassScheduleClass objects and back, with
 * get-by-id, update, insert and delete operations that each come in a plain form and a form that
 * runs on a caller-supplied SqlCommand, such as one tied to a transaction. Insert and Update do
 * not list columns themselves. GetInsertPart and GetUpdatePart read the object's GetKeyValuePair
 * collection, whose keys have the form name:SqlDbType, and turn it into a parameterised statement
 * plus a SqlParameter array. When a builder returns false there is nothing to write, and the
 * public method returns false or 0 without calling the database. Reads pass through one mapper
 * that turns NULL columns into fixed sentinel values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data.Common;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    ///<summary>
    ///负责本名称空间的主要功能
    ///</summary>
    public class B_ClassScheduleClassCommDataLayer
    {
        #region constructor ================================
        /// <summary>
        /// 构造
        /// </summary>
        public B_ClassScheduleClassCommDataLayer() { }
        #endregion

        /// <summary>
        /// Builds an object from the reader's current row, reading columns by name, so the query
        /// must return ID_bigint, ClassScheduleID_bigint, ClassID_bigint, ClassName_nvarchar and
        /// CreatedTime_datetime. A NULL column becomes a sentinel instead of reaching Convert,
        /// which cannot convert DBNull: long.MinValue for the ids, string.Empty for the name and
        /// DateTime.MinValue for the time. Callers test for those values, not null.
        /// </summary>
        private B_ClassScheduleClass PopulateB_ClassScheduleClassContentFromDataReader(DbDataReader reader)
        {
            B_ClassScheduleClass newContent = new B_ClassScheduleClass();
            newContent.ID_bigint = (Convert.IsDBNull(reader["ID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            newContent.ClassScheduleID_bigint = (Convert.IsDBNull(reader["ClassScheduleID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["ClassScheduleID_bigint"]));
            newContent.ClassID_bigint = (Convert.IsDBNull(reader["ClassID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]));
            newContent.ClassName_nvarchar = (Convert.IsDBNull(reader["ClassName_nvarchar"]) ? string.Empty : reader["ClassName_nvarchar"].ToString());
            newContent.CreatedTime_datetime = (Convert.IsDBNull(reader["CreatedTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]));

            return newContent;
        }

        
        /// <summary>
        /// 按ID检索(没有事务)
        /// </summary>
        /// <param name="ID_bigint"></param>
        public B_ClassScheduleClass GetById(long ID_bigint)
        {
            // Only negative ids are rejected here. An id of 0 passes and simply finds no row,
            // whereas Update and DeleteByID also reject 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
						DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};

            // The using block disposes the reader even when the result is returned from inside it.
            // Only the first row is read, and no row gives null.
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM B_ClassScheduleClass WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return this.PopulateB_ClassScheduleClassContentFromDataReader(reader);
                }
            }

            return null;
        }

        /// <summary>
        /// 按ID检索(有事务)
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd">事务指令</param>
        public B_ClassScheduleClass GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The shared command may still hold parameters from an earlier statement on it, so
            // they are cleared first and only @ID_bigint is bound for this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]{
						DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            // The argument order for ExecuteReader is SQL, parameters, command.
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM B_ClassScheduleClass WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateB_ClassScheduleClassContentFromDataReader(reader);
                }
            }
            return null;
        }

        

        /// <summary>
        /// 将一个B_ClassScheduleClass对象的非空属性进行Update
        /// </summary>
        /// <param name="myB_ClassScheduleClass">要更新的对象</param>
        public bool Update(B_ClassScheduleClass myB_ClassScheduleClass)
        {
            // The id must be positive because the generated statement filters on WHERE
            // ID_bigint=@ID_bigint. The @ID_bigint value itself is bound from the object's
            // key-value collection, not read from this property.
            if (myB_ClassScheduleClass == null || myB_ClassScheduleClass.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            // GetUpdatePart returns false when the object reports at most one key-value entry, for
            // example only its id. In that case no statement is sent and the method returns false.
            if (this.GetUpdatePart(myB_ClassScheduleClass, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
   
        }

        

        /// <summary>
        /// 在事务中将一个B_ClassScheduleClass对象的非空属性进行Update
        /// </summary>
        /// <param name="myB_ClassScheduleClass">要更新的对象</param>
        /// <param name="sqlCmd">数据库操作指令</param>
        public bool Update(B_ClassScheduleClass myB_ClassScheduleClass, SqlCommand sqlCmd)
        {
            if (myB_ClassScheduleClass == null || myB_ClassScheduleClass.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            if (this.GetUpdatePart(myB_ClassScheduleClass, out dp, out sql))
            {
                // The argument order for ExecuteNoQuery is SQL, command, parameters, which differs
                // from ExecuteReader.
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }

        

        /// <summary>
        /// Insert一个B_ClassScheduleClass对象
        /// </summary>
        /// <param name="myB_ClassScheduleClass">要插入的对象</param>
        public bool Insert(B_ClassScheduleClass myB_ClassScheduleClass)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // GetInsertPart returns false when the object reports no column other than ID_bigint.
            // Then nothing runs and the result is false.
            if (this.GetInsertPart(myB_ClassScheduleClass, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Inserts the row and returns the new identity, also passing it out through indent. When
        /// there is nothing to insert, both are 0.
        /// </summary>
        public long Insert(B_ClassScheduleClass myB_ClassScheduleClass, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!(this.GetInsertPart(myB_ClassScheduleClass, out dp, out sql)))
            {
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes the scalar result the
            // identity generated by this INSERT. SQL Server returns it as a decimal, and
            // Convert.ToInt64 turns it into a long.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        
        /// <summary>
        /// 在事务中Insert一个B_ClassScheduleClass对象
        /// </summary>
        /// <param name="myB_ClassScheduleClass">要插入的对象</param>
        /// <param name="sqlCmd">数据库操作指令</param>
        public bool Insert(B_ClassScheduleClass myB_ClassScheduleClass, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (this.GetInsertPart(myB_ClassScheduleClass, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same as the identity-returning Insert above, but the batch runs on the caller's command.
        /// </summary>
        public long Insert(B_ClassScheduleClass myB_ClassScheduleClass, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!(this.GetInsertPart(myB_ClassScheduleClass, out dp, out sql)))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        /// <summary>
        /// 得到插入语句的部分
        /// </summary>
        /// <param name="myB_ClassScheduleClass">实例对象</param>
        /// <param name="dp">out, SqlParameter[], 参数集合</param>
        /// <param name="sql">out, string, sql语句</param>
        public bool GetInsertPart(ExtendedAttribute myB_ClassScheduleClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql=String.Empty;
            string s1 = string.Empty;
            string s2 = string.Empty;
            NameValueCollection nvc = myB_ClassScheduleClass.GetKeyValuePair();

            List<SqlParameter> list = new List<SqlParameter>();
            foreach (object o in nvc)
            {
                string[] strs = o.ToString().Split(new char[] { ':' });
                // 过滤auto_id
                if (strs[0].ToLower() != "id_bigint")
                {
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), strs[1]);

                    list.Add(DbClass.AddSqlParameter("@" + strs[0], nvc[o.ToString()], sqlDbType));
                    // 将什么值赋给该字段
                    s1 += strs[0] + ",";
                    s2 += "@" + strs[0] + ",";
                }
            }
            // Drops the trailing comma, e.g. "ClassID_bigint,ClassName_nvarchar," becomes
            // "ClassID_bigint,ClassName_nvarchar".
            s1 = s1.TrimEnd(',');
            s2 = s2.TrimEnd(',');
            // If the collection was empty or held only ID_bigint, the list is empty and the method
            // returns false, leaving dp null and sql empty.
            if (list.Count > 0)
            {
                dp = new SqlParameter[list.Count];
                list.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format(@"INSERT INTO B_ClassScheduleClass({0}) VALUES({1})", s1, s2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到更新语句的部分
        /// </summary>
        /// <param name="myB_ClassScheduleClass">实例对象</param>
        /// <param name="dp">out, SqlParameter[], 参数集合</param>
        /// <param name="sql">out, string, sql语句</param>
        public bool GetUpdatePart(ExtendedAttribute myB_ClassScheduleClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql=String.Empty;

            NameValueCollection nvc = myB_ClassScheduleClass.GetKeyValuePair();

            // Fewer than two entries means there is no column to set beside the id.
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> list = new List<SqlParameter>();
            foreach (object o in nvc)
            {
                string[] strs = o.ToString().Split(new char[] { ':' });
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), strs[1]);
                list.Add(DbClass.AddSqlParameter("@" + strs[0], nvc[o.ToString()], sqlDbType));
                // This is a case-insensitive comparison, matching the insert builder's ToLower
                // check.
                if (string.Compare(strs[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", strs[0], " @" + strs[0]);
                }
            }
            // Each SET item ends with ", ", so cutting at the last comma removes the final
            // separator and the space after it.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (list.Count > 0)
            {
                dp = new SqlParameter[list.Count];
                list.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format(@"UPDATE B_ClassScheduleClass SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        

        /// <summary>
        /// 按ID删除
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Unlike GetById, an id of 0 is rejected here as well as negative ids.
            if(ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            // Returns true once the statement has run, whether or not a row matched the id.
            new DbClass().ExecuteNoQuery(@"DELETE B_ClassScheduleClass WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// 按ID删除(有事务)
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">事务系指令</param>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if(ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            // The transactional delete passes the command before the parameters, in the same order
            // as the other ExecuteNoQuery calls.
            new DbClass().ExecuteNoQuery(@"DELETE B_ClassScheduleClass WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        
    }
}
