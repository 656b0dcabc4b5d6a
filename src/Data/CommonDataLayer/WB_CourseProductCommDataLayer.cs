/*
 * Maps rows of the WB_CourseProduct table to WB_CourseProduct objects and back, using the same
 * layout as the app-token layer: one private row-to-entity mapper for reads, and two builders that
 * turn the entity's column:type entries into INSERT or UPDATE text plus SqlParameters. Public
 * Insert and Update methods call a builder first and run SQL only if it returns true; GetById and
 * DeleteByID use a fixed statement keyed on ID_bigint. Every public operation has a twin that
 * takes an outside SqlCommand and hands it to DbClass instead of letting DbClass work alone.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class WB_CourseProductCommDataLayer
	{
		public WB_CourseProductCommDataLayer()
		{
		}
	
		/// <summary>
		/// Reads every product column from the current row, so the reader must already be
		/// positioned on a row. Each nullable column falls back to a sentinel: long.MinValue for
		/// the school and teacher ids, int.MinValue for counts and hours, DateTime.MinValue for the
		/// order and study dates, and string.Empty for text such as the zone list and JSON columns.
		/// </summary>
		private WB_CourseProduct PopulateWB_CourseProductContentFromDataReader(System.Data.Common.DbDataReader reader)
		{
			WB_CourseProduct myWB_CourseProduct = new WB_CourseProduct();
			myWB_CourseProduct.ID_bigint = ((reader["ID_bigint"] == System.DBNull.Value)?long.MinValue:System.Convert.ToInt64(reader["ID_bigint"]));
			myWB_CourseProduct.Name_nvarchar = ((reader["Name_nvarchar"] == System.DBNull.Value)?string.Empty:reader["Name_nvarchar"].ToString());
			myWB_CourseProduct.BriefIntroduction_nvarchar = ((reader["BriefIntroduction_nvarchar"] == System.DBNull.Value)?string.Empty:reader["BriefIntroduction_nvarchar"].ToString());
			myWB_CourseProduct.ProductMainImage_nvarchar = ((reader["ProductMainImage_nvarchar"] == System.DBNull.Value)?string.Empty:reader["ProductMainImage_nvarchar"].ToString());
			myWB_CourseProduct.SchoolID_bigint = ((reader["SchoolID_bigint"] == System.DBNull.Value)?long.MinValue:System.Convert.ToInt64(reader["SchoolID_bigint"]));
			myWB_CourseProduct.TeacherID_bigint = ((reader["TeacherID_bigint"] == System.DBNull.Value)?long.MinValue:System.Convert.ToInt64(reader["TeacherID_bigint"]));
			myWB_CourseProduct.TeacherName_nvarchar = ((reader["TeacherName_nvarchar"] == System.DBNull.Value)?string.Empty:reader["TeacherName_nvarchar"].ToString());
			myWB_CourseProduct.Content_nvarchar = ((reader["Content_nvarchar"] == System.DBNull.Value)?string.Empty:reader["Content_nvarchar"].ToString());
            myWB_CourseProduct.ZoneList_nvarchar = reader["ZoneList_nvarchar"] == System.DBNull.Value ? string.Empty : reader["ZoneList_nvarchar"].ToString();
            myWB_CourseProduct.Attributes_nvarchar = reader["Attributes_nvarchar"] == System.DBNull.Value ? string.Empty : reader["Attributes_nvarchar"].ToString();
            myWB_CourseProduct.StudentAttribute_nvarchar = reader["StudentAttribute_nvarchar"] == System.DBNull.Value ? string.Empty : reader["StudentAttribute_nvarchar"].ToString();
			myWB_CourseProduct.EndOrderTime_datetime = ((reader["EndOrderTime_datetime"] == System.DBNull.Value)?DateTime.MinValue:System.Convert.ToDateTime(reader["EndOrderTime_datetime"]));
			myWB_CourseProduct.BeginOrderTime_datetime = ((reader["BeginOrderTime_datetime"] == System.DBNull.Value)?DateTime.MinValue:System.Convert.ToDateTime(reader["BeginOrderTime_datetime"]));
			myWB_CourseProduct.BeginStudyTime_datetime = ((reader["BeginStudyTime_datetime"] == System.DBNull.Value)?DateTime.MinValue:System.Convert.ToDateTime(reader["BeginStudyTime_datetime"]));
			myWB_CourseProduct.EndStudyTime_datetime = ((reader["EndStudyTime_datetime"] == System.DBNull.Value)?DateTime.MinValue:System.Convert.ToDateTime(reader["EndStudyTime_datetime"]));
			myWB_CourseProduct.LessonCount_int = ((reader["LessonCount_int"] == System.DBNull.Value)?int.MinValue:System.Convert.ToInt32(reader["LessonCount_int"]));
			myWB_CourseProduct.TotalHour_int = ((reader["TotalHour_int"] == System.DBNull.Value)?int.MinValue:System.Convert.ToInt32(reader["TotalHour_int"]));
			// Money columns are read as double, with double.MinValue standing in for null. A
			// stored price of 0 therefore stays distinct from a missing price.
			myWB_CourseProduct.Price_money = ((reader["Price_money"] == System.DBNull.Value)?double.MinValue:System.Convert.ToDouble(reader["Price_money"]));
			myWB_CourseProduct.MarketPrice_money = ((reader["MarketPrice_money"] == System.DBNull.Value)?double.MinValue:System.Convert.ToDouble(reader["MarketPrice_money"]));
			myWB_CourseProduct.StudyTimesJson_nvarchar = ((reader["StudyTimesJson_nvarchar"] == System.DBNull.Value)?string.Empty:reader["StudyTimesJson_nvarchar"].ToString());
            myWB_CourseProduct.TeacherLogo_nvarchar = reader["TeacherLogo_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TeacherLogo_nvarchar"].ToString();
            myWB_CourseProduct.TeachType_nvarchar = reader["TeachType_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TeachType_nvarchar"].ToString();
            myWB_CourseProduct.TeachTypeDes_nvarchar = reader["TeachTypeDes_nvarchar"] == System.DBNull.Value ? string.Empty : reader["TeachTypeDes_nvarchar"].ToString();
            myWB_CourseProduct.MaxStudentCount_int = reader["MaxStudentCount_int"] == System.DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["MaxStudentCount_int"]);
            myWB_CourseProduct.FactStudentCount_int = reader["FactStudentCount_int"] == System.DBNull.Value ? int.MinValue : System.Convert.ToInt32(reader["FactStudentCount_int"]); 
                
			myWB_CourseProduct.CreatedTime_datetime = ((reader["CreatedTime_datetime"] == System.DBNull.Value)?DateTime.MinValue:System.Convert.ToDateTime(reader["CreatedTime_datetime"]));
			// This column has no null fallback. A database null here makes Convert.ToBoolean throw
			// InvalidCastException, so every row must carry a value.
			myWB_CourseProduct.IsDelete_bit = System.Convert.ToBoolean(reader["IsDelete_bit"]);
			return myWB_CourseProduct;
		}
		
        /// <summary>
        /// Accepts 0 and any positive id; only negatives throw. The first row found is mapped, and
        /// null is returned when the id has no row.
        /// </summary>
        public WB_CourseProduct GetById(long ID_bigint)
		{
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "SELECT * FROM WB_CourseProduct WHERE ID_bigint=@ID_bigint";
			using(DbDataReader reader = (new DbClass()).ExecuteReader(sql,dp))
			{
				if(reader.Read())
				{
					return PopulateWB_CourseProductContentFromDataReader(reader);
				}
			}
			return null;
		}
		public WB_CourseProduct GetById(long ID_bigint,SqlCommand sqlCmd)
		{
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",ID_bigint.ToString());
			}
			// Clears whatever parameters the caller's command still holds, so only @ID_bigint is
			// attached for this query.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "SELECT * FROM WB_CourseProduct WHERE ID_bigint=@ID_bigint";
			using(DbDataReader reader = (new DbClass()).ExecuteReader(sql,dp,sqlCmd))
			{
				if(reader.Read())
				{
					return PopulateWB_CourseProductContentFromDataReader(reader);
				}
			}
			return null;
		}
        /// <summary>
        /// A null product, or an ID_bigint of 0 or less, throws before any work. False means the
        /// entity offered nothing to update. True means the UPDATE was executed; how many rows it
        /// affected is not checked.
        /// </summary>
        public bool Update(WB_CourseProduct myWB_CourseProduct)
        {
            if (myWB_CourseProduct == null || myWB_CourseProduct.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_CourseProduct, out dp, out sql))
            { 
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql, dp);
            return true;
        }
        public bool Update(WB_CourseProduct myWB_CourseProduct, SqlCommand sqlCmd)
        {
            if (myWB_CourseProduct == null || myWB_CourseProduct.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myWB_CourseProduct, out dp, out sql))
            {
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql,sqlCmd, dp);
            return true;
        }
        /// <summary>
        /// False means GetInsertPart found no column apart from ID_bigint, so no INSERT was sent.
        /// </summary>
        public bool Insert(WB_CourseProduct myWB_CourseProduct)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseProduct, out dp, out sql))
            {
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql, dp);
            return true;
        }
        /// <summary>
        /// The appended SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so
        /// ExecuteScalar returns the new row's identity. That value is converted to long and both
        /// returned and stored in indent; 0 means the builder found nothing to insert.
        /// </summary>
        public long Insert(WB_CourseProduct myWB_CourseProduct,out long indent)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseProduct, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            DbClass hdb = new DbClass();
            indent = Convert.ToInt64(hdb.ExecuteScalar(sql, dp));
            return indent;
        }
        public bool Insert(WB_CourseProduct myWB_CourseProduct, SqlCommand sqlCmd)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseProduct, out dp, out sql))
            {
                return false;
            }
            DbClass hdb = new DbClass();
            hdb.ExecuteNoQuery(sql, sqlCmd,dp);
            return true;
        }
        /// <summary>
        /// Behaves like the overload above, but the batch runs through the caller's command.
        /// </summary>
        public long Insert(WB_CourseProduct myWB_CourseProduct, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;

            SqlParameter[] dp = null;
            if (!GetInsertPart(myWB_CourseProduct, out dp, out sql))
            {
                indent= 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
           
            DbClass hdb = new DbClass();
            indent = Convert.ToInt64(hdb.ExecuteScalar(sql, dp,sqlCmd));
            return indent; 
        }

        public bool GetInsertPart(ExtendedAttribute myWB_CourseProduct, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string sqlFiled = string.Empty;
            string sqlValue = string.Empty;


            NameValueCollection nvc = myWB_CourseProduct.GetKeyValuePair();

            List<SqlParameter> listdp = new List<SqlParameter>();
            IEnumerator it = nvc.GetEnumerator();
            while (it.MoveNext())
            {
                // Enumerating a NameValueCollection yields its keys, so Current is the key text,
                // and the value is read separately with nvc[key].
                string key = it.Current.ToString();//获取键值对的键名
                string[] keypair = key.Split(':');
               
                // ToLower makes the id check case-insensitive, so the id is never written on
                // insert whatever its casing.
                if (keypair[0].ToLower() == "id_bigint")continue;
                    
                // The part after the colon must spell a SqlDbType member exactly, e.g. "Money" or
                // "DateTime"; any other text makes Enum.Parse throw.
                SqlDbType mySqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keypair[1]);
                listdp.Add(DbClass.AddSqlParameter("@" + keypair[0], nvc[key], mySqlType));

                sqlFiled+=keypair[0]+",";
                sqlValue+="@"+keypair[0]+",";
                
            }
            // Removes the single trailing comma that the loop leaves on both lists.
            sqlFiled= sqlFiled.TrimEnd(',');
            sqlValue = sqlValue.TrimEnd(',');
            if (listdp.Count > 0)
            {
                
                dp = new SqlParameter[listdp.Count];
                listdp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("INSERT INTO WB_CourseProduct({0}) VALUES({1})",sqlFiled,sqlValue);
                return true;
            }
            // False, with dp null and sql empty, when every entry was the id or there were no
            // entries at all.
            return false;

        }
        public bool GetUpdatePart(ExtendedAttribute myWB_CourseProduct, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;


            NameValueCollection nvc = myWB_CourseProduct.GetKeyValuePair();
            // With one entry or none, there cannot be both an id and a column to change.
            if (nvc.Count <= 1)
            {
                return false;
            }
            List<SqlParameter> listdp = new List<SqlParameter>();
            IEnumerator it = nvc.GetEnumerator();
            while (it.MoveNext())
            {
                string key = it.Current.ToString();//获取键值对的键名
                string[] keypair = key.Split(':');
                // The parameter is added before the id test below, so the id entry still supplies
                // @ID_bigint for the WHERE clause even though it is kept out of SET.
                SqlDbType mySqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), keypair[1]);
                listdp.Add(DbClass.AddSqlParameter("@" + keypair[0], nvc[key], mySqlType));

                if(string.Compare(keypair[0],"ID_bigint",true)==0)continue;
                sql += string.Format(" {0}={1}, ", keypair[0], " @" + keypair[0]);
               
            }
            // Each column adds " col= @col, ". For "TeacherName_nvarchar:NVarChar" and
            // "LessonCount_int:Int" beside the id, cutting at the last comma leaves "
            // TeacherName_nvarchar= @TeacherName_nvarchar,  LessonCount_int= @LessonCount_int". If
            // only id keys were present there is no comma, and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (listdp.Count > 0)
            {
               
                dp = new SqlParameter[listdp.Count];
                listdp.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                sql = string.Format("UPDATE WB_CourseProduct SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            return false;

        }
		/// <summary>
		/// Throws for ids of 0 or less. Otherwise it runs the DELETE and returns true even when no
		/// row matched.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
		{
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "DELETE WB_CourseProduct WHERE ID_bigint=@ID_bigint";
			(new DbClass()).ExecuteNoQuery(sql,dp);
			return true;
		}
		/// <summary>
		/// Same rule and result as the overload above, but the statement runs through the caller's
		/// SqlCommand.
		/// </summary>
		public bool DeleteByID(long ID_bigint,System.Data.SqlClient.SqlCommand sqlCmd)
		{
			if(ID_bigint <=0)
			{
				throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
			}
			SqlParameter[] dp = new SqlParameter[1];
			dp[0] = DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt);
			
			string sql = "DELETE WB_CourseProduct WHERE ID_bigint=@ID_bigint";
			(new DbClass()).ExecuteNoQuery(sql,sqlCmd,dp);
			return true;
		}

  }
} // Ixdarix.WebBase.Data.CommonDataLayer
