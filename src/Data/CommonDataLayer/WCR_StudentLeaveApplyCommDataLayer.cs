/*
 * Moves rows of the WCR_StudentLeaveApply table to and from WCR_StudentLeaveApply objects, with
 * lookup, update, insert and delete keyed on ID_bigint. Reads pass through a private populate
 * method that swaps database nulls for sentinel values. Writes do not name columns here: Update
 * and Insert take the entity's GetKeyValuePair collection through GetUpdatePart or GetInsertPart,
 * which build the parameterized SQL and parameter array that DbClass then runs. Each public
 * operation has an overload that also takes a caller's SqlCommand and passes it to DbClass with
 * the SQL.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Keeps no fields; each method creates its own DbClass, so an instance carries nothing from
	/// one call to the next.
	/// </summary>
	public class WCR_StudentLeaveApplyCommDataLayer
	{
		#region constructor
		public WCR_StudentLeaveApplyCommDataLayer()
		{
		}
		#endregion
		#region Utility Lib
		private WCR_StudentLeaveApply PopulateWCR_StudentLeaveApplyContentFromDataReader(DbDataReader reader)
		{
			WCR_StudentLeaveApply myWCR_StudentLeaveApply=new WCR_StudentLeaveApply();
			// A NULL column becomes long.MinValue, DateTime.MinValue or string.Empty rather than
			// null, so callers test for these sentinels; a column name absent from the result
			// makes the reader indexer throw.
			myWCR_StudentLeaveApply.ID_bigint = reader["ID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["ID_bigint"]);
			myWCR_StudentLeaveApply.CompanyID_bigint = reader["CompanyID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_StudentLeaveApply.SchoolID_bigint = reader["SchoolID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_StudentLeaveApply.StudentUserID_bigint = reader["StudentUserID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["StudentUserID_bigint"]);
			myWCR_StudentLeaveApply.StudentName_nvarchar = reader["StudentName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["StudentName_nvarchar"].ToString();
			myWCR_StudentLeaveApply.Status_nvarchar = reader["Status_nvarchar"]==DBNull.Value?string.Empty: (String)reader["Status_nvarchar"].ToString();
			myWCR_StudentLeaveApply.Reason_nvarchar = reader["Reason_nvarchar"]==DBNull.Value?string.Empty: (String)reader["Reason_nvarchar"].ToString();
			myWCR_StudentLeaveApply.BeginTime_datetime = reader["BeginTime_datetime"]==DBNull.Value? System.DateTime.MinValue: System.Convert.ToDateTime(reader["BeginTime_datetime"]);
			myWCR_StudentLeaveApply.EndTime_datetime = reader["EndTime_datetime"]==DBNull.Value? System.DateTime.MinValue: System.Convert.ToDateTime(reader["EndTime_datetime"]);
			myWCR_StudentLeaveApply.CheckUserID_bigint = reader["CheckUserID_bigint"]==DBNull.Value? long.MinValue: System.Convert.ToInt64(reader["CheckUserID_bigint"]);
			myWCR_StudentLeaveApply.CheckUserName_nvarchar = reader["CheckUserName_nvarchar"]==DBNull.Value?string.Empty: (String)reader["CheckUserName_nvarchar"].ToString();
			myWCR_StudentLeaveApply.CheckRemark_nvarchar = reader["CheckRemark_nvarchar"]==DBNull.Value?string.Empty: (String)reader["CheckRemark_nvarchar"].ToString();
			myWCR_StudentLeaveApply.CreateTime_datetime = reader["CreateTime_datetime"]==DBNull.Value? System.DateTime.MinValue: System.Convert.ToDateTime(reader["CreateTime_datetime"]);
			return myWCR_StudentLeaveApply;
		}
		#endregion
		#region Public Members
		///<summary>
		/// 根据主键Id选择WCR_StudentLeaveApply实体
		///</summary>
		///<param name="ID_bigint">主键Id</param>
		///<returns>根据主键Id选择的WCR_StudentLeaveApply实体</returns>
		///<exception cref="IxdarixException">主键Id无效</exception>
		public WCR_StudentLeaveApply GetById(long ID_bigint)
		{
			// Only negative ids are rejected; zero passes and is queried like any other key.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			// SELECT * supplies every column the populate method reads by name.
			using(DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_StudentLeaveApply WHERE ID_bigint=@ID_bigint",dp))
			{
				// Only the first row is used; the using block disposes the reader both on the
				// return inside it and when falling through to null.
				if(reader.Read())
					return PopulateWCR_StudentLeaveApplyContentFromDataReader(reader);
			}
			return null;
		}
		/// <summary>
		/// 根据主键Id选择WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="ID_bigint">主键Id</param>
		/// <returns>根据主键Id选择的WCR_StudentLeaveApply实体</returns>
		/// <exception cref="IxdarixException">主键Id无效</exception>
		public WCR_StudentLeaveApply GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Empties the caller's command of parameters from earlier statements before this query
			// is run through it.
			sqlCmd.Parameters.Clear();
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			using(DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM WCR_StudentLeaveApply WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if(reader.Read())
					return PopulateWCR_StudentLeaveApplyContentFromDataReader(reader);
			}
			return null;
		}
		/// <summary>
		/// 更新WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveApply">待更新实体</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">更新无效的WCR_StudentLeaveApply实体</exception>
		public bool Update(WCR_StudentLeaveApply myWCR_StudentLeaveApply)
		{
			// A null entity or an id of zero or less throws before any SQL is built, because the
			// UPDATE filters on @ID_bigint.
			if (null == myWCR_StudentLeaveApply || myWCR_StudentLeaveApply.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql=null ;
			SqlParameter[] dp= null;
			// false means the entity gave nothing to set, and no statement runs.
			if (!GetUpdatePart(myWCR_StudentLeaveApply,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,dp);
			// true only means the statement executed; the number of rows changed is not checked.
			return true;
		}

		/// <summary>
		/// 更新WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveApply">待更新实体</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">更新无效的WCR_StudentLeaveApply实体</exception>
		public bool Update(WCR_StudentLeaveApply myWCR_StudentLeaveApply,SqlCommand sqlCmd)
		{
			if (null == myWCR_StudentLeaveApply || myWCR_StudentLeaveApply.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetUpdatePart(myWCR_StudentLeaveApply,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}


		/// <summary>
		/// 插入WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveApply">待插入实体</param>
		/// <returns>成功返回true</returns>
		public bool Insert(WCR_StudentLeaveApply myWCR_StudentLeaveApply)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveApply,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,dp);
			return true;
		}

		/// <summary>
		/// Gives the new identity both as the result and through indent; 0 means nothing was
		/// inserted because the entity had no columns to write.
		/// </summary>
		public long Insert(WCR_StudentLeaveApply myWCR_StudentLeaveApply,out long indent)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveApply,out dp,out sql))
			{
				indent=0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch makes the scalar result the
			// identity produced in this INSERT's scope; SQL Server returns it as a decimal, hence
			// Convert.ToInt64.
			sql+=" SELECT SCOPE_IDENTITY()";
			DbClass dbc=new DbClass();
			indent=Convert.ToInt64(dbc.ExecuteScalar(sql,dp));
			return indent;
		}
		/// <summary>
		/// 插入WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="myWCR_StudentLeaveApply">待插入实体</param>
		/// <returns>成功返回true</returns>
		public bool Insert(WCR_StudentLeaveApply myWCR_StudentLeaveApply,SqlCommand sqlCmd)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveApply,out dp,out sql))
			{
				return false;
			}
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}
		public long Insert(WCR_StudentLeaveApply myWCR_StudentLeaveApply,out long indent,SqlCommand sqlCmd)
		{
			String sql=null ;
			SqlParameter[] dp= null;
			if (!GetInsertPart(myWCR_StudentLeaveApply,out dp,out sql))
			{
				indent=0;
				return indent;
			}
			sql+=" SELECT SCOPE_IDENTITY()";
			DbClass dbc=new DbClass();
			indent=Convert.ToInt64(dbc.ExecuteScalar(sql,dp,sqlCmd));
			return indent;
		}

		/// <summary>
		/// 从实体获得插入数据
		/// </summary>
		/// <param name="myWCR_StudentLeaveApply">WCR_StudentLeaveApply实体</param>
		/// <returns>返回是否获得到数据，如果没有获得到数据返回false</returns>
		public bool GetInsertPart(ExtendedAttribute myWCR_StudentLeaveApply,out SqlParameter[] dp,out String sql)
		{
			// Both outputs are reset first so a false return leaves dp null and sql empty.
			dp = null;
			sql = String.Empty;
			String part1 = String.Empty;
			String part2 = String.Empty;
			// Each key has the form Column:SqlDbTypeName and its value is the column value; for
			// example key Reason_nvarchar:NVarChar yields parameter @Reason_nvarchar of type
			// NVarChar.
			NameValueCollection nvc = myWCR_StudentLeaveApply.GetKeyValuePair();
			List<SqlParameter> paraList = new List<SqlParameter>();
			foreach (String attribute in nvc)
			{
				String[] aa = attribute.Split(':');
				// The key column is skipped whatever its casing, so the INSERT never writes
				// ID_bigint.
				if (aa[0].ToLower() != "id_bigint")
				{
					// Enum.Parse here matches case exactly and throws if the text after the colon
					// is not a SqlDbType name; a key with no colon makes aa[1] throw.
					SqlDbType sqlType=(SqlDbType)Enum.Parse(typeof(SqlDbType), aa[1]);
					paraList.Add(DbClass.AddSqlParameter("@" + aa[0], nvc[attribute],sqlType));
					part1 += (aa[0] + ",");
					part2 += ("@" + aa[0] + ",");
				}
			}
			// Drops the trailing comma.
			part1 = part1.TrimEnd(',');
			part2 = part2.TrimEnd(',');
			// For keys Status_nvarchar and Reason_nvarchar this yields INSERT INTO
			// WCR_StudentLeaveApply(Status_nvarchar,Reason_nvarchar)
			// VALUES(@Status_nvarchar,@Reason_nvarchar); with no columns it returns false.
			if (paraList.Count>0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = String.Format("INSERT INTO WCR_StudentLeaveApply({0}) VALUES({1})", part1, part2);
				return true;
			}
			return false;
		}

		/// <summary>
		///  从实体获得更新数据
		/// </summary>
		/// <param name="myWCR_StudentLeaveApply">WCR_StudentLeaveApply实体</param>
		/// <returns>返回是否获得到数据，如果没有获得到数据返回false</returns>
		public bool GetUpdatePart(ExtendedAttribute myWCR_StudentLeaveApply,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection nvc = myWCR_StudentLeaveApply.GetKeyValuePair();
			// At least two keys are needed, the key column plus one column to set; one or none
			// returns false.
			if (nvc.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> paraList = new List<SqlParameter>();
			foreach (String attribute in nvc)
			{
				String[] aa = attribute.Split(':');
				SqlDbType sqlType=(SqlDbType)Enum.Parse(typeof(SqlDbType), aa[1]);
				// Every key, ID_bigint included, becomes a parameter, so @ID_bigint exists for the
				// WHERE clause even though the SET list leaves it out.
				paraList.Add(DbClass.AddSqlParameter("@" + aa[0], nvc[attribute],sqlType));
				if (String.Compare(aa[0], "ID_bigint", true) != 0)
				{
					sql+=String.Format(" {0}={1}, ", aa[0],(" @" + aa[0]));
				}
			}
			// Cuts at the last comma; with keys ID_bigint and Status_nvarchar the text "
			// Status_nvarchar= @Status_nvarchar, " becomes " Status_nvarchar= @Status_nvarchar"
			// and then UPDATE WCR_StudentLeaveApply SET  Status_nvarchar= @Status_nvarchar WHERE
			// ID_bigint=@ID_bigint.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (paraList.Count>0)
			{
				dp = new SqlParameter[paraList.Count];
				paraList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = String.Format("UPDATE WCR_StudentLeaveApply SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 删除WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="ID_bigint">主键Id</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">主键Id无效</exception>
		public bool DeleteByID(long ID_bigint)
		{
			// Unlike GetById, zero is rejected here as well as negative ids.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			DbClass dbc=new DbClass();
			// true is returned once the statement runs, whether or not a row with that key
			// existed.
			dbc.ExecuteNoQuery("DELETE WCR_StudentLeaveApply WHERE ID_bigint=@ID_bigint",dp);
			return true;
		}

		/// <summary>
		/// 删除WCR_StudentLeaveApply实体
		/// </summary>
		/// <param name="ID_bigint">主键Id</param>
		/// <returns>成功返回true</returns>
		/// <exception cref="IxdarixException">主键Id无效</exception>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] dp={DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};
			DbClass dbc=new DbClass();
			dbc.ExecuteNoQuery("DELETE WCR_StudentLeaveApply WHERE ID_bigint=@ID_bigint",sqlCmd,dp);
			return true;
		}

		#endregion
	}
}
