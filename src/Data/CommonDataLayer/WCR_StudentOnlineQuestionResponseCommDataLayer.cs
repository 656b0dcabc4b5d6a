/*
 * Reads and writes rows of the WCR_StudentOnlineQuestionResponse table through DbClass, following
 * the same pattern as the question data layer. GetById fills a WCR_StudentOnlineQuestionResponse
 * from the first matching row. Insert and Update turn the object's GetKeyValuePair entries into a
 * parameterized statement through GetInsertPart or GetUpdatePart. Each operation has a standalone
 * form and a form that runs on a SqlCommand supplied by the caller. No state is kept between
 * calls, and each call makes its own DbClass.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web.UI.WebControls;
    using System.Web;

    using Ixdarix.WebBase.Components;

    public class WCR_StudentOnlineQuestionResponseCommDataLayer
    {
        public WCR_StudentOnlineQuestionResponseCommDataLayer()
        {
        }

        /// <summary>
        /// Builds one response object from the current row. NULL bigint columns become
        /// long.MinValue, NULL text becomes string.Empty and a NULL ResponseTime_datetime becomes
        /// DateTime.MinValue.
        /// </summary>
        private WCR_StudentOnlineQuestionResponse PopulateWCR_StudentOnlineQuestionResponseContentFromDataReader(DbDataReader reader)
        {
            WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse = new WCR_StudentOnlineQuestionResponse();

            myWCR_StudentOnlineQuestionResponse.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_StudentOnlineQuestionResponse.StudentID_bigint = reader["StudentID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            myWCR_StudentOnlineQuestionResponse.StudentName_nvarchar = reader["StudentName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString();
            myWCR_StudentOnlineQuestionResponse.TeacherID_bigint = reader["TeacherID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            myWCR_StudentOnlineQuestionResponse.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
            myWCR_StudentOnlineQuestionResponse.OnlineQuestionID_bigint = reader["OnlineQuestionID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OnlineQuestionID_bigint"]);
            myWCR_StudentOnlineQuestionResponse.ResponseTime_datetime = reader["ResponseTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["ResponseTime_datetime"]);
            myWCR_StudentOnlineQuestionResponse.ResponseContent_nvarchar = reader["ResponseContent_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ResponseContent_nvarchar"].ToString();
            myWCR_StudentOnlineQuestionResponse.IsShow_bit = Convert.ToBoolean(reader["IsShow_bit"]);
            myWCR_StudentOnlineQuestionResponse.ToUser_nvarchar = reader["ToUser_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ToUser_nvarchar"].ToString();
            return myWCR_StudentOnlineQuestionResponse;
        }


        /// <summary>
        /// This method gets the WCR_StudentOnlineQuestionResponse by its ID_bigint
        /// </summary>
        public WCR_StudentOnlineQuestionResponse GetById(long ID_bigint)
        {
            // Negative IDs throw. An ID of 0 is allowed through and simply queries for that key.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StudentOnlineQuestionResponse WHERE ID_bigint=@ID_bigint", dp))
            {
                // Read moves to the first row. If there is none, the using block disposes the
                // reader and null is returned.
                if (reader.Read())
                {
                    return PopulateWCR_StudentOnlineQuestionResponseContentFromDataReader(reader);
                }
            }

            return null;
        }

        public WCR_StudentOnlineQuestionResponse GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Clearing the shared command's parameters first keeps parameters left over from an
            // earlier use of sqlCmd from being sent with this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StudentOnlineQuestionResponse WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StudentOnlineQuestionResponseContentFromDataReader(reader);
                }
            }

            return null;
        }

        /// <summary>
        /// This method update WCR_StudentOnlineQuestionResponse
        /// </summary>
        public bool Update(WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse)
        {
            // A null object, or an ID not above 0, throws, because the ID identifies the row in
            // the WHERE clause.
            if (myWCR_StudentOnlineQuestionResponse == null || myWCR_StudentOnlineQuestionResponse.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            // GetUpdatePart returns false when only the key is present, and then no UPDATE is run.
            if (!GetUpdatePart(myWCR_StudentOnlineQuestionResponse,out dp,out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public bool Update(WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse,SqlCommand sqlCmd)
        {
            if (myWCR_StudentOnlineQuestionResponse == null || myWCR_StudentOnlineQuestionResponse.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_StudentOnlineQuestionResponse, out dp, out sql))
            {
                return false;
            }

            // The shared command runs the UPDATE, and true is returned whether or not a row
            // matched.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        public bool Insert(WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // False here means the object supplied no column except ID_bigint, so no INSERT was
            // attempted.
            if (!GetInsertPart(myWCR_StudentOnlineQuestionResponse,out dp,out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public long Insert(WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse,out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentOnlineQuestionResponse, out dp, out sql))
            {
                // With nothing to insert, indent is 0, and so is the return value.
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so the scalar result
            // is the identity created by that insert. SCOPE_IDENTITY returns a decimal, which
            // Convert.ToInt64 turns into the long key (for example 1005 becomes indent 1005).
            sql += " SELECT SCOPE_IDENTITY()";
            indent =  Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        public bool Insert(WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentOnlineQuestionResponse, out dp, out sql))
            {
                return false;
            }

                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        public long Insert(WCR_StudentOnlineQuestionResponse myWCR_StudentOnlineQuestionResponse, out long indent,SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentOnlineQuestionResponse, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }


        public bool GetInsertPart(ExtendedAttribute myWCR_StudentOnlineQuestionResponse, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string cols = string.Empty;
            string vals = string.Empty;

            NameValueCollection myNameValueCollection = myWCR_StudentOnlineQuestionResponse.GetKeyValuePair();
            List<SqlParameter> inPara = new List<SqlParameter>();
                          
            IEnumerator kEnumer = myNameValueCollection.GetEnumerator();
            while (kEnumer.MoveNext())
            {
                string key = kEnumer.Current.ToString();
                // ss[0] is the column name and ss[1] is the SqlDbType name. A key without a colon
                // throws when ss[1] is read.
                string[] ss = key.Split(':');
                if (ss[0].ToLower() == "id_bigint")
                {
                    continue;
                }

                //根据类型生成参数
                SqlDbType type = (SqlDbType)(Enum.Parse(typeof(SqlDbType), ss[1]));
                // Enum.Parse is case-sensitive here, so the type part must be spelled like the
                // SqlDbType member, such as Bit or DateTime. The value is the string stored under
                // the full key.
                inPara.Add(DbClass.AddSqlParameter(@"@" + ss[0], myNameValueCollection[key], type));
                cols += ss[0] + ",";
                vals += @"@" + ss[0] + ",";
            }

            // Strips the final comma.
            cols = cols.TrimEnd(',');
            // TrimEnd removes the single comma left after the last item in each list.
            vals = vals.TrimEnd(',');
            //这里需要动态生成SQL语句
            if (inPara.Count > 0)
            {
                // dp is set only when at least one column remains. Otherwise it stays null and
                // false is returned.
                dp = new SqlParameter[inPara.Count];
                inPara.CopyTo(dp);

                //如果大于0,则去掉后面的","
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("INSERT INTO WCR_StudentOnlineQuestionResponse({0}) VALUES({1})", cols, vals);
                return true;
            }
            else
            {
                return false;
            }

        }


        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentOnlineQuestionResponse,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection myNameValueCollection = myWCR_StudentOnlineQuestionResponse.GetKeyValuePair();
            // A single key or none leaves nothing to put after SET, so false is returned.
            if (myNameValueCollection.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> inPara = new List<SqlParameter>();
            IEnumerator kEnumer = myNameValueCollection.GetEnumerator();
            while (kEnumer.MoveNext())
            {
                string key = kEnumer.Current.ToString();
                string[] ss = key.Split(':');

                //根据类型生成参数
                SqlDbType type = (SqlDbType)(Enum.Parse(typeof(SqlDbType), ss[1]));

                inPara.Add(DbClass.AddSqlParameter(@"@" + ss[0], myNameValueCollection[key], type));
                // string.Compare with ignoreCase set to true treats any casing of ID_bigint as the
                // key.
                if (string.Compare(ss[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", ss[0], " @" + ss[0]);
                }
            }
            // Clauses are written as ' col= @col, ', and cutting at the last comma drops the final
            // separator. For example, ' IsShow_bit= @IsShow_bit,  ToUser_nvarchar=
            // @ToUser_nvarchar, ' becomes ' IsShow_bit= @IsShow_bit,  ToUser_nvarchar=
            // @ToUser_nvarchar'.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            //这里需要动态生成SQL语句
            if (inPara.Count > 0)
            {
                dp = new SqlParameter[inPara.Count];
                inPara.CopyTo(dp);

                //如果大于0,则去掉后面的","
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("UPDATE WCR_StudentOnlineQuestionResponse SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
	{
		 return false;
	}
            
        }

        /// <summary>
        /// This method delete the WCR_StudentOnlineQuestionResponse in WCR_StudentOnlineQuestionResponse
        /// </summary>        
        public bool DeleteByID(long ID_bigint)
        {
            //If garbage data pass on, only report exceptions.
            if (ID_bigint <= 0)
            {
                // Zero is rejected here as well as negative values, a stricter check than the one
                // in GetById.
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // The result of the DELETE is not inspected, so true is returned even when no row had
            // this ID.
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentOnlineQuestionResponse WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            //If garbage data pass on, only report exceptions.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                };

            // Runs the same DELETE on the caller's command.
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentOnlineQuestionResponse WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }

        
    }
}
