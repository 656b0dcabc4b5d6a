/*
 * Maps rows of the B_ExamPaperItems table to and from B_ExamPaperItems objects, building
 * parameterized SQL that DbClass executes. GetById selects a row by key and passes the reader to
 * the populate method. Insert and Update ask GetInsertPart or GetUpdatePart to turn the object's
 * GetKeyValuePair output into a statement plus parameters, and DeleteByID removes a row by key.
 * Every public operation also has an overload taking a SqlCommand, so a caller can run it on a
 * command it already holds, for example one bound to a transaction. The class has no fields, so
 * instances are interchangeable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using Dapper;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    public class B_ExamPaperItemsCommDataLayer
    {
        public B_ExamPaperItemsCommDataLayer() { }
                
		/// <summary>
		/// Copies each column of the reader's current row into a new object. SQL NULL becomes a
		/// sentinel: long.MinValue, int.MinValue, double.MinValue, DateTime.MinValue or an empty
		/// string, so callers test for those values rather than for null. The reader must already
		/// be positioned on a row. Every column named here must be in the result set, which the
		/// SELECT * queries supply.
		/// </summary>
		private B_ExamPaperItems PopulateB_ExamPaperItemsContentFromDataReader(DbDataReader reader)
		{
			B_ExamPaperItems myItem = new B_ExamPaperItems();
			myItem.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myItem.PaperID_bigint = reader["PaperID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperID_bigint"]);
			myItem.PaperCategoryID_bigint = reader["PaperCategoryID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperCategoryID_bigint"]);
			myItem.QuestionTitle_nvarchar = reader["QuestionTitle_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionTitle_nvarchar"].ToString();
			myItem.SubjectID_bigint = reader["SubjectID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SubjectID_bigint"]);
			myItem.SubjectName_nvarchar = reader["SubjectName_nvarchar"] == DBNull.Value ? string.Empty : reader["SubjectName_nvarchar"].ToString();
			myItem.QuestionType_nvarchar = reader["QuestionType_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionType_nvarchar"].ToString();
			myItem.QuestionTypeID_bigint = reader["QuestionTypeID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["QuestionTypeID_bigint"]);
			myItem.Score_money = reader["Score_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["Score_money"]);
			myItem.Index_int = reader["Index_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["Index_int"]);
			myItem.DifficultyIndex_int = reader["DifficultyIndex_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["DifficultyIndex_int"]);
			myItem.KeyPoints_nvarchar = reader["KeyPoints_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyPoints_nvarchar"].ToString();
			myItem.KeyPointIDs_nvarchar = reader["KeyPointIDs_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyPointIDs_nvarchar"].ToString();
			myItem.TitleImg_nvarchar = reader["TitleImg_nvarchar"] == DBNull.Value ? string.Empty : reader["TitleImg_nvarchar"].ToString();
			myItem.RightAnswer_nvarchar = reader["RightAnswer_nvarchar"] == DBNull.Value ? string.Empty : reader["RightAnswer_nvarchar"].ToString();
			myItem.BookPageIndex_int = reader["BookPageIndex_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["BookPageIndex_int"]);
			myItem.OptionCount_int = reader["OptionCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["OptionCount_int"]);
			myItem.BlankCount_int = reader["BlankCount_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["BlankCount_int"]);
			myItem.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myItem;
		}

        

        /// <summary>
        /// Returns the first matching row, or null when no row has this key. A negative key throws;
        /// zero passes the check and is looked up like any other key.
        /// </summary>
        public B_ExamPaperItems GetById(long ID_bigint)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            // The using block disposes the reader after the row is copied, including on the early
            // return inside it.
            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamPaperItems WHERE ID_bigint=@ID_bigint", dp))
            {
                if (reader.Read()) { return PopulateB_ExamPaperItemsContentFromDataReader(reader); }
            }

            return null;
        }

        /// <summary>
        /// Same lookup, run on a command supplied by the caller.
        /// </summary>
        public B_ExamPaperItems GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            // Empties the shared command's parameter list, so parameters left there by an earlier
            // statement are not carried into this query.
            sqlCmd.Parameters.Clear();

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            using (DbDataReader reader = new DbClass().ExecuteReader("SELECT * FROM B_ExamPaperItems WHERE ID_bigint=@ID_bigint", dp, sqlCmd))
            {
                if (reader.Read()) { return PopulateB_ExamPaperItemsContentFromDataReader(reader); }
            }

            return null;
        }

         /// <summary>
         /// Throws for a null object or a non-positive key. Returns false without touching the
         /// database when GetUpdatePart finds nothing to set. Otherwise it runs the UPDATE and
         /// returns true, whether or not a row matched.
         /// </summary>
         public bool Update(B_ExamPaperItems myB_ExamPaperItems)
        {
            string sql = null;
			SqlParameter[] dp = null;

            if (myB_ExamPaperItems == null||myB_ExamPaperItems.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

			if (!GetUpdatePart(myB_ExamPaperItems, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, dp);

			return true;
		}

        /// <summary>
        /// Runs the same update on the caller's command. ExecuteNoQuery takes the command before
        /// the parameters, unlike the ExecuteReader and ExecuteScalar overloads, which take it
        /// last.
        /// </summary>
        public bool Update(B_ExamPaperItems myB_ExamPaperItems, SqlCommand sqlCmd)
        {
            string sql = null;
			SqlParameter[] dp = null;

            if (myB_ExamPaperItems == null||myB_ExamPaperItems.ID_bigint<=0)
            {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

			if (!GetUpdatePart(myB_ExamPaperItems, out dp, out sql))
            {
                return false;
            }

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

			return true;
		}

		
		/// <summary>
        /// 插入一个对象，不返回新插入对象的编号
        /// </summary>
        public bool Insert(B_ExamPaperItems myB_ExamPaperItems)
        {
			// A false result means GetKeyValuePair produced no column other than the key, so no
			// statement is run.
			if (!GetInsertPart(myB_ExamPaperItems, out SqlParameter[] dp, out string sql))
				return false;

			new DbClass().ExecuteNoQuery(sql, dp);

            return true;
        }

        /// <summary>
        /// 插入一个对象，返回新插入对象的编号
        /// </summary>
        /// <returns>返回新插入对象的编号</returns>
        public long Insert(B_ExamPaperItems myB_ExamPaperItems, out long indent)
        {
            // The return value and the out argument both carry the new key; 0 means nothing was
            // inserted.
            if (!GetInsertPart(myB_ExamPaperItems, out SqlParameter[] dp, out string sql))
			{
				indent = 0;
				return indent;
            }
			// Appending SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the identity
			// generated in this statement's scope, not one produced by triggers or other sessions.
			sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }


        /// <summary>
        /// 插入一个对象，不返回新插入对象的编号
        /// </summary>
        public bool Insert(B_ExamPaperItems myB_ExamPaperItems,SqlCommand sqlCmd)
        {
			// Same as the plain Insert, but executed on the caller's command.
			if (!GetInsertPart(myB_ExamPaperItems, out SqlParameter[] dp, out string sql))
				return false;

			new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);

            return true;
        }

        /// <summary>
        /// 插入一个对象，返回新插入对象的编号
        /// </summary>
        /// <returns>返回新插入对象的编号</returns>
        public long Insert(B_ExamPaperItems myB_ExamPaperItems, out long indent,SqlCommand sqlCmd)
        {
            // Same identity-returning insert, executed on the caller's command.
            if (!GetInsertPart(myB_ExamPaperItems, out SqlParameter[] dp, out string sql))
			{
				indent = 0;
				return indent;
            }
			sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

		public bool GetInsertPart(ExtendedAttribute myB_ExamPaperItems, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string sql1 = string.Empty;
            string sql2 = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myB_ExamPaperItems.GetKeyValuePair();
			List<SqlParameter> dpList = new List<SqlParameter>();
			//执行插入时可以根据是否有值，有则为其赋值，没有则不插入
			foreach (string key in nvc)
			{
				string[] strTemp = key.Split(':');
				// Lower-casing the name makes the key test case-insensitive.
				if (strTemp[0].ToLower() != "id_bigint")
				{
					// Enum.Parse is case-sensitive here, so the part after the colon must exactly
					// match a SqlDbType member name; anything else throws ArgumentException.
					SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), strTemp[1]);
					dpList.Add(DbClass.AddSqlParameter("@" + strTemp[0], nvc[key], type));
					sql1 = sql1 + strTemp[0] + ",";
					sql2 = sql2 + "@" + strTemp[0] + ",";
				}
			}

			// Removes the trailing comma left by the loop from both lists.
			sql1 = sql1.TrimEnd(',');
			sql2 = sql2.TrimEnd(',');
			if (dpList.Count > 0)
			{
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(","))
				{ sql = sql.Substring(0, sql.Length - 1); }
				
				sql = string.Format("INSERT INTO B_ExamPaperItems({0}) VALUES({1})", sql1, sql2);
				return true;
			}
			else
				return false;
        }

        public bool GetUpdatePart(ExtendedAttribute myB_ExamPaperItems, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

			System.Collections.Specialized.NameValueCollection nvc = myB_ExamPaperItems.GetKeyValuePair();
			// With at most one pair, typically just the key, there is nothing to assign, so the
			// method returns before building any SQL.
			if (nvc.Count <= 1)
			{ return false; }
			List<SqlParameter> dpList = new List<SqlParameter>();
			//执行更新时可以根据是否有值，有则为其赋值，没有则不更新
			foreach (string key in nvc)
			{
				string[] strTemp = key.Split(':');
				SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), strTemp[1]);
				dpList.Add(DbClass.AddSqlParameter("@" + strTemp[0], nvc[key], type));
				if (string.Compare(strTemp[0], "ID_bigint", true) != 0)
				{
					sql = sql + string.Format(" {0}={1}, ", strTemp[0], " @" + strTemp[0]);
				}
			}
			// Cuts the text at the last comma, dropping the trailing ", " after the final
			// assignment.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			if (dpList.Count > 0)
			{
				dp = new SqlParameter[dpList.Count];
				dpList.CopyTo(dp);
				if (sql.EndsWith(","))
				{ sql = sql.Substring(0, sql.Length - 1); }
				
				sql = string.Format("UPDATE B_ExamPaperItems SET {0} WHERE ID_bigint=@ID_bigint", sql);
				return true;
			}
			else
				return false;
				
        }

        /// <summary>
        /// Deletes the row with this key; a zero or negative key throws. The method returns true
        /// even when no row matched.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {


            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            // T-SQL accepts DELETE without the FROM keyword.
            new DbClass().ExecuteNoQuery("DELETE B_ExamPaperItems WHERE ID_bigint=@ID_bigint", dp);

            return true;
        }

        /// <summary>
        /// Same delete, run on the caller's command.
        /// </summary>
        public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
        {


            if (!(ID_bigint > 0))
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());

            SqlParameter[] dp = {
				DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt),
			};

            new DbClass().ExecuteNoQuery("DELETE B_ExamPaperItems WHERE ID_bigint=@ID_bigint", sqlCmd, dp);

            return true;
        }
    }
}
