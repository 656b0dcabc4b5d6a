/*
 * Reads, inserts, updates and deletes rows of the B_ExamQuestionType table for B_ExamQuestionType
 * entities, sending parameterized SQL through DbClass. Each public operation comes in two forms:
 * one lets DbClass run the statement by itself, and the other also hands DbClass a caller-supplied
 * SqlCommand. Insert and Update write no SQL themselves. They call GetInsertPart or GetUpdatePart,
 * which turn the entity's GetKeyValuePair() entries into SQL text and a SqlParameter array, and
 * they return false without touching the database when those builders return false. Rows become
 * objects only through PopulateB_ExamQuestionTypeContentFromDataReader.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary> 
	///CommDataLayer层中的类，针对B_ExamQuestionType的数据库操作 
	/// </summary>
	public class B_ExamQuestionTypeCommDataLayer
	{
		 public B_ExamQuestionTypeCommDataLayer()
		{
			
		}

        /// <summary>
        /// Maps the current reader row to a new entity, so the reader must already have been
        /// advanced with Read(). A DBNull ID_bigint becomes long.MinValue and a DBNull
        /// TypeName_nvarchar becomes string.Empty, so callers test for these sentinels rather than
        /// for null.
        /// </summary>
        private B_ExamQuestionType PopulateB_ExamQuestionTypeContentFromDataReader(DbDataReader reader)
        {
            B_ExamQuestionType myB_ExamQuestionType = new B_ExamQuestionType();
            myB_ExamQuestionType.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_ExamQuestionType.TypeName_nvarchar = reader["TypeName_nvarchar"] == DBNull.Value ? string.Empty : (reader["TypeName_nvarchar"]).ToString();
            return myB_ExamQuestionType;
        }

        /// <summary>
        /// 按主键获取一个实体
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns>一个B_ExamQuestionType实体，失败返回NULL</returns>
        public B_ExamQuestionType GetById(long ID_bigint)
        {
            // Only negative IDs are rejected here; an ID of 0 is still queried and gives null when
            // no row matches.
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

            SqlParameter[] dp = {
										 DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
							 };

            // The using block disposes the reader both on the early return and on the
            // fall-through; only the first row is mapped, and null is returned when the query
            // yields none.
            using (var reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamQuestionType WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamQuestionTypeContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 按主键获取一个实体
        /// </summary>
        /// <param name="ID_bigint"></param>
        /// <returns>一个B_ExamQuestionType实体，失败返回NULL</returns>
        public B_ExamQuestionType GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

			// Removes any parameters an earlier call left on the caller's command before this
			// query runs on it.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = {
										 DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
							 };

            // Same single-row lookup as the other overload, but executed through the caller's
            // sqlCmd.
            using (var reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamQuestionType WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateB_ExamQuestionTypeContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 更新一个B_ExamQuestionType实体
        /// </summary>
        /// <param name="myB_ExamQuestionType"></param>
        /// <returns>返回bool型，true成功，false失败</returns>
        public bool Update(B_ExamQuestionType myB_ExamQuestionType)
        {
             // The generated statement targets the row WHERE ID_bigint=@ID_bigint, so a null
             // entity or an ID of 0 or less throws instead of returning false.
             if (myB_ExamQuestionType == null || myB_ExamQuestionType.ID_bigint <= 0)
			 {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

            string strSql = null;
            SqlParameter[] dp = null;
			
            // False here means GetUpdatePart saw at most one key-value entry, so no SQL is run.
            if (!GetUpdatePart(myB_ExamQuestionType, out dp, out strSql))
                return false;

            // True follows execution without any check of rows affected, so an ID with no matching
            // row still yields true.
            new DbClass().ExecuteNoQuery(strSql, dp);
			
            return true;
        }
        
        /// <summary>
        /// 更新一个B_ExamQuestionType实体
        /// </summary>
        /// <param name="myB_ExamQuestionType"></param>
        /// <returns>返回bool型，true成功，false失败</returns>
        public bool Update(B_ExamQuestionType myB_ExamQuestionType, SqlCommand sqlCmd)
        {
             if (myB_ExamQuestionType == null || myB_ExamQuestionType.ID_bigint <= 0)
			 {
                 throw new IxdarixException("正在更新一个无效的Id！");
             }

            string strSql = null;
            SqlParameter[] dp = null;
			
            if (!GetUpdatePart(myB_ExamQuestionType, out dp, out strSql))
                return false;

            // This DbClass overload takes the command before the parameters, the reverse order of
            // the ExecuteReader and ExecuteScalar calls.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);
			
            return true;
        }

        /// <summary>
        /// 根据B_ExamQuestionType实体添加成功返回没有表示失败
        /// </summary>
        /// <param name="myB_ExamQuestionType"></param>
        /// <returns>返回一个bool表示成功还是失败</returns>
        public bool Insert(B_ExamQuestionType myB_ExamQuestionType)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            // GetInsertPart leaves out any ID_bigint entry, so the INSERT never sets that column;
            // false means the entity reported no other entry.
            if (!GetInsertPart(myB_ExamQuestionType, out dp, out strSql))
                return false;

            new DbClass().ExecuteNoQuery(strSql, dp);

            return true;
        }
        
        /// <summary>
        /// 根据B_ExamQuestionType实体添加
        /// </summary>
        /// <param name="myB_ExamQuestionType"></param>
        /// <returns>返回新记录的编号</returns>
        public long Insert(B_ExamQuestionType myB_ExamQuestionType, out long indent)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myB_ExamQuestionType, out dp, out strSql))
            {
                // Both the out parameter and the return value carry the same number; 0 signals
                // that nothing was inserted.
                indent = 0;
                return indent;
            }

			// Appending SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the identity
			// value produced by this INSERT in its own scope; SQL Server returns it as numeric,
			// hence Convert.ToInt64.
			strSql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp));

            return indent;
        }

        /// <summary>
        /// 根据B_ExamQuestionType实体添加成功返回没有表示失败
        /// </summary>
        /// <param name="myB_ExamQuestionType"></param>
        /// <returns>返回一个bool表示成功还是失败</returns>
        public bool Insert(B_ExamQuestionType myB_ExamQuestionType, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myB_ExamQuestionType, out dp, out strSql))
                return false;

            new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);

            return true;
        }
        
        /// <summary>
        /// 根据B_ExamQuestionType实体添加
        /// </summary>
        /// <param name="myB_ExamQuestionType"></param>
        /// <returns>返回新记录的编号</returns>
        public long Insert(B_ExamQuestionType myB_ExamQuestionType, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myB_ExamQuestionType, out dp, out strSql))
            {
                indent = 0;
                return indent;
            }

			strSql += " SELECT SCOPE_IDENTITY()";

            // Same identity batch as above, run through the caller's command; here the parameters
            // come before the command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp, sqlCmd));

            return indent;
        }

        /// <summary>
        /// 获取插入对象的DbParamter形式以及SQL语句文本
        /// </summary>
        /// <param name="myB_ExamQuestionType">要插入的实体</param>
        /// <param name="dp">返回值的过程参数</param>
        /// <param name="sql">返回值的插入语句</param>
        /// <returns>成功true 失败FALSE</returns>
        public bool GetInsertPart(ExtendedAttribute myB_ExamQuestionType, out SqlParameter[] dp, out string sql)
        {
            // Both out values are set first so every return path leaves them defined: dp stays
            // null and sql stays empty when false is returned.
            dp = null;
            sql = string.Empty;

            string strFields = string.Empty;
            string strFieldValue = string.Empty;

            var strSelAry = myB_ExamQuestionType.GetKeyValuePair();
            var prms = new System.Collections.Generic.List<SqlParameter>();
            var enumSrc = strSelAry.GetEnumerator();
            while (enumSrc.MoveNext())
            {
                // Each key is read as a name and an SqlDbType name joined by ':'. For a key such
                // as "TypeName_nvarchar:NVarChar", jj[0] is the column and parameter name, and
                // jj[1] is parsed into SqlDbType.NVarChar. The value is then read back from the
                // collection by the full key.
                var key = enumSrc.Current.ToString();
                var jj = key.Split(':');

                // ID_bigint is matched case-insensitively and skipped, so neither the column list
                // nor the VALUES list contains it.
                if (jj[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse is case-sensitive by default and throws ArgumentException when
                    // the type name is not an SqlDbType member.
                    System.Data.SqlDbType enumType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), jj[1]);
                    prms.Add(DbClass.AddSqlParameter("@" + jj[0], strSelAry[key], enumType));

                    strFields += jj[0] + ",";
                    strFieldValue += "@" + jj[0] + ",";                    
                }
            }

            // Strips the trailing comma.
            strFields = strFields.TrimEnd(',');
            // With only the entry above, strFields becomes "TypeName_nvarchar" and strFieldValue
            // becomes "@TypeName_nvarchar", giving INSERT INTO
            // B_ExamQuestionType(TypeName_nvarchar) VALUES(@TypeName_nvarchar).
            strFieldValue = strFieldValue.TrimEnd(',');

            // An entity with no entries, or with only an ID_bigint entry, yields no parameters and
            // returns false. Insert turns that into false or an identity of 0.
            if (prms.Count > 0)
            {
                dp = new SqlParameter[prms.Count];
                prms.CopyTo(dp);
                sql = (sql).EndsWith(",") ? (sql).Substring(0, (sql).Length - 1) : sql;
                sql = string.Format("INSERT INTO B_ExamQuestionType({0}) VALUES({1})", strFields, strFieldValue);
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Builds a parameterized UPDATE from the entity's entries, using the same "name:SqlDbType"
        /// key form as GetInsertPart, and returns false with dp null and sql empty when there is
        /// nothing to set.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myB_ExamQuestionType, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            var strSelAry = myB_ExamQuestionType.GetKeyValuePair();

            // One entry or fewer leaves nothing to SET alongside the ID, so false is returned
            // before any key is parsed.
            if (strSelAry.Count <= 1) return false;

            var prms = new System.Collections.Generic.List<SqlParameter>();
            var enumSrc = strSelAry.GetEnumerator();
            while (enumSrc.MoveNext())
            {
                var key = enumSrc.Current.ToString();
                var jj = key.Split(':');
                // Unlike the insert builder, every entry becomes a parameter, ID_bigint included,
                // because the WHERE clause needs @ID_bigint; only the SET list skips it.
                System.Data.SqlDbType enumType = (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), jj[1]);
                prms.Add(DbClass.AddSqlParameter("@" + jj[0], strSelAry[key], enumType));

                if (string.Compare(jj[0], "ID_bigint", true) != 0)
                    sql += string.Format(" {0}={1}, ", jj[0], " @" + jj[0]);
            }

            // For entries ID_bigint and TypeName_nvarchar, sql holds " TypeName_nvarchar=
            // @TypeName_nvarchar, " at this point, and cutting at the last comma leaves "
            // TypeName_nvarchar= @TypeName_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (prms.Count > 0)
            {
                dp = new SqlParameter[prms.Count];
                prms.CopyTo(dp);
				sql = (sql).EndsWith(",") ? (sql).Substring(0, (sql).Length - 1) : sql;
				// The WHERE clause binds to the @ID_bigint parameter added in the loop, so the
				// entity's own ID entry decides which row changes.
				sql = string.Format("UPDATE B_ExamQuestionType SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据编号删除指定的B_ExamQuestionType对象
        /// </summary>
        /// <param name="ID_bigint">B_ExamQuestionType编号</param>
        /// <returns>返回一个bool型，TRUE删除成功，否则删除失败</returns>
        public bool DeleteByID(long ID_bigint)
        {
            // Delete throws for IDs of 0 or less, a stricter check than the lookup's test for
            // negative IDs only.
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { 
								DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 };

            // Whenever no exception occurs, the method returns true without reading the
            // affected-row count, so deleting an ID that does not exist also returns true.
            new DbClass().ExecuteNoQuery("DELETE B_ExamQuestionType WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }
        
        /// <summary>
        /// 根据编号删除指定的B_ExamQuestionType对象
        /// </summary>
        /// <param name="ID_bigint">B_ExamQuestionType编号</param>
        /// <returns>返回一个bool型，TRUE删除成功，否则删除失败</returns>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = { 
								DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt),
			 };

            // The command goes before the parameters in this ExecuteNoQuery overload.
            new DbClass().ExecuteNoQuery("DELETE B_ExamQuestionType WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }		
	}
}
