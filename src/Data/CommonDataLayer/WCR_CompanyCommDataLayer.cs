/*
 * Maps the WCR_Company table to WCR_Company objects: it reads one row by ID_bigint, and inserts,
 * updates and deletes rows. Each public operation comes in two forms: one lets a new DbClass run
 * the statement, and the other also hands DbClass a SqlCommand supplied by the caller. Insert and
 * Update never list columns themselves. They ask GetInsertPart or GetUpdatePart to turn the
 * object's GetKeyValuePair collection into a parameterised statement, and run nothing when those
 * return false. Reads go through PopulateWCR_CompanyContentFromDataReader, which replaces database
 * nulls with fixed sentinel values.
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
	/// Holds no fields; every call builds its own DbClass and parameter array.
	/// </summary>
	public class WCR_CompanyCommDataLayer
	{

		public WCR_CompanyCommDataLayer()
		{
		}

		 ///  <summary>
		 ///      基本方法：根据数据表中的Reader对象，组建起相应的对象。
		 ///  </summary>
		private WCR_Company PopulateWCR_CompanyContentFromDataReader(DbDataReader reader)
		{
			// Each nullable column maps DBNull to a sentinel: Int64.MinValue for bigint,
			// string.Empty for text, DateTime.MinValue for datetime.
			WCR_Company myWCR_Company = new WCR_Company();
				myWCR_Company.ID_bigint=reader["ID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["ID_bigint"]):Int64.MinValue;
				myWCR_Company.Name_nvarchar=reader["Name_nvarchar"] != DBNull.Value ? reader["Name_nvarchar"].ToString():string.Empty ;
				myWCR_Company.Address_nvarchar=reader["Address_nvarchar"] != DBNull.Value ? reader["Address_nvarchar"].ToString():string.Empty ;
				myWCR_Company.Introduce_nvarchar=reader["Introduce_nvarchar"] != DBNull.Value ? reader["Introduce_nvarchar"].ToString():string.Empty ;
				myWCR_Company.ContactInfo_nvarchar=reader["ContactInfo_nvarchar"] != DBNull.Value ? reader["ContactInfo_nvarchar"].ToString():string.Empty ;
				myWCR_Company.PictureInfo_nvarchar=reader["PictureInfo_nvarchar"] != DBNull.Value ? reader["PictureInfo_nvarchar"].ToString():string.Empty ;
				// IsEnable_bit has no DBNull branch, and Convert.ToBoolean throws
				// InvalidCastException when given DBNull.Value.
				myWCR_Company.IsEnable_bit=Convert.ToBoolean(reader["IsEnable_bit"]);
				myWCR_Company.OperatorUserID_bigint=reader["OperatorUserID_bigint"] != DBNull.Value ? Convert.ToInt64(reader["OperatorUserID_bigint"]):Int64.MinValue;
				myWCR_Company.OperatorName_nvarchar=reader["OperatorName_nvarchar"] != DBNull.Value ? reader["OperatorName_nvarchar"].ToString():string.Empty ;
				myWCR_Company.CreateTime_datetime=reader["CreateTime_datetime"] != DBNull.Value ? Convert.ToDateTime(reader["CreateTime_datetime"]):DateTime.MinValue;

			return myWCR_Company;
		}


		/// <summary>
		/// 基本方法：根据ID_bigint获取指定记录的详细信息。
		/// </summary>
		public WCR_Company GetById(long ID_bigint)
		{
			// Only negative IDs are rejected, so 0 is still queried, while Update and DeleteByID
			// also reject 0.
			if(ID_bigint < 0) 
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}

			SqlParameter[] dp = {
	DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)};

			// Only the first row is read and null is returned when no row matches; the using block
			// disposes the reader on both paths.
			using (System.Data.Common.DbDataReader reader=new DbClass().ExecuteReader("SELECT * FROM WCR_Company WHERE ID_bigint=@ID_bigint", dp))
			{
				if (reader.Read())
					return PopulateWCR_CompanyContentFromDataReader(reader);
				else
					return null;
			}

		}

		/// <summary>
		/// 基本方法：根据ID_bigint获取指定记录的详细信息。
		/// </summary>
		public WCR_Company GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint < 0) 
			{
				throw new IxdarixException("编号无效!{0}",new string[] {ID_bigint.ToString()});
			}
			// Empties the caller's command's parameter list before @ID_bigint is supplied for this
			// query.
			sqlCmd.Parameters.Clear();

			SqlParameter[] dp = {
	DbClass.AddSqlParameter("@ID_bigint", ID_bigint,SqlDbType.BigInt)};

			using (System.Data.Common.DbDataReader reader=new DbClass().ExecuteReader("SELECT * FROM WCR_Company WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
					return PopulateWCR_CompanyContentFromDataReader(reader);
				else
					return null;
			}

		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection更新当前记录
		/// </summary>
		public bool Update(WCR_Company myWCR_Company)
		{
			// An ID of 0 or below cannot name an existing row here, so it fails before any SQL is
			// built.
			if (myWCR_Company == null || myWCR_Company.ID_bigint <= 0) 
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			// GetUpdatePart returns false when the object's collection has fewer than two entries;
			// then nothing runs and false is returned.
			if (!GetUpdatePart(myWCR_Company, out dp, out sql)) 
			{
				return false;
			}

			// The result of ExecuteNoQuery is not inspected, so true means the statement ran, not
			// that a row changed.
			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}


		/// <summary>
		/// 基本方法：根据一个NameValueCollection更新当前记录
		/// </summary>
		public bool Update(WCR_Company myWCR_Company, SqlCommand sqlCmd)
		{
			if (myWCR_Company == null || myWCR_Company.ID_bigint <= 0) 
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql = null;
			SqlParameter[] dp = null;
			if (!GetUpdatePart(myWCR_Company, out dp, out sql)) 
			{
				return false;
			}

			// Same steps as Update(WCR_Company), but the statement runs through the caller's
			// SqlCommand.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}


		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录
		/// </summary>
		public bool Insert(WCR_Company myWCR_Company)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			// No ID check is made here because GetInsertPart drops any ID_bigint entry itself.
			if (!GetInsertPart(myWCR_Company, out dp, out sql)) 
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录，并返回新UID
		/// </summary>
		public long Insert(WCR_Company myWCR_Company,out long indent)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetInsertPart(myWCR_Company, out dp, out sql)) 
			{
				// When there is nothing to insert, both the out value and the return value are 0.
				indent = 0;
				return indent;
			}

			// Appended to the same batch, SCOPE_IDENTITY returns the identity value this INSERT
			// generated, so the new ID comes back in one round trip.
			sql += " SELECT SCOPE_IDENTITY()";
			
			//返回的Scalar存在多个层面的问题（如int,long),当前的转换,用long型通用转换，适合几种类型
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql,dp));
			
			return indent;
		}



		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录
		/// </summary>
		public bool Insert(WCR_Company myWCR_Company, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetInsertPart(myWCR_Company, out dp, out sql)) 
			{
				return false;
			}

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection插入一个新记录，并返回新UID
		/// </summary>
		public long Insert(WCR_Company myWCR_Company,out long indent, SqlCommand sqlCmd)
		{
			string sql = null;
			SqlParameter[] dp = null;
			
			if (!GetInsertPart(myWCR_Company, out dp, out sql)) 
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
		public bool GetInsertPart(ExtendedAttribute myWCR_Company, out SqlParameter[] dp, out string sql) 
		{  
			
			dp = null;
			sql = string.Empty;

			string myFiledList=string.Empty;
			string myParamList=string.Empty;

			// Each key has the form Column:SqlDbType and maps to the column's value; for example,
			// "Name_nvarchar:NVarChar" becomes column Name_nvarchar and parameter @Name_nvarchar
			// typed NVarChar.
			NameValueCollection nvcMyWCR_Company=myWCR_Company.GetKeyValuePair();
			
			//主要搜集到该对象有效参数，将其加入SQL语句。
			System.Collections.Generic.List<SqlParameter> v=new System.Collections.Generic.List<SqlParameter>();
			
			IEnumerator myEnumerator = nvcMyWCR_Company.GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				string myKey=myEnumerator.Current.ToString();
				string[] myRow=myKey.Split(':');

				// The case-insensitive test keeps ID_bigint out of the column list, the parameter
				// list and dp, so the INSERT never sets it.
				if (myRow[0].ToLower() != "id_bigint")
				{
					
					// Enum.Parse is case-sensitive here, so the type part must spell a SqlDbType
					// member exactly; an unknown name throws ArgumentException, and a key without
					// ':' makes myRow[1] throw IndexOutOfRangeException.
					SqlDbType myParamType=(SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), myRow[1]);
					v.Add(DbClass.AddSqlParameter("@" + myRow[0], nvcMyWCR_Company[myKey], myParamType));
					
					myFiledList += myRow[0] + ",";
					myParamList += "@" + myRow[0] + ",";
				}
			}
			
			// This strips the trailing comma, so "A,B," becomes "A,B".
			myFiledList=myFiledList.TrimEnd(',');
			myParamList=myParamList.TrimEnd(',');

			// Example: keys ID_bigint:BigInt, Name_nvarchar:NVarChar and IsEnable_bit:Bit give
			// "INSERT INTO WCR_Company(Name_nvarchar,IsEnable_bit)
			// VALUES(@Name_nvarchar,@IsEnable_bit)" with two parameters; a collection holding only
			// ID_bigint returns false with dp left null.
			if(v.Count>0)
			{
				dp = new SqlParameter[v.Count];
				v.CopyTo(dp);

				if(sql.EndsWith(","))
					sql=sql.Substring(0,sql.Length-1);

				sql=string.Format("INSERT INTO WCR_Company({0}) VALUES({1})",myFiledList,myParamList);
				
				return true;
			}
			return false;
		}

		/// <summary>
		/// 基本方法：根据一个NameValueCollection构建一个可以更新记录的SQL语句
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWCR_Company, out SqlParameter[] dp, out string sql) 
		{  
			
			dp = null;
			sql = string.Empty;

			NameValueCollection nvcMyWCR_Company=myWCR_Company.GetKeyValuePair();
			// The statement needs the ID_bigint entry for its WHERE clause plus at least one
			// column to SET, so fewer than two entries are refused.
			if(nvcMyWCR_Company.Count<=1)
			{
				return false;
			}

			//主要搜集到该对象有效参数，将其加入SQL语句。
			System.Collections.Generic.List<SqlParameter> v=new System.Collections.Generic.List<SqlParameter>();
			
			IEnumerator myEnumerator = nvcMyWCR_Company.GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				string myKey=myEnumerator.Current.ToString();
				string[] myRow=myKey.Split(':');
				// Unlike GetInsertPart, every entry becomes a parameter, ID_bigint included,
				// because the WHERE clause binds @ID_bigint.
				SqlDbType myParamType=(SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), myRow[1]);
				v.Add(DbClass.AddSqlParameter("@" + myRow[0], nvcMyWCR_Company[myKey], myParamType));

				
				if(string.Compare(myRow[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, " ,myRow[0],(" @"+myRow[0]));
				}
			}

			// Cuts the text at the last comma; for example, " Name_nvarchar= @Name_nvarchar,
			// IsEnable_bit= @IsEnable_bit, " becomes " Name_nvarchar= @Name_nvarchar,
			// IsEnable_bit= @IsEnable_bit".
			sql=sql.Substring(0,sql.LastIndexOf(","));

			if(v.Count>0)
			{
				dp = new SqlParameter[v.Count];
				v.CopyTo(dp);
				if(sql.EndsWith(","))
					sql=sql.Substring(0,sql.Length-1);
				// With the example above this yields "UPDATE WCR_Company SET  Name_nvarchar=
				// @Name_nvarchar,  IsEnable_bit= @IsEnable_bit WHERE ID_bigint=@ID_bigint".
				sql=string.Format("UPDATE WCR_Company SET {0} WHERE ID_bigint=@ID_bigint",sql);

				return true;
			}
			
			return false;

		}

		/// <summary>
		/// 基本方法：根据ID_bigint删除一条数据。
		/// </summary>
		public bool DeleteByID(Int64 ID_bigint) 
		{
			// Zero and negative IDs are both rejected before the DELETE is built.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
			}

			SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

			// True is returned once the command runs, whether or not a row matched.
			new DbClass().ExecuteNoQuery("DELETE WCR_Company WHERE ID_bigint=@ID_bigint", dp);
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

			// Same as the DeleteByID above, except the statement runs through the caller's
			// SqlCommand.
			new DbClass().ExecuteNoQuery("DELETE WCR_Company WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}

	}
}
