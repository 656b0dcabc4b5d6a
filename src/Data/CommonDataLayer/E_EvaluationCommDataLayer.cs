/*
 * Converts between rows of the E_Evaluation table and Ixdarix.WebBase.Components.E_Evaluation
 * objects, with all SQL run through DbClass. GetById fetches one row by ID_bigint and builds the
 * entity via PopulateE_EvaluationContentFromDataReader. Insert and Update delegate SQL
 * construction to GetInsertPart and GetUpdatePart, which read "Column:SqlDbTypeName" key/value
 * pairs from the entity. Each operation also accepts a caller-created SqlCommand, and no state is
 * kept between calls.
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

    public class E_EvaluationCommDataLayer {
        public E_EvaluationCommDataLayer() {
        }

        /// <summary>
        /// The reader must already be on a row. A NULL id becomes Int64.MinValue and a NULL
        /// EvaluationName_nvarchar becomes string.Empty, so an empty name and a NULL name look the
        /// same afterwards.
        /// </summary>
        private Ixdarix.WebBase.Components.E_Evaluation PopulateE_EvaluationContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.E_Evaluation E_Evaluation = new Ixdarix.WebBase.Components.E_Evaluation();
            E_Evaluation.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? Int64.MinValue : 
				Convert.ToInt64(reader["ID_bigint"]);
            E_Evaluation.EvaluationName_nvarchar = (reader["EvaluationName_nvarchar"] == DBNull.Value) ? string.Empty : reader["EvaluationName_nvarchar"].ToString();
            return E_Evaluation;
        }

        /// <summary>
        /// 根据主键编号获取一个E_Evaluation对象.
        /// </summary>
        /// <param name="ID_bigint">
        /// </param>
        /// <returns>
        /// null:无效的编号
        /// 含有信息的 E_Evaluation 对象:有效的编号
        /// </returns>
        public Ixdarix.WebBase.Components.E_Evaluation GetById(System.Int64 ID_bigint) {
			// Rejects only negative ids; 0 is queried normally.
			if(ID_bigint < 0) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}		
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			
			// The reader is disposed when the using block exits, including the early return. If no
			// row is found, the method returns null.
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM E_Evaluation WHERE ID_bigint=@ID_bigint", dp)) {
				if(reader.Read()) {
					return PopulateE_EvaluationContentFromDataReader(reader);
				}
			}
            return null;
        }
        /// <summary>
        /// 根据主键编号获取一个E_Evaluation对象.
        /// </summary>
        /// <param name="ID_bigint">
        /// </param>
        /// <returns>
        /// null:无效的编号
        /// null:查询SQL语句异常
        /// 含有信息的E_Evaluation对象:有效的编号
        /// </returns>
        public Ixdarix.WebBase.Components.E_Evaluation GetById(Int64 ID_bigint, SqlCommand sqlCmd) {
			if(ID_bigint < 0) {
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}	
			// Clears parameters lingering on the caller's command before @ID_bigint is supplied
			// for this query.
			sqlCmd.Parameters.Clear();
						
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			
			using(DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM E_Evaluation WHERE ID_bigint=@ID_bigint", dp, sqlCmd)) {
				if(reader.Read()) {
					return PopulateE_EvaluationContentFromDataReader(reader);
				}
			}
            
            return null;
        }
		/// <summary>
        /// 更新一个E_Evaluation对象(不包括主键编号).
        /// </summary>
        /// <param name="myE_Evaluation">含有信息的对象</param>
        /// <returns>
		/// false：无效的E_Evaluation对象
		/// 　　：一个有效的对象
		/// </returns>
		public bool Update(Ixdarix.WebBase.Components.E_Evaluation myE_Evaluation) {
			// Rejects null and ids of 0 or less, because the UPDATE's WHERE clause needs a real
			// key.
			if(myE_Evaluation == null || myE_Evaluation.ID_bigint <= 0 ) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}			
			string cmdText = null;			
			SqlParameter[] dp = null;
			
			// Nothing is executed when GetUpdatePart finds fewer than two entries.
			if(!GetUpdatePart(myE_Evaluation, out dp, out cmdText)) {
				return false;
			}
			
			new DbClass().ExecuteNoQuery(cmdText
				, dp
				);
			// Does not check affected rows, so a non-existent id still gives true.
			return true;
		}
		/// <summary>
        /// 更新一个E_Evaluation对象(不包括主键编号).
        /// </summary>
        /// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
        /// <returns>
		/// false：无效的E_Evaluation对象
		/// 　　：一个有效的对象
		/// </returns>
		public bool Update(Ixdarix.WebBase.Components.E_Evaluation myE_Evaluation, SqlCommand sqlCmd) {
			if(myE_Evaluation == null || myE_Evaluation.ID_bigint <= 0 ) {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string cmdText = null;			
			SqlParameter[] dp = null;
			
			if(!GetUpdatePart(myE_Evaluation, out dp, out cmdText)) {
				return false;
			}

			// The caller's command precedes the parameters in ExecuteNoQuery.
			new DbClass().ExecuteNoQuery(cmdText
				, sqlCmd
				, dp
				);
			return true;
		}
		/// <summary>
		/// 添加一个E_Evaluation对象(不包括主键编号).
		/// </summary>
		/// <param name="myE_Evaluation">含有信息的对象</param>
		/// <returns>
		/// false:E_Evaluation对象的状态无效
		/// true:成功的添加一个对象
		/// </returns>
        public bool Insert(Ixdarix.WebBase.Components.E_Evaluation myE_Evaluation) {
        	string cmdText = null;
			SqlParameter[] dp = null; 
			// The INSERT built here never contains ID_bigint.
			if(!GetInsertPart(myE_Evaluation, out dp, out cmdText)) {
				return false;
			}
			new DbClass().ExecuteNoQuery(cmdText
				, dp
				);					
			return true;
        }
		/// <summary>
		/// 添加一个E_Evaluation对象(不包括主键编号).
		/// </summary>
		/// <param name="myE_Evaluation">含有信息的对象</param>
		/// <param name="indent">用于返回新插入记录的流水号</param>
		/// <returns>
		/// 新插入记录的流水号
		/// </returns>
		public long Insert(Ixdarix.WebBase.Components.E_Evaluation myE_Evaluation, out Int64 indent) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myE_Evaluation, out dp, out cmdText)) {
				// A result of 0 means no INSERT was run.
				indent = 0;
				return indent;
			}
			// SCOPE_IDENTITY() in the same batch returns the identity value that this INSERT
			// created.
			cmdText += " SELECT SCOPE_IDENTITY()";
			// Converted from numeric to Int64, then returned and stored in indent alike.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(cmdText
				, dp
				));					
			return indent;
		}
		/// <summary>
		/// 添加一个E_Evaluation对象(不包括主键编号).
		/// </summary>
		/// <param name="myE_Evaluation">含有信息的对象</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
		/// <returns>
		/// false:E_Evaluation对象的状态无效
		/// true:成功的添加一个对象
		/// </returns>
		public bool Insert(Ixdarix.WebBase.Components.E_Evaluation myE_Evaluation, SqlCommand sqlCmd) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myE_Evaluation, out dp, out cmdText)) {
				return false;
			}

			new DbClass().ExecuteNoQuery(cmdText
				, sqlCmd
				, dp
				);						
			return true;
		}
		/// <summary>
		/// 添加一个E_Evaluation对象(不包括主键编号).
		/// </summary>
		/// <param name="myE_Evaluation">含有信息的对象</param>
		/// <param name="indent">用于返回新插入记录的流水号</param>
		/// <param name="sqlCmd">已经创建好的SqlCommand对象</param>
		/// <returns>
		/// 返回用于新插入记录的主键字段
		/// </returns>
		public long Insert(Ixdarix.WebBase.Components.E_Evaluation myE_Evaluation, out Int64 indent, SqlCommand sqlCmd) {
			string cmdText = null;
			SqlParameter[] dp = null; 
			if(!GetInsertPart(myE_Evaluation, out dp, out cmdText)) {
				indent = 0;
				return indent;
			}
			cmdText += " SELECT SCOPE_IDENTITY()";
			// Uses the caller's command, passed after the parameters.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(cmdText
				, dp
				,sqlCmd
				));					
			return indent;
		}		
		/// <summary>
		/// 获取添加一个E_Evaluation对象(不包括主键编号)使用的值与Sql语句.
		/// </summary>
		/// <param name="myE_Evaluation">含有信息的对象</param>
		/// <param name="dp">返回用于添加的值</param>
		/// <param name="sql">返回用于添加的Sql语句</param>
		/// <returns>
		/// false:E_Evaluation对象的状态无效
		/// true:获取正常
		/// </returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myE_Evaluation, out SqlParameter[] dp, out string sql) {
			dp = null;
			sql = string.Empty;
			string fieldNames = string.Empty, fieldTags = string.Empty;

			// A key such as "EvaluationName_nvarchar:NVarChar" yields parameter
			// @EvaluationName_nvarchar of SqlDbType.NVarChar for column EvaluationName_nvarchar.
			NameValueCollection nvc = myE_Evaluation.GetKeyValuePair();
			List<SqlParameter> list = new List<SqlParameter>();
			System.Collections.IEnumerator enumerator = nvc.GetEnumerator();

			while(enumerator.MoveNext()) {
				string key = enumerator.Current.ToString();
				string[] pair = key.Split(':');
				// Skips the id in any casing so the INSERT leaves the key to the table.
				if(pair[0].ToLower() == "id_bigint") {
					continue;
				}
				// Enum.Parse throws ArgumentException for an unknown type name; a key without ":"
				// fails when pair[1] is read.
				SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
				list.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[key], sqlType));
				fieldNames = fieldNames + pair[0] + ",";
				fieldTags = fieldTags + "@" + pair[0] + ",";
			}

			// With one column, this leaves "EvaluationName_nvarchar" and
			// "@EvaluationName_nvarchar".
			fieldNames = fieldNames.TrimEnd(',');
			fieldTags = fieldTags.TrimEnd(',');
			
			if(list.Count > 0) {
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if(sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}

				// Gives e.g. INSERT INTO E_Evaluation(EvaluationName_nvarchar)
				// VALUES(@EvaluationName_nvarchar).
				sql = string.Format("INSERT INTO E_Evaluation({0}) VALUES({1})", fieldNames, fieldTags);
				return true;
			}
			
			// With no entries besides the id, dp remains null and sql empty.
			return false;
		}
		/// <summary>
		/// 获取用于更新一个E_Evaluation对象(不包括主键编号)的值与Sql语句.
		/// </summary>
		/// <param name="myE_Evaluation">含有信息的对象</param>
		/// <param name="dp">返回用于更新的值</param>
		/// <param name="sql">返回用于更新的Sql语句</param>
		/// <returns>
		/// false:E_Evaluation对象的状态无效 或没有需要更新的内容
		/// true:获取正常
		/// </returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myE_Evaluation, out SqlParameter[] dp, out string sql) {
			dp = null;
			sql = string.Empty;
			NameValueCollection nvc = myE_Evaluation.GetKeyValuePair();
			// One entry or none counts as nothing to update.
			if(nvc.Count <= 1) {
				return false;
			}
			List<SqlParameter> list = new List<SqlParameter>();
			System.Collections.IEnumerator enumerator = nvc.GetEnumerator();
			while(enumerator.MoveNext()) {
				string key = enumerator.Current.ToString();
				string[] pair = key.Split(':');
				SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), pair[1]);
				// The id becomes a parameter so that @ID_bigint in the WHERE clause has a value;
				// it is left out of SET.
				list.Add(DbClass.AddSqlParameter("@" + pair[0], nvc[key], sqlType));
				if(string.Compare(pair[0],"ID_bigint",true) != 0) {
					// Appends e.g. " EvaluationName_nvarchar= @EvaluationName_nvarchar, ".
					sql = sql + string.Format(" {0}={1}, ", pair[0], (" @" + pair[0]));
				}
			}
			// Cuts off the final ", " by truncating at the last comma.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if(list.Count > 0) {
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if(sql.EndsWith(",")) {
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Gives e.g. UPDATE E_Evaluation SET  EvaluationName_nvarchar=
				// @EvaluationName_nvarchar WHERE ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE E_Evaluation SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			
			return false;
		}
		/// <summary>
		/// 根据编号删除数据库中的信息
		/// </summary>
		/// <param name="ID_bigint">要删除记录的编号</param>
		public bool DeleteByID(System.Int64 ID_bigint) {
			// Ids that are not positive throw before the DELETE is built.
			if(!(ID_bigint > 0)) {
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}	
			
			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			new DbClass().ExecuteNoQuery("DELETE E_Evaluation WHERE ID_bigint=@ID_bigint", dp);
			
			// The result is true whether or not a row was actually deleted.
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
			// The caller's command goes before the parameters here.
			new DbClass().ExecuteNoQuery("DELETE E_Evaluation WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			
			return true;
        }        
    }
}
