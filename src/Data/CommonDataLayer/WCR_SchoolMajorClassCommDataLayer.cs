/*
 * Reads and writes rows of the WCR_SchoolMajorClass table as WCR_SchoolMajorClass component
 * objects, using parameterised SQL Server statements run through DbClass. Lookups select by
 * ID_bigint and convert the first row with the private populate method. Insert and Update ask
 * GetInsertPart or GetUpdatePart to turn the object's GetKeyValuePair collection into statement
 * text plus parameters, then execute it. Every operation has one overload where DbClass runs the
 * statement alone and one that also passes a caller's SqlCommand. The class holds no fields, so
 * calls do not depend on each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WCR_SchoolMajorClassCommDataLayer
	{
		public WCR_SchoolMajorClassCommDataLayer()
		{ }

		/// <summary>
		/// Converts the current row, so Read must already have returned true. NULL columns map to
		/// sentinels: long.MinValue for bigint, int.MinValue for the two counts and StudyLevel_int,
		/// string.Empty for text, and DateTime.MinValue for the three times.
		/// </summary>
		private Ixdarix.WebBase.Components.WCR_SchoolMajorClass PopulateWCR_SchoolMajorClassContentFromDataReader(DbDataReader reader)
		{
			Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass = new Ixdarix.WebBase.Components.WCR_SchoolMajorClass();

			myWCR_SchoolMajorClass.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolMajorClass.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolMajorClass.SchoolID_bigint = (reader["SchoolID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_SchoolMajorClass.SchoolName_nvarchar = (reader["SchoolName_nvarchar"] == DBNull.Value) ? string.Empty : reader["SchoolName_nvarchar"].ToString();
			myWCR_SchoolMajorClass.Name_nvarchar = (reader["Name_nvarchar"] == DBNull.Value) ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_SchoolMajorClass.MajorID_bigint = (reader["MajorID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["MajorID_bigint"]);
			myWCR_SchoolMajorClass.MajorName_nvarchar = (reader["MajorName_nvarchar"] == DBNull.Value) ? string.Empty : reader["MajorName_nvarchar"].ToString();
			myWCR_SchoolMajorClass.MaxStudentCount_int = (reader["MaxStudentCount_int"] == DBNull.Value) ? int.MinValue : System.Convert.ToInt32(reader["MaxStudentCount_int"]);
			myWCR_SchoolMajorClass.TotalStudentCount_int = (reader["TotalStudentCount_int"] == DBNull.Value) ? int.MinValue : System.Convert.ToInt32(reader["TotalStudentCount_int"]);
			myWCR_SchoolMajorClass.HeaderTeacherUserID_bigint = (reader["HeaderTeacherUserID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["HeaderTeacherUserID_bigint"]);
			myWCR_SchoolMajorClass.HeaderTeacherName_nvarchar = (reader["HeaderTeacherName_nvarchar"] == DBNull.Value) ? string.Empty : reader["HeaderTeacherName_nvarchar"].ToString();
			myWCR_SchoolMajorClass.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["CreatedTime_datetime"]);
			myWCR_SchoolMajorClass.AssistantTeacherUserID_bigint = (reader["AssistantTeacherUserID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["AssistantTeacherUserID_bigint"]);
			myWCR_SchoolMajorClass.AssistantTeacherName_nvarchar = (reader["AssistantTeacherName_nvarchar"] == DBNull.Value) ? string.Empty : reader["AssistantTeacherName_nvarchar"].ToString();
			// IsSupportFlow_bit is the one column read with no NULL branch, so it expects the
			// column to hold a value.
			myWCR_SchoolMajorClass.IsSupportFlow_bit = System.Convert.ToBoolean(reader["IsSupportFlow_bit"]);
			myWCR_SchoolMajorClass.StudyLevel_int = (reader["StudyLevel_int"] == DBNull.Value) ? int.MinValue : System.Convert.ToInt32(reader["StudyLevel_int"]);
			myWCR_SchoolMajorClass.BeginTime_datetime = (reader["BeginTime_datetime"] == DBNull.Value) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["BeginTime_datetime"]);
			myWCR_SchoolMajorClass.EndTime_datetime = (reader["EndTime_datetime"] == DBNull.Value) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["EndTime_datetime"]);

			return myWCR_SchoolMajorClass;
		}

		/// <summary>
		/// Returns null when no row matches, and only the first row is used. Negative IDs throw,
		/// while zero passes and is queried.
		/// </summary>
		public Ixdarix.WebBase.Components.WCR_SchoolMajorClass GetById(long ID_bigint)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolMajorClass WHERE ID_bigint=@ID_bigint", dp))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolMajorClassContentFromDataReader(reader);
				}
			}
			return null;
		}

		public Ixdarix.WebBase.Components.WCR_SchoolMajorClass GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

			// Clearing the reused command's parameters keeps parameters from an earlier statement
			// off this query.
			sqlCmd.Parameters.Clear();

			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolMajorClass WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolMajorClassContentFromDataReader(reader);
				}
			}
			return null;
		}

		public bool Update(Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass)
		{
			// The UPDATE is keyed on ID_bigint, so a null object or an ID of zero or less throws
			// before any SQL is built.
			if (myWCR_SchoolMajorClass == null || myWCR_SchoolMajorClass.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql;
			SqlParameter[] dp;

			bool bExists = GetUpdatePart(myWCR_SchoolMajorClass, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass, SqlCommand sqlCmd)
		{
			if (myWCR_SchoolMajorClass == null || myWCR_SchoolMajorClass.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql;
			SqlParameter[] dp;
			// False here means nothing was available to set, and no statement is executed.
			bool bExists = GetUpdatePart(myWCR_SchoolMajorClass, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolMajorClass, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// The new row's identity comes back both through indent and as the return value; both are
		/// 0 if GetInsertPart had nothing to insert.
		/// </summary>
		public long Insert(Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass, out long indent)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolMajorClass, out dp, out sql);
			if (!bExists)
			{
				indent = 0;
				return indent;
			}

			// SCOPE_IDENTITY() in the same batch yields the identity produced by this INSERT.
			// ExecuteScalar returns it as a single value, and Convert.ToInt64 turns it into a
			// long.
			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

			return indent;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass, SqlCommand sqlCmd)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolMajorClass, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		/// <summary>
		/// Identity-returning insert whose statement goes to DbClass with the caller's SqlCommand.
		/// </summary>
		public long Insert(Ixdarix.WebBase.Components.WCR_SchoolMajorClass myWCR_SchoolMajorClass, out long indent, SqlCommand sqlCmd)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolMajorClass, out dp, out sql);
			if (!bExists)
			{
				indent = 0;
				return indent;
			}

			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

			return indent;
		}

		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_SchoolMajorClass, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string fields = string.Empty;
			string values = string.Empty;

			NameValueCollection props = myWCR_SchoolMajorClass.GetKeyValuePair();
			List<SqlParameter> parameters = new List<SqlParameter>();
			//ID不设置，让SQL自动生成，但系统需要这个值
			System.Collections.IEnumerator ren = props.GetEnumerator();
			while (ren.MoveNext())
			{
				string csPropertyName = ren.Current.ToString();
				string[] para = csPropertyName.Split(':');
				//除ID外所有字段
				if (para[0].ToLower() != "id_bigint")
				{
					SqlDbType sqlType = (SqlDbType)SqlDbType.Parse(typeof(SqlDbType), para[1]);
					parameters.Add(DbClass.AddSqlParameter("@" + para[0], props[csPropertyName], sqlType));

					fields = fields + para[0] + ",";
					values = values + "@" + para[0] + ",";
				}
			}
			//去掉最后的","号
			fields = fields.TrimEnd(',');
			// TrimEnd leaves an empty string unchanged when no column was collected, so that case
			// falls through to the count check below.
			values = values.TrimEnd(',');

			// With no column besides ID, dp stays null, sql stays empty, and the method returns
			// false.
			if (parameters.Count > 0)
			{
				dp = new SqlParameter[parameters.Count];
				parameters.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					//去掉最后的","号
					sql = sql.Substring(0, sql.Length - 1);
				}

				sql = string.Format("INSERT INTO WCR_SchoolMajorClass({0}) VALUES({1})", fields, values);
				return true;
			}
			else
				return false;
		}

		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_SchoolMajorClass, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection props = myWCR_SchoolMajorClass.GetKeyValuePair();
			if (props.Count <= 1)
				return false;

			List<SqlParameter> parameters = new List<SqlParameter>();
			System.Collections.IEnumerator ren = props.GetEnumerator();
			while (ren.MoveNext())
			{
				string csPropertyName = ren.Current.ToString();
				string[] para = csPropertyName.Split(':');

				SqlDbType sqlType = (SqlDbType)SqlDbType.Parse(typeof(SqlDbType), para[1]);
				parameters.Add(DbClass.AddSqlParameter("@" + para[0], props[csPropertyName], sqlType));

				//Id为主键，不作为更新字段
				if (string.Compare(para[0], "ID_bigint", true) != 0)
				{
					sql = sql + string.Format(" {0}={1}, ", para[0], " @" + para[0]);
				}

			}
			//去掉多余的,号
			sql = sql.Substring(0, sql.LastIndexOf(","));

			if (parameters.Count > 0)
			{
				dp = new SqlParameter[parameters.Count];
				parameters.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					//去掉最后的","号
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = string.Format("UPDATE WCR_SchoolMajorClass SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true whenever the statement runs, whether or not a row was removed. An ID of
		/// zero or below throws first.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}

			SqlParameter[] dp = new SqlParameter[]{
 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolMajorClass WHERE ID_bigint=@ID_bigint", dp);
			return true;
		}


		/// <summary>
		/// Same delete, handed to DbClass together with the caller's SqlCommand.
		/// </summary>
		public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}

			SqlParameter[] dp = new SqlParameter[]{
 
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolMajorClass WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}
	}
}
