/*
 * Reads and writes rows of the B_AdministrativeClass table as B_AdministrativeClass objects, using
 * parameterized SQL run through DbClass. GetById passes the single matching row to the populate
 * helper. Insert and Update build their statement text and parameters from the entity's
 * GetKeyValuePair collection in GetInsertPart or GetUpdatePart, then execute it. Each public
 * operation has two overloads: one lets DbClass run the statement by itself, and the other passes
 * a caller-supplied SqlCommand through to DbClass. No state is kept between calls, and each
 * operation creates a new DbClass.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    using Ixdarix.WebBase.Components;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;

    //所有的方法的输出参数dp均为SqlParameter类型。
    public class B_AdministrativeClassCommDataLayer
    {
        /// <summary>
        /// The class has no fields, so an instance carries nothing from one call to the next.
        /// </summary>
        public B_AdministrativeClassCommDataLayer()
        {
        }

        /// <summary>
        ///  根据数据行填充对象属性
        /// </summary>
        /// <returns>行政班对象</returns>
        private B_AdministrativeClass PopulateB_AdministrativeClassContentFromDataReader(DbDataReader reader)
        {
            // A null column becomes a sentinel rather than an exception: long.MinValue or
            // int.MinValue for numbers, DateTime.MinValue for dates and string.Empty for text, so
            // callers must test for those values instead of null. Columns are looked up by name,
            // so a result set that lacks any of them makes the reader's indexer throw.
            B_AdministrativeClass myB_AdministrativeClass = new B_AdministrativeClass();

            myB_AdministrativeClass.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_AdministrativeClass.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myB_AdministrativeClass.ClassName_nvarchar = reader["ClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassName_nvarchar"].ToString();
            myB_AdministrativeClass.Grade_int = reader["Grade_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Grade_int"]);
            myB_AdministrativeClass.AdminTeacherID_bigint = reader["AdminTeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["AdminTeacherID_bigint"]);
            myB_AdministrativeClass.AdminTeacher_nvarchar = reader["AdminTeacher_nvarchar"] == DBNull.Value ? string.Empty : reader["AdminTeacher_nvarchar"].ToString();
            myB_AdministrativeClass.StudentCount_int = reader["StudentCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["StudentCount_int"]);
            myB_AdministrativeClass.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return myB_AdministrativeClass;

        }

        /// <summary>
        /// 根据Id获取对象
        /// </summary>
        /// <returns> 行政班对象 </returns>
        public B_AdministrativeClass GetById(long ID_bigint)
        {
            // Only negative IDs are rejected; zero passes and simply matches no row unless one has
            // that ID.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] parm = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };

            string strSqlCommand = "SELECT * FROM B_AdministrativeClass WHERE ID_bigint=@ID_bigint";

            // Only the first row is read; when nothing matches, the using block disposes the
            // reader and null is returned.
            using (DbDataReader reader = new DbClass().ExecuteReader(strSqlCommand, parm))
            {
                if (reader.Read()) { return PopulateB_AdministrativeClassContentFromDataReader(reader); }
            }

            return null;
        }


        /// <summary>
        /// 根据Id获取对象
        /// </summary>
        /// <returns> 行政班对象 </returns>
        public B_AdministrativeClass GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Removes any parameters left on the caller's command by an earlier statement before
            // this lookup's @ID_bigint is supplied with it.
            sqlCmd.Parameters.Clear();

            SqlParameter[] parm = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };

            string strSqlCommand = "SELECT * FROM B_AdministrativeClass WHERE ID_bigint=@ID_bigint";

            using (DbDataReader reader = new DbClass().ExecuteReader(strSqlCommand, parm, sqlCmd))
            {
                if (reader.Read()) { return PopulateB_AdministrativeClassContentFromDataReader(reader); }
            }

            return null;
        }

        /// <summary>
        /// 更新行政班
        /// </summary>
        public bool Update(B_AdministrativeClass myB_AdministrativeClass)
        {
            // Zero is rejected here as well as negatives and null, which is stricter than GetById.
            if (myB_AdministrativeClass == null || myB_AdministrativeClass.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] parms = null;
            // False from GetUpdatePart means there was nothing to set, so no statement runs and
            // false is returned. True only means the statement was executed, not that a row
            // changed.
            if (!GetUpdatePart(myB_AdministrativeClass, out parms, out strSql))
            {
                return false;
            }
            DbClass db = new DbClass();
            db.ExecuteNoQuery(strSql, parms);
            return true;

        }

        /// <summary>
        /// 更新行政班
        /// </summary>
        public bool Update(B_AdministrativeClass myB_AdministrativeClass, SqlCommand sqlCmd)
        {
            if (myB_AdministrativeClass == null || myB_AdministrativeClass.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetUpdatePart(myB_AdministrativeClass, out parms, out strSql))
            {
                return false;
            }
            DbClass db = new DbClass();
            // Same flow as the single-argument Update, but the statement runs on the caller's
            // command, and that command's parameters are not cleared first.
            db.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;

        }

    
        public bool Insert(B_AdministrativeClass myB_AdministrativeClass)
        {
            // No ID check is needed here, because GetInsertPart leaves ID_bigint out of the column
            // list and any ID on the entity is ignored.
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AdministrativeClass, out parms, out strSql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(strSql, parms);
            return true;
        }

        public long Insert(B_AdministrativeClass myB_AdministrativeClass, out long indent)
        {
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AdministrativeClass, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }

            // Appending SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the identity
            // generated by this INSERT. Convert.ToInt64 turns that numeric result into the new ID,
            // which is both returned and written to indent. When there is nothing to insert, both
            // are 0.
            strSql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(strSql, parms));
            return indent;

        }

        public bool Insert(B_AdministrativeClass myB_AdministrativeClass, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AdministrativeClass, out parms, out strSql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }

        public long Insert(B_AdministrativeClass myB_AdministrativeClass, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AdministrativeClass, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }

            strSql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(strSql, parms, sqlCmd));
            return indent;

        }

        public bool GetInsertPart(ExtendedAttribute myB_AdministrativeClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string tfields = string.Empty;
            string tvalues = string.Empty;

            // Each key is read as "Column:SqlDbTypeName" and its value as the column value; for
            // example, "Grade_int:Int" gives column Grade_int with SqlDbType.Int. A key without a
            // colon makes fieldsAns[1] throw IndexOutOfRangeException, and a type name that is not
            // a SqlDbType member makes Enum.Parse throw.
            NameValueCollection values = myB_AdministrativeClass.GetKeyValuePair();

            List<SqlParameter> parms = new List<SqlParameter>();

            foreach (string item in values)
            {
                string[] fieldsAns = item.Split(':');
                // The key column is skipped whatever its letter case, so the INSERT never supplies
                // ID_bigint.
                if (fieldsAns[0].ToLower() == "id_bigint") continue;

                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldsAns[1]);
                parms.Add(DbClass.AddSqlParameter("@" + fieldsAns[0], values[item], type));
                // The column list and the parameter list grow together, so the nth column always
                // pairs with the nth @name.
                tfields += fieldsAns[0] + ",";
                tvalues += "@" + fieldsAns[0] + ",";
            }
            tfields = tfields.TrimEnd(',');
            tvalues = tvalues.TrimEnd(',');

            // Example: keys ClassName_nvarchar:NVarChar and Grade_int:Int give "INSERT INTO
            // B_AdministrativeClass(ClassName_nvarchar,Grade_int)
            // VALUES(@ClassName_nvarchar,@Grade_int)". If the collection is empty or holds only
            // the key, false is returned with dp null and sql empty.
            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("INSERT INTO {0}({1}) VALUES({2})", "B_AdministrativeClass", tfields, tvalues);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取更新行政班的参数。
        /// </summary>
        /// <param name="myB_AdministrativeClass"></param>
        /// <param name="dp">匹配参数</param>
        /// <param name="sql">匹配sqlCommand</param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myB_AdministrativeClass, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection values = myB_AdministrativeClass.GetKeyValuePair();
            // A single entry cannot supply both a SET column and the WHERE key, so with one entry
            // or none false is returned without building anything.
            if (values.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> parms = new List<SqlParameter>();
            foreach (string item in values)
            {
                string[] fieldsAns = item.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldsAns[1]);
                // The parameter is added before the ID check, so @ID_bigint is bound for the WHERE
                // clause even though the key stays out of the SET list.
                parms.Add(DbClass.AddSqlParameter("@" + fieldsAns[0], values[item], type));
                if (string.Compare(fieldsAns[0], "ID_bigint", true) == 0)
                {
                    continue;
                }
                sql += string.Format(" {0}={1}, ", fieldsAns[0], " @" + fieldsAns[0]);
            }
            // Every fragment ends in ", ", so cutting at the last comma drops the trailing
            // separator. Example: ID_bigint:BigInt, ClassName_nvarchar:NVarChar and Grade_int:Int
            // give SET " ClassName_nvarchar= @ClassName_nvarchar,  Grade_int= @Grade_int". If
            // every entry is the key, sql stays empty, LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("UPDATE {0} SET {1} WHERE ID_bigint=@ID_bigint", "B_AdministrativeClass", sql);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据Id删除行政班,谨慎使用
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // Zero and negative IDs throw before any SQL runs.
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

            SqlParameter[] parms = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };


            // T-SQL accepts DELETE without FROM, so this reads "DELETE B_AdministrativeClass WHERE
            // ID_bigint=@ID_bigint". True is returned whether or not a row matched.
            string strSql = "DELETE " + "B_AdministrativeClass" + " WHERE " + "ID_bigint" + "=@" + "ID_bigint";

            new DbClass().ExecuteNoQuery(strSql, parms);

            return true;
        }

        /// <summary>
        /// 根据Id删除行政班,谨慎使用
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

            SqlParameter[] parms = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };


            string strSql = "DELETE " + "B_AdministrativeClass" + " WHERE " + "ID_bigint" + "=@" + "ID_bigint";

            // Same statement, run on the caller's command.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, parms);

            return true;
        }

    }

}
