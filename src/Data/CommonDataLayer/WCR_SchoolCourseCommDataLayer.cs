/*
 * Maps rows of the WCR_SchoolCourse table to WCR_SchoolCourse objects and back. GetById runs a
 * parameterized SELECT and hands the first row to the private populate method. Insert and Update
 * hand SQL building to GetInsertPart and GetUpdatePart, which turn the entity's key/value pairs
 * into a column list and a matching SqlParameter array before DbClass runs the statement.
 * DeleteByID issues a DELETE by key. Each public operation has an overload that takes a SqlCommand
 * and passes it to DbClass, so several calls can share one command, and the class itself holds no
 * state.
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
    public class WCR_SchoolCourseCommDataLayer
    {
        public WCR_SchoolCourseCommDataLayer()
        { }

        /// <summary>
        /// Copies one reader row into a new entity, reading each column by name. A database NULL
        /// becomes a sentinel instead of null: long.MinValue, int.MinValue, double.MinValue,
        /// DateTime.MinValue or string.Empty. Callers must therefore test for those values, and
        /// must position the reader with Read() before calling.
        /// </summary>
        private WCR_SchoolCourse PopulateWCR_SchoolCourseContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_SchoolCourse myWCR_SchoolCourse = new WCR_SchoolCourse();
			myWCR_SchoolCourse.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolCourse.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolCourse.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_SchoolCourse.MajorID_bigint = (reader["MajorID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
			myWCR_SchoolCourse.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value) ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_SchoolCourse.CourseImg_nvarchar = (reader["CourseImg_nvarchar"] == DBNull.Value) ? string.Empty : reader["CourseImg_nvarchar"].ToString();
			myWCR_SchoolCourse.Introduce_nvarchar = (reader["Introduce_nvarchar"] == DBNull.Value) ? string.Empty : reader["Introduce_nvarchar"].ToString();
			myWCR_SchoolCourse.StudyHour_money = (reader["StudyHour_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["StudyHour_money"]);
			myWCR_SchoolCourse.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
			myWCR_SchoolCourse.OperatorUserID_bigint = (reader["OperatorUserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
			myWCR_SchoolCourse.OperatorName_nvarchar = (reader["OperatorName_nvarchar"] == DBNull.Value) ? string.Empty : reader["OperatorName_nvarchar"].ToString();
			myWCR_SchoolCourse.TrainDayCount_int = (reader["TrainDayCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TrainDayCount_int"]);
			myWCR_SchoolCourse.StudyLevel_int = (reader["StudyLevel_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["StudyLevel_int"]);
			myWCR_SchoolCourse.SubjectID_bigint = (reader["SubjectID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
			myWCR_SchoolCourse.SubjectName_nvarchar = (reader["SubjectName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
			myWCR_SchoolCourse.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);

            return myWCR_SchoolCourse;
        }

        /// <summary>
        /// 按编号取对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WCR_SchoolCourse</returns>
        public WCR_SchoolCourse GetById(Int64 ID_bigint)
        {
            // Negative keys are rejected before any query is built. Zero passes this check and
            // simply yields null when no row has that key.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = 
            {		        
		        DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            // The using block disposes the reader on every path, including the return from inside
            // it, so the row is fully copied into the entity before the reader closes.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolCourse WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolCourseContentFromDataReader(reader);
                }

            }

            // A missing row yields null rather than an exception.
            return null;
        }
        /// <summary>
        /// 按编号取对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WCR_SchoolCourse</returns>
        public WCR_SchoolCourse GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes any parameters left on the shared command by an earlier statement before
            // this lookup runs.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = 
            {		        
		        DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolCourse WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolCourseContentFromDataReader(reader);
                }

            }

            return null;
        }

        public bool Update(WCR_SchoolCourse myWCR_SchoolCourse)
        {
            // A positive key is required because GetUpdatePart targets the row through WHERE
            // ID_bigint=@ID_bigint. A null entity or a key of zero or less throws instead of
            // returning false.
            if (myWCR_SchoolCourse == null || myWCR_SchoolCourse.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            // A false result means the entity offered nothing to update, and no SQL is sent.
            if (!GetUpdatePart(myWCR_SchoolCourse, out dp, out sql))
            {
                return false;
            }

            // The affected-row count is not examined, so true comes back even if no row has this
            // key.
            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        public bool Update(WCR_SchoolCourse myWCR_SchoolCourse, SqlCommand sqlCmd)
        {
            if (myWCR_SchoolCourse == null || myWCR_SchoolCourse.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_SchoolCourse, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        public bool Insert(WCR_SchoolCourse myWCR_SchoolCourse)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // Returns false without touching the database when the entity yields no insertable
            // column.
            if (!GetInsertPart(myWCR_SchoolCourse, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        public Int64 Insert(WCR_SchoolCourse myWCR_SchoolCourse, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolCourse, out dp, out sql))
            {
                // 0 in both the out value and the return value signals that nothing was inserted.
                indent = 0;
                return indent;
            }

            // Appending SELECT SCOPE_IDENTITY() to the same batch returns the identity generated
            // by this INSERT in this scope. ExecuteScalar reads it, and Convert.ToInt64 turns the
            // numeric result into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        public bool Insert(WCR_SchoolCourse myWCR_SchoolCourse, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolCourse, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public Int64 Insert(WCR_SchoolCourse myWCR_SchoolCourse, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolCourse, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            // Same as the overload above, but the batch runs on the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// Builds an INSERT from the entity's GetKeyValuePair(). Keys have the form name:type, e.g.
        /// Name_nvarchar:NVarChar, and the value stored under each full key becomes the parameter
        /// value.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolCourse, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string columns = string.Empty;
            string columnValues = string.Empty;

            NameValueCollection nvc = myWCR_SchoolCourse.GetKeyValuePair();

            List<SqlParameter> parms = new List<SqlParameter>();
            IEnumerator en = nvc.GetEnumerator();

            while (en.MoveNext())
            {
                string temp = en.Current.ToString();

                string[] values = temp.Split(':');
                // ID_bigint is left out, compared in lower case, so the key column is never
                // written. Every other entry adds a column, a @name placeholder and a parameter.
                if (values[0].ToLower() != "id_bigint")
                {
                    // The part after the colon must be an SqlDbType member name; otherwise
                    // Enum.Parse throws ArgumentException.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), values[1]);
                    parms.Add(DbClass.AddSqlParameter("@" + values[0], nvc[temp], type));
                    columns = columns + values[0] + ",";
                    columnValues = columnValues + "@" + values[0] + ",";
                }
            }

            // Example: entries Name_nvarchar:NVarChar and IsEnable_bit:Bit give columns
            // Name_nvarchar,IsEnable_bit and values @Name_nvarchar,@IsEnable_bit once the trailing
            // commas are trimmed.
            columns = columns.TrimEnd(',');
            columnValues = columnValues.TrimEnd(',');

            // An entity holding only the key, or nothing at all, produces no INSERT and returns
            // false.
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
            sql = string.Format("INSERT INTO WCR_SchoolCourse({0}) VALUES({1})", columns, columnValues);

            return true;
        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolCourse, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_SchoolCourse.GetKeyValuePair();
            // With one entry or none there is at most the key, and nothing is left to set.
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
                parms.Add(DbClass.AddSqlParameter("@" + values[0], nvc[temp], type));
                if (string.Compare(values[0], "ID_bigint", true) != 0)
                {
                    sql = sql + string.Format(" {0}={1}, ", values[0], (" @" + values[0]));
                }
            }

            // Cuts the SET list at its last comma. Example: ID_bigint:BigInt and
            // Name_nvarchar:NVarChar give ' Name_nvarchar= @Name_nvarchar, ', trimmed to '
            // Name_nvarchar= @Name_nvarchar'. The result is UPDATE WCR_SchoolCourse SET
            // Name_nvarchar= @Name_nvarchar WHERE ID_bigint=@ID_bigint.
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
            sql = string.Format("UPDATE WCR_SchoolCourse SET {0} WHERE ID_bigint=@ID_bigint", sql);

            return true;
        }

        public bool DeleteByID(Int64 ID_bigint)
        {
            // Here zero is rejected as well as negatives, a stricter test than the one in GetById.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = 
            {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
	        };
            // Deletes at most the row with this key; true is returned whether or not one existed.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolCourse WHERE ID_bigint=@ID_bigint", dp);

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
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolCourse WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
    }
}
