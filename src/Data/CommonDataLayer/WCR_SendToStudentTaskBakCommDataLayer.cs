/*
 * Provides get-by-id, insert, update and delete for the WCR_SendToStudentTaskBak table, using
 * parameterized SQL Server statements that DbClass runs. Reads map the first matching row onto a
 * WCR_SendToStudentTaskBak. NULL columns become long.MinValue, string.Empty or DateTime.MinValue,
 * except IsCompleted_bit. Writes get their SQL from GetInsertPart or GetUpdatePart, which turn the
 * entity's "Column:Type" key collection into column lists, SET clauses and typed parameters. Each
 * operation can run either on a new DbClass call or on a SqlCommand the caller supplies.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Data.Odbc;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 下发给用户任务备份数据访问层，WCR_SendToStudentTaskBakCommDataLayer
    /// </summary> 
    public class WCR_SendToStudentTaskBakCommDataLayer
    {
        #region constructors
        /// <summary>
        /// The class has no fields. State lives only in the entity objects and in any SqlCommand a
        /// caller passes in.
        /// </summary>
        public WCR_SendToStudentTaskBakCommDataLayer() { }
        #endregion

        /// <summary>
        /// Maps the current reader row into a new entity by column name, so the SELECT must return
        /// every column read here.
        /// </summary>
        private WCR_SendToStudentTaskBak PopulateWCR_SendToStudentTaskBakContentFromDataReader(DbDataReader reader)
        {
            WCR_SendToStudentTaskBak entity = new WCR_SendToStudentTaskBak();
			
            entity.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            entity.CoursePlanID_bigint = reader["CoursePlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
            entity.SendTeacherUserID_bigint = reader["SendTeacherUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SendTeacherUserID_bigint"]);
            entity.StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);
            entity.TaskID_bigint = reader["TaskID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TaskID_bigint"]);
            // This is the only column read without a DBNull test. It is expected to hold a value,
            // because Convert.ToBoolean throws InvalidCastException on DBNull.
            entity.IsCompleted_bit = Convert.ToBoolean(reader["IsCompleted_bit"]);
            entity.Note_nvarchar = reader["Note_nvarchar"] == DBNull.Value ? string.Empty : reader["Note_nvarchar"].ToString();
            // ParamtersJson is copied as raw text; nothing here parses it.
            entity.ParamtersJson = reader["ParamtersJson"] == DBNull.Value ? string.Empty : reader["ParamtersJson"].ToString();
            // A NULL finish time comes back as DateTime.MinValue, so callers see that value
            // instead of null.
            entity.FinishTime_datetime = reader["FinishTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["FinishTime_datetime"]);
            entity.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            
            return entity;
        }

        /// <summary>
        /// 获取一条记录通过编号
        /// </summary>
        /// <param name="ID_bigint">记录的编号</param>
        /// <returns>返回查询的模型</returns>
        public WCR_SendToStudentTaskBak GetById(long ID_bigint)
        {
            // Negative ids throw, but 0 is allowed through and simply finds no row, which gives
            // null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            string sql = "SELECT * FROM WCR_SendToStudentTaskBak WHERE ID_bigint=@ID_bigint";
            // Disposing the reader at the end of the block is why the entity is built inside it,
            // before the return leaves the block.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp))
            {
                // At most one row is mapped; extra rows are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_SendToStudentTaskBakContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 获取一条记录通过编号
        /// </summary>
        /// <param name="ID_bigint">记录的编号</param>
        /// <returns>返回查询的模型</returns>
        public WCR_SendToStudentTaskBak GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears the shared command's parameters before this query's parameter is added, so
            // leftovers from earlier statements are not sent with it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]{
										DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            string sql = "SELECT * FROM WCR_SendToStudentTaskBak WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SendToStudentTaskBakContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个新记录
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <returns></returns>
        public bool Update(WCR_SendToStudentTaskBak myWCR_SendToStudentTaskBak)
        {
            // Rejects a null entity or a non-positive id, because the UPDATE filters on
            // @ID_bigint.
            if (myWCR_SendToStudentTaskBak == null || myWCR_SendToStudentTaskBak.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            // False means the entity gave no field besides the id, so the method returns without
            // touching the database.
            if (!GetUpdatePart((ExtendedAttribute)myWCR_SendToStudentTaskBak, out sqlParameters, out strSql)) return false;
            new DbClass().ExecuteNoQuery(strSql, sqlParameters);
            // The number of rows changed is not read, so true does not prove that a row with this
            // id exists.
            return true;
        }

        /// <summary>
        /// 更新一个新记录
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <returns></returns>
        public bool Update(WCR_SendToStudentTaskBak myWCR_SendToStudentTaskBak, SqlCommand sqlCmd)
        {
            if (myWCR_SendToStudentTaskBak == null || myWCR_SendToStudentTaskBak.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetUpdatePart((ExtendedAttribute)myWCR_SendToStudentTaskBak, out sqlParameters, out strSql)) return false;
            // Identical UPDATE, executed through the caller-supplied command.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, sqlParameters);
            return true;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <returns>成功返回true</returns>
        public bool Insert(WCR_SendToStudentTaskBak myWCR_SendToStudentTaskBak)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            // No id check is needed because the id column is left out of the insert; any id on the
            // entity has no effect.
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendToStudentTaskBak, out sqlParameters, out strSql)) return false;
            new DbClass().ExecuteNoQuery(strSql, sqlParameters);
            return true;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <returns>返回记录编号</returns>
        public long Insert(WCR_SendToStudentTaskBak myWCR_SendToStudentTaskBak, out long indent)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendToStudentTaskBak, out sqlParameters, out strSql))
            {
                // The empty case sets indent to 0 and returns it without running SQL.
                indent = 0;
                return indent;
            }
            // Adding SCOPE_IDENTITY() to the same batch returns the identity value generated by
            // this INSERT in the same scope.
            strSql += " SELECT SCOPE_IDENTITY()";
            // The numeric identity is converted to long, stored in indent and also returned, so
            // both carry the same value.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, sqlParameters));
            return indent;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <returns>成功返回true</returns>
        public bool Insert(WCR_SendToStudentTaskBak myWCR_SendToStudentTaskBak, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendToStudentTaskBak, out sqlParameters, out strSql)) return false;
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, sqlParameters);
            return true;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <returns>返回记录编号</returns>
        public long Insert(WCR_SendToStudentTaskBak myWCR_SendToStudentTaskBak, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendToStudentTaskBak, out sqlParameters, out strSql))
            {
                indent = 0;
                return indent;
            }
            strSql += " SELECT SCOPE_IDENTITY()";
            // Caller-command version of the identity-returning insert.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, sqlParameters, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获取插入字符串与参数
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <param name="dp">参数列表</param>
        /// <param name="sql">sql语句</param>
        /// <returns>有参数为true;无参数为false</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_SendToStudentTaskBak, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlColumn = string.Empty;
            string sqlValue = string.Empty;
            // Keys look like "StudentUserID_bigint:BigInt". The value stored under each key is
            // what gets bound to the parameter.
            NameValueCollection nameValues = myWCR_SendToStudentTaskBak.GetKeyValuePair();
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // The enumerator walks keys only; values are fetched with nameValues[key].
            IEnumerator e = nameValues.GetEnumerator();
            while (e.MoveNext())
            {
                string key = e.Current.ToString();
                string[] tmpKey = key.Split(':');
                // ToLower makes the id test case-insensitive, so "ID_bigint" and "id_bigint" are
                // both left out of the INSERT.
                if (tmpKey[0].ToLower() == "id_bigint") continue;
                // The text after the colon must exactly match a SqlDbType name, for example Bit
                // for IsCompleted_bit; any other spelling makes Enum.Parse throw.
                SqlDbType tmpSqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmpKey[1]);
                sqlParameterList.Add(DbClass.AddSqlParameter("@" + tmpKey[0], nameValues[key], tmpSqlType));
                // For StudentUserID_bigint then IsCompleted_bit, the lists become
                // "StudentUserID_bigint,IsCompleted_bit," and
                // "@StudentUserID_bigint,@IsCompleted_bit,".
                sqlColumn += tmpKey[0] + ",";
                sqlValue += ("@" + tmpKey[0] + ",");
            }
            sqlColumn = sqlColumn.TrimEnd(',');
            // TrimEnd removes the trailing comma from the value list in the same way as from the
            // column list above.
            sqlValue = sqlValue.TrimEnd(',');
            // If no parameter was collected, the method returns false and dp stays null.
            if (sqlParameterList.Count > 0)
            {
                dp = new SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For the example this gives INSERT INTO
                // WCR_SendToStudentTaskBak(StudentUserID_bigint,IsCompleted_bit)
                // VALUES(@StudentUserID_bigint,@IsCompleted_bit).
                sql = string.Format("INSERT INTO WCR_SendToStudentTaskBak({0}) VALUES({1})", sqlColumn, sqlValue);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 获取更新字符串与参数
        /// </summary>
        /// <param name="myWCR_SendToStudentTaskBak">对象</param>
        /// <param name="dp">参数列表</param>
        /// <param name="sql">sql语句</param>
        /// <returns>有参数为true;无参数为false</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SendToStudentTaskBak, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nameValues = myWCR_SendToStudentTaskBak.GetKeyValuePair();
            // A collection of one entry or fewer cannot hold the id plus any field to change, so
            // false is returned.
            if (nameValues.Count <= 1) return false;

            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            IEnumerator e = nameValues.GetEnumerator();
            while (e.MoveNext())
            {
                string key = e.Current.ToString();
                string[] tmpKey = key.Split(':');
                SqlDbType tmpSqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmpKey[1]);
                // The id parameter is kept in the list even though it is not a SET column, because
                // the WHERE clause binds @ID_bigint.
                sqlParameterList.Add(DbClass.AddSqlParameter("@" + tmpKey[0], nameValues[key], tmpSqlType));
                if (string.Compare(tmpKey[0], "ID_bigint", true) != 0)
                {
                    // Each changed field appends " Col= @Col, ". With IsCompleted_bit and
                    // FinishTime_datetime, sql becomes " IsCompleted_bit= @IsCompleted_bit,
                    // FinishTime_datetime= @FinishTime_datetime, ".
                    sql += string.Format(" {0}={1}, ", tmpKey[0], " @" + tmpKey[0]);
                }
            }
            // Cutting at the last comma removes the final ", ". When only id keys were present,
            // LastIndexOf gives -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (sqlParameterList.Count > 0)
            {
                dp = new SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The SET list is wrapped as UPDATE WCR_SendToStudentTaskBak SET ... WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_SendToStudentTaskBak SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 根据编号删除数据
        /// </summary>
        /// <param name="ID_bigint">记录的编号</param>
        /// <returns>成功返回true</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Delete requires a positive id; 0 and negative ids throw.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            // DELETE without FROM is valid T-SQL and removes all rows whose ID_bigint matches.
            string sql = "DELETE WCR_SendToStudentTaskBak WHERE ID_bigint=@ID_bigint";
            new DbClass().ExecuteNoQuery(sql, dp);
            // Always true once the command has run, even if no row was deleted.
            return true;

        }

        /// <summary>
        /// 根据编号删除数据
        /// </summary>
        /// <param name="ID_bigint">记录的编号</param>
        /// <returns>成功返回true</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            string sql = "DELETE WCR_SendToStudentTaskBak WHERE ID_bigint=@ID_bigint";
            // Same DELETE, run on the caller's SqlCommand.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

    }
}
