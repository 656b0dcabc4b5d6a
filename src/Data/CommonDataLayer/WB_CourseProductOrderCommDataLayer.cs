/*
 * Maps rows of the WB_CourseProductOrder table to WB_CourseProductOrder objects and back, sending
 * every database call through DbClass. Reads select by ID_bigint and hand the first row to a
 * private populate method, which turns NULL columns into sentinel values. Writes take their SQL
 * and parameters from the entity's GetKeyValuePair collection through GetInsertPart or
 * GetUpdatePart, then run the statement. Each public operation has a twin that also takes a
 * caller's SqlCommand and passes it on to DbClass. The class keeps no state between calls, so a
 * fresh instance per call is enough.
 */
#region using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;
#endregion

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	//'**********************************************************************
	//'  功    能：课程商品预订单数据库相关公共操作类WB_CourseProductOrderCommDataLayer
	//'    描    述：操作数据库
	//'**********************************************************************/
	public class WB_CourseProductOrderCommDataLayer
	{
		//'===============================================================================================
		///'<summary>
		///  功    能：构造函数
		///</summary>
		public WB_CourseProductOrderCommDataLayer() { }

		//'===============================================================================================
		///'<summary>
		///  功    能：从reader中读取实体类的一个对象WB_CourseProductOrder 
		///</summary>
		///<param name = "reader">获取WB_CourseProductOrder对象的读取器</param>
		///<returns>返回取得的WB_CourseProductOrder对象值</returns>
		private WB_CourseProductOrder PopulateWB_CourseProductOrderContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			// Each column is read by name, so the SELECT must return every column named below. A
			// NULL becomes a sentinel rather than null: long.MinValue, int.MinValue,
			// double.MinValue, DateTime.MinValue or string.Empty. Callers testing for "no value"
			// must compare against these; for example, a NULL Status_int comes back as
			// -2147483648.
			WB_CourseProductOrder myWB_CourseProductOrder = new WB_CourseProductOrder();
			myWB_CourseProductOrder.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			//编号
			myWB_CourseProductOrder.ProductID_bigint = (reader["ProductID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ProductID_bigint"]);
			//商品编号
			myWB_CourseProductOrder.ProductName_nvarchar = (reader["ProductName_nvarchar"] == DBNull.Value) ? string.Empty : reader["ProductName_nvarchar"].ToString();
			//商品标题
			myWB_CourseProductOrder.Price_money = (reader["Price_money"] == DBNull.Value) ? double.MinValue : Convert.ToDouble(reader["Price_money"]);
			//商品价格
			myWB_CourseProductOrder.UserID_bigint = (reader["UserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
			//用户编号
			myWB_CourseProductOrder.UserName_nvarchar = (reader["UserName_nvarchar"] == DBNull.Value) ? string.Empty : reader["UserName_nvarchar"].ToString();
			//账号
			myWB_CourseProductOrder.BuyerName_nvarchar = (reader["BuyerName_nvarchar"] == DBNull.Value) ? string.Empty : reader["BuyerName_nvarchar"].ToString();
			//预订人
			myWB_CourseProductOrder.AreaName_nvarchar = (reader["AreaName_nvarchar"] == DBNull.Value) ? string.Empty : reader["AreaName_nvarchar"].ToString();
			//学生所在地区
			myWB_CourseProductOrder.SchoolName_nvarchar = (reader["SchoolName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SchoolName_nvarchar"].ToString();
			//所在学校名称
			myWB_CourseProductOrder.Tel_nvarchar = (reader["Tel_nvarchar"] == DBNull.Value) ? string.Empty : reader["Tel_nvarchar"].ToString();
			//用户电话
			myWB_CourseProductOrder.TeachTypeDes_nvarchar = (reader["TeachTypeDes_nvarchar"] == DBNull.Value) ? string.Empty : reader["TeachTypeDes_nvarchar"].ToString();
			//教育类型
			myWB_CourseProductOrder.OrderNum_bigint = (reader["OrderNum_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["OrderNum_bigint"]);
			//订单编号
			myWB_CourseProductOrder.Status_int = (reader["Status_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["Status_int"]);
			//订单状态
			myWB_CourseProductOrder.Remark_nvarchar = (reader["Remark_nvarchar"] == DBNull.Value) ? string.Empty : reader["Remark_nvarchar"].ToString();
			//备注
			myWB_CourseProductOrder.AdminRemark_nvarchar = (reader["AdminRemark_nvarchar"] == DBNull.Value) ? string.Empty : reader["AdminRemark_nvarchar"].ToString();
			//管理员备注
			myWB_CourseProductOrder.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			//创建时间
			return myWB_CourseProductOrder;
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：获取某个商品信息（根据ID）
		///</summary>
		///<returns>实体类对象</returns>
		public WB_CourseProductOrder GetById(long ID_bigint)
		{
			#region 验证参数有效性
			// Only negative IDs throw here. An ID of 0 passes the check and is queried, unlike in
			// DeleteByID, which rejects zero.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			#endregion
			#region 设置参数、执行sql命令、返回实体类对象
			SqlParameter[] paras = new SqlParameter[]{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// The using block disposes the reader on the early return as well as on the
			// fall-through. Only the first row is read, so any further rows with the same ID are
			// ignored.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_CourseProductOrder WHERE ID_bigint=@ID_bigint", paras))
			{
				if (reader.Read())
				{
					return PopulateWB_CourseProductOrderContentFromDataReader(reader);
				}
			}
			#endregion

			// Reached when the query finds no row, so callers must handle a null result.
			return null;
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：获取某个商品信息（根据ID）
		///</summary>
		///<returns>实体类对象</returns>
		public WB_CourseProductOrder GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			#region 验证参数有效性
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}
			#endregion
			#region 设置参数、执行sql命令、返回实体类对象

			// The shared command may still carry parameters from an earlier statement. They are
			// cleared before DbClass receives the command with this query's own @ID_bigint.
			sqlCmd.Parameters.Clear();
			SqlParameter[] paras = new SqlParameter[]{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// Same query and population as the overload above, handed to DbClass together with the
			// caller's command.
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WB_CourseProductOrder WHERE ID_bigint=@ID_bigint", paras, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWB_CourseProductOrderContentFromDataReader(reader);
				}
			}
			#endregion

			return null;
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：更新一个对象 
		///</summary>
		///<returns>true：更新成功 false:更新失败</returns>
		public bool Update(WB_CourseProductOrder myWB_CourseProductOrder)
		{
			#region  检查数据有效性
			// A null entity, or an ID of zero or less, throws before any SQL is built, because the
			// UPDATE finds its row by ID_bigint.
			if (myWB_CourseProductOrder == null || (myWB_CourseProductOrder.ID_bigint <= 0))
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			#endregion
			#region 设置参数、执行sql命令
			string sql = null;
			SqlParameter[] dataParameter = null;
			// False means GetUpdatePart built no statement because the collection had fewer than
			// two entries; nothing is sent to the database.
			if (!GetUpdatePart(myWB_CourseProductOrder, out dataParameter, out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, dataParameter);
			// True only reports that the command ran. The affected row count is not read, so an ID
			// that matches no row still returns true.
			return true;
			#endregion
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：更新一个WB_CourseProductOrder对象 
		///</summary>
		///<returns>true：更新成功 false:更新失败</returns>
		public bool Update(WB_CourseProductOrder myWB_CourseProductOrder, SqlCommand sqlCmd)
		{
			#region  检查数据有效性
			if (myWB_CourseProductOrder == null || (myWB_CourseProductOrder.ID_bigint <= 0))
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			#endregion
			#region 设置参数、执行sql命令
			string sql = null;
			SqlParameter[] dataParameter = null;
			if (!GetUpdatePart(myWB_CourseProductOrder, out dataParameter, out sql))
			{
				return false;
			}
			// Same flow as Update above, but the statement goes to DbClass with the caller's
			// SqlCommand.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, dataParameter);
			return true;
			#endregion
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：插入一个WB_CourseProductOrder对象 
		///</summary>
		///<returns>true：插入成功 false:插入失败</returns>
		public bool Insert(WB_CourseProductOrder myWB_CourseProductOrder)
		{
			#region 设置参数、执行sql命令
			string sql = null;
			SqlParameter[] paras = null;
			// Unlike Update, Insert does no null or ID check. GetInsertPart leaves ID_bigint out
			// of the column list, so the stored ID comes from the table, as the overload below
			// reads it back.
			if (!GetInsertPart(myWB_CourseProductOrder, out paras, out sql))
			{
				return false;
			}
			new DbClass().ExecuteNoQuery(sql, paras);
			return true;
			#endregion
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：插入一个WB_CourseProductOrder对象 
		///</summary>
		public long Insert(WB_CourseProductOrder myWB_CourseProductOrder, out long indent)
		{
			#region 设置参数、执行sql命令
			string sql = null;
			SqlParameter[] paras = null;
			// When there is nothing to insert, no SQL runs and both indent and the return value
			// are 0.
			if (!GetInsertPart(myWB_CourseProductOrder, out paras, out sql))
			{
				indent = 0;
				return indent;
			}
			// Appending SELECT SCOPE_IDENTITY() to the same batch returns the identity this INSERT
			// generated in its own scope. SQL Server returns it as a decimal, hence
			// Convert.ToInt64. The value is both returned and written to indent.
			sql += " SELECT SCOPE_IDENTITY()";
			//添加新内容的编号
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paras));
			return indent;
			#endregion
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：插入一个WB_CourseProductOrder对象 
		///</summary>
		///<returns>true：插入成功 false:插入失败</returns>
		public bool Insert(WB_CourseProductOrder myWB_CourseProductOrder, SqlCommand sqlCmd)
		{
			#region 设置参数、执行sql命令
			string sql = null;
			SqlParameter[] paras = null;
			if (!GetInsertPart(myWB_CourseProductOrder, out paras, out sql))
			{
				return false;
			}
			// Same insert as above, passed to DbClass with the caller's command.
			new DbClass().ExecuteNoQuery(sql, sqlCmd, paras);
			return true;
			#endregion
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：插入一个WB_CourseProductOrder对象 
		///</summary>
		public long Insert(WB_CourseProductOrder myWB_CourseProductOrder, out long indent, SqlCommand sqlCmd)
		{
			#region 设置参数、执行sql命令
			string sql = null;
			SqlParameter[] paras = null;
			if (!GetInsertPart(myWB_CourseProductOrder, out paras, out sql))
			{
				indent = 0;
				return indent;
			}
			// Same identity read-back as the earlier overload, run through the caller's command.
			sql += " SELECT SCOPE_IDENTITY()";
			//添加新内容的编号
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, paras, sqlCmd));
			return indent;
			#endregion
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：执行插入WB_CourseProductOrder对象（INSERT类型）的Sql命令
		///</summary>
		///<param name = "myWB_CourseProductOrder">WB_CourseProductOrder对象</param>
		///<param name = "dp">out类型SqlParameter参数</param>
		///<param name = "sql">out类型Sql命令字符串</param>
		///<returns>true：设置Sql命令及参数 false：参数设置失败</returns>
		public bool GetInsertPart(ExtendedAttribute myWB_CourseProductOrder, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string strColumns = string.Empty;
			string strValues = string.Empty;
			// Each key must have the form "Column:SqlDbTypeName". The part after the colon is
			// parsed into SqlDbType, so a name that is not an enum member makes Enum.Parse throw.
			// The entry's value, nvc[obj], becomes the parameter value.
			System.Collections.Specialized.NameValueCollection nvc = myWB_CourseProductOrder.GetKeyValuePair();
			List<SqlParameter> paras = new List<SqlParameter>();
			foreach (string obj in nvc)
			{
				string[] keys = obj.ToString().Split(new char[] { ':' });
				// ID_bigint is skipped whatever its letter case. For example, keys
				// "ID_bigint:BigInt", "ProductName_nvarchar:NVarChar" and "Price_money:Money" give
				// columns "ProductName_nvarchar,Price_money" and values
				// "@ProductName_nvarchar,@Price_money".
				if (keys[0].ToLower() != "id_bigint")
				{
					SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
					paras.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[obj], dt));
					strColumns += keys[0] + ",";
					strValues += "@" + keys[0] + ",";
				}
			}
			// Removes the comma each loop pass leaves after the last name.
			strColumns = strColumns.TrimEnd(',');
			strValues = strValues.TrimEnd(',');
			// If no column other than ID_bigint was found, the method returns false and dp stays
			// null, which every Insert overload treats as nothing to insert.
			if (paras.Count > 0)
			{
				dp = new SqlParameter[paras.Count];
				paras.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// For the example above this yields INSERT INTO
				// WB_CourseProductOrder(ProductName_nvarchar,Price_money)
				// VALUES(@ProductName_nvarchar,@Price_money).
				sql = string.Format("INSERT INTO WB_CourseProductOrder({0}) VALUES({1})", strColumns, strValues);
				return true;
			}
			return false;
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：执行更新WB_CourseProductOrder对象（UPDATE类型）的Sql命令
		///</summary>
		///<param name = "myWB_CourseProductOrder">WB_CourseProductOrder对象</param>
		///<param name = "dp">out类型SqlParameter参数</param>
		///<param name = "sql">out类型Sql命令字符串</param>
		///<returns>true：设置Sql命令及参数 false：参数设置失败</returns>
		public bool GetUpdatePart(ExtendedAttribute myWB_CourseProductOrder, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			System.Collections.Specialized.NameValueCollection nvc = myWB_CourseProductOrder.GetKeyValuePair();
			// A collection with fewer than two entries returns false, with dp null and sql empty,
			// so Update runs nothing.
			if (nvc.Count <= 1)
			{
				return false;
			}
			List<SqlParameter> paras = new List<SqlParameter>();
			foreach (string obj in nvc)
			{
				string[] keys = obj.ToString().Split(new char[] { ':' });
				// Every entry, including ID_bigint, becomes a parameter, because the WHERE clause
				// below needs @ID_bigint. Only non-ID names, compared ignoring case, go into the
				// SET list.
				SqlDbType dt = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
				paras.Add(DbClass.AddSqlParameter("@" + keys[0], nvc[obj], dt));
				if (string.Compare(keys[0], "ID_bigint", true) != 0)
				{
					// Each piece has the shape " Name= @Name, ", for example " Tel_nvarchar=
					// @Tel_nvarchar, ".
					sql += string.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
				}
			}
			// Cuts at the last comma to drop the trailing ", ". With Tel_nvarchar and Status_int,
			// the list becomes " Tel_nvarchar= @Tel_nvarchar,  Status_int= @Status_int".
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (paras.Count > 0)
			{
				dp = new SqlParameter[paras.Count];
				paras.CopyTo(dp);
				if (sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				// The WHERE clause depends on an ID_bigint entry in the collection. Column names
				// go into the SQL text straight from the keys, while values travel only as
				// parameters.
				sql = string.Format("UPDATE WB_CourseProductOrder SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}
		//'===============================================================================================
		///'<summary>
		///  功    能：根据ID删除某个对象
		///</summary>
		///<returns>true：删除成功 false:删除失败</returns>
		public bool DeleteByID(long ID_bigint)
		{
			#region 验证参数有效性 设置参数 执行命令
			// Unlike GetById, this rejects zero as well as negative IDs.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] paras = new SqlParameter[]{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			new DbClass().ExecuteNoQuery("DELETE WB_CourseProductOrder WHERE ID_bigint=@ID_bigint", paras);
			// Returns true once the DELETE has run, whether or not a row matched.
			return true;
			#endregion
		}

		//'===============================================================================================
		///'<summary>
		///  功    能：根据ID删除某个对象
		///</summary>
		///<returns>true：删除成功 false:删除失败</returns>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			#region 验证参数有效性 设置参数 执行命令
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}
			SqlParameter[] paras = new SqlParameter[]{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			// Same delete, run through the caller's SqlCommand.
			new DbClass().ExecuteNoQuery("DELETE WB_CourseProductOrder WHERE ID_bigint=@ID_bigint", sqlCmd, paras);
			return true;
			#endregion
		}
	}
}
