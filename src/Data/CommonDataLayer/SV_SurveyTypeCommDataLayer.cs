/*
 * Maps rows of the SV_SurveyType table to SV_SurveyType objects and back, offering lookup, update,
 * insert and delete by ID_bigint. Reads go through a private populator that turns NULL columns
 * into sentinel values. Writes get their SQL and parameter arrays from GetInsertPart or
 * GetUpdatePart, which read the object's GetKeyValuePair entries. Each public operation comes in
 * pairs: one form lets DbClass run the statement on its own, and the other hands DbClass a
 * caller-supplied SqlCommand so several calls can share that command.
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
	public class SV_SurveyTypeCommDataLayer
	{
		public SV_SurveyTypeCommDataLayer ()
		{
		}
		/// <summary>
		/// Copies the current reader row into a new object. NULL columns become sentinels rather
		/// than nullable values: long.MinValue, int.MinValue, String.Empty or DateTime.MinValue, so
		/// a NULL TypeTotalScore_int reads back as -2147483648. Each column named here must be in
		/// the SELECT * result, since the name indexer throws on a missing column.
		/// </summary>
		private SV_SurveyType PopulateSV_SurveyTypeContentFromDataReader (DbDataReader reader)
		{
			SV_SurveyType _SV_SurveyType = new SV_SurveyType ();
			_SV_SurveyType .ID_bigint = reader["ID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["ID_bigint"]);
			_SV_SurveyType .SurveyID_bigint = reader["SurveyID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["SurveyID_bigint"]);
			_SV_SurveyType .TypeTotalScore_int = reader["TypeTotalScore_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["TypeTotalScore_int"]);
			_SV_SurveyType .SurveyType_nvarchar = reader["SurveyType_nvarchar"]==DBNull.Value?String.Empty:reader["SurveyType_nvarchar"].ToString();
			_SV_SurveyType .SurveyTypeDes_nvarchar = reader["SurveyTypeDes_nvarchar"]==DBNull.Value?String.Empty:reader["SurveyTypeDes_nvarchar"].ToString();
			_SV_SurveyType .CreatedTime_datetime = reader["CreatedTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return _SV_SurveyType;
		}
		/// <summary>
		/// 通过编号获取问卷类型
		/// </summary>
		/// <param name="ID_bigint">编号</param>
		public SV_SurveyType GetById(long ID_bigint)
		{
			// Only negative ids throw; zero is queried like any other id and, with no match,
			// yields null.
			if (ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sqlCmd = "SELECT * FROM SV_SurveyType WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			// Only the first row is read; the using block still disposes the reader when that row
			// is returned from inside it.
			using (DbDataReader reader = dbc.ExecuteReader(sqlCmd, param))
			{
				if (reader.Read())
				{
					return PopulateSV_SurveyTypeContentFromDataReader(reader);
				}
			}
			return null;
		}

		public SV_SurveyType GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if (ID_bigint<0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});
			}
			// Clears parameters an earlier statement left on the shared command, so the @ID_bigint
			// added below is not duplicated.
			sqlCmd.Parameters.Clear();
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sql = "SELECT * FROM SV_SurveyType WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			using (DbDataReader reader = dbc.ExecuteReader(sql, param,sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateSV_SurveyTypeContentFromDataReader(reader);
				}
			}
			return null;
		}
		/// <summary>
		/// 更新问卷类型
		/// </summary>
		/// <param name="mySV_SurveyType">对象的实例</param>
		public bool Update(SV_SurveyType mySV_SurveyType)
		{
			// Null objects and ids of zero or below throw before any SQL is built.
			if (mySV_SurveyType == null || mySV_SurveyType .ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sqlCmd=null;
			SqlParameter[] param = null;
			if(!GetUpdatePart(mySV_SurveyType,out param, out sqlCmd))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd,param);
			return true;
		}
		public bool Update(SV_SurveyType mySV_SurveyType,SqlCommand sqlCmd)
		{
			if (mySV_SurveyType == null || mySV_SurveyType .ID_bigint<=0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string str=null;
			SqlParameter[] param = null;
			if(!GetUpdatePart(mySV_SurveyType,out param, out str))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(str,sqlCmd, param);
			return true;
		}
		/// <summary>
		/// 插入问卷类型
		/// </summary>
		/// <param name="mySV_SurveyType">对象的实例.</param>
		public bool Insert(SV_SurveyType mySV_SurveyType)
		{
			string sqlCmd=null;
			SqlParameter[] param = null;
			if(!GetInsertPart(mySV_SurveyType,out param, out sqlCmd))
			{
				return false;
			}
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sqlCmd,param);
			return true;
		}
		/// <summary>
		/// 插入问卷类型
		/// </summary>
		/// <param name="mySV_SurveyType">对象的实例</param>
		/// <param name="indent">自增键值</param>
		public long Insert(SV_SurveyType mySV_SurveyType,out long indent)
		{
			string sqlCmd= null;
			SqlParameter[] param = null;
			if(!GetInsertPart(mySV_SurveyType,out param, out sqlCmd))
			{
				indent=0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() makes the same batch return the identity value
			// this INSERT generated. Convert.ToInt64 turns that value into the new id, which is
			// both stored in indent and returned. When GetInsertPart finds nothing to insert, both
			// are 0.
			sqlCmd += " SELECT SCOPE_IDENTITY()";
			DbClass dbc = new DbClass();
			indent = Convert.ToInt64(dbc.ExecuteScalar(sqlCmd,param));
			return indent;
		}
		public bool Insert(SV_SurveyType mySV_SurveyType,SqlCommand sqlCmd)
		{
			string str=null;
			SqlParameter[] param = null;
			if(!GetInsertPart(mySV_SurveyType,out param, out str))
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
		public long Insert(SV_SurveyType mySV_SurveyType,out long indent,SqlCommand sqlCmd)
		{
			string str= null;
			SqlParameter[] param = null;
			if(!GetInsertPart(mySV_SurveyType,out param, out str))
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
		/// Builds a parameterised INSERT from the object's key-value pairs. Each key must have the
		/// form Column:SqlDbTypeName: the part after the colon is parsed as a SqlDbType member, and
		/// the part before it names both the column and the parameter. ID_bigint is skipped in any
		/// letter case, leaving the identity value to the database.
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute mySV_SurveyType,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			string left = string.Empty;
			string right = string.Empty;
			NameValueCollection nvc = mySV_SurveyType.GetKeyValuePair();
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
					// For keys SurveyID_bigint:BigInt and SurveyType_nvarchar:NVarChar, left grows
					// to SurveyID_bigint,SurveyType_nvarchar, and right to
					// @SurveyID_bigint,@SurveyType_nvarchar, with one trailing comma each.
					left += keys[0] + ",";
					right += "@" + keys[0] + ",";
				}
			}
			// Drops the trailing comma: "A,B," becomes "A,B".
			left = left.TrimEnd(',');
			right = right.TrimEnd(',');
			// If there is no column besides ID_bigint, there is nothing to insert, so false is
			// returned with dp left null.
			if (spList.Count>0)
			{
				dp = new SqlParameter[spList.Count];
				spList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length-1);
				}
				// For the example above this gives INSERT INTO
				// SV_SurveyType(SurveyID_bigint,SurveyType_nvarchar)
				// VALUES(@SurveyID_bigint,@SurveyType_nvarchar).
				sql = string.Format("INSERT INTO SV_SurveyType({0}) VALUES({1})", left, right);
				return true;

			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Builds a parameterised UPDATE for the row named by the object's ID_bigint entry, using
		/// the same Column:SqlDbTypeName keys as GetInsertPart. Fewer than two entries return false
		/// at once.
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute mySV_SurveyType,out SqlParameter[] dp,out String sql)
		{
			dp = null;
			sql = String.Empty;
			NameValueCollection nvc = mySV_SurveyType.GetKeyValuePair();
			if (nvc.Count<=1)
				return false;
			List<SqlParameter> spList = new List<SqlParameter>();
			System.Collections.IEnumerator it = nvc.GetEnumerator();
			while (it.MoveNext())
			{
				string key = it.Current.ToString();
				string[] keys = key.Split(':');
				SqlDbType dbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
				// Every entry becomes a parameter, the id included: it is kept out of the SET list
				// but must still fill @ID_bigint in the WHERE clause.
				spList.Add(DbClass.AddSqlParameter("@"+keys[0],nvc[key],dbType));
				if (String.Compare(keys[0],"ID_bigint",true)!=0)
				{
					// Each column adds " Col= @Col, ", so SurveyType_nvarchar then
					// TypeTotalScore_int build " SurveyType_nvarchar= @SurveyType_nvarchar,
					// TypeTotalScore_int= @TypeTotalScore_int, ".
					sql += string.Format(" {0}={1}, ", keys[0], " @"+keys[0]);
				}
			}
			// Cutting at the last comma drops the final separator, so in the example the SET list
			// ends in "= @TypeTotalScore_int".
			sql = sql.Substring(0,sql.LastIndexOf(","));
			if (spList.Count>0)
			{
				dp = new SqlParameter[spList.Count];
				spList.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0,sql.Length-1);
				}
				sql = string.Format("UPDATE SV_SurveyType SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			if (!(ID_bigint>0))
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			SqlParameter[] param = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			const string sqlCmd = "DELETE SV_SurveyType WHERE ID_bigint=@ID_bigint";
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
			const string sql = "DELETE SV_SurveyType WHERE ID_bigint=@ID_bigint";
			DbClass dbc = new DbClass();
			dbc.ExecuteNoQuery(sql, sqlCmd, param);
			return true;
		}
	}
}
