/*
 * Reads, inserts, updates and deletes rows of the WB_QuestionMain table, running parameterised SQL
 * through DbClass either on its own or through a SqlCommand the caller passes in. GetById selects
 * one row by key and hands the positioned reader to the private populate method, which turns it
 * into a WB_QuestionMain object. Insert and Update don't hold fixed column lists. They call
 * GetInsertPart or GetUpdatePart, which walk the name:type keys from GetKeyValuePair and build the
 * column text and a matching SqlParameter array together, so only attributes present in that
 * collection are written. Each overload with a SqlCommand builds the same SQL as its plain twin
 * and only changes how DbClass runs it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Specialized;

using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// 这个类是用来访问数据库中 WB_QuestionMain 表 负责对 WB_QuestionMain 表 进行访问的数据层。
	/// </summary>
	public class WB_QuestionMainCommDataLayer
	{
		public WB_QuestionMainCommDataLayer()
		{

        }

        /// <summary>
        /// 从 DbDataReader 的实例里，获取 教师布置作业 信息对象。（本页局部方法）
        /// </summary>
        private WB_QuestionMain PopulateWB_QuestionMainContentFromDataReader(DbDataReader reader)
        {
            // Fills every property from the current row. The caller must already have advanced the
            // reader with Read, and every named column must be in the result, which the SELECT *
            // queries below provide.
            WB_QuestionMain question = new WB_QuestionMain();
            // A NULL column becomes a sentinel instead of an exception: long.MinValue for bigint
            // columns, int.MinValue for the int count, string.Empty for text and DateTime.MinValue
            // for the date. Callers must test against these values, because no property is left
            // null.
            question.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            question.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
            question.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            question.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            question.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            question.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            question.Major_nvarchar = reader["Major_nvarchar"] == DBNull.Value ? string.Empty : reader["Major_nvarchar"].ToString();
            question.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
            question.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
            question.ChapterID_bigint = reader["ChapterID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
            question.ChapterName_nvarchar = reader["ChapterName_nvarchar"] == DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString();
            question.TopicID_bigint = reader["TopicID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TopicID_bigint"]);
            question.TopicName_nvarchar = reader["TopicName_nvarchar"] == DBNull.Value ? string.Empty : reader["TopicName_nvarchar"].ToString();
            question.QuestionCount_int = reader["QuestionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["QuestionCount_int"]);
            question.ClassID_bigint = reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            question.TeacherUserID_bigint = reader["TeacherUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherUserID_bigint"]);
            question.TeacherName = reader["TeacherName"] == DBNull.Value ? string.Empty : reader["TeacherName"].ToString();
            question.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return question;
        }

        /// <summary>
        /// 根据编号，获取 教师布置作业 信息对象。
        /// </summary>
        public WB_QuestionMain GetById(long ID_bigint)
        {

            // Only negative keys are rejected here. Zero passes the check and simply matches no
            // row, which returns null, while Update and DeleteByID reject zero as well.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // The key is bound as a BigInt parameter instead of being joined into the SQL text.
            SqlParameter[] parms = new SqlParameter[] { 
                          DbClass.AddSqlParameter("@ID_bigint",   ID_bigint,      System.Data.SqlDbType.BigInt)
                           };

            string strSql = "SELECT * FROM WB_QuestionMain WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            // The using block disposes the reader on every path, including the early return from
            // inside it.
            using (DbDataReader dr = dca.ExecuteReader(strSql, parms))
            {
                // Only the first row is mapped and any further rows are ignored. An empty result
                // falls through to the null return.
                if (dr.Read())
                {

                    return PopulateWB_QuestionMainContentFromDataReader(dr);
                }

            }
            return null;

        }

        /// <summary>
        /// 根据编号，获取 教师布置作业 信息对象。
        /// </summary>
        public WB_QuestionMain GetById(long ID_bigint, SqlCommand sqlCmd)
        {

            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears any parameters still attached to the caller's command from an earlier use
            // before this query's parameter goes along with it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parms = new SqlParameter[] { 
                          DbClass.AddSqlParameter("@ID_bigint",   ID_bigint,      System.Data.SqlDbType.BigInt)
                           };

            string strSql = "SELECT * FROM WB_QuestionMain WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            using (DbDataReader dr = dca.ExecuteReader(strSql, parms, sqlCmd))
            {
                if (dr.Read())
                {

                    return PopulateWB_QuestionMainContentFromDataReader(dr);
                }

            }
            return null;

        }
      




        /// <summary>
        /// 修改 教师布置作业。
        /// </summary>
        public bool Update(WB_QuestionMain myWB_QuestionMain)
        {
            // A null object or a key of zero or below is refused up front, because the generated
            // statement's WHERE clause binds @ID_bigint from this object.
            if (myWB_QuestionMain == null || myWB_QuestionMain.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strSql = null;
            SqlParameter[] parms = null;
            // When the object carries nothing but its key, GetUpdatePart reports false and no
            // statement runs. So false here means there was nothing to update, not a failed write.
            if (!GetUpdatePart(myWB_QuestionMain, out parms, out strSql))
            {
                return false;
            }
            DbClass dca = new DbClass();
            // True comes back once ExecuteNoQuery returns, whether or not a row with that key
            // existed.
            dca.ExecuteNoQuery(strSql, parms);
            return true;
        }


        /// <summary>
        /// 修改 教师布置作业。
        /// </summary>	
        public bool Update(WB_QuestionMain myWB_QuestionMain, SqlCommand sqlCmd)
        {
            if (myWB_QuestionMain == null || myWB_QuestionMain.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetUpdatePart(myWB_QuestionMain, out parms, out strSql))
            {
                return false;
            }

            DbClass dca = new DbClass();
            // In the command overload of ExecuteNoQuery the argument order is SQL, command, then
            // parameters.
            dca.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }




        /// <summary>
        /// 添加 教师布置作业。
        /// </summary>
        public bool Insert(WB_QuestionMain myWB_QuestionMain)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            // No null or key check happens here. ID_bigint is never part of the INSERT, because
            // GetInsertPart skips it, and the identity overloads read the new key back instead.
            if (!GetInsertPart(myWB_QuestionMain, out parms, out strSql))
            {
                return false;
            }
            DbClass dca = new DbClass();
            dca.ExecuteNoQuery(strSql, parms);
            return true;
        }

        /// <summary>
        /// 添加 教师布置作业。执行之后返回主键
        /// </summary>
        public long Insert(WB_QuestionMain myWB_QuestionMain, out long indent)
        {

            // If nothing but the key is present, indent is set to 0 and 0 is returned, so 0 means
            // no row was inserted. The return value and the out parameter always carry the same
            // number.
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myWB_QuestionMain, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity created by this INSERT in the current scope. Convert.ToInt64 turns SQL
            // Server's decimal result into a long.
            strSql = strSql + " SELECT SCOPE_IDENTITY()";
            DbClass dca = new DbClass();
            indent = Convert.ToInt64(dca.ExecuteScalar(strSql, parms));
            return indent;

        }

        /// <summary>
        /// 添加 教师布置作业。
        /// </summary>
        public bool Insert(WB_QuestionMain myWB_QuestionMain, SqlCommand sqlCmd)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myWB_QuestionMain, out parms, out strSql))
            {
                return false;
            }
            DbClass dca = new DbClass();
            dca.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }

        /// <summary>
        /// 添加 教师布置作业。执行之后返回主键
        /// </summary>
        public long Insert(WB_QuestionMain myWB_QuestionMain, out long indent, SqlCommand sqlCmd)
        {

            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myWB_QuestionMain, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }
            // Same identity suffix as the overload without a command. Only the execution path
            // differs.
            strSql = strSql + " SELECT SCOPE_IDENTITY()";

            DbClass dca = new DbClass();
            indent = Convert.ToInt64(dca.ExecuteScalar(strSql, parms, sqlCmd));
            return indent;

        }

        /// <summary>
        /// 批量生成insert 部分sql语句 dp是备的参数，sql是部分sql语句。教师布置作业。
        /// </summary>

        public bool GetInsertPart(ExtendedAttribute myWB_QuestionMain, out SqlParameter[] dp, out string sql)
        {
            // Both outputs are assigned first because out parameters must be set on the false path
            // too.
            dp = null; sql = string.Empty;
            string outputStrVar = string.Empty;
            string outputSqlVar = string.Empty;

            // Each key is expected to be ColumnName:SqlDbTypeName, for example
            // Title_nvarchar:NVarChar, and maps to the value to store.
            NameValueCollection keyValuePairs = myWB_QuestionMain.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();

            // Enumerating a NameValueCollection yields its keys, so Current is the combined
            // name:type string and the value is fetched separately with that key.
            IEnumerator keyValIE = keyValuePairs.GetEnumerator();
            while (keyValIE.MoveNext())
            {
                string keyValStr = keyValIE.Current.ToString();
                //主键不需要
                string[] keyValArr = keyValStr.Split(':');
                // Lower-casing before the comparison also excludes spellings such as ID_BIGINT or
                // Id_Bigint.
                if (keyValArr[0].ToLower() != "id_bigint")
                {

                    // Enum.Parse is case-sensitive here, so the type part must match a SqlDbType
                    // member name such as BigInt or NVarChar exactly, or it throws.
                    System.Data.SqlDbType sqlType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keyValArr[1]);
                    sqlParameterList.Add(DbClass.AddSqlParameter("@" + keyValArr[0], keyValuePairs[keyValStr], sqlType));
                    // Column names and @placeholders are appended in the same pass, so their
                    // positions line up with each other and with the parameter list.
                    outputStrVar = outputStrVar + keyValArr[0] + ",";//成员逗号 隔开
                    outputSqlVar = outputSqlVar + "@" + keyValArr[0] + ",";
                }
            }

            // Trailing commas are trimmed after the loop. Example: Title_nvarchar:NVarChar and
            // QuestionCount_int:Int give INSERT INTO
            // WB_QuestionMain(Title_nvarchar,QuestionCount_int)
            // VALUES(@Title_nvarchar,@QuestionCount_int).
            outputStrVar = outputStrVar.TrimEnd(',');
            outputSqlVar = outputSqlVar.TrimEnd(',');


            //数据库操作类最后的操作。
            if (sqlParameterList.Count > 0)
            {
                // Reached only when at least one non-key attribute was found. Otherwise dp stays
                // null, sql stays empty and false is returned.
                dp = new System.Data.SqlClient.SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);

                sql = String.Format("INSERT INTO WB_QuestionMain({0}) VALUES({1})", outputStrVar, outputSqlVar);

                return true;
            }
            else
                return false;

        }

        public bool GetUpdatePart(ExtendedAttribute myWB_QuestionMain, out SqlParameter[] dp, out string sql)
        {
            dp = null; sql = string.Empty;

            NameValueCollection keyValuePairs = myWB_QuestionMain.GetKeyValuePair();
            // A collection of one entry is taken to be the key alone and yields false. The count
            // test doesn't check which entry that is.
            if (keyValuePairs.Count <= 1)//只有主键，不用修改
            {
                return false;
            }

            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();

            IEnumerator keyValIE = keyValuePairs.GetEnumerator();
            while (keyValIE.MoveNext())
            {
                string keyValStr = keyValIE.Current.ToString();
                string[] keyValArr = keyValStr.Split(':');
                // keyValArr[1]是类型，转换为枚举SQLDBType
                System.Data.SqlDbType sqlType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), keyValArr[1]);

                // Every entry becomes a parameter, the key included.
                sqlParameterList.Add(DbClass.AddSqlParameter("@" + keyValArr[0], keyValuePairs[keyValStr], sqlType));
                //构造sql语句
                if (String.Compare(keyValArr[0], "ID_bigint", true) != 0)
                    sql = sql + string.Format(" {0}" + "={1}, ", keyValArr[0], " @" + keyValArr[0]);
            }

            // Cuts at the last comma to drop the trailing separator. Example:
            // Title_nvarchar:NVarChar plus ID_bigint:BigInt first builds " Title_nvarchar=
            // @Title_nvarchar, ", which is cut to " Title_nvarchar= @Title_nvarchar" and then
            // wrapped below into UPDATE WB_QuestionMain SET  Title_nvarchar= @Title_nvarchar WHERE
            // ID_bigint=@ID_bigint.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            //数据库操作类最后的操作。
            if (sqlParameterList.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[sqlParameterList.Count];
                sqlParameterList.CopyTo(dp);

                sql = String.Format("UPDATE WB_QuestionMain SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// 由参数传递的ID来删除指定的数据行。教师布置作业。
        /// </summary>
        /// <param name="ID_bigint">教师布置作业ID</param>
        /// <returns>True:成功删除</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative keys are rejected before any SQL is sent.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] parms = new SqlParameter[] { 
                            DbClass.AddSqlParameter("@ID_bigint",    ID_bigint,    System.Data.SqlDbType.BigInt)
                            };

            string strSql = "DELETE WB_QuestionMain WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            // True is returned after the statement runs even if no row had that key.
            dca.ExecuteNoQuery(strSql, parms);
            return true;
        }

        /// <summary>
        /// 由参数传递的ID来删除指定的数据行。教师布置作业。
        /// </summary>
        /// <param name="ID_bigint">教师布置作业ID</param>
        /// <returns>True:成功删除</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            SqlParameter[] parms = new SqlParameter[] { 
                            DbClass.AddSqlParameter("@ID_bigint",    ID_bigint,    System.Data.SqlDbType.BigInt) };

            string strSql = "DELETE WB_QuestionMain WHERE ID_bigint=@ID_bigint";
            DbClass dca = new DbClass();
            // Same delete as above, run through the caller's command.
            dca.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }


       
    }
}
