/*
 * Maps rows of table WCR_ClassStudentTask to WCR_ClassStudentTask objects and back, through
 * DbClass. Reads run SELECT * by ID_bigint and pass the open reader to the private populate
 * helper, which turns SQL NULLs into sentinel values. Insert and Update do not list columns
 * themselves: they ask GetInsertPart or GetUpdatePart to build parameterized SQL from the entity's
 * GetKeyValuePair(). Each key in that collection carries both a column name and a SqlDbType name.
 * Every operation has a twin that takes a caller-supplied SqlCommand and hands it to DbClass. No
 * state is kept between calls, and each method creates its own DbClass.
 */
using Dapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// WCR_ClassStudentTask通用数据访问层类。
	/// 请勿修改，不论任何原因。版本号：1。
	/// 重生成时会被覆盖，如要扩展请另在dp里建立新类。
	/// </summary>
    public class WCR_ClassStudentTaskCommDataLayer
    {
        #region 构造函数
		/// <summary>
		/// WCR_ClassStudentTaskCommDataLayer类的构造
		/// </summary>
        public WCR_ClassStudentTaskCommDataLayer() { }
        #endregion
        #region 私有方法

        /// <summary>
        /// 局部工具,把读阅器中读出数据放入一个WCR_ClassStudentTask对象中
        /// </summary>
        /// <param name="reader"></param>
        private WCR_ClassStudentTask PopulateWCR_ClassStudentTaskContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
        // Each NULL column gets a sentinel instead of null: long.MinValue for bigint, string.Empty
        // for nvarchar and DateTime.MinValue for datetime. Callers must test for these values, not
        // for null.
        WCR_ClassStudentTask myWCR_ClassStudentTask = new WCR_ClassStudentTask();

                // Columns are looked up by name, so the query must return every column read here;
                // a missing name makes the reader's indexer throw.
                myWCR_ClassStudentTask.ID_bigint = reader["ID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["ID_bigint"]);
                myWCR_ClassStudentTask.TaskName_nvarchar = reader["TaskName_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskName_nvarchar"].ToString();
                myWCR_ClassStudentTask.CompanyID_bigint = reader["CompanyID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["CompanyID_bigint"]);
                myWCR_ClassStudentTask.SchoolID_bigint = reader["SchoolID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["SchoolID_bigint"]);
                myWCR_ClassStudentTask.MajorID_bigint = reader["MajorID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["MajorID_bigint"]);
                myWCR_ClassStudentTask.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
                myWCR_ClassStudentTask.CourseID_bigint = reader["CourseID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["CourseID_bigint"]);
                myWCR_ClassStudentTask.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
                myWCR_ClassStudentTask.ChapterID_bigint = reader["ChapterID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["ChapterID_bigint"]);
                myWCR_ClassStudentTask.ChapterName_nvarchar = reader["ChapterName_nvarchar"] == DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString();
                myWCR_ClassStudentTask.TaskType_nvarchar = reader["TaskType_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskType_nvarchar"].ToString();
                myWCR_ClassStudentTask.TaskParam_nvarchar = reader["TaskParam_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskParam_nvarchar"].ToString();
                // The two bit columns have no DBNull branch, so a NULL there reaches
                // Convert.ToBoolean, which throws InvalidCastException for DBNull.
                myWCR_ClassStudentTask.IsEnable_bit = Convert.ToBoolean( reader["IsEnable_bit"]);
                myWCR_ClassStudentTask.IsShare_bit = Convert.ToBoolean( reader["IsShare_bit"]);
                myWCR_ClassStudentTask.CreateUserID_bigint = reader["CreateUserID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["CreateUserID_bigint"]);
                myWCR_ClassStudentTask.CreateUserName_nvarchar = reader["CreateUserName_nvarchar"] == DBNull.Value ? string.Empty : reader["CreateUserName_nvarchar"].ToString();
                myWCR_ClassStudentTask.CreateTime_datetime = reader["CreateTime_datetime"]==DBNull.Value? DateTime.MinValue: Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_ClassStudentTask;
        }
        #endregion
        #region 取出一个

        /// <summary>
        /// 根据指定的编号获取WCR_ClassStudentTask。
        /// </summary>
        /// <param name="ID_bigint">编号</param>
		/// <returns>WCR_ClassStudentTask</returns>
        public WCR_ClassStudentTask GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here; 0 still goes to the query, whereas Update and
            // DeleteByID also reject 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }

		    // The ID is sent as a BigInt parameter rather than being written into the SQL text.
		    SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

		    using (System.Data.Common.DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WCR_ClassStudentTask WHERE ID_bigint=@ID_bigint", paramData))
		    {
			    // Only the first row is mapped; any further rows are ignored.
			    if (rdr.Read())
			    {
				    // Returning inside the using still disposes the reader, and the row has
				    // already been copied into the entity by then.
				    return PopulateWCR_ClassStudentTaskContentFromDataReader(rdr);
			    }
		    }
		    // null means no row had this ID, so callers must check for it before use.
		    return null;
        }

        /// <summary>
        /// 根据指定的编号获取WCR_ClassStudentTask。
        /// </summary>
        /// <param name="ID_bigint">编号</param>
		/// <returns>WCR_ClassStudentTask</returns>
        public WCR_ClassStudentTask GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

		    SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Clears parameters left on the shared command by earlier statements, so that only
            // @ID_bigint is attached for this query.
            sqlCmd.Parameters.Clear();
		    using (System.Data.Common.DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WCR_ClassStudentTask WHERE ID_bigint=@ID_bigint", paramData,sqlCmd))
		    {
			    if (rdr.Read())
			    {
				    return PopulateWCR_ClassStudentTaskContentFromDataReader(rdr);
			    }
		    }
		    return null;
        }
        #endregion


        #region 更新表一个实体

		/// <summary>
		/// 更新数据表WCR_ClassStudentTask
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public bool Update(WCR_ClassStudentTask myWCR_ClassStudentTask)
        {
            // Null and any ID of 0 or below are rejected before SQL is built, because the UPDATE
            // finds its row through @ID_bigint.
            if (myWCR_ClassStudentTask == null || myWCR_ClassStudentTask.ID_bigint <=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql=null;
			SqlParameter[] paramData =null;
            // false means the entity offered no column besides the key, and nothing was executed.
            if(GetUpdatePart(myWCR_ClassStudentTask,out paramData,out sql))
            {
			    // The affected row count is not checked, so true comes back even when no row has
			    // this ID.
			    new DbClass().ExecuteNoQuery(sql, paramData);
                return true;
            }
            else
                return false;
        }

		/// <summary>
		/// 更新数据表WCR_ClassStudentTask
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public bool Update(WCR_ClassStudentTask myWCR_ClassStudentTask, SqlCommand sqlCmd)
        {
            if (myWCR_ClassStudentTask == null || myWCR_ClassStudentTask.ID_bigint <=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql=null;
			SqlParameter[] paramData =null;
            if(GetUpdatePart(myWCR_ClassStudentTask,out paramData,out sql))
            {
			    // Same flow as the overload above, but the statement goes through the caller's
			    // command.
			    new DbClass().ExecuteNoQuery(sql, sqlCmd,paramData);
                return true;
            }
            else
                return false;
        }
		#endregion

        #region 插入
		/// <summary>
		/// 根据请求插入一个实体到表WCR_ClassStudentTask中
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public bool Insert(WCR_ClassStudentTask myWCR_ClassStudentTask)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            // There is no null check here; a null entity fails inside GetInsertPart when it calls
            // GetKeyValuePair.
            if (!GetInsertPart(myWCR_ClassStudentTask, out paramData, out sql))
            {
                return false;
            }
			new DbClass().ExecuteNoQuery(sql, paramData);
			return true;
        }

		/// <summary>
		/// 根据请求插入一个实体到表WCR_ClassStudentTask中 返回自动增长量.如果表中没有自动增长列则返回为零
		/// </summary>
		/// <returns>自动增长量--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public long Insert(WCR_ClassStudentTask myWCR_ClassStudentTask, out long indent)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            if (!GetInsertPart(myWCR_ClassStudentTask, out paramData, out sql))
            {
                // With no columns to insert, no SQL runs, and indent and the return value are both
                // 0.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() runs in the same batch right after the INSERT. It therefore yields
            // the identity created by this insert, not one from a trigger or another session.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar returns the first column of the first row, the SCOPE_IDENTITY value.
            // SQL Server returns that value as a decimal, and Convert.ToInt64 turns it into the
            // long stored in indent and also returned.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paramData));
            return indent;
        }

		/// <summary>
		/// 根据请求插入一个实体到表WCR_ClassStudentTask中
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public bool Insert(WCR_ClassStudentTask myWCR_ClassStudentTask, SqlCommand sqlCmd)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            if (!GetInsertPart(myWCR_ClassStudentTask, out paramData, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, paramData);
            return true;
        }

		/// <summary>
		/// 根据请求插入一个实体到表WCR_ClassStudentTask中 返回自动增长量.如果表中没有自动增长列则返回为零
		/// </summary>
		/// <returns>自动增长量--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public long Insert(WCR_ClassStudentTask myWCR_ClassStudentTask, out long indent, SqlCommand sqlCmd)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            if (!GetInsertPart(myWCR_ClassStudentTask, out paramData, out sql))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // Same identity lookup as above, sent through the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paramData,sqlCmd));
            return indent;
        }

		/// <summary>
		/// 关键属性值对集合转连接字符串
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_ClassStudentTask, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string sqlCol=string.Empty, sqlParam=string.Empty;
            // Each key has the form Column:SqlDbTypeName, for example TaskName_nvarchar:NVarChar.
            // Enumerating the collection yields these keys, and each value is read back with the
            // full key.
            NameValueCollection myNVC = myWCR_ClassStudentTask.GetKeyValuePair();
            List<SqlParameter> mpd = new List<SqlParameter>();
            IEnumerator myEnumerator = myNVC.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string tempPropertys = myEnumerator.Current.ToString();
                string[] temps=tempPropertys.Split(':');
                // The key column is skipped case-insensitively, so the database assigns ID_bigint
                // itself and SCOPE_IDENTITY can report it.
                if (temps[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive and throws if the text after the colon is not a
                    // SqlDbType name; a key without a colon makes temps[1] throw
                    // IndexOutOfRangeException.
                    SqlDbType mySqlDb = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), temps[1]);
                    // The parameter name is @ plus the column name, matching the placeholder added
                    // to sqlParam. If one key holds several values, the NameValueCollection
                    // indexer returns them joined by commas.
                    mpd.Add(DbClass.AddSqlParameter("@"+temps[0], myNVC[tempPropertys], mySqlDb));

                    sqlCol = sqlCol + temps[0] + ",";
                    sqlParam = sqlParam + "@" + temps[0] + ",";
                }
            }

            // Returning here also keeps the Substring calls below from receiving -1 from
            // LastIndexOf when no column was added.
            if (mpd.Count == 0)
                return false;

            // Trims the trailing comma. Example: keys TaskName_nvarchar:NVarChar and
            // IsEnable_bit:Bit give INSERT INTO
            // WCR_ClassStudentTask(TaskName_nvarchar,IsEnable_bit)
            // VALUES(@TaskName_nvarchar,@IsEnable_bit).
            sqlCol = sqlCol.Substring(0, sqlCol.LastIndexOf(","));
            sqlParam = sqlParam.Substring(0, sqlParam.LastIndexOf(","));

            if (mpd.Count > 0)
            {
                // The parameters are copied into a new array in the same order as the columns.
                dp = new SqlParameter[mpd.Count];
                mpd.CopyTo(dp);

                sql = string.Format("INSERT INTO WCR_ClassStudentTask({0}) VALUES({1})", sqlCol, sqlParam);
                return true;
            }
            else
                return false;
        }

		/// <summary>
		/// 关键属性值对集合转连接字符串
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_ClassStudentTask)实例不被允许为NULL。</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_ClassStudentTask, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection myNVC = myWCR_ClassStudentTask.GetKeyValuePair();
            // One pair or none leaves nothing to SET besides the key, so no statement is built.
            if (myNVC.Count <= 1)
                return false;

            List<SqlParameter> mpd = new List<SqlParameter>();
            IEnumerator myEnumerator = myNVC.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string tempPropertys = myEnumerator.Current.ToString();
                string[] properss = tempPropertys.Split(':');
                
                SqlDbType mySqlDb = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), properss[1]);
                // Unlike in GetInsertPart, the key's parameter is kept, because the WHERE clause
                // needs @ID_bigint; only the SET list skips it.
                mpd.Add(DbClass.AddSqlParameter("@" + properss[0], myNVC[tempPropertys], mySqlDb));
                if (string.Compare(properss[0], "ID_bigint", true) == 0)
                    continue;
                else
                    sql = sql + string.Format(" {0}=", properss[0]) + string.Format(" {0}, ", " @" + properss[0]);
            }

            // Cutting at the last comma drops the trailing ', '. Example: pairs for ID_bigint and
            // TaskName_nvarchar give UPDATE WCR_ClassStudentTask SET  TaskName_nvarchar=
            // @TaskName_nvarchar WHERE ID_bigint=@ID_bigint with two parameters.
            sql = sql.Substring(0,sql.LastIndexOf(","));
            if (mpd.Count > 0)
            {
                dp = new SqlParameter[mpd.Count];
                mpd.CopyTo(dp);

                sql = string.Format("UPDATE WCR_ClassStudentTask SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;
        }

        #endregion

		#region 删除
        /// <summary>
        /// 根据表Id删除一行
        /// </summary>
        /// <remarks>不推荐用在业务中。</remarks>
        /// <param name="ID_bigint">编号</param>
        /// <returns>操作成功返回True,反正返回False。</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // 0 and negative IDs are rejected before any SQL is sent.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

			SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			// The affected row count is discarded, so true is returned even if no row matched.
			new DbClass().ExecuteNoQuery("DELETE WCR_ClassStudentTask WHERE ID_bigint=@ID_bigint", paramData);
            return true;
        }

        /// <summary>
        /// 根据表Id删除一行
        /// </summary>
        /// <remarks>不推荐用在业务中。</remarks>
        /// <param name="ID_bigint">编号</param>
        /// <returns>操作成功返回True,反正返回False。</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

			SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			// Runs the same DELETE through the caller's command.
			new DbClass().ExecuteNoQuery("DELETE WCR_ClassStudentTask WHERE ID_bigint=@ID_bigint", sqlCmd, paramData);
            return true;
        }
		#endregion

    }
}
