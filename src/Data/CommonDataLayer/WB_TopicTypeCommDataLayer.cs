/*
 * Reads, inserts, updates and deletes rows of the WB_TopicType table through DbClass. Every read,
 * insert, update and delete has an overload that runs on a SqlCommand the caller supplies. Reads
 * turn one reader row into a WB_TopicType through the private populate method. Writes go through
 * GetInsertPart or GetUpdatePart, which turn the entity's GetKeyValuePair entries, keyed as
 * column:SqlDbTypeName, into a parameter array and SQL text. The class keeps no state, so its
 * methods can be called in any order, and each call creates its own DbClass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WB_TopicTypeCommDataLayer
	{
		#region constructor and destructor
        /// <summary>
        /// constructor for WB_TopicType
        /// </summary>
		public WB_TopicTypeCommDataLayer()
		{
		}
		#endregion

		#region content data provider entity list got
        /// <summary>
        /// instance function which populate myWB_TopicType's content from datareader object
        /// </summary>
        private WB_TopicType PopulateWB_TopicTypeContentFromDataReader(DbDataReader reader)
        {
			// Builds one entity from the reader's current row, so the caller must have called Read
			// and got true first.
			WB_TopicType myWB_TopicType = new WB_TopicType();
			
			// NULL columns become sentinel values rather than null: ID_bigint becomes
			// long.MinValue and TypeName becomes string.Empty, so callers must test for those
			// values.
			myWB_TopicType.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWB_TopicType.TypeName = reader["TypeName"] == DBNull.Value ? string.Empty : reader["TypeName"].ToString();
			
            return myWB_TopicType;
        }
        /// <summary>
        /// Get WB_TopicType by id
        /// </summary>
        public WB_TopicType GetById(long ID_bigint)
        {
			// Only negative IDs are rejected, so 0 passes and just queries for ID 0, while Update
			// and DeleteByID also reject 0.
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString() });
			}
			SqlParameter[] dp = new SqlParameter[] {
					DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            // The using block disposes the reader on every path, including the early return, and
            // only the first matching row is read.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_TopicType WHERE ID_bigint=@ID_bigint",
                dp))
            {
                if (reader.Read())
                {
                    return PopulateWB_TopicTypeContentFromDataReader(reader);
                }
            }
            // A missing row gives null rather than an exception.
            return null;
        }
		/// <summary>
        /// Get myWB_TopicType by id under the given sql connection
        /// </summary>
        public WB_TopicType GetById(long ID_bigint, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// Clears any parameters left on the caller's command by earlier use before this query
			// is run on it.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_TopicType WHERE ID_bigint=@ID_bigint",
                dp,sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWB_TopicTypeContentFromDataReader(reader);
                }
            }
            return null;
        }
		#endregion
		
		#region content data updator with ID

        /// <summary>
        /// Update local myWB_TopicType instance to database
        /// caution: this is not a insert operation
        /// </summary>
        public bool Update(WB_TopicType myWB_TopicType)
        {
			// Rows are addressed by ID_bigint, so a null entity or a non-positive ID throws
			// instead of building an UPDATE with no valid target.
			if(myWB_TopicType == null || myWB_TopicType.ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
            string sql = null;
            SqlParameter[] dp = null;
            // False here means GetUpdatePart found fewer than two key-value pairs, and nothing is
            // sent to the database.
            if (!GetUpdatePart(myWB_TopicType, out dp ,out sql))
            {
                return false;
            }
			
			// The affected-row count is not read, so true comes back even when no row has that ID.
			new DbClass().ExecuteNoQuery(sql,dp);
			return true;
        }
        /// <summary>
        /// Update local myWB_TopicType instance to database with the given local sql connection
        /// caution: this is not a insert operation
        /// </summary>
        public bool Update(WB_TopicType myWB_TopicType, System.Data.SqlClient.SqlCommand sqlCmd)
        {
			if(myWB_TopicType == null || myWB_TopicType.ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_TopicType, out dp ,out sql))
            {
                return false;
            }
			
			// Runs the same UPDATE statement through the caller's command instead of a fresh one.
			new DbClass().ExecuteNoQuery(sql,sqlCmd , dp);
			return true;
        }
		#endregion

        #region content data insertor
        /// <summary>
        /// Add local myWB_TopicType instance to database as a new content item
        /// </summary>
        public bool Insert(WB_TopicType myWB_TopicType)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // Returns false without touching the database when the entity yields no column other
            // than ID_bigint.
            if (!GetInsertPart(myWB_TopicType, out dp, out sql))
            {
                return false;
            }
			new DbClass().ExecuteNoQuery(sql,dp);
            return true;
        }
		/// <summary>
        /// Add local myWB_TopicType instance to database as a new content item and return the new indent
        /// </summary>
        public long Insert(WB_TopicType myWB_TopicType, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TopicType, out dp, out sql))
            {
                // When there is nothing to insert, 0 stands for "no row" in both the out parameter
                // and the return value.
                indent=0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() makes one batch whose scalar result is the
            // identity value generated by this INSERT in the same scope.
            sql=sql+" SELECT SCOPE_IDENTITY()";
			
			// SCOPE_IDENTITY() returns a numeric value that is converted to long, and the same
			// number is written to indent and returned.
			indent= Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
			return indent;
        }
		/// <summary>
        /// Add local myWB_TopicType instance to database with the given sql connection as a new content item
        /// </summary>
        public bool Insert(WB_TopicType myWB_TopicType, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TopicType, out dp, out sql))
            {
                return false;
            }
			new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;
        }
		/// <summary>
        /// Add local myWB_TopicType instance to database with the given sql connection as a new content item and return the new indent
        /// </summary>
        public long Insert(WB_TopicType myWB_TopicType, out long indent, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_TopicType, out dp, out sql))
            {
                indent=0;
                return indent;
            }
            // Same identity batch as the other overload, run through the caller's command.
            sql=sql+" SELECT SCOPE_IDENTITY()";
			
			indent= Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp,sqlCmd));
			return indent;
        }
        #endregion

        #region Unit part singal creator

        /// <summary>
        /// Insert command for the records which has header N
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWB_TopicType, out SqlParameter[] dp, out string sql)
        {
            // Both out parameters are assigned first because C# requires that before any return.
            dp = null;
            sql = String.Empty;
            string strColumn = String.Empty;
            string strColumnParam = String.Empty;
            // Each key is expected as column:SqlDbTypeName, for example TypeName:NVarChar, and the
            // value stored under it becomes the parameter value.
            NameValueCollection nv = myWB_TopicType.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> my_sqlParams = new List<SqlParameter>();
            IEnumerator myEnum = nv.GetEnumerator();
            while (myEnum.MoveNext())
            {
                string key = myEnum.Current.ToString();
                string[] str = key.Split(':');
                // ID_bigint is skipped whatever its case, so it never appears in the column list
                // and the database supplies the identity.
                if (str[0].ToLower() != "id_bigint")
                {
                    // The text after ':' must match a SqlDbType member name exactly, or Enum.Parse
                    // throws; a key with no ':' throws IndexOutOfRangeException on str[1].
                    SqlDbType myDbType = (SqlDbType)(System.Enum.Parse(typeof(SqlDbType), str[1]));
                    my_sqlParams.Add(DbClass.AddSqlParameter("@" + str[0], nv[key], myDbType));
                    strColumn = strColumn + str[0]+",";
                    strColumnParam = strColumnParam + "@" + str[0]+",";
                }
            }
            // Removes the trailing commas, so "TypeName," and "@TypeName," become "TypeName" and
            // "@TypeName".
            strColumn = strColumn.TrimEnd(',');
            strColumnParam = strColumnParam.TrimEnd(',');
            if (my_sqlParams.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[my_sqlParams.Count];
                my_sqlParams.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With the single key TypeName:NVarChar this produces INSERT INTO
                // WB_TopicType(TypeName) VALUES(@TypeName).
                sql = String.Format("INSERT INTO WB_TopicType({0}) VALUES({1})",strColumn,strColumnParam);
                return true;
            }
            // Reached when there were no keys or every key was ID_bigint.
            return false;
        }

        /// <summary>
        /// Update command for the records which has header N
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWB_TopicType, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = String.Empty;
            NameValueCollection nv = myWB_TopicType.GetKeyValuePair();
            // At least two pairs are needed: ID_bigint for the WHERE clause and at least one
            // column to set.
            if (nv.Count <= 1)
            {
                return false;
            }
           
            List<System.Data.SqlClient.SqlParameter> my_sqlParams = new List<SqlParameter>();
            IEnumerator myEnum = nv.GetEnumerator();
            while (myEnum.MoveNext())
            {
                string key = myEnum.Current.ToString();
                string[] str = key.Split(':');
                
                SqlDbType myDbType = (SqlDbType)(System.Enum.Parse(typeof(SqlDbType), str[1]));

                // Every key, ID_bigint included, becomes a parameter because the WHERE clause
                // needs @ID_bigint, but only non-ID columns enter the SET list.
                my_sqlParams.Add(DbClass.AddSqlParameter("@" + str[0], nv[key],myDbType));
                if (String.Compare(str[0], "ID_bigint", true) != 0)
                {
                    sql = sql + String.Format(" {0}={1}, ", str[0], " @" + str[0]);
                }
            }
            // Cuts the text at the last comma, so " TypeName= @TypeName, " becomes " TypeName=
            // @TypeName". If no non-ID key was seen there is no comma, and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (my_sqlParams.Count > 0)
            {
                dp = new System.Data.SqlClient.SqlParameter[my_sqlParams.Count];
                my_sqlParams.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // Continuing the example gives UPDATE WB_TopicType SET  TypeName= @TypeName WHERE
                // ID_bigint=@ID_bigint.
                sql = String.Format("UPDATE WB_TopicType SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete by id
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
			// Zero and negative IDs throw here, although GetById accepts zero.
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] dp = new SqlParameter[] {
					DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery("DELETE WB_TopicType WHERE ID_bigint=@ID_bigint",
                dp);
			// True is returned whether or not a row was actually deleted.
			return true;
        }
		/// <summary>
        /// Delete by id under a given sql connection
        /// </summary>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery("DELETE WB_TopicType WHERE ID_bigint=@ID_bigint",
                sqlCmd,dp);
            return true;
        }
        #endregion
    }
}
