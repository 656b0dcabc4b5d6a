/*
 * Reads and writes rows of the B_StudentOperation table through DbClass, converting each row to a
 * B_StudentOperation object. A single private method maps reader rows to objects, replacing NULLs
 * with MinValue or empty-string placeholders, and both GetById overloads use it. Writes take their
 * columns, SQL types and values from the object's GetKeyValuePair pairs, which GetInsertPart and
 * GetUpdatePart turn into parameterized INSERT and UPDATE text. Each of GetById, Update, Insert
 * and DeleteByID can either let DbClass run the statement or run it on a SqlCommand the caller
 * passes in.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;
using Ixdarix.WebBase;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Keeps no fields; each call creates its own DbClass.
    /// </summary>
    public class B_StudentOperationCommDataLayer
    {
        public B_StudentOperationCommDataLayer()
        {
        }
        /// <summary>
        /// 根据一个datareader对象，转入B_StudentOperation数据
        /// </summary>
        /// <param name="reader">DataReader对象</param>
        private B_StudentOperation PopulateB_StudentOperationContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // The reader must already be on a row that includes all eight columns read below. NULL
            // ids become long.MinValue, a NULL Status_int becomes int.MinValue, a NULL
            // StudentName_nvarchar becomes String.Empty, and either NULL time becomes
            // DateTime.MinValue. Code reading the object must compare against these values,
            // because the properties are never null.
            B_StudentOperation myB_StudentOperation = new B_StudentOperation();

            myB_StudentOperation.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_StudentOperation.Exercise_bigint = reader["Exercise_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["Exercise_bigint"]);
            myB_StudentOperation.StudentID_bigint = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
            myB_StudentOperation.StudentName_nvarchar = reader["StudentName_nvarchar"] == DBNull.Value ? String.Empty : reader["StudentName_nvarchar"].ToString();
            myB_StudentOperation.QuestionID_bigint = reader["QuestionID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QuestionID_bigint"]);
            myB_StudentOperation.Status_int = reader["Status_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Status_int"]);
            myB_StudentOperation.StatusTime_datetime = reader["StatusTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["StatusTime_datetime"]);
            myB_StudentOperation.Createdtime_datetime = reader["Createdtime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["Createdtime_datetime"]);


            return myB_StudentOperation;

        }

        /// <summary>
        /// 显示记录
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public B_StudentOperation GetById(long ID_bigint)
        {
            // Rejects negative ids only, so an id of 0 is still looked up.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = new SqlParameter[] { 
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            // The reader is disposed when the using block exits, whether a row is returned or the
            // method falls through to null.
            using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_StudentOperation WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateB_StudentOperationContentFromDataReader(reader);
                }
            }
            return null;
        }
        /// <summary>
        /// 显示记录
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public B_StudentOperation GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clears parameters left on the caller's command by an earlier statement, so
            // @ID_bigint is not added a second time.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] { 
                  DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
            };
            // Here the command comes after the parameters, the reverse of the ExecuteNoQuery calls
            // below.
            using (System.Data.Common.DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_StudentOperation WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_StudentOperationContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新自动id记录
        /// </summary>
        public Boolean Update(B_StudentOperation myB_StudentOperation)
        {
            // Throws for a null object or an id of 0 or below before any SQL is built.
            if ((myB_StudentOperation == null) || (myB_StudentOperation.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string tsql = null;
            SqlParameter[] dp = null;
            // Returns false and runs nothing when GetUpdatePart has no column to set. A successful
            // run returns true even if no row had that id.
            if (!GetUpdatePart(myB_StudentOperation, out dp, out tsql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, dp);
            return true;
        }
        /// <summary>
        /// 更新自动id记录
        /// </summary>
        public Boolean Update(B_StudentOperation myB_StudentOperation, SqlCommand sqlCmd)
        {
            if ((myB_StudentOperation == null) || (myB_StudentOperation.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myB_StudentOperation, out dp, out tsql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public Boolean Insert(B_StudentOperation myB_StudentOperation)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            // GetInsertPart skips ID_bigint, so the INSERT never names that column. It returns
            // false if that pair was the only one.
            if (!GetInsertPart(myB_StudentOperation, out dp, out tsql))
            {
                return false;
            }
            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, dp);
            return true;
        }
        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public long Insert(B_StudentOperation myB_StudentOperation, out long indent)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myB_StudentOperation, out dp, out tsql))
            {
                indent = 0;
                return indent;
            }
            // Adding SELECT SCOPE_IDENTITY() to the batch makes ExecuteScalar return the identity
            // value created by this insert. That value goes both to indent and to the return
            // value. When no columns are available, nothing runs and both are 0.
            tsql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(tsql, dp));
            return indent;
        }

        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public Boolean Insert(B_StudentOperation myB_StudentOperation, SqlCommand sqlCmd)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myB_StudentOperation, out dp, out tsql))
            {
                return false;
            }
            DbClass db = new DbClass();
            db.ExecuteNoQuery(tsql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 新增自动id记录
        /// </summary>
        public long Insert(B_StudentOperation myB_StudentOperation, out long indent, SqlCommand sqlCmd)
        {

            string tsql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myB_StudentOperation, out dp, out tsql))
            {
                indent = 0;
                return indent;
            }
            tsql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            // ExecuteScalar takes the caller's command last, after the parameters.
            indent = Convert.ToInt64(db.ExecuteScalar(tsql, dp, sqlCmd));
            return indent;
        }


        public Boolean GetInsertPart(ExtendedAttribute myB_StudentOperation, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string strColumn = string.Empty;
            string strParameter = string.Empty;
            NameValueCollection nvc = myB_StudentOperation.GetKeyValuePair();
            List<SqlParameter> aList = new List<SqlParameter>();

            IEnumerator e = nvc.GetEnumerator();
            while (e.MoveNext())
            {
                string nameSqlDbType = e.Current.ToString();
                string[] nameArray = nameSqlDbType.Split(':');
                if (nameArray[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // The type text after the colon must name a SqlDbType member with exact case,
                // because Enum.Parse is not told to ignore case. A key without a colon fails at
                // nameArray[1].
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameArray[1]);
                aList.Add(DbClass.AddSqlParameter("@" + nameArray[0], nvc[nameSqlDbType], sqlType));

                strColumn += nameArray[0] + ",";
                strParameter += "@" + nameArray[0] + ",";
            }

            // Drops the trailing comma.
            strColumn = strColumn.TrimEnd(',');
            strParameter = strParameter.TrimEnd(',');
            if (aList.Count > 0)
            {
                dp = new SqlParameter[aList.Count];
                aList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Pairs Status_int:Int and StatusTime_datetime:DateTime give INSERT INTO
                // B_StudentOperation(Status_int,StatusTime_datetime)
                // VALUES(@Status_int,@StatusTime_datetime).
                sql = string.Format("INSERT INTO B_StudentOperation({0}) VALUES({1})", strColumn, strParameter);
                return true;
            }
            return false;
        }

        public Boolean GetUpdatePart(ExtendedAttribute myB_StudentOperation, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myB_StudentOperation.GetKeyValuePair();
            // At most one pair means there is nothing besides the key to assign, so no SQL or
            // parameters are produced.
            if (nvc.Count <= 1)
            {
                //键值对大于1
                return false;
            }
            List<SqlParameter> aList = new List<SqlParameter>();

            IEnumerator e = nvc.GetEnumerator();
            while (e.MoveNext())
            {
                string nameSqlDbType = e.Current.ToString();
                string[] nameArray = nameSqlDbType.Split(':');
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), nameArray[1]);
                aList.Add(DbClass.AddSqlParameter("@" + nameArray[0], nvc[nameSqlDbType], sqlType));
                // The comparison ignores case, so any spelling of ID_bigint is kept out of SET.
                if (string.Compare(nameArray[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", nameArray[0], " @" + nameArray[0]);
                }
            }
            // Each item carries a trailing ", ", and cutting at the last comma removes only the
            // final one. If no item was added, there is no comma, LastIndexOf gives -1 and
            // Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (aList.Count > 0)
            {
                dp = new SqlParameter[aList.Count];
                aList.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Pairs ID_bigint:BigInt and Status_int:Int give UPDATE B_StudentOperation SET
                // Status_int= @Status_int WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE B_StudentOperation SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据自动id删除
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public Boolean DeleteByID(long ID_bigint)
        {
            // Ids of 0 or less throw before the DELETE runs. Any executed statement returns true,
            // whether or not a row was removed.
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = new SqlParameter[] { 
                   DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
            };
            DbClass db = new DbClass();
            db.ExecuteNoQuery("DELETE B_StudentOperation WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        /// <summary>
        /// 根据自动id删除
        /// </summary>
        /// <param name="ID_bigint">自动id</param>
        public Boolean DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp = new SqlParameter[] { 
                   DbClass.AddSqlParameter("@ID_bigint",ID_bigint, SqlDbType.BigInt)
            };
            DbClass db = new DbClass();
            // The caller's command is passed before the parameter array, matching the other
            // ExecuteNoQuery calls.
            db.ExecuteNoQuery("DELETE B_StudentOperation WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }

}
