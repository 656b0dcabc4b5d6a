/*
 * Maps rows of the WCR_CourseWare table to WCR_CourseWare objects and runs reads, inserts, updates
 * and deletes by ID against that table through DbClass. Reads use SELECT * with a row populator
 * that turns NULL columns into fixed sentinel values. Writes take their SQL text and parameters
 * from GetInsertPart and GetUpdatePart, which build them from the key/value pairs the entity
 * returns from GetKeyValuePair. Each operation also has an overload that hands a caller's
 * SqlCommand to DbClass (the transactional variant, per the summaries). A new DbClass is created
 * for every call, and the class keeps no state of its own.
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
    ///课件表WCR_CourseWare公用数据管理层
    ///</summary>
    public class WCR_CourseWareCommDataLayer
    {
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public WCR_CourseWareCommDataLayer()
        {

        }

        /// <summary>
        /// Builds one WCR_CourseWare from the reader's current row, so the caller must already have
        /// called Read and got true. Columns are looked up by name, and the SELECT * queries below
        /// supply them. A NULL becomes a sentinel rather than an exception: Int64.MinValue or
        /// int.MinValue for integers, string.Empty for text, DateTime.MinValue for
        /// CreateTime_datetime and Double.MinValue for Price_money.
        /// </summary>
        private WCR_CourseWare PopulateWCR_CourseWareContentFromDataReader(DbDataReader reader)
        {
            WCR_CourseWare myWCR_CourseWare = new WCR_CourseWare();
                                                myWCR_CourseWare.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
                myWCR_CourseWare.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
                myWCR_CourseWare.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
                myWCR_CourseWare.MajorID_bigint = reader["MajorID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["MajorID_bigint"]);
                myWCR_CourseWare.MajorName_nvarchar = reader["MajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["MajorName_nvarchar"].ToString();
                myWCR_CourseWare.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
                myWCR_CourseWare.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
                myWCR_CourseWare.ChapterID_bigint = reader["ChapterID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ChapterID_bigint"]);
                myWCR_CourseWare.ChapterName_nvarchar = reader["ChapterName_nvarchar"] == DBNull.Value ? string.Empty : reader["ChapterName_nvarchar"].ToString();
                myWCR_CourseWare.Type_nvarchar = reader["Type_nvarchar"] == DBNull.Value ? string.Empty : reader["Type_nvarchar"].ToString();
                myWCR_CourseWare.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
                myWCR_CourseWare.CoverImage_nvarchar = reader["CoverImage_nvarchar"] == DBNull.Value ? string.Empty : reader["CoverImage_nvarchar"].ToString();
                // IsEnable_bit has no DBNull check, so a NULL in this column makes
                // Convert.ToBoolean throw InvalidCastException instead of giving a default. The
                // same holds for IsFree_bit below.
                myWCR_CourseWare.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
                myWCR_CourseWare.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
                myWCR_CourseWare.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
                myWCR_CourseWare.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
                myWCR_CourseWare.IsFree_bit = Convert.ToBoolean(reader["IsFree_bit"]);
                // A stored 12.50 comes back as the double 12.5, and a NULL comes back as
                // Double.MinValue, so callers must test for that value before treating it as a
                // price.
                myWCR_CourseWare.Price_money = reader["Price_money"] == DBNull.Value ? Double.MinValue : Convert.ToDouble(reader["Price_money"]);
                myWCR_CourseWare.ReadCount_bigint = reader["ReadCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ReadCount_bigint"]);
                myWCR_CourseWare.BuyCount_bigint = reader["BuyCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["BuyCount_bigint"]);
                myWCR_CourseWare.CollectionsCount_bigint = reader["CollectionsCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CollectionsCount_bigint"]);
                myWCR_CourseWare.PageViewCount_bigint = reader["PageViewCount_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["PageViewCount_bigint"]);
                myWCR_CourseWare.Introduce_nvarchar = reader["Introduce_nvarchar"] == DBNull.Value ? string.Empty : reader["Introduce_nvarchar"].ToString();
                myWCR_CourseWare.PPTPageCount_int = reader["PPTPageCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["PPTPageCount_int"]);
                            return myWCR_CourseWare;
        }

        /// <summary>
        /// 根据编号获取一条课件表信息
        /// </summary>
        public WCR_CourseWare GetById(Int64 ID_bigint)
        {
            // Negative IDs throw, but 0 is let through and simply returns null unless a row has
            // that ID.
            if(ID_bigint <0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            string strCmd = "SELECT * FROM WCR_CourseWare WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            using (DbDataReader reader = dbc.ExecuteReader(strCmd, dp))
            {
                // Only the first returned row is mapped. The using block still disposes the reader
                // when the method returns from inside it.
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareContentFromDataReader(reader);
                }
            }
            // Reached when the query yields no row, so an unknown ID gives null, not an exception.
            return null;
        }

        /// <summary>
        /// 带有事务操作的根据编号获取一条课件表信息
        /// </summary>
        public WCR_CourseWare GetById(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }
		    // Clears any parameters the caller's command still holds from an earlier statement
		    // before this query is built for it.
		    sqlCmd.Parameters.Clear();
            SqlParameter[] dp = {
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            string strCmd = "SELECT * FROM WCR_CourseWare WHERE ID_bigint=@ID_bigint";
            DbClass dbc = new DbClass();
            // Same query as the overload above, but the caller's SqlCommand is passed to DbClass
            // along with the parameters.
            using (DbDataReader reader = dbc.ExecuteReader(strCmd, dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CourseWareContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 修改课件表
        /// </summary>
        public bool Update(WCR_CourseWare myWCR_CourseWare)
        {
            // This guard checks the entity's ID_bigint property, while the SQL is built from
            // GetKeyValuePair. The WHERE clause gets @ID_bigint only from an ID entry among those
            // pairs.
            if (myWCR_CourseWare == null || myWCR_CourseWare.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strUpdate = null;
            SqlParameter[] dp = null;
            // A false result means the pairs held at most one entry. Nothing is written and no
            // exception is raised.
            if (!GetUpdatePart(myWCR_CourseWare, out dp, out strUpdate))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            // The affected-row count is not read, so true means the statement ran, not that a row
            // changed.
            dbc.ExecuteNoQuery(strUpdate, dp);
	        return true;
        }

        /// <summary>
        /// 带有事务操作的修改课件表
        /// </summary>
        public bool Update(WCR_CourseWare myWCR_CourseWare, SqlCommand sqlCmd)
        {
            if (myWCR_CourseWare == null || myWCR_CourseWare.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string strUpdate = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWCR_CourseWare, out dp, out strUpdate))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(strUpdate, sqlCmd, dp);
	        return true;
        }

        /// <summary>
        /// 增加课件表
        /// </summary>
        public bool Insert(WCR_CourseWare myWCR_CourseWare)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            // GetInsertPart returns false when the pairs are empty or hold only the ID. Nothing
            // runs, and false is returned.
            if (!GetInsertPart(myWCR_CourseWare, out dp, out strInsert))
            {
                return false;
            }

            DbClass dbc = new DbClass();
            dbc.ExecuteNoQuery(strInsert, dp);
            return true;
        }

        /// <summary>
        /// 增加课件表
        /// </summary>
        public Int64 Insert(WCR_CourseWare myWCR_CourseWare, out Int64 indent)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWare, out dp, out strInsert))
            {
                // When there is nothing to insert, the out value and the return value are both 0.
                indent = 0;
                return indent;
            }

            // Appends SELECT SCOPE_IDENTITY() to form one batch whose only result set is that
            // SELECT. It yields the identity created by the INSERT in the same scope as a decimal,
            // for example 42, which Convert.ToInt64 turns into 42L.
            strInsert += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            indent = Convert.ToInt64(dbc.ExecuteScalar(strInsert, dp));
            return indent;
        }

        /// <summary>
        /// 带有事务操作的增加课件表
        /// </summary>
        public bool Insert(WCR_CourseWare myWCR_CourseWare, SqlCommand sqlCmd)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWare, out dp, out strInsert))
            {
                return false;
            }
            DbClass dbc = new DbClass();
            // Runs the same INSERT as the plain overload, this time through the caller's
            // SqlCommand.
            dbc.ExecuteNoQuery(strInsert, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 带有事务操作的增加课件表
        /// </summary>
        public Int64 Insert(WCR_CourseWare myWCR_CourseWare, out Int64 indent, SqlCommand sqlCmd)
        {
            string strInsert = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_CourseWare, out dp, out strInsert))
            {
                indent = 0;
                return indent;
            }
            strInsert += " SELECT SCOPE_IDENTITY()";
            DbClass dbc = new DbClass();
            // Same identity batch as the non-transactional overload, run through sqlCmd. The out
            // value and the return value are always equal.
            indent = Convert.ToInt64(dbc.ExecuteScalar(strInsert, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 拼写增加课件表的代码
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_CourseWare, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string field = string.Empty;
            string val = string.Empty;
            // Enumerating a NameValueCollection yields its keys, each expected as
            // "Column:SqlDbTypeName". col[key] gives the value to bind for that column.
            System.Collections.Specialized.NameValueCollection col = myWCR_CourseWare.GetKeyValuePair();
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> icmd = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            System.Collections.IEnumerator ic = col.GetEnumerator();
            while (ic.MoveNext())
            {
                string value = ic.Current.ToString();
                // For example, "Title_nvarchar:NVarChar" splits into arr[0]="Title_nvarchar" and
                // arr[1]="NVarChar". A key without ':' has no arr[1], so reading it throws
                // IndexOutOfRangeException.
                string[] arr = value.Split(':');
                // The ID column is left out of the insert (compared case-insensitively through
                // ToLower), so the value comes from the database, which the SCOPE_IDENTITY
                // overloads depend on.
                if (arr[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse here is case-sensitive and throws ArgumentException for a name
                    // that is not a SqlDbType member. "NVarChar" parses, but "nvarchar" fails.
                    SqlDbType tp = (SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), arr[1]);
                    // The parameter, the column name and the placeholder all come from the same
                    // key in the same pass, so the nth column always lines up with the nth value.
                    icmd.Add(DbClass.AddSqlParameter("@" + arr[0], col[value], tp));
                    field += arr[0] + ",";
                    val += "@" + arr[0] + ",";
                }

            }
            // Removes the trailing comma, so "Title_nvarchar,IsFree_bit," becomes
            // "Title_nvarchar,IsFree_bit". The placeholder list is trimmed the same way.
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
                // Two pairs give, for example, INSERT INTO
                // WCR_CourseWare(Title_nvarchar,IsFree_bit) VALUES(@Title_nvarchar,@IsFree_bit).
                sql = string.Format("INSERT INTO WCR_CourseWare({0}) VALUES({1})", field, val);
                return true;
            }
            // Reached only when no non-ID pair exists. In that case dp stays null and sql stays
            // empty.
            return false;
        }

        /// <summary>
        /// 拼写修改课件表的代码
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_CourseWare, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection col = myWCR_CourseWare.GetKeyValuePair();
            // Zero or one pair leaves nothing to SET besides the ID, so no statement is built.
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
                // Unlike the insert builder, this adds the ID pair as a parameter too, because the
                // WHERE clause below needs @ID_bigint.
                icmd.Add(DbClass.AddSqlParameter("@" + arr[0], col[value], tp));
                if (String.Compare(arr[0], "ID_bigint", true) != 0)
                {
                    // Each non-ID column adds a fragment such as " Title_nvarchar=
                    // @Title_nvarchar, ".
                    sql += String.Format(" {0}={1}, ", arr[0], " @"+arr[0]);
                }
            }
            // Cuts at the last comma to drop the trailing ", ". If no non-ID column was added,
            // there is no comma, LastIndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (icmd.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[icmd.Count];
                icmd.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example, the keys "ID_bigint:BigInt" and "Title_nvarchar:NVarChar" give
                // UPDATE WCR_CourseWare SET  Title_nvarchar= @Title_nvarchar WHERE
                // ID_bigint=@ID_bigint, with two parameters.
                sql = string.Format("UPDATE WCR_CourseWare SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据编号删除一条课件表信息
        /// </summary>
        public Boolean DeleteByID(Int64 ID_bigint)
        {
            // Delete rejects 0 as well as negative values, which is a narrower range than GetById
            // accepts.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            }
 			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
           	DbClass dbc = new DbClass();
			// The affected count is discarded, so true is returned whether or not a row matched.
			dbc.ExecuteNoQuery("DELETE WCR_CourseWare WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// 带有事务操作的根据编号删除一条课件表信息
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
            // Runs the same DELETE through the caller's SqlCommand. This method does not clear
            // sqlCmd.Parameters beforehand.
            dbc.ExecuteNoQuery("DELETE WCR_CourseWare WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
		}

	}
}
