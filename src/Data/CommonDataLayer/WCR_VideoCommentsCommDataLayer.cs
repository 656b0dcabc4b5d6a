/*
 * Maps rows of the WCR_VideoComments table to and from Components.WCR_VideoComments objects using
 * parameterized SQL run through DbClass. GetById runs SELECT * for one ID_bigint and passes the
 * current row to PopulateWCR_VideoCommentsContentFromDataReader. Update and Insert do not name
 * columns themselves: they call GetUpdatePart or GetInsertPart, which build both the statement and
 * its parameters from the entity's GetKeyValuePair collection. DeleteByID removes one row by id.
 * Each public operation also has an overload that takes a SqlCommand and passes it on to DbClass,
 * so the caller chooses the command the statement runs on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using System.Collections;
using System.Data.Common;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// WCR_VideoComments数据库层
    /// </summary>
    public class WCR_VideoCommentsCommDataLayer
    {
        #region 构造方法
        public WCR_VideoCommentsCommDataLayer()
        {
        }
        #endregion

        #region 获取内容方法
        /// <summary>
        /// Builds an entity from the reader's current row, so the caller must have called Read()
        /// and got true first. Each column is looked up by name, so the result set must contain
        /// every column listed here; SELECT * on this table supplies them.
        /// </summary>
        private Components.WCR_VideoComments PopulateWCR_VideoCommentsContentFromDataReader(DbDataReader reader)
        {
            Components.WCR_VideoComments myWCR_VideoComments = new Components.WCR_VideoComments();

            // SQL NULL is not kept as null: bigint columns become long.MinValue, nvarchar columns
            // become string.Empty and the date becomes DateTime.MinValue, so callers test for
            // these values rather than null.
            myWCR_VideoComments.ID_bigint = (reader["ID_bigint"] == (object)DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_VideoComments.UserID_bigint = (reader["UserID_bigint"] == (object)DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            myWCR_VideoComments.UserName_nvarchar = (reader["UserName_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["UserName_nvarchar"].ToString();
            myWCR_VideoComments.UserZhuanye_nvarchar = (reader["UserZhuanye_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["UserZhuanye_nvarchar"].ToString();
            myWCR_VideoComments.Content_nvarchar = (reader["Content_nvarchar"] == (object)DBNull.Value) ? string.Empty : reader["Content_nvarchar"].ToString();
            myWCR_VideoComments.VideoID_bigint = (reader["VideoID_bigint"] == (object)DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["VideoID_bigint"]);
            myWCR_VideoComments.Createdtime = (reader["Createdtime"] == (object)DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["Createdtime"]);


            return myWCR_VideoComments;
        }

        /// <summary>
        /// 根据记录编号查询一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        /// <returns>记录全部信息</returns>
        public Components.WCR_VideoComments GetById(long ID_bigint)
        {
            // Only negative numbers are rejected, so 0 still runs the query, and any id with no
            // matching row makes the method return null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp =
		{
			DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt )
		};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_VideoComments WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is read; any further rows are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_VideoCommentsContentFromDataReader(reader);
                }
            }

            return null;
        }


        /// <summary>
        /// 根据记录编号查询一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        /// <returns>记录全部信息</returns>
        public Components.WCR_VideoComments GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Empties the parameter list of the passed command, so a command reused across calls
            // does not carry @ID_bigint or other names over from an earlier statement.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp =
		{
			DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, SqlDbType.BigInt )
		};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_VideoComments WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_VideoCommentsContentFromDataReader(reader);
                }
            }

            return null;
        }

        #endregion

        #region 数据更新、添加、删除方法

        #region 数据更新方法

        /// <summary>
        /// 更新数据库中的一条记录，通过检测Id
        /// </summary>
        /// <param name="myWCR_VideoComments">要更新的实体，实体中的Id必须大于0时才进行操作</param>
        public bool Update(Components.WCR_VideoComments myWCR_VideoComments)
        {
            // A null entity, or one whose ID_bigint is 0 or negative, throws before any SQL is
            // built. This includes the long.MinValue that a NULL id is read as.
            if (myWCR_VideoComments == null || myWCR_VideoComments.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] p = null;

            // False means the entity's key/value collection had fewer than two entries, and
            // nothing is sent to the database.
            if (!GetUpdatePart(myWCR_VideoComments, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, p);
            // True only says the statement ran; the number of rows it changed is not read.
            return true;
        }
        /// <summary>
        /// 更新数据库中的一条记录，通过检测Id
        /// </summary>
        /// <param name="myWCR_VideoComments">要更新的实体，实体中的Id必须大于0时才进行操作</param>
        public bool Update(Components.WCR_VideoComments myWCR_VideoComments, SqlCommand sqlCmd)
        {
            if (myWCR_VideoComments == null || myWCR_VideoComments.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] p = null;

            if (!GetUpdatePart(myWCR_VideoComments, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, p);
            return true;
        }

        #endregion

        #region 数据添加方法
        /// <summary>
        /// 将组合新插入数据库中
        /// </summary>
        /// <param name="myWCR_VideoComments">WCR_VideoComments实例</param>
        /// <returns>是否成功</returns>
        public bool Insert(Components.WCR_VideoComments myWCR_VideoComments)
        {
            string sql = null;
            SqlParameter[] p = null;

            // The entity must not be null, because GetInsertPart calls GetKeyValuePair on it
            // directly. GetInsertPart returns false when no column other than ID_bigint is given,
            // and then no INSERT is sent.
            if (!GetInsertPart(myWCR_VideoComments, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, p);

            return true;
        }

        /// <summary>
        /// 将组合新插入数据库中
        /// </summary>     
        /// <returns>记录ID</returns>
        public long Insert(Components.WCR_VideoComments myWCR_VideoComments, out long indent)
        {
            string sql = null;
            SqlParameter[] p = null;

            if (!GetInsertPart(myWCR_VideoComments, out p, out sql))
            {
                // When there is nothing to insert, both the out value and the return value are 0.
                indent = 0;
                return indent;
            }

            // Appending SCOPE_IDENTITY() to the same batch makes the scalar result the identity
            // value created by this INSERT. That value is converted to long and returned twice:
            // through indent and as the return value.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, p));

            return indent;
        }

        /// <summary>
        /// 使用指定命令将组合新插入数据库中
        /// </summary>
        public bool Insert(Components.WCR_VideoComments myWCR_VideoComments, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] p = null;

            if (!GetInsertPart(myWCR_VideoComments, out p, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, p);
            return true;
        }
        /// <summary>
        /// 使用指定命令将组合新插入数据库中
        /// </summary>
        public long Insert(Components.WCR_VideoComments myWCR_VideoComments, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] p = null;

            if (!GetInsertPart(myWCR_VideoComments, out p, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Here too the new id comes from SCOPE_IDENTITY() in the same batch, run on the
            // caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, p, sqlCmd));

            return indent;
        }
        #endregion

        #region 数据删除方法

        /// <summary>
        /// 根据记录编号删除一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Unlike GetById, this method refuses 0 as well, so only positive ids reach the
            // DELETE.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] p = 
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
            };

            // DELETE without FROM is valid T-SQL. The method returns true whether or not a row
            // matched.
            new DbClass().ExecuteNoQuery("DELETE WCR_VideoComments WHERE ID_bigint=@ID_bigint", p);
            return true;
        }

        /// <summary>
        /// 根据记录编号删除一条记录
        /// </summary>
        /// <param name="ID_bigint">记录编号</param>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] p = 
            {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)
            };

            new DbClass().ExecuteNoQuery("DELETE WCR_VideoComments WHERE ID_bigint=@ID_bigint", sqlCmd, p);
            return true;
        }
        #endregion

        #endregion

        #region 语句生成方法
        /// <summary>
        /// 语句生成方法
        /// </summary>
        /// <param name="myWCR_VideoComments">WCR_VideoComments实例</param>
        /// <returns>WCR_VideoComments的Insert语句</returns>
        public bool GetInsertPart(Components.ExtendedAttribute myWCR_VideoComments, out SqlParameter[] dp, out string sql)
        {
            // Both outputs are assigned first because C# requires out parameters to be set on
            // every path, including the false return.
            dp = null;
            sql = string.Empty;
            string strName = string.Empty, strValue = string.Empty;
            // Each key of this collection has the form column:SqlDbTypeName and is split on ':'
            // below; the value under the key is the value to store.
            NameValueCollection nvc = myWCR_VideoComments.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();

            IEnumerator em = nvc.GetEnumerator();
            while (em.MoveNext())
            {
                string key = em.Current.ToString();
                string[] ky = key.Split(':');
                // The identity column is left out of the INSERT so the database assigns it.
                // ToLower makes the match ignore case.
                if (ky[0].ToLower() == "id_bigint") //对于自动增长的ID_long需要跳过
                {
                    continue;
                }

                // Enum.Parse here is case-sensitive and throws ArgumentException if the text after
                // ':' is not a SqlDbType member name.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ky[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + ky[0], nvc[key], type));
                // Example: the keys ID_bigint:BigInt, UserID_bigint:BigInt and
                // Content_nvarchar:NVarChar give strName UserID_bigint,Content_nvarchar and
                // strValue @UserID_bigint,@Content_nvarchar once the trailing commas are trimmed.
                strName += ky[0] + ",";
                strValue += "@" + ky[0] + ",";
            }

            strName = strName.TrimEnd(',');
            strValue = strValue.TrimEnd(',');

            // If every key was the identity column, or there were no keys, no statement is
            // produced and dp stays null.
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Column names come from the collection keys and are written into the SQL text as
                // they are; only the values travel as parameters.
                sql = string.Format("INSERT INTO WCR_VideoComments({0}) VALUES({1})", strName, strValue);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 语句生成方法
        /// </summary>
        /// <param name="myWCR_VideoComments">WCR_VideoComments实例</param>
        /// <returns>WCR_VideoComments的Update语句</returns>
        public bool GetUpdatePart(Components.ExtendedAttribute myWCR_VideoComments, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_VideoComments.GetKeyValuePair();
            // With one entry or none there is at most the key and nothing to set, so false is
            // returned before any SQL is built.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> parameters = new List<SqlParameter>();
            IEnumerator em = nvc.GetEnumerator();

            while (em.MoveNext())
            {
                string key = em.Current.ToString();
                string[] ky = key.Split(':');

                // Every entry becomes a parameter, ID_bigint included, because WHERE
                // ID_bigint=@ID_bigint binds to the key's parameter.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ky[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + ky[0], nvc[key], type));
                // The key is kept out of the SET list, and this comparison ignores case.
                if (string.Compare(ky[0], "ID_bigint", true) != 0)
                {
                    // Example: Content_nvarchar:NVarChar appends ' Content_nvarchar=
                    // @Content_nvarchar, '. Cutting at the last comma below removes the trailing
                    // separator.
                    sql += string.Format(" {0}={1}, ", ky[0], " @" + ky[0]);
                }
            }
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // For the keys ID_bigint and Content_nvarchar the result is UPDATE
                // WCR_VideoComments SET  Content_nvarchar= @Content_nvarchar WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_VideoComments SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }
        #endregion
    }
}
