/*
 * Maps rows of the WCR_ClassRoomCameraSystem table to and from WCR_ClassRoomCameraSystem entities
 * using DbClass and SqlParameter arrays. GetById reads one row by id and fills an entity by column
 * name. Insert and Update build their SQL from the entity's GetKeyValuePair entries, whose keys
 * carry "Column:SqlDbTypeName", through GetInsertPart and GetUpdatePart. DeleteByID removes a row
 * by id. Each operation also has an overload that takes the caller's SqlCommand, so several calls
 * can share one command and transaction. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Web.Security;
using System.Data.Common;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// <para>目标：WCR_ClassRoomCameraSystem</para>
	/// <para>摘要：摄像机</para>
	/// </summary>
	public class WCR_ClassRoomCameraSystemCommDataLayer
	{
		public WCR_ClassRoomCameraSystemCommDataLayer() { }

		/// <summary>
		/// 将DataReader数据填到ContentInfo中
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		private Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem PopulateWCR_ClassRoomCameraSystemContentFromDataReader(DbDataReader reader)
		{
			// Columns are read by name. DBNull is replaced by long.MinValue for ids, string.Empty
			// for text and DateTime.MinValue for CreateTime_datetime, so callers compare against
			// those values rather than null.
			Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myEntity = new Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem();
			myEntity.ID_bigint=(reader["ID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["ID_bigint"]);
			myEntity.CompanyID_bigint=(reader["CompanyID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["CompanyID_bigint"]);
			myEntity.ShcoolID_bigint=(reader["ShcoolID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["ShcoolID_bigint"]);
			myEntity.SchoolClassRoomID_bigint=(reader["SchoolClassRoomID_bigint"]==DBNull.Value)?(long.MinValue):Convert.ToInt64(reader["SchoolClassRoomID_bigint"]);
			myEntity.Name_nvarchar=(reader["Name_nvarchar"]==DBNull.Value)?(string.Empty):reader["Name_nvarchar"].ToString();
			myEntity.IP_nvarchar=(reader["IP_nvarchar"]==DBNull.Value)?(string.Empty):reader["IP_nvarchar"].ToString();
			myEntity.Port_nvarchar=(reader["Port_nvarchar"]==DBNull.Value)?(string.Empty):reader["Port_nvarchar"].ToString();
			myEntity.UserName_nvarchar=(reader["UserName_nvarchar"]==DBNull.Value)?(string.Empty):reader["UserName_nvarchar"].ToString();
			myEntity.Password_nvarchar=(reader["Password_nvarchar"]==DBNull.Value)?(string.Empty):reader["Password_nvarchar"].ToString();
			myEntity.CreateTime_datetime=(reader["CreateTime_datetime"]==DBNull.Value)?(DateTime.MinValue):Convert.ToDateTime(reader["CreateTime_datetime"]);
			// The three bit columns go straight through Convert.ToBoolean, without the DBNull
			// substitution applied to the other columns.
			myEntity.IsWifiCamera_bit=Convert.ToBoolean(reader["IsWifiCamera_bit"]);
			myEntity.RMTPHDUrl_nvarchar=(reader["RMTPHDUrl_nvarchar"]==DBNull.Value)?(string.Empty):reader["RMTPHDUrl_nvarchar"].ToString();
			myEntity.RMTPSDUrl_nvarchar=(reader["RMTPSDUrl_nvarchar"]==DBNull.Value)?(string.Empty):reader["RMTPSDUrl_nvarchar"].ToString();
			myEntity.HLSHDUrl_nvarchar=(reader["HLSHDUrl_nvarchar"]==DBNull.Value)?(string.Empty):reader["HLSHDUrl_nvarchar"].ToString();
			myEntity.HLSSDUrl_nvarchar=(reader["HLSSDUrl_nvarchar"]==DBNull.Value)?(string.Empty):reader["HLSSDUrl_nvarchar"].ToString();
			myEntity.Is_LiveGo_bit=Convert.ToBoolean(reader["Is_LiveGo_bit"]);
			myEntity.Is_tongping_bit=Convert.ToBoolean(reader["Is_tongping_bit"]);
			return myEntity;
		}

		#region WCR_ClassRoomCameraSystem 基础方法

		/// <summary>
		/// 根据编号，选择一条数据
		/// </summary>
		/// <param name="ID_bigint">数据编号</param>
		/// <returns></returns>
		public Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem GetById(long ID_bigint)
		{
			// Negative ids throw. An id of 0 is queried and returns null when no row has it,
			// unlike Update and DeleteByID, which also reject 0.
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }

			SqlParameter[] myPmts =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			StringBuilder sbSql = new StringBuilder();
			sbSql.Append("SELECT * FROM WCR_ClassRoomCameraSystem WHERE ID_bigint=@ID_bigint");
			// The reader is disposed when the using block exits, including the return from inside
			// it.
			using (DbDataReader myReader = new DbClass().ExecuteReader(sbSql.ToString(), myPmts))
			{
				// Only the first row read is mapped. An empty result falls through to the null
				// return below.
				if (myReader.Read())
				{
					return PopulateWCR_ClassRoomCameraSystemContentFromDataReader(myReader);
				}
			}
			return null;
		}

		/// <summary>
		/// 根据编号，选择一条数据
		/// </summary>
		/// <param name="ID_bigint">数据编号</param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		/// <returns></returns>
		public Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0) { throw new IxdarixException("编号无效!{0}", ID_bigint.ToString()); }
			// Parameters attached to the shared command by an earlier statement are removed first,
			// so only @ID_bigint goes with this query.
			sqlCmd.Parameters.Clear();
			SqlParameter[] myPmts =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			StringBuilder sbSql = new StringBuilder();
			sbSql.Append("SELECT * FROM WCR_ClassRoomCameraSystem WHERE ID_bigint=@ID_bigint");
			// The SELECT runs through the caller's command, so it reads within that command's
			// transaction if one is attached.
			using (DbDataReader myReader = new DbClass().ExecuteReader(sbSql.ToString(), myPmts, sqlCmd))
			{
				if (myReader.Read())
				{
					return PopulateWCR_ClassRoomCameraSystemContentFromDataReader(myReader);
				}
			}
			return null;
		}
		
		/// <summary>
		/// 更新记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem"></param>
		public bool Update(Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myWCR_ClassRoomCameraSystem)
		{
			// A null entity or an id of zero or below throws, because the id is needed for the
			// WHERE clause.
			if (myWCR_ClassRoomCameraSystem == null || myWCR_ClassRoomCameraSystem.ID_bigint <= 0) { throw new IxdarixException("正在更新一个无效的Id！"); }
			string updateSql = null;
			SqlParameter[] mySqlParameter = null;
			// If GetUpdatePart returns false, no SQL runs and false is returned.
			if (!GetUpdatePart(myWCR_ClassRoomCameraSystem, out mySqlParameter, out updateSql)) { return false; }

			// The affected-row count is ignored, so the method reports true even when no row had
			// this id.
			new DbClass().ExecuteNoQuery(updateSql, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 更新记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem"></param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		public bool Update(Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myWCR_ClassRoomCameraSystem, SqlCommand sqlCmd)
		{
			if (myWCR_ClassRoomCameraSystem == null || myWCR_ClassRoomCameraSystem.ID_bigint <= 0) { throw new IxdarixException("正在更新一个无效的Id！"); }

			string updateSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetUpdatePart(myWCR_ClassRoomCameraSystem, out mySqlParameter, out updateSql)) { return false; }

			new DbClass().ExecuteNoQuery(updateSql, sqlCmd, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem">要添加的对象,ID忽略</param>
		/// <returns></returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myWCR_ClassRoomCameraSystem)
		{
			string updateSql = null;
			SqlParameter[] mySqlParameter = null;
			// The method returns false when the entity yields no column besides ID_bigint. In that
			// case nothing is sent to the database.
			if (!GetInsertPart(myWCR_ClassRoomCameraSystem, out mySqlParameter, out updateSql))
				return false;
			new DbClass().ExecuteNoQuery(updateSql, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数，并返回添加的新ID标识
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem">要添加的对象,ID忽略</param>
		/// <param name="indent">添加的新ID标识</param>
		/// <returns></returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myWCR_ClassRoomCameraSystem, out long indent)
		{
			// indent must be assigned before any return. Here 0 stands for no insert.
			indent = 0;
			string insertSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetInsertPart(myWCR_ClassRoomCameraSystem, out mySqlParameter, out insertSql))
			{
				indent = 0;
				return indent;
			}
			// The identity query is appended to the INSERT batch, so the scalar returned is the
			// identity of the row just inserted. Convert.ToInt64 converts it to long. For example,
			// if the new row gets id 12, indent is 12 and 12 is returned.
			insertSql += " SELECT SCOPE_IDENTITY()";
			
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, mySqlParameter));
			return indent;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem">要添加的对象,ID忽略</param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		/// <returns></returns>
		public bool Insert(Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myWCR_ClassRoomCameraSystem, SqlCommand sqlCmd)
		{
			string insertSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetInsertPart(myWCR_ClassRoomCameraSystem, out mySqlParameter, out insertSql))
				return false;

			// The INSERT runs through the caller's command, so it can be part of a larger
			// transaction.
			new DbClass().ExecuteNoQuery(insertSql, sqlCmd, mySqlParameter);
			return true;
		}

		/// <summary>
		/// 添加记录，更新了传入的所有可以更新的参数，并返回添加的新ID标识
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem">要添加的对象,ID忽略</param>
		/// <param name="indent">添加的新ID标识</param>
		/// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		/// <returns></returns>
		public long Insert(Ixdarix.WebBase.Components.WCR_ClassRoomCameraSystem myWCR_ClassRoomCameraSystem, out long indent, SqlCommand sqlCmd)
		{
			indent = 0;
			string insertSql = null;
			SqlParameter[] mySqlParameter = null;
			if (!GetInsertPart(myWCR_ClassRoomCameraSystem, out mySqlParameter, out insertSql))
			{
				indent = 0;
				return indent;
			}
			insertSql += " SELECT SCOPE_IDENTITY()";
			
			// The identity batch runs on the caller's command. On an empty key set the method
			// returns 0 instead.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(insertSql, mySqlParameter, sqlCmd));
			
			return indent;
		}
		
		/// <summary>
		/// 生成INSERT语句及参数
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem"></param>
		/// <param name="dp"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassRoomCameraSystem, out SqlParameter[] dp, out string sql)
		{
			// Each key must split on ':' into a column name and a SqlDbType member name; otherwise
			// key[1] or Enum.Parse throws. For example, keys "ID_bigint:BigInt",
			// "Name_nvarchar:NVarChar" and "IsWifiCamera_bit:Bit" give "INSERT INTO
			// WCR_ClassRoomCameraSystem(Name_nvarchar,IsWifiCamera_bit)
			// VALUES(@Name_nvarchar,@IsWifiCamera_bit)" with two parameters.
			dp = null;
			sql = string.Empty;
			string keys = string.Empty;
			string vals = string.Empty;

			System.Collections.Specialized.NameValueCollection myKV = myWCR_ClassRoomCameraSystem.GetKeyValuePair();
			List<SqlParameter> listParam = new List<SqlParameter>();

			System.Collections.IEnumerator Iterator = myKV.GetEnumerator();
			while (Iterator.MoveNext())
			{
				string myKey = Iterator.Current.ToString();
				string[] key = myKey.Split(':');
				// ID_bigint is skipped in any letter case, so neither a column nor a parameter is
				// produced for it and the database assigns the key.
				if (key[0].ToLower() == "id_bigint") { continue; }//不允许插入主键;

				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), key[1]);

				// The parameter name is "@" plus the column name, matching the placeholder
				// appended to vals.
				listParam.Add(DbClass.AddSqlParameter("@" + key[0], myKV[myKey], myType));

				keys += key[0] + ",";
				vals += "@" + key[0] + ",";
			}

			// This drops the comma left after the last column and after the last placeholder.
			keys = keys.TrimEnd(',');
			vals = vals.TrimEnd(',');

			// No parameters means only ID_bigint was supplied. The method then returns false with
			// dp null and sql empty.
			if (listParam.Count > 0)
			{				
				dp = new SqlParameter[listParam.Count];
				listParam.CopyTo(dp);

				if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }
				sql = string.Format("INSERT INTO WCR_ClassRoomCameraSystem({0}) VALUES({1})", keys, vals);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 作用类似 ViewContent.GetUpdatePart
		/// </summary>
		/// <param name="myWCR_ClassRoomCameraSystem"></param>
		/// <param name="dp"></param>
		/// <param name="sql"></param>
		/// <returns></returns>
		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_ClassRoomCameraSystem, out SqlParameter[] dp, out string sql)
		{
			// Keys follow the same "Column:SqlDbTypeName" form as in GetInsertPart. Collections of
			// zero or one entry return false before any parsing.
			dp = null;
			sql = string.Empty;
			
			System.Collections.Specialized.NameValueCollection myKV = myWCR_ClassRoomCameraSystem.GetKeyValuePair();
			
			if (myKV.Count <= 1) { return false; }
			
			//2.为每句SQL设置参数---将每条语句的参数添加进集合
			System.Collections.IEnumerator Iterator = myKV.GetEnumerator();
			List<SqlParameter> listParam = new List<SqlParameter>();

			while (Iterator.MoveNext())
			{
				string myKey = Iterator.Current.ToString();
				string[] key = myKey.Split(':');

				SqlDbType myType = (SqlDbType)Enum.Parse(typeof(SqlDbType), key[1]);
				listParam.Add(DbClass.AddSqlParameter("@" + key[0], myKV[myKey], myType));
				// Every entry gets a parameter, but ID_bigint (compared case-insensitively) is
				// kept out of SET so that its parameter serves the WHERE clause instead.
				if (string.Compare(key[0], "ID_bigint", true) != 0)
				{
					sql += string.Format(" {0}={1}, ", key[0], " @" + key[0]);
				}
			}
			// This removes everything from the final comma on. For example, keys
			// "ID_bigint:BigInt" and "Name_nvarchar:NVarChar" leave " Name_nvarchar=
			// @Name_nvarchar", giving "UPDATE WCR_ClassRoomCameraSystem SET  Name_nvarchar=
			// @Name_nvarchar WHERE ID_bigint=@ID_bigint".
			sql = sql.Substring(0, sql.LastIndexOf(",")) ;
			if (listParam.Count > 0)
			{
				dp = new SqlParameter[listParam.Count];
				listParam.CopyTo(dp);//转到SqlParameter集合
				if (sql.EndsWith(",")) { sql = sql.Substring(0, sql.Length - 1); }
				// The WHERE clause binds to the @ID_bigint parameter added in the loop, so the key
				// set has to include ID_bigint.
				sql = string.Format("UPDATE WCR_ClassRoomCameraSystem SET {0} WHERE ID_bigint=@ID_bigint", sql);

				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 通过ID删除数据
		/// </summary>
		/// <param name="ID_bigint">要删除的ID</param>
		public bool DeleteByID(long ID_bigint)
		{
			// Non-positive ids throw before any statement is built.
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			// 构建需要用到的参数到mySqlParameter数组中
			SqlParameter[] mySqlParameter =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// The result of ExecuteNoQuery is not inspected, so true is returned even when nothing
			// was deleted.
			new DbClass().ExecuteNoQuery("DELETE WCR_ClassRoomCameraSystem WHERE ID_bigint=@ID_bigint", mySqlParameter);
			return true;
		}

		/// <summary>
		/// 通过ID删除数据
		/// </summary>
		/// <param name="ID_bigint">要删除的ID</param>
        /// <param name="sqlCmd">SqlCommand,传入以使用Transcation</param>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

			// 构建需要用到的参数到mySqlParameter数组中
			SqlParameter[] mySqlParameter =
			{
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
			};
			// This is the same DELETE, issued on the caller's command so it commits or rolls back
			// with that command's transaction.
			new DbClass().ExecuteNoQuery("DELETE WCR_ClassRoomCameraSystem WHERE ID_bigint=@ID_bigint", sqlCmd, mySqlParameter);

			return true;
		}
		
		#endregion
	}
}
