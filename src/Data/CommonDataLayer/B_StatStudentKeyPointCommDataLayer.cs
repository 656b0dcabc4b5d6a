/*
 * Looks up, inserts, updates and deletes rows of the B_StatStudentKeyPoint table keyed by
 * ID_bigint, turning each row into a B_StatStudentKeyPoint object. Row reads go through one mapper
 * that puts MinValue or empty-string sentinels in place of NULLs. Inserts and updates get their
 * SQL and parameters from GetInsertPart and GetUpdatePart, which walk the entity's
 * GetKeyValuePair() keys of the form "Column:SqlDbTypeName". Each operation has a variant that
 * uses a fresh DbClass and one that also hands DbClass a caller-supplied SqlCommand, and no state
 * is kept between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class B_StatStudentKeyPointCommDataLayer
    {
        public B_StatStudentKeyPointCommDataLayer()
        {
        }

        #region 辅助方法
        /// <summary>
        /// Copies the current reader row into a new entity column by column, so every named column
        /// must be present in the result set. NULLs map to sentinels: a NULL
        /// UnderstandingValue_money becomes double.MinValue and a NULL KeyPoint_nvarchar becomes
        /// string.Empty.
        /// </summary>
        private B_StatStudentKeyPoint PopulateB_StatStudentKeyPointContentFromDataReader(DbDataReader reader)
        {
            B_StatStudentKeyPoint instance = new B_StatStudentKeyPoint();
            	instance.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
				instance.StudentName_nvarchar = (reader["StudentName_nvarchar"] == DBNull.Value) ? string.Empty : reader["StudentName_nvarchar"].ToString();
				instance.ExerciseID_bigint = (reader["ExerciseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
				instance.StudentID_bigint = (reader["StudentID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
				instance.ClassID_bigint = (reader["ClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
				instance.KeyPointID_bigint = (reader["KeyPointID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["KeyPointID_bigint"]);
				instance.SubjectID_bigint = (reader["SubjectID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
				instance.SubjectName_nvarchar = (reader["SubjectName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
				instance.QuestionCount_int = (reader["QuestionCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["QuestionCount_int"]);
				instance.ClassName_nvarchar = (reader["ClassName_nvarchar"] == DBNull.Value) ? string.Empty : reader["ClassName_nvarchar"].ToString();
				instance.KeyPoint_nvarchar = (reader["KeyPoint_nvarchar"] == DBNull.Value) ? string.Empty : reader["KeyPoint_nvarchar"].ToString();
				instance.UnderstandingValue_money = (reader["UnderstandingValue_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["UnderstandingValue_money"]);
				instance.UnderstandingDescription_nvarchar = (reader["UnderstandingDescription_nvarchar"] == DBNull.Value) ? string.Empty : reader["UnderstandingDescription_nvarchar"].ToString();
				instance.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
					return instance;
        }
        #endregion

        #region 查询 更新 插入 
        /// <summary>
        /// Returns null when the query yields no row. A negative ID throws, but an ID of 0 is still
        /// queried.
        /// </summary>
        public B_StatStudentKeyPoint GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            SqlParameter[] param = new SqlParameter[]{ DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
                        };
            string sql = "SELECT * FROM B_StatStudentKeyPoint WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = (new DbClass()).ExecuteReader(sql, param))
            {
                // Only the first row is mapped, and the reader is disposed when the using block
                // exits.
                if (reader.Read())
                {
                    return PopulateB_StatStudentKeyPointContentFromDataReader(reader);
                }
            }
            return null;
        }
	
	public B_StatStudentKeyPoint GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Removes parameters that an earlier use left on the shared command before @ID_bigint
            // is supplied again.
            sqlCmd.Parameters.Clear();
            SqlParameter[] param = new SqlParameter[]{ DbClass.AddSqlParameter( "@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)
                        };
            string sql = "SELECT * FROM B_StatStudentKeyPoint WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = (new DbClass()).ExecuteReader(sql, param, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StatStudentKeyPointContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// Throws when the entity is null or its ID_bigint is 0 or below. Returns false when
        /// GetUpdatePart builds no statement, and returns true once the statement has run, even if
        /// no row had that ID.
        /// </summary>
        public bool Update(B_StatStudentKeyPoint myB_StatStudentKeyPoint)
        {
            if (myB_StatStudentKeyPoint == null || myB_StatStudentKeyPoint.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
             string sql = null;
            SqlParameter[] param = null;
            if (!GetUpdatePart(myB_StatStudentKeyPoint, out param, out sql))
            {
                return false;
            }
            DbClass myDbClass = new DbClass();

            myDbClass.ExecuteNoQuery(sql, param);

            return true;
        }

        public bool Update(B_StatStudentKeyPoint myB_StatStudentKeyPoint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myB_StatStudentKeyPoint == null || myB_StatStudentKeyPoint.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
             string sql = null;
            SqlParameter[] param = null;
            if (!GetUpdatePart(myB_StatStudentKeyPoint, out param, out sql))
            {
                return false;
            }
            DbClass myDbClass = new DbClass();
            // DbClass.ExecuteNoQuery takes the command before the parameter array.
            myDbClass.ExecuteNoQuery(sql,sqlCmd, param);
            return true;
        }

        /// <summary>
        /// False means there were no pairs, or the only pair was the ID column, so nothing was
        /// sent.
        /// </summary>
        public bool Insert(B_StatStudentKeyPoint myB_StatStudentKeyPoint)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatStudentKeyPoint, out param, out sql))
            {
                return false;
            }

            DbClass myDbClass = new DbClass();

           myDbClass.ExecuteNoQuery(sql, param);

            return true;
        }

        /// <summary>
        /// Returns the new identity both as the result and in indent, or 0 in both when there was
        /// nothing to insert.
        /// </summary>
        public long Insert(B_StatStudentKeyPoint myB_StatStudentKeyPoint, out long indent)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatStudentKeyPoint, out param, out sql))
            {
                indent = 0;
                return indent;
            }

            DbClass myDbClass = new DbClass();
            // SCOPE_IDENTITY() in the same batch reports the identity produced by this INSERT
            // within its scope, and the scalar is then converted to long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(sql, param));

            return indent;
        }

        public bool Insert(B_StatStudentKeyPoint myB_StatStudentKeyPoint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatStudentKeyPoint, out param, out sql))
            {
                return false;
            }

            DbClass myDbClass = new DbClass();

            myDbClass.ExecuteNoQuery(sql, sqlCmd, param);

            return true;
        }

        /// <summary>
        /// As above, but run through the caller's SqlCommand.
        /// </summary>
        public long Insert(B_StatStudentKeyPoint myB_StatStudentKeyPoint, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] param = null;
            if (!GetInsertPart(myB_StatStudentKeyPoint, out param, out sql))
            {
                indent = 0;
                return indent;
            }

            DbClass myDbClass = new DbClass();
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(myDbClass.ExecuteScalar(sql, param, sqlCmd));

            return indent;
        }

        /// <summary>
        /// Assembles an INSERT INTO B_StatStudentKeyPoint statement and its parameter array from
        /// every pair whose column is not ID_bigint.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myB_StatStudentKeyPoint, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string f = string.Empty;
            string v = string.Empty;

            NameValueCollection nameValueCollection = myB_StatStudentKeyPoint.GetKeyValuePair();
            List<SqlParameter> parlist = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nameValueCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                // The enumerator yields keys, not values. A key such as "StudentID_bigint:BigInt"
                // splits into the column name and the SqlDbType member name.
                string current = enumerator.Current.ToString();
                string[] sArray = current.Split(':');
                // ID_bigint is compared after lowering, so it is left out of the INSERT in any
                // casing.
                if (sArray[0].ToLower() != "id_bigint")
                {
                   // The type name must match a SqlDbType member with exact casing, because
                   // Enum.Parse is called without ignoreCase.
                   System.Data.SqlDbType sqltype = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), sArray[1]);
                    parlist.Add(DbClass.AddSqlParameter("@" + sArray[0], nameValueCollection[current], sqltype));
                    f += sArray[0] + ",";
                    v += "@" + sArray[0] + ",";
                }
            }
            // Drops the final comma from the column and value lists.
            f = f.TrimEnd(',');
            v = v.TrimEnd(',');
            // If no column passed the filter, dp stays null and false is returned.
            if (parlist.Count > 0)
            {
                dp = new SqlParameter[parlist.Count];
                parlist.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Pairs for StudentID_bigint and KeyPoint_nvarchar produce INSERT INTO
                // B_StatStudentKeyPoint(StudentID_bigint,KeyPoint_nvarchar)
                // VALUES(@StudentID_bigint,@KeyPoint_nvarchar).
                sql = string.Format("INSERT INTO B_StatStudentKeyPoint({0}) VALUES({1})", f, v);
                return true;
            }
            else
                return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_StatStudentKeyPoint, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nameValueCollection = myB_StatStudentKeyPoint.GetKeyValuePair();
            // One pair or fewer stops the method here before any SQL is built.
            if (nameValueCollection.Count <= 1)
                return false;

            List<SqlParameter> parlist = new List<SqlParameter>();
            System.Collections.IEnumerator enumerator = nameValueCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                string current = enumerator.Current.ToString();
                string[] sArray = current.Split(':');
               System.Data.SqlDbType sqltype = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), sArray[1]);

                parlist.Add(DbClass.AddSqlParameter("@" + sArray[0], nameValueCollection[current], sqltype));
                // A case-insensitive compare keeps ID_bigint out of the SET list, while its
                // parameter has already been added above.
                if (string.Compare(sArray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", sArray[0], " @" + sArray[0]);
                }
            }
                        // Cuts the text at the last comma, so " KeyPoint_nvarchar=
                        // @KeyPoint_nvarchar, " becomes " KeyPoint_nvarchar= @KeyPoint_nvarchar".
                        // This expects at least one SET entry to exist.
                        sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parlist.Count > 0)
            {
                dp = new SqlParameter[parlist.Count];
                parlist.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE B_StatStudentKeyPoint SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                    return false;
        }
        #endregion

        #region 删除
        /// <summary>
        /// Throws for IDs of 0 or less. Otherwise it sends the DELETE and returns true without
        /// checking how many rows were removed.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] param = new SqlParameter[]{
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt)

            };
            DbClass db = new DbClass();
            string sql = "DELETE B_StatStudentKeyPoint WHERE ID_bigint=@ID_bigint";
            db.ExecuteNoQuery(sql, param);
            return true;
        }

        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] param = new SqlParameter[]{
                DbClass.AddSqlParameter("@ID_bigint",ID_bigint, System.Data.SqlDbType.BigInt)

            };
            DbClass db = new DbClass();
            string sql = "DELETE B_StatStudentKeyPoint WHERE ID_bigint=@ID_bigint";
              db.ExecuteNoQuery(sql, sqlCmd, param);
            return true;
        }
        #endregion
    }
}
