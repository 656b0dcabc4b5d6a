/*
 * Reads and writes rows of the Class_MonitorList table as
 * Ixdarix.WebBase.Components.Class_MonitorList objects, with DbClass executing all SQL. GetById
 * selects by ID_bigint and converts the first row with
 * PopulateClass_MonitorListContentFromDataReader. Insert and Update first ask GetInsertPart or
 * GetUpdatePart to build parameterized SQL from the entity's "Column:SqlDbTypeName" key/value
 * pairs, then execute it. The DeleteByID overloads remove a row by id. Every operation has a
 * second form taking a SqlCommand the caller created, and the class keeps no state between calls.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Data.SqlTypes;
    using System.Data;
    using System.Collections.Generic;

    public class Class_MonitorListCommDataLayer {
        public Class_MonitorListCommDataLayer() {
        }

        /// <summary>
        /// Expects the reader to sit on a row already. NULL id, SchoolClassRoom_bigint and
        /// UserID_bigint values become Int64.MinValue; ImageIsUpLoad_bit goes straight through
        /// Convert.ToBoolean.
        /// </summary>
        private Ixdarix.WebBase.Components.Class_MonitorList PopulateClass_MonitorListContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.Class_MonitorList Class_MonitorList = new Ixdarix.WebBase.Components.Class_MonitorList();
            Class_MonitorList.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["ID_bigint"]);
            Class_MonitorList.SchoolClassRoom_bigint = (reader["SchoolClassRoom_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["SchoolClassRoom_bigint"]);
            Class_MonitorList.ImageIsUpLoad_bit = Convert.ToBoolean(reader["ImageIsUpLoad_bit"]);
            Class_MonitorList.UserID_bigint = (reader["UserID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["UserID_bigint"]);
            return Class_MonitorList;
        }

        /// <summary>
        /// 根据主键编号获取一个Class_MonitorList对象.
        /// </summary>
        /// <param name="ID_bigint">
        /// </param>
        /// <returns>
        /// null:无效的编号
        /// 含有信息的 Class_MonitorList 对象:有效的编号
        /// </returns>
        public Ixdarix.WebBase.Components.Class_MonitorList GetById(System.Int64 ID_bigint) {
			// Negative ids throw here, while 0 is still looked up.
			if(ID_bigint < 0) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}		
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			
			// Returns from inside the using block, so the reader is disposed either way. A query
			// with no rows returns null.
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Class_MonitorList WHERE ID_bigint=@ID_bigint", dp)) {
				if(reader.Read()) {
					return PopulateClass_MonitorListContentFromDataReader(reader);
				}
			}
            return null;
        }
        /// <summary>
        /// 根据主键编号获取一个Class_MonitorList对象.
        /// </summary>
        /// <param name="ID_bigint">
        /// </param>
        /// <returns>
        /// null:无效的编号
        /// null:查询SQL语句异常
        /// 含有信息的Class_MonitorList对象:有效的编号
        /// </returns>
        public Ixdarix.WebBase.Components.Class_MonitorList GetById(Int64 ID_bigint, SqlCommand sqlCmd) {
			if(ID_bigint < 0) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}	
			// Drops parameters left on the shared command by an earlier call, so only @ID_bigint
			// is present for this query.
			sqlCmd.Parameters.Clear();
						
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM Class_MonitorList WHERE ID_bigint=@ID_bigint", dp, sqlCmd)) {
				if(reader.Read()) {
					return PopulateClass_MonitorListContentFromDataReader(reader);
				}
			}
            
            return null;
        }
		/// <summary>
        /// 更新一个Class_MonitorList对象(不包括主键编号).
        /// </summary>
        /// <param name="myClass_MonitorList">含有信息的对象</param>
        /// <returns>
		/// false：无效的Class_MonitorList对象
		/// 　　：一个有效的对象
		/// </returns>
		public bool Update(Ixdarix.WebBase.Components.Class_MonitorList myClass_MonitorList) {
			// Both a null entity and an id of 0 or less throw, since the statement is keyed on
			// ID_bigint.
			if(myClass_MonitorList == null || myClass_MonitorList.ID_bigint <= 0 ) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}			
			string cmdText = null;			
			SqlParameter[] dp = null;
			
			// A false result, from fewer than two key/value entries, means nothing is executed.
			if(!GetUpdatePart(myClass_MonitorList, out dp, out cmdText)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(cmdText
				, dp
				);
			// Affected rows are not counted, so updating an id that has no row still returns true.
			return true;
		}
		/// <summary>
        /// 更新一个Class_MonitorList对象(不包括主键编号).
        /// </summary>
        /// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
        /// <returns>
		/// false：无效的Class_MonitorList对象
		/// 　　：一个有效的对象
		/// </returns>
		public bool Update(Ixdarix.WebBase.Components.Class_MonitorList myClass_MonitorList, SqlCommand sqlCmd) {
			if(myClass_MonitorList == null || myClass_MonitorList.ID_bigint <= 0 ) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string cmdText = null;			
			SqlParameter[] dp = null;
			
			if(!GetUpdatePart(myClass_MonitorList, out dp, out cmdText)) {
				return false;
			}

			// For ExecuteNoQuery the command goes before the parameters.
			new DbClass().ExecuteNoQuery(cmdText
				, sqlCmd
				, dp
				);
			return true;
		}
		/// <summary>
		/// 添加一个Class_MonitorList对象(不包括主键编号).
		/// </summary>
		/// <param name="myClass_MonitorList">含有信息的对象</param>
		/// <returns>
		/// false:Class_MonitorList对象的状态无效
		/// true:成功的添加一个对象
		/// </returns>
        public bool Insert(Ixdarix.WebBase.Components.Class_MonitorList myClass_MonitorList) {
        	string cmdText = null;
			SqlParameter[] dp = null; 
			// ID_bigint is always excluded by GetInsertPart, so it is never written.
			if(!GetInsertPart(myClass_MonitorList, out dp, out cmdText)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(cmdText
				, dp
				);					
			return true;
        }
		/// <summary>
		/// 添加一个Class_MonitorList对象(不包括主键编号).
		/// </summary>
		/// <param name="myClass_MonitorList">含有信息的对象</param>
		/// <param name="indent">用于返回新插入记录的流水号</param>
		/// <returns>
		/// 新插入记录的流水号
		/// </returns>
		public long Insert(Ixdarix.WebBase.Components.Class_MonitorList myClass_MonitorList, out Int64 indent) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myClass_MonitorList, out dp, out cmdText)) {
				// 0 in indent and in the return value marks that nothing was inserted.
				indent = 0;
				return indent;
			}
			// Appended to the INSERT batch, SCOPE_IDENTITY() reports the identity value created by
			// that INSERT.
			cmdText += " SELECT SCOPE_IDENTITY()";
			// The numeric result is converted to Int64 and both assigned to indent and returned.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(cmdText
				, dp
				));					
			return indent;
		}
		/// <summary>
		/// 添加一个Class_MonitorList对象(不包括主键编号).
		/// </summary>
		/// <param name="myClass_MonitorList">含有信息的对象</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
		/// <returns>
		/// false:Class_MonitorList对象的状态无效
		/// true:成功的添加一个对象
		/// </returns>
		public bool Insert(Ixdarix.WebBase.Components.Class_MonitorList myClass_MonitorList, SqlCommand sqlCmd) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myClass_MonitorList, out dp, out cmdText)) {
				return false;
			}

			new DbClass().ExecuteNoQuery(cmdText
				, sqlCmd
				, dp
				);						
			return true;
		}
		/// <summary>
		/// 添加一个Class_MonitorList对象(不包括主键编号).
		/// </summary>
		/// <param name="myClass_MonitorList">含有信息的对象</param>
		/// <param name="indent">用于返回新插入记录的流水号</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
		/// <returns>
		/// 返回用于新插入记录的主键字段
		/// </returns>
		public long Insert(Ixdarix.WebBase.Components.Class_MonitorList myClass_MonitorList, out Int64 indent, SqlCommand sqlCmd) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myClass_MonitorList, out dp, out cmdText)) {
				indent = 0;
				return indent;
			}
			cmdText += " SELECT SCOPE_IDENTITY()";
			// Same as the overload above, with the caller's command passed last to ExecuteScalar.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(cmdText
				, dp
				,sqlCmd
				));					
			return indent;
		}		
		/// <summary>
		/// 获取添加一个Class_MonitorList对象(不包括主键编号)使用的值与Sql语句.
		/// </summary>
		/// <param name="myClass_MonitorList">含有信息的对象</param>
		/// <param name="dp">返回用于添加的值</param>
		/// <param name="sql">返回用于添加的Sql语句</param>
		/// <returns>
		/// false:Class_MonitorList对象的状态无效
		/// true:获取正常
		/// </returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myClass_MonitorList, out SqlParameter[] dp, out string sql) {
			dp = null;
			sql = string.Empty;
			string fieldNames = string.Empty, fieldTags = string.Empty;

			// Keys look like "Column:SqlDbTypeName". For example, "UserID_bigint:BigInt" becomes
			// parameter @UserID_bigint with SqlDbType.BigInt for column UserID_bigint.
			NameValueCollection nvc = myClass_MonitorList.GetKeyValuePair();
			List<SqlParameter> list = new List<SqlParameter>();
			System.Collections.IEnumerator enumerator = nvc.GetEnumerator();

			while(enumerator.MoveNext()) {
				// The enumerator of a NameValueCollection returns keys, so the value is fetched
				// with nvc[key].
				string key = enumerator.Current.ToString();
				string[] pair = key.Split(':');
				// Any casing of id_bigint is skipped, keeping the key out of the INSERT.
				if(pair[0].ToLower() == "id_bigint") {
					continue;
				}
				// A type name that is not a SqlDbType member makes Enum.Parse throw
				// ArgumentException; a key lacking ":" fails at pair[1].
				SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
				list.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[key], sqlType));
				fieldNames = fieldNames + pair[0] + ",";
				fieldTags = fieldTags + "@" + pair[0] + ",";
			}

			// With keys SchoolClassRoom_bigint and UserID_bigint, the result is
			// "SchoolClassRoom_bigint,UserID_bigint" and "@SchoolClassRoom_bigint,@UserID_bigint".
			fieldNames = fieldNames.TrimEnd(',');
			fieldTags = fieldTags.TrimEnd(',');
			
			if(list.Count > 0) {
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if(sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}

				// Gives e.g. INSERT INTO Class_MonitorList(SchoolClassRoom_bigint,UserID_bigint)
				// VALUES(@SchoolClassRoom_bigint,@UserID_bigint).
				sql = string.Format("INSERT INTO Class_MonitorList({0}) VALUES({1})", fieldNames, fieldTags);
				return true;
			}
			
			// No entries, or only the id, leave dp null and sql empty.
			return false;
		}
		/// <summary>
		/// 获取用于更新一个Class_MonitorList对象(不包括主键编号)的值与Sql语句.
		/// </summary>
		/// <param name="myClass_MonitorList">含有信息的对象</param>
		/// <param name="dp">返回用于更新的值</param>
		/// <param name="sql">返回用于更新的Sql语句</param>
		/// <returns>
		/// false:Class_MonitorList对象的状态无效 或没有需要更新的内容
		/// true:获取正常
		/// </returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myClass_MonitorList, out SqlParameter[] dp, out string sql) {
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myClass_MonitorList.GetKeyValuePair();
			// At least two entries are required, e.g. the id and one column to set.
			if(nvc.Count <= 1) {
				return false;
			}
			List<SqlParameter> list = new List<SqlParameter>();
			System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
			while(enumerator.MoveNext()) {
				string key = enumerator.Current.ToString();
				string[] pair = key.Split(':');
				SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
				// The id gets a parameter here too, for the WHERE clause, but no SET entry.
				list.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[key], sqlType));
				if(string.Compare(pair[0],"ID_bigint",true) != 0) {
					// Appends e.g. " UserID_bigint= @UserID_bigint, ".
					sql = sql + string.Format(" {0}={1}, ", pair[0], (" @" + pair[0]));
				}
			}
			// Removes the trailing ", ": " A= @A,  B= @B, " becomes " A= @A,  B= @B".
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if(list.Count > 0) {
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if(sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Gives e.g. UPDATE Class_MonitorList SET  UserID_bigint= @UserID_bigint WHERE
				// ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE Class_MonitorList SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			
			return false;
		}
		/// <summary>
		/// 根据编号删除数据库中的信息
		/// </summary>
		/// <param name="ID_bigint">要删除记录的编号</param>
		public bool DeleteByID(System.Int64 ID_bigint) {
			// Zero and negative ids throw before any SQL is built.
			if(!(ID_bigint > 0)) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}	
			
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			new DbClass().ExecuteNoQuery("DELETE Class_MonitorList WHERE ID_bigint=@ID_bigint", dp);
			
			// true is returned once the DELETE has run, whether or not a row matched.
			return true;
		}
		/// <summary>
        /// 根据编号删除数据库中的信息
        /// </summary>
        /// <param name="ID_bigint">要删除记录的编号</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
        public bool DeleteByID(System.Int64 ID_bigint, SqlCommand sqlCmd) {
			if(!(ID_bigint > 0)) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}	
			
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			// Same DELETE on the caller's command, with the command placed before the parameters.
			new DbClass().ExecuteNoQuery("DELETE Class_MonitorList WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			
			return true;
        }        
    }
}
