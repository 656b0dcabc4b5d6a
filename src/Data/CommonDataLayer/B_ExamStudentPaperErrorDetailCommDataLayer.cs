/*
 * Provides get, insert, update and delete by ID for the B_ExamStudentPaperErrorDetail table, with
 * each operation also available on a caller-supplied SqlCommand. GetInsertPart and GetUpdatePart
 * turn the entity's GetKeyValuePair collection, keyed as column:SqlDbType name, into parameterized
 * INSERT and UPDATE text. The Insert overloads and the Update overloads then execute that text.
 * The reader mapper fills only the ID, so entities loaded here carry no other column values.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{

    /// <summary>
    /// B_ExamStudentPaperErrorDetail数据操作通用类库
    /// </summary>	
    public class B_ExamStudentPaperErrorDetailCommDataLayer
    {
        #region 构造

        /// <summary>
        /// B_ExamStudentPaperErrorDetail数据操作通用类库构造
        /// </summary>
        public B_ExamStudentPaperErrorDetailCommDataLayer()
        {

        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 为类型B_ExamStudentPaperErrorDetail中的所有属性赋值
        /// </summary>
        /// <param name="reader">B_ExamStudentPaperErrorDetail数据只读流</param>
        /// <returns>填充完毕的B_ExamStudentPaperErrorDetail类型对象</returns>
        private B_ExamStudentPaperErrorDetail PopulateB_ExamStudentPaperErrorDetailContentFromDataReader(DbDataReader reader)
		{
			// Although GetById selects every column, only ID_bigint is copied into the new entity,
			// and its other properties keep their defaults. A NULL ID is mapped to long.MinValue.
			B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail = new B_ExamStudentPaperErrorDetail();
			myB_ExamStudentPaperErrorDetail.ID_bigint = reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);//数据编号
			return myB_ExamStudentPaperErrorDetail;
		}
		#endregion

		#region 公共方法
		/// <summary>
		/// 通过编号获取B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns>返回B_ExamStudentPaperErrorDetail</returns>
		public B_ExamStudentPaperErrorDetail GetById(long ID_bigint)
		{
			// Negative IDs throw, but zero is allowed through and just queries for a row with ID
			// 0.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// Reads at most one row. When the table has no row with this ID, null is returned
			// after the reader is disposed.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperErrorDetail WHERE ID_bigint=@ID_bigint", dp))
			{
				if (reader.Read())
				{
					return PopulateB_ExamStudentPaperErrorDetailContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 通过编号获取B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns>返回B_ExamStudentPaperErrorDetail</returns>
		public B_ExamStudentPaperErrorDetail GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			// Removes parameters left on the shared command by an earlier statement before this
			// lookup's parameter is handed over.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamStudentPaperErrorDetail WHERE ID_bigint=@ID_bigint",dp,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateB_ExamStudentPaperErrorDetailContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <returns></returns>
		public Boolean Update(B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail)
		{
			// A null entity or an ID of zero or less throws, so an entity loaded with the
			// long.MinValue sentinel cannot be updated.
			if (myB_ExamStudentPaperErrorDetail == null || myB_ExamStudentPaperErrorDetail.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			// Nothing is executed and false is returned when the key/value collection has fewer
			// than two entries.
			if (GetUpdatePart(myB_ExamStudentPaperErrorDetail, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 更新B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public Boolean Update(B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail, SqlCommand sqlCmd)
		{
			if (myB_ExamStudentPaperErrorDetail == null || myB_ExamStudentPaperErrorDetail.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql = null;
			SqlParameter[] dp = null;
			if (GetUpdatePart(myB_ExamStudentPaperErrorDetail, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <returns></returns>
		public Boolean Insert(B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail)
		{
			string sql = null;
			SqlParameter[] dp = null;
			// No null check is made here, and false comes back only when there is no non-ID column
			// to insert.
			if (GetInsertPart(myB_ExamStudentPaperErrorDetail, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <param name="indent">标识</param>
		/// <returns></returns>
		public long Insert(B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail,out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (GetInsertPart(myB_ExamStudentPaperErrorDetail, out dp, out sql) == false)
			{
				indent = 0;
				return indent;
			}
			// SELECT SCOPE_IDENTITY() runs in the same batch as the insert and returns the
			// identity it created. That value is both written to indent and returned, and both are
			// 0 when nothing was inserted.
			sql += " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
			return indent;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public Boolean Insert(B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (GetInsertPart(myB_ExamStudentPaperErrorDetail, out dp, out sql) == false)
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}
		/// <summary>
		/// 插入B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <param name="indent">标识</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public long Insert(B_ExamStudentPaperErrorDetail myB_ExamStudentPaperErrorDetail, out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			if (GetInsertPart(myB_ExamStudentPaperErrorDetail, out dp, out sql) == false)
			{
				indent = 0;
				return indent;
			}
			sql += " SELECT SCOPE_IDENTITY()";
			// Same identity read-back, executed on the caller's command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
			return indent;
		}
		/// <summary>
		/// 获取插入B_ExamStudentPaperErrorDetail的语句和参数
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <param name="dp">返回的参数集，out类型</param>
		/// <param name="sql">返回的sql语句，out类型</param>
		/// <returns></returns>
		public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperErrorDetail, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string FieldName = string.Empty;
			string FieldValue = string.Empty;
			// Keys are split at the colon: the part before it is the column and parameter name,
			// and the part after it is the SqlDbType name.
			System.Collections.Specialized.NameValueCollection Kvp = myB_ExamStudentPaperErrorDetail.GetKeyValuePair();
			List<SqlParameter> list = new List<SqlParameter>();
			var ie = Kvp.GetEnumerator();
			while (ie.MoveNext())
			{
				string item = ie.Current.ToString();
				string[] objKey = item.Split(':');
				// The ID column is excluded regardless of case, so the database supplies its
				// value.
				if (objKey[0].ToLower() != "id_bigint")
				{
					// The type part must name a SqlDbType member, or Enum.Parse throws
					// ArgumentException.
					SqlDbType SqlDbType1 = (SqlDbType)Enum.Parse(typeof(SqlDbType), objKey[1]);
					list.Add(DbClass.AddSqlParameter("@" + objKey[0], Kvp[item], SqlDbType1));
					FieldName += objKey[0] + ",";
					FieldValue += "@" + objKey[0] + ",";
				}
			}
			FieldName = FieldName.TrimEnd(',');
			FieldValue = FieldValue.TrimEnd(',');
			// An empty list means only the ID, or nothing, was in the collection. The method then
			// returns false and leaves dp null.
			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Example: a single key Remark:NVarChar would give INSERT INTO
				// B_ExamStudentPaperErrorDetail(Remark) VALUES(@Remark), with one parameter named
				// @Remark.
				sql = string.Format("INSERT INTO B_ExamStudentPaperErrorDetail({0}) VALUES({1})", FieldName, FieldValue);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 获取更新B_ExamStudentPaperErrorDetail的语句和参数
		/// </summary>
		/// <param name="myB_ExamStudentPaperErrorDetail">B_ExamStudentPaperErrorDetail</param>
		/// <param name="dp">返回的参数集，out类型</param>
		/// <param name="sql">返回的sql语句，out类型</param>
		/// <returns></returns>
		public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperErrorDetail, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			System.Collections.Specialized.NameValueCollection kvp = myB_ExamStudentPaperErrorDetail.GetKeyValuePair();
			// One entry or none cannot yield both an ID and a column to set, so false is returned
			// before any SQL is built.
			if (kvp.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> list = new List<SqlParameter>();
			var ie = kvp.GetEnumerator();
			while (ie.MoveNext())
			{
				string item = ie.Current.ToString();
				string[] keyArray = item.Split(':');
				SqlDbType SqlDbType1 = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyArray[1]);
				// A parameter is created for the ID entry as well. It is not placed in the SET
				// list, but it is needed to bind @ID_bigint in the WHERE clause.
				list.Add(DbClass.AddSqlParameter("@" + keyArray[0], kvp[item], SqlDbType1));
				if (string.Compare(keyArray[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", keyArray[0], " @" + keyArray[0]);
				}
			}
			// Drops the trailing comma and space after the last assignment. At least one non-ID
			// key must have produced an assignment for a comma to exist.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (list.Count > 0)
			{
				dp = new SqlParameter[list.Count];
				list.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// Example: with keys ID_bigint:BigInt and Remark:NVarChar, the statement becomes
				// UPDATE B_ExamStudentPaperErrorDetail SET  Remark= @Remark WHERE
				// ID_bigint=@ID_bigint.
				sql = string.Format("UPDATE B_ExamStudentPaperErrorDetail SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		/// <summary>
		/// 根据编号删除B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <returns></returns>
		public Boolean DeleteByID(long ID_bigint)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// The number of deleted rows is not checked, so a missing ID still yields true.
			new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperErrorDetail WHERE ID_bigint=@ID_bigint", dp);
			return true;
		}
		/// <summary>
		/// 根据编号删除B_ExamStudentPaperErrorDetail
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL执行类</param>
		/// <returns></returns>
		public Boolean DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp ={ 
								   DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// Runs the same delete on the caller's command, returning true regardless of matches.
			new DbClass().ExecuteNoQuery("DELETE B_ExamStudentPaperErrorDetail WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}
		#endregion
	}
}
