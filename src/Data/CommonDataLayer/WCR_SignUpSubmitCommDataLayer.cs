/*
 * Reads, inserts, updates and deletes rows of the WCR_SignUpSubmit table through DbClass with
 * parameterized SQL. GetById loads one row by ID_bigint into a WCR_SignUpSubmit, and the private
 * populate method substitutes sentinels for NULL columns. Insert and Update do not name columns
 * themselves. GetInsertPart and GetUpdatePart build the statement and its parameters from the
 * entity's GetKeyValuePair collection of "Column:SqlDbTypeName" keys. Each operation has a second
 * overload that routes the statement through a caller-supplied SqlCommand, and the class holds no
 * fields.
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
    public class WCR_SignUpSubmitCommDataLayer
    {
        public WCR_SignUpSubmitCommDataLayer()
        {

        }
        /// <summary>
        /// 填充WCR_SignUpSubmit信息
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private WCR_SignUpSubmit PopulateWCR_SignUpSubmitContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Nullable columns fall back to long.MinValue, string.Empty or DateTime.MinValue, so
            // an absent Telephone_nvarchar reads as "" and an absent CreateTime_datetime as
            // DateTime.MinValue.
            var entity = new WCR_SignUpSubmit();
            entity.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]));
            entity.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]));
            entity.Name_nvarchar = (reader["Name_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString());
            // Sex_bit is converted without a DBNull check, so the column must hold a value for the
            // row to load.
            entity.Sex_bit = System.Convert.ToBoolean(reader["Sex_bit"]);
            entity.IdNumber = (reader["IdNumber"] == System.DBNull.Value ? string.Empty : reader["IdNumber"].ToString());
            entity.MajorJson_nvarchar = (reader["MajorJson_nvarchar"] == System.DBNull.Value ? string.Empty : reader["MajorJson_nvarchar"].ToString());
            entity.Telephone_nvarchar = (reader["Telephone_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Telephone_nvarchar"].ToString());
            entity.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]));
            entity.Status_nvarchar = (reader["Status_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Status_nvarchar"].ToString());
            return entity;
        }

        /// <summary>
        /// 根据编号获取一个WCR_SignUpSubmit的信息
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns></returns>
        public WCR_SignUpSubmit GetById(long ID_bigint)
        {
            // Only negative IDs throw; 0 is passed on to the query and simply finds no row if none
            // has that ID.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Columns are read by name from SELECT *, so each column the populate method names
            // must exist. The using block disposes the reader on both the return and the
            // fall-through path.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SignUpSubmit WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SignUpSubmitContentFromDataReader(reader);
                }
            }
            // No row with that ID yields null.
            return null;
        }
        /// <summary>
        /// 根据编号获取一个WCR_SignUpSubmit的信息-WCR_SignUpSubmit可变参数表
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns></returns>
        public WCR_SignUpSubmit GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Clearing first removes parameters left on the shared command by an earlier
            // statement, so @ID_bigint is not declared twice.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader(@"SELECT * FROM WCR_SignUpSubmit WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SignUpSubmitContentFromDataReader(reader);
                }
            }
            return null;
        }
        /// <summary>
        /// 更新微队信报名报名表
        /// </summary>
        /// <param name="myWCR_SignUpSubmit"></param>
        /// <returns></returns>
        public bool Update(WCR_SignUpSubmit myWCR_SignUpSubmit)
        {
            // IDs of 0 or less are refused, since the UPDATE selects its single row with WHERE
            // ID_bigint=@ID_bigint.
            if (myWCR_SignUpSubmit == null || myWCR_SignUpSubmit.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

            string sql = null;
            SqlParameter[] dp = null;
            // False means the collection gave no column to set, and no SQL is run.
            if (!GetUpdatePart(myWCR_SignUpSubmit, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            // True means the statement executed, even if no row matched the ID.
            return true;
        }
        /// <summary>
        /// 更新微队信报名报名表 (带事务)
        /// </summary>
        /// <param name="myWCR_SignUpSubmit"></param>
        /// <returns></returns>
        public bool Update(WCR_SignUpSubmit myWCR_SignUpSubmit, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_SignUpSubmit == null || myWCR_SignUpSubmit.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_SignUpSubmit, out dp, out sql))
                return false;

            // The transactional call hands sqlCmd to ExecuteNoQuery before the parameters.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入微队信报名报名表
        /// </summary>
        /// <param name="myWCR_SignUpSubmit"></param>
        /// <returns></returns>
        public bool Insert(WCR_SignUpSubmit myWCR_SignUpSubmit)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // GetInsertPart drops ID_bigint itself, so the entity's ID is not checked here.
            if (!GetInsertPart(myWCR_SignUpSubmit, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// 插入微队信报名报名表 并返回自增长ID
        /// </summary>
        /// <param name="myWCR_SignUpSubmit"></param>
        /// <param name="indent">ID_bigint的最新编号</param>
        /// <returns></returns>
        public long Insert(WCR_SignUpSubmit myWCR_SignUpSubmit, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SignUpSubmit, out dp, out sql))
            {
                // Nothing to insert makes both the out value and the return value 0.
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() in the same batch returns the ID generated by this INSERT as
            // a decimal, which Convert.ToInt64 turns into the long given back through indent and
            // the return value.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        /// <summary>
        /// 插入微队信报名报名表 (带事务)
        /// </summary>
        /// <param name="myWCR_SignUpSubmit"></param>
        /// <returns></returns>
        public bool Insert(WCR_SignUpSubmit myWCR_SignUpSubmit, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SignUpSubmit, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入微队信报名报名表 (带事务，并返回自增长ID) 
        /// </summary>
        /// <param name="myWCR_SignUpSubmit"></param>
        /// <param name="indent">ID_bigint的最新编号</param>
        /// <returns></returns>
        public long Insert(WCR_SignUpSubmit myWCR_SignUpSubmit, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SignUpSubmit, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar takes the caller's command after the parameters, so the insert and the
            // identity query run as one batch through it.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }
        /// <summary>
        /// 获取WCR_SignUpSubmit插入项(不含ID编号)
        /// </summary>
        /// <param name="myWCR_SignUpSubmit">集合(用于获取插入项)</param>
        /// <param name="dp">out->SqlParameter[]</param>
        /// <param name="sql">out->sql</param>
        /// <returns>有插入项返回true无插入项返回false</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_SignUpSubmit, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fileItems = string.Empty;
            string fileValues = string.Empty;

            // Each key reads like "Name_nvarchar:NVarChar"; the part before the colon names the
            // column and the part after names the SqlDbType.
            NameValueCollection nv = myWCR_SignUpSubmit.GetKeyValuePair();

            List<SqlParameter> items = new List<SqlParameter>();
            var enumerator = nv.GetEnumerator();
            // NameValueCollection enumerates keys, so nv[OBJ] returns the value stored under the
            // full "Column:Type" key.
            while (enumerator.MoveNext())
            {
                string OBJ = enumerator.Current.ToString();
                string[] sp = OBJ.Split(':');
                // ID_bigint, in any letter case, is skipped so the database assigns it.
                if (sp[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse here is case-sensitive, so "nvarchar" would throw
                    // ArgumentException where "NVarChar" works, and a key without a colon fails on
                    // sp[1].
                    SqlDbType d = (SqlDbType)Enum.Parse(typeof(SqlDbType), sp[1]);
                    items.Add(DbClass.AddSqlParameter("@" + sp[0], nv[OBJ], d));

                    fileItems += sp[0] + ",";
                    fileValues += "@" + sp[0] + ",";
                }
            }
            // For keys Name_nvarchar and Sex_bit, trimming the trailing comma gives "INSERT INTO
            // WCR_SignUpSubmit(Name_nvarchar,Sex_bit) VALUES(@Name_nvarchar,@Sex_bit)".
            fileItems = fileItems.TrimEnd(',');
            fileValues = fileValues.TrimEnd(',');
            // Zero collected parameters leaves dp null and sql empty and returns false.
            if (items.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[items.Count];
                items.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_SignUpSubmit({0}) VALUES({1})", fileItems, fileValues);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取WCR_SignUpSubmit更新项(ExtendedAttribute)
        /// </summary>
        /// <param name="myWCR_SignUpSubmit">集合(用于获取更新项)</param>
        /// <param name="dp">out->SqlParameter[]</param>
        /// <param name="sql">out->sql</param>
        /// <returns>有更新记录返回true无更新记录返回false</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SignUpSubmit, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nv = myWCR_SignUpSubmit.GetKeyValuePair();
            // At most one key means at most the ID, so there is nothing to SET.
            if (nv.Count <= 1)
                return false;

            List<SqlParameter> items = new List<SqlParameter>();
            var enumerator = nv.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string OBJ = enumerator.Current.ToString();
                string[] sp = OBJ.Split(':');
                // The ID key also becomes a parameter, because the WHERE clause uses @ID_bigint;
                // the collection therefore has to include it.
                SqlDbType d = (SqlDbType)Enum.Parse(typeof(SqlDbType), sp[1]);
                items.Add(DbClass.AddSqlParameter("@" + sp[0], nv[OBJ], d));

                if (string.Compare(sp[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", sp[0], " @" + sp[0]);
                }
            }
            // The text is cut at its last comma. Keys ID_bigint and Status_nvarchar thus give
            // "UPDATE WCR_SignUpSubmit SET  Status_nvarchar= @Status_nvarchar WHERE
            // ID_bigint=@ID_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (items.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[items.Count];
                items.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_SignUpSubmit SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除微队信报名报名表
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>成功返回true</returns>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Zero and negative IDs both throw, unlike GetById, which lets 0 through.
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery(@"DELETE WCR_SignUpSubmit WHERE ID_bigint=@ID_bigint", dp);
            // True is returned even when no row had that ID.
            return true;
        }
        /// <summary>
        /// 删除微队信报名报名表 (带事务)
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>成功返回true</returns>
        public bool DeleteByID(Int64 ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // The delete goes through the caller's SqlCommand, which ExecuteNoQuery takes before
            // the parameters.
            new DbClass().ExecuteNoQuery(@"DELETE WCR_SignUpSubmit WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
