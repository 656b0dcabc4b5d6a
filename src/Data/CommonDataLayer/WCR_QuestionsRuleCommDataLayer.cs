/*
 * Reads and writes WCR_QuestionsRule rows through the same pattern as the question bank layer,
 * with its own table name and column mapping. GetById selects one row by id and turns it into a
 * WCR_QuestionsRule through the private populate helper. Insert and Update take their SQL text and
 * SqlParameter arrays from GetInsertPart and GetUpdatePart, which derive both from the entity's
 * "column:SqlDbType" key-value pairs. Each operation can run on a caller's SqlCommand or on a
 * command handled by a new DbClass, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdarix.WebBase.Components;
using System.Data.Common;
using System.Collections.Specialized;
using Ixdarix.WebBase.Data;
using System.Data.SqlClient;
using System.Data;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// The class holds no fields; everything a method needs arrives as arguments, so instances can
    /// be created and dropped freely.
    /// </summary>
    public class WCR_QuestionsRuleCommDataLayer
    {

        /// <summary>
        /// 初始化对象
        /// </summary>
        public WCR_QuestionsRuleCommDataLayer()
        {}

        /// <summary>
        /// Builds a WCR_QuestionsRule from the reader's current row by column name. NULL maps to
        /// long.MinValue, int.MinValue, double.MinValue, string.Empty or DateTime.MinValue
        /// according to the column type. The reader must already be on a row, and every listed
        /// column must be present in the result set, or the indexer throws.
        /// </summary>
        private WCR_QuestionsRule PopulateWCR_QuestionsRuleContentFromDataReader(DbDataReader reader)
        {
            
            WCR_QuestionsRule data = new WCR_QuestionsRule();
            
            // A NULL id maps to long.MinValue, a negative value that the id checks in this class
            // reject.
            data.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
             		
            data.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
             		
            data.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
             		
            data.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
             		
            data.Type_nvarchar = reader["Type_nvarchar"] == DBNull.Value ? string.Empty : reader["Type_nvarchar"].ToString();
             		
            data.QuestionType_nvarchar = reader["QuestionType_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionType_nvarchar"].ToString();
             		
            data.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
             		
            data.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
             		
            data.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
             		
            data.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
             		
            // A SQL money value arrives as a decimal and is converted to double, so amounts such
            // as 0.1 are held only approximately. double.MinValue stands for NULL.
            data.AnswerTime_money = reader["AnswerTime_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["AnswerTime_money"]);
             		
            // int.MinValue stands for NULL, so a total of 0 remains a real value.
            data.TotalScore_int = reader["TotalScore_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalScore_int"]);
             		
            // This column has no DBNull branch, so it must be non-NULL; Convert.ToBoolean throws
            // InvalidCastException on DBNull.
            data.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
             		
            data.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
             		
            data.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
             		
            data.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
             		
            // Same precondition as IsEnable_bit: a NULL in IsFees_bit makes Convert.ToBoolean
            // throw.
            data.IsFees_bit = Convert.ToBoolean(reader["IsFees_bit"]);
             		
            data.ExaminationPaperType_nvarchar = reader["ExaminationPaperType_nvarchar"] == DBNull.Value ? string.Empty : reader["ExaminationPaperType_nvarchar"].ToString();
             		
            // Same money-to-double conversion as AnswerTime_money, with double.MinValue when the
            // value is NULL.
            data.FeesAmount_money = reader["FeesAmount_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["FeesAmount_money"]);
             		
            data.SystemSingleQuestionID_bigint = reader["SystemSingleQuestionID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SystemSingleQuestionID_bigint"]);
             		
            return data;
        }

        /// <summary>
        /// 获取实体WCR_QuestionsRule
        /// </summary>
        /// <returns></returns>
        public WCR_QuestionsRule GetById(long ID_bigint)
        {
            // Only negative ids throw; 0 is looked up like any other id.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new String[] { ID_bigint.ToString() });
            }            
            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 		};

            // Because the reader is disposed when the using block ends, including through the
            // return inside it, the row is copied before leaving the block.
            using (DbDataReader datareader =
                    new DbClass().ExecuteReader(
                     "SELECT * FROM WCR_QuestionsRule WHERE ID_bigint=@ID_bigint", dbp)
                )
            {
                // Reads at most one row and returns null when there is no match, so callers must
                // handle null.
                if(datareader.Read())
                    return PopulateWCR_QuestionsRuleContentFromDataReader(datareader);
            }
            return null;            
        }

        /// <summary>
        /// 获取实体WCR_QuestionsRule
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public WCR_QuestionsRule GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            // Same rule as the first overload: negative ids throw.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new String[] { ID_bigint.ToString() });
            }

            // Clears whatever parameters the previous statement left on the shared command before
            // this SELECT runs.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 		};

            // The shared command goes last in this ExecuteReader call, after the parameters.
            using (DbDataReader datareader =
                    new DbClass().ExecuteReader(
                     "SELECT * FROM WCR_QuestionsRule WHERE ID_bigint=@ID_bigint", dbp, sqlCmd)
                )
            {
                if (datareader.Read())
                    return PopulateWCR_QuestionsRuleContentFromDataReader(datareader);
            }
            return null;
        }
        
        /// <summary>
        /// 更新实体
        /// ID_bigint 为更新的标志
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <returns></returns>
        public bool Update(WCR_QuestionsRule myWCR_QuestionsRule)
        {
            // Null or non-positive ids throw. False is kept for the case where there are no fields
            // to write.
            if (myWCR_QuestionsRule == null || myWCR_QuestionsRule.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] dbp;
            // With one key-value pair or none, GetUpdatePart returns false and no statement runs.
            if (!GetUpdatePart(myWCR_QuestionsRule, out dbp, out strSql))
                return false;

            // The row count is not checked, so true is returned even when no row carries the id.
            new DbClass().ExecuteNoQuery(strSql, dbp);

            return true;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Update(WCR_QuestionsRule myWCR_QuestionsRule, SqlCommand sqlCmd)
        {
            if (myWCR_QuestionsRule == null || myWCR_QuestionsRule.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strSql = null;
            SqlParameter[] dbp;
            if (!GetUpdatePart(myWCR_QuestionsRule, out dbp, out strSql))
                return false;

            // Same statement as the Update above, run on the caller's command, which comes before
            // the parameters here.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dbp);

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <returns></returns>
        public bool Insert(WCR_QuestionsRule myWCR_QuestionsRule)
        {
            string strSql = null;
            SqlParameter[] dbp;
            // ID_bigint is never part of the INSERT. False means no other column was supplied.
            if (!GetInsertPart(myWCR_QuestionsRule, out dbp, out strSql))
                return false;

            new DbClass().ExecuteNoQuery(strSql, dbp);

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <param name="indent"></param>
        /// <returns>返回插入记录的Id</returns>
        public long Insert(WCR_QuestionsRule myWCR_QuestionsRule, out long indent)
        {
            string strSql = null;
            SqlParameter[] dbp;
            if (!GetInsertPart(myWCR_QuestionsRule, out dbp, out strSql))
            {
                // A return value of 0 in both outputs means no row was inserted.
                indent = 0;
                return indent;
            }

            // SELECT SCOPE_IDENTITY() in the same batch returns the identity created by this
            // INSERT within this scope.
            strSql += " SELECT SCOPE_IDENTITY()";

            // ExecuteScalar yields SCOPE_IDENTITY() as a decimal, which is converted to long and
            // then both assigned and returned.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dbp));
                        
            return indent;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Insert(WCR_QuestionsRule myWCR_QuestionsRule, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dbp;
            if (!GetInsertPart(myWCR_QuestionsRule, out dbp, out strSql))
                return false;

            // Uses the caller's command, passed ahead of the parameters.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dbp);

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <param name="indent"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public long Insert(WCR_QuestionsRule myWCR_QuestionsRule, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dbp;
            if (!GetInsertPart(myWCR_QuestionsRule, out dbp, out strSql))
            {
                indent = 0;
                return indent;
            }

            strSql += " SELECT SCOPE_IDENTITY()";

            // Same as the two-argument Insert, with sqlCmd passed after the parameters.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dbp, sqlCmd));
            
            return indent;
        }
    
        /// <summary>
        /// 获得插入语句
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_QuestionsRule, out SqlParameter[] dp, out string sql)
        {
            // Builds the INSERT from "Column:SqlDbType" keys, for example
            // "Title_nvarchar:NVarChar", whose values are the column values. Each column name
            // doubles as its @parameter name.
            dp = null;
            sql = string.Empty;

            string hdrStr = string.Empty;
            string valueStr = string.Empty;

            // Columns missing from this collection are left out of the INSERT, so the database
            // default applies to them.
            NameValueCollection nvc = myWCR_QuestionsRule.GetKeyValuePair();
            List<SqlParameter> dbpList = new List<SqlParameter>();
          
            foreach (string item in nvc)
            {
                string strValue = item.ToString();
                // Splits each key at ':'. A non-id key without a type part leaves arr[1] missing,
                // and that throws IndexOutOfRangeException.
                string[] arr = strValue.Split(':');

                //主键ID_bigint不能输入更新
                if (arr[0].ToLower() != "id_bigint")
                {
                    // The type name must exactly match a SqlDbType member, case included, or
                    // Enum.Parse throws ArgumentException.
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);

                    // A key that occurs more than once gives a single value made of the
                    // comma-joined entries.
                    dbpList.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[item], sqlDbType));

                    // Appending the header and the placeholder together keeps both lists aligned.
                    hdrStr += arr[0] + ",";
                    valueStr += "@" + arr[0] + ",";
                }
            }

            // Trims the trailing comma from the column and value lists.
            hdrStr = hdrStr.TrimEnd(',');
            valueStr = valueStr.TrimEnd(',');

            // No usable pair leaves dp null and sql empty, and the method returns false.
            if (dbpList.Count > 0)
            {
                dp = new SqlParameter[dbpList.Count];
                dbpList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // For "ID_bigint:BigInt" and "Title_nvarchar:NVarChar" the result is INSERT INTO
                // WCR_QuestionsRule(Title_nvarchar) VALUES(@Title_nvarchar).
                sql = String.Format("INSERT INTO WCR_QuestionsRule({0}) VALUES({1})", hdrStr, valueStr);

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 获得更新语句
        /// </summary>
        /// <param name="myWCR_QuestionsRule"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_QuestionsRule,out SqlParameter[] dp,out string sql)
        {
            // Same key format as GetInsertPart, but the id is kept as a parameter for the WHERE
            // clause and left out only of the SET list.
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_QuestionsRule.GetKeyValuePair();
            
            // A collection with at most one pair produces no UPDATE.
            if (nvc.Count <= 1)
                return false;

            List<SqlParameter> dbpList = new List<SqlParameter>();


            foreach (string item in nvc)
            {
                string strValue = item.ToString();
                string[] arr = strValue.Split(':');

                // The type is parsed before the id test, so the id key also needs a valid
                // SqlDbType name.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);

                // Every pair becomes a parameter, including ID_bigint, which the WHERE clause
                // below relies on.
                dbpList.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[item], sqlDbType)); 

                //主键ID_bigint不能输入更新
                if (String.Compare(arr[0], "ID_bigint", true) != 0)
                {
                    // Appends " Col= @Col, " for each column except the id.
                    sql += String.Format(" {0}={1}, ", arr[0], " @" + arr[0]);
                }
            }

            // Removes the final ", ". For example " Title_nvarchar= @Title_nvarchar,
            // Type_nvarchar= @Type_nvarchar, " ends as " Title_nvarchar= @Title_nvarchar,
            // Type_nvarchar= @Type_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (dbpList.Count > 0)
            {
                dp = new SqlParameter[dbpList.Count];
                dbpList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // @ID_bigint must come from the entity's pairs, or the database rejects the
                // statement because the variable is undeclared.
                sql = string.Format("UPDATE WCR_QuestionsRule SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
                return false;
        }

        #region 删除

        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns></returns>
        public bool DeleteByID(long ID_bigint)
        {            
            // Zero and negative ids throw, and the delete is physical.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new String[] { ID_bigint.ToString() });
            }

            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),			 			
                };


            // The affected count is ignored, so true is returned whether or not a row existed.
            new DbClass().ExecuteNoQuery("DELETE WCR_QuestionsRule WHERE ID_bigint=@ID_bigint", dbp);

            return true;
        }

        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {            
            // Same id rule as the DeleteByID above.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new String[] { ID_bigint.ToString() });
            }
                        
            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),			 			
                };

            // The caller's command comes before the parameters in this call.
            new DbClass().ExecuteNoQuery("DELETE WCR_QuestionsRule WHERE ID_bigint=@ID_bigint", sqlCmd, dbp);

            return true;
        }       
        #endregion
    }    
}
