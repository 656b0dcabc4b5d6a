/*
 * Reads, inserts, updates and deletes rows of the WCR_SendTaskPack table with parameterized SQL
 * Server statements that DbClass runs. GetById maps the first matching row onto a WCR_SendTaskPack
 * entity. Insert and Update overloads get their statement text and parameters from GetInsertPart
 * or GetUpdatePart. Those two methods build them from the entity's GetKeyValuePair collection,
 * where each key joins a column name and a SqlDbType name as "Column:Type". Every operation also
 * has an overload that runs on a SqlCommand the caller passes in, and the class keeps no state
 * between calls.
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
    /// 包体-任务数据访问层，WCR_SendTaskPackCommDataLayer
    /// </summary> 
    public class WCR_SendTaskPackCommDataLayer
    {
        #region constructors
        /// <summary>
        /// The class has no fields. Every method creates a new DbClass for its own statement, so
        /// nothing carries over from one call to the next.
        /// </summary>
        public WCR_SendTaskPackCommDataLayer() { }
        #endregion

        /// <summary>
        /// Copies the reader's current row into a new entity by column name, so the query must
        /// return every column listed here. A NULL id becomes long.MinValue, NULL text becomes
        /// string.Empty and a NULL time becomes DateTime.MinValue, so callers get these values
        /// instead of null.
        /// </summary>
        private WCR_SendTaskPack PopulateWCR_SendTaskPackContentFromDataReader(DbDataReader reader)
        {
            WCR_SendTaskPack entity = new WCR_SendTaskPack();
			
            entity.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            entity.TaskID_bigint = reader["TaskID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TaskID_bigint"]);
            entity.TaskName_nvarchar = reader["TaskName_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskName_nvarchar"].ToString();
            entity.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            entity.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            entity.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            entity.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
            entity.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
            entity.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
            entity.ChapterID_bigint = reader["ChapterID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
            entity.ChapterName_nvarchar = reader["ChapterName_nvarchar"] == DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString();
            entity.TaskType_nvarchar = reader["TaskType_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskType_nvarchar"].ToString();
            entity.BeginTime_datetime = reader["BeginTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["BeginTime_datetime"]);
            entity.EndTime_datetime = reader["EndTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["EndTime_datetime"]);
            entity.CreateUserID_bigint = reader["CreateUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CreateUserID_bigint"]);
            entity.CreateUserName_nvarchar = reader["CreateUserName_nvarchar"] == DBNull.Value ? string.Empty : reader["CreateUserName_nvarchar"].ToString();
            entity.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            
            return entity;
        }

        /// <summary>
        /// 获取一条记录通过编号
        /// </summary>
        /// <param name="ID_bigint">记录的编号</param>
        /// <returns>返回查询的模型</returns>
        public WCR_SendTaskPack GetById(long ID_bigint)
        {
            // Only negative ids are rejected. An id of 0 still runs the query, and when no row
            // matches the method returns null instead of throwing.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            string sql = "SELECT * FROM WCR_SendTaskPack WHERE ID_bigint=@ID_bigint";
            // The reader is disposed when the using block ends, including on the early return.
            // That is why the entity is built inside the block, while the row is still current.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp))
            {
                // Only the first row is mapped; any further rows are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_SendTaskPackContentFromDataReader(reader);
                }
            }
            // Reached when the query matched no row.
            return null;
        }

        /// <summary>
        /// 获取一条记录通过编号
        /// </summary>
        /// <param name="ID_bigint">记录的编号</param>
        /// <returns>返回查询的模型</returns>
        public WCR_SendTaskPack GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes parameters left on the shared command by an earlier statement, so only
            // @ID_bigint is attached to this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]{
										DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            string sql = "SELECT * FROM WCR_SendTaskPack WHERE ID_bigint=@ID_bigint";
            // Same query as the one-argument overload, but DbClass runs it on the caller's
            // command.
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SendTaskPackContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个新记录
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <returns></returns>
        public bool Update(WCR_SendTaskPack myWCR_SendTaskPack)
        {
            // The generated statement filters on WHERE ID_bigint=@ID_bigint, so a null entity or
            // an id of 0 or below throws before any SQL is built.
            if (myWCR_SendTaskPack == null || myWCR_SendTaskPack.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            // The cast gives access to GetKeyValuePair. A false result means the collection had no
            // fields to put in a SET list, and nothing is sent to the database.
            if (!GetUpdatePart((ExtendedAttribute)myWCR_SendTaskPack, out sqlParameters, out strSql)) return false;
            new DbClass().ExecuteNoQuery(strSql, sqlParameters);
            // True only means the statement was executed. The affected-row count is not checked,
            // so an id with no matching row still returns true.
            return true;
        }

        /// <summary>
        /// 更新一个新记录
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <returns></returns>
        public bool Update(WCR_SendTaskPack myWCR_SendTaskPack, SqlCommand sqlCmd)
        {
            if (myWCR_SendTaskPack == null || myWCR_SendTaskPack.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetUpdatePart((ExtendedAttribute)myWCR_SendTaskPack, out sqlParameters, out strSql)) return false;
            // Builds the same UPDATE as the one-argument overload and runs it through the caller's
            // command.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, sqlParameters);
            return true;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <returns>成功返回true</returns>
        public bool Insert(WCR_SendTaskPack myWCR_SendTaskPack)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            // There is no id check here because GetInsertPart leaves ID_bigint out of the column
            // list, so any id set on the entity is not written.
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendTaskPack, out sqlParameters, out strSql)) return false;
            new DbClass().ExecuteNoQuery(strSql, sqlParameters);
            return true;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <returns>返回记录编号</returns>
        public long Insert(WCR_SendTaskPack myWCR_SendTaskPack, out long indent)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendTaskPack, out sqlParameters, out strSql))
            {
                // When there is nothing to insert, no SQL runs and both indent and the return
                // value are 0.
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY() to the same batch makes the scalar result the identity
            // value created by this INSERT. The leading space separates it from the closing
            // parenthesis of VALUES(...).
            strSql += " SELECT SCOPE_IDENTITY()";
            // SCOPE_IDENTITY() returns a numeric value, so Convert.ToInt64 turns it into the long
            // id. For example, a new row with ID 42 puts 42 into both indent and the return value.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, sqlParameters));
            return indent;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <returns>成功返回true</returns>
        public bool Insert(WCR_SendTaskPack myWCR_SendTaskPack, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendTaskPack, out sqlParameters, out strSql)) return false;
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, sqlParameters);
            return true;
        }

        /// <summary>
        /// 插入一个新记录
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <returns>返回记录编号</returns>
        public long Insert(WCR_SendTaskPack myWCR_SendTaskPack, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sqlParameters = null;
            if (!GetInsertPart((ExtendedAttribute)myWCR_SendTaskPack, out sqlParameters, out strSql))
            {
                indent = 0;
                return indent;
            }
            strSql += " SELECT SCOPE_IDENTITY()";
            // Same identity-returning batch as above, run on the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, sqlParameters, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获取插入字符串与参数
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <param name="dp">参数列表</param>
        /// <param name="sql">sql语句</param>
        /// <returns>有参数为true;无参数为false</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_SendTaskPack, out SqlParameter[] dp, out string sql)
        {
            // The outputs are set first, so on the false path dp is null and sql is empty.
            dp = null;
            sql = string.Empty;
            string sqlColumn = string.Empty;
            string sqlValue = string.Empty;
            // Only keys in this collection become columns, so any column the entity leaves out
            // gets the table's default on insert.
            NameValueCollection nameValues = myWCR_SendTaskPack.GetKeyValuePair();
            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, not its values, so e.Current is
            // the composite "Column:Type" string.
            IEnumerator e = nameValues.GetEnumerator();
            while (e.MoveNext())
            {
                string key = e.Current.ToString();
                // For "TaskName_nvarchar:NVarChar", tmpKey[0] is the column and tmpKey[1] is the
                // type name. A key without a colon makes tmpKey[1] throw IndexOutOfRangeException.
                string[] tmpKey = key.Split(':');
                // The id column is skipped in any letter case because it is never written on
                // insert. The identity-returning Insert overloads read it back with SCOPE_IDENTITY
                // instead.
                if (tmpKey[0].ToLower() == "id_bigint") continue;
                // This Enum.Parse call is case-sensitive, so the type part must exactly match a
                // SqlDbType member such as BigInt, NVarChar or DateTime; otherwise it throws
                // ArgumentException.
                SqlDbType tmpSqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmpKey[1]);
                // Each parameter is named "@" plus the column name, so the column list and the
                // value list line up by position.
                sqlParameterList.Add(DbClass.AddSqlParameter("@" + tmpKey[0], nameValues[key], tmpSqlType));
                // With TaskID_bigint and TaskName_nvarchar keys, the lists grow to
                // "TaskID_bigint,TaskName_nvarchar," and "@TaskID_bigint,@TaskName_nvarchar,".
                sqlColumn += tmpKey[0] + ",";
                sqlValue += ("@" + tmpKey[0] + ",");
            }
            // This drops the trailing comma.
            sqlColumn = sqlColumn.TrimEnd(',');
            sqlValue = sqlValue.TrimEnd(',');
            // A collection that is empty or holds only the id gives no parameters, and the method
            // returns false so its callers skip execution.
            if (sqlParameterList.Count > 0)
            {
                dp = new SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For the two-key example this gives INSERT INTO
                // WCR_SendTaskPack(TaskID_bigint,TaskName_nvarchar)
                // VALUES(@TaskID_bigint,@TaskName_nvarchar).
                sql = string.Format("INSERT INTO WCR_SendTaskPack({0}) VALUES({1})", sqlColumn, sqlValue);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 获取更新字符串与参数
        /// </summary>
        /// <param name="myWCR_SendTaskPack">对象</param>
        /// <param name="dp">参数列表</param>
        /// <param name="sql">sql语句</param>
        /// <returns>有参数为true;无参数为false</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SendTaskPack, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nameValues = myWCR_SendTaskPack.GetKeyValuePair();
            // With one entry or none, there is nothing besides the id to set, so no statement is
            // built.
            if (nameValues.Count <= 1) return false;

            List<SqlParameter> sqlParameterList = new List<SqlParameter>();
            IEnumerator e = nameValues.GetEnumerator();
            while (e.MoveNext())
            {
                string key = e.Current.ToString();
                string[] tmpKey = key.Split(':');
                // Unlike the insert builder, this also adds a parameter for the id, because the
                // WHERE clause needs @ID_bigint. Only the SET text leaves the id out.
                SqlDbType tmpSqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), tmpKey[1]);
                sqlParameterList.Add(DbClass.AddSqlParameter("@" + tmpKey[0], nameValues[key], tmpSqlType));
                if (string.Compare(tmpKey[0], "ID_bigint", true) != 0)
                {
                    // Each non-id field adds " Col= @Col, ", for example " TaskName_nvarchar=
                    // @TaskName_nvarchar, ".
                    sql += string.Format(" {0}={1}, ", tmpKey[0], " @" + tmpKey[0]);
                }
            }
            // Cutting at the last comma drops the final ", " fragment. If no field other than the
            // id was written, LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (sqlParameterList.Count > 0)
            {
                dp = new SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For the id plus TaskName_nvarchar and EndTime_datetime, the result is UPDATE
                // WCR_SendTaskPack SET  TaskName_nvarchar= @TaskName_nvarchar,  EndTime_datetime=
                // @EndTime_datetime WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_SendTaskPack SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
            // Zero and negative ids throw here, although GetById accepts 0.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = new SqlParameter[]{
									DbClass.AddSqlParameter("@ID_bigint", ID_bigint , SqlDbType.BigInt )    			
								};
            // T-SQL allows DELETE without FROM. This removes every row whose ID_bigint equals the
            // parameter.
            string sql = "DELETE WCR_SendTaskPack WHERE ID_bigint=@ID_bigint";
            new DbClass().ExecuteNoQuery(sql, dp);
            // Returns true whenever the command runs, whether or not any row matched.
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
            string sql = "DELETE WCR_SendTaskPack WHERE ID_bigint=@ID_bigint";
            // Same DELETE, run on the caller's command.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;

        }

    }
}
