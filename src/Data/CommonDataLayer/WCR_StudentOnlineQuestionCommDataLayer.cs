/*
 * Maps rows of the WCR_StudentOnlineQuestion table to and from WCR_StudentOnlineQuestion objects,
 * running parameterized SQL through DbClass. GetById reads the first matching row and fills an
 * object from it. Insert and Update ask GetInsertPart or GetUpdatePart to turn the object's
 * GetKeyValuePair entries into column lists and typed parameters. Each operation has a form that
 * runs on its own and a form that takes a caller's SqlCommand. The class keeps no state between
 * calls, and each call creates its own DbClass.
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

    public class WCR_StudentOnlineQuestionCommDataLayer
    {
        public WCR_StudentOnlineQuestionCommDataLayer()
        {
        }

        /// <summary>
        /// Copies one row into a new object. SQL NULL becomes long.MinValue for bigint columns,
        /// string.Empty for text and DateTime.MinValue for CreateTime_datetime, so callers test for
        /// these sentinels rather than null. Every column named here must be in the result, because
        /// indexing the reader by a missing name throws.
        /// </summary>
        private WCR_StudentOnlineQuestion PopulateWCR_StudentOnlineQuestionContentFromDataReader(DbDataReader reader)
        {
            WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion = new WCR_StudentOnlineQuestion();

            myWCR_StudentOnlineQuestion.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_StudentOnlineQuestion.Title_nvarchar = reader["Title_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
            myWCR_StudentOnlineQuestion.StudentID_bigint = reader["StudentID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            myWCR_StudentOnlineQuestion.StudentName_nvarchar = reader["StudentName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString();
            myWCR_StudentOnlineQuestion.CompanyID_bigint = reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myWCR_StudentOnlineQuestion.SchoolID_bigint = reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myWCR_StudentOnlineQuestion.MajorID_bigint = reader["MajorID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            myWCR_StudentOnlineQuestion.MajorName_nvarchar = reader["MajorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
            myWCR_StudentOnlineQuestion.CourseID_bigint = reader["CourseID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
            myWCR_StudentOnlineQuestion.CourseName_nvarchar = reader["CourseName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
            myWCR_StudentOnlineQuestion.CreateTime_datetime = reader["CreateTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            myWCR_StudentOnlineQuestion.TeacherID_bigint = reader["TeacherID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);
            myWCR_StudentOnlineQuestion.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
            return myWCR_StudentOnlineQuestion;
        }


        /// <summary>
        /// This method gets the WCR_StudentOnlineQuestion by its ID_bigint
        /// </summary>
        public WCR_StudentOnlineQuestion GetById(long ID_bigint)
        {
            // Only negative IDs are rejected, so an ID of 0 still reaches the query, unlike
            // DeleteByID, which also rejects 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StudentOnlineQuestion WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is read. When no row matches, the using block disposes the
                // reader and null is returned.
                if (reader.Read())
                {
                    return PopulateWCR_StudentOnlineQuestionContentFromDataReader(reader);
                }
            }

            return null;
        }

        public WCR_StudentOnlineQuestion GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // The caller's command may still hold parameters from an earlier use, so they are
            // cleared and are not sent along with @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)                };
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_StudentOnlineQuestion WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_StudentOnlineQuestionContentFromDataReader(reader);
                }
            }

            return null;
        }

        /// <summary>
        /// This method update WCR_StudentOnlineQuestion
        /// </summary>
        public bool Update(WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion)
        {
            // Update needs a positive ID because that ID becomes the WHERE key. A null object, or
            // an ID of 0 or less, throws before any SQL is built.
            if (myWCR_StudentOnlineQuestion == null || myWCR_StudentOnlineQuestion.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            // False means GetUpdatePart found no column to set besides the key, and nothing is
            // sent to the database.
            if (!GetUpdatePart(myWCR_StudentOnlineQuestion,out dp,out sql))
            {
                return false;
            }

            // True is returned once the statement runs, whatever number of rows it changed, so an
            // ID with no matching row still yields true.
            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public bool Update(WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion,SqlCommand sqlCmd)
        {
            if (myWCR_StudentOnlineQuestion == null || myWCR_StudentOnlineQuestion.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_StudentOnlineQuestion, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        public bool Insert(WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // GetInsertPart skips ID_bigint, so the key value is left to the database. If there
            // are no other entries, nothing is inserted and false comes back.
            if (!GetInsertPart(myWCR_StudentOnlineQuestion,out dp,out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public long Insert(WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion,out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentOnlineQuestion, out dp, out sql))
            {
                // When there is nothing to insert, the out value and the return value are both 0.
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() is appended to the same batch, so ExecuteScalar returns the
            // identity value that this INSERT just generated in this scope (for example 42 for the
            // new row).
            sql += " SELECT SCOPE_IDENTITY()";
            indent =  Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        public bool Insert(WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentOnlineQuestion, out dp, out sql))
            {
                return false;
            }

                new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        public long Insert(WCR_StudentOnlineQuestion myWCR_StudentOnlineQuestion, out long indent,SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentOnlineQuestion, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }


        public bool GetInsertPart(ExtendedAttribute myWCR_StudentOnlineQuestion, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string cols = string.Empty;
            string vals = string.Empty;

            NameValueCollection myNameValueCollection = myWCR_StudentOnlineQuestion.GetKeyValuePair();
            List<SqlParameter> inPara = new List<SqlParameter>();
                          
            IEnumerator kEnumer = myNameValueCollection.GetEnumerator();
            while (kEnumer.MoveNext())
            {
                // Enumerating a NameValueCollection yields its keys, not its values. Each value is
                // read back by its full key when the parameter is made.
                string key = kEnumer.Current.ToString();
                // Every key must contain a colon, or reading ss[1] below throws
                // IndexOutOfRangeException.
                string[] ss = key.Split(':');
                if (ss[0].ToLower() == "id_bigint")
                {
                    continue;
                }

                //根据类型生成参数
                SqlDbType type = (SqlDbType)(Enum.Parse(typeof(SqlDbType), ss[1]));
                // The type name after the colon must match a SqlDbType member exactly, including
                // case (such as NVarChar or BigInt), or Enum.Parse throws ArgumentException. The
                // parameter is named after the column and bound to the value stored under the key.
                inPara.Add(DbClass.AddSqlParameter(@"@" + ss[0], myNameValueCollection[key], type));
                cols += ss[0] + ",";
                vals += @"@" + ss[0] + ",";
            }

            // Trims the trailing comma.
            cols = cols.TrimEnd(',');
            // Each item in both lists is followed by a comma, so trimming the end leaves matching
            // comma-separated column and parameter lists in the same order.
            vals = vals.TrimEnd(',');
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

                sql = string.Format("INSERT INTO WCR_StudentOnlineQuestion({0}) VALUES({1})", cols, vals);
                return true;
            }
            else
            {
                return false;
            }

        }


        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentOnlineQuestion,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection myNameValueCollection = myWCR_StudentOnlineQuestion.GetKeyValuePair();
            // With one key or none there is nothing to set besides the key itself, so false is
            // returned before any key is parsed.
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
                // The case-insensitive match keeps the key column out of SET, so the update does
                // not rewrite ID_bigint.
                if (string.Compare(ss[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", ss[0], " @" + ss[0]);
                }
            }
            // Each clause is written as ' col= @col, ', so cutting at the last comma removes the
            // separator after the final clause.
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

                sql = string.Format("UPDATE WCR_StudentOnlineQuestion SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
	{
		 return false;
	}
            
        }

        /// <summary>
        /// This method delete the WCR_StudentOnlineQuestion in WCR_StudentOnlineQuestion
        /// </summary>        
        public bool DeleteByID(long ID_bigint)
        {
            //If garbage data pass on, only report exceptions.
            if (ID_bigint <= 0)
            {
                // Delete rejects 0 as well as negative values, so only a positive ID reaches the
                // DELETE statement.
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            new DbClass().ExecuteNoQuery("DELETE WCR_StudentOnlineQuestion WHERE ID_bigint=@ID_bigint", dp);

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

            new DbClass().ExecuteNoQuery("DELETE WCR_StudentOnlineQuestion WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }

        
    }
}
