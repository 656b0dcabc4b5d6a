/*
 * Maps rows of the WCR_HistoryExaminationPaper table to WCR_HistoryExaminationPaper objects and
 * back: it reads one row by ID, inserts, updates and deletes by ID. Each operation has two forms.
 * One lets DbClass run the statement on its own. The other passes a caller-supplied SqlCommand to
 * DbClass. Insert and update SQL is built at run time from the name/type pairs returned by the
 * entity's GetKeyValuePair, so only the columns present in that collection are written. Reads go
 * through the private populate helper, which turns NULL columns into MinValue or empty-string
 * placeholders.
 */
using System;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 中国注册会计师历史试卷表
    /// </summary>
    public class WCR_HistoryExaminationPaperCommDataLayer
    {
        /// <summary>
        /// Copies the reader's current row into a new entity, so the caller must already have
        /// called Read. A NULL numeric column becomes its type's MinValue, a NULL string becomes
        /// string.Empty and a NULL date becomes DateTime.MinValue, so callers test for these values
        /// instead of null.
        /// </summary>
        private WCR_HistoryExaminationPaper PopulateWCR_HistoryExaminationPaperContentFromDataReader(DbDataReader reader)
        {
            WCR_HistoryExaminationPaper WCR_HistoryExaminationPaperContent = new WCR_HistoryExaminationPaper();
		    //Extended Attributes binding start
						WCR_HistoryExaminationPaperContent.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
						WCR_HistoryExaminationPaperContent.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
						WCR_HistoryExaminationPaperContent.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
						WCR_HistoryExaminationPaperContent.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
						WCR_HistoryExaminationPaperContent.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
						WCR_HistoryExaminationPaperContent.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
						WCR_HistoryExaminationPaperContent.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
						WCR_HistoryExaminationPaperContent.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
						// AnswerTime_money is read as a double, as are the other money columns.
						WCR_HistoryExaminationPaperContent.AnswerTime_money = reader["AnswerTime_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["AnswerTime_money"]);
						WCR_HistoryExaminationPaperContent.TotalScore_int = reader["TotalScore_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalScore_int"]);
						// Unlike the other columns, the two flags are read without a DBNull check.
						WCR_HistoryExaminationPaperContent.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
						WCR_HistoryExaminationPaperContent.IsFees_bit = Convert.ToBoolean(reader["IsFees_bit"]);
						WCR_HistoryExaminationPaperContent.FeesAmount_money = reader["FeesAmount_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["FeesAmount_money"]);
						WCR_HistoryExaminationPaperContent.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
						WCR_HistoryExaminationPaperContent.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
						WCR_HistoryExaminationPaperContent.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
						WCR_HistoryExaminationPaperContent.QuestionJson_nvarchar = reader["QuestionJson_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionJson_nvarchar"].ToString();

            return WCR_HistoryExaminationPaperContent;
        }

        #region SelectSingle

        /// <summary>
        /// 根据编号读取实例
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public WCR_HistoryExaminationPaper GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here, so zero passes and simply finds no row; Update
            // and DeleteByID also reject zero.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] commandParameters = new SqlParameter[1]{
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};

            // Only the first row is mapped; if the reader has no row the method falls through and
            // returns null.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_HistoryExaminationPaper WHERE ID_bigint=@ID_bigint", commandParameters))
            {
                if (reader.Read())
                {
                    return PopulateWCR_HistoryExaminationPaperContentFromDataReader(reader);
                }
            }

            return null;
        }

        /// <summary>
        /// 根据编号读取实例
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">数据库执行命令</param>
        public WCR_HistoryExaminationPaper GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // The caller's command may still hold parameters from an earlier statement, so they
            // are removed before the ID parameter is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] commandParameters = new SqlParameter[1]{
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};

            // Same query as the overload above, but the caller's command is handed to DbClass
            // after the parameters.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_HistoryExaminationPaper WHERE ID_bigint=@ID_bigint", commandParameters, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_HistoryExaminationPaperContentFromDataReader(reader);
                }
            }

            return null;
        }
        #endregion
        #region Update

        /// <summary>
        /// 更新实例
        /// </summary>
        /// <param name="myWCR_HistoryExaminationPaper">要更新的实例</param>
        /// <returns>是否更新成功</returns>
        public bool Update(WCR_HistoryExaminationPaper myWCR_HistoryExaminationPaper)
        {
            // A null entity or a non-positive ID throws; false is returned only when GetUpdatePart
            // finds nothing to set.
            if (myWCR_HistoryExaminationPaper == null
                || myWCR_HistoryExaminationPaper.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sqlExec;
            SqlParameter[] paraArray;

            if (!GetUpdatePart(myWCR_HistoryExaminationPaper, out paraArray, out sqlExec))
            {
                return false;
            }
            // The affected-row count is not checked, so true means the statement ran without an
            // exception, not that a row with that ID existed.
            new DbClass().ExecuteNoQuery(sqlExec, paraArray);

            return true;
        }

        /// <summary>
        /// 更新实例
        /// </summary>
        /// <param name="myWCR_HistoryExaminationPaper">要更新的实例</param>
        /// <param name="sqlCmd">数据库执行命令</param>
        /// <returns>是否更新成功</returns>
        public bool Update(WCR_HistoryExaminationPaper myWCR_HistoryExaminationPaper, SqlCommand sqlCmd)
        {
            if (myWCR_HistoryExaminationPaper == null
                || myWCR_HistoryExaminationPaper.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sqlExec;
            SqlParameter[] paraArray;

            if (!GetUpdatePart(myWCR_HistoryExaminationPaper, out paraArray, out sqlExec))
            {
                return false;
            }
            // In this ExecuteNoQuery overload the command comes before the parameter array, the
            // reverse of the ExecuteReader and ExecuteScalar overloads.
            new DbClass().ExecuteNoQuery(sqlExec, sqlCmd, paraArray);

            return true;
        }
        #endregion

        #region Insert

        /// <summary>
        /// 插入实例
        /// </summary>
        /// <param name="myWCR_HistoryExaminationPaper">要插入的实例</param>
        public bool Insert(WCR_HistoryExaminationPaper myWCR_HistoryExaminationPaper)
        {
            // There is no null check here; a null entity fails inside GetInsertPart when
            // GetKeyValuePair is called on it.
            string sql;
            SqlParameter[] paraArray;

            //Insert全部栏目
            if (!GetInsertPart(myWCR_HistoryExaminationPaper, out paraArray, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, paraArray);
            return true;

        }

        /// <summary>
        /// 插入实例
        /// </summary>
        /// <param name="myWCR_HistoryExaminationPaper">要插入的实例</param>
        /// <param name="indent">新ID</param>
        public long Insert(WCR_HistoryExaminationPaper myWCR_HistoryExaminationPaper, out long indent)
        {
            string sql;
            SqlParameter[] paraArray;

            //Insert全部栏目
            if (!GetInsertPart(myWCR_HistoryExaminationPaper, out paraArray, out sql))
            {
                // When there is nothing to insert, both the out value and the return value are 0,
                // which callers can use to tell that no row was written.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() runs in the same batch as the INSERT, so it returns the identity
            // generated by that INSERT; ExecuteScalar hands back that first column and it is
            // converted to long.
            sql += (" SELECT SCOPE_IDENTITY()");

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paraArray));
            return indent;

        }


        /// <summary>
        /// 插入实例
        /// </summary>
        /// <param name="myWCR_HistoryExaminationPaper">要插入的实例</param>
        /// <param name="sqlCmd">数据库执行命令</param>
        public bool Insert(WCR_HistoryExaminationPaper myWCR_HistoryExaminationPaper, SqlCommand sqlCmd)
        {
            string sql;
            SqlParameter[] paraArray;

            //Insert全部栏目
            if (!GetInsertPart(myWCR_HistoryExaminationPaper, out paraArray, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, paraArray);
            return true;

        }


         /// <summary>
        /// 插入实例
        /// </summary>
        /// <param name="myWCR_HistoryExaminationPaper">要插入的实例</param>
        /// <param name="indent">新ID</param>
        /// <param name="sqlCmd">数据库执行命令</param>
        public long Insert(WCR_HistoryExaminationPaper myWCR_HistoryExaminationPaper, out long indent, SqlCommand sqlCmd)
        {
            string sql;
            SqlParameter[] paraArray;

            //Insert全部栏目
            if (!GetInsertPart(myWCR_HistoryExaminationPaper, out paraArray, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += (" SELECT SCOPE_IDENTITY()");

            // Here the parameters come before the caller's command, matching the ExecuteScalar
            // call above with the command added.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paraArray, sqlCmd));
            return indent;

        }
        #endregion

        #region 得到SQL Insert 组件

        /// <summary>
        /// Accepts any ExtendedAttribute, but the table name is fixed. Each key must look like
        /// "Column:TypeName", where TypeName is a SqlDbType member name such as NVarChar.
        /// Enum.Parse is case-sensitive here and throws on an unknown name. It returns false,
        /// leaving dp null and sql empty, when no column other than the ID is present.
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_HistoryExaminationPaper, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlColomn=string.Empty;
            string sqlParameters = string.Empty;

            NameValueCollection keyValue = myWCR_HistoryExaminationPaper.GetKeyValuePair();
            List<SqlParameter> dbPara = new List<SqlParameter>();
            IEnumerator myEnum = keyValue.GetEnumerator();

            while (myEnum.MoveNext())
            {
                // The enumerator yields the keys, and the value is looked up later under the same
                // full key.
                string keyInfo = myEnum.Current.ToString();
                string[] queryArray = keyInfo.Split(':');

                // The ID column is skipped, compared case-insensitively, because the database
                // generates it. For example, the keys Title_nvarchar:NVarChar and
                // TotalScore_int:Int produce INSERT INTO
                // WCR_HistoryExaminationPaper(Title_nvarchar,TotalScore_int)
                // VALUES(@Title_nvarchar,@TotalScore_int).
                if (queryArray[0].ToLower() != "id_bigint")
                {
                    SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), queryArray[1]);
                    dbPara.Add(DbClass.AddSqlParameter("@" + queryArray[0],
                        keyValue[keyInfo],
                        dbType));

                    // The column list and the parameter list are appended in the same order, so
                    // the Nth column always pairs with the Nth parameter.
                    sqlColomn = sqlColomn + queryArray[0] + ",";
                    sqlParameters = sqlParameters + "@" + queryArray[0] + ",";

                }
            }

            // Each column and parameter was added with a trailing comma, so only the last one is
            // removed here.
            sqlColomn = sqlColomn.TrimEnd(',');
            sqlParameters = sqlParameters.TrimEnd(',');

            if (dbPara.Count > 0)
            {
                dp = new SqlParameter[dbPara.Count];
                dbPara.CopyTo(dp);

                if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }

                sql = string.Format("INSERT INTO WCR_HistoryExaminationPaper({0}) VALUES({1})", sqlColomn, sqlParameters);

                return true;
            }
            return false;
        }

        #endregion

        #region 得到SQL Update 组件

        public bool GetUpdatePart(ExtendedAttribute myWCR_HistoryExaminationPaper, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection keyValue = myWCR_HistoryExaminationPaper.GetKeyValuePair();

            // With one entry or none, false is returned before any parsing, whatever that single
            // key is, since at least the ID and one column are needed.
            if (keyValue.Count <= 1) return false;

            List<SqlParameter> dbPara = new List<SqlParameter>();
            IEnumerator myEnum = keyValue.GetEnumerator();

            while (myEnum.MoveNext())
            {
                string keyInfo = myEnum.Current.ToString();
                string[] queryArray = keyInfo.Split(':');

                // Unlike the insert builder, this parses the type for every key, including the ID,
                // and adds a parameter for it. The WHERE clause needs @ID_bigint.
                SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), queryArray[1]);

                dbPara.Add(DbClass.AddSqlParameter("@" + queryArray[0],
                    keyValue[keyInfo],
                    dbType));

                // Only non-ID columns go into the SET list. For example, keys ID_bigint:BigInt,
                // Title_nvarchar:NVarChar and TotalScore_int:Int give " Title_nvarchar=
                // @Title_nvarchar,  TotalScore_int= @TotalScore_int, ".
                if (string.Compare(queryArray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", queryArray[0], " @" + queryArray[0]);
                }
            }
            // Cuts the text at its last comma, removing the trailing ", " left by the final
            // column, so the example above ends at "@TotalScore_int".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (dbPara.Count > 0)
            {
                dp = new SqlParameter[dbPara.Count];
                dbPara.CopyTo(dp);

                if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }

                // The SET text built above is placed before a WHERE on the ID, so the statement
                // matches at most the row with that key.
                sql = string.Format("UPDATE WCR_HistoryExaminationPaper SET {0}" + " WHERE " + "{1}", sql, "ID_bigint=@ID_bigint");

                return true;
            }
            return false;

        }


        #endregion

        #region DeleteByID

        /// <summary>
        /// 根据编号删除实例
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative IDs throw. Otherwise true is returned after the statement runs,
            // whether or not a row was deleted.
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }
            SqlParameter[] commandParameters = new SqlParameter[1]{
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};

            // T-SQL allows DELETE without FROM, so this removes the rows whose ID_bigint equals
            // the parameter.
            new DbClass().ExecuteNoQuery("DELETE WCR_HistoryExaminationPaper WHERE ID_bigint=@ID_bigint", commandParameters);
            return true;
        }


        /// <summary>
        /// 根据编号删除实例
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">数据库执行命令</param>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }
            SqlParameter[] commandParameters = new SqlParameter[1]{
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt)};

            // Same delete as above, run through the caller's command with the parameters after it.
            new DbClass().ExecuteNoQuery("DELETE WCR_HistoryExaminationPaper WHERE ID_bigint=@ID_bigint", sqlCmd, commandParameters);
            return true;
        }
        #endregion
    }
}
