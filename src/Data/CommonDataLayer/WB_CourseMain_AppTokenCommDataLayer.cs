/*
 * Loads rows of the WB_CourseMain_AppToken table into WB_CourseMain_AppToken objects and writes
 * them back through DbClass using parameterised SQL. Every read passes through one private mapping
 * step that turns database nulls into MinValue or empty-string sentinels. Inserts and updates ask
 * the entity for its column/type/value entries through GetKeyValuePair, and GetInsertPart or
 * GetUpdatePart turns those entries into a statement and a parameter array; when either returns
 * false, nothing is sent. Each operation also has an overload that takes a caller-supplied
 * SqlCommand and passes it on to DbClass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WB_CourseMain_AppTokenCommDataLayer
	{
		public WB_CourseMain_AppTokenCommDataLayer()
		{
		}
	
		/// <summary>
		/// Maps the reader's current row, so the caller must already have had Read return true.
		/// Nulls become sentinels rather than exceptions: MinValue for numbers and dates,
		/// string.Empty for text. A caller therefore tests LastTime_int == int.MinValue instead of
		/// checking for null.
		/// </summary>
		private WB_CourseMain_AppToken PopulateWB_CourseMain_AppTokenContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			WB_CourseMain_AppToken myWB_CourseMain_AppToken = new WB_CourseMain_AppToken();
			myWB_CourseMain_AppToken.ID_bigint = ((reader["ID_bigint"] == System.DBNull.Value)?long.MinValue:System.Convert.ToInt64(reader["ID_bigint"]));
			myWB_CourseMain_AppToken.TokenString_nvarchar = ((reader["TokenString_nvarchar"] == System.DBNull.Value)?string.Empty:reader["TokenString_nvarchar"].ToString());
			myWB_CourseMain_AppToken.LastTime_int = ((reader["LastTime_int"] == System.DBNull.Value)?int.MinValue:System.Convert.ToInt32(reader["LastTime_int"]));
            myWB_CourseMain_AppToken.UseTime_int = ((reader["UseTime_int"] == System.DBNull.Value) ? int.MinValue : System.Convert.ToInt32(reader["UseTime_int"]));
			myWB_CourseMain_AppToken.RegEmail_nvarchar = ((reader["RegEmail_nvarchar"] == System.DBNull.Value)?string.Empty:reader["RegEmail_nvarchar"].ToString());
			myWB_CourseMain_AppToken.RegPassword_nvarchar = ((reader["RegPassword_nvarchar"] == System.DBNull.Value)?string.Empty:reader["RegPassword_nvarchar"].ToString());
			myWB_CourseMain_AppToken.CreatedTime_datetime = ((reader["CreatedTime_datetime"] == System.DBNull.Value)?DateTime.MinValue:System.Convert.ToDateTime(reader["CreatedTime_datetime"]));
            return myWB_CourseMain_AppToken;
		}
		
        /// <summary>
        /// Only negative ids are rejected, so 0 still reaches the query. Returns the first matching
        /// row, or null when none matches; the using block disposes the reader on both paths.
        /// </summary>
        public WB_CourseMain_AppToken GetById(long ID_bigint)
		{
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "SELECT * FROM WB_CourseMain_AppToken WHERE ID_bigint=@ID_bigint";
			using(DbDataReader reader = (new DbClass()).ExecuteReader(sql,dp))
			{
				if(reader.Read())
				{
					return PopulateWB_CourseMain_AppTokenContentFromDataReader(reader);
				}
			}
			return null;
		}
		public WB_CourseMain_AppToken GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Removes parameters left on the shared command by an earlier call, so the single
			// @ID_bigint parameter does not sit beside stale ones.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "SELECT * FROM WB_CourseMain_AppToken WHERE ID_bigint=@ID_bigint";
			using(DbDataReader reader = (new DbClass()).ExecuteReader(sql,dp,sqlCmd))
			{
				if(reader.Read())
				{
					return PopulateWB_CourseMain_AppTokenContentFromDataReader(reader);
				}
			}
			return null;
		}
        /// <summary>
        /// Stricter than GetById: a null entity or an id of 0 or below throws before any SQL is
        /// built. Returns false only when GetUpdatePart finds nothing to set. Otherwise it returns
        /// true once the statement has run, without checking how many rows changed.
        /// </summary>
        public bool Update(WB_CourseMain_AppToken myWB_CourseMain_AppToken)
        {
            if (myWB_CourseMain_AppToken == null || myWB_CourseMain_AppToken.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_CourseMain_AppToken, out dp, out sql))
            { 
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql, dp);
            return true;
        }
        public bool Update(WB_CourseMain_AppToken myWB_CourseMain_AppToken, SqlCommand sqlCmd)
        {
            if (myWB_CourseMain_AppToken == null || myWB_CourseMain_AppToken.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_CourseMain_AppToken, out dp, out sql))
            {
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql,sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// Returns false, and sends nothing, when the entity yields no column other than the id.
        /// </summary>
        public bool Insert(WB_CourseMain_AppToken myWB_CourseMain_AppToken)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseMain_AppToken, out dp, out sql))
            {
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() to the same batch, so the scalar read back is the
        /// identity created by this insert in this scope. The same number is returned and written
        /// to indent; 0 means nothing was inserted.
        /// </summary>
        public long Insert(WB_CourseMain_AppToken myWB_CourseMain_AppToken,out long indent)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseMain_AppToken, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass hdb = new DbClass();
            indent = Convert.ToInt64(hdb.ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(WB_CourseMain_AppToken myWB_CourseMain_AppToken, SqlCommand sqlCmd)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseMain_AppToken, out dp, out sql))
            {
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql, sqlCmd,dp);
            return true;
        }
        public long Insert(WB_CourseMain_AppToken myWB_CourseMain_AppToken, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseMain_AppToken, out dp, out sql))
            {
                indent= 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
           
            DbClass hdb = new DbClass();
            indent = Convert.ToInt64(hdb.ExecuteScalar(sql, dp,sqlCmd));
            return indent; 
        }

        public bool GetInsertPart(ExtendedAttribute myWB_CourseMain_AppToken, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string sqlFiled = string.Empty;
            string sqlValue = string.Empty;


            NameValueCollection nvc = myWB_CourseMain_AppToken.GetKeyValuePair();

            List<SqlParameter> listdp = new List<SqlParameter>();
            IEnumerator it = nvc.GetEnumerator();
            while (it.MoveNext())
            {
                // Each key has the form column:SqlDbTypeName, for example "LastTime_int:Int"; the
                // value is read separately through nvc[key].
                string key = it.Current.ToString();//获取键值对的键名
                string[] keypair = key.Split(':');
               
                // The id column is left out of the insert. The comparison ignores case, so
                // "ID_BIGINT" is skipped as well.
                if (keypair[0].ToLower() == "id_bigint")continue;
                    
                // Enum.Parse matches case-sensitively and throws ArgumentException for a name that
                // is not a SqlDbType member. A key with no colon fails on keypair[1] with
                // IndexOutOfRangeException.
                SqlDbType mySqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keypair[1]);
                listdp.Add(DbClass.AddSqlParameter("@" + keypair[0], nvc[key], mySqlType));

                sqlFiled+=keypair[0]+",";
                sqlValue+="@"+keypair[0]+",";
                
            }
            // For keys "TokenString_nvarchar:NVarChar" and "LastTime_int:Int", the two lists end
            // with a comma. Trimming it gives "INSERT INTO
            // WB_CourseMain_AppToken(TokenString_nvarchar,LastTime_int)
            // VALUES(@TokenString_nvarchar,@LastTime_int)".
            sqlFiled= sqlFiled.TrimEnd(',');
            sqlValue = sqlValue.TrimEnd(',');
            if (listdp.Count > 0)
            {
                
                dp = new SqlParameter[listdp.Count];
                listdp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WB_CourseMain_AppToken({0}) VALUES({1})",sqlFiled,sqlValue);
                return true;
            }
            // Reached when the collection is empty or holds only the id; dp stays null and sql
            // stays empty.
            return false;

        }
        public bool GetUpdatePart(ExtendedAttribute myWB_CourseMain_AppToken, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;


            NameValueCollection nvc = myWB_CourseMain_AppToken.GetKeyValuePair();
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> listdp = new List<SqlParameter>();
            IEnumerator it = nvc.GetEnumerator();
            while (it.MoveNext())
            {
                string key = it.Current.ToString();//获取键值对的键名
                string[] keypair = key.Split(':');
                SqlDbType mySqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keypair[1]);
                listdp.Add(DbClass.AddSqlParameter("@" + keypair[0], nvc[key], mySqlType));

                if(string.Compare(keypair[0],"ID_bigint",true)==0)continue;
                sql += string.Format(" {0}={1}, ", keypair[0], " @" + keypair[0]);
               
            }
            // Keys "ID_bigint:BigInt" and "UseTime_int:Int" give " UseTime_int= @UseTime_int, ".
            // Cutting at the last comma gives "UPDATE WB_CourseMain_AppToken SET  UseTime_int=
            // @UseTime_int WHERE ID_bigint=@ID_bigint". If every key is an id key there is no
            // comma, and Substring(0, -1) throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (listdp.Count > 0)
            {
               
                dp = new SqlParameter[listdp.Count];
                listdp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WB_CourseMain_AppToken SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;

        }
		/// <summary>
		/// Ids of 0 or below throw. Returns true once the DELETE has run, whether or not a row
		/// matched.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "DELETE WB_CourseMain_AppToken WHERE ID_bigint=@ID_bigint";
			(new DbClass()).ExecuteNoQuery(sql,dp);
			return true;
		}
		public bool DeleteByID(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "DELETE WB_CourseMain_AppToken WHERE ID_bigint=@ID_bigint";
			(new DbClass()).ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}

  }
} // Ixdarix.WebBase.Data.CommonDataLayer
