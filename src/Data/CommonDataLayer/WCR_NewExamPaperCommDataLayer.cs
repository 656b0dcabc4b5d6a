/*
 * Reads and writes rows of the WCR_NewExamPaper table, converting between database rows and
 * WCR_NewExamPaper objects. A single row is fetched by ID and copied field by field into a new
 * object, with sentinel values in place of NULLs. Inserts and updates instead take the
 * column/value pairs the entity reports through GetKeyValuePair. GetInsertPart or GetUpdatePart
 * turns these into parameterised SQL and a SqlParameter array, which a public method then passes
 * to DbClass. Each operation has a twin that also takes a SqlCommand and hands it to DbClass, so
 * several calls can share one command. Nothing is stored on the instance, so one object can serve
 * any number of calls.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 试题组卷  数据层
    /// </summary>
    public class WCR_NewExamPaperCommDataLayer
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCR_NewExamPaperCommDataLayer()
        { }
        #region 辅助方法

        /// <summary>
        /// 出来数据读取器中的数据
        /// </summary>
        /// <param name="reader">数据读取器</param>
        private WCR_NewExamPaper PopulateWCR_NewExamPaperContentFromDataReader(DbDataReader reader)
        {
            // Text columns fall back to string.Empty, and numeric and date columns to their type's
            // MinValue. A NULL SchoolID_bigint therefore reads as long.MinValue and a NULL
            // ExamYear_int as int.MinValue.
            WCR_NewExamPaper ticket = new WCR_NewExamPaper();
            ticket.ID_bigint = (reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            ticket.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString());
            ticket.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]));
            ticket.LogoImg_nvarchar = (reader["LogoImg_nvarchar"] == DBNull.Value ? string.Empty : reader["LogoImg_nvarchar"].ToString());
            ticket.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]));
            ticket.MajorID_bigint = (reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]));
            ticket.Major_nvarchar = (reader["Major_nvarchar"] == DBNull.Value ? string.Empty : reader["Major_nvarchar"].ToString());
            ticket.SubjectID_bigint = (reader["SubjectID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]));
            ticket.Subject_nvarchar = (reader["Subject_nvarchar"] == DBNull.Value ? string.Empty : reader["Subject_nvarchar"].ToString());
            ticket.GradeLevel_int = (reader["GradeLevel_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["GradeLevel_int"]));
            ticket.School_nvarchar = (reader["School_nvarchar"] == DBNull.Value ? string.Empty : reader["School_nvarchar"].ToString());
            ticket.ItemCount_int = (reader["ItemCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ItemCount_int"]));
            ticket.ItemConductInfo_nvarchar = (reader["ItemConductInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["ItemConductInfo_nvarchar"].ToString());
            ticket.AnswerTimeMin_int = (reader["AnswerTimeMin_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["AnswerTimeMin_int"]));
            ticket.TotalScore_int = (reader["TotalScore_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["TotalScore_int"]));
            // Difficulty_money is converted to double, and a NULL becomes double.MinValue.
            ticket.Difficulty_money = (reader["Difficulty_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Difficulty_money"]));
            // IsRealExam_bit, like IsEnable_bit below, has no DBNull branch. Convert.ToBoolean
            // throws on DBNull, so these two columns must hold a value for the read to succeed.
            ticket.IsRealExam_bit = Convert.ToBoolean(reader["IsRealExam_bit"]);
            ticket.AreaID_bigint = (reader["AreaID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["AreaID_bigint"]));
            ticket.Area_nvarchar = (reader["Area_nvarchar"] == DBNull.Value ? string.Empty : reader["Area_nvarchar"].ToString());
            ticket.ExamYear_int = (reader["ExamYear_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ExamYear_int"]));
            ticket.OperatorUserID_bigint = (reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]));
            ticket.OperatorName_nvarchar = (reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString());
            ticket.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]));
            ticket.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
            return ticket;
        }

        #endregion
        #region <获取实体信息的方法>
        
        /// <summary>
        /// 获取一个WCR_NewExamPaper实体
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public WCR_NewExamPaper GetById(long ID_bigint)
        {
            // Negative IDs throw, but 0 is let through and returns null because no row matches.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            // SELECT * exposes every column. The populate method reads each one by name, so every
            // column it names must exist in the result.
            sb.Append("SELECT * FROM WCR_NewExamPaper WHERE ID_bigint=@ID_bigint");
            using (DbDataReader rdr = new DbClass().ExecuteReader(sb.ToString(), dp))
            {
                // Only the first matching row is used.
                if (rdr.Read())
                {
                    return PopulateWCR_NewExamPaperContentFromDataReader(rdr);
                }
            }

            // No matching row yields null.
            return null;
        }
        public WCR_NewExamPaper GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            }
            // Clearing first leaves @ID_bigint as the only parameter on the shared command, even
            // if an earlier call left others behind.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM WCR_NewExamPaper WHERE ID_bigint=@ID_bigint");
            // Runs the same query through the caller's command.
            using (DbDataReader rdr = new DbClass().ExecuteReader(sb.ToString(), dp,sqlCmd))
            {
                if (rdr.Read())
                {
                    return PopulateWCR_NewExamPaperContentFromDataReader(rdr);
                }
            }

            return null;
        }

        #endregion 
        /// <summary>
        /// 更新Lucee.WebBase.Components.WCR_NewExamPaper
        /// </summary>
        /// <param name="myWCR_NewExamPaper">一个WCR_NewExamPaper实体。</param>
        public bool Update(WCR_NewExamPaper myWCR_NewExamPaper)
        {
            // A null paper or an ID of 0 or less is rejected before SQL is built, because the
            // UPDATE finds its row through @ID_bigint.
            if (null == myWCR_NewExamPaper || !(myWCR_NewExamPaper.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string commandText =null;
            SqlParameter[] dp = null;
            // GetUpdatePart returns false for an entity reporting at most one pair. That result is
            // passed through and no SQL runs.
            if (!GetUpdatePart(myWCR_NewExamPaper, out dp,out commandText))
            {
                return false;
            }
            // Returns true after execution, regardless of how many rows changed.
            new DbClass().ExecuteNoQuery(commandText, dp);
            return true;
        }
        public bool Update(WCR_NewExamPaper myWCR_NewExamPaper, SqlCommand sqlCmd)
        {
            if (null == myWCR_NewExamPaper || !(myWCR_NewExamPaper.ID_bigint > 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string commandText =null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_NewExamPaper, out dp,out commandText))
            {
                return false;
            }
            // Sends the UPDATE through the caller's command instead of a fresh one.
            new DbClass().ExecuteNoQuery(commandText,sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamPaper
        /// </summary>
        /// <param name="myWCR_NewExamPaper">Ixdarix.WebBase.Components.WCR_NewExamPaper实体。</param>
        public bool Insert(WCR_NewExamPaper myWCR_NewExamPaper)
        {
            string commandText =null;
            SqlParameter[] dp = null;
            // An entity whose pairs hold nothing but ID_bigint produces no INSERT, and this
            // returns false.
            if (!GetInsertPart(myWCR_NewExamPaper, out dp,out commandText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(commandText, dp);
            return true;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamPaper
        /// </summary>
        /// <param name="myWCR_NewExamPaper">Ixdarix.WebBase.Components.WCR_NewExamPaper实体。</param>
        /// <param name="indent">返回自动编号</param>
        public long Insert(WCR_NewExamPaper myWCR_NewExamPaper, out long indent)
        {
            string commandText = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_NewExamPaper, out dp, out commandText))
            {
               // 0 serves as both the out value and the return value when there was nothing to
               // insert.
               indent = 0;
               return indent;
            }
            // SCOPE_IDENTITY in the same batch returns the identity created by this INSERT in this
            // scope. Convert.ToInt64 turns the numeric result into the new ID.
            commandText += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(commandText, dp));
            return indent;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamPaper
        /// </summary>
        /// <param name="myWCR_NewExamPaper">Ixdarix.WebBase.Components.WCR_NewExamPaper实体。</param>
        public bool Insert(WCR_NewExamPaper myWCR_NewExamPaper, SqlCommand sqlCmd)
        {
            string commandText =null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_NewExamPaper, out dp, out commandText))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(commandText,sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 插入一个Lucee.WebBase.Components.WCR_NewExamPaper
        /// </summary>
        /// <param name="myWCR_NewExamPaper">Ixdarix.WebBase.Components.WCR_NewExamPaper实体。</param>
        /// <param name="indent">返回自动编号</param>
        public long Insert(WCR_NewExamPaper myWCR_NewExamPaper, out long indent,SqlCommand sqlCmd)
        {
            string commandText = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_NewExamPaper, out dp, out commandText))
            {
               indent = 0;
               return indent;
            }
            commandText += " SELECT SCOPE_IDENTITY()";
            // As above, but the batch runs through the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(commandText, dp,sqlCmd));
            return indent;
        }
        /// <summary>
        /// 创建一个Lucee.WebBase.Components.WCR_NewExamPaper实体插入数据库的sql语句
        /// </summary>
        /// <param name="myWCR_NewExamPaper">实体</param>
        /// <param name="dp">ADO.NET参数数组</param>
        /// <param name="sql">创建出来的用于插入的sql语句</param>
        /// <returns>是否成功创建sql语句</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_NewExamPaper, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fieldName = string.Empty;//插入的列名
            string fieldValue = string.Empty;//数值名(参数名)
            NameValueCollection newNvc = myWCR_NewExamPaper.GetKeyValuePair();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Walks the keys in the collection's order, which sets the column order of the INSERT.
            // A key 'Name_nvarchar:NVarChar' yields a parameter @Name_nvarchar of
            // SqlDbType.NVarChar carrying the collection's value for that key.
            IEnumerator enumerator = newNvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] propAndValue = key.Split(':');
                // ToLower makes the ID check case-insensitive, so 'ID_bigint' and 'id_bigint' are
                // both skipped and the database assigns the ID.
                if (propAndValue[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive here, so the text after ':' must match a
                    // SqlDbType name exactly, such as 'BigInt', or it throws.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), propAndValue[1]);
                    parameters.Add(DbClass.AddSqlParameter("@" + propAndValue[0],newNvc[key], type));
                    fieldName += propAndValue[0] + ",";
                    fieldValue += "@" + propAndValue[0] + ",";
                }
            }
            fieldName = fieldName.TrimEnd(',');
            fieldValue = fieldValue.TrimEnd(',');
            // The parameter count equals the number of non-ID keys, so a positive count guarantees
            // a non-empty column list.
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example, keys 'Name_nvarchar:NVarChar' and 'TotalScore_int:Int' give INSERT
                // INTO WCR_NewExamPaper(Name_nvarchar,TotalScore_int)
                // VALUES(@Name_nvarchar,@TotalScore_int).
                sql = string.Format("INSERT INTO WCR_NewExamPaper({0}) VALUES({1})", fieldName, fieldValue);
                return true;
            }
            return false;
        } 
        /// <summary>
        /// 创建一个Lucee.WebBase.Components.WCR_NewExamPaper更新数据库的ADO.NET参数数组和sql语句
        /// </summary>
        /// <param name="myWCR_NewExamPaper">实体</param>
        /// <param name="dp">ADO.NET参数数组</param>
        /// <param name="sql">创建出来的用于插入的sql语句</param>
        /// <returns>是否成功创建sql语句</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_NewExamPaper, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection newNvc = myWCR_NewExamPaper.GetKeyValuePair();
            //若只有ID 那么就是没更新内容
            if (newNvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> parameters = new List<SqlParameter>();
            IEnumerator enumerator = newNvc.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string key = enumerator.Current.ToString();
                string[] propAndValue = key.Split(':');
                // Every entry becomes a parameter, the ID included, so @ID_bigint in the WHERE
                // clause is bound. The SET list gets only the other entries.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), propAndValue[1]);
                parameters.Add(DbClass.AddSqlParameter("@" + propAndValue[0], newNvc[key], type));
                if (string.Compare(propAndValue[0], "ID_bigint", true) != 0)
                {
                    // Each non-ID column adds ' Col= @Col, '. The ID is left out by a compare that
                    // ignores case.
                    sql += string.Format(" {0}={1}, ", propAndValue[0], " @" + propAndValue[0]);
                }
            }
            // Cutting at the last comma removes the trailing ', '. For 'ID_bigint:BigInt',
            // 'Name_nvarchar:NVarChar' and 'IsEnable_bit:Bit', the SET text ends up as '
            // Name_nvarchar= @Name_nvarchar,  IsEnable_bit= @IsEnable_bit'.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parameters.Count > 0)
            {
                dp = new SqlParameter[parameters.Count];
                parameters.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The final statement changes only the listed columns of the row whose ID_bigint
                // equals the ID parameter.
                sql = string.Format("UPDATE WCR_NewExamPaper SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        } 
        
        #region <删除实体信息的方法>

        /// <summary>
        /// 删除一个Lucee.WebBase.Components.WCR_NewExamPaper实体
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // IDs of 0 or less throw here, a stricter check than GetById's.
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE WCR_NewExamPaper WHERE ID_bigint=@ID_bigint");
            // Returns true after execution, whether or not a paper with that ID existed.
            new DbClass().ExecuteNoQuery(sb.ToString(), dp);
            return true;
        }
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (!(ID_bigint > 0))
            {
                throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            }
            SqlParameter[] dp ={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)}; 
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE WCR_NewExamPaper WHERE ID_bigint=@ID_bigint");
            // Same DELETE, run on the caller's command.
            new DbClass().ExecuteNoQuery(sb.ToString(),sqlCmd, dp);
            return true;
        }

        #endregion 
    }
}
