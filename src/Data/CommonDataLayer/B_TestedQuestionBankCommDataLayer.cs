/*
 * Maps rows of the B_TestedQuestionBank table to Ixdarix.WebBase.Components.B_TestedQuestionBank
 * objects and back, running every statement through DbClass. Reads go through GetById, which runs
 * a parameterized SELECT and hands the first row to
 * PopulateB_TestedQuestionBankContentFromDataReader. Writes build their SQL at run time: Insert
 * calls GetInsertPart and Update calls GetUpdatePart. Both turn the entity's GetKeyValuePair
 * entries, keyed "Column:SqlDbTypeName", into SqlParameters and column lists. Each public
 * operation also has an overload that takes a SqlCommand the caller has already created and passes
 * it on to DbClass. The class keeps no state between calls.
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

    public class B_TestedQuestionBankCommDataLayer {
        public B_TestedQuestionBankCommDataLayer() {
        }

        /// <summary>
        /// Copies the row the reader is positioned on into a new entity, so Read() must already
        /// have returned true. NULL bigint columns become Int64.MinValue and a NULL
        /// CreatedTime_datetime becomes DateTime.MinValue, so callers test for those values rather
        /// than null. IsRight_bit is converted with no DBNull branch.
        /// </summary>
        private Ixdarix.WebBase.Components.B_TestedQuestionBank PopulateB_TestedQuestionBankContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.B_TestedQuestionBank B_TestedQuestionBank = new Ixdarix.WebBase.Components.B_TestedQuestionBank();
            B_TestedQuestionBank.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["ID_bigint"]);
            B_TestedQuestionBank.StudentID_bigint = (reader["StudentID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["StudentID_bigint"]);
            B_TestedQuestionBank.QuestionID_bigint = (reader["QuestionID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["QuestionID_bigint"]);
            B_TestedQuestionBank.DayExerciseScheduleID_bigint = (reader["DayExerciseScheduleID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["DayExerciseScheduleID_bigint"]);
            B_TestedQuestionBank.KeyPointID_bigint = (reader["KeyPointID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["KeyPointID_bigint"]);
            B_TestedQuestionBank.IsRight_bit = Convert.ToBoolean(reader["IsRight_bit"]);
            B_TestedQuestionBank.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : 
				Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return B_TestedQuestionBank;
        }

        /// <summary>
        /// 根据主键编号获取一个B_TestedQuestionBank对象.
        /// </summary>
        /// <param name="ID_bigint">
        /// </param>
        /// <returns>
        /// null:无效的编号
        /// 含有信息的 B_TestedQuestionBank 对象:有效的编号
        /// </returns>
        public Ixdarix.WebBase.Components.B_TestedQuestionBank GetById(System.Int64 ID_bigint) {
			// Only negative ids are rejected here; 0 passes and is queried like any other id.
			if(ID_bigint < 0) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}		
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			
			// The using block disposes the reader even when the method returns from inside it.
			// Only the first row is read, and an empty result falls through to return null.
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_TestedQuestionBank WHERE ID_bigint=@ID_bigint", dp)) {
				if(reader.Read()) {
					return PopulateB_TestedQuestionBankContentFromDataReader(reader);
				}
			}
            return null;
        }
        /// <summary>
        /// 根据主键编号获取一个B_TestedQuestionBank对象.
        /// </summary>
        /// <param name="ID_bigint">
        /// </param>
        /// <returns>
        /// null:无效的编号
        /// null:查询SQL语句异常
        /// 含有信息的B_TestedQuestionBank对象:有效的编号
        /// </returns>
        public Ixdarix.WebBase.Components.B_TestedQuestionBank GetById(Int64 ID_bigint, SqlCommand sqlCmd) {
			if(ID_bigint < 0) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}	
			// Removes whatever parameters the caller's command still carries from earlier use
			// before this query's @ID_bigint is supplied.
			sqlCmd.Parameters.Clear();
						
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			
			// Same query as the one-argument overload, but DbClass gets the caller's command as
			// its last argument.
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_TestedQuestionBank WHERE ID_bigint=@ID_bigint", dp, sqlCmd)) {
				if(reader.Read()) {
					return PopulateB_TestedQuestionBankContentFromDataReader(reader);
				}
			}
            
            return null;
        }
		/// <summary>
        /// 更新一个B_TestedQuestionBank对象(不包括主键编号).
        /// </summary>
        /// <param name="myB_TestedQuestionBank">含有信息的对象</param>
        /// <returns>
		/// false：无效的B_TestedQuestionBank对象
		/// 　　：一个有效的对象
		/// </returns>
		public bool Update(Ixdarix.WebBase.Components.B_TestedQuestionBank myB_TestedQuestionBank) {
			// Unlike GetById, an id of 0 is rejected as well, because the UPDATE is keyed on
			// ID_bigint.
			if(myB_TestedQuestionBank == null || myB_TestedQuestionBank.ID_bigint <= 0 ) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}			
			string cmdText = null;			
			SqlParameter[] dp = null;
			
			// GetUpdatePart returns false when the entity yields one or no key/value entries, and
			// nothing is sent to the database then.
			if(!GetUpdatePart(myB_TestedQuestionBank, out dp, out cmdText)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(cmdText
				, dp
				);
			// true only means the statement ran; the affected row count is not checked, so an id
			// with no row still returns true.
			return true;
		}
		/// <summary>
        /// 更新一个B_TestedQuestionBank对象(不包括主键编号).
        /// </summary>
        /// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
        /// <returns>
		/// false：无效的B_TestedQuestionBank对象
		/// 　　：一个有效的对象
		/// </returns>
		public bool Update(Ixdarix.WebBase.Components.B_TestedQuestionBank myB_TestedQuestionBank, SqlCommand sqlCmd) {
			if(myB_TestedQuestionBank == null || myB_TestedQuestionBank.ID_bigint <= 0 ) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string cmdText = null;			
			SqlParameter[] dp = null;
			
			if(!GetUpdatePart(myB_TestedQuestionBank, out dp, out cmdText)) {
				return false;
			}

			// ExecuteNoQuery takes the command before the parameters, whereas ExecuteReader and
			// ExecuteScalar take it after them.
			new DbClass().ExecuteNoQuery(cmdText
				, sqlCmd
				, dp
				);
			return true;
		}
		/// <summary>
		/// 添加一个B_TestedQuestionBank对象(不包括主键编号).
		/// </summary>
		/// <param name="myB_TestedQuestionBank">含有信息的对象</param>
		/// <returns>
		/// false:B_TestedQuestionBank对象的状态无效
		/// true:成功的添加一个对象
		/// </returns>
        public bool Insert(Ixdarix.WebBase.Components.B_TestedQuestionBank myB_TestedQuestionBank) {
        	string cmdText = null;
			SqlParameter[] dp = null; 
			// GetInsertPart always leaves ID_bigint out of the column list, so the INSERT never
			// writes the key.
			if(!GetInsertPart(myB_TestedQuestionBank, out dp, out cmdText)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(cmdText
				, dp
				);					
			return true;
        }
		/// <summary>
		/// 添加一个B_TestedQuestionBank对象(不包括主键编号).
		/// </summary>
		/// <param name="myB_TestedQuestionBank">含有信息的对象</param>
		/// <param name="indent">用于返回新插入记录的流水号</param>
		/// <returns>
		/// 新插入记录的流水号
		/// </returns>
		public long Insert(Ixdarix.WebBase.Components.B_TestedQuestionBank myB_TestedQuestionBank, out Int64 indent) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myB_TestedQuestionBank, out dp, out cmdText)) {
				// 0 doubles as the "nothing inserted" signal, both in indent and in the return
				// value.
				indent = 0;
				return indent;
			}
			// Runs in the same batch as the INSERT, so SCOPE_IDENTITY() returns the identity value
			// this INSERT generated.
			cmdText += " SELECT SCOPE_IDENTITY()";
			// SCOPE_IDENTITY() yields a numeric value, which is converted to Int64, stored in
			// indent and returned.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(cmdText
				, dp
				));					
			return indent;
		}
		/// <summary>
		/// 添加一个B_TestedQuestionBank对象(不包括主键编号).
		/// </summary>
		/// <param name="myB_TestedQuestionBank">含有信息的对象</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
		/// <returns>
		/// false:B_TestedQuestionBank对象的状态无效
		/// true:成功的添加一个对象
		/// </returns>
		public bool Insert(Ixdarix.WebBase.Components.B_TestedQuestionBank myB_TestedQuestionBank, SqlCommand sqlCmd) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myB_TestedQuestionBank, out dp, out cmdText)) {
				return false;
			}

			new DbClass().ExecuteNoQuery(cmdText
				, sqlCmd
				, dp
				);						
			return true;
		}
		/// <summary>
		/// 添加一个B_TestedQuestionBank对象(不包括主键编号).
		/// </summary>
		/// <param name="myB_TestedQuestionBank">含有信息的对象</param>
		/// <param name="indent">用于返回新插入记录的流水号</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
		/// <returns>
		/// 返回用于新插入记录的主键字段
		/// </returns>
		public long Insert(Ixdarix.WebBase.Components.B_TestedQuestionBank myB_TestedQuestionBank, out Int64 indent, SqlCommand sqlCmd) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myB_TestedQuestionBank, out dp, out cmdText)) {
				indent = 0;
				return indent;
			}
			cmdText += " SELECT SCOPE_IDENTITY()";
			// Same as the two-argument overload, but the batch runs on the caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(cmdText
				, dp
				,sqlCmd
				));					
			return indent;
		}		
		/// <summary>
		/// 获取添加一个B_TestedQuestionBank对象(不包括主键编号)使用的值与Sql语句.
		/// </summary>
		/// <param name="myB_TestedQuestionBank">含有信息的对象</param>
		/// <param name="dp">返回用于添加的值</param>
		/// <param name="sql">返回用于添加的Sql语句</param>
		/// <returns>
		/// false:B_TestedQuestionBank对象的状态无效
		/// true:获取正常
		/// </returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myB_TestedQuestionBank, out SqlParameter[] dp, out string sql) {
			dp = null;
			sql = string.Empty;
			string fieldNames = string.Empty, fieldTags = string.Empty;

			// Each key has the form "Column:SqlDbTypeName" and maps to the column value. For
			// example, key "IsRight_bit:Bit" yields parameter @IsRight_bit of SqlDbType.Bit for
			// column IsRight_bit.
			NameValueCollection nvc = myB_TestedQuestionBank.GetKeyValuePair();
			List<SqlParameter> list = new List<SqlParameter>();
			System.Collections.IEnumerator enumerator = nvc.GetEnumerator();

			while(enumerator.MoveNext()) {
				// Enumerating a NameValueCollection yields its keys; the value is read separately
				// with nvc[key].
				string key = enumerator.Current.ToString();
				string[] pair = key.Split(':');
				// The id entry is skipped, whatever its case, so the table supplies the key.
				if(pair[0].ToLower() == "id_bigint") {
					continue;
				}
				// Enum.Parse throws ArgumentException when the text after the colon is not a
				// SqlDbType member name. A key with no colon makes pair[1] throw
				// IndexOutOfRangeException.
				SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
				list.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[key], sqlType));
				fieldNames = fieldNames + pair[0] + ",";
				fieldTags = fieldTags + "@" + pair[0] + ",";
			}

			// With keys StudentID_bigint and IsRight_bit, this leaves
			// "StudentID_bigint,IsRight_bit" and "@StudentID_bigint,@IsRight_bit".
			fieldNames = fieldNames.TrimEnd(',');
			fieldTags = fieldTags.TrimEnd(',');
			
			if(list.Count > 0) {
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if(sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}

				// Gives e.g. INSERT INTO B_TestedQuestionBank(StudentID_bigint,IsRight_bit)
				// VALUES(@StudentID_bigint,@IsRight_bit).
				sql = string.Format("INSERT INTO B_TestedQuestionBank({0}) VALUES({1})", fieldNames, fieldTags);
				return true;
			}
			
			// Reached when there were no entries or only the id entry; dp stays null and sql stays
			// empty.
			return false;
		}
		/// <summary>
		/// 获取用于更新一个B_TestedQuestionBank对象(不包括主键编号)的值与Sql语句.
		/// </summary>
		/// <param name="myB_TestedQuestionBank">含有信息的对象</param>
		/// <param name="dp">返回用于更新的值</param>
		/// <param name="sql">返回用于更新的Sql语句</param>
		/// <returns>
		/// false:B_TestedQuestionBank对象的状态无效 或没有需要更新的内容
		/// true:获取正常
		/// </returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myB_TestedQuestionBank, out SqlParameter[] dp, out string sql) {
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myB_TestedQuestionBank.GetKeyValuePair();
			// One entry is treated as nothing to update, so at least two are needed, e.g. the id
			// plus one column.
			if(nvc.Count <= 1) {
				return false;
			}
			List<SqlParameter> list = new List<SqlParameter>();
			System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
			while(enumerator.MoveNext()) {
				string key = enumerator.Current.ToString();
				string[] pair = key.Split(':');
				SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
				// Unlike the insert builder, the id is added as a parameter too, because the WHERE
				// clause below uses @ID_bigint. It is only kept out of the SET list.
				list.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[key], sqlType));
				if(string.Compare(pair[0],"ID_bigint",true) != 0) {
					// Appends e.g. " IsRight_bit= @IsRight_bit, " for each column other than the
					// id.
					sql = sql + string.Format(" {0}={1}, ", pair[0], (" @" + pair[0]));
				}
			}
			// Cuts at the last comma to drop the trailing separator: " A= @A,  B= @B, " becomes "
			// A= @A,  B= @B".
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if(list.Count > 0) {
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if(sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Gives e.g. UPDATE B_TestedQuestionBank SET  IsRight_bit= @IsRight_bit WHERE
				// ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE B_TestedQuestionBank SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			
			return false;
		}
		/// <summary>
		/// 根据编号删除数据库中的信息
		/// </summary>
		/// <param name="ID_bigint">要删除记录的编号</param>
		public bool DeleteByID(System.Int64 ID_bigint) {
			// Ids of 0 or below are rejected before any SQL runs.
			if(!(ID_bigint > 0)) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}	
			
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			new DbClass().ExecuteNoQuery("DELETE B_TestedQuestionBank WHERE ID_bigint=@ID_bigint", dp);
			
			// Returns true once the DELETE has run; whether a row matched is not checked.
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
			// Same DELETE, run on the caller's command, which comes before the parameters.
			new DbClass().ExecuteNoQuery("DELETE B_TestedQuestionBank WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			
			return true;
        }        
    }
}
