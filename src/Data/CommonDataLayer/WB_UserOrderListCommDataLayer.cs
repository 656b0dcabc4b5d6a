/*
 * Maps the WB_UserOrderList table to WB_UserOrderList entities through DbClass. It reads one row
 * by ID, updates or inserts from the entity's key-value pairs, and deletes by ID. Every read,
 * insert, update and delete has an overload that runs on a SqlCommand the caller supplies. Reads
 * go through the private populate method, which turns NULL columns into sentinel values. Writes
 * pass through GetInsertPart or GetUpdatePart, which split each key of the form
 * column:SqlDbTypeName into a parameter name and type and build the statement text. No state is
 * shared between calls, and each operation creates a new DbClass.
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
    public class WB_UserOrderListCommDataLayer
	{
		#region constructor and destructor
        /// <summary>
        /// constructor for WB_UserOrderList
        /// </summary>
		public WB_UserOrderListCommDataLayer()
		{
		}
		#endregion

		#region content data provider entity list got
        /// <summary>
        /// instance function which populate myWB_UserOrderList's content from datareader object
        /// </summary>
        private WB_UserOrderList PopulateWB_UserOrderListContentFromDataReader(DbDataReader reader)
        {
			// Fills one entity from the row the reader is on, so Read must already have returned
			// true.
			WB_UserOrderList myWB_UserOrderList = new WB_UserOrderList();
			
			// For NULL columns, bigint fields become long.MinValue, nvarchar fields string.Empty
			// and datetime fields DateTime.MinValue, so callers test for those values rather than
			// null.
			myWB_UserOrderList.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWB_UserOrderList.EntryType_nvarchar = reader["EntryType_nvarchar"] == DBNull.Value ? string.Empty : reader["EntryType_nvarchar"].ToString();
			myWB_UserOrderList.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
			myWB_UserOrderList.UserName_nvarchar = reader["UserName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserName_nvarchar"].ToString();
			myWB_UserOrderList.UserRealName_nvarchar = reader["UserRealName_nvarchar"] == DBNull.Value ? string.Empty : reader["UserRealName_nvarchar"].ToString();
			myWB_UserOrderList.UserPhone_nvarchar = reader["UserPhone_nvarchar"] == DBNull.Value ? string.Empty : reader["UserPhone_nvarchar"].ToString();
			myWB_UserOrderList.UserEmail_nvarchar = reader["UserEmail_nvarchar"] == DBNull.Value ? string.Empty : reader["UserEmail_nvarchar"].ToString();
			myWB_UserOrderList.UserSchool_nvarchar = reader["UserSchool_nvarchar"] == DBNull.Value ? string.Empty : reader["UserSchool_nvarchar"].ToString();
			myWB_UserOrderList.UserGradeLevel_nvarchar = reader["UserGradeLevel_nvarchar"] == DBNull.Value ? string.Empty : reader["UserGradeLevel_nvarchar"].ToString();
			// The bit columns have no DBNull check, so a NULL in UserIsStudent_bit or IsCall_bit
			// throws InvalidCastException instead of mapping to false.
			myWB_UserOrderList.UserIsStudent_bit = Convert.ToBoolean(reader["UserIsStudent_bit"]);
			myWB_UserOrderList.StudentName_nvarchar = reader["StudentName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString();
			// ExamineTime_datetime, LastUpdate_datetime and NextProccessTime_datetime follow the
			// same rule, so DateTime.MinValue means the column was NULL, not a real time.
			myWB_UserOrderList.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			myWB_UserOrderList.ExamineTime_datetime = reader["ExamineTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["ExamineTime_datetime"]);
			myWB_UserOrderList.OrderStatus_nvarchar = reader["OrderStatus_nvarchar"] == DBNull.Value ? string.Empty : reader["OrderStatus_nvarchar"].ToString();
			myWB_UserOrderList.LastUpdate_datetime = reader["LastUpdate_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["LastUpdate_datetime"]);
			myWB_UserOrderList.LastProccessMessage_nvarchar = reader["LastProccessMessage_nvarchar"] == DBNull.Value ? string.Empty : reader["LastProccessMessage_nvarchar"].ToString();
			myWB_UserOrderList.IsCall_bit = Convert.ToBoolean(reader["IsCall_bit"]);
			myWB_UserOrderList.CallContent_nvarchar = reader["CallContent_nvarchar"] == DBNull.Value ? string.Empty : reader["CallContent_nvarchar"].ToString();
			myWB_UserOrderList.NextProccessTime_datetime = reader["NextProccessTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["NextProccessTime_datetime"]);
			
            return myWB_UserOrderList;
        }
        /// <summary>
        /// Get WB_UserOrderList by id
        /// </summary>
        public WB_UserOrderList GetById(long ID_bigint)
        {
			// Only negatives are refused, so an ID of 0 runs the query and normally returns null,
			// unlike Update and DeleteByID, which reject 0.
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString() });
			}
			SqlParameter[] dp = new SqlParameter[] {
					DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
            // The reader is disposed when the using block ends, including on the early return, and
            // only the first row is mapped.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_UserOrderList WHERE ID_bigint=@ID_bigint",
                dp))
            {
                if (reader.Read())
                {
                    return PopulateWB_UserOrderListContentFromDataReader(reader);
                }
            }
            // No row with that ID returns null.
            return null;
        }
		/// <summary>
        /// Get myWB_UserOrderList by id under the given sql connection
        /// </summary>
        public WB_UserOrderList GetById(long ID_bigint, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			}
			// Removes parameters the caller's command may still hold from earlier use before this
			// query is run through it.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_UserOrderList WHERE ID_bigint=@ID_bigint",
                dp,sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWB_UserOrderListContentFromDataReader(reader);
                }
            }
            return null;
        }
		#endregion
		
		#region content data updator with ID

        /// <summary>
        /// Update local myWB_UserOrderList instance to database
        /// caution: this is not a insert operation
        /// </summary>
        public bool Update(WB_UserOrderList myWB_UserOrderList)
        {
			// The UPDATE targets a single row by ID_bigint, so a null entity or a non-positive ID
			// throws before any SQL is built.
			if(myWB_UserOrderList == null || myWB_UserOrderList.ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
            string sql = null;
            SqlParameter[] dp = null;
            // GetUpdatePart returns false when the entity yields fewer than two pairs, and then
            // nothing is executed.
            if (!GetUpdatePart(myWB_UserOrderList, out dp ,out sql))
            {
                return false;
            }
			
			// The row count from the statement is ignored, so success is reported even if no row
			// matched the ID.
			new DbClass().ExecuteNoQuery(sql,dp);
			return true;
        }
        /// <summary>
        /// Update local myWB_UserOrderList instance to database with the given local sql connection
        /// caution: this is not a insert operation
        /// </summary>
        public bool Update(WB_UserOrderList myWB_UserOrderList, System.Data.SqlClient.SqlCommand sqlCmd)
        {
			if(myWB_UserOrderList == null || myWB_UserOrderList.ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_UserOrderList, out dp ,out sql))
            {
                return false;
            }
			
			// Executes the built UPDATE through the caller's command rather than a new one.
			new DbClass().ExecuteNoQuery(sql,sqlCmd , dp);
			return true;
        }
		#endregion

        #region content data insertor
        /// <summary>
        /// Add local myWB_UserOrderList instance to database as a new content item
        /// </summary>
        public bool Insert(WB_UserOrderList myWB_UserOrderList)
        {
            string sql = null;
            SqlParameter[] dp = null;
            // False means no column other than ID_bigint was found, so no INSERT is sent.
            if (!GetInsertPart(myWB_UserOrderList, out dp, out sql))
            {
                return false;
            }
			new DbClass().ExecuteNoQuery(sql,dp);
            return true;
        }
		/// <summary>
        /// Add local myWB_UserOrderList instance to database as a new content item and return the new indent
        /// </summary>
        public long Insert(WB_UserOrderList myWB_UserOrderList, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_UserOrderList, out dp, out sql))
            {
                // With nothing to insert, 0 serves as the "no row" result for both the out
                // parameter and the return value.
                indent=0;
                return indent;
            }
            // Adds SELECT SCOPE_IDENTITY() after the INSERT in the same batch, so the scalar
            // result is the identity value generated by that INSERT.
            sql=sql+" SELECT SCOPE_IDENTITY()";
			
			// The scalar result is converted to long, then written to indent and also returned.
			indent= Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
			return indent;
        }
		/// <summary>
        /// Add local myWB_UserOrderList instance to database with the given sql connection as a new content item
        /// </summary>
        public bool Insert(WB_UserOrderList myWB_UserOrderList, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_UserOrderList, out dp, out sql))
            {
                return false;
            }
			new DbClass().ExecuteNoQuery(sql,sqlCmd,dp);
            return true;
        }
		/// <summary>
        /// Add local myWB_UserOrderList instance to database with the given sql connection as a new content item and return the new indent
        /// </summary>
        public long Insert(WB_UserOrderList myWB_UserOrderList, out long indent, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_UserOrderList, out dp, out sql))
            {
                indent=0;
                return indent;
            }
            // Same insert-then-select-identity batch, executed through the caller's command.
            sql=sql+" SELECT SCOPE_IDENTITY()";
			
			indent= Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp,sqlCmd));
			return indent;
        }
        #endregion

        #region Unit part singal creator

        /// <summary>
        /// Insert command for the records which has header N
        /// </summary>
        public bool GetInsertPart(ExtendedAttribute myWB_UserOrderList, out SqlParameter[] dp, out string sql)
        {
            // Both out parameters get a value up front, since every return path must leave them
            // assigned.
            dp = null;
            sql = String.Empty;
            string strColumn = String.Empty;
            string strColumnParam = String.Empty;
            // Keys look like column:SqlDbTypeName, for example UserName_nvarchar:NVarChar, and
            // each key's value is used as the parameter value.
            NameValueCollection nv = myWB_UserOrderList.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> my_sqlParams = new List<SqlParameter>();
            IEnumerator myEnum = nv.GetEnumerator();
            while (myEnum.MoveNext())
            {
                string key = myEnum.Current.ToString();
                string[] str = key.Split(':');
                // The ID column is left out of the INSERT whatever its case, so the identity comes
                // from the database.
                if (str[0].ToLower() != "id_bigint")
                {
                    // Enum.Parse needs the type part to be an exact SqlDbType name, or it throws;
                    // a key lacking ':' fails earlier with IndexOutOfRangeException on str[1].
                    SqlDbType myDbType = (SqlDbType)(System.Enum.Parse(typeof(SqlDbType), str[1]));
                    my_sqlParams.Add(DbClass.AddSqlParameter("@" + str[0], nv[key], myDbType));
                    strColumn = strColumn + str[0]+",";
                    strColumnParam = strColumnParam + "@" + str[0]+",";
                }
            }
            // Trims the final comma, so "UserName_nvarchar,OrderStatus_nvarchar," becomes
            // "UserName_nvarchar,OrderStatus_nvarchar", and the same happens to the parameter
            // list.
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
                // For those two keys this yields INSERT INTO
                // WB_UserOrderList(UserName_nvarchar,OrderStatus_nvarchar)
                // VALUES(@UserName_nvarchar,@OrderStatus_nvarchar).
                sql = String.Format("INSERT INTO WB_UserOrderList({0}) VALUES({1})",strColumn,strColumnParam);
                return true;
            }
            // Reached only when no key other than ID_bigint was present.
            return false;
        }

        /// <summary>
        /// Update command for the records which has header N
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWB_UserOrderList, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = String.Empty;
            NameValueCollection nv = myWB_UserOrderList.GetKeyValuePair();
            // One pair is too few, because the statement needs ID_bigint for its WHERE clause plus
            // at least one column to set.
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

                // Each key, the ID included, is added as a parameter because @ID_bigint is
                // referenced in the WHERE clause.
                my_sqlParams.Add(DbClass.AddSqlParameter("@" + str[0], nv[key],myDbType));
                // The ID is matched case-insensitively and kept out of the SET list, so the key
                // column is never overwritten.
                if (String.Compare(str[0], "ID_bigint", true) != 0)
                {
                    sql = sql + String.Format(" {0}={1}, ", str[0], " @" + str[0]);
                }
            }
            // Drops everything from the last comma on, so " OrderStatus_nvarchar=
            // @OrderStatus_nvarchar, " becomes " OrderStatus_nvarchar= @OrderStatus_nvarchar".
            // With no non-ID key there is no comma, and Substring throws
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
                // The example becomes UPDATE WB_UserOrderList SET  OrderStatus_nvarchar=
                // @OrderStatus_nvarchar WHERE ID_bigint=@ID_bigint.
                sql = String.Format("UPDATE WB_UserOrderList SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// IDs of zero or less throw before any SQL runs, a stricter check than GetById's.
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] dp = new SqlParameter[] {
					DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery("DELETE WB_UserOrderList WHERE ID_bigint=@ID_bigint",
                dp);
			// Returns true without checking how many rows the DELETE removed.
			return true;
        }
		/// <summary>
        /// Delete by id under a given sql connection
        /// </summary>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand  sqlCmd)
        {
			if(ID_bigint <=0)
			{
				// Same check as the other overload, applied before the DELETE is run through the
				// caller's command.
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] dp = new SqlParameter[] { 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery("DELETE WB_UserOrderList WHERE ID_bigint=@ID_bigint",
                sqlCmd,dp);
            return true;
        }
        #endregion
    }
}
