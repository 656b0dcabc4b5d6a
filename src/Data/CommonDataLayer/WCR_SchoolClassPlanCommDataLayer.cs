/*
 * Maps rows of the WCR_SchoolClassPlan table to and from WCR_SchoolClassPlan objects through
 * DbClass, offering lookup, insert, update and delete keyed on ID_bigint. A private populate
 * method converts each reader row, replacing NULLs with sentinel values. Insert and Update
 * delegate SQL building to GetInsertPart and GetUpdatePart, which read the entity's
 * GetKeyValuePair entries, and they skip execution when the builder returns false. Overloads
 * taking a SqlCommand run the same statements through that command, and the insert variants that
 * return a new ID append SCOPE_IDENTITY to the same batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Web;
using System.Collections.Generic;
using System.Data.Common;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	/// <summary>
	/// Holds no fields; each method creates a new DbClass for its call.
	/// </summary>
	public class WCR_SchoolClassPlanCommDataLayer
    {
		public WCR_SchoolClassPlanCommDataLayer()
		{
		}

		///<summary>
		///从DataReader中读取数据
		///</summary>
		private  WCR_SchoolClassPlan  PopulateWCR_SchoolClassPlanContentFromDataReader(DbDataReader reader)
		{
			// NULL columns map to sentinels: long.MinValue for bigint, string.Empty for text and
			// DateTime.MinValue for datetime. A plan with no EndTime_datetime therefore has
			// EndTime_datetime == DateTime.MinValue, not null. Every named column, including
			// MasterTeacher, must be present in the row the reader is on.
			WCR_SchoolClassPlan myWCR_SchoolClassPlan = new WCR_SchoolClassPlan();
            
            //首先是数据域的属性
			myWCR_SchoolClassPlan.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolClassPlan.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
			myWCR_SchoolClassPlan.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myWCR_SchoolClassPlan.SchoolMajorID_bigint = reader["SchoolMajorID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolMajorID_bigint"]);
			myWCR_SchoolClassPlan.SchoolMajorName_nvarchar = reader["SchoolMajorName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolMajorName_nvarchar"].ToString();
			myWCR_SchoolClassPlan.SchoolClassID_bigint = reader["SchoolClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolClassID_bigint"]);
			myWCR_SchoolClassPlan.SchoolClass_nvarchar = reader["SchoolClass_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolClass_nvarchar"].ToString();
			myWCR_SchoolClassPlan.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
			myWCR_SchoolClassPlan.BeginTime_datetime = reader["BeginTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["BeginTime_datetime"]);
			myWCR_SchoolClassPlan.EndTime_datetime = reader["EndTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["EndTime_datetime"]);
			myWCR_SchoolClassPlan.Description_nvarchar = reader["Description_nvarchar"] == DBNull.Value ? string.Empty : reader["Description_nvarchar"].ToString();
			myWCR_SchoolClassPlan.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
			myWCR_SchoolClassPlan.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
			myWCR_SchoolClassPlan.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			myWCR_SchoolClassPlan.ClassRoomID_bigint = reader["ClassRoomID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassRoomID_bigint"]);
			myWCR_SchoolClassPlan.ClassRoomName_nvarchar = reader["ClassRoomName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassRoomName_nvarchar"].ToString();
			myWCR_SchoolClassPlan.PlanStatus_nvarchar = reader["PlanStatus_nvarchar"] == DBNull.Value ? string.Empty : reader["PlanStatus_nvarchar"].ToString();
			myWCR_SchoolClassPlan.CourseID_bigint = reader["CourseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CourseID_bigint"]);
			myWCR_SchoolClassPlan.CourseName_nvarchar = reader["CourseName_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseName_nvarchar"].ToString();
			myWCR_SchoolClassPlan.CourseConfig_nvarchar = reader["CourseConfig_nvarchar"] == DBNull.Value ? string.Empty : reader["CourseConfig_nvarchar"].ToString();
			myWCR_SchoolClassPlan.MasterTeacherID_bigint = reader["MasterTeacherID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["MasterTeacherID_bigint"]);
			myWCR_SchoolClassPlan.MasterTeacher = reader["MasterTeacher"] == DBNull.Value ? string.Empty : reader["MasterTeacher"].ToString();
			
            return myWCR_SchoolClassPlan;
		}


		///<summary>
		///通过Id得到模型
		///</summary>
		public  WCR_SchoolClassPlan GetById(Int64 ID_bigint)
		{
			// A negative ID throws; 0 is allowed here and simply queried, while Update and
			// DeleteByID also reject 0.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string strSQL = @"SELECT * FROM WCR_SchoolClassPlan WHERE ID_bigint=@ID_bigint";

			// Only the first row matters, and the using block disposes the reader even when
			// returning from inside it.
			using (DbDataReader dr = new DbClass().ExecuteReader(strSQL,dp))
			{
				if (dr.Read())
				{
					return PopulateWCR_SchoolClassPlanContentFromDataReader(dr);
				}
			}

			// A missing row gives null, so callers must check before using the result.
			return null;
		}
        
		///<summary>
		///通过Id得到模型
		///</summary>
		public  WCR_SchoolClassPlan GetById(Int64 ID_bigint ,SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

            // Removes parameters left on a shared command by earlier statements before this lookup
            // adds @ID_bigint.
            sqlCmd.Parameters.Clear();
            
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			string strSQL = @"SELECT * FROM WCR_SchoolClassPlan WHERE ID_bigint=@ID_bigint";

			// Same SELECT as the overload above, executed through the caller's command.
			using (DbDataReader dr = new DbClass().ExecuteReader(strSQL,dp,sqlCmd))
			{
				if (dr.Read())
				{
					return PopulateWCR_SchoolClassPlanContentFromDataReader(dr);
				}
			}
			return null;
		}


		///<summary>
		///Update
		///</summary>
		public  bool Update(WCR_SchoolClassPlan myWCR_SchoolClassPlan)
		{
			// The UPDATE filters on ID_bigint, so a null plan or an ID of 0 or below is rejected
			// up front.
			if (myWCR_SchoolClassPlan == null || myWCR_SchoolClassPlan.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			#region
            string strSQL = null;
            SqlParameter[] dp = null;

            // A false result means the entity yielded one key/value pair or none; nothing is
            // executed and false is passed on.
            if (!GetUpdatePart(myWCR_SchoolClassPlan, out dp, out strSQL))
			{
				return false;
			}
            #endregion
			
			// The affected-row count is not read, so true only confirms the statement ran.
			new DbClass().ExecuteNoQuery(strSQL,dp);
			return true;
		}
        
		///<summary>
		///Update
		///</summary>
		public  bool Update(WCR_SchoolClassPlan myWCR_SchoolClassPlan,SqlCommand sqlCmd)
		{
			if (myWCR_SchoolClassPlan == null || myWCR_SchoolClassPlan.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			#region
            string strSQL = null;
            SqlParameter[] dp = null;

            if (!GetUpdatePart(myWCR_SchoolClassPlan, out dp, out strSQL))
			{
				return false;
			}
            #endregion
			
			// Same UPDATE, executed through the caller's SqlCommand.
			new DbClass().ExecuteNoQuery(strSQL,sqlCmd,dp);
			return true;
		}
        
		///<summary>
		///写入
		///</summary>
		public  bool Insert(WCR_SchoolClassPlan myWCR_SchoolClassPlan)
		{
            string strSQL = null;
            SqlParameter[] dp = null;

            // ID_bigint is omitted from the INSERT by GetInsertPart, so the key comes from the
            // database; false means there was nothing else to write.
            if (!GetInsertPart(myWCR_SchoolClassPlan, out dp, out strSQL))
			{
				return false;
			}
		
			new DbClass().ExecuteNoQuery(strSQL,dp);
			return true;
		}
		
		///<summary>
		///写入并返回自增ID
		///</summary>
		public  Int64 Insert(WCR_SchoolClassPlan myWCR_SchoolClassPlan,out Int64 indent)
		{
            string strSQL = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_SchoolClassPlan, out dp, out strSQL))
			{
				 // Returning 0 both ways tells the caller that no row was inserted.
				 indent = 0;
				 return indent;
			}

			// SCOPE_IDENTITY() in the same batch returns the identity created by this INSERT in
			// this scope; ExecuteScalar hands back SQL Server's decimal, which Convert.ToInt64
			// narrows.
			strSQL = strSQL + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL,dp));
			return indent;
		}
		
		///<summary>
		///写入
		///</summary>
		public  bool Insert(WCR_SchoolClassPlan myWCR_SchoolClassPlan,SqlCommand sqlCmd)
		{
            string strSQL = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolClassPlan, out dp, out strSQL))
			{
				return false;
			}
		
			// Same as the plain Insert, executed through the caller's SqlCommand.
			new DbClass().ExecuteNoQuery(strSQL,sqlCmd,dp);
			return true;
		}
        
		///<summary>
		///写入并返回自增ID
		///</summary>
		public  Int64 Insert(WCR_SchoolClassPlan myWCR_SchoolClassPlan,out Int64 indent,SqlCommand sqlCmd)
		{
            string strSQL = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_SchoolClassPlan, out dp, out strSQL))
			{
				 indent = 0;
				 return indent;
			}

			strSQL = strSQL + " SELECT SCOPE_IDENTITY()";
			// Runs the INSERT plus SCOPE_IDENTITY batch through the caller's command and returns
			// the new ID as both the out value and the return value.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, dp, sqlCmd));
			return indent;
		}

		///<summary>
		///获取插入部分的SQL
		///</summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassPlan, out SqlParameter[] dp, out string sql)
		{
            // Starting from null and empty means a false return leaves both outputs unusable by
            // design of the callers, which check the flag first.
            dp = null;
            sql = string.Empty;

            string fields = string.Empty;
            string values = string.Empty;
            // Keys must look like "Column:SqlDbTypeName", with the value as the column value.
            // Without a colon, temp[1] is out of range, and a type name outside SqlDbType makes
            // Enum.Parse throw.
            NameValueCollection nv = myWCR_SchoolClassPlan.GetKeyValuePair();
            List<SqlParameter> listSqlPara = new List<SqlParameter>();

            //去掉第一个ID_bigint
			foreach (object oItem in nv)
            {
                string sItem = oItem.ToString();
                string[] temp = sItem.Split(':');
                // The key column is skipped case-insensitively. Example: ID_bigint:BigInt,
                // CourseID_bigint:BigInt and BeginTime_datetime:DateTime yield fields
                // "CourseID_bigint,BeginTime_datetime," before trimming.
                if (temp[0].ToLower() == "id_bigint")
                    continue;
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
                // Parameter names repeat the column names, so the VALUES placeholders bind by
                // name.
                listSqlPara.Add(DbClass.AddSqlParameter("@" + temp[0], nv[sItem], sqlDbType));

                fields += temp[0] + ",";
                values += "@" + temp[0] + ",";
            }

            // This strips the trailing comma.
            fields = fields.TrimEnd(',');
            values = values.TrimEnd(',');

            // If ID_bigint was the only pair, or there were none, the list is empty and the method
            // returns false.
            if (listSqlPara.Count > 0)
            {
                dp = new SqlParameter[listSqlPara.Count];
                listSqlPara.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The example produces INSERT INTO
                // WCR_SchoolClassPlan(CourseID_bigint,BeginTime_datetime)
                // VALUES(@CourseID_bigint,@BeginTime_datetime).
                sql = string.Format(@"INSERT INTO WCR_SchoolClassPlan({0}) VALUES({1})", fields, values);
                return true;
            }
            else
                return false;
        }

        ///<summary>
        ///获取更新部分的SQL
        ///</summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassPlan, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nv = myWCR_SchoolClassPlan.GetKeyValuePair();
            // One pair or none returns false without building any SQL.
            if (nv.Count <= 1)
                return false;
            List<SqlParameter> listSqlPara = new List<SqlParameter>();
            foreach (object oItem in nv)
            {
                string sItem = oItem.ToString();
                string[] temp = sItem.Split(':');
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
                // ID_bigint is added to the parameters as well, because the WHERE clause binds
                // @ID_bigint; the pairs must therefore contain it.
                listSqlPara.Add(DbClass.AddSqlParameter("@" + temp[0], nv[sItem], sqlDbType));

                if (string.Compare(temp[0], "ID_bigint", true) != 0)
                {
                    // Non-key columns append " Col= @Col, ". Example: ID_bigint, Name_nvarchar and
                    // PlanStatus_nvarchar give " Name_nvarchar= @Name_nvarchar,
                    // PlanStatus_nvarchar= @PlanStatus_nvarchar, ".
                    sql += string.Format(@" {0}={1}, ", temp[0], " @" + temp[0]);
                }
            }

            // Truncating at the last comma drops the trailing ", ", leaving " Name_nvarchar=
            // @Name_nvarchar,  PlanStatus_nvarchar= @PlanStatus_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (listSqlPara.Count > 0)
            {
                dp = new SqlParameter[listSqlPara.Count];
                listSqlPara.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The example becomes UPDATE WCR_SchoolClassPlan SET Name_nvarchar=
                // @Name_nvarchar,  PlanStatus_nvarchar= @PlanStatus_nvarchar WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format(@"UPDATE WCR_SchoolClassPlan SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;
        }


		///<summary>
		///根据编号删除模型
		///</summary>
		public  bool DeleteByID(Int64 ID_bigint)
		{
			// Zero and negative IDs throw before any SQL runs.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}

			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string strSQL = @"DELETE WCR_SchoolClassPlan WHERE ID_bigint=@ID_bigint";
			// The affected count is not read, so the true below does not show that a row existed.
			new DbClass().ExecuteNoQuery(strSQL,dp);

			return true;
		}
        
        /// <summary>
        /// 根据编号删除模型
        /// </summary>
        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			string strSQL = @"DELETE WCR_SchoolClassPlan WHERE ID_bigint=@ID_bigint";

            // Same DELETE, executed through the caller's SqlCommand.
            new DbClass().ExecuteNoQuery(strSQL, sqlCmd, dp);
			
			return true;
		}
	}
}
