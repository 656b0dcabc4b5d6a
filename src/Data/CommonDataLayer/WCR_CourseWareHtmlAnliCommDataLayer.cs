/*
 * Maps rows of WCR_CourseWareHtmlAnli to WCR_CourseWareHtmlAnli objects and reads, inserts,
 * updates and deletes single rows by ID_bigint through DbClass. Reads use SELECT * and a populator
 * that replaces NULLs with sentinel values. Writes build their statements from the entity's
 * GetKeyValuePair pairs through GetInsertPart and GetUpdatePart. Every operation has a twin that
 * passes a caller's SqlCommand to DbClass (marked transactional in the summaries). A fresh DbClass
 * is made per call, and the class holds no state.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    ///<summary>
    ///本代码由工具集生成，不建议做任何修改。
    ///课件HTML案例表WCR_CourseWareHtmlAnli公用数据管理层
    ///</summary>
    public class WCR_CourseWareHtmlAnliCommDataLayer
    {
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public WCR_CourseWareHtmlAnliCommDataLayer()
        {

        }

        /// <summary>
        /// Maps the reader's current row, so Read must already have returned true. Every column in
        /// this table is NULL-checked. Integers fall back to Int64.MinValue, Index_int to
        /// int.MinValue, and all text columns to string.Empty, so no column here throws on NULL.
        /// </summary>
        private WCR_CourseWareHtmlAnli PopulateWCR_CourseWareHtmlAnliContentFromDataReader(DbDataReader reader)
        {
            WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli = new WCR_CourseWareHtmlAnli();
                                                myWCR_CourseWareHtmlAnli.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
                myWCR_CourseWareHtmlAnli.ANLIID_bigint = reader["ANLIID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ANLIID_bigint"]);
                myWCR_CourseWareHtmlAnli.SchoolCourseID_bigint = reader["SchoolCourseID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolCourseID_bigint"]);
                myWCR_CourseWareHtmlAnli.SchoolCourseTopicID_bigint = reader["SchoolCourseTopicID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolCourseTopicID_bigint"]);
                myWCR_CourseWareHtmlAnli.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
                myWCR_CourseWareHtmlAnli.UseHtml_nvarchar = reader["UseHtml_nvarchar"] == DBNull.Value ? string.Empty : reader["UseHtml_nvarchar"].ToString();
                myWCR_CourseWareHtmlAnli.EditHtml_nvarchar = reader["EditHtml_nvarchar"] == DBNull.Value ? string.Empty : reader["EditHtml_nvarchar"].ToString();
                myWCR_CourseWareHtmlAnli.HtmlBackStyle_nvarchar = reader["HtmlBackStyle_nvarchar"] == DBNull.Value ? string.Empty : reader["HtmlBackStyle_nvarchar"].ToString();
                myWCR_CourseWareHtmlAnli.PageChange_nvarchar = reader["PageChange_nvarchar"] == DBNull.Value ? string.Empty : reader["PageChange_nvarchar"].ToString();
                myWCR_CourseWareHtmlAnli.CoverImage_nvarchar = reader["CoverImage_nvarchar"] == DBNull.Value ? string.Empty : reader["CoverImage_nvarchar"].ToString();
                myWCR_CourseWareHtmlAnli.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
                // Index_int is the only 32-bit column. A stored 3 maps to 3, and NULL maps to
                // int.MinValue, so callers need to treat that value as absent before sorting by
                // it.
                myWCR_CourseWareHtmlAnli.Index_int = reader["Index_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Index_int"]);
                            return myWCR_CourseWareHtmlAnli;
        }

        /// <summary>
        /// 根据编号获取一条课件HTML案例表信息
        /// </summary>
        public WCR_CourseWareHtmlAnli GetById(Int64 ID_bigint)
        {
            // Only negative IDs throw; 0 goes on to the query and normally yields null.
            if(ID_bigint <0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            string strCmd = "SELECT * FROM WCR_CourseWareHtmlAnli WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            using (DbDataReader reader = dbc.ExecuteReader(strCmd, dp))
            {
                // Maps the first row only. The reader is disposed by the using block even though
                // the method returns from inside it.
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareHtmlAnliContentFromDataReader(reader);
                }
            }
            // A missing row gives null rather than an exception.
            return null;
        }

        /// <summary>
        /// 带有事务操作的根据编号获取一条课件HTML案例表信息
        /// </summary>
        public WCR_CourseWareHtmlAnli GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
		    // Removes parameters left on the shared command by an earlier statement before this
		    // query is issued through it.
		    sqlCmd.Parameters.Clear();
            SqlParameter[] dp = {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            string strCmd = "SELECT * FROM WCR_CourseWareHtmlAnli WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            // Same SELECT as the overload above, but DbClass receives the caller's SqlCommand as
            // well.
            using (DbDataReader reader = dbc.ExecuteReader(strCmd, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareHtmlAnliContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 修改课件HTML案例表
        /// </summary>
        public bool Update(WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli)
        {
            // The guard reads the entity's ID_bigint, while @ID_bigint in the generated WHERE
            // clause comes only from an ID entry in GetKeyValuePair.
            if (myWCR_CourseWareHtmlAnli == null || myWCR_CourseWareHtmlAnli.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strUpdate = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_CourseWareHtmlAnli, out dp, out strUpdate))
            {
                // GetUpdatePart returned false because there were fewer than two pairs. The method
                // returns without touching the database.
                return false;
            }
            DbClass dbc = new DbClass();
            // True is returned once the statement has run; the number of rows it changed is not
            // checked.
            dbc.ExecuteNoQuery(strUpdate, dp);
	        return true;
        }

        /// <summary>
        /// 带有事务操作的修改课件HTML案例表
        /// </summary>
        public bool Update(WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli, SqlCommand sqlCmd)
        {
            if (myWCR_CourseWareHtmlAnli == null || myWCR_CourseWareHtmlAnli.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strUpdate = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_CourseWareHtmlAnli, out dp, out strUpdate))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(strUpdate, sqlCmd, dp);
	        return true;
        }

        /// <summary>
        /// 增加课件HTML案例表
        /// </summary>
        public bool Insert(WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            // Fails, without an exception, when the pairs are empty or contain only the ID.
            if (!GetInsertPart(myWCR_CourseWareHtmlAnli, out dp, out strInsert))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(strInsert, dp);
            return true;
        }

        /// <summary>
        /// 增加课件HTML案例表
        /// </summary>
        public Int64 Insert(WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli, out Int64 indent)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtmlAnli, out dp, out strInsert))
            {
                // With nothing to insert, 0 is both returned and placed in indent.
                indent = 0;
                return indent;
            }

            // Turns the insert into a batch ending in SELECT SCOPE_IDENTITY(). Its decimal result,
            // for example 7, becomes 7L through Convert.ToInt64, giving the new row's identity.
            strInsert += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(strInsert, dp));
            return indent;
        }

        /// <summary>
        /// 带有事务操作的增加课件HTML案例表
        /// </summary>
        public bool Insert(WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli, SqlCommand sqlCmd)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtmlAnli, out dp, out strInsert))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            // Executes the generated INSERT through the caller's SqlCommand.
            dbc.ExecuteNoQuery(strInsert, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 带有事务操作的增加课件HTML案例表
        /// </summary>
        public Int64 Insert(WCR_CourseWareHtmlAnli myWCR_CourseWareHtmlAnli, out Int64 indent, SqlCommand sqlCmd)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWareHtmlAnli, out dp, out strInsert))
            {
                indent = 0;
                return indent;
            }
            strInsert += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            // The identity batch, run with sqlCmd. indent and the return value are the same
            // number.
            indent = Convert.ToInt64(dbc.ExecuteScalar(strInsert, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 拼写增加课件HTML案例表的代码
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWareHtmlAnli, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string field = string.Empty;
            string val = string.Empty;
            // Each key of this NameValueCollection is read as "Column:SqlDbTypeName", and col[key]
            // is the value bound to that column.
            System.Collections.Specialized.NameValueCollection col = myWCR_CourseWareHtmlAnli.GetKeyValuePair();
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> icmd = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            System.Collections.IEnumerator ic = col.GetEnumerator();
            while (ic.MoveNext())
            {
                string value = ic.Current.ToString();
                // For example, "Name_nvarchar:NVarChar" gives arr[0]="Name_nvarchar" and
                // arr[1]="NVarChar". A key with no ':' makes arr[1] throw
                // IndexOutOfRangeException.
                string[] arr = value.Split(':');
                // ID_bigint is skipped, matched case-insensitively, so its value is generated by
                // the database and read back by the SCOPE_IDENTITY overloads.
                if (arr[0].ToLower() != "id_bigint")
                {
                    // The type name must exactly match a SqlDbType member, because Enum.Parse is
                    // case-sensitive here. "BigInt" works; "bigint" throws ArgumentException.
                    SqlDbType tp = (SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), arr[1]);
                    icmd.Add(DbClass.AddSqlParameter("@" + arr[0], col[value], tp));
                    field += arr[0] + ",";
                    // Columns and placeholders grow in the same order, so the INSERT lists stay
                    // aligned.
                    val += "@" + arr[0] + ",";
                }

            }
            // For example, "Name_nvarchar,Index_int," becomes "Name_nvarchar,Index_int", and the
            // placeholder list is trimmed the same way.
            field = field.TrimEnd(',');
            val = val.TrimEnd(',');

            if (icmd.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[icmd.Count];
                icmd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example, INSERT INTO WCR_CourseWareHtmlAnli(Name_nvarchar,Index_int)
                // VALUES(@Name_nvarchar,@Index_int).
                sql = string.Format("INSERT INTO WCR_CourseWareHtmlAnli({0}) VALUES({1})", field, val);
                return true;
            }
            // No non-ID pair was found, so dp is null and sql is empty.
            return false;
        }

        /// <summary>
        /// 拼写修改课件HTML案例表的代码
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWareHtmlAnli, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection col = myWCR_CourseWareHtmlAnli.GetKeyValuePair();
            // A single pair (typically the ID alone) or none leaves nothing to set.
            if (col.Count <= 1)
            {
                return false;
            }
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> icmd = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            System.Collections.IEnumerator ic = col.GetEnumerator();
            while (ic.MoveNext())
            {

                string value = ic.Current.ToString();
                string[] arr = value.Split(':');
                SqlDbType tp = (SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), arr[1]);
                // The ID pair is bound as a parameter here as well, since the WHERE clause uses
                // @ID_bigint.
                icmd.Add(DbClass.AddSqlParameter("@" + arr[0], col[value], tp));
                // The ID column is excluded from SET by a case-insensitive comparison.
                if (String.Compare(arr[0], "ID_bigint", true) != 0)
                {
                    // Adds a fragment such as " Index_int= @Index_int, " for each non-ID column.
                    sql += String.Format(" {0}={1}, ", arr[0], " @"+arr[0]);
                }
            }
            // Trims from the last comma onward. When every pair was an ID, no comma exists and
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (icmd.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[icmd.Count];
                icmd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example, keys "ID_bigint:BigInt" and "Index_int:Int" produce UPDATE
                // WCR_CourseWareHtmlAnli SET  Index_int= @Index_int WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_CourseWareHtmlAnli SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据编号删除一条课件HTML案例表信息
        /// </summary>
        public Boolean DeleteByID(Int64 ID_bigint)
        {
            // Unlike GetById, an ID of 0 is rejected here as well.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
 			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
           	DbClass dbc = new DbClass();
			// The result of ExecuteNoQuery is discarded, so true follows even when no row had that
			// ID.
			dbc.ExecuteNoQuery("DELETE WCR_CourseWareHtmlAnli WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// 带有事务操作的根据编号删除一条课件HTML案例表信息
        /// </summary>
        public Boolean DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
 			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
           	DbClass dbc = new DbClass();
            // The same DELETE, issued through the caller's command without clearing its existing
            // parameters first.
            dbc.ExecuteNoQuery("DELETE WCR_CourseWareHtmlAnli WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
		}

	}
}
