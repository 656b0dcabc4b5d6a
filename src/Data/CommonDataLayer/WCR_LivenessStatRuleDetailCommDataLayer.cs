/*
 * Gives single-row access to the WCR_LivenessStatRuleDetail table through DbClass: fetch by id,
 * insert, update and delete, each in a form DbClass runs alone and a form that also passes DbClass
 * a caller's SqlCommand. The private populate method maps rows to WCR_LivenessStatRuleDetail
 * objects, turning NULL columns into MinValue or empty sentinels. Insert and Update take their
 * column lists, parameter names and SqlDbTypes from the entity's GetKeyValuePair pairs through
 * GetInsertPart and GetUpdatePart, which must succeed before any write SQL exists. No state is
 * kept between calls.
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
    /// 活跃计算规则细节通用访问类
    /// </summary>
    public class WCR_LivenessStatRuleDetailCommDataLayer
    {
        /// <summary>
        /// No fields exist to set up; every method builds its own DbClass.
        /// </summary>
        public WCR_LivenessStatRuleDetailCommDataLayer()
        {

        }
        
        /// <summary>
        /// Fills a new detail entity from the row the reader is on, so Read must have returned true
        /// first. Every column here has a DBNull branch, and NULL becomes MinValue for numbers and
        /// dates and string.Empty for text, so a real value can't be told apart from one stored as
        /// that minimum.
        /// </summary>
        private WCR_LivenessStatRuleDetail PopulateWCR_LivenessStatRuleDetailContentFromDataReader(DbDataReader reader)
        {
            WCR_LivenessStatRuleDetail result = new WCR_LivenessStatRuleDetail();

			result.ID_bigint= reader["ID_bigint"] == DBNull.Value ? long.MinValue :Convert.ToInt64(reader["ID_bigint"]);
			result.RuleID_bigint= reader["RuleID_bigint"] == DBNull.Value ? long.MinValue :Convert.ToInt64(reader["RuleID_bigint"]);
			result.EventType_nvarchar= reader["EventType_nvarchar"] == DBNull.Value ? string.Empty :reader["EventType_nvarchar"].ToString();
			// Score_int, ClassRoomMaxScore_int and CalculateCount_int share int.MinValue as their
			// NULL marker.
			result.Score_int= reader["Score_int"] == DBNull.Value ? int.MinValue :Convert.ToInt32(reader["Score_int"]);
			result.ClassRoomMaxScore_int= reader["ClassRoomMaxScore_int"] == DBNull.Value ? int.MinValue :Convert.ToInt32(reader["ClassRoomMaxScore_int"]);
			result.CalculateCount_int= reader["CalculateCount_int"] == DBNull.Value ? int.MinValue :Convert.ToInt32(reader["CalculateCount_int"]);
			result.CalculateRate_money= reader["CalculateRate_money"] == DBNull.Value ? double.MinValue :Convert.ToDouble(reader["CalculateRate_money"]);
			result.CreateTime_datetime= reader["CreateTime_datetime"] == DBNull.Value ?  DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return result;
        }
        
        /// <summary>
        /// 根据编号获取活跃计算规则细节
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public WCR_LivenessStatRuleDetail GetById(long ID_bigint)
        {
            // Negative ids throw, but 0 passes and simply matches nothing, unlike Update and
            // DeleteByID, which also reject 0.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // The reader sits in a using block, so returning from inside it still closes the
            // reader; only the first row read is mapped.
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM WCR_LivenessStatRuleDetail WHERE ID_bigint=@ID_bigint", dp))
            {
                if (dr.Read())
                {
                    return PopulateWCR_LivenessStatRuleDetailContentFromDataReader(dr);
                }
            }

            // A missing row yields null, so callers must check before using the result.
            return null;
        }
        
        /// <summary>
        /// 根据编号获取活跃计算规则细节
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public WCR_LivenessStatRuleDetail GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            // Same id rule as the other GetById; the difference is that the caller's SqlCommand
            // goes to ExecuteReader.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            
            //清空集合，解决重复添加问题。
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

            // Parameters come before the command in this ExecuteReader call, whereas
            // ExecuteNoQuery puts the command first.
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM WCR_LivenessStatRuleDetail WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (dr.Read())
                {
                    return PopulateWCR_LivenessStatRuleDetailContentFromDataReader(dr);
                }
            }

            return null;
        }

        /// <summary>
        /// 更新活跃计算规则细节
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <returns></returns>
        public bool Update(WCR_LivenessStatRuleDetail myWCR_LivenessStatRuleDetail)
        {
            // The entity must exist and carry an id above 0, since that id is the only thing the
            // WHERE clause matches on.
            if (myWCR_LivenessStatRuleDetail == null || myWCR_LivenessStatRuleDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // If GetUpdatePart finds nothing to set, false comes back and nothing is sent to the
            // database.
            if (!GetUpdatePart(myWCR_LivenessStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            // True is returned once ExecuteNoQuery is called; whether any row changed is not
            // checked here.
            return true;
        }

        /// <summary>
        /// 更新活跃计算规则细节
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Update(WCR_LivenessStatRuleDetail myWCR_LivenessStatRuleDetail, SqlCommand sqlCmd)
        {
            if (myWCR_LivenessStatRuleDetail == null || myWCR_LivenessStatRuleDetail.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_LivenessStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            // Note the order: the command precedes the parameter array for ExecuteNoQuery.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 插入活跃计算规则细节
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <returns></returns>
        public bool Insert(WCR_LivenessStatRuleDetail myWCR_LivenessStatRuleDetail)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // GetInsertPart drops ID_bigint, so the entity's id is neither checked nor sent.
            if (!GetInsertPart(myWCR_LivenessStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 插入活跃计算规则细节
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <param name="indent"></param>
        /// <returns></returns>
        public long Insert(WCR_LivenessStatRuleDetail myWCR_LivenessStatRuleDetail, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRuleDetail, out dp, out sql))
            {
                // When GetInsertPart fails, the out id and the return value are both set to 0.
                indent = 0;
                return indent;
            }
            // The appended SCOPE_IDENTITY runs in the same batch, so it reports the identity made
            // by this INSERT; its numeric result is turned into a long by Convert.ToInt64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>
        /// 插入活跃计算规则细节
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Insert(WCR_LivenessStatRuleDetail myWCR_LivenessStatRuleDetail, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRuleDetail, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 插入活跃计算规则细节
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <param name="indent"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public long Insert(WCR_LivenessStatRuleDetail myWCR_LivenessStatRuleDetail, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_LivenessStatRuleDetail, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar gets the parameters and then the caller's command; the resulting id
            // goes to the out parameter and the return value alike.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 插入参数
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_LivenessStatRuleDetail, out SqlParameter[] dp, out string sql)
        {
            // On a false return the caller gets dp null and sql empty, as set here.
            dp = null;
            sql = string.Empty;
            string columns = string.Empty;
            string values = string.Empty;
            // Keys look like column:SqlDbTypeName, and the value under a key is what gets stored
            // in that column.
            System.Collections.Specialized.NameValueCollection nvc = myWCR_LivenessStatRuleDetail.GetKeyValuePair();
            List<SqlParameter> myDp = new List<SqlParameter>();
            System.Collections.IEnumerator myEnumerator = nvc.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string nvcKey = myEnumerator.Current.ToString();
                // A key without a colon makes arr[1] throw IndexOutOfRangeException; the type name
                // after it must match a SqlDbType member exactly in case.
                string[] arr = nvcKey.Split(':');
                // Lower-casing first makes the id test case-insensitive, so ID_bigint in any
                // casing is left out of the INSERT.
                if (arr[0].ToLower() != "id_bigint")
                {
                    SqlDbType tmpType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);
                    myDp.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[nvcKey], tmpType));
                    columns += arr[0] + ",";
                    values += "@" + arr[0] + ",";
                }
            }
            // Example: keys RuleID_bigint:BigInt and Score_int:Int give columns
            // RuleID_bigint,Score_int and values @RuleID_bigint,@Score_int after trimming.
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
                // With the example keys this becomes INSERT INTO
                // WCR_LivenessStatRuleDetail(RuleID_bigint,Score_int)
                // VALUES(@RuleID_bigint,@Score_int).
                sql = string.Format("INSERT INTO WCR_LivenessStatRuleDetail({0}) VALUES({1})", columns, values);
                return true;
            }
            else
            {
                // Only the id pair, or no pairs at all, leaves no column to insert and gives
                // false.
                return false;
            }
        }
  
        /// <summary>
        /// 更新参数
        /// </summary>
        /// <param name="myWCR_LivenessStatRuleDetail"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_LivenessStatRuleDetail, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection nvc = myWCR_LivenessStatRuleDetail.GetKeyValuePair();
            // At least two pairs are needed, the id and one column to set; a single pair returns
            // false whatever its key.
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
                // The id is added as a parameter like any other pair so that @ID_bigint exists for
                // the WHERE clause, which means the pairs must include it.
                myDp.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[nvcKey], tmpType));
                if (string.Compare(arr[0], "ID_bigint", true) != 0)
                {
                    // Only non-id columns enter the SET list, compared without regard to case.
                    sql += string.Format(" {0}={1}, ", arr[0], " @" + arr[0]);
                }
            }
            // The trailing ", " is removed by cutting at the last comma; should no non-id pair
            // exist, LastIndexOf returns -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (myDp.Count > 0)
            {
                dp = new SqlParameter[myDp.Count];
                myDp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1); ;
                }
                // Example: ID_bigint:BigInt, Score_int:Int and CalculateCount_int:Int give UPDATE
                // WCR_LivenessStatRuleDetail SET  Score_int= @Score_int,  CalculateCount_int=
                // @CalculateCount_int WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_LivenessStatRuleDetail SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
            {
                return false;
            }
        }
  
        /// <summary>
        /// 根据编号删除活跃计算规则细节
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative ids throw before any SQL runs.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }

            SqlParameter[] dp = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // T-SQL allows DELETE without FROM; true is returned whether or not a row was removed.
            new DbClass().ExecuteNoQuery("DELETE WCR_LivenessStatRuleDetail WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        
        /// <summary>
        /// 根据编号删除活跃计算规则细节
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
            // The caller's command again goes before the parameters in ExecuteNoQuery.
            new DbClass().ExecuteNoQuery("DELETE WCR_LivenessStatRuleDetail WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
