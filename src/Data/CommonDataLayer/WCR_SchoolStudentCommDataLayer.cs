/*
 * Reads and writes WCR_SchoolStudent rows for the student entity: it fetches one row by ID and
 * sends INSERT, UPDATE and DELETE statements with bound parameters. A private mapper turns a
 * "SELECT *" row into a WCR_SchoolStudent, putting a sentinel in place of each NULL column. The
 * insert and update paths both depend on GetInsertPart or GetUpdatePart. These read the entity's
 * "Column:Type" key/value pairs, emit matching column lists and SqlParameters, and then a new
 * DbClass executes the statement. Each public method also has a variant that runs through the
 * caller's SqlCommand, and the class itself keeps no state.
 */
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// WCR_SchoolStudent的通用数据访问类
    /// </summary>    
    public class WCR_SchoolStudentCommDataLayer
    {
        /// <summary>
        /// The constructor does nothing and the class has no fields; each call creates its own
        /// DbClass, so one instance can serve any number of calls.
        /// </summary>
        public WCR_SchoolStudentCommDataLayer()
		{
		}
        /// <summary>
        /// 私有化的填充WCR_SchoolStudent的部分内容（仅仅填充了表中的相应字段）
        /// </summary>
        /// <param name="reader">数据查询对象</param>
        /// <returns>WCR_SchoolStudent实体</returns>
        private WCR_SchoolStudent PopulateWCR_SchoolStudentContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            // NULLs become type-specific sentinels: long.MinValue for the ID columns, int.MinValue
            // for StudyLevel_int, string.Empty for text, and DateTime.MinValue for the four date
            // columns. Code reading the entity must test for these values, for example
            // BirthDate_datetime == DateTime.MinValue, rather than for null.
            WCR_SchoolStudent theWCR_SchoolStudent = new WCR_SchoolStudent();
            theWCR_SchoolStudent.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]);
            theWCR_SchoolStudent.CompanyID_bigint = reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]);
            theWCR_SchoolStudent.SchoolID_bigint = reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]);
            theWCR_SchoolStudent.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            theWCR_SchoolStudent.AccountUserID_bigint = reader["AccountUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["AccountUserID_bigint"]);
            theWCR_SchoolStudent.UniqueNo_nvarchar = reader["UniqueNo_nvarchar"] == System.DBNull.Value ? string.Empty : reader["UniqueNo_nvarchar"].ToString();
            theWCR_SchoolStudent.Name_nvarchar = reader["Name_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            // The bit columns are read with Convert.ToBoolean and have no sentinel branch of their
            // own.
            theWCR_SchoolStudent.IsMan_bit = System.Convert.ToBoolean(reader["IsMan_bit"]);
            theWCR_SchoolStudent.BirthDate_datetime = reader["BirthDate_datetime"] == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["BirthDate_datetime"]);
            theWCR_SchoolStudent.OriginPlace_nvarchar = reader["OriginPlace_nvarchar"] == System.DBNull.Value ? string.Empty : reader["OriginPlace_nvarchar"].ToString();
            theWCR_SchoolStudent.Nation_nvarchar = reader["Nation_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Nation_nvarchar"].ToString();
            theWCR_SchoolStudent.PoliticalAttitudes_nvarchar = reader["PoliticalAttitudes_nvarchar"] == System.DBNull.Value ? string.Empty : reader["PoliticalAttitudes_nvarchar"].ToString();
            theWCR_SchoolStudent.IsMarried_bit = System.Convert.ToBoolean(reader["IsMarried_bit"]);
            theWCR_SchoolStudent.Email_nvarchar = reader["Email_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Email_nvarchar"].ToString();
            theWCR_SchoolStudent.Phone_nvarchar = reader["Phone_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Phone_nvarchar"].ToString();
            theWCR_SchoolStudent.QQ_nvarchar = reader["QQ_nvarchar"] == System.DBNull.Value ? string.Empty : reader["QQ_nvarchar"].ToString();
            theWCR_SchoolStudent.Address_nvarchar = reader["Address_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Address_nvarchar"].ToString();
            theWCR_SchoolStudent.IDCardNo_nvarchar = reader["IDCardNo_nvarchar"] == System.DBNull.Value ? string.Empty : reader["IDCardNo_nvarchar"].ToString();
            theWCR_SchoolStudent.IDCardAddress_nvarchar = reader["IDCardAddress_nvarchar"] == System.DBNull.Value ? string.Empty : reader["IDCardAddress_nvarchar"].ToString();
            theWCR_SchoolStudent.Photo_nvarchar = reader["Photo_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Photo_nvarchar"].ToString();
            theWCR_SchoolStudent.TuitionSource_nvarchar = reader["TuitionSource_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TuitionSource_nvarchar"].ToString();
            theWCR_SchoolStudent.Education_nvarchar = reader["Education_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Education_nvarchar"].ToString();
            theWCR_SchoolStudent.FinishSchool_nvarchar = reader["FinishSchool_nvarchar"] == System.DBNull.Value ? string.Empty : reader["FinishSchool_nvarchar"].ToString();
            theWCR_SchoolStudent.FinishMajor_nvarchar = reader["FinishMajor_nvarchar"] == System.DBNull.Value ? string.Empty : reader["FinishMajor_nvarchar"].ToString();
            theWCR_SchoolStudent.RegistrationDate_datetime = reader["RegistrationDate_datetime"] == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["RegistrationDate_datetime"]);
            theWCR_SchoolStudent.FinishDate_datetime = reader["FinishDate_datetime"] == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["FinishDate_datetime"]);
            theWCR_SchoolStudent.IsEnable_bit = System.Convert.ToBoolean(reader["IsEnable_bit"]);
            theWCR_SchoolStudent.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["OperatorUserID_bigint"]);
            theWCR_SchoolStudent.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == System.DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
            // StudyLevel_int is the only int column, so it uses int.MinValue as its NULL sentinel
            // rather than long.MinValue.
            theWCR_SchoolStudent.StudyLevel_int = reader["StudyLevel_int"] == System.DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["StudyLevel_int"]);
            theWCR_SchoolStudent.CreateTime_datetime = reader["CreateTime_datetime"] == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]);
            return theWCR_SchoolStudent;
        }
        /// <summary>
        /// 根据ID_bigint编号得到一个实体对象
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>相应编号的实体对象，存在的话返回该实例，不存在的话返回null</returns>
        public WCR_SchoolStudent GetById(long ID_bigint)
        {
            // Rejects only negative IDs; ID 0 is queried normally and yields null when no row
            // holds it. The write methods are stricter and also reject 0.
            if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // The reader is wrapped in using, so it is closed both when a row is mapped and
            // returned and when no row is found. Only the first row is considered.
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolStudent WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolStudentContentFromDataReader(reader);              
                }	
			}
            return null;            
        }
        /// <summary>
        /// 直接用WCR_SchoolStudent原始SQL语句查询（仅仅返回相应表中的字段）
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">中间要执行的带参数的sqlCmd对象</param>
        /// <returns></returns>
        public WCR_SchoolStudent GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            // Clears whatever parameters the shared command still carries from earlier work before
            // this query's single @ID_bigint parameter is passed along.
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            using (System.Data.Common.DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolStudent WHERE ID_bigint=@ID_bigint",dp , sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_SchoolStudentContentFromDataReader(reader);
                }
            }
            return null;            
        }
        /// <summary>
        /// 更新一个WCR_SchoolStudent
        /// 此方法应该由相应的实例类上提供，供表示层调用，
        /// 数据库更新方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolStudent">更新的实体</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_SchoolStudent myWCR_SchoolStudent)
        {
            if (myWCR_SchoolStudent == null) throw new IxdarixException("正在更新一个无效的Id！");
            // Both checks must pass before GetUpdatePart runs. The WHERE value is then taken from
            // the entity's key/value pairs, not from this ID_bigint property, so the two are
            // expected to agree.
            if (myWCR_SchoolStudent.ID_bigint <= 0) throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] dp = null;

            //如果不满足更新条件，直接返回失败
            if (!GetUpdatePart(myWCR_SchoolStudent, out dp, out sql))
                return false;
            // Reaching this line means GetUpdatePart built a statement. The method then reports
            // true whether or not any row matched the ID.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// 更新一个WCR_SchoolStudent到数据库
        /// 此方法应自由相应的实例类上提供，供表示层调用，
        /// 数据库更新方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要更新的实体对象</param>
        /// <param name="sqlCmd">要执行的sqlCmd对象，方便连接池和事务一起使用</param>
        /// <returns>是否成功</returns>
        public bool Update(WCR_SchoolStudent myWCR_SchoolStudent,System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if (myWCR_SchoolStudent == null)
                throw new IxdarixException("正在更新一个无效的Id！");
            if (myWCR_SchoolStudent.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            //构造SQL语句
            string sql = null;
            SqlParameter[] dp = null;


            //如果不满足更新条件，直接返回失败
            if (!GetUpdatePart(myWCR_SchoolStudent, out dp, out sql))
                return false;
            // Uses the caller's SqlCommand to run the UPDATE text and parameters built above; the
            // result rule is the same as in the overload without a command.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// 向数据表WCR_SchoolStudent插入一个WCR_SchoolStudent实例，
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要插入的实体对象</param>
        /// <returns>是否成功</returns>
        public bool Insert(WCR_SchoolStudent myWCR_SchoolStudent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            //如果条件不满足，返回失败
            if (!GetInsertPart(myWCR_SchoolStudent, out dp, out sql))
                return false;
            // The entity is handed straight to GetInsertPart with no null or ID check. Any
            // ID_bigint pair is dropped there, so the row's ID is never supplied by this code.
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// 向数据表WCR_SchoolStudent插入一个WCR_SchoolStudent实例，并返回一个自增列的值，
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要插入的实体对象</param>
        /// <param name="indent">返回来的自增列，希望得到的一个编号</param>
        /// <returns>自增列的值</returns>
        public long Insert(WCR_SchoolStudent myWCR_SchoolStudent, out long indent)
        {
            //构造SQL
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolStudent, out dp, out sql))
            {
                // A failed GetInsertPart sends nothing and reports 0 both in indent and as the
                // return value, so 0 means no row was inserted.
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the INSERT keeps both statements in one batch
            // and one scope, so ExecuteScalar returns the identity created by this INSERT, for
            // example "INSERT INTO WCR_SchoolStudent(...) VALUES(...) SELECT SCOPE_IDENTITY()".
            sql += " SELECT SCOPE_IDENTITY()";
            // The scalar comes back as a numeric value, and Convert.ToInt64 converts it into the
            // long written to indent and returned.
            indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;

        }
        /// <summary>
        /// 向数据表WCR_SchoolStudent插入一个WCR_SchoolStudent实例
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要插入的实体对象</param>
        /// <param name="sqlCmd">要执行sqlCmd对象，方便连接池和使用事务进行对象的提交等!</param>
        /// <returns>是否成功</returns>
        public bool Insert(WCR_SchoolStudent myWCR_SchoolStudent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            //如果条件不满足，返回失败
            if (!GetInsertPart(myWCR_SchoolStudent,out dp,out sql))
                return false;
            // Same INSERT as the overload without a command, but executed through the caller's
            // SqlCommand; it returns false without touching the command if nothing can be
            // inserted.
            new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;
        }

        /// <summary>
        /// 向数据表WCR_SchoolStudent插入一个WCR_SchoolStudent实例，并返回一个自增列的值，
        /// 此方法应当在相应的实例类中提供，供表示层调用，这是数据库插入方法统一的入口方法
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要插入的实体对象</param>
        /// <param name="indent">返回来的自增列</param>
        /// <param name="sqlCmd">要执行sqlCmd对象，方便连接池和使用事务进行对象的提交等!</param>
        /// <returns>自增列的值</returns>
        public long Insert(WCR_SchoolStudent myWCR_SchoolStudent, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            //构造sql语句
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolStudent, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            // The combined INSERT and identity batch runs on the caller's command, and the
            // identity is converted to long exactly as in the overload without a command.
            indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 生成该Insert语句的一部分，这样可以从外部添加参数，组成一条复杂的更新语句
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要插入的实体对象</param>
        /// <param name="dp">SqlParameter对象组</param>
        /// <param name="sql">Insert语句</param>
        /// <returns>是否成功</returns>
        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolStudent, out System.Data.SqlClient.SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string theColumn = string.Empty;
            string theParam = string.Empty;
            // GetKeyValuePair provides the pairs to write. Every key is "Column:SqlDbTypeName",
            // and the value under that key is the data, so key "UniqueNo_nvarchar:NVarChar"
            // becomes column UniqueNo_nvarchar with parameter @UniqueNo_nvarchar.
            System.Collections.Specialized.NameValueCollection nvc =
                myWCR_SchoolStudent.GetKeyValuePair();
            System.Collections.Generic.List<SqlParameter> lstSqlParameter =
                new System.Collections.Generic.List<SqlParameter>();
            //填补了sql参数
            System.Collections.IEnumerator enmKeyValuePair = nvc.GetEnumerator();
            // The collection's enumerator yields keys, not values, which is why each key is split
            // for the column and type and then used again with nvc[temp] to read the value.
            while (enmKeyValuePair.MoveNext())
            {
                string temp = enmKeyValuePair.Current.ToString();
                string[] nArray = temp.Split(':');
                // The lower-cased key name is compared, so the ID column is excluded from the
                // INSERT under any capitalisation.
                if (nArray[0].ToLower() != "id_bigint")
                {
                    // The text after the colon must equal a SqlDbType member name with matching
                    // case, such as "DateTime" or "Bit", because Enum.Parse is case-sensitive
                    // here; anything else throws.
                    System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), nArray[1]);
                    lstSqlParameter.Add(DbClass.AddSqlParameter("@" + nArray[0], nvc[temp], type));
                    theColumn = theColumn + nArray[0] + ",";
                    theParam = theParam + "@" + nArray[0] + ",";
                }
            }
            // Both lists end with a comma after every loop pass, so one TrimEnd per list is
            // enough. Keys "ID_bigint:BigInt", "Name_nvarchar:NVarChar" and "IsMan_bit:Bit" leave
            // "Name_nvarchar,IsMan_bit" and "@Name_nvarchar,@IsMan_bit".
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
                // With that input the text is "INSERT INTO
                // WCR_SchoolStudent(Name_nvarchar,IsMan_bit) VALUES(@Name_nvarchar,@IsMan_bit)".
                // The column list, value list and dp all follow the collection's order, and no
                // non-ID pair means false with dp null.
                sql = string.Format("INSERT INTO WCR_SchoolStudent({0}) VALUES({1})", theColumn, theParam);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 生成该Update语句的一部分，这样可以从外部添加参数，组成一条复杂的更新语句
        /// </summary>
        /// <param name="myWCR_SchoolStudent">要更新的实体对象</param>
        /// <param name="dp">SqlParameter对象组</param>
        /// <param name="sql">Upadte语句</param>
        /// <returns>是否成功</returns>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolStudent, out System.Data.SqlClient.SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            //得到其可以用的键值对
            System.Collections.Specialized.NameValueCollection nvc = myWCR_SchoolStudent.GetKeyValuePair();
            //如果不符合要求，直接退出
            if (nvc.Count <= 1) return false;
            // Reaching this line requires at least two pairs; a single pair returns false before
            // any text is built.
            System.Collections.Generic.List<SqlParameter> lstSqlParameter =
                new System.Collections.Generic.List<SqlParameter>();
            //填补了sql参数
            System.Collections.IEnumerator enmKeyValuePair = nvc.GetEnumerator();
            while (enmKeyValuePair.MoveNext())
            {
                string temp = enmKeyValuePair.Current.ToString();
                string[] nArray = temp.Split(':');
                // Every pair, the ID included, becomes a parameter, because the WHERE clause needs
                // @ID_bigint; only the SET text skips the ID.
                System.Data.SqlDbType type = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), nArray[1]);
                lstSqlParameter.Add(DbClass.AddSqlParameter("@" + nArray[0], nvc[temp], type));
                // A case-insensitive comparison keeps any spelling of ID_bigint out of the SET
                // list while its parameter stays in dp.
                if (string.Compare(nArray[0], "ID_bigint", true) != 0)
                    sql = sql + string.Format(" {0}={1}, ", nArray[0], " @" + nArray[0]);
            }
            // SET items are appended as " Col= @Col, ", so cutting at the last comma drops the
            // final separator. Pairs for ID_bigint, Name_nvarchar and Email_nvarchar give "
            // Name_nvarchar= @Name_nvarchar,  Email_nvarchar= @Email_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            //组装SQL参数
            if (lstSqlParameter.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[lstSqlParameter.Count];
                lstSqlParameter.CopyTo(dp);
                //最后去除
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                // The example becomes "UPDATE WCR_SchoolStudent SET  Name_nvarchar=
                // @Name_nvarchar,  Email_nvarchar= @Email_nvarchar WHERE ID_bigint=@ID_bigint",
                // with three parameters in dp.
                sql = string.Format(@"UPDATE WCR_SchoolStudent SET {0} WHERE ID_bigint=@ID_bigint",sql);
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
            // Zero and negative IDs throw before any statement is built.
            if (ID_bigint <= 0) throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
            // The result does not depend on the number of rows removed; true is returned whenever
            // the DELETE completes, and failures arrive as exceptions.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolStudent WHERE ID_bigint=@ID_bigint", dp);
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
            // The same DELETE and parameter go through the caller's SqlCommand, and the result
            // rule is the same as in the overload without a command.
            new DbClass().ExecuteNoQuery("DELETE WCR_SchoolStudent WHERE ID_bigint=@ID_bigint", sqlCmd,dp);
            return true;
        }
    }
}
