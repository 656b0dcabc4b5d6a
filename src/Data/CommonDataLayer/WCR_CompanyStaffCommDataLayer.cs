/*
 * Reads and writes rows of the WCR_CompanyStaff table through DbClass. A lookup by ID_bigint maps
 * one row's columns onto a WCR_CompanyStaff object, replacing NULLs with empty strings or MinValue
 * sentinels. Inserts and updates do not read the object's properties; they pass it to
 * GetInsertPart or GetUpdatePart, which turn the "Column:SqlDbType" pairs from GetKeyValuePair
 * into SQL text and parameters that DbClass then executes. GetById, Update, Insert and DeleteByID
 * each have a second overload that runs on a SqlCommand supplied by the caller.
 */
using Ixdarix.WebBase.Components;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class WCR_CompanyStaffCommDataLayer
    {
        public WCR_CompanyStaffCommDataLayer()
        {

        }

        /// <summary>
        /// Expects Read to have positioned the reader on a row and SELECT * to supply every named
        /// column; a missing column makes the indexer throw. Text columns map NULL to string.Empty,
        /// integer columns to Int64.MinValue and date columns to DateTime.MinValue, so an empty
        /// name and a NULL name look the same to callers.
        /// </summary>
        private WCR_CompanyStaff PopulateWCR_CompanyStaffContentFromDataReader(DbDataReader reader)
        {
            WCR_CompanyStaff tempWCR_CompanyStaff = new WCR_CompanyStaff();

            tempWCR_CompanyStaff.ID_bigint = reader["ID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            tempWCR_CompanyStaff.CompanyID_bigint = reader["CompanyID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyID_bigint"]);
            tempWCR_CompanyStaff.SchoolID_bigint = reader["SchoolID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
            tempWCR_CompanyStaff.SchoolName_nvarchar = reader["SchoolName_nvarchar"] == DBNull.Value ? string.Empty : reader["SchoolName_nvarchar"].ToString();
            tempWCR_CompanyStaff.AccountUserID_bigint = reader["AccountUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["AccountUserID_bigint"]);
            tempWCR_CompanyStaff.UniqueNo_nvarchar = reader["UniqueNo_nvarchar"] == DBNull.Value ? string.Empty : reader["UniqueNo_nvarchar"].ToString();
            tempWCR_CompanyStaff.Name_nvarchar = reader["Name_nvarchar"] == DBNull.Value ? string.Empty : reader["Name_nvarchar"].ToString();
            tempWCR_CompanyStaff.CompanyJobID_bigint = reader["CompanyJobID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["CompanyJobID_bigint"]);
            tempWCR_CompanyStaff.CompanyJobName_nvarchar = reader["CompanyJobName_nvarchar"] == DBNull.Value ? string.Empty : reader["CompanyJobName_nvarchar"].ToString();
            // The four bit columns are converted without a DBNull test, so a NULL in IsMan_bit,
            // IsMarried_bit, IsEnable_bit or IsTeacher_bit makes Convert.ToBoolean throw instead
            // of yielding a default.
            tempWCR_CompanyStaff.IsMan_bit = Convert.ToBoolean(reader["IsMan_bit"]);
            tempWCR_CompanyStaff.BirthDate_datetime = reader["BirthDate_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["BirthDate_datetime"]);
            tempWCR_CompanyStaff.OriginPlace_nvarchar = reader["OriginPlace_nvarchar"] == DBNull.Value ? string.Empty : reader["OriginPlace_nvarchar"].ToString();
            tempWCR_CompanyStaff.Nation_nvarchar = reader["Nation_nvarchar"] == DBNull.Value ? string.Empty : reader["Nation_nvarchar"].ToString();
            tempWCR_CompanyStaff.Education_nvarchar = reader["Education_nvarchar"] == DBNull.Value ? string.Empty : reader["Education_nvarchar"].ToString();
            tempWCR_CompanyStaff.PoliticalAttitudes_nvarchar = reader["PoliticalAttitudes_nvarchar"] == DBNull.Value ? string.Empty : reader["PoliticalAttitudes_nvarchar"].ToString();
            tempWCR_CompanyStaff.IsMarried_bit = Convert.ToBoolean(reader["IsMarried_bit"]);
            tempWCR_CompanyStaff.Email_nvarchar = reader["Email_nvarchar"] == DBNull.Value ? string.Empty : reader["Email_nvarchar"].ToString();
            tempWCR_CompanyStaff.Phone_nvarchar = reader["Phone_nvarchar"] == DBNull.Value ? string.Empty : reader["Phone_nvarchar"].ToString();
            tempWCR_CompanyStaff.QQ_nvarchar = reader["QQ_nvarchar"] == DBNull.Value ? string.Empty : reader["QQ_nvarchar"].ToString();
            tempWCR_CompanyStaff.Address_nvarchar = reader["Address_nvarchar"] == DBNull.Value ? string.Empty : reader["Address_nvarchar"].ToString();
            tempWCR_CompanyStaff.IDCardNo_nvarchar = reader["IDCardNo_nvarchar"] == DBNull.Value ? string.Empty : reader["IDCardNo_nvarchar"].ToString();
            tempWCR_CompanyStaff.IDCardAddress_nvarchar = reader["IDCardAddress_nvarchar"] == DBNull.Value ? string.Empty : reader["IDCardAddress_nvarchar"].ToString();
            tempWCR_CompanyStaff.Photo_nvarchar = reader["Photo_nvarchar"] == DBNull.Value ? string.Empty : reader["Photo_nvarchar"].ToString();
            tempWCR_CompanyStaff.QualificationCertificateInfo_nvarchar = reader["QualificationCertificateInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["QualificationCertificateInfo_nvarchar"].ToString();
            tempWCR_CompanyStaff.ContactInfo_nvarchar = reader["ContactInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["ContactInfo_nvarchar"].ToString();
            tempWCR_CompanyStaff.StudyExperienceInfo_nvarchar = reader["StudyExperienceInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["StudyExperienceInfo_nvarchar"].ToString();
            tempWCR_CompanyStaff.OtherLanguageInfo_nvarchar = reader["OtherLanguageInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["OtherLanguageInfo_nvarchar"].ToString();
            tempWCR_CompanyStaff.WorkExperienceInfo_nvarchar = reader["WorkExperienceInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["WorkExperienceInfo_nvarchar"].ToString();
            tempWCR_CompanyStaff.EntryTime_datetime = reader["EntryTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["EntryTime_datetime"]);
            tempWCR_CompanyStaff.PersonalLabelInfo_nvarchar = reader["PersonalLabelInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["PersonalLabelInfo_nvarchar"].ToString();
            tempWCR_CompanyStaff.IsEnable_bit = Convert.ToBoolean(reader["IsEnable_bit"]);
            tempWCR_CompanyStaff.IsTeacher_bit = Convert.ToBoolean(reader["IsTeacher_bit"]);
            tempWCR_CompanyStaff.OperatorUserID_bigint = reader["OperatorUserID_bigint"] == DBNull.Value ? Int64.MinValue : Convert.ToInt64(reader["OperatorUserID_bigint"]);
            tempWCR_CompanyStaff.OperatorName_nvarchar = reader["OperatorName_nvarchar"] == DBNull.Value ? string.Empty : reader["OperatorName_nvarchar"].ToString();
            tempWCR_CompanyStaff.CreateTime_datetime = reader["CreateTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
            tempWCR_CompanyStaff.Description_nvarchar = reader["Description_nvarchar"] == DBNull.Value ? string.Empty : reader["Description_nvarchar"].ToString();

            return tempWCR_CompanyStaff;
        }

        /// <summary>
        /// A negative ID throws before the query runs; zero is still looked up. Yields null when no
        /// row matches and otherwise maps only the first row read.
        /// </summary>
        public WCR_CompanyStaff GetById(System.Int64 ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw (new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() }));
            }

            SqlParameter[] dp = new SqlParameter[]{
                        DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyStaff WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CompanyStaffContentFromDataReader(reader);
                }
                else
                {                    

                    return null;
                }
            }

        }
        public WCR_CompanyStaff GetById(System.Int64 ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw (new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() }));
            }
            sqlCmd.Parameters.Clear();
            SqlParameter[] dp = new SqlParameter[]{
                        DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM WCR_CompanyStaff WHERE ID_bigint=@ID_bigint", dp,sqlCmd))
            {
                if (reader.Read())
                {
                    return PopulateWCR_CompanyStaffContentFromDataReader(reader);
                }
                else
                {

                    return null;
                }
            }

        }
        /// <summary>
        /// Throws when the object is null or its ID_bigint is zero or less. A false result means
        /// GetUpdatePart produced no statement and nothing was sent to the database.
        /// </summary>
        public bool Update(WCR_CompanyStaff myWCR_CompanyStaff)
        {
            if (myWCR_CompanyStaff == null || myWCR_CompanyStaff.ID_bigint <= 0)
            {
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
            string sql = null;
            SqlParameter[] dp;

            if (!GetUpdatePart(myWCR_CompanyStaff, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// Same update, executed on the caller's SqlCommand.
        /// </summary>
        public bool Update(WCR_CompanyStaff myWCR_CompanyStaff, SqlCommand sqlCmd)
        {
            if (myWCR_CompanyStaff == null || myWCR_CompanyStaff.ID_bigint <= 0)
            {
                throw (new IxdarixException("正在更新一个无效的Id！"));
            }
            string sql = null;
            SqlParameter[] dp;

            if (!GetUpdatePart(myWCR_CompanyStaff, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// False means no column other than ID_bigint was found and no INSERT was sent.
        /// </summary>
        public bool Insert(WCR_CompanyStaff myWCR_CompanyStaff)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyStaff, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// The INSERT and SELECT SCOPE_IDENTITY() run as one batch, so the scalar read back is the
        /// key generated for this row; it is converted to a long, stored in indent and also
        /// returned. When there is nothing to insert, both are 0.
        /// </summary>
        public System.Int64 Insert(WCR_CompanyStaff myWCR_CompanyStaff, out System.Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyStaff, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            // The leading space separates the two statements, for example
            // "...VALUES(@Name_nvarchar) SELECT SCOPE_IDENTITY()".
            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));

            return indent;
        }

        /// <summary>
        /// Plain insert on the caller's SqlCommand.
        /// </summary>
        public bool Insert(WCR_CompanyStaff myWCR_CompanyStaff, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyStaff, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Identity-returning insert on the caller's SqlCommand.
        /// </summary>
        public System.Int64 Insert(WCR_CompanyStaff myWCR_CompanyStaff, out System.Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp;

            if (!GetInsertPart(myWCR_CompanyStaff, out dp, out sql))
            {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";

            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));

            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myWCR_CompanyStaff,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;
            string _sql1 = string.Empty;
            string _sql2 = string.Empty;

            NameValueCollection nvc = myWCR_CompanyStaff.GetKeyValuePair();
            List<SqlParameter> list = new List<SqlParameter>();

            foreach (var k in nvc)
            {
                string key = k.ToString();
                string[] val = key.Split(':');
                // ID_bigint is dropped in any letter case, so the database generates the key that
                // SCOPE_IDENTITY later reads.
                if (val[0].ToLower() == "id_bigint")
                {
                    continue;
                }
                // Enum.Parse is case-sensitive here, so the type part must match a SqlDbType
                // member exactly, such as "NVarChar" or "BigInt", or it throws.
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), val[1]);
                list.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], type));
                _sql1 = _sql1 + val[0] + ",";
                _sql2 = _sql2 + "@" + val[0] + ",";
            }

            _sql1 = _sql1.TrimEnd(',');
            _sql2 = _sql2.TrimEnd(',');

            if (list.Count <= 0)
            {
                return false;
            }

            dp = new SqlParameter[list.Count];
            list.CopyTo(dp);

            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            // Example: keys "ID_bigint:BigInt", "CompanyID_bigint:BigInt" and
            // "Name_nvarchar:NVarChar" give "INSERT INTO
            // WCR_CompanyStaff(CompanyID_bigint,Name_nvarchar)
            // VALUES(@CompanyID_bigint,@Name_nvarchar)" with two parameters.
            sql = string.Format("INSERT INTO WCR_CompanyStaff({0}) VALUES({1})", _sql1, _sql2);
            return true;

        }

        public bool GetUpdatePart(ExtendedAttribute myWCR_CompanyStaff,out SqlParameter[] dp,out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myWCR_CompanyStaff.GetKeyValuePair();

            if (nvc.Count <= 1)//有一个默认值Attributestack
                return false;

            List<SqlParameter> list = new List<SqlParameter>();

            foreach (var k in nvc)
            {
                string key = k.ToString();
                string[] val = key.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), val[1]);
                // Every pair, ID_bigint included, becomes a parameter before the ID_bigint test.
                // That keeps @ID_bigint available to the WHERE clause while the column stays out
                // of SET.
                list.Add(DbClass.AddSqlParameter("@" + val[0], nvc[key], type));
                if (string.Compare(val[0], "ID_bigint", true) == 0)
                {
                    continue;
                }
                // Each remaining column adds " col= @col, "; with Name_nvarchar and then
                // CompanyID_bigint, sql becomes " Name_nvarchar= @Name_nvarchar,
                // CompanyID_bigint= @CompanyID_bigint, ".
                sql = sql + string.Format(" {0}={1}, ", val[0], " @" + val[0]);

            }

            // Truncating at the last comma drops only the final ", ", giving " Name_nvarchar=
            // @Name_nvarchar,  CompanyID_bigint= @CompanyID_bigint"; earlier separators stay.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (list.Count <= 0)
            {
                return false;
            }

            dp = new SqlParameter[list.Count];
            list.CopyTo(dp);

            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            // With only ID_bigint and Name_nvarchar, the result is "UPDATE WCR_CompanyStaff SET
            // Name_nvarchar= @Name_nvarchar WHERE ID_bigint=@ID_bigint" with both parameters in
            // dp.
            sql = string.Format("UPDATE WCR_CompanyStaff SET {0} WHERE ID_bigint=@ID_bigint", sql);
            return true;
                        
        }

        /// <summary>
        /// IDs of zero or less throw before any query. The affected-row count is not checked, so
        /// true comes back even when no staff row had that ID.
        /// </summary>
        public bool DeleteByID(System.Int64 ID_bigint)
        {
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() }));
            }

            SqlParameter[] dp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint",
				ID_bigint,SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE WCR_CompanyStaff WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
        /// <summary>
        /// Same delete, executed on the caller's SqlCommand.
        /// </summary>
        public bool DeleteByID(System.Int64 ID_bigint,SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0)
            {
                throw (new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() }));
            }

            SqlParameter[] dp = new SqlParameter[]{DbClass.AddSqlParameter("@ID_bigint",
				ID_bigint,SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE WCR_CompanyStaff WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
