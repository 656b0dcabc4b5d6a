/*
 * Loads and saves rows of the B_AnswerSheetTemplate table as B_AnswerSheetTemplate objects through
 * DbClass with parameterized SQL. A lookup by ID maps the first returned row column by column into
 * a new object. Inserts and updates get their column list, SqlDbType for each column and parameter
 * values from the entity's GetKeyValuePair collection, which GetInsertPart and GetUpdatePart turn
 * into statement text and a SqlParameter array. Every public operation has an overload taking a
 * SqlCommand that is handed to DbClass, so the statement runs on that command rather than one
 * DbClass chooses. Nothing is cached, and each call creates its own DbClass.
 */
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    using Ixdarix.WebBase.Components;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;

    //所有的方法的输出参数dp均为SqlParameter类型。
    public class B_AnswerSheetTemplateCommDataLayer
    {
        /// <summary>
        /// With no fields, every call depends only on its arguments, so one instance can be reused
        /// freely.
        /// </summary>
        public B_AnswerSheetTemplateCommDataLayer()
        {
        }

        /// <summary>
        ///  根据数据行填充对象属性
        /// </summary>
        /// <returns>答题卡模板对象</returns>
        private B_AnswerSheetTemplate PopulateB_AnswerSheetTemplateContentFromDataReader(DbDataReader reader)
        {
            // Columns that are NULL are turned into sentinels: long.MinValue for the IDs,
            // int.MinValue for the margin, count, size and threshold integers, string.Empty for
            // text and DateTime.MinValue for CreatedTime_datetime. A caller that writes such an
            // object back must handle these values, because they are ordinary values, not nulls.
            B_AnswerSheetTemplate myB_AnswerSheetTemplate = new B_AnswerSheetTemplate();

            myB_AnswerSheetTemplate.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            myB_AnswerSheetTemplate.SubjectName_nvarchar = reader["SubjectName_nvarchar"] == DBNull.Value ? string.Empty : reader["SubjectName_nvarchar"].ToString();
            myB_AnswerSheetTemplate.UserID_bigint = reader["UserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["UserID_bigint"]);
            myB_AnswerSheetTemplate.TemplateName_nvarchar = reader["TemplateName_nvarchar"] == DBNull.Value ? string.Empty : reader["TemplateName_nvarchar"].ToString();
            myB_AnswerSheetTemplate.SubjectiveParameter_nvarchar = reader["SubjectiveParameter_nvarchar"] == DBNull.Value ? string.Empty : reader["SubjectiveParameter_nvarchar"].ToString();
            myB_AnswerSheetTemplate.Objectiveparameter_nvarchar = reader["Objectiveparameter_nvarchar"] == DBNull.Value ? string.Empty : reader["Objectiveparameter_nvarchar"].ToString();
            myB_AnswerSheetTemplate.Originalimg_nvarchar = reader["Originalimg_nvarchar"] == DBNull.Value ? string.Empty : reader["Originalimg_nvarchar"].ToString();
            myB_AnswerSheetTemplate.ImageSizes_nvarchar = reader["ImageSizes_nvarchar"] == DBNull.Value ? string.Empty : reader["ImageSizes_nvarchar"].ToString();
            // Threshold_nvarchar is read as an integer with Convert.ToInt32, so its stored value
            // has to be a number or numeric text; any other text throws FormatException.
            myB_AnswerSheetTemplate.Threshold_nvarchar = reader["Threshold_nvarchar"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Threshold_nvarchar"]);
            myB_AnswerSheetTemplate.Xuehao_LeftMargin_int = reader["Xuehao_LeftMargin_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Xuehao_LeftMargin_int"]);
            myB_AnswerSheetTemplate.Xuehao_TopMargin_int = reader["Xuehao_TopMargin_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Xuehao_TopMargin_int"]);
            myB_AnswerSheetTemplate.Xuehao_LandscapeNum_int = reader["Xuehao_LandscapeNum_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Xuehao_LandscapeNum_int"]);
            myB_AnswerSheetTemplate.Xuehao_PortraitNum_int = reader["Xuehao_PortraitNum_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Xuehao_PortraitNum_int"]);
            myB_AnswerSheetTemplate.Xuehao_Width_int = reader["Xuehao_Width_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Xuehao_Width_int"]);
            myB_AnswerSheetTemplate.Xuehao_Height_int = reader["Xuehao_Height_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Xuehao_Height_int"]);
            myB_AnswerSheetTemplate.ks_LeftMargin_int = reader["ks_LeftMargin_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ks_LeftMargin_int"]);
            myB_AnswerSheetTemplate.ks_TopMargin_int = reader["ks_TopMargin_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ks_TopMargin_int"]);
            myB_AnswerSheetTemplate.ks_Width_int = reader["ks_Width_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ks_Width_int"]);
            myB_AnswerSheetTemplate.ks_height_int = reader["ks_height_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ks_height_int"]);
            myB_AnswerSheetTemplate.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);

            return myB_AnswerSheetTemplate;

        }

        /// <summary>
        /// 根据Id获取对象
        /// </summary>
        /// <returns> 答题卡模板对象 </returns>
        public B_AnswerSheetTemplate GetById(long ID_bigint)
        {
            // Negative IDs throw; zero is allowed through and yields null when no row has it.
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] parm = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };

            string strSqlCommand = "SELECT * FROM B_AnswerSheetTemplate WHERE ID_bigint=@ID_bigint";

            // The reader is disposed by the using block whether a row is found or not. A second
            // matching row would be ignored, because Read is called once.
            using (DbDataReader reader = new DbClass().ExecuteReader(strSqlCommand, parm))
            {
                if (reader.Read()) { return PopulateB_AnswerSheetTemplateContentFromDataReader(reader); }
            }

            return null;
        }


        /// <summary>
        /// 根据Id获取对象
        /// </summary>
        /// <returns> 答题卡模板对象 </returns>
        public B_AnswerSheetTemplate GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Parameters from an earlier statement on the same caller-owned command are removed
            // before this query supplies @ID_bigint.
            sqlCmd.Parameters.Clear();

            SqlParameter[] parm = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };

            string strSqlCommand = "SELECT * FROM B_AnswerSheetTemplate WHERE ID_bigint=@ID_bigint";

            using (DbDataReader reader = new DbClass().ExecuteReader(strSqlCommand, parm, sqlCmd))
            {
                if (reader.Read()) { return PopulateB_AnswerSheetTemplateContentFromDataReader(reader); }
            }

            return null;
        }

        /// <summary>
        /// 更新答题卡模板
        /// </summary>
        public bool Update(B_AnswerSheetTemplate myB_AnswerSheetTemplate)
        {
            // Null and any ID of zero or less throw here, unlike GetById, which accepts zero.
            if (myB_AnswerSheetTemplate == null || myB_AnswerSheetTemplate.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] parms = null;
            // When the entity reports nothing to update, no SQL is sent and false is returned;
            // otherwise true is returned once ExecuteNoQuery completes, even if no row had that
            // ID.
            if (!GetUpdatePart(myB_AnswerSheetTemplate, out parms, out strSql))
            {
                return false;
            }
            DbClass db = new DbClass();
            db.ExecuteNoQuery(strSql, parms);
            return true;

        }

        /// <summary>
        /// 更新答题卡模板
        /// </summary>
        public bool Update(B_AnswerSheetTemplate myB_AnswerSheetTemplate, SqlCommand sqlCmd)
        {
            if (myB_AnswerSheetTemplate == null || myB_AnswerSheetTemplate.ID_bigint <= 0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetUpdatePart(myB_AnswerSheetTemplate, out parms, out strSql))
            {
                return false;
            }
            DbClass db = new DbClass();
            // Runs the same UPDATE on the caller's command, without clearing that command's
            // parameters first.
            db.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;

        }

    
        public bool Insert(B_AnswerSheetTemplate myB_AnswerSheetTemplate)
        {
            // GetInsertPart leaves out ID_bigint, so whatever ID the entity holds never reaches
            // the INSERT.
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AnswerSheetTemplate, out parms, out strSql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(strSql, parms);
            return true;
        }

        public long Insert(B_AnswerSheetTemplate myB_AnswerSheetTemplate, out long indent)
        {
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AnswerSheetTemplate, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY() in the same batch returns the identity value created by this
            // INSERT, and ExecuteScalar returns that single value. Example: if the new row gets ID
            // 57, both the return value and indent are 57. With nothing to insert they are 0.
            strSql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            indent = Convert.ToInt64(db.ExecuteScalar(strSql, parms));
            return indent;

        }

        public bool Insert(B_AnswerSheetTemplate myB_AnswerSheetTemplate, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AnswerSheetTemplate, out parms, out strSql))
            {
                return false;
            }

            DbClass db = new DbClass();
            db.ExecuteNoQuery(strSql, sqlCmd, parms);
            return true;
        }

        public long Insert(B_AnswerSheetTemplate myB_AnswerSheetTemplate, out long indent, SqlCommand sqlCmd)
        {
            string strSql = null;
            SqlParameter[] parms = null;
            if (!GetInsertPart(myB_AnswerSheetTemplate, out parms, out strSql))
            {
                indent = 0;
                return indent;
            }

            strSql += " SELECT SCOPE_IDENTITY()";

            DbClass db = new DbClass();
            // Same as the two-argument identity overload, but the batch runs on the caller's
            // command.
            indent = Convert.ToInt64(db.ExecuteScalar(strSql, parms, sqlCmd));
            return indent;

        }

        public bool GetInsertPart(ExtendedAttribute myB_AnswerSheetTemplate, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string tfields = string.Empty;
            string tvalues = string.Empty;

            // Keys look like "Column:SqlDbTypeName" with the column value stored under each key;
            // "Xuehao_Width_int:Int" becomes parameter @Xuehao_Width_int of SqlDbType.Int.
            // Enum.Parse throws on a type name that is not a SqlDbType member, and a key with no
            // colon makes fieldsAns[1] throw IndexOutOfRangeException.
            NameValueCollection values = myB_AnswerSheetTemplate.GetKeyValuePair();

            List<SqlParameter> parms = new List<SqlParameter>();

            foreach (string item in values)
            {
                string[] fieldsAns = item.Split(':');
                // Lower-casing the column name before comparing means the key is skipped whatever
                // its case.
                if (fieldsAns[0].ToLower() == "id_bigint") continue;

                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldsAns[1]);
                parms.Add(DbClass.AddSqlParameter("@" + fieldsAns[0], values[item], type));
                // Columns and @names are appended in the same pass, which keeps the two lists in
                // step; TrimEnd then removes the last comma from each.
                tfields += fieldsAns[0] + ",";
                tvalues += "@" + fieldsAns[0] + ",";
            }
            tfields = tfields.TrimEnd(',');
            tvalues = tvalues.TrimEnd(',');

            // Example: keys TemplateName_nvarchar:NVarChar and Threshold_nvarchar:Int give "INSERT
            // INTO B_AnswerSheetTemplate(TemplateName_nvarchar,Threshold_nvarchar)
            // VALUES(@TemplateName_nvarchar,@Threshold_nvarchar)". With no non-key entries, false
            // is returned with dp null and sql empty.
            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                sql = string.Format("INSERT INTO {0}({1}) VALUES({2})", "B_AnswerSheetTemplate", tfields, tvalues);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取更新答题卡模板的参数。
        /// </summary>
        /// <param name="myB_AnswerSheetTemplate"></param>
        /// <param name="dp">匹配参数</param>
        /// <param name="sql">匹配sqlCommand</param>
        /// <returns></returns>
        public bool GetUpdatePart(ExtendedAttribute myB_AnswerSheetTemplate, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection values = myB_AnswerSheetTemplate.GetKeyValuePair();
            // At least two entries are needed, one for the WHERE key and one to set; otherwise
            // false is returned with dp null and sql empty.
            if (values.Count <= 1)
            {
                return false;
            }

            List<SqlParameter> parms = new List<SqlParameter>();
            foreach (string item in values)
            {
                string[] fieldsAns = item.Split(':');
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldsAns[1]);
                // Adding the parameter before the ID test binds @ID_bigint for the WHERE clause
                // while the test keeps the key out of the SET list.
                parms.Add(DbClass.AddSqlParameter("@" + fieldsAns[0], values[item], type));
                if (string.Compare(fieldsAns[0], "ID_bigint", true) == 0)
                {
                    continue;
                }
                // Each assignment is written as " Column= @Column, ", so the trailing comma is
                // always present and is removed by the next step.
                sql += string.Format(" {0}={1}, ", fieldsAns[0], " @" + fieldsAns[0]);
            }
            // Cutting at the last comma drops the final ", ". Example: ID_bigint:BigInt,
            // ks_Width_int:Int and ks_height_int:Int leave " ks_Width_int= @ks_Width_int,
            // ks_height_int= @ks_height_int". If every entry was the key, sql is empty,
            // LastIndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // The finished statement is UPDATE B_AnswerSheetTemplate SET … WHERE
                // ID_bigint=@ID_bigint, and dp holds one parameter per entry, including the key.
                sql = string.Format("UPDATE {0} SET {1} WHERE ID_bigint=@ID_bigint", "B_AnswerSheetTemplate", sql);

                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据Id删除答题卡模板,谨慎使用
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            // IDs of zero or less throw before any parameter or SQL is built.
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

            SqlParameter[] parms = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };


            // Builds "DELETE B_AnswerSheetTemplate WHERE ID_bigint=@ID_bigint", which T-SQL
            // accepts without FROM. True comes back even when no row had that ID.
            string strSql = "DELETE " + "B_AnswerSheetTemplate" + " WHERE " + "ID_bigint" + "=@" + "ID_bigint";

            new DbClass().ExecuteNoQuery(strSql, parms);

            return true;
        }

        /// <summary>
        /// 根据Id删除答题卡模板,谨慎使用
        /// </summary>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) { throw new IxdarixException("无效编号{0}", ID_bigint.ToString()); }

            SqlParameter[] parms = new SqlParameter[] {
                    DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			    };


            string strSql = "DELETE " + "B_AnswerSheetTemplate" + " WHERE " + "ID_bigint" + "=@" + "ID_bigint";

            // Same DELETE, run on the caller's command.
            new DbClass().ExecuteNoQuery(strSql, sqlCmd, parms);

            return true;
        }

    }

}
