/*
 * Reads and writes rows of table WCR_CompanyAccountUser as WCR_CompanyAccountUser objects, with
 * DbClass doing the execution. GetById runs SELECT * and maps the first row through the private
 * populate helper, which replaces SQL NULLs with sentinel values. Insert and Update build their
 * SQL at run time from the entity's GetKeyValuePair(), via GetInsertPart and GetUpdatePart. Each
 * key there names a column and a SqlDbType together. Each operation also has an overload that
 * passes a caller-supplied SqlCommand on to DbClass. The class holds no fields, and every call
 * creates a new DbClass.
 */
using Dapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using System.Collections.Specialized;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// WCR_CompanyAccountUser通用数据访问层类。
	/// 请勿修改，不论任何原因。版本号：1。
	/// 重生成时会被覆盖，如要扩展请另在dp里建立新类。
	/// </summary>
    public class WCR_CompanyAccountUserCommDataLayer
    {
        #region 构造函数
		/// <summary>
		/// WCR_CompanyAccountUserCommDataLayer类的构造
		/// </summary>
        public WCR_CompanyAccountUserCommDataLayer() { }
        #endregion
        #region 私有方法

        /// <summary>
        /// 局部工具,把读阅器中读出数据放入一个WCR_CompanyAccountUser对象中
        /// </summary>
        /// <param name="reader"></param>
        private WCR_CompanyAccountUser PopulateWCR_CompanyAccountUserContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
        // NULL columns become long.MinValue, string.Empty or DateTime.MinValue rather than null,
        // so those values mean 'no data' to callers.
        WCR_CompanyAccountUser myWCR_CompanyAccountUser = new WCR_CompanyAccountUser();

                // Every column read here is fetched by name, so a result set lacking one of them
                // makes the reader's indexer throw.
                myWCR_CompanyAccountUser.ID_bigint = reader["ID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["ID_bigint"]);
                myWCR_CompanyAccountUser.CompanyID_bigint = reader["CompanyID_bigint"]==DBNull.Value? long.MinValue: Convert.ToInt64(reader["CompanyID_bigint"]);
                myWCR_CompanyAccountUser.UserType_nvarchar = reader["UserType_nvarchar"] == DBNull.Value ? string.Empty : reader["UserType_nvarchar"].ToString();
                myWCR_CompanyAccountUser.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
                myWCR_CompanyAccountUser.UserNickName_nvarchar = reader["UserNickName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserNickName_nvarchar"].ToString();
                myWCR_CompanyAccountUser.Email_nvarchar = reader["Email_nvarchar"] == DBNull.Value ? string.Empty : reader["Email_nvarchar"].ToString();
                myWCR_CompanyAccountUser.Mobile_nvarchar = reader["Mobile_nvarchar"] == DBNull.Value ? string.Empty : reader["Mobile_nvarchar"].ToString();
                myWCR_CompanyAccountUser.LoginNo_nvarchar = reader["LoginNo_nvarchar"] == DBNull.Value ? string.Empty : reader["LoginNo_nvarchar"].ToString();
                // The password column is copied into the entity exactly as stored.
                myWCR_CompanyAccountUser.Password_nvarchar = reader["Password_nvarchar"] == DBNull.Value ? string.Empty : reader["Password_nvarchar"].ToString();
                // IsEnable_bit is the only column without a DBNull test; a NULL there makes
                // Convert.ToBoolean throw InvalidCastException.
                myWCR_CompanyAccountUser.IsEnable_bit = Convert.ToBoolean( reader["IsEnable_bit"]);
                // A NULL last-login time comes back as DateTime.MinValue.
                myWCR_CompanyAccountUser.LastLoginTime_datetime = reader["LastLoginTime_datetime"]==DBNull.Value? DateTime.MinValue: Convert.ToDateTime(reader["LastLoginTime_datetime"]);
                myWCR_CompanyAccountUser.CreateTime_datetime = reader["CreateTime_datetime"]==DBNull.Value? DateTime.MinValue: Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_CompanyAccountUser;
        }
        #endregion
        #region 取出一个

        /// <summary>
        /// 根据指定的编号获取WCR_CompanyAccountUser。
        /// </summary>
        /// <param name="ID_bigint">编号</param>
		/// <returns>WCR_CompanyAccountUser</returns>
        public WCR_CompanyAccountUser GetById(long ID_bigint)
        {
            // Negative IDs throw, but 0 is allowed through to the query, unlike Update and
            // DeleteByID.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
            }

		    // The ID is bound as a BigInt parameter instead of being concatenated into the SQL.
		    SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };

		    using (System.Data.Common.DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyAccountUser WHERE ID_bigint=@ID_bigint", paramData))
		    {
			    // Only the first row is used; any others are ignored.
			    if (rdr.Read())
			    {
				    // The using block disposes the reader on return, after the row has been copied
				    // out.
				    return PopulateWCR_CompanyAccountUserContentFromDataReader(rdr);
			    }
		    }
		    // No matching row yields null rather than an exception.
		    return null;
        }

        /// <summary>
        /// 根据指定的编号获取WCR_CompanyAccountUser。
        /// </summary>
        /// <param name="ID_bigint">编号</param>
		/// <returns>WCR_CompanyAccountUser</returns>
        public WCR_CompanyAccountUser GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

		    SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            // Removes parameters that earlier statements left on the shared command, so that only
            // @ID_bigint is attached for this read.
            sqlCmd.Parameters.Clear();
		    using (System.Data.Common.DbDataReader rdr = new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyAccountUser WHERE ID_bigint=@ID_bigint", paramData,sqlCmd))
		    {
			    if (rdr.Read())
			    {
				    return PopulateWCR_CompanyAccountUserContentFromDataReader(rdr);
			    }
		    }
		    return null;
        }
        #endregion


        #region 更新表一个实体

		/// <summary>
		/// 更新数据表WCR_CompanyAccountUser
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public bool Update(WCR_CompanyAccountUser myWCR_CompanyAccountUser)
        {
            // A null entity or an ID of 0 or less throws, since the UPDATE locates its row by
            // @ID_bigint.
            if (myWCR_CompanyAccountUser == null || myWCR_CompanyAccountUser.ID_bigint <=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql=null;
			SqlParameter[] paramData =null;
            // GetUpdatePart returns false when only the key or nothing at all is present, and then
            // no SQL runs.
            if(GetUpdatePart(myWCR_CompanyAccountUser,out paramData,out sql))
            {
			    // The affected row count is not read, so true is returned even if no row has this
			    // ID.
			    new DbClass().ExecuteNoQuery(sql, paramData);
                return true;
            }
            else
                return false;
        }

		/// <summary>
		/// 更新数据表WCR_CompanyAccountUser
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public bool Update(WCR_CompanyAccountUser myWCR_CompanyAccountUser, SqlCommand sqlCmd)
        {
            if (myWCR_CompanyAccountUser == null || myWCR_CompanyAccountUser.ID_bigint <=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql=null;
			SqlParameter[] paramData =null;
            if(GetUpdatePart(myWCR_CompanyAccountUser,out paramData,out sql))
            {
			    // Identical flow, sent through the caller's command.
			    new DbClass().ExecuteNoQuery(sql, sqlCmd,paramData);
                return true;
            }
            else
                return false;
        }
		#endregion

        #region 插入
		/// <summary>
		/// 根据请求插入一个实体到表WCR_CompanyAccountUser中
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public bool Insert(WCR_CompanyAccountUser myWCR_CompanyAccountUser)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            // A null entity is not checked here and fails inside GetInsertPart at GetKeyValuePair.
            if (!GetInsertPart(myWCR_CompanyAccountUser, out paramData, out sql))
            {
                return false;
            }
			new DbClass().ExecuteNoQuery(sql, paramData);
			return true;
        }

		/// <summary>
		/// 根据请求插入一个实体到表WCR_CompanyAccountUser中 返回自动增长量.如果表中没有自动增长列则返回为零
		/// </summary>
		/// <returns>自动增长量--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public long Insert(WCR_CompanyAccountUser myWCR_CompanyAccountUser, out long indent)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            if (!GetInsertPart(myWCR_CompanyAccountUser, out paramData, out sql))
            {
                // When there is nothing to insert, no SQL runs and both indent and the result are
                // 0.
                indent = 0;
                return indent;
            }
            // Appending SCOPE_IDENTITY() to the same batch returns the identity made by this
            // INSERT in this scope, unaffected by triggers or other sessions.
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // ExecuteScalar yields the single SCOPE_IDENTITY value, a decimal in SQL Server, which
            // is converted to long and returned both through indent and as the result.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paramData));
            return indent;
        }

		/// <summary>
		/// 根据请求插入一个实体到表WCR_CompanyAccountUser中
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public bool Insert(WCR_CompanyAccountUser myWCR_CompanyAccountUser, SqlCommand sqlCmd)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            if (!GetInsertPart(myWCR_CompanyAccountUser, out paramData, out sql))
            {
                return false;
            }
            new DbClass().ExecuteNoQuery(sql, sqlCmd, paramData);
            return true;
        }

		/// <summary>
		/// 根据请求插入一个实体到表WCR_CompanyAccountUser中 返回自动增长量.如果表中没有自动增长列则返回为零
		/// </summary>
		/// <returns>自动增长量--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public long Insert(WCR_CompanyAccountUser myWCR_CompanyAccountUser, out long indent, SqlCommand sqlCmd)
        {
		    string sql=null;
		    SqlParameter[] paramData = null;
            if (!GetInsertPart(myWCR_CompanyAccountUser, out paramData, out sql))
            {
                indent = 0;
                return indent;
            }
            sql = sql + " SELECT SCOPE_IDENTITY()";
            // Same identity lookup as above, run through the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paramData,sqlCmd));
            return indent;
        }

		/// <summary>
		/// 关键属性值对集合转连接字符串
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_CompanyAccountUser, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string sqlCol=string.Empty, sqlParam=string.Empty;
            // Keys have the form Column:SqlDbTypeName, for example Email_nvarchar:NVarChar. The
            // enumerator yields the keys, and each value is fetched back by its full key.
            NameValueCollection myNVC = myWCR_CompanyAccountUser.GetKeyValuePair();
            List<SqlParameter> mpd = new List<SqlParameter>();
            IEnumerator myEnumerator = myNVC.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string tempPropertys = myEnumerator.Current.ToString();
                string[] temps=tempPropertys.Split(':');
                // ID_bigint is left out, compared case-insensitively, so the identity column is
                // filled by the database.
                if (temps[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive and throws on an unknown type name; a key with
                    // no colon makes temps[1] throw IndexOutOfRangeException.
                    SqlDbType mySqlDb = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), temps[1]);
                    // The parameter is named @Column, matching the placeholder built for sqlParam.
                    // A key holding several values yields them joined by commas.
                    mpd.Add(DbClass.AddSqlParameter("@"+temps[0], myNVC[tempPropertys], mySqlDb));

                    sqlCol = sqlCol + temps[0] + ",";
                    sqlParam = sqlParam + "@" + temps[0] + ",";
                }
            }

            // This early return also prevents Substring from getting -1 below when no column was
            // collected.
            if (mpd.Count == 0)
                return false;

            // Strips the trailing comma. Example: keys Name_nvarchar:NVarChar and
            // Email_nvarchar:NVarChar give INSERT INTO
            // WCR_CompanyAccountUser(Name_nvarchar,Email_nvarchar)
            // VALUES(@Name_nvarchar,@Email_nvarchar).
            sqlCol = sqlCol.Substring(0, sqlCol.LastIndexOf(","));
            sqlParam = sqlParam.Substring(0, sqlParam.LastIndexOf(","));

            if (mpd.Count > 0)
            {
                // The parameters are copied into a new array whose order matches the column list.
                dp = new SqlParameter[mpd.Count];
                mpd.CopyTo(dp);

                sql = string.Format("INSERT INTO WCR_CompanyAccountUser({0}) VALUES({1})", sqlCol, sqlParam);
                return true;
            }
            else
                return false;
        }

		/// <summary>
		/// 关键属性值对集合转连接字符串
		/// </summary>
		/// <returns> 成功返回True,否则False--指定的(WCR_CompanyAccountUser)实例不被允许为NULL。</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_CompanyAccountUser, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection myNVC = myWCR_CompanyAccountUser.GetKeyValuePair();
            // With one pair or none, only the key could be present, leaving nothing to SET.
            if (myNVC.Count <= 1)
                return false;

            List<SqlParameter> mpd = new List<SqlParameter>();
            IEnumerator myEnumerator = myNVC.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                string tempPropertys = myEnumerator.Current.ToString();
                string[] properss = tempPropertys.Split(':');
                
                SqlDbType mySqlDb = (SqlDbType)System.Enum.Parse(typeof(SqlDbType), properss[1]);
                // Every pair, including ID_bigint, gets a parameter, because the WHERE clause
                // below refers to @ID_bigint.
                mpd.Add(DbClass.AddSqlParameter("@" + properss[0], myNVC[tempPropertys], mySqlDb));
                if (string.Compare(properss[0], "ID_bigint", true) == 0)
                    continue;
                else
                    sql = sql + string.Format(" {0}=", properss[0]) + string.Format(" {0}, ", " @" + properss[0]);
            }

            // Truncating at the last comma removes the final ', '. Example: pairs for ID_bigint
            // and Email_nvarchar give UPDATE WCR_CompanyAccountUser SET  Email_nvarchar=
            // @Email_nvarchar WHERE ID_bigint=@ID_bigint.
            sql = sql.Substring(0,sql.LastIndexOf(","));
            if (mpd.Count > 0)
            {
                dp = new SqlParameter[mpd.Count];
                mpd.CopyTo(dp);

                sql = string.Format("UPDATE WCR_CompanyAccountUser SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;
        }

        #endregion

		#region 删除
        /// <summary>
        /// 根据表Id删除一行
        /// </summary>
        /// <remarks>不推荐用在业务中。</remarks>
        /// <param name="ID_bigint">编号</param>
        /// <returns>操作成功返回True,反正返回False。</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // IDs of 0 or less throw before any SQL is sent.
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

			SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			// The row count from the DELETE is ignored, so true does not mean a row existed.
			new DbClass().ExecuteNoQuery("DELETE WCR_CompanyAccountUser WHERE ID_bigint=@ID_bigint", paramData);
            return true;
        }

        /// <summary>
        /// 根据表Id删除一行
        /// </summary>
        /// <remarks>不推荐用在业务中。</remarks>
        /// <param name="ID_bigint">编号</param>
        /// <returns>操作成功返回True,反正返回False。</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }

			SqlParameter[] paramData ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			// The same DELETE, executed through the caller's command.
			new DbClass().ExecuteNoQuery("DELETE WCR_CompanyAccountUser WHERE ID_bigint=@ID_bigint", sqlCmd, paramData);
            return true;
        }
		#endregion

    }
}
