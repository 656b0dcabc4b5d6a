/*
 * Maps rows of the WCR_StudentEvaluationDetail table to entities and back. Lookups by ID_bigint
 * read one row through PopulateWCR_StudentEvaluationDetailContentFromDataReader. Inserts and
 * updates take the entity's key/value collection and hand it to GetInsertPart or GetUpdatePart.
 * Those methods split every key into a column name and a SqlDbType and return SQL text with
 * matching parameters, which a new DbClass executes. Each public operation except the two SQL
 * builders has a second form that takes a caller's SqlCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Data.Common;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Carries no state between calls. Each method works only from its arguments and a DbClass it
    /// creates.
    /// </summary>
    public class WCR_StudentEvaluationDetailCommDataLayer
    {
        public WCR_StudentEvaluationDetailCommDataLayer()
        {
        }

        /// <summary>
        /// 从表中填充一个对象
        /// </summary>
        /// <returns></returns>
        private WCR_StudentEvaluationDetail PopulateWCR_StudentEvaluationDetailContentFromDataReader(DbDataReader reader)
        {
            // NULL columns come back as sentinels: long.MinValue for each bigint and String.Empty
            // for EvaluationTagUseType_nvarchar. A caller cannot tell a NULL from a stored value
            // equal to the sentinel. The reader must sit on a row that exposes all nine columns by
            // name.
            WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail = new WCR_StudentEvaluationDetail();
            myWCR_StudentEvaluationDetail.ID_bigint= (reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_StudentEvaluationDetail.EvaluationID_bigint= (reader["EvaluationID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["EvaluationID_bigint"]);
            myWCR_StudentEvaluationDetail.StudentUserID_bigint= (reader["StudentUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);
            myWCR_StudentEvaluationDetail.ChapterID_bigint= (reader["ChapterID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
            myWCR_StudentEvaluationDetail.TeacherUserID_bigint= (reader["TeacherUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TeacherUserID_bigint"]);
            myWCR_StudentEvaluationDetail.TagID_bigint= (reader["TagID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TagID_bigint"]);
            myWCR_StudentEvaluationDetail.EvaluationTagUseType_nvarchar= (reader["EvaluationTagUseType_nvarchar"] == System.DBNull.Value) ? String.Empty : reader["EvaluationTagUseType_nvarchar"].ToString();
            myWCR_StudentEvaluationDetail.ClassID_bigint= (reader["ClassID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            myWCR_StudentEvaluationDetail.CoursePlanID_bigint= (reader["CoursePlanID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
           return myWCR_StudentEvaluationDetail;
        }

        /// <summary>
        /// 根据编号获取WCR_StudentEvaluationDetail实体
        /// </summary>
        public WCR_StudentEvaluationDetail GetById(long ID_bigint)
        {
            // Only negative IDs are refused here. Zero reaches the SELECT, whereas Update and
            // DeleteByID refuse it.
            if (ID_bigint<0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp_id = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM WCR_StudentEvaluationDetail WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp_id))
            {

                // Returning inside the loop maps only the first row. With no rows, the loop never
                // runs and the method returns null.
                while (reader.Read())
                {
                    return PopulateWCR_StudentEvaluationDetailContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据编号获取WCR_StudentEvaluationDetail实体
        /// </summary>
        public WCR_StudentEvaluationDetail GetById(long ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint<0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            // Removes whatever parameters an earlier statement left on the shared command, so this
            // query sees only @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp_id = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM WCR_StudentEvaluationDetail WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp_id, sqlCmd))
            {

                while (reader.Read())
                {
                    return PopulateWCR_StudentEvaluationDetailContentFromDataReader(reader);
                }
            }
            return null;
        }


        /// <summary>
        /// 根据WCR_StudentEvaluationDetail 实体，更新该实体的Id所对应的记录中的字段。
        /// </summary>
        public bool Update(WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail)
        {
            // Throws for a null entity or an ID of zero or less before any SQL is built.
            if (myWCR_StudentEvaluationDetail==null|| myWCR_StudentEvaluationDetail.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            String sql = null;
            SqlParameter[] dp = null;
            // A false result from GetUpdatePart makes this return false without touching the
            // database. After a successful build, true is returned whatever row count
            // ExecuteNoQuery reports.
            if (!GetUpdatePart(myWCR_StudentEvaluationDetail, out dp, out sql))
            {
                return false;
            }      
            DbClass db = new DbClass();
            int i=db.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 根据WCR_StudentEvaluationDetail 实体，更新该实体的Id所对应的记录中的字段。
        /// </summary>
        public bool Update(WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail,SqlCommand sqlCmd)
        {
            if (myWCR_StudentEvaluationDetail==null || myWCR_StudentEvaluationDetail.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_StudentEvaluationDetail, out dp, out sql))
            {
                return false;
            }      
            DbClass db = new DbClass();
            // Runs the same UPDATE on the caller's SqlCommand.
            int i=db.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluationDetail 实体，向数据库中添加一条新的记录。
        /// </summary>
        public bool Insert(WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail)
        {
            String sql = null;
            SqlParameter[] dp = null;
            // Builds an INSERT from every key except the ID. False means there was no other column
            // to insert.
            if (!GetInsertPart(myWCR_StudentEvaluationDetail, out dp, out sql))
            {
                return false;
            }
            DbClass db = new DbClass();
            int i=db.ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluationDetail 实体，向数据库中添加一条新的记录。
        /// </summary>
        public long Insert(WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail,out long indent)
        {
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentEvaluationDetail, out dp, out sql))
            {
                // A failed build sets both the out value and the return value to 0. A successful
                // one sets both to the new ID.
                indent=0;
                return indent;
            }
            // SCOPE_IDENTITY in the same batch gives back the identity of the row this INSERT just
            // created. ExecuteScalar returns it as a numeric value, which Convert.ToInt64 turns
            // into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent=Convert.ToInt64(db.ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluationDetail 实体，向数据库中添加一条新的记录。
        /// </summary>
        public bool Insert(WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail,SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentEvaluationDetail, out dp, out sql))
            {
                return false;
            }
            DbClass db = new DbClass();
            // Same INSERT as the single-argument overload, run through the caller's SqlCommand.
            int i=db.ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluationDetail 实体，向数据库中添加一条新的记录。
        /// </summary>
        public long Insert(WCR_StudentEvaluationDetail myWCR_StudentEvaluationDetail,out long indent,SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentEvaluationDetail, out dp, out sql))
            {
                indent=0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent=Convert.ToInt64(db.ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }


        /// <summary>
        /// 生成插入部分的sql语句和dp
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_StudentEvaluationDetail, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            String sqlInsertOne = string.Empty;
            String sqlInsertTwo = string.Empty;

            // Keys look like TagID_bigint:BigInt. The part before the colon names both the column
            // and the parameter, and the part after it must be a SqlDbType member name.
            NameValueCollection nvc = myWCR_StudentEvaluationDetail.GetKeyValuePair();
            List<SqlParameter> paraList = new List<SqlParameter>();

            foreach (Object k in nvc)
            {
                String myKey = k.ToString();
                String[] keyWithType = myKey.Split(':');
                //不插入主键
                if (keyWithType[0].ToLower() != "id_bigint")
                {
                    // A missing colon throws IndexOutOfRangeException. A type name that is not a
                    // SqlDbType member, compared case-sensitively, makes Enum.Parse throw
                    // ArgumentException.
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyWithType[1]);// sqlType是对应数据库表中的字段类型
                    paraList.Add(DbClass.AddSqlParameter("@" + keyWithType[0], nvc[myKey], sqlDbType));
                   
                    
                    // Column list and placeholder list grow in step, which keeps each value paired
                    // with its column.
                    sqlInsertOne += keyWithType[0] + ",";
                    sqlInsertTwo += "@" + keyWithType[0] + ",";
                }
            }
            // With the keys ID_bigint:BigInt, TagID_bigint:BigInt and
            // EvaluationTagUseType_nvarchar:NVarChar, this yields INSERT INTO
            // WCR_StudentEvaluationDetail(TagID_bigint,EvaluationTagUseType_nvarchar)
            // VALUES(@TagID_bigint,@EvaluationTagUseType_nvarchar).
            sqlInsertOne = sqlInsertOne.TrimEnd(',');
            sqlInsertTwo = sqlInsertTwo.TrimEnd(',');
            // No parameters means dp stays null and sql stays empty, and false is returned so the
            // caller skips execution.
            if (paraList.Count > 0)
            {
                dp = new SqlParameter[paraList.Count];
                paraList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_StudentEvaluationDetail({0}) VALUES({1})",
                    sqlInsertOne, sqlInsertTwo);
                return true;
            }
            else
                return false;
        }
        
        /// <summary>
        /// 生成更新的sql语句和参数
        /// </summary>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentEvaluationDetail, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_StudentEvaluationDetail.GetKeyValuePair();
            if (nvc.Count <= 1)//字段少于一个，说明只有Id。也是非法的。
            {
                return false;
            }

            List<SqlParameter> paraList = new List<SqlParameter>();

            foreach (Object k in nvc)
            {
                String myKey = k.ToString();
                String[] keyWithType = myKey.Split(':');
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyWithType[1]);// sqlType是对应数据库表中的字段类型
                // The ID key is turned into a parameter as well, since the WHERE clause needs
                // @ID_bigint, but the check below keeps it out of SET.
                paraList.Add(DbClass.AddSqlParameter("@" + keyWithType[0], nvc[myKey], sqlDbType));
                
                //非主键字段
                if (string.Compare(keyWithType[0], "ID_bigint", true) != 0)
                {
                    // Adds " Name= @Name, " for each non-ID key. The ID match ignores case.
                    sql += String.Format(" {0}={1}, ", keyWithType[0], (" @" + keyWithType[0]));
                
                }
            }
            // Cuts the text at its final comma. The keys ID_bigint:BigInt and TagID_bigint:BigInt
            // give " TagID_bigint= @TagID_bigint", so the statement becomes UPDATE
            // WCR_StudentEvaluationDetail SET  TagID_bigint= @TagID_bigint WHERE
            // ID_bigint=@ID_bigint.
            sql=sql.Substring(0, sql.LastIndexOf(","));
            if (paraList.Count > 0)
            {
                dp = new SqlParameter[paraList.Count];
                paraList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_StudentEvaluationDetail SET {0} WHERE ID_bigint=@ID_bigint",sql);
                return true;
            }
            else
            {
                return false;
            }
           
        }


       

        /// <summary>
        ///  根据编号删除WCR_StudentEvaluationDetail表中的一条记录。
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero or negative IDs throw. A positive ID runs the DELETE, and the method returns
            // true whether or not a row was removed.
            if (ID_bigint<=0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "DELETE WCR_StudentEvaluationDetail WHERE ID_bigint=@ID_bigint";
            DbClass myDbClass = new DbClass();
            int i = myDbClass.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        ///  根据编号删除WCR_StudentEvaluationDetail表中的一条记录。
        /// </summary>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {
           if (ID_bigint<=0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "DELETE WCR_StudentEvaluationDetail WHERE ID_bigint=@ID_bigint";
            DbClass myDbClass = new DbClass();
            // Same DELETE on the caller's SqlCommand. Errors from ExecuteNoQuery propagate to the
            // caller.
            int i = myDbClass.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
    }
}
