/*
 * Reads, inserts, updates and deletes B_StatBatchExercise rows through DbClass. Reads copy the
 * current reader row onto a new entity and use sentinel values for NULL columns. Writes go the
 * other way. The entity's GetKeyValuePair collection has keys of the form "column:SqlDbType", and
 * GetInsertPart or GetUpdatePart turns it into parameterised SQL plus a parameter array, which the
 * Insert and Update overloads then execute. Each operation has a second overload that also hands
 * the caller's SqlCommand to DbClass.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Data.Common;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class B_StatBatchExerciseCommDataLayer
    {
        public B_StatBatchExerciseCommDataLayer() { }

        /// <summary>
        /// NULL columns become long.MinValue, string.Empty or DateTime.MinValue rather than null,
        /// so callers must compare against these sentinels to detect a missing value. The reader
        /// must already be positioned on a row.
        /// </summary>
        private B_StatBatchExercise PopulateB_StatBatchExerciseContentFromDataReader(DbDataReader reader)
        {
            B_StatBatchExercise content = new B_StatBatchExercise();

            content.ID_bigint= (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            content.StatBatchID_bigint= (reader["StatBatchID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StatBatchID_bigint"]);
            content.ExerciseID_bigint= (reader["ExerciseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
            content.SubjectID_bigint= (reader["SubjectID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
            content.SubjectName_nvarchar = (reader["SubjectName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
            content.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return content;
        }

        public B_StatBatchExercise GetById(long ID_bigint)
        {
            // Only negative ids throw. An id of 0 passes and simply finds no row.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
		 // The using disposes the reader even on the early return inside it. With no matching row,
		 // control falls through to return null.
		 using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_StatBatchExercise WHERE ID_bigint=@ID_bigint", sps))
            {
                if (reader.Read())
                {
                    return PopulateB_StatBatchExerciseContentFromDataReader(reader);
                }
            }
            return null;
        }

        public B_StatBatchExercise GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // Clears parameters left on the shared command by earlier calls, so they cannot clash
            // with the @ID_bigint added here.
            sqlCmd.Parameters.Clear();
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
		 using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_StatBatchExercise WHERE ID_bigint=@ID_bigint", sps, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StatBatchExerciseContentFromDataReader(reader);
                }
            }
            return null;
        }

		
        public bool Update(B_StatBatchExercise myB_StatBatchExercise)
        {
            // The generated UPDATE targets the row by ID_bigint, so null or an id of 0 or less
            // throws instead of returning false.
            if (myB_StatBatchExercise == null || myB_StatBatchExercise.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] sps = null;
            // False means GetUpdatePart found fewer than two fields, so nothing is executed.
            if (!GetUpdatePart(myB_StatBatchExercise, out sps, out strSql))
            {
                return false;
            }
            DbClass dc = new DbClass();
            dc.ExecuteNoQuery(strSql, sps);
            return true;
        }

        public bool Update(B_StatBatchExercise myB_StatBatchExercise, SqlCommand sqlCmd)
        {
            if (myB_StatBatchExercise == null || myB_StatBatchExercise.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
			
            string strSql = null;
            System.Data.SqlClient.SqlParameter[] sps = null;
            if (!GetUpdatePart(myB_StatBatchExercise, out sps, out strSql))
            {
                return false;
            }
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, sqlCmd, sps);
			
            return true;
        }
		
        /// <summary>
        /// Returns false without touching the database when no column besides ID_bigint is
        /// available to insert.
        /// </summary>
        public bool Insert(B_StatBatchExercise myB_StatBatchExercise)
        {
            string strSql = null;
            SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchExercise, out sps, out strSql))
            {
                return false;
            }

            DbClass dc = new DbClass();
            dc.ExecuteNoQuery(strSql, sps);
            return true;
        }

        /// <summary>
        /// The new identity is returned both as the result and through indent. Both are 0 when
        /// there was nothing to insert.
        /// </summary>
        public long Insert(B_StatBatchExercise myB_StatBatchExercise, out long indent)
        {
            string strSql = null;
            System.Data.SqlClient.SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchExercise, out sps, out strSql))
            {
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY in the same batch yields the identity made by this INSERT, and
            // ExecuteScalar reads it as the first column of the first row. SQL Server returns it
            // as numeric, hence Convert.ToInt64.
            strSql += " SELECT SCOPE_IDENTITY()";
            DbClass dc = new DbClass();
            indent = Convert.ToInt64(dc.ExecuteScalar(strSql, sps));
            return indent;
        }

        public bool Insert(B_StatBatchExercise myB_StatBatchExercise, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchExercise, out sps, out strSql))
            {
                return false;
            }
            DbClass dc = new DbClass();
            dc.ExecuteNoQuery(strSql, sqlCmd, sps);
            return true;
        }

        public long Insert(B_StatBatchExercise myB_StatBatchExercise, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchExercise, out sps, out strSql))
            {
                indent = 0;
                return indent;
            }
            strSql += " SELECT SCOPE_IDENTITY()";
            DbClass dc = new DbClass();
            indent = Convert.ToInt64(dc.ExecuteScalar(strSql, sps, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myB_StatBatchExercise, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strKey = string.Empty;
            string strValue = string.Empty;
            NameValueCollection nvcFieldCollection = myB_StatBatchExercise.GetKeyValuePair();
            List<SqlParameter> sps = new List<SqlParameter>();
            System.Collections.IEnumerator ie = nvcFieldCollection.GetEnumerator();
            while (ie.MoveNext())
            {
                string t = ie.Current.ToString();
                string[] ts = t.Split(':');
                //ID_bigint跳过不插入
                if (ts[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse is case-sensitive here, so the type part must exactly match a
                // SqlDbType member name, otherwise an ArgumentException is thrown.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ts[1]);
                sps.Add(
                DbClass.AddSqlParameter("@" + ts[0], nvcFieldCollection[t], type)
                );
                strKey += ts[0] + ",";
                strValue += "@" + ts[0] + ",";
            }
            strKey = strKey.TrimEnd(',');
            strValue = strValue.TrimEnd(',');
            // If only ID_bigint was present, dp stays null, sql stays empty and false tells
            // callers not to execute.
            if (sps.Count > 0)
            {
                dp = new SqlParameter[sps.Count];
                sps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With columns A and B, this gives INSERT INTO B_StatBatchExercise(A,B)
                // VALUES(@A,@B).
                sql = string.Format("INSERT INTO B_StatBatchExercise({0}) VALUES({1})", strKey, strValue);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_StatBatchExercise, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvcFieldCollection = myB_StatBatchExercise.GetKeyValuePair();
            // One entry or none cannot supply both the id and a column to set, so false is
            // returned before anything is built.
            if (nvcFieldCollection.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> sps = new List<SqlParameter>();
            System.Collections.IEnumerator ie = nvcFieldCollection.GetEnumerator();
            while (ie.MoveNext())
            {
                string t = ie.Current.ToString();
                string[] ts = t.Split(':');

                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ts[1]);
                sps.Add(
                DbClass.AddSqlParameter("@" + ts[0], nvcFieldCollection[t], type)
                );
                if (string.Compare(ts[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", ts[0], " @" + ts[0]);                    
                }
            }
            // Cuts at the last comma to drop the trailing separator. For example, fields A and B
            // give " A= @A,  B= @B".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (sps.Count > 0)
            {
                dp = new SqlParameter[sps.Count];
                sps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE B_StatBatchExercise SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ids of 0 or less throw. True is returned after execution, whatever number of rows was
        /// removed.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            new DbClass().ExecuteNoQuery("DELETE B_StatBatchExercise WHERE ID_bigint=@ID_bigint", sps);
            return true;
        }
		
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            new DbClass().ExecuteNoQuery("DELETE B_StatBatchExercise WHERE ID_bigint=@ID_bigint", sqlCmd, sps);
            return true;
        }




    }
}
