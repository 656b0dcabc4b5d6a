/*
 * Reads and writes rows of the WCR_LivenessStatRule table through DbClass, mapping each row to a
 * WCR_LivenessStatRule object. GetById maps the first matching row with the private populate
 * method, DeleteByID removes by id, and Insert and Update get their SQL text and parameter array
 * from GetInsertPart and GetUpdatePart, which build both from the entity's GetKeyValuePair pairs.
 * Every operation comes in two forms: one that lets DbClass run the statement alone, and one that
 * passes a caller-supplied SqlCommand to DbClass. The class holds no fields, and each call creates
 * a fresh DbClass.
 */
using System;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Collections.Generic;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 活跃计算规则通用访问类
    /// </summary>
    public class WCR_LivenessStatRuleCommDataLayer
    {
        /// <summary>
        /// Nothing to set up: the class keeps no state, so one instance can serve any number of
        /// calls.
        /// </summary>
        public WCR_LivenessStatRuleCommDataLayer()
        {

        }
        
        /// <summary>
        /// Maps the reader's current row into a new entity, so the reader must already sit on a row
        /// after Read. A NULL column becomes a sentinel rather than null: long.MinValue for the
        /// ids, string.Empty for text and DateTime.MinValue for the creation time, so callers test
        /// for those values.
        /// </summary>
        private WCR_LivenessStatRule PopulateWCR_LivenessStatRuleContentFromDataReader(DbDataReader reader)
        {
            WCR_LivenessStatRule result = new WCR_LivenessStatRule();

			result.ID_bigint= reader["ID_bigint"] == DBNull.Value ? long.MinValue :Convert.ToInt64(reader["ID_bigint"]);
			result.Name_nvarchar= reader["Name_nvarchar"] == DBNull.Value ? string.Empty :reader["Name_nvarchar"].ToString();
			result.CompanyID_bigint= reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue :Convert.ToInt64(reader["CompanyID_bigint"]);
			result.SchoolID_bigint= reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue :Convert.ToInt64(reader["SchoolID_bigint"]);
			result.SchoolName_nvarchar= reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty :reader["SchoolName_nvarchar"].ToString();
			// Unlike the other columns, the two bit columns get no DBNull branch;
			// Convert.ToBoolean throws on DBNull, so a NULL in either column makes the whole read
			// throw.
			result.IsDefault_bit= Convert.ToBoolean(reader["IsDefault_bit"]);
			result.IsEnable_bit= Convert.ToBoolean(reader["IsEnable_bit"]);
			result.CreateTime_datetime= reader["CreateTime_datetime"] == DBNull.Value ?  DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return result;
        }
        
        /// <summary>
        /// 根据编号获取活跃计算规则
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public WCR_LivenessStatRule GetById(long ID_bigint)
        {
            // Only negative ids are refused here, so 0 still reaches the database and just finds
            // no row; Update and DeleteByID refuse 0 too.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // The using block disposes the reader even when the entity is returned from inside it,
            // and only the first row read is mapped.
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM WCR_LivenessStatRule WHERE ID_bigint=@ID_bigint", dp))
            {
                if (dr.Read())
                {
                    return PopulateWCR_LivenessStatRuleContentFromDataReader(dr);
                }
            }

            // No matching row gives null rather than an exception.
            return null;
        }
        
        /// <summary>
        /// 根据编号获取活跃计算规则
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public WCR_LivenessStatRule GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            // Same check and query as the single-argument GetById, but the statement is handed to
            // DbClass together with the caller's SqlCommand.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            
            //清空集合，解决重复添加问题。
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // ExecuteReader takes the parameters before the command, as ExecuteScalar does below;
            // ExecuteNoQuery takes the command first.
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM WCR_LivenessStatRule WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (dr.Read())
                {
                    return PopulateWCR_LivenessStatRuleContentFromDataReader(dr);
                }
            }

            return null;
        }

        /// <summary>
        /// 更新活跃计算规则
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <returns></returns>
        public bool Update(WCR_LivenessStatRule myWCR_LivenessStatRule)
        {
            // A null entity or an id of 0 or below throws before any SQL is built, because the
            // UPDATE finds its row by ID_bigint.
            if (myWCR_LivenessStatRule == null || myWCR_LivenessStatRule.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // False from GetUpdatePart means there is nothing to set; the method then reports
            // false without touching the database.
            if (!GetUpdatePart(myWCR_LivenessStatRule, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            // True only means the statement was sent; no row count is checked here, so an id with
            // no row still returns true.
            return true;
        }

        /// <summary>
        /// 更新活跃计算规则
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Update(WCR_LivenessStatRule myWCR_LivenessStatRule, SqlCommand sqlCmd)
        {
            if (myWCR_LivenessStatRule == null || myWCR_LivenessStatRule.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_LivenessStatRule, out dp, out sql))
            {
                return false;
            }
            // Here the command comes before the parameter array, the reverse of the ExecuteReader
            // and ExecuteScalar calls.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 插入活跃计算规则
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <returns></returns>
        public bool Insert(WCR_LivenessStatRule myWCR_LivenessStatRule)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // No id check is needed, since GetInsertPart leaves the id pair out of the INSERT.
            if (!GetInsertPart(myWCR_LivenessStatRule, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 插入活跃计算规则
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <param name="indent"></param>
        /// <returns></returns>
        public long Insert(WCR_LivenessStatRule myWCR_LivenessStatRule, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRule, out dp, out sql))
            {
                // With nothing to insert, the out value and the return value are both 0.
                indent = 0;
                return indent;
            }
            // Running SCOPE_IDENTITY in the same batch returns the identity value made by this
            // INSERT in this scope as one scalar; SQL Server gives it as a numeric, hence
            // Convert.ToInt64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>
        /// 插入活跃计算规则
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Insert(WCR_LivenessStatRule myWCR_LivenessStatRule, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRule, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 插入活跃计算规则
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <param name="indent"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public long Insert(WCR_LivenessStatRule myWCR_LivenessStatRule, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRule, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // The new id is both written to the out parameter and returned, so a caller can use
            // either.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 插入参数
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_LivenessStatRule, out SqlParameter[] dp, out string sql)
        {
            // Both outputs start empty, so a false return leaves dp null and sql empty.
            dp = null;
            sql = string.Empty;
            string columns = string.Empty;
            string values = string.Empty;
            // Each key has the form column:SqlDbTypeName and its value is the column value; only
            // the pairs the entity reports are written.
            System.Collections.Specialized.NameValueCollection nvc = myWCR_LivenessStatRule.GetKeyValuePair();
            List<SqlParameter> myDp = new List<SqlParameter>();
            System.Collections.IEnumerator myEnumerator = nvc.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string nvcKey = myEnumerator.Current.ToString();
                // Every key must contain a colon, or arr[1] is out of range; the part after it
                // must be a SqlDbType name, as Enum.Parse here is case-sensitive and throws on
                // anything else.
                string[] arr = nvcKey.Split(':');
                // The id column is skipped with a case-insensitive match, so ID_bigint is never
                // part of an INSERT.
                if (arr[0].ToLower() != "id_bigint")
                {
                    SqlDbType tmpType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);
                    myDp.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[nvcKey], tmpType));
                    columns += arr[0] + ",";
                    values += "@" + arr[0] + ",";
                }
            }
            // Example: keys Name_nvarchar:NVarChar and IsEnable_bit:Bit give columns
            // Name_nvarchar,IsEnable_bit and values @Name_nvarchar,@IsEnable_bit once the trailing
            // commas are trimmed.
            columns = columns.TrimEnd(',');
            values = values.TrimEnd(',');
            if (myDp.Count > 0)
            {
                dp = new SqlParameter[myDp.Count];
                myDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1); ;
                }
                sql = string.Format("INSERT INTO WCR_LivenessStatRule({0}) VALUES({1})", columns, values);
                return true;
            }
            else
            {
                // No pair other than the id means no INSERT can be formed, so false is returned.
                return false;
            }
        }
  
        /// <summary>
        /// 更新参数
        /// </summary>
        /// <param name="myWCR_LivenessStatRule"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_LivenessStatRule, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection nvc = myWCR_LivenessStatRule.GetKeyValuePair();
            // Fewer than two pairs gives false; a second pair is required even when the one pair
            // present is not the id.
            if (nvc.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> myDp = new List<SqlParameter>();
            System.Collections.IEnumerator myEnumerator = nvc.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string nvcKey = myEnumerator.Current.ToString();
                string[] arr = nvcKey.Split(':');
                SqlDbType tmpType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);
                // Every pair, the id included, becomes a parameter, because the WHERE clause needs
                // @ID_bigint; the pairs must therefore carry the ID_bigint key.
                myDp.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[nvcKey], tmpType));
                if (string.Compare(arr[0], "ID_bigint", true) != 0)
                {
                    // The id is kept out of the SET list; each fragment looks like "
                    // Name_nvarchar= @Name_nvarchar, ".
                    sql += string.Format(" {0}={1}, ", arr[0], " @" + arr[0]);
                }
            }
            // Cutting at the last comma drops the trailing ", "; if the id was the only pair
            // added, sql is empty, LastIndexOf gives -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myDp.Count > 0)
            {
                dp = new SqlParameter[myDp.Count];
                myDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1); ;
                }
                // Example: ID_bigint:BigInt and Name_nvarchar:NVarChar give UPDATE
                // WCR_LivenessStatRule SET  Name_nvarchar= @Name_nvarchar WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_LivenessStatRule SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
            {
                return false;
            }
        }
  
        /// <summary>
        /// 根据编号删除活跃计算规则
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Ids of 0 or below throw, as in Update, while GetById lets 0 through.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // DELETE without FROM is valid T-SQL; true comes back whether or not a row matched.
            new DbClass().ExecuteNoQuery("DELETE WCR_LivenessStatRule WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        
        /// <summary>
        /// 根据编号删除活跃计算规则
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE WCR_LivenessStatRule WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
