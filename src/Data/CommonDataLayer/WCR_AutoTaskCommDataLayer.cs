/*
 * Converts between rows of the WCR_AutoTask table and WCR_AutoTask objects, and runs single-row
 * read, insert, update and delete statements through DbClass. Reads run a SELECT * by ID_bigint
 * and hand the first row to the private populate method, which maps it column by column. Inserts
 * and updates never name columns themselves: GetInsertPart and GetUpdatePart build the SQL text
 * and parameter array from the pairs returned by the object's GetKeyValuePair, and the public
 * methods run only what those helpers produce. Each operation has a twin that also takes a
 * SqlCommand and passes it on to DbClass; the class keeps no state between calls.
 */
using System;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_AutoTaskCommDataLayer
    {
        public WCR_AutoTaskCommDataLayer()
        {
        }
        /// <summary>
        /// 普通数据行：WCR_AutoTask
        /// </summary>
        #region 普通数据行：WCR_AutoTask
        /// <summary>
        /// 生成普通数据行 
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns> WCR_AutoTask实例</returns>

        private Ixdarix.WebBase.Components.WCR_AutoTask PopulateWCR_AutoTaskContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            Ixdarix.WebBase.Components.WCR_AutoTask sys_Log = new Ixdarix.WebBase.Components.WCR_AutoTask();

            // Null columns become sentinel values instead of exceptions: long.MinValue for bigint
            // columns, string.Empty for text and DateTime.MinValue for dates, so callers must test
            // for these sentinels rather than for null.
            sys_Log.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            sys_Log.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            sys_Log.Url_nvarchar = reader["Url_nvarchar"] == DBNull.Value ? string.Empty : reader["Url_nvarchar"].ToString();
            sys_Log.Remark_nvarchar = reader["Remark_nvarchar"] == DBNull.Value ? string.Empty : reader["Remark_nvarchar"].ToString();
            sys_Log.TimeInterval_bigint = reader["TimeInterval_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TimeInterval_bigint"]);
            sys_Log.Status_nvarchar = reader["Status_nvarchar"] == DBNull.Value ? string.Empty : reader["Status_nvarchar"].ToString();
            // A missing start, end, create or last-execute time therefore reads back as
            // DateTime.MinValue.
            sys_Log.StartTime_datetime = reader["StartTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["StartTime_datetime"]);
            sys_Log.EndTime_datetime = reader["EndTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["EndTime_datetime"]);
            sys_Log.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            sys_Log.LastExecutetime_datetime = reader["LastExecutetime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["LastExecutetime_datetime"]);
            sys_Log.TaskImplementType_nvarchar = reader["TaskImplementType_nvarchar"] == DBNull.Value ? string.Empty : reader["TaskImplementType_nvarchar"].ToString();
            return sys_Log;
        }

        #endregion


        /// <summary>
        /// 通过Id获得相关数据信息
        /// </summary>
        public Ixdarix.WebBase.Components.WCR_AutoTask GetById(long ID_bigint)
        {

            // Only negative ids are rejected here; zero is passed on to the query, whereas Update
            // and DeleteByID also refuse zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            #region 获得数据信息
            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

            // The id goes in as a BigInt parameter rather than into the SQL text, and the using
            // block disposes the reader on every path, including the early return inside it.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_AutoTask WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first matching row is mapped; any further rows are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_AutoTaskContentFromDataReader(reader);
                }
            }

            // No matching row yields null rather than an exception.
            return null;

            #endregion
        }

        /// <summary>
        /// 通过Id获得相关数据信息
        /// </summary>
        public Ixdarix.WebBase.Components.WCR_AutoTask GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {

            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            #region 获得数据信息

            // Clears any parameters left on the caller's command by an earlier statement before
            // this query reuses it.
            sqlCmd.Parameters.Clear();

            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // The argument order here is (sql, dp, sqlCmd), while the ExecuteNoQuery calls below
            // take (sql, sqlCmd, dp).
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_AutoTask WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_AutoTaskContentFromDataReader(reader);
                }
            }

            return null;

            #endregion
        }

        /// <summary>
        /// 通过Id更新相关记录
        /// </summary>
        /// <param name="myWCR_AutoTask">更新内容</param>
        public bool Update(Ixdarix.WebBase.Components.WCR_AutoTask myWCR_AutoTask)
        {
            // A null object, or an id of zero or below, throws before any SQL is built, because
            // the generated statement's WHERE clause needs the row id.
            if (myWCR_AutoTask == null || myWCR_AutoTask.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            // False from GetUpdatePart means there was nothing to set, so the method returns false
            // without touching the database.
            if (!GetUpdatePart(myWCR_AutoTask, out dp, out sql))
            {
                return false;
            }

            // The affected row count is not checked, so true is returned even when no row has this
            // id.
            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }


        /// <summary>
        /// 通过Id更新相关记录
        /// </summary>
        /// <param name="myWCR_AutoTask">更新内容</param>
        public bool Update(Ixdarix.WebBase.Components.WCR_AutoTask myWCR_AutoTask, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_AutoTask == null || myWCR_AutoTask.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetUpdatePart(myWCR_AutoTask, out dp, out sql))
            {
                return false;
            }

            // Same as the overload above, but the statement runs through the caller's SqlCommand;
            // unlike the GetById twin, this overload does not clear the command's parameters
            // first.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <param name="myWCR_AutoTask">插入的内容</param>
        public bool Insert(Ixdarix.WebBase.Components.WCR_AutoTask myWCR_AutoTask)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            // The object is not checked for null here, and GetInsertPart leaves the id pair out of
            // the column list.
            if (!GetInsertPart(myWCR_AutoTask, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 插入新纪录，返回标识
        /// </summary>
        /// <param name="myWCR_AutoTask">插入的内容</param>
        public long Insert(Ixdarix.WebBase.Components.WCR_AutoTask myWCR_AutoTask, out long indent)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_AutoTask, out dp, out sql))
            {
                // With no columns to insert, the out value and the return value are both 0.
                indent = 0;
                return indent;
            }

            // Appending SELECT SCOPE_IDENTITY() to the INSERT makes one batch, so the scalar read
            // back is the identity generated by this INSERT in the same scope.
            sql += " SELECT SCOPE_IDENTITY()";

            // SCOPE_IDENTITY() returns a decimal, so Convert.ToInt64 turns it into the long that
            // is both stored in indent and returned.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <param name="myWCR_AutoTask">插入的内容</param>
        public bool Insert(Ixdarix.WebBase.Components.WCR_AutoTask myWCR_AutoTask, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_AutoTask, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 插入新纪录，返回标识
        /// </summary>
        /// <param name="myWCR_AutoTask">插入的内容</param>
        public long Insert(Ixdarix.WebBase.Components.WCR_AutoTask myWCR_AutoTask, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_AutoTask, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        /// <summary>
        /// 获得插入数据的SQL部分
        /// </summary>
        /// <param name="myWCR_AutoTask">插入的内容</param>
        public bool GetInsertPart(Components.ExtendedAttribute myWCR_AutoTask, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string sql_1 = string.Empty, sql_2 = string.Empty;
            // Each key has the form Column:SqlDbTypeName, for example Name_nvarchar:NVarChar, and
            // the value stored under it is the column value.
            System.Collections.Specialized.NameValueCollection nc = myWCR_AutoTask.GetKeyValuePair();

            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> list = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            foreach (string str in nc)
            {

                // nav[0] serves as both the column and the parameter name, and nav[1] must name a
                // SqlDbType member; a key without a colon makes nav[1] throw
                // IndexOutOfRangeException.
                string[] nav = str.ToString().Split(':');

                // The id pair is skipped case-insensitively, so it never appears in the column
                // list.
                if (nav[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here, so the type text must match a member name
                    // exactly, such as BigInt, NVarChar or DateTime; anything else throws
                    // ArgumentException.
                    System.Data.SqlDbType dbType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), nav[1]);
                    // If one key was added more than once, NameValueCollection returns its values
                    // joined by commas.
                    list.Add(DbClass.AddSqlParameter("@" + nav[0], nc[str], dbType));

                    sql_1 += nav[0] + ",";
                    sql_2 += "@" + nav[0] + ",";
                }
            }
            // Worked example: the pairs ID_bigint:BigInt, Name_nvarchar:NVarChar and
            // Url_nvarchar:NVarChar leave sql_1 as Name_nvarchar,Url_nvarchar and sql_2 as
            // @Name_nvarchar,@Url_nvarchar once the trailing commas are trimmed.
            sql_1 = sql_1.TrimEnd(',');
            sql_2 = sql_2.TrimEnd(',');

            // An object with no pairs, or with only the id, produces no parameters, and the method
            // reports false with dp null and sql empty.
            if (list.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[list.Count];
                list.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The example above gives INSERT INTO WCR_AutoTask(Name_nvarchar,Url_nvarchar)
                // VALUES(@Name_nvarchar,@Url_nvarchar).
                sql = string.Format("INSERT INTO WCR_AutoTask({0}) VALUES({1})", sql_1, sql_2);
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获得更新数据的SQL部分
        /// </summary>
        public bool GetUpdatePart(Components.ExtendedAttribute myWCR_AutoTask, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            System.Collections.Specialized.NameValueCollection nc = myWCR_AutoTask.GetKeyValuePair();

            // With zero or one pair the method gives up and returns false, even when that single
            // pair is not the id.
            if (nc.Count <= 1)
            {
                return false;
            }

            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> list = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            foreach (string str in nc)
            {

                string[] nav = str.ToString().Split(':');
                System.Data.SqlDbType dbType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), nav[1]);
                // Unlike the insert builder, every pair, the id included, becomes a parameter,
                // because the WHERE clause reads @ID_bigint from this same array.
                list.Add(DbClass.AddSqlParameter("@" + nav[0], nc[str], dbType));

                // The id is compared case-insensitively and kept out of the SET list, so the key
                // column is never assigned.
                if (string.Compare(nav[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", nav[0], " @" + nav[0]);
                }
            }

            // Cutting at the last comma drops the trailing comma and space; for example, the pairs
            // ID_bigint:BigInt and Status_nvarchar:NVarChar build " Status_nvarchar=
            // @Status_nvarchar, ", and this cut leaves " Status_nvarchar= @Status_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (list.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[list.Count];
                list.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The example becomes UPDATE WCR_AutoTask SET  Status_nvarchar= @Status_nvarchar
                // WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_AutoTask SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 通过编号删除相关信息
        /// </summary>
        /// <remarks>方法:DeleteByID</remarks>
        /// <param name="ID_bigint">需要删除的编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative ids are refused with an exception before any statement runs.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

            new DbClass().ExecuteNoQuery("DELETE WCR_AutoTask WHERE ID_bigint=@ID_bigint", dp);

            // True is returned whatever number of rows was removed, including none.
            return true;
        }

        /// <summary>
        /// 通过编号删除相关信息
        /// </summary>
        /// <remarks>方法:DeleteByID</remarks>
        /// <param name="ID_bigint">需要删除的编号</param>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

            // Runs through the caller's SqlCommand without clearing its parameters first, unlike
            // the GetById twin.
            new DbClass().ExecuteNoQuery("DELETE WCR_AutoTask WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
    }
}
