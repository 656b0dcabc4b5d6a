/*
 * Reads and writes the WB_CourseProductOrderRecord table as WB_CourseProductOrderRecord objects,
 * sending all SQL through DbClass. GetById fetches one row by ID_bigint and fills an object from
 * six columns. Insert, Update and DeleteByID write back; Insert and Update take their column list,
 * parameter types and values from the entity's GetKeyValuePair collection via GetInsertPart and
 * GetUpdatePart. Each public operation also has a form that forwards a caller-provided SqlCommand
 * to DbClass. No fields are kept between calls.
 */
#region using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
#endregion

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    //'**********************************************************************
    //'  功    能：课程商品预定记录数据库相关公共操作类WB_CourseProductOrderRecordCommDataLayer
    //'    描    述：操作数据库
    //'**********************************************************************/
    public class WB_CourseProductOrderRecordCommDataLayer
    {
        //'===============================================================================================
        ///'<summary>
        ///  功    能：构造函数
        ///</summary>
        public WB_CourseProductOrderRecordCommDataLayer() {}

        //'===============================================================================================
        ///'<summary>
        ///  功    能：从reader中读取实体类的一个对象WB_CourseProductOrderRecord 
        ///</summary>
        ///<param name = "reader">获取WB_CourseProductOrderRecord对象的读取器</param>
        ///<returns>返回取得的WB_CourseProductOrderRecord对象值</returns>
        private WB_CourseProductOrderRecord PopulateWB_CourseProductOrderRecordContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // Only six columns are read, each by name. A NULL ID_bigint or UserID_bigint becomes
            // long.MinValue, and the four text columns come back as string.Empty instead of null
            // when the database holds NULL.
            WB_CourseProductOrderRecord myWB_CourseProductOrderRecord = new WB_CourseProductOrderRecord();
            myWB_CourseProductOrderRecord.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            //编号
            myWB_CourseProductOrderRecord.UserID_bigint = (reader["UserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            //用户编号
            myWB_CourseProductOrderRecord.BuyerName_nvarchar = (reader["BuyerName_nvarchar"] == DBNull.Value) ? string.Empty : reader["BuyerName_nvarchar"].ToString();
            //预定人
            myWB_CourseProductOrderRecord.AreaName_nvarchar = (reader["AreaName_nvarchar"] == DBNull.Value) ? string.Empty : reader["AreaName_nvarchar"].ToString();
            //学生所在地区
            myWB_CourseProductOrderRecord.SchoolName_nvarchar = (reader["SchoolName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            //所在学校
            myWB_CourseProductOrderRecord.Tel_nvarchar = (reader["Tel_nvarchar"] == DBNull.Value) ? string.Empty : reader["Tel_nvarchar"].ToString();
            //预定人电话
            return myWB_CourseProductOrderRecord;
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：获取某个商品信息（根据ID）
        ///</summary>
        ///<returns>实体类对象</returns>
        public WB_CourseProductOrderRecord GetById(long ID_bigint)
        {
            #region 验证参数有效性
            // IDs below zero throw, but an ID of 0 is still looked up.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            #endregion
            #region 设置参数、执行sql命令、返回实体类对象
            SqlParameter[] paras = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            // SELECT * returns every column, but only those the populate method reads reach the
            // object. The using block disposes the reader both on the return inside and on the
            // fall-through.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_CourseProductOrderRecord WHERE ID_bigint=@ID_bigint", paras))
            {
                if (reader.Read())
                {
                    return PopulateWB_CourseProductOrderRecordContentFromDataReader(reader);
                }
            }
            #endregion

            // A missing row gives null rather than an exception.
            return null;
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：获取某个商品信息（根据ID）
        ///</summary>
        ///<returns>实体类对象</returns>
        public WB_CourseProductOrderRecord GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            #region 验证参数有效性
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            #endregion
            #region 设置参数、执行sql命令、返回实体类对象

            // The caller's command may carry parameters from a previous statement. They are
            // cleared before DbClass receives the command with this query's own @ID_bigint.
            sqlCmd.Parameters.Clear();
            SqlParameter[] paras = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            // Runs through the caller's command; the first row is handled as in the overload
            // above.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_CourseProductOrderRecord WHERE ID_bigint=@ID_bigint", paras, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWB_CourseProductOrderRecordContentFromDataReader(reader);
                }
            }
            #endregion

            return null;
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：更新一个对象 
        ///</summary>
        ///<returns>true：更新成功 false:更新失败</returns>
        public bool Update(WB_CourseProductOrderRecord myWB_CourseProductOrderRecord)
        {
            #region  检查数据有效性
            // Rejects a null record, or an ID of 0 or less, by throwing, because the WHERE clause
            // GetUpdatePart builds finds the row by ID_bigint.
            if (myWB_CourseProductOrderRecord == null || (myWB_CourseProductOrderRecord.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            #endregion
            #region 设置参数、执行sql命令
            string sql = null;
            SqlParameter[] dataParameter = null;
            // If GetUpdatePart returns false (a collection of fewer than two entries), this
            // returns false before any SQL runs.
            if (!GetUpdatePart(myWB_CourseProductOrderRecord, out dataParameter, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, dataParameter);
            // The result of ExecuteNoQuery is not read, so true also comes back when the ID
            // matched nothing.
            return true;
            #endregion
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：更新一个WB_CourseProductOrderRecord对象 
        ///</summary>
        ///<returns>true：更新成功 false:更新失败</returns>
        public bool Update(WB_CourseProductOrderRecord myWB_CourseProductOrderRecord, SqlCommand sqlCmd)
        {
            #region  检查数据有效性
            if (myWB_CourseProductOrderRecord == null || (myWB_CourseProductOrderRecord.ID_bigint <= 0))
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            #endregion
            #region 设置参数、执行sql命令
            string sql = null;
            SqlParameter[] dataParameter = null;
            if (!GetUpdatePart(myWB_CourseProductOrderRecord, out dataParameter, out sql))
            {
                return false;
            }
            // Same flow, with the statement run through the caller's SqlCommand.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dataParameter);
            return true;
            #endregion
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：插入一个WB_CourseProductOrderRecord对象 
        ///</summary>
        ///<returns>true：插入成功 false:插入失败</returns>
        public bool Insert(WB_CourseProductOrderRecord myWB_CourseProductOrderRecord)
        {
            #region 设置参数、执行sql命令
            string sql = null;
            SqlParameter[] paras = null;
            // No argument check happens here. GetInsertPart omits ID_bigint from the INSERT and
            // returns false when no other entry remains.
            if (!GetInsertPart(myWB_CourseProductOrderRecord, out paras, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, paras);
            return true;
            #endregion
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：插入一个WB_CourseProductOrderRecord对象 
        ///</summary>
        public long Insert(WB_CourseProductOrderRecord myWB_CourseProductOrderRecord, out long indent)
        {
            #region 设置参数、执行sql命令
            string sql = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWB_CourseProductOrderRecord, out paras, out sql))
            {
                // When there is nothing to insert, no SQL runs and both indent and the return
                // value are 0.
                indent = 0;
                return indent;
            }
            // SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so it gives the
            // identity created by that statement, not one made by a trigger or another session.
            // The decimal result is converted to long; for example, 42 becomes 42 in both indent
            // and the return value.
            sql += " SELECT SCOPE_IDENTITY()";
            //添加新内容的编号
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paras));
            return indent;
            #endregion
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：插入一个WB_CourseProductOrderRecord对象 
        ///</summary>
        ///<returns>true：插入成功 false:插入失败</returns>
        public bool Insert(WB_CourseProductOrderRecord myWB_CourseProductOrderRecord, SqlCommand sqlCmd)
        {
            #region 设置参数、执行sql命令
            string sql = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWB_CourseProductOrderRecord, out paras, out sql))
            {
                return false;
            }
            // Same insert, handed to DbClass with the caller's command.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, paras);
            return true;
            #endregion
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：插入一个WB_CourseProductOrderRecord对象 
        ///</summary>
        public long Insert(WB_CourseProductOrderRecord myWB_CourseProductOrderRecord, out long indent, SqlCommand sqlCmd)
        {
            #region 设置参数、执行sql命令
            string sql = null;
            SqlParameter[] paras = null;
            if (!GetInsertPart(myWB_CourseProductOrderRecord, out paras, out sql))
            {
                indent = 0;
                return indent;
            }
            // Identity read-back as in the overload above, through the caller's command.
            sql += " SELECT SCOPE_IDENTITY()";
            //添加新内容的编号
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paras, sqlCmd));
            return indent;
            #endregion
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：执行插入WB_CourseProductOrderRecord对象（INSERT类型）的Sql命令
        ///</summary>
        ///<param name = "myWB_CourseProductOrderRecord">WB_CourseProductOrderRecord对象</param>
        ///<param name = "dp">out类型SqlParameter参数</param>
        ///<param name = "sql">out类型Sql命令字符串</param>
        ///<returns>true：设置Sql命令及参数 false：参数设置失败</returns>
        public bool GetInsertPart(ExtendedAttribute myWB_CourseProductOrderRecord, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strColumns = string.Empty;
            string strValues = string.Empty;
            // Keys are "Name:Type" pairs. Split(':') puts the column name in keys[0] and a
            // SqlDbType member name in keys[1], which Enum.Parse turns into the parameter type.
            // For example, "Tel_nvarchar:NVarChar" gives @Tel_nvarchar typed NVarChar, holding
            // nvc["Tel_nvarchar:NVarChar"].
            System.Collections.Specialized.NameValueCollection nvc = myWB_CourseProductOrderRecord.GetKeyValuePair();
            List<SqlParameter> paras = new List<SqlParameter>();
            foreach (string obj in nvc)
            {
                string[] keys = obj.ToString().Split(new char[]{':'});
                // The lowercase comparison skips ID_bigint in any letter case, so this INSERT
                // never names the ID column.
                if (keys[0].ToLower() != "id_bigint")
                {
                    SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
                    paras.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[obj], dt));
                    strColumns += keys[0] + ",";
                    strValues += "@" + keys[0] + ",";
                }
            }
            // TrimEnd removes the trailing comma the loop leaves; for example,
            // "BuyerName_nvarchar,Tel_nvarchar," becomes "BuyerName_nvarchar,Tel_nvarchar".
            strColumns = strColumns.TrimEnd(',');
            strValues = strValues.TrimEnd(',');
            // dp is filled and true returned only when at least one non-ID column was found.
            // Otherwise dp stays null and sql stays empty.
            if (paras.Count > 0)
            {
                dp = new SqlParameter[paras.Count];
                paras.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example: INSERT INTO
                // WB_CourseProductOrderRecord(BuyerName_nvarchar,Tel_nvarchar)
                // VALUES(@BuyerName_nvarchar,@Tel_nvarchar).
                sql = string.Format("INSERT INTO WB_CourseProductOrderRecord({0}) VALUES({1})", strColumns, strValues);
                return true;
            }
            return false;
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：执行更新WB_CourseProductOrderRecord对象（UPDATE类型）的Sql命令
        ///</summary>
        ///<param name = "myWB_CourseProductOrderRecord">WB_CourseProductOrderRecord对象</param>
        ///<param name = "dp">out类型SqlParameter参数</param>
        ///<param name = "sql">out类型Sql命令字符串</param>
        ///<returns>true：设置Sql命令及参数 false：参数设置失败</returns>
        public bool GetUpdatePart(ExtendedAttribute myWB_CourseProductOrderRecord, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection nvc = myWB_CourseProductOrderRecord.GetKeyValuePair();
            // A collection with zero or one entry yields false and builds nothing.
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> paras = new List<SqlParameter>();
            foreach (string obj in nvc)
            {
                string[] keys = obj.ToString().Split(new char[] { ':' });
                SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
                // ID_bigint gets a parameter like every other entry, since the WHERE clause refers
                // to @ID_bigint. The case-insensitive comparison below keeps it out of the SET
                // list, so the key column itself is never assigned.
                paras.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[obj], dt));
                if (string.Compare(keys[0], "ID_bigint", true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                }
            }
            // Cuts from the last comma on, so " BuyerName_nvarchar= @BuyerName_nvarchar,
            // Tel_nvarchar= @Tel_nvarchar, " becomes " BuyerName_nvarchar= @BuyerName_nvarchar,
            // Tel_nvarchar= @Tel_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (paras.Count > 0)
            {
                dp = new SqlParameter[paras.Count];
                paras.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Produces UPDATE WB_CourseProductOrderRecord SET ... WHERE ID_bigint=@ID_bigint.
                // Column names enter the SQL text from the keys, while values enter only as
                // parameters.
                sql = string.Format("UPDATE WB_CourseProductOrderRecord SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        //'===============================================================================================
        ///'<summary>
        ///  功    能：根据ID删除某个对象
        ///</summary>
        ///<returns>true：删除成功 false:删除失败</returns>
        public bool DeleteByID(long ID_bigint)
        {
            #region 验证参数有效性 设置参数 执行命令
            // Zero and negative IDs both throw; GetById, by contrast, accepts zero.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] paras = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            // T-SQL accepts DELETE without FROM, so this removes the rows whose ID_bigint matches.
            new DbClass().ExecuteNoQuery("DELETE WB_CourseProductOrderRecord WHERE ID_bigint=@ID_bigint", paras);
            // True means only that the command ran; no row count is checked.
            return true;
            #endregion
        }

        //'===============================================================================================
        ///'<summary>
        ///  功    能：根据ID删除某个对象
        ///</summary>
        ///<returns>true：删除成功 false:删除失败</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            #region 验证参数有效性 设置参数 执行命令
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] paras = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            // Same delete, sent through the caller's SqlCommand.
            new DbClass().ExecuteNoQuery("DELETE WB_CourseProductOrderRecord WHERE ID_bigint=@ID_bigint", sqlCmd, paras);
            return true;
            #endregion
        }
    }
}
