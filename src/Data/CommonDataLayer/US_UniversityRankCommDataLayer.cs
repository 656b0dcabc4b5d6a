/*
 * Handles the US_UniversityRank table: fetching a row by ID_bigint into a US_UniversityRank
 * object, and inserting, updating or deleting rows. Reads map the row through a private populator
 * that puts sentinel values in place of NULL. Writes assemble their statement and parameters in
 * GetInsertPart or GetUpdatePart from the object's GetKeyValuePair entries. Each public method has
 * an overload taking a SqlCommand, which is passed on to DbClass so the caller decides which
 * command carries the statement.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Web;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class US_UniversityRankCommDataLayer
	{
		public US_UniversityRankCommDataLayer ()
		{
		}
		/// <summary>
		/// Builds a US_UniversityRank from the current row. NULL maps to long.MinValue for the two
		/// ids, int.MinValue for CurrentRank_int and PastRank_int, String.Empty for the names and
		/// DateTime.MinValue for CreatedTime_datetime. A rank read as -2147483648 therefore means
		/// the column was NULL.
		/// </summary>
		private US_UniversityRank PopulateUS_UniversityRankContentFromDataReader (DbDataReader reader)
		{
			US_UniversityRank _US_UniversityRank = new US_UniversityRank ();
			_US_UniversityRank .ID_bigint = reader["ID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["ID_bigint"]);
			_US_UniversityRank .MajorID_bigint = reader["MajorID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["MajorID_bigint"]);
			_US_UniversityRank .MajorName_nvarchar = reader["MajorName_nvarchar"]==DBNull.Value?String.Empty:reader["MajorName_nvarchar"].ToString();
			_US_UniversityRank .University_nvarchar = reader["University_nvarchar"]==DBNull.Value?String.Empty:reader["University_nvarchar"].ToString();
			_US_UniversityRank .CurrentRank_int = reader["CurrentRank_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["CurrentRank_int"]);
			_US_UniversityRank .PastRank_int = reader["PastRank_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["PastRank_int"]);
			_US_UniversityRank .CreatedTime_datetime = reader["CreatedTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return _US_UniversityRank;
		}
		/// <summary>
		/// 通过编号获取院校排名
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		public US_UniversityRank GetById(long ID_bigint)
		{
			if (ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sqlCmd = "SELECT * FROM US_UniversityRank WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			// The first row read is mapped and returned, and the using block disposes the reader
			// on that return too.
			using (DbDataReader reader = dbc.ExecuteReader(sqlCmd, param))
			{
				if (reader.Read())
				{
					return PopulateUS_UniversityRankContentFromDataReader(reader);
				}
			}
			return null;
		}

		public US_UniversityRank GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});
			}
			// Removes parameters already on the shared command before this query adds its own
			// @ID_bigint, so names do not repeat across reused calls.
			sqlCmd.Parameters.Clear();
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sql = "SELECT * FROM US_UniversityRank WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			using (DbDataReader reader = dbc.ExecuteReader(sql, param,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateUS_UniversityRankContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新院校排名
		/// </summary>
		/// <param name="myUS_UniversityRank">对象的实例</param>
		public bool Update(US_UniversityRank myUS_UniversityRank)
		{
			// Rejects a null object, or an id not above zero, with an exception before the
			// statement is built.
			if (myUS_UniversityRank == null || myUS_UniversityRank .ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sqlCmd=null;
			SqlParameter[] param = null;
			if(!GetUpdatePart(myUS_UniversityRank,out param, out sqlCmd))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd,param);
			return true;
		}
		public bool Update(US_UniversityRank myUS_UniversityRank,SqlCommand sqlCmd)
		{
			if (myUS_UniversityRank == null || myUS_UniversityRank .ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string str=null;
			SqlParameter[] param = null;
			if(!GetUpdatePart(myUS_UniversityRank,out param, out str))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(str,sqlCmd, param);
			return true;
		}
		/// <summary>
		/// 插入院校排名
		/// </summary>
		/// <param name="myUS_UniversityRank">对象的实例.</param>
		public bool Insert(US_UniversityRank myUS_UniversityRank)
		{
			string sqlCmd=null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_UniversityRank,out param, out sqlCmd))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd,param);
			return true;
		}
		/// <summary>
		/// 插入院校排名
		/// </summary>
		/// <param name="myUS_UniversityRank">对象的实例</param>
		/// <param name="indent">自增键值</param>
		public long Insert(US_UniversityRank myUS_UniversityRank,out long indent)
		{
			string sqlCmd= null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_UniversityRank,out param, out sqlCmd))
			{
				indent=0;
				return indent;
			}
			// The appended SELECT SCOPE_IDENTITY() runs right after the INSERT in one batch and
			// returns the identity it created. That value is converted to long and both written to
			// indent and returned; both are 0 when there was nothing to insert.
			sqlCmd += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			indent = Convert.ToInt64(dbc.ExecuteScalar(sqlCmd,param));
			return indent;
		}
		public bool Insert(US_UniversityRank myUS_UniversityRank,SqlCommand sqlCmd)
		{
			string str=null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_UniversityRank,out param, out str))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(str,sqlCmd,param);
			return true;
		}
		/// <summary>
		/// 插入
		/// </summary>
		public long Insert(US_UniversityRank myUS_UniversityRank,out long indent,SqlCommand sqlCmd)
		{
			string str= null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_UniversityRank,out param, out str))
			{
				indent=0;
				return indent;
			}
			str += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			indent = Convert.ToInt64(dbc.ExecuteScalar(str,param,sqlCmd));
			return indent;
		}
		/// <summary>
		/// Produces the INSERT text and its parameters from the entries GetKeyValuePair returns.
		/// Each key is split on ':' into a column name and a SqlDbType name, so both parts must be
		/// present and the type name must match an enum member. The ID_bigint entry, compared
		/// without regard to case, is skipped.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myUS_UniversityRank,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			string left = string.Empty;
			string right = string.Empty;
			NameValueCollection nvc = myUS_UniversityRank.GetKeyValuePair();
			List<SqlParameter> spList = new List<SqlParameter>();
			System.Collections.IEnumerator it = nvc.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] keys = key.Split(':');
				if (keys[0].ToLower()!="id_bigint")
				{
					SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
					spList.Add(DbClass.AddSqlParameter("@"+keys[0],nvc[key],dbType));
					// Entries University_nvarchar:NVarChar and CurrentRank_int:Int give left
					// University_nvarchar,CurrentRank_int, and right
					// @University_nvarchar,@CurrentRank_int, each trimmed of its last comma just
					// below.
					left += keys[0] + ",";
					right += "@" + keys[0] + ",";
				}
			}
			left = left.TrimEnd(',');
			right = right.TrimEnd(',');
			// An object with only an ID_bigint entry, or none, gives no parameters, so false is
			// returned and no statement is built.
			if (spList.Count>0)
			{
				dp = new SqlParameter[spList.Count];
				spList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length-1);
				}
				// For the example: INSERT INTO
				// US_UniversityRank(University_nvarchar,CurrentRank_int)
				// VALUES(@University_nvarchar,@CurrentRank_int).
				sql = string.Format("INSERT INTO US_UniversityRank({0}) VALUES({1})", left, right);
				return true;

			}
			else
			{
				return false;
			}
		}
		public bool GetUpdatePart(ExtendedAttribute myUS_UniversityRank,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection nvc = myUS_UniversityRank.GetKeyValuePair();
			if (nvc.Count<=1)
				return false;
			List<SqlParameter> spList = new List<SqlParameter>();
			System.Collections.IEnumerator it = nvc.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] keys = key.Split(':');
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
				// All entries, the id among them, become parameters; the id entry is kept out of
				// SET but still binds @ID_bigint in the WHERE clause.
				spList.Add(DbClass.AddSqlParameter("@"+keys[0],nvc[key],dbType));
				if (String.Compare(keys[0],"ID_bigint",true)!=0)
				{
					// For CurrentRank_int then PastRank_int this builds " CurrentRank_int=
					// @CurrentRank_int,  PastRank_int= @PastRank_int, ".
					sql += string.Format(" {0}={1}, ", keys[0], " @"+keys[0]);
				}
			}
			// Cuts the text before its last comma, giving " CurrentRank_int= @CurrentRank_int,
			// PastRank_int= @PastRank_int" as the SET list.
			sql = sql.Substring(0,sql.LastIndexOf(","));
			if (spList.Count>0)
			{
				dp = new SqlParameter[spList.Count];
				spList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("UPDATE US_UniversityRank SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;

			}
			else
			{
				return false;
			}
		}
		/// <param name="ID_bigint">编号</param>
		public bool DeleteByID(long ID_bigint)
		{
			// Both zero and negative ids throw, a tighter check than GetById, which accepts zero.
			if (!(ID_bigint>0))
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sqlCmd = "DELETE US_UniversityRank WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd, param);
			return true;
		}
		/// <summary>
		/// 通过编号删除一个对象的实例
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		/// <param name="sqlCmd">SQL命令</param>
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
			if (!(ID_bigint>0))
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sql = "DELETE US_UniversityRank WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			// Runs on the caller's command and reports true once the statement has run, whether or
			// not a row was removed.
			dbc.ExecuteNoQuery(sql, sqlCmd, param);
			return true;
		}
	}
}
