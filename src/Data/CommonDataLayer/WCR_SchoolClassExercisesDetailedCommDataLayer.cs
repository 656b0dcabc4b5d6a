/*
 * Maps rows of the WCR_SchoolClassExercisesDetailed table to and from
 * WCR_SchoolClassExercisesDetailed objects through DbClass: read by ID, insert, update and delete
 * by ID. Reads go through one private populate method that turns NULL columns into sentinel
 * values. Writes first ask GetInsertPart or GetUpdatePart to build parameterised SQL from the
 * entity's GetKeyValuePair entries, and execute only when that builder returns true. Most
 * operations have a twin taking a SqlCommand that runs the same statement through it, and the
 * insert variants that return an ID append SCOPE_IDENTITY to the same batch.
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
	/// Holds no fields; every method creates its own DbClass for the call.
	/// </summary>
	public class WCR_SchoolClassExercisesDetailedCommDataLayer
    {
		public WCR_SchoolClassExercisesDetailedCommDataLayer()
		{
		}

		///<summary>
		///从DataReader中读取数据
		///</summary>
		private  WCR_SchoolClassExercisesDetailed  PopulateWCR_SchoolClassExercisesDetailedContentFromDataReader(DbDataReader reader)
		{
			// NULL columns become sentinels instead of null: long.MinValue for bigint,
			// int.MinValue for int and string.Empty for text. Callers must therefore test, for
			// example, ID_bigint == long.MinValue rather than null. Every named column must exist
			// in the reader's current row; the SELECT * queries below supply them.
			WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed = new WCR_SchoolClassExercisesDetailed();
            
            //首先是数据域的属性
			myWCR_SchoolClassExercisesDetailed.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myWCR_SchoolClassExercisesDetailed.RuleID_bigint = reader["RuleID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["RuleID_bigint"]);
			myWCR_SchoolClassExercisesDetailed.StudentUserID_bigint = reader["StudentUserID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentUserID_bigint"]);
			myWCR_SchoolClassExercisesDetailed.CoursePlanID_bigint = reader["CoursePlanID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
			myWCR_SchoolClassExercisesDetailed.ExercisesID_bigint = reader["ExercisesID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExercisesID_bigint"]);
			myWCR_SchoolClassExercisesDetailed.QuestionBankID_bigint = reader["QuestionBankID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QuestionBankID_bigint"]);
			myWCR_SchoolClassExercisesDetailed.Type_nvarchar = reader["Type_nvarchar"] == DBNull.Value ? string.Empty : reader["Type_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.Title_nvarchar = reader["Title_nvarchar"] == DBNull.Value ? string.Empty : reader["Title_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.TitleImage_nvarchar = reader["TitleImage_nvarchar"] == DBNull.Value ? string.Empty : reader["TitleImage_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.OptionInfo_nvarchar = reader["OptionInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["OptionInfo_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.AnswerInfo_nvarchar = reader["AnswerInfo_nvarchar"] == DBNull.Value ? string.Empty : reader["AnswerInfo_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.AnswerExplain_nvarchar = reader["AnswerExplain_nvarchar"] == DBNull.Value ? string.Empty : reader["AnswerExplain_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.HardLevel_int = reader["HardLevel_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["HardLevel_int"]);
			myWCR_SchoolClassExercisesDetailed.Score_int = reader["Score_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Score_int"]);
			myWCR_SchoolClassExercisesDetailed.Answer_nvarchar = reader["Answer_nvarchar"] == DBNull.Value ? string.Empty : reader["Answer_nvarchar"].ToString();
			myWCR_SchoolClassExercisesDetailed.IsRight_bit = Convert.ToBoolean(reader["IsRight_bit"]);
            myWCR_SchoolClassExercisesDetailed.ClassID_bigint = reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
            myWCR_SchoolClassExercisesDetailed.TopicID_bigint = reader["TopicID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["TopicID_bigint"]);
			
            return myWCR_SchoolClassExercisesDetailed;
		}


		///<summary>
		///通过Id得到模型
		///</summary>
		public  WCR_SchoolClassExercisesDetailed GetById(Int64 ID_bigint)
		{
			// Only negative IDs are rejected here; 0 passes and is simply queried, whereas Update
			// and DeleteByID also reject 0.
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string strSQL = @"SELECT * FROM WCR_SchoolClassExercisesDetailed WHERE ID_bigint=@ID_bigint";

			// Only the first row is read, and the using block disposes the reader even on the
			// return from inside it.
			using (DbDataReader dr = new DbClass().ExecuteReader(strSQL,dp))
			{
				if (dr.Read())
				{
					return PopulateWCR_SchoolClassExercisesDetailedContentFromDataReader(dr);
				}
			}

			// An ID with no matching row yields null rather than an exception.
			return null;
		}
        
		///<summary>
		///通过Id得到模型
		///</summary>
		public  WCR_SchoolClassExercisesDetailed GetById(Int64 ID_bigint ,SqlCommand sqlCmd)
		{
			if (ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
			}

            // Clearing drops parameters left on a reused command by earlier statements, so this
            // query starts from an empty parameter list.
            sqlCmd.Parameters.Clear();
            
            SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
			string strSQL = @"SELECT * FROM WCR_SchoolClassExercisesDetailed WHERE ID_bigint=@ID_bigint";

			// Same query as the overload above, executed through the caller's command.
			using (DbDataReader dr = new DbClass().ExecuteReader(strSQL,dp,sqlCmd))
			{
				if (dr.Read())
				{
					return PopulateWCR_SchoolClassExercisesDetailedContentFromDataReader(dr);
				}
			}
			return null;
		}


		///<summary>
		///Update
		///</summary>
		public  bool Update(WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed)
		{
			// A null entity or an ID of 0 or below is rejected before any SQL is built, because
			// the UPDATE filters on that ID.
			if (myWCR_SchoolClassExercisesDetailed == null || myWCR_SchoolClassExercisesDetailed.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			#region
            string strSQL = null;
            SqlParameter[] dp = null;

            // false here means GetUpdatePart found one key/value pair or none, so no statement
            // runs.
            if (!GetUpdatePart(myWCR_SchoolClassExercisesDetailed, out dp, out strSQL))
			{
				return false;
			}
            #endregion
			
			// The affected-row count is not read, so true means the statement ran, not that a row
			// with that ID existed.
			new DbClass().ExecuteNoQuery(strSQL,dp);
			return true;
		}
        
		///<summary>
		///Update
		///</summary>
		public  bool Update(WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed,SqlCommand sqlCmd)
		{
			if (myWCR_SchoolClassExercisesDetailed == null || myWCR_SchoolClassExercisesDetailed.ID_bigint <= 0)
			{
				throw new IxdarixException("正在更新一个无效的Id！");
			}

			#region
            string strSQL = null;
            SqlParameter[] dp = null;

            if (!GetUpdatePart(myWCR_SchoolClassExercisesDetailed, out dp, out strSQL))
			{
				return false;
			}
            #endregion
			
			// Same as the overload above, but the UPDATE runs through the caller's SqlCommand.
			new DbClass().ExecuteNoQuery(strSQL,sqlCmd,dp);
			return true;
		}
        
		///<summary>
		///写入
		///</summary>
		public  bool Insert(WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed)
		{
            string strSQL = null;
            SqlParameter[] dp = null;

            // GetInsertPart leaves ID_bigint out of the column list, so the key is left to the
            // database; false means no other column was supplied and nothing is written.
            if (!GetInsertPart(myWCR_SchoolClassExercisesDetailed, out dp, out strSQL))
			{
				return false;
			}
		
			new DbClass().ExecuteNoQuery(strSQL,dp);
			return true;
		}
		
		///<summary>
		///写入并返回自增ID
		///</summary>
		public  Int64 Insert(WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed,out Int64 indent)
		{
            string strSQL = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_SchoolClassExercisesDetailed, out dp, out strSQL))
			{
				 // 0 in both the out value and the return value signals that nothing was inserted.
				 indent = 0;
				 return indent;
			}

			// Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
			// identity generated by this INSERT in the same scope; SQL Server returns it as a
			// decimal, hence Convert.ToInt64.
			strSQL = strSQL + " SELECT SCOPE_IDENTITY()";
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL,dp));
			return indent;
		}
		
		///<summary>
		///写入
		///</summary>
		public  bool Insert(WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed,SqlCommand sqlCmd)
		{
            string strSQL = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myWCR_SchoolClassExercisesDetailed, out dp, out strSQL))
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
		public  Int64 Insert(WCR_SchoolClassExercisesDetailed myWCR_SchoolClassExercisesDetailed,out Int64 indent,SqlCommand sqlCmd)
		{
            string strSQL = null;
            SqlParameter[] dp = null;

            if (!GetInsertPart(myWCR_SchoolClassExercisesDetailed, out dp, out strSQL))
			{
				 indent = 0;
				 return indent;
			}

			strSQL = strSQL + " SELECT SCOPE_IDENTITY()";
			// The identity is read in the same batch through the caller's command, as in the
			// overload without a command.
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, dp, sqlCmd));
			return indent;
		}

		///<summary>
		///获取插入部分的SQL
		///</summary>
        public bool GetInsertPart(ExtendedAttribute myWCR_SchoolClassExercisesDetailed, out SqlParameter[] dp, out string sql)
		{
            // Both outputs start empty, so a false return leaves dp null and sql empty.
            dp = null;
            sql = string.Empty;

            string fields = string.Empty;
            string values = string.Empty;
            // Each key is split as "Column:SqlDbTypeName" and its value is the column value. A key
            // without a colon fails at temp[1], and a type name that is not a SqlDbType member
            // makes Enum.Parse throw.
            NameValueCollection nv = myWCR_SchoolClassExercisesDetailed.GetKeyValuePair();
            List<SqlParameter> listSqlPara = new List<SqlParameter>();

            //去掉第一个ID_bigint
			foreach (object oItem in nv)
            {
                string sItem = oItem.ToString();
                string[] temp = sItem.Split(':');
                // ID_bigint is matched case-insensitively and skipped. Example: keys
                // ID_bigint:BigInt, RuleID_bigint:BigInt and Score_int:Int give fields
                // "RuleID_bigint,Score_int," and values "@RuleID_bigint,@Score_int,".
                if (temp[0].ToLower() == "id_bigint")
                    continue;
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
                // Each parameter is named after its column, so the VALUES list and the parameter
                // array match by name, not by position.
                listSqlPara.Add(DbClass.AddSqlParameter("@" + temp[0], nv[sItem], sqlDbType));

                fields += temp[0] + ",";
                values += "@" + temp[0] + ",";
            }

            // This trims the trailing comma, so "A,B," becomes "A,B".
            fields = fields.TrimEnd(',');
            values = values.TrimEnd(',');

            // An entity whose only pair is ID_bigint, or that has no pairs, leaves the list empty
            // and yields false.
            if (listSqlPara.Count > 0)
            {
                dp = new SqlParameter[listSqlPara.Count];
                listSqlPara.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // For the example above this gives INSERT INTO
                // WCR_SchoolClassExercisesDetailed(RuleID_bigint,Score_int)
                // VALUES(@RuleID_bigint,@Score_int).
                sql = string.Format(@"INSERT INTO WCR_SchoolClassExercisesDetailed({0}) VALUES({1})", fields, values);
                return true;
            }
            else
                return false;
        }

        ///<summary>
        ///获取更新部分的SQL
        ///</summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_SchoolClassExercisesDetailed, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nv = myWCR_SchoolClassExercisesDetailed.GetKeyValuePair();
            // With one pair or none, false is returned and no SQL is built.
            if (nv.Count <= 1)
                return false;
            List<SqlParameter> listSqlPara = new List<SqlParameter>();
            foreach (object oItem in nv)
            {
                string sItem = oItem.ToString();
                string[] temp = sItem.Split(':');
                SqlDbType sqlDbType = (SqlDbType)Enum.Parse(typeof(SqlDbType), temp[1]);
                // Unlike the insert builder, ID_bigint is also added as a parameter; the WHERE
                // clause binds to it, so the pairs must include an ID_bigint entry.
                listSqlPara.Add(DbClass.AddSqlParameter("@" + temp[0], nv[sItem], sqlDbType));

                if (string.Compare(temp[0], "ID_bigint", true) != 0)
                {
                    // Each non-key column appends " Col= @Col, ". Example: ID_bigint, Score_int
                    // and Title_nvarchar give " Score_int= @Score_int,  Title_nvarchar=
                    // @Title_nvarchar, ".
                    sql += string.Format(@" {0}={1}, ", temp[0], " @" + temp[0]);
                }
            }

            // Cutting at the last comma removes the trailing ", ", so the example becomes "
            // Score_int= @Score_int,  Title_nvarchar= @Title_nvarchar".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (listSqlPara.Count > 0)
            {
                dp = new SqlParameter[listSqlPara.Count];
                listSqlPara.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }

                // Final form for the example: UPDATE WCR_SchoolClassExercisesDetailed SET
                // Score_int= @Score_int,  Title_nvarchar= @Title_nvarchar WHERE
                // ID_bigint=@ID_bigint.
                sql = string.Format(@"UPDATE WCR_SchoolClassExercisesDetailed SET {0} WHERE ID_bigint=@ID_bigint", sql);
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
			// IDs of 0 or below throw, so only a positive key reaches the DELETE.
			if (ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
			}

			SqlParameter[] dp = { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
			string strSQL = @"DELETE WCR_SchoolClassExercisesDetailed WHERE ID_bigint=@ID_bigint";
			// The affected count is not read, so true is returned whether or not a row was
			// removed.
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
			string strSQL = @"DELETE WCR_SchoolClassExercisesDetailed WHERE ID_bigint=@ID_bigint";

            // Same DELETE, executed through the caller's SqlCommand.
            new DbClass().ExecuteNoQuery(strSQL, sqlCmd, dp);
			
			return true;
		}
	}
}
