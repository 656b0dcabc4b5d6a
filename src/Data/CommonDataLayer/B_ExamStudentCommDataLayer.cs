/*
 * Maps the B_ExamStudent table to B_ExamStudent entities. A row reader fills every column of the
 * entity, and lookup, insert, update and delete each run parameterized SQL through DbClass, either
 * by itself or on a SqlCommand the caller passes in. GetInsertPart and GetUpdatePart build inserts
 * and updates at run time from the entity's GetKeyValuePair() entries and return both the
 * statement text and its SqlParameter array, so only the entries the entity reports are written.
 * The insert overloads with an out parameter append SCOPE_IDENTITY() to report the new row's ID;
 * the others report only whether a statement was run.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary> 
	///CommDataLayer层中的类，针对B_ExamStudent的数据库操作 
	/// </summary>
	public class B_ExamStudentCommDataLayer
	{
		 public B_ExamStudentCommDataLayer()
		{
			
		}

        /// <summary>
        /// Reads one already-positioned row into a new entity. Nullable columns fall back to
        /// sentinels instead of null: long.MinValue for the bigint IDs, int.MinValue for
        /// StudentGrade_int, DateTime.MinValue for CreatedTime_datetime and string.Empty for text.
        /// </summary>
        private B_ExamStudent PopulateB_ExamStudentContentFromDataReader(DbDataReader reader)
        {
            B_ExamStudent myB_ExamStudent = new B_ExamStudent();
            myB_ExamStudent.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_ExamStudent.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            myB_ExamStudent.LoginNo_nvarchar = reader["LoginNo_nvarchar"] == DBNull.Value ? string.Empty : (reader["LoginNo_nvarchar"]).ToString();
            myB_ExamStudent.Pwd_nvarchar = reader["Pwd_nvarchar"] == DBNull.Value ? string.Empty : (reader["Pwd_nvarchar"]).ToString();
            myB_ExamStudent.StudentName_nvarchar = reader["StudentName_nvarchar"] == DBNull.Value ? string.Empty : (reader["StudentName_nvarchar"]).ToString();
            // IsMale_bit has no DBNull test, so this column must hold a value; Convert.ToBoolean
            // throws InvalidCastException on DBNull.
            myB_ExamStudent.IsMale_bit = Convert.ToBoolean(reader["IsMale_bit"]);
            myB_ExamStudent.LogoUrl_nvarchar = reader["LogoUrl_nvarchar"] == DBNull.Value ? string.Empty : (reader["LogoUrl_nvarchar"]).ToString();
            myB_ExamStudent.AdministrativeClass_nvarchar = reader["AdministrativeClass_nvarchar"] == DBNull.Value ? string.Empty : (reader["AdministrativeClass_nvarchar"]).ToString();
            myB_ExamStudent.AdministrativeClassID_bigint = reader["AdministrativeClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["AdministrativeClassID_bigint"]);
            myB_ExamStudent.AdminTeacherID_bigint = reader["AdminTeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["AdminTeacherID_bigint"]);
            myB_ExamStudent.AdminTeacher_nvarchar = reader["AdminTeacher_nvarchar"] == DBNull.Value ? string.Empty : (reader["AdminTeacher_nvarchar"]).ToString();
            myB_ExamStudent.StudentGrade_int = reader["StudentGrade_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["StudentGrade_int"]);
            myB_ExamStudent.FromSchool_nvarchar = reader["FromSchool_nvarchar"] == DBNull.Value ? string.Empty : (reader["FromSchool_nvarchar"]).ToString();
            myB_ExamStudent.Mobile_nvarchar = reader["Mobile_nvarchar"] == DBNull.Value ? string.Empty : (reader["Mobile_nvarchar"]).ToString();
            myB_ExamStudent.Note_nvarchar = reader["Note_nvarchar"] == DBNull.Value ? string.Empty : (reader["Note_nvarchar"]).ToString();
            myB_ExamStudent.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return myB_ExamStudent;
        }

        /// <summary>
        /// 按主键获取一个实体
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns>一个B_ExamStudent实体，失败返回NULL</returns>
        public B_ExamStudent GetById(long ID_bigint)
        {
            // Negative IDs throw; an ID of 0 is still queried and returns null if no row matches.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            SqlParameter[] dp = {
										 DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
							 };

            // SELECT * must return every column the populate method reads by name, or that read
            // fails; only the first row is mapped.
            using (var reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudent WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 按主键获取一个实体
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns>一个B_ExamStudent实体，失败返回NULL</returns>
        public B_ExamStudent GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			// Clears parameters left on the caller's command by earlier use before this lookup
			// adds its own.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = {
										 DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
							 };

            // The using block disposes the reader whether a row was mapped or null is returned.
            using (var reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudent WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamStudentContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个B_ExamStudent实体
        /// </summary>
        /// <param name="myB_ExamStudent"></param>
        /// <returns>返回bool型，true成功，false失败</returns>
        public bool Update(B_ExamStudent myB_ExamStudent)
        {
             // A null entity or an ID of 0 or less throws, because the UPDATE is keyed on
             // ID_bigint and needs a real row ID.
             if (myB_ExamStudent == null || myB_ExamStudent.ID_bigint <= 0)
			 {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

            string strSql = null;
            SqlParameter[] dp = null;
			
            // GetUpdatePart takes an ExtendedAttribute, and the entity is passed through that
            // type; a false result means at most one entry was reported and nothing runs.
            if (!GetUpdatePart(myB_ExamStudent, out dp, out strSql))
                return false;

            // True only means the statement ran; the affected-row count is not inspected.
            new DbClass().ExecuteNoQuery(strSql, dp);
			
            return true;
        }
        
        /// <summary>
        /// 更新一个B_ExamStudent实体
        /// </summary>
        /// <param name="myB_ExamStudent"></param>
        /// <returns>返回bool型，true成功，false失败</returns>
        public bool Update(B_ExamStudent myB_ExamStudent, SqlCommand sqlCmd)
        {
             if (myB_ExamStudent == null || myB_ExamStudent.ID_bigint <= 0)
			 {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

            string strSql = null;
            SqlParameter[] dp = null;
			
            if (!GetUpdatePart(myB_ExamStudent, out dp, out strSql))
                return false;

            // The command is passed before the parameters in this ExecuteNoQuery overload.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);
			
            return true;
        }

        /// <summary>
        /// 根据B_ExamStudent实体添加成功返回没有表示失败
        /// </summary>
        /// <param name="myB_ExamStudent"></param>
        /// <returns>返回一个bool表示成功还是失败</returns>
        public bool Insert(B_ExamStudent myB_ExamStudent)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            // No ID_bigint value is ever written by an insert; false from GetInsertPart means the
            // entity reported no other entry.
            if (!GetInsertPart(myB_ExamStudent, out dp, out strSql))
                return false;

            new DbClass().ExecuteNoQuery(strSql, dp);

            return true;
        }
        
        /// <summary>
        /// 根据B_ExamStudent实体添加
        /// </summary>
        /// <param name="myB_ExamStudent"></param>
        /// <returns>返回新记录的编号</returns>
        public long Insert(B_ExamStudent myB_ExamStudent, out long indent)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myB_ExamStudent, out dp, out strSql))
            {
                // When there is nothing to insert, the out value is set to 0 and the same 0 is
                // returned.
                indent = 0;
                return indent;
            }

			// With entries for LoginNo_nvarchar and StudentName_nvarchar, the batch becomes INSERT
			// INTO B_ExamStudent(LoginNo_nvarchar,StudentName_nvarchar)
			// VALUES(@LoginNo_nvarchar,@StudentName_nvarchar) SELECT SCOPE_IDENTITY(). The scalar
			// it returns is the identity created in that scope, converted from numeric to long.
			strSql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp));

            return indent;
        }

        /// <summary>
        /// 根据B_ExamStudent实体添加成功返回没有表示失败
        /// </summary>
        /// <param name="myB_ExamStudent"></param>
        /// <returns>返回一个bool表示成功还是失败</returns>
        public bool Insert(B_ExamStudent myB_ExamStudent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myB_ExamStudent, out dp, out strSql))
                return false;

            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);

            return true;
        }
        
        /// <summary>
        /// 根据B_ExamStudent实体添加
        /// </summary>
        /// <param name="myB_ExamStudent"></param>
        /// <returns>返回新记录的编号</returns>
        public long Insert(B_ExamStudent myB_ExamStudent, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myB_ExamStudent, out dp, out strSql))
            {
                indent = 0;
                return indent;
            }

			strSql += " SELECT SCOPE_IDENTITY()";

            // Same identity batch run on the caller's command; ExecuteScalar takes the parameters
            // before the command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp, sqlCmd));

            return indent;
        }

        /// <summary>
        /// 获取插入对象的DbParamter形式以及SQL语句文本
        /// </summary>
        /// <param name="myB_ExamStudent">要插入的实体</param>
        /// <param name="dp">返回值的过程参数</param>
        /// <param name="sql">返回值的插入语句</param>
        /// <returns>成功true 失败FALSE</returns>
        public bool GetInsertPart(ExtendedAttribute myB_ExamStudent, out SqlParameter[] dp, out string sql)
        {
            // Out values start as null and empty so that a false return leaves them in a known
            // state.
            dp = null;
            sql = string.Empty;

            string strFields = string.Empty;
            string strFieldValue = string.Empty;

            var strSelAry = myB_ExamStudent.GetKeyValuePair();
            var prms = new System.Collections.Generic.List<SqlParameter>();
            var enumSrc = strSelAry.GetEnumerator();
            while (enumSrc.MoveNext())
            {
                // Keys take the form name:SqlDbType name. The part before ':' names both the
                // column and the @ parameter, the part after it picks the parameter type, and the
                // value is fetched by the whole key.
                var key = enumSrc.Current.ToString();
                var jj = key.Split(':');

                // ToLower makes the ID match case-insensitive, so an ID entry in any casing is
                // left out of the insert.
                if (jj[0].ToLower() != "id_bigint")
                {
                    // A type name that is not an SqlDbType member, or that differs in case, makes
                    // Enum.Parse throw ArgumentException.
                    System.Data.SqlDbType enumType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), jj[1]);
                    prms.Add(DbClass.AddSqlParameter("@" + jj[0], strSelAry[key], enumType));

                    strFields += jj[0] + ",";
                    strFieldValue += "@" + jj[0] + ",";                    
                }
            }

            // Each loop pass added a trailing comma to both lists; after trimming, the column
            // names and their @ parameters stay in the same order, position for position.
            strFields = strFields.TrimEnd(',');
            strFieldValue = strFieldValue.TrimEnd(',');

            // No non-ID entries means no parameters, and false is returned with dp still null.
            if (prms.Count > 0)
            {
                dp = new SqlParameter[prms.Count];
                prms.CopyTo(dp);
                sql = (sql).EndsWith(",") ? (sql).Substring(0, (sql).Length - 1) : sql;
                sql = string.Format("INSERT INTO B_ExamStudent({0}) VALUES({1})", strFields, strFieldValue);
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Builds the UPDATE statement and its parameters from the same key form as the insert
        /// builder; every entry becomes a parameter, but only entries other than ID_bigint enter
        /// the SET list.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myB_ExamStudent, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            var strSelAry = myB_ExamStudent.GetKeyValuePair();

            // One entry or fewer cannot give both a row ID and a column to change, so false is
            // returned straight away.
            if (strSelAry.Count <= 1) return false;

            var prms = new System.Collections.Generic.List<SqlParameter>();
            var enumSrc = strSelAry.GetEnumerator();
            while (enumSrc.MoveNext())
            {
                var key = enumSrc.Current.ToString();
                var jj = key.Split(':');
                // The ID_bigint entry is kept as a parameter because the WHERE clause built below
                // refers to @ID_bigint.
                System.Data.SqlDbType enumType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), jj[1]);
                prms.Add(DbClass.AddSqlParameter("@" + jj[0], strSelAry[key], enumType));

                if (string.Compare(jj[0], "ID_bigint", true) != 0)
                    sql += string.Format(" {0}={1}, ", jj[0], " @" + jj[0]);
            }

            // For entries ID_bigint, Mobile_nvarchar and Note_nvarchar, sql is " Mobile_nvarchar=
            // @Mobile_nvarchar,  Note_nvarchar= @Note_nvarchar, " here, and cutting at the last
            // comma drops the final separator.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (prms.Count > 0)
            {
                dp = new SqlParameter[prms.Count];
                prms.CopyTo(dp);
				sql = (sql).EndsWith(",") ? (sql).Substring(0, (sql).Length - 1) : sql;
				// The finished text reads UPDATE B_ExamStudent SET  Mobile_nvarchar=
				// @Mobile_nvarchar,  Note_nvarchar= @Note_nvarchar WHERE ID_bigint=@ID_bigint for
				// the example above.
				sql = string.Format("UPDATE B_ExamStudent SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据编号删除指定的B_ExamStudent对象
        /// </summary>
        /// <param name="ID_bigint">B_ExamStudent编号</param>
        /// <returns>返回一个bool型，TRUE删除成功，否则删除失败</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // IDs of 0 or less throw before any SQL is sent.
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { 
								DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 };

            // The result is true after execution whether or not a row matched, since no count is
            // read.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudent WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }
        
        /// <summary>
        /// 根据编号删除指定的B_ExamStudent对象
        /// </summary>
        /// <param name="ID_bigint">B_ExamStudent编号</param>
        /// <returns>返回一个bool型，TRUE删除成功，否则删除失败</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { 
								DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 };

            // Same delete run on the caller's command, which this overload takes before the
            // parameters.
            new DbClass().ExecuteNoQuery("DELETE B_ExamStudent WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }		
	}
}
