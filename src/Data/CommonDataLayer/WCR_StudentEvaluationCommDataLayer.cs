/*
 * Reads, inserts, updates and deletes rows of the WCR_StudentEvaluation table. GetById runs a
 * parameterized SELECT on ID_bigint, and PopulateWCR_StudentEvaluationContentFromDataReader maps
 * the row it returns onto an entity. Insert and Update ask the entity for its GetKeyValuePair
 * collection. Each key in it is split at ':' into a column name and a SqlDbType name.
 * GetInsertPart or GetUpdatePart turns those keys into SQL text and typed parameters, which a
 * DbClass then executes. Each read, insert, update and delete also has an overload that takes a
 * caller-owned SqlCommand, so several calls can run on one command.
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
    /// Holds no fields. Every method builds its own DbClass or uses the SqlCommand passed in, so
    /// one instance can be reused for any number of calls.
    /// </summary>
    public class WCR_StudentEvaluationCommDataLayer
    {
        public WCR_StudentEvaluationCommDataLayer()
        {
        }

        /// <summary>
        /// 从表中填充一个对象
        /// </summary>
        /// <returns></returns>
        private WCR_StudentEvaluation PopulateWCR_StudentEvaluationContentFromDataReader(DbDataReader reader)
        {
            // A database NULL becomes a sentinel value rather than an error: long.MinValue for the
            // bigint columns, int.MinValue for the three ratings, DateTime.MinValue for
            // CreateTime_datetime and String.Empty for Content_nvarchar. Callers must test for
            // these values instead of null. The reader must already be positioned on a row and
            // must expose every column read here by name.
            WCR_StudentEvaluation myWCR_StudentEvaluation = new WCR_StudentEvaluation();
            myWCR_StudentEvaluation.ID_bigint= (reader["ID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myWCR_StudentEvaluation.StudentUserID_bigint= (reader["StudentUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);
            myWCR_StudentEvaluation.CompanyID_bigint= (reader["CompanyID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            myWCR_StudentEvaluation.SchoolID_bigint= (reader["SchoolID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myWCR_StudentEvaluation.MajorID_bigint= (reader["MajorID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            myWCR_StudentEvaluation.CourseID_bigint= (reader["CourseID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
            myWCR_StudentEvaluation.ChapterID_bigint= (reader["ChapterID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
            myWCR_StudentEvaluation.TeacherUserID_bigint= (reader["TeacherUserID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["TeacherUserID_bigint"]);
            myWCR_StudentEvaluation.RoomContentRating_int= (reader["RoomContentRating_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["RoomContentRating_int"]);
            myWCR_StudentEvaluation.TeaStuInteractionRating_int= (reader["TeaStuInteractionRating_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TeaStuInteractionRating_int"]);
            myWCR_StudentEvaluation.TeacherLectureRating_int= (reader["TeacherLectureRating_int"] == System.DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TeacherLectureRating_int"]);
            myWCR_StudentEvaluation.CreateTime_datetime= (reader["CreateTime_datetime"] == System.DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            myWCR_StudentEvaluation.CoursePlanID_bigint= (reader["CoursePlanID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
            myWCR_StudentEvaluation.ClassID_bigint= (reader["ClassID_bigint"] == System.DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            myWCR_StudentEvaluation.Content_nvarchar= (reader["Content_nvarchar"] == System.DBNull.Value) ? String.Empty : reader["Content_nvarchar"].ToString();
           return myWCR_StudentEvaluation;
        }

        /// <summary>
        /// 根据编号获取WCR_StudentEvaluation实体
        /// </summary>
        public WCR_StudentEvaluation GetById(long ID_bigint)
        {
            // A negative ID throws before any query is built. Zero is not rejected here, unlike in
            // Update and DeleteByID, and is sent on to the SELECT.
            if (ID_bigint<0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp_id = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM WCR_StudentEvaluation WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp_id))
            {

                // The loop body returns on the first row, so at most one row is mapped, and the
                // using block still disposes the reader on that early return. When the SELECT
                // yields no row, control falls through and the method returns null.
                while (reader.Read())
                {
                    return PopulateWCR_StudentEvaluationContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据编号获取WCR_StudentEvaluation实体
        /// </summary>
        public WCR_StudentEvaluation GetById(long ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint<0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            // The caller's command may still hold parameters from an earlier statement. Clearing
            // them first keeps them from mixing with @ID_bigint on this query.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp_id = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM WCR_StudentEvaluation WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp_id, sqlCmd))
            {

                while (reader.Read())
                {
                    return PopulateWCR_StudentEvaluationContentFromDataReader(reader);
                }
            }
            return null;
        }


        /// <summary>
        /// 根据WCR_StudentEvaluation 实体，更新该实体的Id所对应的记录中的字段。
        /// </summary>
        public bool Update(WCR_StudentEvaluation myWCR_StudentEvaluation)
        {
            // A null entity, or an ID of zero or below, throws here. GetUpdatePart is therefore
            // only reached with an ID that can match a row in the WHERE clause.
            if (myWCR_StudentEvaluation==null|| myWCR_StudentEvaluation.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            String sql = null;
            SqlParameter[] dp = null;
            // When GetUpdatePart yields false, for example because the entity supplies at most one
            // key, the method returns false without running any statement. Otherwise it returns
            // true once ExecuteNoQuery comes back, whatever row count that reports, so an ID with
            // no matching row still gives true.
            if (!GetUpdatePart(myWCR_StudentEvaluation, out dp, out sql))
            {
                return false;
            }      
            DbClass db = new DbClass();
            int i=db.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 根据WCR_StudentEvaluation 实体，更新该实体的Id所对应的记录中的字段。
        /// </summary>
        public bool Update(WCR_StudentEvaluation myWCR_StudentEvaluation,SqlCommand sqlCmd)
        {
            if (myWCR_StudentEvaluation==null || myWCR_StudentEvaluation.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_StudentEvaluation, out dp, out sql))
            {
                return false;
            }      
            DbClass db = new DbClass();
            // Runs the same UPDATE as the overload above, but through the caller's SqlCommand
            // instead of on its own.
            int i=db.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluation 实体，向数据库中添加一条新的记录。
        /// </summary>
        public bool Insert(WCR_StudentEvaluation myWCR_StudentEvaluation)
        {
            String sql = null;
            SqlParameter[] dp = null;
            // No null or ID check comes first here. GetInsertPart drops any ID key, which leaves
            // the key column to the database. A false result means the entity supplied no column
            // besides the ID.
            if (!GetInsertPart(myWCR_StudentEvaluation, out dp, out sql))
            {
                return false;
            }
            DbClass db = new DbClass();
            int i=db.ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluation 实体，向数据库中添加一条新的记录。
        /// </summary>
        public long Insert(WCR_StudentEvaluation myWCR_StudentEvaluation,out long indent)
        {
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentEvaluation, out dp, out sql))
            {
                // When nothing can be inserted, both the out value and the return value are 0. On
                // success both hold the same new ID.
                indent=0;
                return indent;
            }
            // Appending SCOPE_IDENTITY to the same batch makes ExecuteScalar return the identity
            // value created by this INSERT. SQL Server returns that value as a numeric type, which
            // Convert.ToInt64 turns into a long.
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            indent=Convert.ToInt64(db.ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluation 实体，向数据库中添加一条新的记录。
        /// </summary>
        public bool Insert(WCR_StudentEvaluation myWCR_StudentEvaluation,SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentEvaluation, out dp, out sql))
            {
                return false;
            }
            DbClass db = new DbClass();
            // Same INSERT as the parameter-only overload, but executed through the caller's
            // SqlCommand.
            int i=db.ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// 根据传入的WCR_StudentEvaluation 实体，向数据库中添加一条新的记录。
        /// </summary>
        public long Insert(WCR_StudentEvaluation myWCR_StudentEvaluation,out long indent,SqlCommand sqlCmd)
        {
            String sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_StudentEvaluation, out dp, out sql))
            {
                indent=0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass db = new DbClass();
            // The identity is read in the same batch on the caller's command, just as in the
            // overload that runs the INSERT on its own.
            indent=Convert.ToInt64(db.ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }


        /// <summary>
        /// 生成插入部分的sql语句和dp
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_StudentEvaluation, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            String sqlInsertOne = string.Empty;
            String sqlInsertTwo = string.Empty;

            // Each key has the form name:type, for example ClassID_bigint:BigInt, and its value is
            // stored under the full key. The name part becomes both the column and the parameter
            // name, and the type part is parsed into SqlDbType.
            NameValueCollection nvc = myWCR_StudentEvaluation.GetKeyValuePair();
            List<SqlParameter> paraList = new List<SqlParameter>();

            foreach (Object k in nvc)
            {
                String myKey = k.ToString();
                String[] keyWithType = myKey.Split(':');
                //不插入主键
                if (keyWithType[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse matches the type part case-sensitively and throws
                    // ArgumentException when it is not a SqlDbType member. A key with no colon
                    // throws IndexOutOfRangeException on keyWithType[1]. Every non-ID key must
                    // therefore carry a valid type name.
                    SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyWithType[1]);// sqlType是对应数据库表中的字段类型
                    paraList.Add(DbClass.AddSqlParameter("@" + keyWithType[0], nvc[myKey], sqlDbType));
                   
                    
                    // Column names and placeholders are appended in the same order, so the nth
                    // column always lines up with the nth value in VALUES.
                    sqlInsertOne += keyWithType[0] + ",";
                    sqlInsertTwo += "@" + keyWithType[0] + ",";
                }
            }
            // Trims the trailing commas left by the loop. With the keys ID_bigint:BigInt,
            // StudentUserID_bigint:BigInt and RoomContentRating_int:Int, the result is INSERT INTO
            // WCR_StudentEvaluation(StudentUserID_bigint,RoomContentRating_int)
            // VALUES(@StudentUserID_bigint,@RoomContentRating_int).
            sqlInsertOne = sqlInsertOne.TrimEnd(',');
            sqlInsertTwo = sqlInsertTwo.TrimEnd(',');
            // When there are no non-ID keys, the list is empty, dp stays null and sql stays empty.
            // The false result then tells every Insert overload to run nothing.
            if (paraList.Count > 0)
            {
                dp = new SqlParameter[paraList.Count];
                paraList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WCR_StudentEvaluation({0}) VALUES({1})",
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
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentEvaluation, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_StudentEvaluation.GetKeyValuePair();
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
                // Unlike on the insert path, the ID key also becomes a parameter, because the
                // WHERE clause below refers to @ID_bigint. It is only kept out of the SET list.
                // The same name:type parsing applies, and it throws in the same ways.
                paraList.Add(DbClass.AddSqlParameter("@" + keyWithType[0], nvc[myKey], sqlDbType));
                
                //非主键字段
                if (string.Compare(keyWithType[0], "ID_bigint", true) != 0)
                {
                    // Each non-ID key adds a fragment such as " Content_nvarchar=
                    // @Content_nvarchar, ", comparing names case-insensitively against ID_bigint.
                    sql += String.Format(" {0}={1}, ", keyWithType[0], (" @" + keyWithType[0]));
                
                }
            }
            // Cutting at the last comma removes the final separator. With the keys
            // ID_bigint:BigInt and Content_nvarchar:NVarChar, this leaves " Content_nvarchar=
            // @Content_nvarchar", and the statement becomes UPDATE WCR_StudentEvaluation SET
            // Content_nvarchar= @Content_nvarchar WHERE ID_bigint=@ID_bigint.
            sql=sql.Substring(0, sql.LastIndexOf(","));
            if (paraList.Count > 0)
            {
                dp = new SqlParameter[paraList.Count];
                paraList.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WCR_StudentEvaluation SET {0} WHERE ID_bigint=@ID_bigint",sql);
                return true;
            }
            else
            {
                return false;
            }
           
        }


       

        /// <summary>
        ///  根据编号删除WCR_StudentEvaluation表中的一条记录。
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative IDs throw. Any positive ID runs the DELETE, and the method returns
            // true even when no row had that ID.
            if (ID_bigint<=0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "DELETE WCR_StudentEvaluation WHERE ID_bigint=@ID_bigint";
            DbClass myDbClass = new DbClass();
            int i = myDbClass.ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        ///  根据编号删除WCR_StudentEvaluation表中的一条记录。
        /// </summary>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {
           if (ID_bigint<=0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "DELETE WCR_StudentEvaluation WHERE ID_bigint=@ID_bigint";
            DbClass myDbClass = new DbClass();
            // Same DELETE as above, but run through the caller's SqlCommand. An exception from
            // ExecuteNoQuery propagates instead of producing false.
            int i = myDbClass.ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
    }
}
