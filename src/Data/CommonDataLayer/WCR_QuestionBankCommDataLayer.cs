/*
 * Loads rows of the WCR_QuestionBank table into WCR_QuestionBank objects, and writes them back
 * with parameterized INSERT, UPDATE and DELETE statements. GetById runs a SELECT by id and hands
 * the first row to the private populate helper. The write methods get both their SQL and their
 * parameters from GetInsertPart or GetUpdatePart, which build them from the "column:SqlDbType"
 * keys returned by the entity's GetKeyValuePair. Each operation has an overload that runs on a
 * caller-supplied SqlCommand, so several calls can share one command; the other overloads leave
 * the command to DbClass. The class keeps no state, and every call creates a new DbClass.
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
    /// The class has no fields, so one instance can serve any number of calls; each method works
    /// only through its arguments and a fresh DbClass.
    /// </summary>
    public class WCR_QuestionBankCommDataLayer
    {

        /// <summary>
        /// 初始化对象
        /// </summary>
        public WCR_QuestionBankCommDataLayer()
        {}

        /// <summary>
        /// Copies the reader's current row into a new WCR_QuestionBank, looking up each column by
        /// name. A NULL column becomes a sentinel rather than an error: long.MinValue or
        /// int.MinValue for numbers, string.Empty for text and DateTime.MinValue for the time.
        /// Callers must therefore test for those values, not for null. Read() must already have
        /// placed the reader on a row, and the SELECT must return every column named here, or the
        /// indexer throws.
        /// </summary>
        private WCR_QuestionBank PopulateWCR_QuestionBankContentFromDataReader(DbDataReader reader)
        {
            
            WCR_QuestionBank data = new WCR_QuestionBank();
            
            // A NULL id becomes long.MinValue, which is negative, so GetById, Update and
            // DeleteByID would all reject an entity read this way.
            data.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
             		
            data.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
             		
            data.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
             		
            data.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
             		
            data.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
             		
            data.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
             		
            data.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
             		
            data.Type_nvarchar = reader["Type_nvarchar"] == DBNull.Value ? string.Empty : reader["Type_nvarchar"].ToString();
             		
            data.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
             		
            data.TitleImage_nvarchar = reader["TitleImage_nvarchar"] == DBNull.Value ? string.Empty : reader["TitleImage_nvarchar"].ToString();
             		
            data.OptionInfo_nvarchar = reader["OptionInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["OptionInfo_nvarchar"].ToString();
             		
            data.AnswerInfo_nvarchar = reader["AnswerInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["AnswerInfo_nvarchar"].ToString();
             		
            data.AnswerExplain_nvarchar = reader["AnswerExplain_nvarchar"] == DBNull.Value ? string.Empty : reader["AnswerExplain_nvarchar"].ToString();
             		
            data.Attribute_nvarchar = reader["Attribute_nvarchar"] == DBNull.Value ? string.Empty : reader["Attribute_nvarchar"].ToString();
             		
            // int.MinValue marks NULL, which keeps a stored 0 distinct from a missing value.
            data.HardLevel_int = reader["HardLevel_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["HardLevel_int"]);
             		
            data.Score_int = reader["Score_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Score_int"]);
             		
            // Unlike the columns around it, IsEnable_bit has no DBNull branch, so the column must
            // hold a value; Convert.ToBoolean throws InvalidCastException on DBNull.
            data.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
             		
            data.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
             		
            data.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
             		
            data.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
             		
            data.StandardAnswer_nvarchar = reader["StandardAnswer_nvarchar"] == DBNull.Value ? string.Empty : reader["StandardAnswer_nvarchar"].ToString();
             		
            data.MainTopicID_bigint = reader["MainTopicID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MainTopicID_bigint"]);
             		
            data.Source_nvarchar = reader["Source_nvarchar"] == DBNull.Value ? string.Empty : reader["Source_nvarchar"].ToString();
             		
            return data;
        }

        /// <summary>
        /// 获取实体WCR_QuestionBank
        /// </summary>
        /// <returns></returns>
        public WCR_QuestionBank GetById(long ID_bigint)
        {
            // Only negative ids throw here. An id of 0 is queried normally, while Update and
            // DeleteByID reject 0 as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new String[] { ID_bigint.ToString() });
            }            
            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 		};

            // The using block disposes the reader even on the early return inside it, so the row
            // must be fully copied out first, which the populate helper does.
            using (DbDataReader datareader =
                    new DbClass().ExecuteReader(
                     "SELECT * FROM WCR_QuestionBank WHERE ID_bigint=@ID_bigint", dbp)
                )
            {
                // Only the first row is read. When nothing matches, control falls out of the block
                // and the method returns null, so callers must check for null.
                if(datareader.Read())
                    return PopulateWCR_QuestionBankContentFromDataReader(datareader);
            }
            return null;            
        }

        /// <summary>
        /// 获取实体WCR_QuestionBank
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public WCR_QuestionBank GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            // Same id rule as the other overload: negative values throw and 0 is accepted.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new String[] { ID_bigint.ToString() });
            }

            // Empties the shared command's parameter list, so parameters added by the statement
            // that last used sqlCmd are not still attached when this SELECT runs.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 		};

            // The caller's command is the last argument here, whereas the ExecuteNoQuery calls in
            // this class take it before the parameters.
            using (DbDataReader datareader =
                    new DbClass().ExecuteReader(
                     "SELECT * FROM WCR_QuestionBank WHERE ID_bigint=@ID_bigint", dbp, sqlCmd)
                )
            {
                if (datareader.Read())
                    return PopulateWCR_QuestionBankContentFromDataReader(datareader);
            }
            return null;
        }
        
        /// <summary>
        /// 更新实体
        /// ID_bigint 为更新的标志
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <returns></returns>
        public bool Update(WCR_QuestionBank myWCR_QuestionBank)
        {
            // A null entity or a non-positive id throws. The false result is reserved for the case
            // where GetUpdatePart finds nothing to write.
            if (myWCR_QuestionBank == null || myWCR_QuestionBank.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] dbp;
            // GetUpdatePart returns false when the entity yields one key-value pair or none, and
            // then nothing is sent to the database.
            if (!GetUpdatePart(myWCR_QuestionBank, out dbp, out strSql))
                return false;

            // The affected-row count is ignored, so true means the UPDATE ran, even if no row has
            // that id.
            new DbClass().ExecuteNoQuery(strSql, dbp);

            return true;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Update(WCR_QuestionBank myWCR_QuestionBank, SqlCommand sqlCmd)
        {
            if (myWCR_QuestionBank == null || myWCR_QuestionBank.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strSql = null;
            SqlParameter[] dbp;
            if (!GetUpdatePart(myWCR_QuestionBank, out dbp, out strSql))
                return false;

            // This builds the same statement as the other Update, but runs it on the caller's
            // command, which is passed before the parameters.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dbp);

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <returns></returns>
        public bool Insert(WCR_QuestionBank myWCR_QuestionBank)
        {
            string strSql = null;
            SqlParameter[] dbp;
            // No id check is needed here, because GetInsertPart leaves ID_bigint out of the
            // statement. False means no column other than the id was supplied.
            if (!GetInsertPart(myWCR_QuestionBank, out dbp, out strSql))
                return false;

            new DbClass().ExecuteNoQuery(strSql, dbp);

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <param name="indent"></param>
        /// <returns>返回插入记录的Id</returns>
        public long Insert(WCR_QuestionBank myWCR_QuestionBank, out long indent)
        {
            string strSql = null;
            SqlParameter[] dbp;
            if (!GetInsertPart(myWCR_QuestionBank, out dbp, out strSql))
            {
                // When there is nothing to insert, both the out value and the return value are 0,
                // so 0 signals that no row was written.
                indent = 0;
                return indent;
            }

            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity value this INSERT produced in this scope, not one produced by triggers or
            // other sessions.
            strSql += " SELECT SCOPE_IDENTITY()";

            // SCOPE_IDENTITY() returns a decimal, hence Convert.ToInt64. The same id is stored in
            // indent and also returned.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dbp));
                        
            return indent;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public bool Insert(WCR_QuestionBank myWCR_QuestionBank, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dbp;
            if (!GetInsertPart(myWCR_QuestionBank, out dbp, out strSql))
                return false;

            // Runs the statement on the caller's command instead of one chosen by DbClass; the
            // command comes before the parameters.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dbp);

            return true;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <param name="indent"></param>
        /// <param name="sqlCmd"></param>
        /// <returns></returns>
        public long Insert(WCR_QuestionBank myWCR_QuestionBank, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dbp;
            if (!GetInsertPart(myWCR_QuestionBank, out dbp, out strSql))
            {
                indent = 0;
                return indent;
            }

            strSql += " SELECT SCOPE_IDENTITY()";

            // Same as the two-argument version, but ExecuteScalar runs on sqlCmd, which it takes
            // after the parameters.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dbp, sqlCmd));
            
            return indent;
        }
    
        /// <summary>
        /// 获得插入语句
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_QuestionBank, out SqlParameter[] dp, out string sql)
        {
            // Each key has the form "Column:SqlDbType", for example "Title_nvarchar:NVarChar", and
            // nvc[key] holds the column value. The column name is used both as the header and as
            // the @parameter name. Any ExtendedAttribute is accepted, so the table is fixed but
            // the set of columns comes from the entity.
            dp = null;
            sql = string.Empty;

            string hdrStr = string.Empty;
            string valueStr = string.Empty;

            // Only the pairs returned here are written, so any column left out takes its database
            // default on insert.
            NameValueCollection nvc = myWCR_QuestionBank.GetKeyValuePair();
            List<SqlParameter> dbpList = new List<SqlParameter>();
          
            foreach (string item in nvc)
            {
                string strValue = item.ToString();
                // arr[0] is the column name and arr[1] is the SqlDbType name. A non-id key without
                // ':' has no arr[1], and reading it throws IndexOutOfRangeException.
                string[] arr = strValue.Split(':');

                //主键ID_bigint不能输入更新
                if (arr[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive with this overload, so arr[1] must match a
                    // SqlDbType member exactly, such as "BigInt", or it throws ArgumentException.
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);

                    // If the collection holds the same key more than once, nvc[item] returns the
                    // values joined by commas in a single string.
                    dbpList.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[item], sqlDbType));

                    // The header and the placeholder are appended in the same step, so the column
                    // list and the VALUES list stay in matching order.
                    hdrStr += arr[0] + ",";
                    valueStr += "@" + arr[0] + ",";
                }
            }

            // Removes the trailing comma, turning "A,B," into "A,B".
            hdrStr = hdrStr.TrimEnd(',');
            valueStr = valueStr.TrimEnd(',');

            // If there were no pairs, or only the id, the method returns false with dp null and
            // sql empty.
            if (dbpList.Count > 0)
            {
                dp = new SqlParameter[dbpList.Count];
                dbpList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // With pairs "ID_bigint:BigInt", "Title_nvarchar:NVarChar" and "Score_int:Int",
                // this yields INSERT INTO WCR_QuestionBank(Title_nvarchar,Score_int)
                // VALUES(@Title_nvarchar,@Score_int) with two parameters.
                sql = String.Format("INSERT INTO WCR_QuestionBank({0}) VALUES({1})", hdrStr, valueStr);

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 获得更新语句
        /// </summary>
        /// <param name="myWCR_QuestionBank"></param>
        /// <param name="dp"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_QuestionBank,out SqlParameter[] dp,out string sql)
        {
            // Uses the same "Column:SqlDbType" pairs as GetInsertPart. Unlike the insert,
            // ID_bigint also becomes a parameter, because the WHERE clause needs @ID_bigint; it is
            // only kept out of the SET list.
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_QuestionBank.GetKeyValuePair();
            
            // One pair or none counts as nothing to update, and the method returns false with dp
            // null.
            if (nvc.Count <= 1)
                return false;

            List<SqlParameter> dbpList = new List<SqlParameter>();


            foreach (string item in nvc)
            {
                string strValue = item.ToString();
                string[] arr = strValue.Split(':');

                // Parsing runs before the id check, so every key, the id included, needs a valid
                // SqlDbType name.
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), arr[1]);

                dbpList.Add(DbClass.AddSqlParameter("@" + arr[0], nvc[item], sqlDbType)); 

                //主键ID_bigint不能输入更新
                if (String.Compare(arr[0], "ID_bigint", true) != 0)
                {
                    // Each column adds " Col= @Col, "; the extra spaces do not change the SQL.
                    sql += String.Format(" {0}={1}, ", arr[0], " @" + arr[0]);
                }
            }

            // Cuts at the last comma to drop the trailing ", ". For Title_nvarchar and Score_int,
            // " Title_nvarchar= @Title_nvarchar,  Score_int= @Score_int, " becomes "
            // Title_nvarchar= @Title_nvarchar,  Score_int= @Score_int".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (dbpList.Count > 0)
            {
                dp = new SqlParameter[dbpList.Count];
                dbpList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The row is matched on @ID_bigint taken from the entity's own pairs, so those
                // pairs must include ID_bigint, or the database reports an undeclared variable.
                sql = string.Format("UPDATE WCR_QuestionBank SET {0} WHERE ID_bigint=@ID_bigint", sql);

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
            // Zero and negative ids throw. The row is removed outright rather than flagged.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new String[] { ID_bigint.ToString() });
            }

            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),			 			
                };


            // DELETE without FROM is valid T-SQL. The result is true whether or not a row matched,
            // because the affected count is ignored.
            new DbClass().ExecuteNoQuery("DELETE WCR_QuestionBank WHERE ID_bigint=@ID_bigint", dbp);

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
            // Same id rule as the other DeleteByID.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", new String[] { ID_bigint.ToString() });
            }
                        
            SqlParameter[] dbp = {
						DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),			 			
                };

            // The caller's command is passed before the parameters, matching the other
            // ExecuteNoQuery calls.
            new DbClass().ExecuteNoQuery("DELETE WCR_QuestionBank WHERE ID_bigint=@ID_bigint", sqlCmd, dbp);

            return true;
        }       
        #endregion
    }    
}
