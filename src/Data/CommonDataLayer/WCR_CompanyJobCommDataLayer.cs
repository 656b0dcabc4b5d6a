/*
 * Reads, inserts, updates and deletes rows of the WCR_CompanyJob table, moving them to and from
 * WCR_CompanyJob objects. Every public operation has a twin overload that also passes a caller's
 * SqlCommand to DbClass. Writes are built from the object's GetKeyValuePair entries by
 * GetInsertPart and GetUpdatePart, whose false result makes the caller skip execution. Row reads
 * end in PopulateWCR_CompanyJobContentFromDataReader, which turns database nulls into sentinel
 * values.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Ixdarix.WebBase.Components;


namespace Ixdarix.WebBase.Data.CommonDataLayer
{

	/// <summary>
	/// Keeps no state between calls; each method creates a new DbClass to run its statement.
	/// </summary>
	public class WCR_CompanyJobCommDataLayer
	{

		public WCR_CompanyJobCommDataLayer()
		{
		}

		 ///  <summary>
		 ///      基本方法：根据数据表中的Reader对象，组建起相应的对象。
		 ///  </summary>
		private WCR_CompanyJob PopulateWCR_CompanyJobContentFromDataReader(DbDataReader reader)
		{
			// DBNull becomes Int64.MinValue for the three bigint columns (ID, CompanyID_bigint,
			// OperatorUserID_bigint), string.Empty for text and DateTime.MinValue for
			// CreateTime_datetime.
			WCR_CompanyJob myWCR_CompanyJob = new WCR_CompanyJob();
				myWCR_CompanyJob.ID_bigint=reader["ID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ID_bigint"]):Int64.MinValue;
				myWCR_CompanyJob.CompanyID_bigint=reader["CompanyID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["CompanyID_bigint"]):Int64.MinValue;
				myWCR_CompanyJob.Name_nvarchar=reader["Name_nvarchar"] != DBNull.Value ? reader["Name_nvarchar"].ToString():string.Empty ;
				myWCR_CompanyJob.Introduce_nvarchar=reader["Introduce_nvarchar"] != DBNull.Value ? reader["Introduce_nvarchar"].ToString():string.Empty ;
				myWCR_CompanyJob.OperatorUserID_bigint=reader["OperatorUserID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["OperatorUserID_bigint"]):Int64.MinValue;
				myWCR_CompanyJob.OperatorName_nvarchar=reader["OperatorName_nvarchar"] != DBNull.Value ? reader["OperatorName_nvarchar"].ToString():string.Empty ;
				myWCR_CompanyJob.CreateTime_datetime=reader["CreateTime_datetime"] != DBNull.Value ? Convert.ToDateTime(reader["CreateTime_datetime"]):DateTime.MinValue;

			return myWCR_CompanyJob;
		}


		/// <summary>
		/// 基本方法：根据ID_bigint获取指定记录的详细信息。
		/// </summary>
		public WCR_CompanyJob GetById(long ID_bigint)
		{
			// A negative ID throws, but 0 passes and is looked up.
			if(ID_bigint < 0) 
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}

			SqlParameter[] dp = {
	DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)};

			// Null is returned when the ID matches no row; otherwise only the first row is mapped,
			// and the using block closes the reader either way.
			using (System.Data.Common.DbDataReader reader=new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyJob WHERE ID_bigint=@ID_bigint", dp))
			{
				if (reader.Read())
					return PopulateWCR_CompanyJobContentFromDataReader(reader);
				else
					return null;
			}

		}

		/// <summary>
		/// 基本方法：根据ID_bigint获取指定记录的详细信息。
		/// </summary>
		public WCR_CompanyJob GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint < 0) 
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}
			// Clears whatever parameters the shared command still carries before this lookup adds
			// @ID_bigint.
			sqlCmd.Parameters.Clear();

			SqlParameter[] dp = {
	DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)};

			using (System.Data.Common.DbDataReader reader=new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyJob WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
					return PopulateWCR_CompanyJobContentFromDataReader(reader);
				else
					return null;
			}

		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection更新当前记录
		/// </summary>
		public bool Update(WCR_CompanyJob myWCR_CompanyJob)
		{
			// A null object or an ID of 0 or below throws before GetUpdatePart is called.
			if (myWCR_CompanyJob == null || myWCR_CompanyJob.ID_bigint <= 0) 
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			// A false result means the collection had under two entries, so no UPDATE is issued.
			if (!GetUpdatePart(myWCR_CompanyJob, out dp, out sql)) 
			{
				return false;
			}

			// ExecuteNoQuery's result is ignored, so true does not confirm that a row was updated.
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}


		/// <summary>
		/// 基本方法：根据一个NameValueCollection更新当前记录
		/// </summary>
		public bool Update(WCR_CompanyJob myWCR_CompanyJob, SqlCommand sqlCmd)
		{
			if (myWCR_CompanyJob == null || myWCR_CompanyJob.ID_bigint <= 0) 
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_CompanyJob, out dp, out sql)) 
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}


		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录
		/// </summary>
		public bool Insert(WCR_CompanyJob myWCR_CompanyJob)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			// GetInsertPart removes ID_bigint itself, so the object's ID is not checked here.
			if (!GetInsertPart(myWCR_CompanyJob, out dp, out sql)) 
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录，并返回新UID
		/// </summary>
		public long Insert(WCR_CompanyJob myWCR_CompanyJob,out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetInsertPart(myWCR_CompanyJob, out dp, out sql)) 
			{
				// Nothing insertable yields 0 for both the out value and the return value.
				indent = 0;
				return indent;
			}

			// SELECT SCOPE_IDENTITY() runs in the same batch and returns the identity value
			// generated by this INSERT, which becomes indent.
			sql += " SELECT SCOPE_IDENTITY()";
			
			//返回的Scalar存在多个层面的问题（如int,long),当前的转换,用long型通用转换，适合几种类型
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
			
			return indent;
		}



		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录
		/// </summary>
		public bool Insert(WCR_CompanyJob myWCR_CompanyJob, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetInsertPart(myWCR_CompanyJob, out dp, out sql)) 
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录，并返回新UID
		/// </summary>
		public long Insert(WCR_CompanyJob myWCR_CompanyJob,out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetInsertPart(myWCR_CompanyJob, out dp, out sql)) 
			{
				indent = 0;
				return indent;
			}

			sql += " SELECT SCOPE_IDENTITY()";
			//返回的Scalar存在多个层面的问题（如int,long),当前的转换,用long型通用转换，参考几种类型
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp, sqlCmd));
			
			return indent;
		}




		/// <summary>
		/// 基本方法：根据一个NameValueCollection构建一个可以插入记录的SQL语句
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWCR_CompanyJob, out SqlParameter[] dp, out string sql) 
		{  
			
			dp = null;
			sql = string.Empty;

			string myFiledList=string.Empty;
			string myParamList=string.Empty;

			// Keys look like Column:SqlDbType; for example, "CompanyID_bigint:BigInt" yields
			// column CompanyID_bigint and a BigInt parameter @CompanyID_bigint holding the key's
			// value.
			NameValueCollection nvcMyWCR_CompanyJob=myWCR_CompanyJob.GetKeyValuePair();
			
			//主要搜集到该对象有效参数，将其加入SQL语句。
			System.Collections.Generic.List<SqlParameter> v=new System.Collections.Generic.List<SqlParameter>();
			
			IEnumerator myEnumerator = nvcMyWCR_CompanyJob.GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				string myKey=myEnumerator.Current.ToString();
				string[] myRow=myKey.Split(':');

				// Whatever its case, the ID_bigint entry never reaches the INSERT, because ToLower
				// is applied before the comparison.
				if (myRow[0].ToLower() != "id_bigint")
				{
					
					// The part after ':' must be an exact SqlDbType member name, or Enum.Parse
					// throws ArgumentException; a key without ':' fails on myRow[1].
					SqlDbType myParamType=(SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), myRow[1]);
					v.Add(DbClass.AddSqlParameter("@" + myRow[0], nvcMyWCR_CompanyJob[myKey], myParamType));
					
					myFiledList += myRow[0] + ",";
					myParamList += "@" + myRow[0] + ",";
				}
			}
			
			// This strips the trailing comma, so "A,B," becomes "A,B".
			myFiledList=myFiledList.TrimEnd(',');
			myParamList=myParamList.TrimEnd(',');

			// Example: keys ID_bigint:BigInt, CompanyID_bigint:BigInt and Name_nvarchar:NVarChar
			// give "INSERT INTO WCR_CompanyJob(CompanyID_bigint,Name_nvarchar)
			// VALUES(@CompanyID_bigint,@Name_nvarchar)"; with no column besides the ID, false is
			// returned and dp stays null.
			if(v.Count>0)
			{
				dp = new SqlParameter[v.Count];
				v.CopyTo(dp);

				if(sql.EndsWith(","))
					sql=sql.Substring(0,sql.Length-1);

				sql=string.Format("INSERT INTO WCR_CompanyJob({0}) VALUES({1})",myFiledList,myParamList);
				
				return true;
			}
			return false;
		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection构建一个可以更新记录的SQL语句
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWCR_CompanyJob, out SqlParameter[] dp, out string sql) 
		{  
			
			dp = null;
			sql = string.Empty;

			NameValueCollection nvcMyWCR_CompanyJob=myWCR_CompanyJob.GetKeyValuePair();
			// One entry or none cannot supply both the @ID_bigint for WHERE and a column to SET,
			// so false is returned.
			if(nvcMyWCR_CompanyJob.Count<=1)
			{
				return false;
			}

			//主要搜集到该对象有效参数，将其加入SQL语句。
			System.Collections.Generic.List<SqlParameter> v=new System.Collections.Generic.List<SqlParameter>();
			
			IEnumerator myEnumerator = nvcMyWCR_CompanyJob.GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				string myKey=myEnumerator.Current.ToString();
				string[] myRow=myKey.Split(':');
				// Every entry, the ID included, becomes a parameter here, so @ID_bigint is
				// available to the WHERE clause.
				SqlDbType myParamType=(SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), myRow[1]);
				v.Add(DbClass.AddSqlParameter("@" + myRow[0], nvcMyWCR_CompanyJob[myKey], myParamType));

				
				if(string.Compare(myRow[0], "ID_bigint", true) != 0)
				{
					// Only non-ID columns are added to the SET text, each as " Col= @Col, ".
					sql += string.Format(" {0}={1}, " ,myRow[0],(" @"+myRow[0]));
				}
			}

			// Drops the text from the final comma on, so " Name_nvarchar= @Name_nvarchar, "
			// becomes " Name_nvarchar= @Name_nvarchar".
			sql=sql.Substring(0,sql.LastIndexOf(","));

			if(v.Count>0)
			{
				dp = new SqlParameter[v.Count];
				v.CopyTo(dp);
				if(sql.EndsWith(","))
					sql=sql.Substring(0,sql.Length-1);
				// Continuing that example gives "UPDATE WCR_CompanyJob SET  Name_nvarchar=
				// @Name_nvarchar WHERE ID_bigint=@ID_bigint".
				sql=string.Format("UPDATE WCR_CompanyJob SET {0} WHERE ID_bigint=@ID_bigint",sql);

				return true;
			}
			
			return false;

		}

		/// <summary>
		/// 基本方法：根据ID_bigint删除一条数据。
		/// </summary>
		public bool DeleteByID(Int64 ID_bigint) 
		{
			// Unlike GetById, an ID of 0 is refused as well as negatives.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

			// The affected row count is not checked, so true is returned even when no row had this
			// ID.
			new DbClass().ExecuteNoQuery("DELETE WCR_CompanyJob WHERE ID_bigint=@ID_bigint", dp);
			return true;
		}

		/// <summary>
		/// 基本方法：根据ID_bigint删除一条数据。
		/// </summary>
		public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd) 
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

			new DbClass().ExecuteNoQuery("DELETE WCR_CompanyJob WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}

	}
}
