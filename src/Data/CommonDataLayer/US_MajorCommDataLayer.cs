/*
 * Reads, writes and deletes rows of the US_Major table by their ID_bigint key, moving data between
 * reader rows and US_Major objects. Lookups pass through a private populator that replaces NULL
 * columns with sentinel values. Update and Insert get their SQL text and parameters from
 * GetUpdatePart or GetInsertPart, which read the object's GetKeyValuePair entries. Every operation
 * has one form that lets DbClass run the statement itself and another that runs it on a SqlCommand
 * the caller passes in.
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
	public class US_MajorCommDataLayer
	{
		public US_MajorCommDataLayer ()
		{
		}
		/// <summary>
		/// Fills a new US_Major from the reader's current row by column name. A NULL HotLevel_int,
		/// Rank_int or UniversityCount_int becomes int.MinValue, a NULL MajorName_nvarchar becomes
		/// String.Empty, and a NULL CreateTime_datetime becomes DateTime.MinValue, so callers test
		/// for these values instead of null.
		/// </summary>
		private US_Major PopulateUS_MajorContentFromDataReader (DbDataReader reader)
		{
			US_Major _US_Major = new US_Major ();
			_US_Major .ID_bigint = reader["ID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["ID_bigint"]);
			_US_Major .MajorName_nvarchar = reader["MajorName_nvarchar"]==DBNull.Value?String.Empty:reader["MajorName_nvarchar"].ToString();
			_US_Major .HotLevel_int = reader["HotLevel_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["HotLevel_int"]);
			_US_Major .Rank_int = reader["Rank_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["Rank_int"]);
			_US_Major .UniversityCount_int = reader["UniversityCount_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["UniversityCount_int"]);
			_US_Major .CreateTime_datetime = reader["CreateTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["CreateTime_datetime"]);
			return _US_Major;
		}
		/// <summary>
		/// 通过编号获取专业方向
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		public US_Major GetById(long ID_bigint)
		{
			// The id check lets zero through, unlike DeleteByID, so GetById(0) runs the query and
			// returns null if no row has that id.
			if (ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sqlCmd = "SELECT * FROM US_Major WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			using (DbDataReader reader = dbc.ExecuteReader(sqlCmd, param))
			{
				if (reader.Read())
				{
					return PopulateUS_MajorContentFromDataReader(reader);
				}
			}
			return null;
		}

		public US_Major GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});
			}
			// The caller's command may still hold parameters from a previous statement; clearing
			// them first keeps a second @ID_bigint from being added.
			sqlCmd.Parameters.Clear();
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sql = "SELECT * FROM US_Major WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			using (DbDataReader reader = dbc.ExecuteReader(sql, param,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateUS_MajorContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新专业方向
		/// </summary>
		/// <param name="myUS_Major">对象的实例</param>
		public bool Update(US_Major myUS_Major)
		{
			// A null object or an id of zero or below throws; false means GetUpdatePart found
			// nothing to update.
			if (myUS_Major == null || myUS_Major .ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sqlCmd=null;
			SqlParameter[] param = null;
			if(!GetUpdatePart(myUS_Major,out param, out sqlCmd))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd,param);
			return true;
		}
		public bool Update(US_Major myUS_Major,SqlCommand sqlCmd)
		{
			if (myUS_Major == null || myUS_Major .ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string str=null;
			SqlParameter[] param = null;
			if(!GetUpdatePart(myUS_Major,out param, out str))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(str,sqlCmd, param);
			return true;
		}
		/// <param name="myUS_Major">对象的实例</param>
		public bool Insert(US_Major myUS_Major)
		{
			string sqlCmd=null;
			SqlParameter[] param = null;
			// False here means the object supplied no column other than ID_bigint, and nothing is
			// sent to the database.
			if(!GetInsertPart(myUS_Major,out param, out sqlCmd))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd,param);
			return true;
		}
		/// <summary>
		/// 插入专业
		/// </summary>
		/// <param name="myUS_Major">对象的实例.</param>
		/// <param name="indent">自增键值</param>
		public long Insert(US_Major myUS_Major,out long indent)
		{
			string sqlCmd= null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_Major,out param, out sqlCmd))
			{
				indent=0;
				return indent;
			}
			// SCOPE_IDENTITY() returns the last identity value made in the current scope, so
			// running it in the same batch as the INSERT yields this row's new ID_bigint.
			sqlCmd += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			indent = Convert.ToInt64(dbc.ExecuteScalar(sqlCmd,param));
			return indent;
		}
		public bool Insert(US_Major myUS_Major,SqlCommand sqlCmd)
		{
			string str=null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_Major,out param, out str))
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
		public long Insert(US_Major myUS_Major,out long indent,SqlCommand sqlCmd)
		{
			string str= null;
			SqlParameter[] param = null;
			if(!GetInsertPart(myUS_Major,out param, out str))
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
		/// Turns the object's entries into an INSERT. Keys read Column:SqlDbTypeName, and the type
		/// name is parsed into a SqlDbType, so an unknown name throws and a key with no colon fails
		/// on keys[1]. The ID_bigint entry is left out entirely.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myUS_Major,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			string left = string.Empty;
			string right = string.Empty;
			NameValueCollection nvc = myUS_Major.GetKeyValuePair();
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
					// With entries MajorName_nvarchar:NVarChar and HotLevel_int:Int, left becomes
					// MajorName_nvarchar,HotLevel_int, and right becomes
					// @MajorName_nvarchar,@HotLevel_int, before the trailing commas are trimmed.
					left += keys[0] + ",";
					right += "@" + keys[0] + ",";
				}
			}
			left = left.TrimEnd(',');
			right = right.TrimEnd(',');
			if (spList.Count>0)
			{
				dp = new SqlParameter[spList.Count];
				spList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length-1);
				}
				// The example yields INSERT INTO US_Major(MajorName_nvarchar,HotLevel_int)
				// VALUES(@MajorName_nvarchar,@HotLevel_int).
				sql = string.Format("INSERT INTO US_Major({0}) VALUES({1})", left, right);
				return true;

			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Turns the object's entries into an UPDATE of the row whose ID_bigint matches. A
		/// collection with one entry or none returns false before any parsing, since an id alone
		/// gives nothing to set.
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myUS_Major,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection nvc = myUS_Major.GetKeyValuePair();
			if (nvc.Count<=1)
				return false;
			List<SqlParameter> spList = new List<SqlParameter>();
			System.Collections.IEnumerator it = nvc.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] keys = key.Split(':');
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
				// The id is added as a parameter like the rest even though it is skipped in the
				// SET list, because the WHERE clause refers to @ID_bigint.
				spList.Add(DbClass.AddSqlParameter("@"+keys[0],nvc[key],dbType));
				if (String.Compare(keys[0],"ID_bigint",true)!=0)
				{
					// For ID_bigint, MajorName_nvarchar and Rank_int, the loop builds "
					// MajorName_nvarchar= @MajorName_nvarchar,  Rank_int= @Rank_int, ", and the
					// cut at the last comma below leaves the SET list ending at @Rank_int.
					sql += string.Format(" {0}={1}, ", keys[0], " @"+keys[0]);
				}
			}
			sql = sql.Substring(0,sql.LastIndexOf(","));
			if (spList.Count>0)
			{
				dp = new SqlParameter[spList.Count];
				spList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("UPDATE US_Major SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// Zero counts as invalid here as well as negative ids, so only ids of 1 and above
			// reach the database.
			if (!(ID_bigint>0))
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sqlCmd = "DELETE US_Major WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd, param);
			// The result is true whenever the statement runs, even if no row had this id.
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
			const string sql = "DELETE US_Major WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sql, sqlCmd, param);
			return true;
		}
	}
}
