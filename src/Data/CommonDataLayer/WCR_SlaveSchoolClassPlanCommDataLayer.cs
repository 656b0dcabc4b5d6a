/*
 * Reads and writes rows of the WCR_SlaveSchoolClassPlan table. GetById selects by ID_bigint and
 * builds an entity through the private populate method. Insert and Update turn the entity's
 * GetKeyValuePair entries into parameterized INSERT or UPDATE text via GetInsertPart and
 * GetUpdatePart, and DeleteByID removes one row by key. Each operation comes in a pair: one runs
 * its own DbClass call and the other runs on a SqlCommand passed in by the caller. The entity must
 * supply, for every key, a column name and a SqlDbType name joined by a colon.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    // 表名 : WCR_SlaveSchoolClassPlan
    public class WCR_SlaveSchoolClassPlanCommDataLayer
    {
        /// <summary>
        /// Stateless, so nothing needs to be set up before calling any method.
        /// </summary>
        public WCR_SlaveSchoolClassPlanCommDataLayer()
        {

        }

        /// <summary>
        /// 把Reader里的值填充到内容里
        /// </summary>
        private WCR_SlaveSchoolClassPlan PopulateWCR_SlaveSchoolClassPlanContentFromDataReader(DbDataReader reader)
        {
            // All eleven columns are read by name. NULL ids become Int64.MinValue, NULL names
            // String.Empty and a NULL CreateTime_datetime DateTime.MinValue, so a row with no
            // classroom shows ClassRoomID_bigint as Int64.MinValue rather than 0.
            WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan = new WCR_SlaveSchoolClassPlan();
            myWCR_SlaveSchoolClassPlan.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_SlaveSchoolClassPlan.ClassPlanID_bigint = reader["ClassPlanID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ClassPlanID_bigint"]);
            myWCR_SlaveSchoolClassPlan.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myWCR_SlaveSchoolClassPlan.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myWCR_SlaveSchoolClassPlan.ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
            myWCR_SlaveSchoolClassPlan.ClassRoomName_nvarchar = reader["ClassRoomName_nvarchar"] == DBNull.Value ? String.Empty : reader["ClassRoomName_nvarchar"].ToString();
            myWCR_SlaveSchoolClassPlan.SlaveTeacherID_bigint = reader["SlaveTeacherID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SlaveTeacherID_bigint"]);
            myWCR_SlaveSchoolClassPlan.SlaveTeacherName_nvarchar = reader["SlaveTeacherName_nvarchar"] == DBNull.Value ? String.Empty : reader["SlaveTeacherName_nvarchar"].ToString();
            myWCR_SlaveSchoolClassPlan.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]);
            myWCR_SlaveSchoolClassPlan.SchoolClassName_nvarchar = reader["SchoolClassName_nvarchar"] == DBNull.Value ? String.Empty : reader["SchoolClassName_nvarchar"].ToString();
            myWCR_SlaveSchoolClassPlan.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return myWCR_SlaveSchoolClassPlan;
        }

        /// <summary>
        /// 获取一个新的实体
        /// </summary>
        public WCR_SlaveSchoolClassPlan GetById(Int64 ID_bigint)
        {
            // Negative ids throw, while zero is still queried.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            // The populate method reads every column by name, so a result set lacking one of them
            // makes the reader indexer throw.
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_SlaveSchoolClassPlan WHERE ID_bigint=@ID_bigint", dps))
            {
                // No matching row gives null, and extra rows beyond the first are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_SlaveSchoolClassPlanContentFromDataReader(reader);
                } return null;
            }
        }

        public WCR_SlaveSchoolClassPlan GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Clears whatever parameters the shared command still holds before this lookup is run
            // on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_SlaveSchoolClassPlan WHERE ID_bigint=@ID_bigint", dps, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SlaveSchoolClassPlanContentFromDataReader(reader);
                }
                return null;
            }
        }
        /// <summary>
        /// 更新一个实体
        /// </summary>
        public bool Update(WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan)
        {
            // A null entity or an id of zero or below throws before any SQL is built.
            if (myWCR_SlaveSchoolClassPlan == null || !(myWCR_SlaveSchoolClassPlan.ID_bigint > 0))
                throw new IxdarixException("正在更新一个无效的Id！");
            String sql = null;
            SqlParameter[] dps = null;
            // False comes back, with no statement run, when GetUpdatePart has nothing to set. True
            // only shows that the statement was sent, not that a row matched.
            if (!GetUpdatePart(myWCR_SlaveSchoolClassPlan, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, dps);
            return true;
        }

        /// <summary>
        /// Same as the overload above, but executed on the caller's command.
        /// </summary>
        public bool Update(WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan, SqlCommand sqlCmd)
        {
            if (myWCR_SlaveSchoolClassPlan == null || !(myWCR_SlaveSchoolClassPlan.ID_bigint > 0))
                throw new IxdarixException("正在更新一个无效的Id！");
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetUpdatePart(myWCR_SlaveSchoolClassPlan, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        /// <summary>
        /// 向数据库里插入一个实体
        /// </summary>
        public bool Insert(WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan)
        {
            String sql = null;
            SqlParameter[] dps = null;
            // ID_bigint is never written by an insert, since GetInsertPart skips it.
            if (!GetInsertPart(myWCR_SlaveSchoolClassPlan, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, dps);
            return true;
        }

        public Int64 Insert(WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan, out Int64 indent)
        {
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetInsertPart(myWCR_SlaveSchoolClassPlan, out dps, out sql))
            {
                // When there is nothing to insert, 0 is returned and written to indent.
                indent = 0;
                return indent;
            }
            // The identity query rides in the same batch as the INSERT, as in "INSERT INTO
            // WCR_SlaveSchoolClassPlan(...) VALUES(...) SELECT SCOPE_IDENTITY()", and
            // ExecuteScalar returns its single value.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dps));
            return indent;
        }

        public bool Insert(WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan, SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetInsertPart(myWCR_SlaveSchoolClassPlan, out dps, out sql))
                return false;
            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, dps);
            return true;
        }

        public Int64 Insert(WCR_SlaveSchoolClassPlan myWCR_SlaveSchoolClassPlan, out Int64 indent, SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dps = null;
            if (!GetInsertPart(myWCR_SlaveSchoolClassPlan, out dps, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Both the statement and the identity lookup run on the caller's command.
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, dps, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 得到Insert的SQL部分
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_SlaveSchoolClassPlan, out SqlParameter[] dp, out String sql)
        {
            dp = null;
            sql = String.Empty;
            String dstKey = String.Empty;
            String dstValue = String.Empty;
            // Enumerating a NameValueCollection yields its keys. Each key is split at ':' into a
            // column name and a SqlDbType name, and nvc[keyvalue] looks up the value under the
            // full key.
            NameValueCollection nvc = myWCR_SlaveSchoolClassPlan.GetKeyValuePair();
            List<SqlParameter> dps = new List<SqlParameter>();
            IEnumerator ienu = nvc.GetEnumerator();
            while (ienu.MoveNext())
            {
                String keyvalue = ienu.Current.ToString();
                String[] kv = keyvalue.Split(':');
                // Lower-casing makes the key check case-insensitive, so "ID_BIGINT:BigInt" is
                // skipped as well.
                if (kv[0].ToLower() == "id_bigint") //忽略主键
                    continue;
                // The type name must match a SqlDbType member exactly, including case, for example
                // "BigInt" or "NVarChar"; anything else makes Enum.Parse throw.
                SqlDbType sqldbtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                dps.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[keyvalue], sqldbtype));
                dstKey += kv[0] + ",";
                // The column and parameter lists grow in step, so position n in one matches
                // position n in the other.
                dstValue += "@" + kv[0] + ",";
            }
            // This drops the trailing comma, e.g. "A,B," becomes "A,B".
            dstKey = dstKey.TrimEnd(',');
            dstValue = dstValue.TrimEnd(',');
            // If there are no non-key entries there are no parameters, and false is returned with
            // dp left null.
            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Column names from the keys go into the SQL text as they are, while values only
                // travel as parameters.
                sql = String.Format("INSERT INTO WCR_SlaveSchoolClassPlan({0}) VALUES({1})", dstKey, dstValue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到Update的部分
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SlaveSchoolClassPlan, out SqlParameter[] dp, out String sql)
        {
            dp = null;
            sql = String.Empty;
            NameValueCollection nvc = myWCR_SlaveSchoolClassPlan.GetKeyValuePair();
            // An entity yielding one entry or none cannot produce a SET list.
            if (nvc.Count <= 1)
                return false;
            List<SqlParameter> dps = new List<SqlParameter>();
            IEnumerator ienu = nvc.GetEnumerator();
            while (ienu.MoveNext())
            {
                String keyvalue = ienu.Current.ToString();
                String[] kv = keyvalue.Split(':');
                SqlDbType sqldbtype = (SqlDbType)Enum.Parse(typeof(SqlDbType), kv[1]);
                // Every entry, the id included, becomes a parameter. The id is only kept out of
                // the SET text, and the WHERE clause then uses it.
                dps.Add(DbClass.AddSqlParameter("@" + kv[0], nvc[keyvalue], sqldbtype));
                if (String.Compare(kv[0], "ID_bigint", true) != 0)
                {
                    // Each column adds a fragment like " SchoolID_bigint= @SchoolID_bigint, ".
                    sql += String.Format(" {0}={1}, ", kv[0], " @" + kv[0]);
                }
            }
            // Everything from the last comma on is cut, which removes the final ", ". If there is
            // no non-id key, LastIndexOf gives -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example: "UPDATE WCR_SlaveSchoolClassPlan SET  SchoolID_bigint=
                // @SchoolID_bigint WHERE ID_bigint=@ID_bigint".
                sql = String.Format("UPDATE WCR_SlaveSchoolClassPlan SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除一个实体
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Zero and negative ids throw, and a positive id with no matching row still returns
            // true.
            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            (new DbClass()).ExecuteNoQuery("DELETE WCR_SlaveSchoolClassPlan WHERE ID_bigint=@ID_bigint", dps);
            return true;
        }

        /// <summary>
        /// Runs the same DELETE on the caller's command, inside whatever connection or transaction
        /// it carries.
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dps = new SqlParameter[]{
					  DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
                      };
            (new DbClass()).ExecuteNoQuery("DELETE WCR_SlaveSchoolClassPlan WHERE ID_bigint=@ID_bigint", sqlCmd, dps);
            return true;
        }
    }
}
