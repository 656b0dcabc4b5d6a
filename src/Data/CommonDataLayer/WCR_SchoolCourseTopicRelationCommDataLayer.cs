/*
 * Maps rows of the WCR_SchoolCourseTopicRelation table to and from the component object of the
 * same name, using parameterised SQL Server statements run through DbClass. GetById selects a row
 * by ID_bigint and passes it to the private populate method. Insert and Update let GetInsertPart
 * or GetUpdatePart build the statement text and parameters from the object's GetKeyValuePair
 * collection, then execute it. Each public operation has one overload where DbClass runs the
 * statement alone and one that also passes a caller-supplied SqlCommand. No state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WCR_SchoolCourseTopicRelationCommDataLayer
	{
		public WCR_SchoolCourseTopicRelationCommDataLayer()
		{ }

		/// <summary>
		/// Builds one object from the reader's current row, so Read must already have returned
		/// true. A NULL column becomes a sentinel instead of an error: long.MinValue for the bigint
		/// columns, string.Empty for text, and DateTime.MinValue for the time.
		/// </summary>
		private Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation PopulateWCR_SchoolCourseTopicRelationContentFromDataReader(DbDataReader reader)
		{
			Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation = new Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation();

			myWCR_SchoolCourseTopicRelation.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolCourseTopicRelation.CompanyID_bigint = (reader["CompanyID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolCourseTopicRelation.SchoollD_bigint = (reader["SchoollD_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["SchoollD_bigint"]);
			myWCR_SchoolCourseTopicRelation.SchoolMajorID_bigint = (reader["SchoolMajorID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["SchoolMajorID_bigint"]);
			myWCR_SchoolCourseTopicRelation.SchoolCourseID_bigint = (reader["SchoolCourseID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["SchoolCourseID_bigint"]);
			myWCR_SchoolCourseTopicRelation.RelationType_nvarchar = (reader["RelationType_nvarchar"] == DBNull.Value) ? string.Empty : reader["RelationType_nvarchar"].ToString();
			myWCR_SchoolCourseTopicRelation.RelationID_bigint = (reader["RelationID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["RelationID_bigint"]);
			myWCR_SchoolCourseTopicRelation.TopicID_bigint = (reader["TopicID_bigint"] == DBNull.Value) ? long.MinValue : System.Convert.ToInt64(reader["TopicID_bigint"]);
			myWCR_SchoolCourseTopicRelation.TopicName_nvarchar = (reader["TopicName_nvarchar"] == DBNull.Value) ? string.Empty : reader["TopicName_nvarchar"].ToString();
			myWCR_SchoolCourseTopicRelation.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]);

			return myWCR_SchoolCourseTopicRelation;
		}

		/// <summary>
		/// Returns the matching record, or null when no row has that ID; only the first row read is
		/// used. Negative IDs throw, while zero passes the check and is queried like any other
		/// value.
		/// </summary>
		public Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation GetById(long ID_bigint)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolCourseTopicRelation WHERE ID_bigint=@ID_bigint", dp))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolCourseTopicRelationContentFromDataReader(reader);
				}
			}
			return null;
		}

		public Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

			// Empties the reused command's parameter collection so that parameters left from an
			// earlier statement are not sent with this query.
			sqlCmd.Parameters.Clear();

			SqlParameter[] dp = new SqlParameter[]{
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_SchoolCourseTopicRelation WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
			{
				if (reader.Read())
				{
					return PopulateWCR_SchoolCourseTopicRelationContentFromDataReader(reader);
				}
			}
			return null;
		}

		public bool Update(Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation)
		{
			// Rejects a missing object and any ID of zero or below, because the UPDATE is keyed on
			// ID_bigint.
			if (myWCR_SchoolCourseTopicRelation == null || myWCR_SchoolCourseTopicRelation.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}
			string sql;
			SqlParameter[] dp;

			// False means the object offered nothing to set, and the method returns false without
			// touching the database.
			bool bExists = GetUpdatePart(myWCR_SchoolCourseTopicRelation, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		public bool Update(Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation, SqlCommand sqlCmd)
		{
			if (myWCR_SchoolCourseTopicRelation == null || myWCR_SchoolCourseTopicRelation.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			string sql;
			SqlParameter[] dp;
			bool bExists = GetUpdatePart(myWCR_SchoolCourseTopicRelation, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public bool Insert(Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolCourseTopicRelation, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);
			return true;
		}

		/// <summary>
		/// Also reports the new row's identity, both through indent and as the return value. Both
		/// are 0 when GetInsertPart finds no columns to insert.
		/// </summary>
		public long Insert(Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation, out long indent)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolCourseTopicRelation, out dp, out sql);
			if (!bExists)
			{
				indent = 0;
				return indent;
			}

			// Running SELECT SCOPE_IDENTITY() in the same batch returns the identity this INSERT
			// created. ExecuteScalar yields it as the first column of the first row, and
			// Convert.ToInt64 makes it a long.
			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

			return indent;
		}

		/// <summary>
		/// Same as the plain Insert, but the statement goes to DbClass together with the caller's
		/// SqlCommand.
		/// </summary>
		public bool Insert(Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation, SqlCommand sqlCmd)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolCourseTopicRelation, out dp, out sql);
			if (!bExists)
				return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
			return true;
		}

		public long Insert(Ixdarix.WebBase.Components.WCR_SchoolCourseTopicRelation myWCR_SchoolCourseTopicRelation, out long indent, SqlCommand sqlCmd)
		{
			string sql;
			SqlParameter[] dp;
			bool bExists = GetInsertPart(myWCR_SchoolCourseTopicRelation, out dp, out sql);
			if (!bExists)
			{
				indent = 0;
				return indent;
			}

			sql = sql + " SELECT SCOPE_IDENTITY()";
			indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

			return indent;
		}

		public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_SchoolCourseTopicRelation, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			string fields = string.Empty;
			string values = string.Empty;

			NameValueCollection props = myWCR_SchoolCourseTopicRelation.GetKeyValuePair();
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
			// Returning here when nothing but ID was found also keeps the Substring calls below
			// from receiving -1 from LastIndexOf on an empty string.
			if (parameters.Count == 0)
				return false;
			//去掉最后的","号
			fields = fields.Substring(0, fields.LastIndexOf(","));
			values = values.Substring(0, values.LastIndexOf(","));

			if (parameters.Count > 0)
			{
				dp = new SqlParameter[parameters.Count];
				parameters.CopyTo(dp);

				if (sql.EndsWith(","))
				{
					//去掉最后的","号
					sql = sql.Substring(0, sql.Length - 1);
				}

				sql = string.Format("INSERT INTO WCR_SchoolCourseTopicRelation({0}) VALUES({1})", fields, values);
				return true;
			}
			else
				return false;
		}

		public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myWCR_SchoolCourseTopicRelation, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;

			NameValueCollection props = myWCR_SchoolCourseTopicRelation.GetKeyValuePair();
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
				sql = string.Format("UPDATE WCR_SchoolCourseTopicRelation SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true whenever the statement runs, whether or not a row matched. IDs of zero or
		/// below throw before any SQL is sent.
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
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolCourseTopicRelation WHERE ID_bigint=@ID_bigint", dp);
			return true;
		}


		/// <summary>
		/// Same delete, with the caller's SqlCommand passed to DbClass along with the statement.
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
			new DbClass().ExecuteNoQuery("DELETE WCR_SchoolCourseTopicRelation WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
			return true;
		}
	}
}
