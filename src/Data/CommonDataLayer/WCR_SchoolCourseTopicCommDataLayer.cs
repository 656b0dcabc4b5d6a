/*
 * Moves records between the WCR_SchoolCourseTopic table and WCR_SchoolCourseTopic objects. GetById
 * binds the key as a BigInt parameter, runs SELECT * and lets a private mapper turn the first row
 * into an entity. Insert and Update obtain their SQL text and parameters from GetInsertPart and
 * GetUpdatePart before DbClass runs them, and DeleteByID removes a row by key. The name:type pairs
 * from the entity's GetKeyValuePair drive both builders, so the columns written depend on what the
 * entity reports, not on a fixed list. Every operation exists once on DbClass's own path and once
 * on a caller-supplied SqlCommand.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;


namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_SchoolCourseTopicCommDataLayer
    {
        public WCR_SchoolCourseTopicCommDataLayer()
        { }

        /// <summary>
        /// Builds an entity from the current row, reading column names exactly as written,
        /// including SchoollD_bigint. NULL numbers and dates become MinValue and NULL text becomes
        /// string.Empty, so long.MinValue in an ID field means the column was NULL.
        /// </summary>
        private WCR_SchoolCourseTopic PopulateWCR_SchoolCourseTopicContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_SchoolCourseTopic myWCR_SchoolCourseTopic = new WCR_SchoolCourseTopic();
			myWCR_SchoolCourseTopic.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolCourseTopic.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolCourseTopic.SchoollD_bigint = (reader["SchoollD_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoollD_bigint"]);
			myWCR_SchoolCourseTopic.SchoolMajorID_bigint = (reader["SchoolMajorID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolMajorID_bigint"]);
			myWCR_SchoolCourseTopic.SchoolCourseID_bigint = (reader["SchoolCourseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolCourseID_bigint"]);
			myWCR_SchoolCourseTopic.Number_nvarchar = (reader["Number_nvarchar"] == DBNull.Value) ? string.Empty : reader["Number_nvarchar"].ToString();
			myWCR_SchoolCourseTopic.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value) ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_SchoolCourseTopic.SchoolMajorName_nvarchar = (reader["SchoolMajorName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SchoolMajorName_nvarchar"].ToString();
			myWCR_SchoolCourseTopic.SchoolCourseName_nvarchar = (reader["SchoolCourseName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SchoolCourseName_nvarchar"].ToString();
			myWCR_SchoolCourseTopic.SectionID_bigint = (reader["SectionID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SectionID_bigint"]);
			myWCR_SchoolCourseTopic.SectionName_nvarchar = (reader["SectionName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SectionName_nvarchar"].ToString();
			myWCR_SchoolCourseTopic.VideoUpdateTIme_datetime = (reader["VideoUpdateTIme_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["VideoUpdateTIme_datetime"]);
			myWCR_SchoolCourseTopic.QuestionUpdateTime_datetime = (reader["QuestionUpdateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["QuestionUpdateTime_datetime"]);
			myWCR_SchoolCourseTopic.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);

            return myWCR_SchoolCourseTopic;
        }

        /// <summary>
        /// 按编号取对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WCR_SchoolCourseTopic</returns>
        public WCR_SchoolCourseTopic GetById(Int64 ID_bigint)
        {
            // Only negative keys throw here. A key of zero reaches the query and returns null
            // unless such a row exists.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = 
            {		        
		        DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            // Only the first row is read; since the lookup is by ID_bigint, any further rows are
            // ignored.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolCourseTopic WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolCourseTopicContentFromDataReader(reader);
                }

            }

            // No matching row gives null, not an exception.
            return null;
        }
        /// <summary>
        /// 按编号取对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WCR_SchoolCourseTopic</returns>
        public WCR_SchoolCourseTopic GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears whatever parameters the shared command still holds from a previous statement
            // before this lookup is run on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = 
            {		        
		        DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolCourseTopic WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolCourseTopicContentFromDataReader(reader);
                }

            }

            return null;
        }

        public bool Update(WCR_SchoolCourseTopic myWCR_SchoolCourseTopic)
        {
            // The key must be positive because the generated UPDATE selects its row by @ID_bigint.
            // A null entity also throws here rather than reaching GetUpdatePart.
            if (myWCR_SchoolCourseTopic == null || myWCR_SchoolCourseTopic.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            // GetUpdatePart returns false when the entity reports only its key or nothing, and
            // then no statement runs.
            if (!GetUpdatePart(myWCR_SchoolCourseTopic, out dp, out sql))
            {
                return false;
            }

            // Success is reported without checking how many rows changed.
            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public bool Update(WCR_SchoolCourseTopic myWCR_SchoolCourseTopic, SqlCommand sqlCmd)
        {
            if (myWCR_SchoolCourseTopic == null || myWCR_SchoolCourseTopic.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_SchoolCourseTopic, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        public bool Insert(WCR_SchoolCourseTopic myWCR_SchoolCourseTopic)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // No insertable columns means false and no database call.
            if (!GetInsertPart(myWCR_SchoolCourseTopic, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        public Int64 Insert(WCR_SchoolCourseTopic myWCR_SchoolCourseTopic, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolCourseTopic, out dp, out sql))
            {
                // On an empty insert, indent is set to 0 and 0 is returned, so callers can test
                // either.
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY() is added to the same batch so that the scalar result is the
            // identity generated by this insert, not one produced in another scope such as a
            // trigger.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        public bool Insert(WCR_SchoolCourseTopic myWCR_SchoolCourseTopic, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolCourseTopic, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public Int64 Insert(WCR_SchoolCourseTopic myWCR_SchoolCourseTopic, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolCourseTopic, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            // Here ExecuteScalar receives the caller's command, so the insert and its identity
            // query run on it together.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// Turns the entity's key/value pairs into INSERT SQL. Each key is split at ':' into a
        /// column name and an SqlDbType name. The value is looked up under the full key string, not
        /// the bare column name.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolCourseTopic, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string columns = string.Empty;
            string columnValues = string.Empty;

            NameValueCollection nvc = myWCR_SchoolCourseTopic.GetKeyValuePair();

            List<SqlParameter> parms = new List<SqlParameter>();
            IEnumerator en = nvc.GetEnumerator();

            while (en.MoveNext())
            {
                string temp = en.Current.ToString();

                string[] values = temp.Split(':');
                // The key column is compared in lower case, so ID_bigint, id_bigint or Id_Bigint
                // are all skipped.
                if (values[0].ToLower() != "id_bigint")
                {
                    // For example, a type part of BigInt parses to SqlDbType.BigInt; a name that
                    // is not a member of the enum makes Enum.Parse throw.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), values[1]);
                    parms.Add(DbClass.AddSqlParameter("@" + values[0], nvc[temp], type));
                    columns = columns + values[0] + ",";
                    columnValues = columnValues + "@" + values[0] + ",";
                }
            }

            // Only the final commas are trimmed. For example, Number_nvarchar and Name_nvarchar
            // yield INSERT INTO WCR_SchoolCourseTopic(Number_nvarchar,Name_nvarchar)
            // VALUES(@Number_nvarchar,@Name_nvarchar).
            columns = columns.TrimEnd(',');
            columnValues = columnValues.TrimEnd(',');

            // If only the key, or nothing, was supplied, there is nothing to insert and false is
            // returned.
            if (parms.Count <= 0)
            {
                return false;
            }
            dp = new SqlParameter[parms.Count];
            parms.CopyTo(dp);

            if (sql.EndsWith(","))
            {
                sql = sql.Substring(0, sql.Length - 1);
            }
            sql = string.Format("INSERT INTO WCR_SchoolCourseTopic({0}) VALUES({1})", columns, columnValues);

            return true;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolCourseTopic, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_SchoolCourseTopic.GetKeyValuePair();
            // A count of one or less means at most one pair, which leaves nothing for SET beside
            // the key.
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> parms = new List<SqlParameter>();
            IEnumerator en = nvc.GetEnumerator();

            while (en.MoveNext())
            {
                string temp = en.Current.ToString();

                string[] values = temp.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), values[1]);
                // Every pair, ID_bigint included, becomes a parameter, since @ID_bigint is needed
                // by the WHERE clause.
                parms.Add(DbClass.AddSqlParameter("@" + values[0], nvc[temp], type));
                if (string.Compare(values[0], "ID_bigint", true) != 0)
                {
                    // Each SET item has the form ' Col= @Col, ', so the list ends in ', ' before
                    // trimming.
                    sql = sql + string.Format(" {0}={1}, ", values[0], (" @" + values[0]));
                }
            }

            // Example: ID_bigint:BigInt and SectionName_nvarchar:NVarChar leave '
            // SectionName_nvarchar= @SectionName_nvarchar'. This yields UPDATE
            // WCR_SchoolCourseTopic SET SectionName_nvarchar= @SectionName_nvarchar WHERE
            // ID_bigint=@ID_bigint.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parms.Count <= 0)
            {
                return false;
            }
            dp = new SqlParameter[parms.Count];
            parms.CopyTo(dp);

            if (sql.EndsWith(","))
            {
                sql = sql.Substring(0, sql.Length - 1);
            }
            sql = string.Format("UPDATE WCR_SchoolCourseTopic SET {0} WHERE ID_bigint=@ID_bigint", sql);

            return true;
        }

        public bool DeleteByID(Int64 ID_bigint)
        {
            // Both zero and negative keys throw before any SQL is built.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = 
            {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            // Returns true whether or not a row with this key existed.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolCourseTopic WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = 
            {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            // Runs the same delete on the caller's command, and true is returned whether or not a
            // row matched.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolCourseTopic WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
    }
}
