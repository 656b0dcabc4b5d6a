/*
 * Maps the WCR_SchoolMajor table to WCR_SchoolMajor entities: it loads one row by ID, and it
 * writes entities back with INSERT, UPDATE and DELETE statements that use SQL parameters. Reads
 * run "SELECT *" and pass the open reader to a private mapper, which copies each column into a
 * property and puts a sentinel value in place of NULL. Writes first call GetInsertPart or
 * GetUpdatePart, which turn the entity's key/value pairs into SQL text and a matching SqlParameter
 * array; a new DbClass then runs that statement. Each public operation also has an overload that
 * takes the caller's SqlCommand, and the class keeps no state between calls.
 */
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// WCR_SchoolMajor的通用数据访问类
    /// </summary>    
    public class WCR_SchoolMajorCommDataLayer
    {
        /// <summary>
        /// The class has no fields, and every method creates its own DbClass, so an instance
        /// carries nothing from one call to the next.
        /// </summary>
        public WCR_SchoolMajorCommDataLayer()
		{
		}
        /// <summary>
        /// 私有化的填充WCR_SchoolMajor的部分内容（仅仅填充了表中的相应字段）
        /// </summary>
        /// <param name="reader">数据查询对象</param>
        /// <returns>WCR_SchoolMajor实体</returns>
        private WCR_SchoolMajor PopulateWCR_SchoolMajorContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // NULL columns become sentinels instead of nulls: long.MinValue for the ID columns,
            // double.MinValue for the two money columns, string.Empty for text, and
            // DateTime.MinValue for CreateTime_datetime. Callers must compare against these
            // values, not against null. Every column named here must be in the reader's result
            // set, and the "SELECT *" queries below provide that.
            WCR_SchoolMajor theWCR_SchoolMajor = new WCR_SchoolMajor();
            theWCR_SchoolMajor.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]);
            theWCR_SchoolMajor.CompanyID_bigint = reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]);
            theWCR_SchoolMajor.SchoolID_bigint = reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]);
            theWCR_SchoolMajor.Name_nvarchar = reader["Name_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            theWCR_SchoolMajor.Introduce_nvarchar = reader["Introduce_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Introduce_nvarchar"].ToString();
            theWCR_SchoolMajor.StudyYear_money = reader["StudyYear_money"] == System.DBNull.Value ? double.MinValue : System.Convert.ToDouble(reader["StudyYear_money"]);
            theWCR_SchoolMajor.ExpiryYear_money = reader["ExpiryYear_money"] == System.DBNull.Value ? double.MinValue : System.Convert.ToDouble(reader["ExpiryYear_money"]);
            theWCR_SchoolMajor.TrainObjective_nvarchar = reader["TrainObjective_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TrainObjective_nvarchar"].ToString();
            theWCR_SchoolMajor.IsEnable_bit = System.Convert.ToBoolean(reader["IsEnable_bit"]);
            theWCR_SchoolMajor.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["OperatorUserID_bigint"]);
            theWCR_SchoolMajor.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
            theWCR_SchoolMajor.CreateTime_datetime = reader["CreateTime_datetime"] == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]);
            return theWCR_SchoolMajor;
        }
        /// <summary>
        /// 根据ID_bigint编号得到一个实体对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>相应编号的实体对象，存在的话返回该实例，不存在的话返回null</returns>
        public WCR_SchoolMajor GetById(long ID_bigint)
        {
            // Only negative IDs throw here, so ID 0 still reaches the query and simply returns
            // null when no row has it. Update and DeleteByID reject 0 as well.
            if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // Only the first row is read. The using block disposes the reader even when the method
            // returns from inside it.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolMajor WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolMajorContentFromDataReader(reader);              
                }	
			}
            return null;            
        }
        /// <summary>
        /// 直接用WCR_SchoolMajor原始SQL语句查询（仅仅返回相应表中的字段）
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">中间要执行的带参数的sqlCmd对象</param>
        /// <returns></returns>
        public WCR_SchoolMajor GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // The caller's command may still hold parameters from an earlier statement, so they
            // are cleared before this query's @ID_bigint is supplied.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolMajor WHERE ID_bigint=@ID_bigint",dp , sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolMajorContentFromDataReader(reader);
                }
            }
            return null;            
        }
        /// <summary>
        /// 更新一个WCR_SchoolMajor
        /// 此方法应该由相应的实例类上提供，供表示层调用，
        /// 数据库更新方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolMajor">更新的实体</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_SchoolMajor myWCR_SchoolMajor)
        {
            if (myWCR_SchoolMajor == null) throw new IxdarixException("正在更新一个无效的Id！");
            // The entity's own ID must be positive before any SQL is built. The value bound to the
            // WHERE clause, however, comes from the key/value pairs that GetUpdatePart reads, not
            // from this property.
            if (myWCR_SchoolMajor.ID_bigint <= 0) throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] dp = null;

            //如果不满足更新条件，直接返回失败
            if (!GetUpdatePart(myWCR_SchoolMajor, out dp, out sql))
                return false;
            // If GetUpdatePart returns false, no UPDATE is sent and the caller gets false. A true
            // result only means the statement ran without throwing; it does not mean a row
            // changed.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// 更新一个WCR_SchoolMajor到数据库
        /// 此方法应自由相应的实例类上提供，供表示层调用，
        /// 数据库更新方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要更新的实体对象</param>
        /// <param name="sqlCmd">要执行的sqlCmd对象，方便连接池和事务一起使用</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_SchoolMajor myWCR_SchoolMajor,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_SchoolMajor == null)
                throw new IxdarixException("正在更新一个无效的Id！");
            if (myWCR_SchoolMajor.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            //构造SQL语句
            string sql = null;
            SqlParameter[] dp = null;


            //如果不满足更新条件，直接返回失败
            if (!GetUpdatePart(myWCR_SchoolMajor, out dp, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 向数据表WCR_SchoolMajor插入一个WCR_SchoolMajor实例，
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要插入的实体对象</param>
        /// <returns>是否成功</returns>
        public bool Insert(WCR_SchoolMajor myWCR_SchoolMajor)
        {
            string sql = null;
            SqlParameter[] dp = null;
            //如果条件不满足，返回失败
            if (!GetInsertPart(myWCR_SchoolMajor, out dp, out sql))
                return false;
            // Returns true once the INSERT runs, without reading back the new row's identity; the
            // overloads with "out long indent" do that.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 向数据表WCR_SchoolMajor插入一个WCR_SchoolMajor实例，并返回一个自增列的值，
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要插入的实体对象</param>
        /// <param name="indent">返回来的自增列，希望得到的一个编号</param>
        /// <returns>自增列的值</returns>
        public long Insert(WCR_SchoolMajor myWCR_SchoolMajor, out long indent)
        {
            //构造SQL
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolMajor, out dp, out sql))
            {
                // When GetInsertPart yields nothing to insert, no statement is sent, and both the
                // out value and the return value are 0.
                indent = 0;
                return indent;
            }
            // The identity query is appended to the same batch, so ExecuteScalar returns the
            // SCOPE_IDENTITY value for this INSERT in the same scope. For example, the batch
            // becomes "INSERT INTO WCR_SchoolMajor(...) VALUES(...) SELECT SCOPE_IDENTITY()".
            sql += " SELECT SCOPE_IDENTITY()";
            // SCOPE_IDENTITY yields a numeric value, and Convert.ToInt64 turns it into the long
            // that is both stored in indent and returned.
            indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;

        }
        /// <summary>
        /// 向数据表WCR_SchoolMajor插入一个WCR_SchoolMajor实例
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要插入的实体对象</param>
        /// <param name="sqlCmd">要执行sqlCmd对象，方便连接池和使用事务进行对象的提交等!</param>
        /// <returns>是否成功</returns>
        public bool Insert(WCR_SchoolMajor myWCR_SchoolMajor, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            //如果条件不满足，返回失败
            if (!GetInsertPart(myWCR_SchoolMajor,out dp,out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;
        }

        /// <summary>
        /// 向数据表WCR_SchoolMajor插入一个WCR_SchoolMajor实例，并返回一个自增列的值，
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要插入的实体对象</param>
        /// <param name="indent">返回来的自增列</param>
        /// <param name="sqlCmd">要执行sqlCmd对象，方便连接池和使用事务进行对象的提交等!</param>
        /// <returns>自增列的值</returns>
        public long Insert(WCR_SchoolMajor myWCR_SchoolMajor, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            //构造sql语句
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolMajor, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // Works like the overload without a command, but the batch and its SCOPE_IDENTITY
            // query run through the caller's SqlCommand.
            indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 生成该Insert语句的一部分，这样可以从外部添加参数，组成一条复杂的更新语句
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要插入的实体对象</param>
        /// <param name="dp">SqlParameter对象组</param>
        /// <param name="sql">Insert语句</param>
        /// <returns>是否成功</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolMajor, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string theColumn = string.Empty;
            string theParam = string.Empty;
            // Each key in the collection has the form "Column:SqlDbTypeName", and its value is the
            // column value; for example, key "Name_nvarchar:NVarChar" holds the major's name.
            System.Collections.Specialized.NameValueCollection nvc =
                myWCR_SchoolMajor.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> lstSqlParameter =
                new System.Collections.Generic.List<SqlParameter>();
            //填补了sql参数
            System.Collections.IEnumerator enmKeyValuePair = nvc.GetEnumerator();
            // Enumerating a NameValueCollection yields its keys, so Current is the whole
            // "Column:Type" key, and nvc[temp] fetches the value stored under it.
            while (enmKeyValuePair.MoveNext())
            {
                string temp = enmKeyValuePair.Current.ToString();
                string[] nArray = temp.Split(':');
                // The ID column is never written by INSERT. It is matched in any letter case, so
                // "id_bigint" and "ID_bigint" are both skipped.
                if (nArray[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse matches the type part against SqlDbType member names,
                    // case-sensitively by default, so "BigInt" parses and "bigint" throws; an
                    // unknown name aborts the whole call.
                    System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), nArray[1]);
                    lstSqlParameter.Add(DbClass.AddSqlParameter("@" + nArray[0], nvc[temp], type));
                    theColumn = theColumn + nArray[0] + ",";
                    theParam = theParam + "@" + nArray[0] + ",";
                }
            }
            // Trims the trailing comma. Tracing keys "ID_bigint:BigInt", "Name_nvarchar:NVarChar"
            // and "IsEnable_bit:Bit" gives theColumn "Name_nvarchar,IsEnable_bit" and theParam
            // "@Name_nvarchar,@IsEnable_bit".
            theColumn = theColumn.TrimEnd(',');
            theParam = theParam.TrimEnd(',');
            //组装SQL参数
            if (lstSqlParameter.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[lstSqlParameter.Count];
                lstSqlParameter.CopyTo(dp);
                //最后去除
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                // The example above becomes "INSERT INTO
                // WCR_SchoolMajor(Name_nvarchar,IsEnable_bit)
                // VALUES(@Name_nvarchar,@IsEnable_bit)", and dp holds the parameters in the same
                // order. If only the ID pair, or no pair, is present, the method returns false and
                // dp stays null.
                sql = string.Format("INSERT INTO WCR_SchoolMajor({0}) VALUES({1})", theColumn, theParam);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 生成该Update语句的一部分，这样可以从外部添加参数，组成一条复杂的更新语句
        /// </summary>
        /// <param name="myWCR_SchoolMajor">要更新的实体对象</param>
        /// <param name="dp">SqlParameter对象组</param>
        /// <param name="sql">Upadte语句</param>
        /// <returns>是否成功</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolMajor, out System.Data.SqlClient.SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            //得到其可以用的键值对
            System.Collections.Specialized.NameValueCollection nvc = myWCR_SchoolMajor.GetKeyValuePair();
            //如果不符合要求，直接退出
            if (nvc.Count <= 1) return false;
            // Past the check above there are at least two pairs; a collection with a single pair
            // returns false before any SQL is built.
            System.Collections.Generic.List<SqlParameter> lstSqlParameter =
                new System.Collections.Generic.List<SqlParameter>();
            //填补了sql参数
            System.Collections.IEnumerator enmKeyValuePair = nvc.GetEnumerator();
            while (enmKeyValuePair.MoveNext())
            {
                string temp = enmKeyValuePair.Current.ToString();
                string[] nArray = temp.Split(':');
                // Unlike GetInsertPart, the ID pair is also turned into a parameter, because the
                // WHERE clause binds @ID_bigint. It is kept only out of the SET list.
                System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), nArray[1]);
                lstSqlParameter.Add(DbClass.AddSqlParameter("@" + nArray[0], nvc[temp], type));
                // The comparison ignores case, so any spelling of the ID key is left out of SET.
                if (string.Compare(nArray[0], "ID_bigint", true) != 0)
                    sql = sql + string.Format(" {0}={1}, ", nArray[0], " @" + nArray[0]);
            }
            // Each SET item is written as " Col= @Col, ", so cutting at the last comma removes the
            // final separator. For example, pairs for ID_bigint and Name_nvarchar leave "
            // Name_nvarchar= @Name_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            //组装SQL参数
            if (lstSqlParameter.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[lstSqlParameter.Count];
                lstSqlParameter.CopyTo(dp);
                //最后去除
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                // The example becomes "UPDATE WCR_SchoolMajor SET  Name_nvarchar= @Name_nvarchar
                // WHERE ID_bigint=@ID_bigint", and dp carries both @ID_bigint and @Name_nvarchar.
                sql = string.Format(@"UPDATE WCR_SchoolMajor SET {0} WHERE ID_bigint=@ID_bigint",sql);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>是否成功</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // IDs of 0 or below throw before any SQL runs.
            if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // Returns true whenever the DELETE finishes, whether or not a row with that ID
            // existed; database errors surface as exceptions instead.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolMajor WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">增删改操作对象</param>
        /// <returns></returns>
        public bool DeleteByID(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // Runs the same DELETE through the caller's SqlCommand. Unlike GetById, this method
            // does not clear the command's parameters first.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolMajor WHERE ID_bigint=@ID_bigint", sqlCmd,dp);
            return true;
        }
    }
}
