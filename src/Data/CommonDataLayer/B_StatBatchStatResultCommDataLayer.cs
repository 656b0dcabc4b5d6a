/*
 * Maps rows of B_StatBatchStatResult, which hold per-class and per-subject score figures and
 * ranks, to and from B_StatBatchStatResult objects via DbClass. GetById and the Populate helper
 * read a row into an entity. Insert and Update first ask GetInsertPart or GetUpdatePart to build
 * SQL and parameters from the entity's "column:SqlDbType" key/value collection, and run it only
 * when that step returns true. DeleteByID removes by key. Every public operation has a twin that
 * also hands the caller's SqlCommand to DbClass.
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
    public class B_StatBatchStatResultCommDataLayer
    {
        public B_StatBatchStatResultCommDataLayer() { }

        /// <summary>
        /// Builds one entity from the reader's current row and leaves advancing the reader to the
        /// caller. NULL never reaches the entity; each column type has its own sentinel instead.
        /// </summary>
        private B_StatBatchStatResult PopulateB_StatBatchStatResultContentFromDataReader(DbDataReader reader)
        {
            B_StatBatchStatResult content = new B_StatBatchStatResult();

            content.ID_bigint= (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            content.StatBatchID_bigint= (reader["StatBatchID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StatBatchID_bigint"]);
            content.ClassID_bigint= (reader["ClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            content.ClassName_nvarchar = (reader["ClassName_nvarchar"] == DBNull.Value) ? string.Empty : reader["ClassName_nvarchar"].ToString();
            content.SubjectID_bigint= (reader["SubjectID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
            content.SubjectName_nvarchar = (reader["SubjectName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SubjectName_nvarchar"].ToString();
            content.ExerciseID_bigint= (reader["ExerciseID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
            // The money columns are read as double, with double.MinValue standing for NULL. A real
            // score of 0 therefore stays distinguishable from a missing one.
            content.AvgScore_money= (reader["AvgScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["AvgScore_money"]);
            content.TotalScore_money= (reader["TotalScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
            content.PassScore_money= (reader["PassScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["PassScore_money"]);
            content.MaxScore_money= (reader["MaxScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["MaxScore_money"]);
            content.MinScore_money= (reader["MinScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["MinScore_money"]);
            content.BatchTotalScore_money= (reader["BatchTotalScore_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["BatchTotalScore_money"]);
            // Ranks use int.MinValue for NULL, so an unranked row is not mistaken for rank 0.
            content.SubjectRank_int= (reader["SubjectRank_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["SubjectRank_int"]);
            content.TotalRank_int= (reader["TotalRank_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalRank_int"]);
            content.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return content;
        }

        public B_StatBatchStatResult GetById(long ID_bigint)
        {
            // Rejects negative ids only. Zero is queried and normally yields null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
		 // Returns null when no row matches. Only the first row is mapped, and the using block
		 // disposes the reader on either path.
		 using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_StatBatchStatResult WHERE ID_bigint=@ID_bigint", sps))
            {
                if (reader.Read())
                {
                    return PopulateB_StatBatchStatResultContentFromDataReader(reader);
                }
            }
            return null;
        }

        public B_StatBatchStatResult GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // The caller's command may still carry parameters from a previous statement, so they
            // are cleared before @ID_bigint is added.
            sqlCmd.Parameters.Clear();
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
		 using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_StatBatchStatResult WHERE ID_bigint=@ID_bigint", sps, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StatBatchStatResultContentFromDataReader(reader);
                }
            }
            return null;
        }

		
        public bool Update(B_StatBatchStatResult myB_StatBatchStatResult)
        {
            // A positive id is required because the row is located by ID_bigint. Bad input throws
            // rather than returning false.
            if (myB_StatBatchStatResult == null || myB_StatBatchStatResult.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] sps = null;
            // GetUpdatePart returns false for a collection of fewer than two entries. In that case
            // the row is left untouched and false is reported.
            if (!GetUpdatePart(myB_StatBatchStatResult, out sps, out strSql))
            {
                return false;
            }
            DbClass dc = new DbClass();
            dc.ExecuteNoQuery(strSql, sps);
            return true;
        }

        public bool Update(B_StatBatchStatResult myB_StatBatchStatResult, SqlCommand sqlCmd)
        {
            if (myB_StatBatchStatResult == null || myB_StatBatchStatResult.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
			
            string strSql = null;
            System.Data.SqlClient.SqlParameter[] sps = null;
            if (!GetUpdatePart(myB_StatBatchStatResult, out sps, out strSql))
            {
                return false;
            }
			DbClass dc = new DbClass();
			dc.ExecuteNoQuery(strSql, sqlCmd, sps);
			
            return true;
        }
		
        /// <summary>
        /// False means the collection held nothing but ID_bigint, or nothing at all, so no
        /// statement was run.
        /// </summary>
        public bool Insert(B_StatBatchStatResult myB_StatBatchStatResult)
        {
            string strSql = null;
            SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchStatResult, out sps, out strSql))
            {
                return false;
            }

            DbClass dc = new DbClass();
            dc.ExecuteNoQuery(strSql, sps);
            return true;
        }

        public long Insert(B_StatBatchStatResult myB_StatBatchStatResult, out long indent)
        {
            string strSql = null;
            System.Data.SqlClient.SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchStatResult, out sps, out strSql))
            {
                indent = 0;
                return indent;
            }
            // Running SCOPE_IDENTITY in the same batch returns the identity generated by this
            // INSERT. ExecuteScalar hands back that single value, and Convert.ToInt64 narrows SQL
            // Server's numeric result to long.
            strSql += " SELECT SCOPE_IDENTITY()";
            DbClass dc = new DbClass();
            indent = Convert.ToInt64(dc.ExecuteScalar(strSql, sps));
            return indent;
        }

        public bool Insert(B_StatBatchStatResult myB_StatBatchStatResult, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchStatResult, out sps, out strSql))
            {
                return false;
            }
            DbClass dc = new DbClass();
            dc.ExecuteNoQuery(strSql, sqlCmd, sps);
            return true;
        }

        /// <summary>
        /// Same as the identity-returning Insert, but ExecuteScalar also receives the caller's
        /// sqlCmd. When there is nothing to insert, indent and the result are both 0.
        /// </summary>
        public long Insert(B_StatBatchStatResult myB_StatBatchStatResult, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] sps = null;
            if (!GetInsertPart(myB_StatBatchStatResult, out sps, out strSql))
            {
                indent = 0;
                return indent;
            }
            strSql += " SELECT SCOPE_IDENTITY()";
            DbClass dc = new DbClass();
            indent = Convert.ToInt64(dc.ExecuteScalar(strSql, sps, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myB_StatBatchStatResult, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strKey = string.Empty;
            string strValue = string.Empty;
            NameValueCollection nvcFieldCollection = myB_StatBatchStatResult.GetKeyValuePair();
            List<SqlParameter> sps = new List<SqlParameter>();
            System.Collections.IEnumerator ie = nvcFieldCollection.GetEnumerator();
            while (ie.MoveNext())
            {
                string t = ie.Current.ToString();
                // The key is split at the colon: ts[0] is the column and ts[1] the SqlDbType name.
                // A key lacking a colon makes ts[1] out of range.
                string[] ts = t.Split(':');
                //ID_bigint跳过不插入
                if (ts[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // For example, "AvgScore_money:Money" with value "85.5" parses the type as
                // SqlDbType.Money and adds @AvgScore_money.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ts[1]);
                sps.Add(
                DbClass.AddSqlParameter("@" + ts[0], nvcFieldCollection[t], type)
                );
                // Column names and parameter names are appended in the same order, so the n-th
                // column always pairs with the n-th parameter.
                strKey += ts[0] + ",";
                strValue += "@" + ts[0] + ",";
            }
            strKey = strKey.TrimEnd(',');
            strValue = strValue.TrimEnd(',');
            if (sps.Count > 0)
            {
                dp = new SqlParameter[sps.Count];
                sps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With AvgScore_money and TotalRank_int present, this yields INSERT INTO
                // B_StatBatchStatResult(AvgScore_money,TotalRank_int)
                // VALUES(@AvgScore_money,@TotalRank_int).
                sql = string.Format("INSERT INTO B_StatBatchStatResult({0}) VALUES({1})", strKey, strValue);
                return true;
            }
            return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_StatBatchStatResult, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nvcFieldCollection = myB_StatBatchStatResult.GetKeyValuePair();
            // Fewer than two entries cannot give both a key and a column to change, so the method
            // returns false with dp null and sql empty.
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
                // The case-insensitive compare keeps the key column out of SET, where it would
                // otherwise overwrite itself.
                if (string.Compare(ts[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", ts[0], " @" + ts[0]);                    
                }
            }
            // Each fragment ends in ", ". Cutting at the last comma turns " A= @A,  B= @B, " into
            // " A= @A,  B= @B".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (sps.Count > 0)
            {
                dp = new SqlParameter[sps.Count];
                sps.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Example result: UPDATE B_StatBatchStatResult SET  A= @A WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE B_StatBatchStatResult SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ids of 0 or less throw. True only means the DELETE was executed, not that a row existed.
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
            new DbClass().ExecuteNoQuery("DELETE B_StatBatchStatResult WHERE ID_bigint=@ID_bigint", sps);
            return true;
        }
		
        /// <summary>
        /// Same delete, handed to DbClass together with the caller's sqlCmd.
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] sps = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            new DbClass().ExecuteNoQuery("DELETE B_StatBatchStatResult WHERE ID_bigint=@ID_bigint", sqlCmd, sps);
            return true;
        }




    }
}
