/*
 * Maps rows of the WB_CourseMain table to WB_CourseMain objects and back, providing read by ID,
 * insert, update and delete. Each operation has an overload that runs through a new DbClass and
 * one that runs on a SqlCommand the caller passes in, so several calls can share one command.
 * Reads go through the private row mapper, which turns database nulls into sentinel values.
 * Inserts and updates never list columns themselves: GetInsertPart and GetUpdatePart build the SQL
 * text and parameter array from the "name:type" keys returned by GetKeyValuePair, and the public
 * methods only execute what those builders hand back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 课程
    /// </summary>
    public class WB_CourseMainCommDataLayer
    {

        public WB_CourseMainCommDataLayer() { }

        /// <summary>
        /// 由数据库FDataReader加载数据对象
        /// </summary>
        /// <param name="reader">FDataReader</param>
        /// <returns></returns>
        private WB_CourseMain PopulateWB_CourseMainContentFromDataReader(DbDataReader reader)
        {
            // Reads the row at the reader's current position, so the caller must already have
            // called Read() and got true. The row must contain every column named here, which
            // SELECT * on this table supplies. A database null becomes long.MinValue,
            // int.MinValue, string.Empty or DateTime.MinValue according to the column type, so
            // callers test for those values rather than for null; a null Status_int, for example,
            // comes back as -2147483648.
            WB_CourseMain theWB_CourseMain = new WB_CourseMain();
            theWB_CourseMain.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);     //编号
            theWB_CourseMain.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            theWB_CourseMain.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
            theWB_CourseMain.CoutseMainPicture_nvarchar = reader["CoutseMainPicture_nvarchar"] == DBNull.Value ? string.Empty : reader["CoutseMainPicture_nvarchar"].ToString();
            theWB_CourseMain.CoutseType_nvarchar = reader["CoutseType_nvarchar"] == DBNull.Value ? string.Empty : reader["CoutseType_nvarchar"].ToString();
            theWB_CourseMain.STime_datetime = reader["STime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["STime_datetime"]);
            theWB_CourseMain.ETime_datetime = reader["ETime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["ETime_datetime"]);
            theWB_CourseMain.Dayoftheweek_nvarchar = reader["Dayoftheweek_nvarchar"] == DBNull.Value ? string.Empty : reader["Dayoftheweek_nvarchar"].ToString();
            theWB_CourseMain.StudentAttribute_nvarchar = reader["StudentAttribute_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentAttribute_nvarchar"].ToString();
            theWB_CourseMain.Content_nvarchar = reader["Content_nvarchar"] == DBNull.Value ? string.Empty : reader["Content_nvarchar"].ToString();
            theWB_CourseMain.Status_int = reader["Status_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Status_int"]);
            theWB_CourseMain.TeacherID_bigint = reader["TeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TeacherID_bigint"]);     //所属教师
            theWB_CourseMain.TeacherName_nvarchar = reader["TeacherName_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherName_nvarchar"].ToString();
            theWB_CourseMain.TeacherPosition_nvarchar = reader["TeacherPosition_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherPosition_nvarchar"].ToString();
            theWB_CourseMain.TeacherPhoto_nvarchar = reader["TeacherPhoto_nvarchar"] == DBNull.Value ? string.Empty : reader["TeacherPhoto_nvarchar"].ToString();
            theWB_CourseMain.ProductPrice_int = reader["ProductPrice_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ProductPrice_int"]);
            theWB_CourseMain.SupperPerson_int = reader["SupperPerson_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["SupperPerson_int"]);
            theWB_CourseMain.AlreadyReserved_int = reader["AlreadyReserved_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["AlreadyReserved_int"]);
            theWB_CourseMain.Tips_nvarchar = reader["Tips_nvarchar"] == DBNull.Value ? string.Empty : reader["Tips_nvarchar"].ToString();
            theWB_CourseMain.CourseType_nvarchar = reader["CourseType_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseType_nvarchar"].ToString();
            theWB_CourseMain.CourseUrl_nvarchar = reader["CourseUrl_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseUrl_nvarchar"].ToString();
            theWB_CourseMain.CourseUrlM3U8_nvarchar = reader["CourseUrlM3U8_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseUrlM3U8_nvarchar"].ToString();
            theWB_CourseMain.Token_nvarchar = reader["Token_nvarchar"] == DBNull.Value ? string.Empty : reader["Token_nvarchar"].ToString();
            theWB_CourseMain.RtcType_int = reader["RtcType_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["RtcType_int"]);
            theWB_CourseMain.IsAutoCreateNew_bit = Convert.ToBoolean(reader["IsAutoCreateNew_bit"]);     //是否自建课程
            theWB_CourseMain.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return theWB_CourseMain;
        }

        /// <summary>
        /// 根据ID获取实例,如果没有将返回null
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>WB_CourseMain实体类</returns>
        public WB_CourseMain GetById(long ID_bigint)
        {
            // Negative IDs throw, while zero passes through to the query; a missing row is not an
            // error and yields null.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WB_CourseMain WHERE ID_bigint=@ID_bigint", parms))
            {
                // Only the first row is mapped, and the using block disposes the reader on both
                // the early return and the fall-through to null.
                if (rdr.Read())
                {
                    return this.PopulateWB_CourseMainContentFromDataReader(rdr);
                }
            }
            return null;
        }

        /// <summary>
        /// 根据ID获取实例,如果没有将返回null
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>如果没有将返回null</returns>
        public WB_CourseMain GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Removes any parameters already on the shared command, so none left by an earlier
            // statement remain when this SELECT runs on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WB_CourseMain WHERE ID_bigint=@ID_bigint", parms, sqlCmd))
            {
                if (rdr.Read())
                {
                    return this.PopulateWB_CourseMainContentFromDataReader(rdr);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个对象.
        /// </summary>
        /// <return>返回是否更新成功</return>
        public Boolean Update(WB_CourseMain myWB_CourseMain)
        {
            // A null object, or an ID of zero or below, throws before any SQL is built, because
            // the generated statement matches rows on ID_bigint.
            if (myWB_CourseMain == null || myWB_CourseMain.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            // False means the builder found nothing to update, and no statement is sent. Otherwise
            // true is returned once ExecuteNoQuery completes, without checking how many rows
            // changed.
            if (!this.GetUpdatePart(myWB_CourseMain, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 更新一个对象.
        /// </summary>
        /// <param name="myWB_CourseMain"></param>
        /// <param name="sqlCmd"></param>
        /// <return>返回是否更新成功</return>
        public Boolean Update(WB_CourseMain myWB_CourseMain, SqlCommand sqlCmd)
        {
            if (myWB_CourseMain == null || myWB_CourseMain.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetUpdatePart(myWB_CourseMain, out dp, out sql))
            {
                return false;
            }
            // Same flow as the overload above, but the statement is executed through the caller's
            // command instead of a new one.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 经对象插入到数据
        /// </summary>
        /// <param name="myWB_CourseMain">实例</param>
        /// <returns>返回是否插入成功</returns>
        public bool Insert(WB_CourseMain myWB_CourseMain)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // No ID check here: GetInsertPart leaves ID_bigint out of the column list, so no value
            // for it is sent.
            if (!this.GetInsertPart(myWB_CourseMain, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 经对象插入到数据，并返回ID
        /// </summary>
        /// <param name="myWB_CourseMain">实例</param>
        /// <param name="indent">返回的ID</param>
        /// <returns>返回插入到数据库中时的流水号</returns>
        public Int64 Insert(WB_CourseMain myWB_CourseMain, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetInsertPart(myWB_CourseMain, out dp, out sql))
            {
                // When nothing can be inserted, the out value and the return value are both set to
                // 0 and no statement runs.
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity generated by this INSERT in its own scope. SQL Server returns that value as
            // a numeric, which Convert.ToInt64 turns into a long.
            sql += " SELECT SCOPE_IDENTITY()"; 
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }

        /// <summary>
        /// 经对象插入到数据
        /// </summary>
        /// <param name="myWB_CourseMain">实例</param>
        /// <returns>返回是否插入成功</returns>
        public bool Insert(WB_CourseMain myWB_CourseMain, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetInsertPart(myWB_CourseMain, out dp, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// 经对象插入到数据，并返回ID
        /// </summary>
        /// <param name="myWB_CourseMain">实例</param>
        /// <param name="indent">插入到数据库中时的流水号</param>
        /// <returns>返回插入到数据库中时的流水号</returns>
        public Int64 Insert(WB_CourseMain myWB_CourseMain, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!this.GetInsertPart(myWB_CourseMain, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获得插入的各个组成部分
        /// </summary>
        /// <returns>如果返回false则不能插入</returns>
        public Boolean GetInsertPart(ExtendedAttribute myWB_CourseMain, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sqlL = string.Empty;
            string sqlR = string.Empty;
            // Each key is expected to look like "CourseName_nvarchar:NVarChar". The value stored
            // under the whole key becomes the parameter value.
            NameValueCollection nvcWB_CourseMain = myWB_CourseMain.GetKeyValuePair();
            var li = new List<SqlParameter>();
            var msi = nvcWB_CourseMain.GetEnumerator();
            while (msi.MoveNext())
            {
                var field = msi.Current.ToString();
                var tmp = field.Split(':');
                // The ID column is skipped, compared case-insensitively, so it gets neither a
                // column slot nor a parameter.
                if (tmp[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse throws if the part after ':' is not a SqlDbType member name, and
                    // a key without ':' leaves tmp[1] out of range. Malformed keys therefore
                    // surface as exceptions, not as a false result.
                    SqlDbType sdt = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), tmp[1]);
                    li.Add(DbClass.AddSqlParameter("@" + tmp[0], nvcWB_CourseMain[field], sdt));
                    sqlL += tmp[0] + ",";
                    sqlR += "@" + tmp[0] + ",";
                }
            }
            // Trimming the trailing comma turns, for two fields, "CourseName_nvarchar,Status_int,"
            // into "CourseName_nvarchar,Status_int" and "@CourseName_nvarchar,@Status_int," into
            // "@CourseName_nvarchar,@Status_int".
            sqlL = sqlL.TrimEnd(',');
            sqlR = sqlR.TrimEnd(',');
            // If the collection was empty or held only ID_bigint, no parameter was added, and
            // false tells the caller not to insert.
            if (li.Count > 0)
            {
                dp = new SqlParameter[li.Count];
                li.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WB_CourseMain({0}) VALUES({1})", sqlL, sqlR);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获得更新这个对象的sql语句和参数
        /// </summary>
        /// <param name="dp">参数列表</param>
        /// <param name="sql">完整的SQL语句</param>
        /// <return>如果返回false则不能更新</return>
        public Boolean GetUpdatePart(ExtendedAttribute myWB_CourseMain, out SqlParameter[] dp, out string sql)
        {

            dp = null;
            sql = string.Empty;
            NameValueCollection nvcWB_CourseMain = myWB_CourseMain.GetKeyValuePair();
            // With one entry or none, false is returned before any text is built, so an object
            // carrying only its ID never produces an update.
            if (nvcWB_CourseMain.Count <= 1)
            {
                return false;
            }
            var li = new List<SqlParameter>();
            var msi = nvcWB_CourseMain.GetEnumerator();
            while (msi.MoveNext())
            {
                var field = msi.Current.ToString();
                var tmp = field.Split(':');
                // Unlike the insert builder, this adds a parameter for every key including
                // ID_bigint, because the WHERE clause below needs @ID_bigint. Only the SET list
                // leaves the ID out.
                SqlDbType sdt = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), tmp[1]);
                li.Add(DbClass.AddSqlParameter("@" + tmp[0], nvcWB_CourseMain[field], sdt));
                if (string.Compare(tmp[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", tmp[0], " @" + tmp[0]);
                }
            }
            // Keys "ID_bigint:BigInt" and "CourseName_nvarchar:NVarChar" give "
            // CourseName_nvarchar= @CourseName_nvarchar, ", and cutting at the last comma leaves "
            // CourseName_nvarchar= @CourseName_nvarchar". The format below then yields "UPDATE
            // WB_CourseMain SET  CourseName_nvarchar= @CourseName_nvarchar WHERE
            // ID_bigint=@ID_bigint".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (li.Count > 0)
            {
                dp = new SqlParameter[li.Count];
                li.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WB_CourseMain SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据ID删除一个对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(Int64 ID_bigint)
        {
            // Zero and negative IDs throw here, a narrower range than GetById, which accepts zero.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // True is returned once the statement runs without throwing, whether or not a row with
            // that ID existed.
            new DbClass().ExecuteNoQuery("DELETE WB_CourseMain WHERE ID_bigint=@ID_bigint", parms);
            return true;
        }

        /// <summary>
        /// 根据ID删除一个对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parms = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            new DbClass().ExecuteNoQuery("DELETE WB_CourseMain WHERE ID_bigint=@ID_bigint", sqlCmd, parms);
            return true;
        }
    }
}
