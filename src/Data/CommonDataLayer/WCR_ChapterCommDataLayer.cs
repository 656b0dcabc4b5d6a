/*
 * Reads and writes single rows of the WCR_Chapter table, mapping each row to a WCR_Chapter object
 * and building parameterised INSERT and UPDATE statements from that object's name/value pairs.
 * GetById runs a SELECT * by ID_bigint and hands the first row to the private populate method.
 * Update and Insert call GetUpdatePart or GetInsertPart first and execute only when those return
 * true. Every operation also has an overload that takes a SqlCommand and forwards it to DbClass,
 * and no state is kept between calls.
 */
using System;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_ChapterCommDataLayer
    {
        public WCR_ChapterCommDataLayer()
        {
        }
        /// <summary>
        /// 普通数据行：WCR_Chapter
        /// </summary>
        #region 普通数据行：WCR_Chapter
        /// <summary>
        /// 生成普通数据行 
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns> WCR_Chapter实例</returns>

        private Ixdarix.WebBase.Components.WCR_Chapter PopulateWCR_ChapterContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            Ixdarix.WebBase.Components.WCR_Chapter sys_Log = new Ixdarix.WebBase.Components.WCR_Chapter();

            // DBNull is replaced by sentinels rather than null: long.MinValue for the id and the
            // bigint key columns such as CompanyID_bigint or CourseID_bigint, string.Empty for
            // names, and DateTime.MinValue for CreateTime_datetime.
            sys_Log.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            sys_Log.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            sys_Log.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            sys_Log.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
            sys_Log.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
            sys_Log.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
            sys_Log.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
            sys_Log.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            // A missing Sort_bigint therefore reads as long.MinValue, which compares below every
            // stored sort value.
            sys_Log.Sort_bigint = reader["Sort_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["Sort_bigint"]);
            sys_Log.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
            sys_Log.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
            sys_Log.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            return sys_Log;
        }

        #endregion
        /// <summary>
        /// 通过Id获得相关数据信息
        /// </summary>
        public Ixdarix.WebBase.Components.WCR_Chapter GetById(long ID_bigint)
        {

            // Only negative ids throw; zero is allowed through to the query, unlike in Update and
            // DeleteByID.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            #region 获得数据信息
            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

            // The using block disposes the reader on every path, including the return from inside
            // it.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_Chapter WHERE ID_bigint=@ID_bigint", dp))
            {
                // Only the first row is mapped; extra rows are ignored.
                if (reader.Read())
                {
                    return PopulateWCR_ChapterContentFromDataReader(reader);
                }
            }

            // An id with no row gives null rather than an exception.
            return null;

            #endregion
        }

        /// <summary>
        /// 通过Id获得相关数据信息
        /// </summary>
        public Ixdarix.WebBase.Components.WCR_Chapter GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {

            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            #region 获得数据信息

            // Clears parameters left on the caller's command by an earlier statement before it is
            // reused for this query.
            sqlCmd.Parameters.Clear();

            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // The argument order is (sql, dp, sqlCmd) here, but the ExecuteNoQuery calls below
            // take (sql, sqlCmd, dp).
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_Chapter WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_ChapterContentFromDataReader(reader);
                }
            }

            return null;

            #endregion
        }

        /// <summary>
        /// 通过Id更新相关记录
        /// </summary>
        /// <param name="myWCR_Chapter">更新内容</param>
        public bool Update(Ixdarix.WebBase.Components.WCR_Chapter myWCR_Chapter)
        {
            // A null chapter, or an id of zero or below, throws before any SQL is built, because
            // the update's WHERE clause matches on this id.
            if (myWCR_Chapter == null || myWCR_Chapter.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            // False means GetUpdatePart found nothing to set, and the database is not touched.
            if (!GetUpdatePart(myWCR_Chapter, out dp, out sql))
            {
                return false;
            }

            // The affected row count is ignored, so true is returned even when no chapter has this
            // id.
            new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }


        /// <summary>
        /// 通过Id更新相关记录
        /// </summary>
        /// <param name="myWCR_Chapter">更新内容</param>
        public bool Update(Ixdarix.WebBase.Components.WCR_Chapter myWCR_Chapter, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_Chapter == null || myWCR_Chapter.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetUpdatePart(myWCR_Chapter, out dp, out sql))
            {
                return false;
            }

            // Runs through the caller's SqlCommand; its parameters are not cleared first, unlike
            // in the GetById twin.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <param name="myWCR_Chapter">插入的内容</param>
        public bool Insert(Ixdarix.WebBase.Components.WCR_Chapter myWCR_Chapter)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            // The chapter is not checked for null here, and the id pair is left out of the column
            // list by GetInsertPart.
            if (!GetInsertPart(myWCR_Chapter, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 插入新纪录，返回标识
        /// </summary>
        /// <param name="myWCR_Chapter">插入的内容</param>
        public long Insert(Ixdarix.WebBase.Components.WCR_Chapter myWCR_Chapter, out long indent)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_Chapter, out dp, out sql))
            {
                // When there is nothing to insert, 0 is both written to indent and returned.
                indent = 0;
                return indent;
            }

            // The appended SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so it
            // returns the identity this INSERT generated.
            sql += " SELECT SCOPE_IDENTITY()";

            // SCOPE_IDENTITY() yields a decimal, which Convert.ToInt64 turns into the long that is
            // stored in indent and returned.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <param name="myWCR_Chapter">插入的内容</param>
        public bool Insert(Ixdarix.WebBase.Components.WCR_Chapter myWCR_Chapter, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_Chapter, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 插入新纪录，返回标识
        /// </summary>
        /// <param name="myWCR_Chapter">插入的内容</param>
        public long Insert(Ixdarix.WebBase.Components.WCR_Chapter myWCR_Chapter, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            System.Data.SqlClient.SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_Chapter, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        /// <summary>
        /// 获得插入数据的SQL部分
        /// </summary>
        /// <param name="myWCR_Chapter">插入的内容</param>
        public bool GetInsertPart(Components.ExtendedAttribute myWCR_Chapter, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string sql_1 = string.Empty, sql_2 = string.Empty;
            // Keys have the form Column:SqlDbTypeName, for example Sort_bigint:BigInt, and each
            // value is the column value.
            System.Collections.Specialized.NameValueCollection nc = myWCR_Chapter.GetKeyValuePair();

            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> list = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            foreach (string str in nc)
            {

                // nav[0] is both the column and the parameter name, and nav[1] is the type name; a
                // key without a colon throws IndexOutOfRangeException on nav[1].
                string[] nav = str.ToString().Split(':');

                // The id is skipped case-insensitively, so it never appears among the inserted
                // columns.
                if (nav[0].ToLower() != "id_bigint")
                {
                    // The type text must match a SqlDbType member name exactly, since Enum.Parse
                    // is called case-sensitively; an unknown name throws ArgumentException.
                    System.Data.SqlDbType dbType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), nav[1]);
                    // A key added more than once yields its values joined by commas from
                    // NameValueCollection.
                    list.Add(DbClass.AddSqlParameter("@" + nav[0], nc[str], dbType));

                    sql_1 += nav[0] + ",";
                    sql_2 += "@" + nav[0] + ",";
                }
            }
            // Worked example: the pairs ID_bigint:BigInt, Name_nvarchar:NVarChar and
            // Sort_bigint:BigInt leave sql_1 as Name_nvarchar,Sort_bigint and sql_2 as
            // @Name_nvarchar,@Sort_bigint after trimming.
            sql_1 = sql_1.TrimEnd(',');
            sql_2 = sql_2.TrimEnd(',');

            // With no pairs, or only the id, nothing is inserted: dp stays null, sql stays empty
            // and false is returned.
            if (list.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[list.Count];
                list.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The example gives INSERT INTO WCR_Chapter(Name_nvarchar,Sort_bigint)
                // VALUES(@Name_nvarchar,@Sort_bigint).
                sql = string.Format("INSERT INTO WCR_Chapter({0}) VALUES({1})", sql_1, sql_2);
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获得更新数据的SQL部分
        /// </summary>
        public bool GetUpdatePart(Components.ExtendedAttribute myWCR_Chapter, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            System.Collections.Specialized.NameValueCollection nc = myWCR_Chapter.GetKeyValuePair();

            // Zero or one pair makes the method return false at once, even if that one pair is a
            // column other than the id.
            if (nc.Count <= 1)
            {
                return false;
            }

            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> list = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            foreach (string str in nc)
            {

                string[] nav = str.ToString().Split(':');
                System.Data.SqlDbType dbType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), nav[1]);
                // Every pair, the id included, becomes a parameter, because the WHERE clause binds
                // @ID_bigint from this array.
                list.Add(DbClass.AddSqlParameter("@" + nav[0], nc[str], dbType));

                // The id is matched case-insensitively and kept out of the SET list, so it is
                // never assigned.
                if (string.Compare(nav[0], "ID_bigint", true) != 0)
                {
                    // Each non-id column adds " Column= @Column, ", so the text always ends with a
                    // comma and a space before the cut below.
                    sql += string.Format(" {0}={1}, ", nav[0], " @" + nav[0]);
                }
            }

            // Example: the pairs ID_bigint:BigInt, Name_nvarchar:NVarChar and Sort_bigint:BigInt
            // build " Name_nvarchar= @Name_nvarchar,  Sort_bigint= @Sort_bigint, ", and cutting at
            // the last comma leaves " Name_nvarchar= @Name_nvarchar,  Sort_bigint= @Sort_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (list.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[list.Count];
                list.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // The example becomes UPDATE WCR_Chapter SET  Name_nvarchar= @Name_nvarchar,
                // Sort_bigint= @Sort_bigint WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_Chapter SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 通过编号删除相关信息
        /// </summary>
        /// <remarks>方法:DeleteByID</remarks>
        /// <param name="ID_bigint">需要删除的编号</param>
        public bool DeleteByID(long ID_bigint)
        {
            // Ids of zero or below throw before any statement is sent.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

            // The id is passed as a BigInt parameter, and the result of ExecuteNoQuery is
            // discarded.
            new DbClass().ExecuteNoQuery("DELETE WCR_Chapter WHERE ID_bigint=@ID_bigint", dp);

            // True is returned whether or not a row was actually deleted.
            return true;
        }

        /// <summary>
        /// 通过编号删除相关信息
        /// </summary>
        /// <remarks>方法:DeleteByID</remarks>
        /// <param name="ID_bigint">需要删除的编号</param>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

            System.Data.SqlClient.SqlParameter[] dp = new System.Data.SqlClient.SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };

            // Uses the caller's SqlCommand without clearing its parameters first, unlike the
            // GetById twin.
            new DbClass().ExecuteNoQuery("DELETE WCR_Chapter WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
    }
}
