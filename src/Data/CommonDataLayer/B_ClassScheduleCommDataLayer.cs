/*
 * Maps rows of the B_ClassSchedule table to B_ClassSchedule objects and back, with get-by-id,
 * update, insert and delete operations that each come in a plain form and a form that runs on a
 * caller-supplied SqlCommand, such as one tied to a transaction. Writes are not spelled out column
 * by column. GetInsertPart and GetUpdatePart read the object's GetKeyValuePair collection, whose
 * keys have the form name:SqlDbType, and build a parameterised statement with a matching
 * SqlParameter array. If a builder reports nothing to write, the public method returns false or 0
 * without calling the database. Reads pass through one mapper that turns NULL columns into
 * sentinel values.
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
    public class B_ClassScheduleCommDataLayer
    {
        #region constructor ================================
        /// <summary>
        /// 构造
        /// </summary>
        public B_ClassScheduleCommDataLayer() { }
        #endregion

        /// <summary>
        /// Builds an object from the reader's current row by column name, so the query must return
        /// ID_bigint, Name_nvarchar, BeginTime_datetime, EndTime_datetime, KeyPoints_nvarchar,
        /// Classes_nvarchar and CreatedTime_datetime. A NULL column becomes a sentinel instead of
        /// reaching Convert, which cannot convert DBNull: long.MinValue for the id, string.Empty
        /// for the texts and DateTime.MinValue for the times. Callers test for those values, not
        /// null.
        /// </summary>
        private B_ClassSchedule PopulateB_ClassScheduleContentFromDataReader(DbDataReader reader)
        {
            B_ClassSchedule newContent = new B_ClassSchedule();
            newContent.ID_bigint = (Convert.IsDBNull(reader["ID_bigint"]) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            newContent.Name_nvarchar = (Convert.IsDBNull(reader["Name_nvarchar"]) ? string.Empty : reader["Name_nvarchar"].ToString());
            newContent.BeginTime_datetime = (Convert.IsDBNull(reader["BeginTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["BeginTime_datetime"]));
            newContent.EndTime_datetime = (Convert.IsDBNull(reader["EndTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["EndTime_datetime"]));
            newContent.KeyPoints_nvarchar = (Convert.IsDBNull(reader["KeyPoints_nvarchar"]) ? string.Empty : reader["KeyPoints_nvarchar"].ToString());
            newContent.Classes_nvarchar = (Convert.IsDBNull(reader["Classes_nvarchar"]) ? string.Empty : reader["Classes_nvarchar"].ToString());
            newContent.CreatedTime_datetime = (Convert.IsDBNull(reader["CreatedTime_datetime"]) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]));

            return newContent;
        }

        
        /// <summary>
        /// 按ID检索(没有事务)
        /// </summary>
        /// <param name="ID_bigint"></param>
        public B_ClassSchedule GetById(long ID_bigint)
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
            // Only the first row is used, and no row gives null.
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM B_ClassSchedule WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return this.PopulateB_ClassScheduleContentFromDataReader(reader);
                }
            }

            return null;
        }

        /// <summary>
        /// 按ID检索(有事务)
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd">事务指令</param>
        public B_ClassSchedule GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The shared command may still carry parameters from an earlier statement, so they are
            // cleared first and only @ID_bigint is bound for this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]{
						DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            // The argument order for ExecuteReader is SQL, parameters, command.
            using (DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM B_ClassSchedule WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return this.PopulateB_ClassScheduleContentFromDataReader(reader);
                }
            }
            return null;
        }

        

        /// <summary>
        /// 将一个B_ClassSchedule对象的非空属性进行Update
        /// </summary>
        /// <param name="myB_ClassSchedule">要更新的对象</param>
        public bool Update(B_ClassSchedule myB_ClassSchedule)
        {
            // A positive id is required because the generated statement ends with WHERE
            // ID_bigint=@ID_bigint. That parameter's value comes from the object's key-value
            // collection, not from this property.
            if (myB_ClassSchedule == null || myB_ClassSchedule.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            // GetUpdatePart returns false when the object reports at most one key-value entry, for
            // example only the id. Then nothing is sent and the method returns false.
            if (this.GetUpdatePart(myB_ClassSchedule, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
   
        }

        

        /// <summary>
        /// 在事务中将一个B_ClassSchedule对象的非空属性进行Update
        /// </summary>
        /// <param name="myB_ClassSchedule">要更新的对象</param>
        /// <param name="sqlCmd">数据库操作指令</param>
        public bool Update(B_ClassSchedule myB_ClassSchedule, SqlCommand sqlCmd)
        {
            if (myB_ClassSchedule == null || myB_ClassSchedule.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            if (this.GetUpdatePart(myB_ClassSchedule, out dp, out sql))
            {
                // The argument order for ExecuteNoQuery is SQL, command, parameters, which differs
                // from ExecuteReader.
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }

        

        /// <summary>
        /// Insert一个B_ClassSchedule对象
        /// </summary>
        /// <param name="myB_ClassSchedule">要插入的对象</param>
        public bool Insert(B_ClassSchedule myB_ClassSchedule)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // GetInsertPart returns false when no column other than ID_bigint is reported. Then
            // nothing runs and the result is false.
            if (this.GetInsertPart(myB_ClassSchedule, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Inserts the row and returns its new identity, also through indent. When there is nothing
        /// to insert, both are 0.
        /// </summary>
        public long Insert(B_ClassSchedule myB_ClassSchedule, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!(this.GetInsertPart(myB_ClassSchedule, out dp, out sql)))
            {
                indent = 0;
                return indent;
            }
            // SELECT SCOPE_IDENTITY() in the same batch makes the scalar result the identity
            // generated by this INSERT. SQL Server returns it as a decimal, and Convert.ToInt64
            // turns it into a long.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        
        /// <summary>
        /// 在事务中Insert一个B_ClassSchedule对象
        /// </summary>
        /// <param name="myB_ClassSchedule">要插入的对象</param>
        /// <param name="sqlCmd">数据库操作指令</param>
        public bool Insert(B_ClassSchedule myB_ClassSchedule, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (this.GetInsertPart(myB_ClassSchedule, out dp, out sql))
            {
                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same as the identity-returning Insert above, but the batch runs on the caller's command.
        /// </summary>
        public long Insert(B_ClassSchedule myB_ClassSchedule, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!(this.GetInsertPart(myB_ClassSchedule, out dp, out sql)))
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
        /// <param name="myB_ClassSchedule">实例对象</param>
        /// <param name="dp">out, SqlParameter[], 参数集合</param>
        /// <param name="sql">out, string, sql语句</param>
        public bool GetInsertPart(ExtendedAttribute myB_ClassSchedule, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql=String.Empty;
            string s1 = string.Empty;
            string s2 = string.Empty;
            NameValueCollection nvc = myB_ClassSchedule.GetKeyValuePair();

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
            // Strips the final comma: "Name_nvarchar,EndTime_datetime," becomes
            // "Name_nvarchar,EndTime_datetime".
            s1 = s1.TrimEnd(',');
            s2 = s2.TrimEnd(',');
            // An empty collection, or one holding only ID_bigint, leaves the list empty, so the
            // method returns false with dp null and sql empty.
            if (list.Count > 0)
            {
                dp = new SqlParameter[list.Count];
                list.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format(@"INSERT INTO B_ClassSchedule({0}) VALUES({1})", s1, s2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到更新语句的部分
        /// </summary>
        /// <param name="myB_ClassSchedule">实例对象</param>
        /// <param name="dp">out, SqlParameter[], 参数集合</param>
        /// <param name="sql">out, string, sql语句</param>
        public bool GetUpdatePart(ExtendedAttribute myB_ClassSchedule, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql=String.Empty;

            NameValueCollection nvc = myB_ClassSchedule.GetKeyValuePair();

            // With fewer than two entries there is no column to set beside the id.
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
            // Every SET item ends with ", ", so cutting at the last comma removes the final
            // separator.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (list.Count > 0)
            {
                dp = new SqlParameter[list.Count];
                list.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format(@"UPDATE B_ClassSchedule SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Returns true once the statement has run, whether or not a row had this id.
            new DbClass().ExecuteNoQuery(@"DELETE B_ClassSchedule WHERE ID_bigint=@ID_bigint", dp);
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
            // The transactional form passes the command before the parameters, as the other
            // ExecuteNoQuery calls do.
            new DbClass().ExecuteNoQuery(@"DELETE B_ClassSchedule WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
        
    }
}
