/*
 * Reads, inserts, updates and deletes rows of WB_CourseMainTopic, each tied to a course through
 * CourseMainID_bigint and to a user through UserID_bigint, converting them to and from
 * WB_CourseMainTopic objects. Each operation has an overload that runs through a new DbClass and
 * one that runs on a SqlCommand supplied by the caller. Reads map the current reader row through a
 * private mapper. Writes pass the object to GetInsertPart or GetUpdatePart, which derive column
 * names, SqlDbType values and parameter values from the "name:type" keys of GetKeyValuePair, and
 * then execute the SQL those builders return.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 课程话题
    /// </summary>
    public class WB_CourseMainTopicCommDataLayer
    {

        public WB_CourseMainTopicCommDataLayer() { }

        /// <summary>
        /// 由数据库FDataReader加载数据对象
        /// </summary>
        /// <param name="reader">FDataReader</param>
        /// <returns></returns>
        private WB_CourseMainTopic PopulateWB_CourseMainTopicContentFromDataReader(DbDataReader reader)
        {
            // The caller positions the reader on a row first, and every column read below must
            // exist in it or the indexer throws. Nulls become long.MinValue for IDs, string.Empty
            // for text and DateTime.MinValue for the creation time, so a row with a null
            // UserID_bigint comes back with -9223372036854775808 rather than null.
            WB_CourseMainTopic theWB_CourseMainTopic = new WB_CourseMainTopic();
            theWB_CourseMainTopic.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);     //编号
            theWB_CourseMainTopic.CourseMainID_bigint = reader["CourseMainID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseMainID_bigint"]);     //课程编号
            theWB_CourseMainTopic.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();  //用户名
            theWB_CourseMainTopic.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);     //用户编号
            theWB_CourseMainTopic.Content_nvarchar = reader["Content_nvarchar"] == DBNull.Value ? string.Empty : reader["Content_nvarchar"].ToString();  //内容
            theWB_CourseMainTopic.ContentJson_nvarchar = reader["ContentJson_nvarchar"] == DBNull.Value ? string.Empty : reader["ContentJson_nvarchar"].ToString();  //内容
            theWB_CourseMainTopic.UserHead_nvarchar = reader["UserHead_nvarchar"] == DBNull.Value ? string.Empty : reader["UserHead_nvarchar"].ToString();  //头像
            theWB_CourseMainTopic.IsStudent_bit = Convert.ToBoolean(reader["IsStudent_bit"]);     //是否是学生发言
            theWB_CourseMainTopic.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return theWB_CourseMainTopic;
        }

        /// <summary>
        /// 根据ID获取实例,如果没有将返回null
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WB_CourseMainTopic实体类</returns>
        public WB_CourseMainTopic GetById(long ID_bigint)
        {
            // Zero is accepted and queried like any other ID; only negative values throw. No
            // matching row gives null, not an exception.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WB_CourseMainTopic WHERE ID_bigint=@ID_bigint", parms))
            {
                if (rdr.Read())
                {
                    return this.PopulateWB_CourseMainTopicContentFromDataReader(rdr);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据ID获取实例,如果没有将返回null
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>如果没有将返回null</returns>
        public WB_CourseMainTopic GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The shared command's existing parameters are removed first, so nothing from an
            // earlier statement is still attached when this SELECT runs on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WB_CourseMainTopic WHERE ID_bigint=@ID_bigint", parms, sqlCmd))
            {
                if (rdr.Read())
                {
                    return this.PopulateWB_CourseMainTopicContentFromDataReader(rdr);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个对象.
        /// </summary>
        /// <return>返回是否更新成功</return>
        public Boolean Update(WB_CourseMainTopic myWB_CourseMainTopic)
        {
            // An update needs a positive ID because the generated statement matches on ID_bigint.
            // A null object, or an ID of zero or less, throws instead of returning false.
            if (myWB_CourseMainTopic == null || myWB_CourseMainTopic.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // False comes only from GetUpdatePart declining. Otherwise true follows the
            // ExecuteNoQuery call, regardless of how many rows were affected.
            if (!this.GetUpdatePart(myWB_CourseMainTopic, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 更新一个对象.
        /// </summary>
        /// <param name="myWB_CourseMainTopic"></param>
        /// <param name="sqlCmd"></param>
        /// <return>返回是否更新成功</return>
        public Boolean Update(WB_CourseMainTopic myWB_CourseMainTopic, SqlCommand sqlCmd)
        {
            if (myWB_CourseMainTopic == null || myWB_CourseMainTopic.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetUpdatePart(myWB_CourseMainTopic, out dp, out sql))
            {
                return false;
            }
            // Identical steps, with the statement executed through the caller's command.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 经对象插入到数据
        /// </summary>
        /// <param name="myWB_CourseMainTopic">实例</param>
        /// <returns>返回是否插入成功</returns>
        public bool Insert(WB_CourseMainTopic myWB_CourseMainTopic)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // The ID is neither checked nor sent, since GetInsertPart drops ID_bigint from the
            // column list.
            if (!this.GetInsertPart(myWB_CourseMainTopic, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 经对象插入到数据，并返回ID
        /// </summary>
        /// <param name="myWB_CourseMainTopic">实例</param>
        /// <param name="indent">返回的ID</param>
        /// <returns>返回插入到数据库中时的流水号</returns>
        public Int64 Insert(WB_CourseMainTopic myWB_CourseMainTopic, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetInsertPart(myWB_CourseMainTopic, out dp, out sql))
            {
                // If the builder declines, both the out parameter and the return value become 0
                // and nothing is executed.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() runs in the same batch as the INSERT, so the scalar is the identity
            // produced by this insert. Its numeric result is converted to Int64 and reported
            // through both the out parameter and the return value.
            sql += " SELECT SCOPE_IDENTITY()"; 
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>
        /// 经对象插入到数据
        /// </summary>
        /// <param name="myWB_CourseMainTopic">实例</param>
        /// <returns>返回是否插入成功</returns>
        public bool Insert(WB_CourseMainTopic myWB_CourseMainTopic, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetInsertPart(myWB_CourseMainTopic, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 经对象插入到数据，并返回ID
        /// </summary>
        /// <param name="myWB_CourseMainTopic">实例</param>
        /// <param name="indent">插入到数据库中时的流水号</param>
        /// <returns>返回插入到数据库中时的流水号</returns>
        public Int64 Insert(WB_CourseMainTopic myWB_CourseMainTopic, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetInsertPart(myWB_CourseMainTopic, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获得插入的各个组成部分
        /// </summary>
        /// <returns>如果返回false则不能插入</returns>
        public Boolean GetInsertPart(ExtendedAttribute myWB_CourseMainTopic, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlL = string.Empty;
            string sqlR = string.Empty;
            // Each key looks like "Content_nvarchar:NVarChar". The part before ':' names the
            // column and, prefixed with '@', the parameter; the part after is parsed as a
            // SqlDbType name, and a non-member name or a key without ':' throws.
            NameValueCollection nvcWB_CourseMainTopic = myWB_CourseMainTopic.GetKeyValuePair();
            var li = new List<SqlParameter>();
            var msi = nvcWB_CourseMainTopic.GetEnumerator();
            while (msi.MoveNext())
            {
                var field = msi.Current.ToString();
                var tmp = field.Split(':');
                // ID_bigint, matched in any letter case, gets neither a column slot nor a
                // parameter.
                if (tmp[0].ToLower() != "id_bigint")
                {
                    SqlDbType sdt = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), tmp[1]);
                    li.Add(DbClass.AddSqlParameter("@" + tmp[0], nvcWB_CourseMainTopic[field], sdt));
                    sqlL += tmp[0] + ",";
                    sqlR += "@" + tmp[0] + ",";
                }
            }
            // For keys Content_nvarchar and IsStudent_bit, the loop builds
            // "Content_nvarchar,IsStudent_bit," and "@Content_nvarchar,@IsStudent_bit,". Dropping
            // the final commas gives "INSERT INTO
            // WB_CourseMainTopic(Content_nvarchar,IsStudent_bit)
            // VALUES(@Content_nvarchar,@IsStudent_bit)".
            sqlL = sqlL.TrimEnd(',');
            sqlR = sqlR.TrimEnd(',');
            // An empty parameter list, as when the collection held only ID_bigint, means no
            // insert: the result is false and dp stays null.
            if (li.Count > 0)
            {
                dp = new SqlParameter[li.Count];
                li.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WB_CourseMainTopic({0}) VALUES({1})", sqlL, sqlR);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获得更新这个对象的sql语句和参数
        /// </summary>
        /// <param name="dp">参数列表</param>
        /// <param name="sql">完整的SQL语句</param>
        /// <return>如果返回false则不能更新</return>
        public Boolean GetUpdatePart(ExtendedAttribute myWB_CourseMainTopic, out SqlParameter[] dp, out string sql)
        {

            dp = null;
            sql = string.Empty;
            NameValueCollection nvcWB_CourseMainTopic = myWB_CourseMainTopic.GetKeyValuePair();
            // A collection with at most one entry yields false and no SQL, so at least two keys
            // are needed to produce an update.
            if (nvcWB_CourseMainTopic.Count <= 1)
            {
                return false;
            }
            var li = new List<SqlParameter>();
            var msi = nvcWB_CourseMainTopic.GetEnumerator();
            while (msi.MoveNext())
            {
                var field = msi.Current.ToString();
                var tmp = field.Split(':');
                // Every key, ID_bigint included, becomes a parameter, so @ID_bigint is present for
                // the WHERE clause. ID_bigint, compared case-insensitively, is kept out of the SET
                // list only.
                SqlDbType sdt = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), tmp[1]);
                li.Add(DbClass.AddSqlParameter("@" + tmp[0], nvcWB_CourseMainTopic[field], sdt));
                if (string.Compare(tmp[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", tmp[0], " @" + tmp[0]);
                }
            }
            // Each assignment ends in ", ", so cutting at the last comma removes only the final
            // separator. " Content_nvarchar= @Content_nvarchar,  IsStudent_bit= @IsStudent_bit, "
            // becomes " Content_nvarchar= @Content_nvarchar,  IsStudent_bit= @IsStudent_bit".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (li.Count > 0)
            {
                dp = new SqlParameter[li.Count];
                li.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WB_CourseMainTopic SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据ID删除一个对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Only positive IDs reach the DELETE; zero, which GetById accepts, throws here.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // The result is true once the statement executes, even when no topic had that ID.
            new DbClass().ExecuteNoQuery("DELETE WB_CourseMainTopic WHERE ID_bigint=@ID_bigint", parms);
            return true;
        }

        /// <summary>
        /// 根据ID删除一个对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // Same range check and statement, sent through the caller's command.
            new DbClass().ExecuteNoQuery("DELETE WB_CourseMainTopic WHERE ID_bigint=@ID_bigint", sqlCmd, parms);
            return true;
        }
    }
}
