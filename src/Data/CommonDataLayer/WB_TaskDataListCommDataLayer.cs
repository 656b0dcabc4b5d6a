/*
 * Reads, inserts, updates and deletes rows of the WB_TaskDataList table, through DbClass or
 * through a caller-supplied SqlCommand. A lookup by key fetches one row and maps it into a
 * WB_TaskDataList, turning NULL columns into fixed sentinel values. Writes are generated at run
 * time. The object's GetKeyValuePair collection, keyed by column name and SqlDbType name, is
 * turned into a column list, placeholders and SqlParameters by GetInsertPart or GetUpdatePart, and
 * Insert, Update and their command overloads only run the resulting text. The identity-returning
 * Insert overloads append a SCOPE_IDENTITY query to read back the new key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Specialized;

using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// 这个类是用来访问数据库中 WB_TaskDataList 表 负责对 WB_TaskDataList 表 进行访问的数据层。
	/// </summary>
	public class WB_TaskDataListCommDataLayer
	{
		public WB_TaskDataListCommDataLayer()
		{

        }

        /// <summary>
        /// 从 DbDataReader 的实例里，获取 教师布置作业 信息对象。（本页局部方法）
        /// </summary>
        private WB_TaskDataList PopulateWB_TaskDataListContentFromDataReader(DbDataReader reader)
        {
            // Expects a reader already positioned on a row by Read and a result that contains
            // every column named below.
            WB_TaskDataList taskDataList = new WB_TaskDataList();
            //reader 转换为 taskDataList
            taskDataList.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            // NULLs map to long.MinValue for ids, string.Empty for the name, content, status and
            // type columns, and DateTime.MinValue for both times. FinishTime_datetime therefore
            // reads as DateTime.MinValue when no finish time is stored.
            taskDataList.TeacherId_bigint = reader["TeacherId_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherId_bigint"]);
            taskDataList.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
            taskDataList.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            taskDataList.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();
            taskDataList.TaskID_bigint = reader["TaskID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TaskID_bigint"]);
            taskDataList.TaskContent_nvarchar = reader["TaskContent_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskContent_nvarchar"].ToString();
            taskDataList.TaskStatus_nvarchar = reader["TaskStatus_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskStatus_nvarchar"].ToString();
            taskDataList.TaskType_nvarchar = reader["TaskType_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskType_nvarchar"].ToString();
            taskDataList.TaskUserContent_nvarchar = reader["TaskUserContent_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskUserContent_nvarchar"].ToString();
            taskDataList.TaskTeacherContent_nvarchar = reader["TaskTeacherContent_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskTeacherContent_nvarchar"].ToString();
            taskDataList.FinishTime_datetime = reader["FinishTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["FinishTime_datetime"]);
            taskDataList.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

           
            //最后返还对象。
            return taskDataList;
        }

        /// <summary>
        /// 根据编号，获取 教师布置作业 信息对象。
        /// </summary>
        public WB_TaskDataList GetById(long ID_bigint)
        {

            // Negative keys throw. A key of zero is allowed through, finds nothing and yields
            // null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // The key travels as a typed BigInt parameter, never as part of the SQL string.
            SqlParameter[] parms = new SqlParameter[] { 
                          DbClass.AddSqlParameter("@ID_bigint",   ID_bigint,      System.Data.SqlDbType.BigInt)
                           };

            string strSql = "SELECT * FROM WB_TaskDataList WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            // Disposing the reader in the using block also covers the return from inside it.
            using (DbDataReader dr = dca.ExecuteReader(strSql, parms))
            {
                // Maps only the first row returned. With no row the method returns null.
                if (dr.Read())
                {

                    return PopulateWB_TaskDataListContentFromDataReader(dr);
                }

            }
            return null;

        }

        /// <summary>
        /// 根据编号，获取 教师布置作业 信息对象。
        /// </summary>
        public WB_TaskDataList GetById(long ID_bigint, SqlCommand sqlCmd)
        {

            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Empties the shared command's parameter collection so parameters from a previous call
            // on it are not carried into this one.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parms = new SqlParameter[] { 
                          DbClass.AddSqlParameter("@ID_bigint",   ID_bigint,      System.Data.SqlDbType.BigInt)
                           };

            string strSql = "SELECT * FROM WB_TaskDataList WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            using (DbDataReader dr = dca.ExecuteReader(strSql, parms,sqlCmd))
            {
                if (dr.Read())
                {

                    return PopulateWB_TaskDataListContentFromDataReader(dr);
                }

            }
            return null;

        }
      




        /// <summary>
        /// 修改 教师布置作业。
        /// </summary>
        public bool Update(WB_TaskDataList myWB_TaskDataList)
        {
            // Update needs a real key, so null or a key of zero or less throws before anything is
            // built.
            if (myWB_TaskDataList == null || myWB_TaskDataList.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strSql = null;
            SqlParameter[] parms = null;
            // False means GetUpdatePart found only the key and there was nothing to set. No SQL is
            // executed in that case.
            if (!GetUpdatePart(myWB_TaskDataList, out parms, out strSql))
            {
                return false;
            }
            DbClass dca = new DbClass();
            // Success is reported as soon as the statement runs. It does not depend on any row
            // matching the key.
            dca.ExecuteNoQuery(strSql, parms);
            return true;
        }


        /// <summary>
        /// 修改 教师布置作业。
        /// </summary>	
        public bool Update(WB_TaskDataList myWB_TaskDataList, SqlCommand sqlCmd)
        {
            if (myWB_TaskDataList == null || myWB_TaskDataList.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetUpdatePart(myWB_TaskDataList, out parms, out strSql))
            {
                return false;
            }

            DbClass dca = new DbClass();
            // For the command overload, DbClass takes the SQL text, then the command, then the
            // parameters.
            dca.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }




        /// <summary>
        /// 添加 教师布置作业。
        /// </summary>
        public bool Insert(WB_TaskDataList myWB_TaskDataList)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            // The key column is left out of the generated INSERT, so any ID_bigint set on the
            // object is not written.
            if (!GetInsertPart(myWB_TaskDataList, out parms, out strSql))
            {
                return false;
            }
            DbClass dca = new DbClass();
            dca.ExecuteNoQuery(strSql, parms);
            return true;
        }

        /// <summary>
        /// 添加 教师布置作业。执行之后返回主键
        /// </summary>
        public long Insert(WB_TaskDataList myWB_TaskDataList, out long indent)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            // An object holding only its key produces no statement. indent becomes 0 and the same
            // 0 is returned.
            if (!GetInsertPart(myWB_TaskDataList, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() runs in the same batch as the INSERT and returns the identity it
            // produced. ExecuteScalar picks up that single value, and Convert.ToInt64 converts SQL
            // Server's decimal result to long.
            strSql = strSql + " SELECT SCOPE_IDENTITY()";
            DbClass dca = new DbClass();
            indent = Convert.ToInt64(dca.ExecuteScalar(strSql, parms));
            return indent;

        }

        /// <summary>
        /// 添加 教师布置作业。
        /// </summary>
        public bool Insert(WB_TaskDataList myWB_TaskDataList, SqlCommand sqlCmd)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myWB_TaskDataList, out parms, out strSql))
            {
                return false;
            }
            DbClass dca = new DbClass();
            dca.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }

        /// <summary>
        /// 添加 教师布置作业。执行之后返回主键
        /// </summary>
        public long Insert(WB_TaskDataList myWB_TaskDataList, out long indent, SqlCommand sqlCmd)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myWB_TaskDataList, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }
            strSql = strSql + " SELECT SCOPE_IDENTITY()";

            DbClass dca = new DbClass();
            // The identity query is the same as in the plain overload, run through the caller's
            // command.
            indent = Convert.ToInt64(dca.ExecuteScalar(strSql, parms, sqlCmd));
            return indent;

        }

        /// <summary>
        /// 批量生成insert 部分sql语句 dp是备的参数，sql是部分sql语句。教师布置作业。
        /// </summary>

        public bool GetInsertPart(ExtendedAttribute myWB_TaskDataList, out SqlParameter[] dp, out string sql)
        {
            // The out parameters get their failure values before any work, so every false return
            // leaves dp null and sql empty.
            dp = null; sql = string.Empty;
            string outputStrVar = string.Empty;
            string outputSqlVar = string.Empty;

            // Keys look like ColumnName:SqlDbTypeName, and the value under each key is the data to
            // insert.
            NameValueCollection keyValuePairs = myWB_TaskDataList.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();

            // A NameValueCollection enumerates its keys, so the value is looked up with
            // keyValuePairs[keyValStr].
            IEnumerator keyValIE = keyValuePairs.GetEnumerator();
            while (keyValIE.MoveNext())
            {
                string keyValStr = keyValIE.Current.ToString();
                //主键不需要
                string[] keyValArr = keyValStr.Split(':');
                // The key column is skipped whatever its letter case.
                if (keyValArr[0].ToLower() != "id_bigint")
                {

                    // The type part must exactly name a SqlDbType member, such as NVarChar or
                    // DateTime, or Enum.Parse throws.
                    System.Data.SqlDbType sqlType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keyValArr[1]);
                    sqlParameterList.Add(DbClass.AddSqlParameter("@" + keyValArr[0], keyValuePairs[keyValStr], sqlType));
                    // Names and placeholders grow together, each followed by a comma that is
                    // trimmed after the loop.
                    outputStrVar = outputStrVar + keyValArr[0] + ",";//成员逗号 隔开
                    outputSqlVar = outputSqlVar + "@" + keyValArr[0] + ",";
                }
            }

            // Example: TaskContent_nvarchar:NVarChar and TaskStatus_nvarchar:NVarChar end up as
            // INSERT INTO WB_TaskDataList(TaskContent_nvarchar,TaskStatus_nvarchar)
            // VALUES(@TaskContent_nvarchar,@TaskStatus_nvarchar).
            outputStrVar = outputStrVar.TrimEnd(',');
            outputSqlVar = outputSqlVar.TrimEnd(',');


            //数据库操作类最后的操作。
            if (sqlParameterList.Count > 0)
            {
                // Only reached when at least one non-key attribute was collected.
                dp = new System.Data.SqlClient.SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);

                sql = String.Format("INSERT INTO WB_TaskDataList({0}) VALUES({1})", outputStrVar, outputSqlVar);

                return true;
            }
            else
                return false;

        }

        public bool GetUpdatePart(ExtendedAttribute myWB_TaskDataList, out SqlParameter[] dp, out string sql)
        {
            dp = null; sql = string.Empty;

            NameValueCollection keyValuePairs = myWB_TaskDataList.GetKeyValuePair();
            // Treats a single entry as the key alone and returns false, without checking which
            // entry it is.
            if (keyValuePairs.Count <= 1)//只有主键，不用修改
            {
                return false;
            }

            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();

            IEnumerator keyValIE = keyValuePairs.GetEnumerator();
            while (keyValIE.MoveNext())
            {
                string keyValStr = keyValIE.Current.ToString();
                string[] keyValArr = keyValStr.Split(':');
                // keyValArr[1]是类型，转换为枚举SQLDBType
                System.Data.SqlDbType sqlType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keyValArr[1]);

                // Every entry, the key included, is added as a parameter before the SET text is
                // decided.
                sqlParameterList.Add(DbClass.AddSqlParameter("@" + keyValArr[0], keyValuePairs[keyValStr], sqlType));
                //构造sql语句
                if (String.Compare(keyValArr[0], "ID_bigint", true) != 0)
                    sql = sql + string.Format(" {0}" + "={1}, ", keyValArr[0], " @" + keyValArr[0]);
            }

            // Drops the trailing comma by cutting at its last position. Example:
            // TaskStatus_nvarchar:NVarChar with ID_bigint:BigInt gives " TaskStatus_nvarchar=
            // @TaskStatus_nvarchar", and the final text is UPDATE WB_TaskDataList SET
            // TaskStatus_nvarchar= @TaskStatus_nvarchar WHERE ID_bigint=@ID_bigint.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            //数据库操作类最后的操作。
            if (sqlParameterList.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);

                sql = String.Format("UPDATE WB_TaskDataList SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 由参数传递的ID来删除指定的数据行。教师布置作业。
        /// </summary>
        /// <param name="ID_bigint">教师布置作业ID</param>
        /// <returns>True:成功删除</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Deletion refuses keys of zero or below before building any SQL.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] parms = new SqlParameter[] { 
                            DbClass.AddSqlParameter("@ID_bigint",    ID_bigint,    System.Data.SqlDbType.BigInt)
                            };

            string strSql = "DELETE WB_TaskDataList WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            // True is returned once the statement executes, even when no row matched.
            dca.ExecuteNoQuery(strSql, parms);
            return true;
        }

        /// <summary>
        /// 由参数传递的ID来删除指定的数据行。教师布置作业。
        /// </summary>
        /// <param name="ID_bigint">教师布置作业ID</param>
        /// <returns>True:成功删除</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] parms = new SqlParameter[] { 
                            DbClass.AddSqlParameter("@ID_bigint",    ID_bigint,    System.Data.SqlDbType.BigInt) };

            string strSql = "DELETE WB_TaskDataList WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            // The same delete is run on the caller's command, with the command passed before the
            // parameters.
            dca.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }


       
    }
}
