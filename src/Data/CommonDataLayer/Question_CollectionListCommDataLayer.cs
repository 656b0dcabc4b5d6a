/*
 * Reads, inserts, updates and deletes rows of the Question_CollectionList table through
 * parameterized SQL run by DbClass. Reads go through one private mapper that turns a row into a
 * Question_CollectionList, replacing database nulls with sentinel values. Writes do not list
 * columns themselves: GetInsertPart and GetUpdatePart build the statement and parameters from the
 * key-value collection the entity returns from GetKeyValuePair. Each public operation has a second
 * overload that takes a SqlCommand and passes it to DbClass, so several calls can run through one
 * caller-owned command. The class keeps no fields, and each call creates its own DbClass.
 */
#region  using 导入区域
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Ixdarix.WebBase.Components;
#endregion




namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// 实体类Question_CollectionList的数据操作类,封装和数据库有关的方法
    /// </summary>

    public class Question_CollectionListCommDataLayer
    {
        #region  构造函数
        public Question_CollectionListCommDataLayer(){ }
        #endregion

        #region  私有方法(每表必改)
        /// <summary>
        /// 根据DbDataReader阅读器对象解析数据获取实体信息
        /// </summary>
        /// <param name="reader">已打开的数据阅读器</param>
        /// <returns>若成功则返回内容实体,若失败则返null</returns>
        private Question_CollectionList PopulateQuestion_CollectionListContentFromDataReader(DbDataReader reader){
            // Every column read here must be present in the reader's current row, so callers must
            // select all of these columns, as the SELECT * queries below do.
            Question_CollectionList items = new Question_CollectionList();
            // A NULL column becomes a sentinel rather than an exception: Int64.MinValue for bigint
            // columns, Int32.MinValue for the int column, DateTime.MinValue for the date and
            // string.Empty for text. Callers must test for these sentinels instead of null.
            items.ID_bigint=(reader["ID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["ID_bigint"]));
            items.QuestionID_bigint=(reader["QuestionID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["QuestionID_bigint"]));
            items.CustomAnswer_nvarchar=(reader["CustomAnswer_nvarchar"]==DBNull.Value?string.Empty:reader["CustomAnswer_nvarchar"].ToString());
            items.TopicID_nvarchar=(reader["TopicID_nvarchar"]==DBNull.Value?string.Empty:reader["TopicID_nvarchar"].ToString());
            items.MajorID_bigint=(reader["MajorID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["MajorID_bigint"]));
            items.MajorName_nvarchar=(reader["MajorName_nvarchar"]==DBNull.Value?string.Empty:reader["MajorName_nvarchar"].ToString());
            items.time_int=(reader["time_int"]==DBNull.Value?Int32.MinValue:Convert.ToInt32(reader["time_int"]));
            items.Createdtime_datetime=(reader["Createdtime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["Createdtime_datetime"]));
            items.UserID_bigint=(reader["UserID_bigint"]==DBNull.Value?Int64.MinValue:Convert.ToInt64(reader["UserID_bigint"]));
            return items;
        }
        #endregion

        #region 基本操作方法(每表必改)
        /// <summary>
        /// 根据内容ID获取一个内容信息
        /// </summary>
        /// <param name="ID_bigint">内容编号ID</param>
        /// <returns>若成功返回实体对象,若失败则返回null</returns>
        public Question_CollectionList GetById(long ID_bigint){
            // Only negative IDs are rejected, so an ID of 0 still runs the query. Update and
            // Delete reject 0 as well.
            if(ID_bigint < 0){throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});}
            SqlParameter[] dpc=new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Question_CollectionList WHERE ID_bigint=@ID_bigint", dpc)) {
                // Only the first row is mapped. When no row matches, the reader is disposed and
                // the method falls through to return null.
                if (reader.Read()) {
                    return PopulateQuestion_CollectionListContentFromDataReader(reader);
                }
            }
            return null;
		}
        /// <summary>
        /// 根据内容ID获取一个内容信息
        /// </summary>
        /// <param name="ID_bigint">内容编号ID</param>
        /// <param name="sqlCmd">事务命令对象</param>
        /// <returns>若成功返回实体对象,若失败则返回null</returns>
        public Question_CollectionList GetById(long ID_bigint,SqlCommand sqlCmd){
            if(ID_bigint < 0){throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});}
            // The shared command may still hold parameters from an earlier statement, and a second
            // @ID_bigint would clash with the one added here, so the list is emptied first.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dpc=new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Question_CollectionList WHERE ID_bigint=@ID_bigint", dpc,sqlCmd)) {
                if (reader.Read()) {
                    return PopulateQuestion_CollectionListContentFromDataReader(reader);
                }
            }
            return null;
		}
		
        /// <summary>
        /// 修改内容
        /// </summary>
        /// <param name="myQuestion_CollectionList">Question_CollectionList实体对象</param>
        /// <returns>true成功,false失败</returns>
        public bool Update(Question_CollectionList myQuestion_CollectionList) {
            // A null entity or an ID of zero or less throws instead of returning false. False is
            // kept for the case where GetUpdatePart finds nothing to set.
            if(myQuestion_CollectionList == null || myQuestion_CollectionList.ID_bigint <= 0){throw new IxdarixException("正在更新一个无效的Id！"); }
            string sql=null;
            SqlParameter[] dp = null;
            if(!GetUpdatePart(myQuestion_CollectionList, out dp,out sql)){return false;}
            // The result is true whenever the statement ran, without checking how many rows it
            // changed. An ID that matches no row still yields true.
            new DbClass().ExecuteNoQuery(sql,dp);
            return true;						
		}
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="myQuestion_CollectionList">修改内容对象</param>
        /// <param name="sqlCmd">当前事务命令对象</param>
        /// <returns>true成功,false失败</returns>
        public bool Update(Question_CollectionList myQuestion_CollectionList,SqlCommand sqlCmd) {
            if (myQuestion_CollectionList == null || myQuestion_CollectionList.ID_bigint <= 0) { throw new IxdarixException("正在更新一个无效的Id！"); }
            string sql=null;
            SqlParameter[] dp = null;
            if(!GetUpdatePart(myQuestion_CollectionList, out dp,out sql)){return false;}
            new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;						            
		}
		
        /// <summary>
        /// 添加内容
        /// </summary>
        /// <param name="myQuestion_CollectionList">Question_CollectionList实体对象</param>
        /// <returns>true成功,false失败</returns>
        public bool Insert(Question_CollectionList myQuestion_CollectionList) {            
            string sql=null;
            SqlParameter[] dp = null;
            // There is no null check here. A null entity fails inside GetInsertPart when it calls
            // GetKeyValuePair.
            if (!GetInsertPart(myQuestion_CollectionList, out dp, out sql)) { return false; }            
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;			               
        }
        /// <summary>
        /// 添加内容
        /// </summary>
        /// <param name="myQuestion_CollectionList">Question_CollectionList实体对象</param>
        /// <param name="indent">返回最新ID</param>
        /// <returns>插入记录成功返回最新ID</returns>
        public long Insert(Question_CollectionList myQuestion_CollectionList,out long indent) {            
            string sql=null;
            SqlParameter[] dp = null;            
            if(!GetInsertPart(myQuestion_CollectionList, out dp,out sql)){indent= 0; return indent;}
            // SCOPE_IDENTITY is appended to the same batch so it reports the identity created by
            // this INSERT. The INSERT returns no result set, so ExecuteScalar receives this
            // SELECT's value.
            sql+=" SELECT SCOPE_IDENTITY()";
            // SCOPE_IDENTITY yields a numeric value, which Convert.ToInt64 turns into the long
            // returned both through indent and as the result. 0 means no statement was built.
            indent=Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
            return indent;			               
        }
        /// <summary>
        /// 添加内容
        /// </summary>
        /// <param name="myQuestion_CollectionList">Question_CollectionList实体对象</param>
        /// <param name="sqlCmd">当前事务命令对象</param>
        /// <returns>true成功,false失败</returns>
        public bool Insert(Question_CollectionList myQuestion_CollectionList,SqlCommand sqlCmd) {            
            string sql=null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myQuestion_CollectionList, out dp, out sql)) { return false; }            
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 添加内容
        /// </summary>
        /// <param name="myQuestion_CollectionList">Question_CollectionList实体对象</param>
        /// <param name="indent">内容最新ID</param>
        /// <param name="sqlCmd">当前事务命令对象</param>
        public long Insert(Question_CollectionList myQuestion_CollectionList,out long indent,SqlCommand sqlCmd) {            
            string sql=null;
            SqlParameter[] dp = null;
            if(!GetInsertPart(myQuestion_CollectionList, out dp,out sql)){indent= 0; return indent;}
            sql+=" SELECT SCOPE_IDENTITY()";
            indent=Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp,sqlCmd));
            return indent;				               
        }
        /// <summary>
        /// 根据扩展对象获取Insert语句
        /// </summary>
        /// <param name="myQuestion_CollectionList">当前实体对象</param>
        public bool GetInsertPart(ExtendedAttribute myQuestion_CollectionList, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string fields = string.Empty, vals = string.Empty;
            // Each key in this collection is read as "Column:SqlDbType", for example
            // "MajorID_bigint:BigInt". The column's value is looked up with the whole key.
            System.Collections.Specialized.NameValueCollection params1 = myQuestion_CollectionList.GetKeyValuePair();
            List<SqlParameter> lists = new System.Collections.Generic.List<SqlParameter>();
            IEnumerator it = params1.GetEnumerator();
            while (it.MoveNext())
            {
                string sParameters = it.Current.ToString();
                string[] fv = sParameters.Split(new char[] { ':' });
                // The identity column is skipped case-insensitively because the database assigns
                // it. An entity whose only entry is the ID therefore produces no parameters.
                if (fv[0].ToLower() != "id_bigint")//跳过编号ID
                {
                    // fv[1] must be the exact name of a SqlDbType member. Enum.Parse is
                    // case-sensitive here and throws ArgumentException for anything else, for
                    // example "bigint".
                    System.Data.SqlDbType dbType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), fv[1]);
                    lists.Add(DbClass.AddSqlParameter("@" + fv[0], params1[sParameters], dbType));

                    // Column names and parameter names are appended in the same order, so the i-th
                    // column matches the i-th value.
                    fields += fv[0] + ",";
                    vals += "@" + fv[0] + ",";
                }
            }
            fields = fields.TrimEnd(',');
            vals = vals.TrimEnd(',');
            if (lists.Count > 0)
            {
                dp = new SqlParameter[lists.Count];
                lists.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With keys "QuestionID_bigint:BigInt" and "MajorName_nvarchar:NVarChar" this
                // yields INSERT INTO Question_CollectionList(QuestionID_bigint,MajorName_nvarchar)
                // VALUES(@QuestionID_bigint,@MajorName_nvarchar).
                sql = string.Format("INSERT INTO Question_CollectionList({0}) VALUES({1})", fields, vals);
                return true;
            }
            // On false, dp stays null and sql stays empty. Insert callers return before executing
            // anything.
            return false;
        }
        /// <summary>
        /// 根据扩展对象获取Update语句
        /// </summary>        
        public bool GetUpdatePart(ExtendedAttribute myQuestion_CollectionList, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            System.Collections.Specialized.NameValueCollection params1 = myQuestion_CollectionList.GetKeyValuePair();
            // An empty collection, or one with a single entry, returns false before any SQL is
            // built. A single entry leaves nothing to put in the SET clause once the ID is
            // excluded.
            if (params1.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> lists = new System.Collections.Generic.List<SqlParameter>();
            IEnumerator it = params1.GetEnumerator();
            while (it.MoveNext())
            {
                string sParameters = it.Current.ToString();
                string[] fv = sParameters.Split(new char[] { ':' });
                System.Data.SqlDbType dbType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), fv[1]);
                // Unlike the insert path, the ID parameter is added too, because the WHERE clause
                // below refers to @ID_bigint. The collection must therefore carry the ID entry, or
                // the statement has an unbound parameter.
                lists.Add(DbClass.AddSqlParameter("@" + fv[0], params1[sParameters], dbType));
                if (string.Compare(fv[0], "ID_bigint", true) != 0)//跳过编号ID
                {
                    // Each non-ID column adds " Column= @Column, ", so the text always ends with a
                    // comma followed by a space.
                    sql += string.Format(" {0}={1}, ", fv[0], " @" + fv[0]);
                }
            }
            // Cutting at the last comma removes that trailing comma and space. For example, "
            // time_int= @time_int, " becomes " time_int= @time_int".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (lists.Count > 0)
            {
                dp = new SqlParameter[lists.Count];
                lists.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With keys "ID_bigint:BigInt" and "time_int:Int" the final statement is UPDATE
                // Question_CollectionList SET  time_int= @time_int WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE Question_CollectionList SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据内容ID删除一个内容信息
        /// </summary>
        /// <param name="ID_bigint">内容编号ID</param>
        /// <returns>true成功,false失败</returns>
        public bool DeleteByID(long ID_bigint) {
            // IDs of zero or less throw. Any positive ID returns true after the DELETE runs,
            // whether or not a row was removed.
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});}            
            SqlParameter[] dpc=new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};
            new DbClass().ExecuteNoQuery("DELETE Question_CollectionList WHERE ID_bigint=@ID_bigint", dpc);            
            return true;            
		}
        /// <summary>
        /// 根据内容ID删除一个内容信息
        /// </summary>
        /// <param name="ID_bigint">内容编号ID</param>
        /// <param name="sqlCmd">当前事务命令对象</param>
        /// <returns>true成功,false失败</returns>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd) {
            if(ID_bigint <= 0){throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});}            
            SqlParameter[] dpc=new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};
            // This overload passes the caller's command ahead of the parameters, matching the
            // ExecuteNoQuery argument order used by the transactional Update and Insert.
            new DbClass().ExecuteNoQuery("DELETE Question_CollectionList WHERE ID_bigint=@ID_bigint", sqlCmd,dpc);
            return true;
		}
		#endregion
	}
}
