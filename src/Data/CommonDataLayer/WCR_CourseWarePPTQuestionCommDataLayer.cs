/*
 * Reads, inserts, updates and deletes rows of the WCR_CourseWarePPTQuestion table through DbClass.
 * Every operation has one overload where DbClass supplies the connection and one that runs on a
 * caller-supplied SqlCommand. A read copies one row onto a WCR_CourseWarePPTQuestion, mapping
 * NULLs to sentinels. Inserts and updates get their SQL and typed parameters from GetInsertPart
 * and GetUpdatePart, which parse the "column:SqlDbTypeName" keys returned by the entity's
 * GetKeyValuePair. When a builder finds nothing to write, the calling method returns false or 0
 * and runs no statement.
 */
using Dapper;
using Ixdarix.WebBase.Components;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{

  
    /// <summary>
    /// Stateless apart from its methods; the empty constructor lets callers create an instance per
    /// use.
    /// </summary>
    public  class WCR_CourseWarePPTQuestionCommDataLayer
    {
        #region Ctor/Dtor
        public WCR_CourseWarePPTQuestionCommDataLayer()
        {
        }
        #endregion


        #region Data Access Layer
        /// <summary>
        /// Maps the reader's current row, so Read() must already have returned true. NULL bigints
        /// become long.MinValue and NULL text, the Guid column included, becomes string.Empty. The
        /// Guid column is kept as its string form, not as a Guid.
        /// </summary>
        private WCR_CourseWarePPTQuestion PopulateWCR_CourseWarePPTQuestionContentFromDataReader(DbDataReader reader)
        {

            WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion = new WCR_CourseWarePPTQuestion();

              myWCR_CourseWarePPTQuestion.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
              myWCR_CourseWarePPTQuestion.CourseWareID_bigint = reader["CourseWareID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseWareID_bigint"]);
              myWCR_CourseWarePPTQuestion.Name_nvarchar = reader["Name_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
              myWCR_CourseWarePPTQuestion.OldPPTPath_nvarchar = reader["OldPPTPath_nvarchar"] == System.DBNull.Value ? string.Empty : reader["OldPPTPath_nvarchar"].ToString();
              myWCR_CourseWarePPTQuestion.NewPPTPath_nvarchar = reader["NewPPTPath_nvarchar"] == System.DBNull.Value ? string.Empty : reader["NewPPTPath_nvarchar"].ToString();
              myWCR_CourseWarePPTQuestion.Guid_uniqueidentifier = reader["Guid_uniqueidentifier"] == System.DBNull.Value ? string.Empty : reader["Guid_uniqueidentifier"].ToString();
              // IsBindPPT_bit has no DBNull branch, so this column must hold a value.
              // Convert.ToBoolean throws InvalidCastException when given DBNull.
              myWCR_CourseWarePPTQuestion.IsBindPPT_bit = Convert.ToBoolean(reader["IsBindPPT_bit"]);
              // QuestionIDS_nvarchar, ExaminationPagerIDS_nvarchar and GroupQuestionIDS_nvarchar
              // are copied as raw strings, and nothing here splits or parses them.
              myWCR_CourseWarePPTQuestion.QuestionIDS_nvarchar = reader["QuestionIDS_nvarchar"] == System.DBNull.Value ? string.Empty : reader["QuestionIDS_nvarchar"].ToString();
              myWCR_CourseWarePPTQuestion.ExaminationPagerIDS_nvarchar = reader["ExaminationPagerIDS_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ExaminationPagerIDS_nvarchar"].ToString();
              myWCR_CourseWarePPTQuestion.GroupQuestionIDS_nvarchar = reader["GroupQuestionIDS_nvarchar"] == System.DBNull.Value ? string.Empty : reader["GroupQuestionIDS_nvarchar"].ToString();
            
            return myWCR_CourseWarePPTQuestion;

        }

        /// <summary>
        /// Returns the matching row as an entity, or null when there is none. Only negative ids are
        /// rejected, so an id of zero still runs the query.
        /// </summary>
        public WCR_CourseWarePPTQuestion GetById(  long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                 throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }

            
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)   
            };
            // Build the query text
            string queryText = "SELECT * FROM WCR_CourseWarePPTQuestion WHERE ID_bigint=@ID_bigint";

            using (DbDataReader rdrContent = new DbClass().ExecuteReader(queryText, parms))
            {
                if (rdrContent.Read())
                {
                    return PopulateWCR_CourseWarePPTQuestionContentFromDataReader(rdrContent);
                }

            }
            return null;
        }
        /// <summary>
        /// Runs the same lookup on the caller's SqlCommand.
        /// </summary>
        public WCR_CourseWarePPTQuestion GetById( long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears parameters a previous statement left on the shared command before @ID_bigint
            // is attached.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)              
            };
            // Build the query text
            string queryText = "SELECT * FROM WCR_CourseWarePPTQuestion WHERE ID_bigint=@ID_bigint";

            using (DbDataReader rdrContent = new DbClass().ExecuteReader(queryText, parms, sqlCmd))
            {
                if (rdrContent.Read())
                {
                    return PopulateWCR_CourseWarePPTQuestionContentFromDataReader(rdrContent);
                }

            }
            return null;

        }
        /// <summary>
        /// Rejects a null entity or an id of zero or less with IxdarixException. It then asks
        /// GetUpdatePart for the statement and returns false, without running anything, when there
        /// is nothing to set. A true result only means the UPDATE was sent; the affected row count
        /// is never examined.
        /// </summary>
        public bool Update(WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion)
        {

            if (myWCR_CourseWarePPTQuestion == null || myWCR_CourseWarePPTQuestion.ID_bigint <= (int)0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;



            if (!GetUpdatePart(myWCR_CourseWarePPTQuestion, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;


        }
        /// <summary>
        /// Update variant that runs on the caller's SqlCommand.
        /// </summary>
        public bool Update(WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion, SqlCommand sqlCmd)
        {

            if (myWCR_CourseWarePPTQuestion == null || myWCR_CourseWarePPTQuestion.ID_bigint <= (int)0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;

            
            if (!GetUpdatePart(myWCR_CourseWarePPTQuestion, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;


        }
        /// <summary>
        /// Inserts a row whose columns are every pair except ID_bigint. Returns false when that
        /// leaves no column.
        /// </summary>
        public bool Insert(WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion)
        {

            string sql = null;
            SqlParameter[] dp = null;



            if (!GetInsertPart(myWCR_CourseWarePPTQuestion, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// The INSERT and SELECT SCOPE_IDENTITY() go out as one batch through ExecuteScalar, so the
        /// returned value is the identity created by this insert. It is placed in indent and
        /// returned as well. Both are 0 when GetInsertPart has nothing to insert.
        /// </summary>
        public long Insert(WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion, out long  indent)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_CourseWarePPTQuestion, out dp, out sql))
            {
               indent = 0;
               return indent;
   
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // The decimal from SCOPE_IDENTITY() is converted to Int64.
            indent = Convert.ToInt64( new DbClass().ExecuteScalar(sql, dp)) ;
            return indent;

        }
        public bool Insert(WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;



            if (!GetInsertPart(myWCR_CourseWarePPTQuestion, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// Identity-returning insert on the caller's SqlCommand.
        /// </summary>
        public long Insert(WCR_CourseWarePPTQuestion myWCR_CourseWarePPTQuestion, out long indent, SqlCommand sqlCmd)
        {

            string sql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_CourseWarePPTQuestion, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;

        }
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWarePPTQuestion, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strCol = string.Empty;
            string strVal = string.Empty;
            NameValueCollection nvc = myWCR_CourseWarePPTQuestion.GetKeyValuePair();
            List<SqlParameter> parms = new List<SqlParameter>();
            var kvpEnum = nvc.GetEnumerator();
            while (kvpEnum.MoveNext())
            {
                string keyValue = kvpEnum.Current.ToString();
                string[] word = keyValue.Split(':');
                // The lower-case comparison makes the id skip independent of the key's casing.
                if (word[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // The type part must match a SqlDbType name exactly in case, or Enum.Parse throws
                // ArgumentException. A key without ':' throws IndexOutOfRangeException on word[1].
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), word[1]);
                parms.Add(DbClass.AddSqlParameter("@" + word[0], nvc[keyValue], type));
                strCol += word[0] + ",";
                strVal += "@" + word[0] + ",";
            }
            // TrimEnd removes the single trailing comma each loop pass leaves, for example turning
            // "Name_nvarchar,IsBindPPT_bit," into "Name_nvarchar,IsBindPPT_bit".
            strCol = strCol.TrimEnd(',');
            strVal = strVal.TrimEnd(','); 
            if (parms.Count > (int) 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Column names come straight from the keys into the text; values are bound only
                // through parameters.
                sql = string.Format("INSERT INTO WCR_CourseWarePPTQuestion({0}) VALUES({1})", strCol, strVal);

                return true;
            }
           
                return false;

        }
        public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWarePPTQuestion, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_CourseWarePPTQuestion.GetKeyValuePair();
            if (nvc.Count <= 1)
            {
                return false;
            }
            

            //格式化更新字段

            List<SqlParameter> parms = new List<SqlParameter>();
            var kvpEnum = nvc.GetEnumerator();
            while (kvpEnum.MoveNext())
            {
                string keyValue = kvpEnum.Current.ToString();
                string[] word = keyValue.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), word[1]);
                // Adding the parameter ahead of the id test means the id key still provides
                // @ID_bigint for the WHERE clause. No other code adds it, so the pairs have to
                // contain the id.
                parms.Add(DbClass.AddSqlParameter("@" + word[0], nvc[keyValue], type));
                if (string.Compare(word[0], "ID_bigint", true) == (int)0)
                {
                    continue;
                }
                // With Name_nvarchar:NVarChar and QuestionIDS_nvarchar:NVarChar the text grows to
                // " Name_nvarchar= @Name_nvarchar,  QuestionIDS_nvarchar= @QuestionIDS_nvarchar,
                // ".
                sql += string.Format(" {0}={1}, ", word[0], " @" + word[0]);
            }
            // Cutting at the last comma removes the trailing ", ". When only the id was paired,
            // LastIndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parms.Count > (int)0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The SET list from the loop is wrapped here, and the row is chosen solely by the
                // @ID_bigint parameter.
                sql = string.Format("UPDATE WCR_CourseWarePPTQuestion SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }

            return false;

        }
        /// <summary>
        /// Deletes the row with that id after rejecting zero or negative ids with IxdarixException.
        /// Returns true without checking whether a row existed.
        /// </summary>
        public bool DeleteByID( long ID_bigint)
        {
            if (ID_bigint <= (int)0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)             
            };
            // DELETE without FROM is valid T-SQL.
            new DbClass().ExecuteNoQuery("DELETE WCR_CourseWarePPTQuestion WHERE ID_bigint=@ID_bigint", parms);
            return true;

        }
        /// <summary>
        /// Delete variant that runs on the caller's SqlCommand.
        /// </summary>
        public bool DeleteByID(  long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= (int)0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = {
              DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)              
            };
            new DbClass().ExecuteNoQuery("DELETE WCR_CourseWarePPTQuestion WHERE ID_bigint=@ID_bigint", sqlCmd,parms);
            return true;

        }
        #endregion
    }


}
