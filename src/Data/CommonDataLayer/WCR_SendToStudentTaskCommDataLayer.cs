/*
 * Reads, inserts, updates and deletes rows of the WCR_SendToStudentTask table with parameterized
 * SQL run through DbClass. GetById selects one row by ID_bigint and hands the reader to the
 * private populate method, which builds a WCR_SendToStudentTask and puts MinValue or empty-string
 * sentinels where columns are NULL. Writes have no fixed column list. Insert and Update ask
 * GetInsertPart or GetUpdatePart to build both the SQL text and the SqlParameter array from the
 * entity's GetKeyValuePair collection, whose keys carry a column name and a SqlDbType name
 * together. Every operation also has an overload that runs through a caller-supplied SqlCommand,
 * and the class keeps no fields between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_SendToStudentTaskCommDataLayer
    {
        public WCR_SendToStudentTaskCommDataLayer()
        {

        }
        /// <summary>
        /// 填充WCR_SendToStudentTask信息
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private WCR_SendToStudentTask PopulateWCR_SendToStudentTaskContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Each nullable column maps DBNull to a sentinel: long.MinValue for bigint,
            // string.Empty for nvarchar and DateTime.MinValue for datetime. Callers must therefore
            // test for these values rather than for null.
            var entity = new WCR_SendToStudentTask();
            entity.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]));
            entity.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]));
            entity.SchoolID_bigint = (reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]));
            entity.MajorID_bigint = (reader["MajorID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["MajorID_bigint"]));
            entity.MajorName_nvarchar = (reader["MajorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString());
            entity.CourseID_bigint = (reader["CourseID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CourseID_bigint"]));
            entity.CourseName_nvarchar = (reader["CourseName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString());
            entity.ChapterID_bigint = (reader["ChapterID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ChapterID_bigint"]));
            entity.ChapterName_nvarchar = (reader["ChapterName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString());
            entity.TaskPackID_bigint = (reader["TaskPackID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["TaskPackID_bigint"]));
            entity.StudentUserID_bigint = (reader["StudentUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["StudentUserID_bigint"]));
            entity.StudentName_nvarchar = (reader["StudentName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString());
            entity.StudentClassID_bigint = (reader["StudentClassID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["StudentClassID_bigint"]));
            entity.TaskID_bigint = (reader["TaskID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["TaskID_bigint"]));
            entity.TaskType_nvarchar = (reader["TaskType_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TaskType_nvarchar"].ToString());
            entity.TaskName_nvarchar = (reader["TaskName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TaskName_nvarchar"].ToString());
            entity.ParamtersJson_nvarchar = (reader["ParamtersJson_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ParamtersJson_nvarchar"].ToString());
            entity.BeginTime_datetime = (reader["BeginTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["BeginTime_datetime"]));
            entity.EndTime_datetime = (reader["EndTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["EndTime_datetime"]));
            entity.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]));
            entity.CreateUserId_bigint = (reader["CreateUserId_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CreateUserId_bigint"]));
            entity.CreateUserName_nvarchar = (reader["CreateUserName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CreateUserName_nvarchar"].ToString());
            // IsCompleted_bit, like IsStat_bit and IsStatCount_bit below, is read without a DBNull
            // check, so these bit columns must hold a value for the row to load.
            entity.IsCompleted_bit = System.Convert.ToBoolean(reader["IsCompleted_bit"]);
            entity.FinishTime_datetime = (reader["FinishTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["FinishTime_datetime"]));
            entity.IsStat_bit = System.Convert.ToBoolean(reader["IsStat_bit"]);
            entity.ToStudentNote_nvarchar = (reader["ToStudentNote_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ToStudentNote_nvarchar"].ToString());
            entity.PlanCourseID_bigint = (reader["PlanCourseID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["PlanCourseID_bigint"]));
            entity.StudentTaskType_nvarchar = (reader["StudentTaskType_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentTaskType_nvarchar"].ToString());
            entity.IsStatCount_bit = Convert.ToBoolean(reader["IsStatCount_bit"]);
            return entity;
        }

        /// <summary>
        /// 根据编号获取一个WCR_SendToStudentTask的信息
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns></returns>
        public WCR_SendToStudentTask GetById(long ID_bigint)
        {
            // Only negative IDs are rejected, so 0 still reaches the query, while Update and
            // DeleteByID refuse 0 as well.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // SELECT * is used because the populate method reads columns by name, so every column
            // it names must exist in the table. The using block disposes the reader even when the
            // entity is returned from inside it.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SendToStudentTask WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SendToStudentTaskContentFromDataReader(reader);
                }
            }
            // A missing row gives null, not an exception.
            return null;
        }
        /// <summary>
        /// 根据编号获取一个WCR_SendToStudentTask的信息-WCR_SendToStudentTask可变参数表
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns></returns>
        public WCR_SendToStudentTask GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // The caller's command may still hold parameters from an earlier statement. Clearing
            // them first stops a second @ID_bigint from being added next to an old one.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The caller's SqlCommand is passed last, after the parameters, so the read runs
            // through that command rather than a standalone DbClass call.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SendToStudentTask WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SendToStudentTaskContentFromDataReader(reader);
                }
            }
            return null;
        }
        /// <summary>
        /// 更新发给学生的任务表
        /// </summary>
        /// <param name="myWCR_SendToStudentTask"></param>
        /// <returns></returns>
        public bool Update(WCR_SendToStudentTask myWCR_SendToStudentTask)
        {
            // An ID of 0 or less is refused because the generated UPDATE targets one row through
            // its WHERE ID_bigint clause.
            if (myWCR_SendToStudentTask == null || myWCR_SendToStudentTask.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

            string sql = null;
            SqlParameter[] dp = null;
            // False means the entity's key/value collection gave nothing to set, and nothing is
            // sent to the database.
            if (!GetUpdatePart(myWCR_SendToStudentTask, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            // True only reports that the statement ran; an ID with no matching row still returns
            // true.
            return true;
        }
        /// <summary>
        /// 更新发给学生的任务表 (带事务)
        /// </summary>
        /// <param name="myWCR_SendToStudentTask"></param>
        /// <returns></returns>
        public bool Update(WCR_SendToStudentTask myWCR_SendToStudentTask, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_SendToStudentTask == null || myWCR_SendToStudentTask.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_SendToStudentTask, out dp, out sql))
                return false;

            // ExecuteNoQuery takes (sql, sqlCmd, dp), with the command before the parameters,
            // whereas ExecuteReader and ExecuteScalar take the command last.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入发给学生的任务表
        /// </summary>
        /// <param name="myWCR_SendToStudentTask"></param>
        /// <returns></returns>
        public bool Insert(WCR_SendToStudentTask myWCR_SendToStudentTask)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // The ID is not checked here because GetInsertPart leaves ID_bigint out of the column
            // list.
            if (!GetInsertPart(myWCR_SendToStudentTask, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// 插入发给学生的任务表 并返回自增长ID
        /// </summary>
        /// <param name="myWCR_SendToStudentTask"></param>
        /// <param name="indent">ID_bigint的最新编号</param>
        /// <returns></returns>
        public long Insert(WCR_SendToStudentTask myWCR_SendToStudentTask, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SendToStudentTask, out dp, out sql))
            {
                // With nothing to insert, the out value and the return value are both 0, and the
                // method returns the same number on both paths.
                indent = 0;
                return indent;
            }

            // Appending SELECT SCOPE_IDENTITY() to the same batch returns the identity value
            // generated by this INSERT. ExecuteScalar yields it as a decimal, and Convert.ToInt64
            // narrows it, so a new ID of 42 comes back as 42L.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        /// <summary>
        /// 插入发给学生的任务表 (带事务)
        /// </summary>
        /// <param name="myWCR_SendToStudentTask"></param>
        /// <returns></returns>
        public bool Insert(WCR_SendToStudentTask myWCR_SendToStudentTask, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SendToStudentTask, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入发给学生的任务表 (带事务，并返回自增长ID) 
        /// </summary>
        /// <param name="myWCR_SendToStudentTask"></param>
        /// <param name="indent">ID_bigint的最新编号</param>
        /// <returns></returns>
        public long Insert(WCR_SendToStudentTask myWCR_SendToStudentTask, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SendToStudentTask, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            // The transaction variant passes sqlCmd after the parameters, so the insert and the
            // identity query run as one batch through the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        /// <summary>
        /// 获取WCR_SendToStudentTask插入项(不含ID编号)
        /// </summary>
        /// <param name="myWCR_SendToStudentTask">集合(用于获取插入项)</param>
        /// <param name="dp">out->SqlParameter[]</param>
        /// <param name="sql">out->sql</param>
        /// <returns>有插入项返回true无插入项返回false</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_SendToStudentTask, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fileItems = string.Empty;
            string fileValues = string.Empty;

            // Keys of this collection have the form "Column:SqlDbTypeName", and each value is what
            // goes into that column. For example, key "TaskName_nvarchar:NVarChar" becomes
            // parameter @TaskName_nvarchar of type SqlDbType.NVarChar.
            NameValueCollection nv = myWCR_SendToStudentTask.GetKeyValuePair();

            List<SqlParameter> items = new List<SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, so enumerator.Current is the
            // whole "Column:Type" key and nv[OBJ] fetches its value.
            var enumerator = nv.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string OBJ = enumerator.Current.ToString();
                string[] sp = OBJ.Split(':');
                // ID_bigint is matched case-insensitively and left out. The database then fills
                // the identity column, and SCOPE_IDENTITY reads it back in the Insert overloads.
                if (sp[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here, so the type part must match a SqlDbType
                    // name exactly, such as NVarChar, BigInt, DateTime or Bit. An unknown name
                    // throws ArgumentException, and a key with no colon throws
                    // IndexOutOfRangeException on sp[1].
                    SqlDbType d = (SqlDbType)Enum.Parse(typeof(SqlDbType), sp[1]);
                    items.Add(DbClass.AddSqlParameter("@" + sp[0], nv[OBJ], d));

                    fileItems += sp[0] + ",";
                    fileValues += "@" + sp[0] + ",";
                }
            }
            // The loop leaves one trailing comma on each list. For keys TaskName_nvarchar and
            // TaskID_bigint, trimming gives columns "TaskName_nvarchar,TaskID_bigint" and values
            // "@TaskName_nvarchar,@TaskID_bigint".
            fileItems = fileItems.TrimEnd(',');
            fileValues = fileValues.TrimEnd(',');
            // An empty collection, or one holding only the ID key, leaves dp null and sql empty
            // and returns false.
            if (items.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[items.Count];
                items.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_SendToStudentTask({0}) VALUES({1})", fileItems, fileValues);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取WCR_SendToStudentTask更新项(ExtendedAttribute)
        /// </summary>
        /// <param name="myWCR_SendToStudentTask">集合(用于获取更新项)</param>
        /// <param name="dp">out->SqlParameter[]</param>
        /// <param name="sql">out->sql</param>
        /// <returns>有更新记录返回true无更新记录返回false</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SendToStudentTask, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nv = myWCR_SendToStudentTask.GetKeyValuePair();
            // With one key or none there is at most the ID and nothing to SET, so no statement is
            // built.
            if (nv.Count <= 1)
                return false;

            List<SqlParameter> items = new List<SqlParameter>();
            var enumerator = nv.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string OBJ = enumerator.Current.ToString();
                string[] sp = OBJ.Split(':');
                // Every key, ID_bigint included, becomes a parameter, because the WHERE clause
                // needs @ID_bigint even though the ID column stays out of the SET list. The
                // collection must therefore carry the ID key.
                SqlDbType d = (SqlDbType)Enum.Parse(typeof(SqlDbType), sp[1]);
                items.Add(DbClass.AddSqlParameter("@" + sp[0], nv[OBJ], d));

                if (string.Compare(sp[0], "ID_bigint", true) != 0)
                {
                    // Each non-ID column appends a fragment like " TaskName_nvarchar=
                    // @TaskName_nvarchar, ".
                    sql += string.Format(" {0}={1}, ", sp[0], " @" + sp[0]);
                }
            }
            // Cutting at the last comma drops the trailing ", ". Keys ID_bigint and
            // TaskName_nvarchar thus give "UPDATE WCR_SendToStudentTask SET  TaskName_nvarchar=
            // @TaskName_nvarchar WHERE ID_bigint=@ID_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (items.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[items.Count];
                items.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_SendToStudentTask SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除发给学生的任务表
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>成功返回true</returns>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Unlike GetById, this rejects 0 as well as negative IDs.
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery(@"DELETE WCR_SendToStudentTask WHERE ID_bigint=@ID_bigint", dp);
            // True is returned whether or not a row with that ID existed.
            return true;
        }
        /// <summary>
        /// 删除发给学生的任务表 (带事务)
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>成功返回true</returns>
        public bool DeleteByID(Int64 ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The delete runs through the caller's SqlCommand, passed before the parameters as in
            // the other ExecuteNoQuery calls.
            new DbClass().ExecuteNoQuery(@"DELETE WCR_SendToStudentTask WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
