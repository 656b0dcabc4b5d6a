/*
 * Maps rows of the B_ExamStudentPaperResult table to and from B_ExamStudentPaperResult objects: it
 * reads one row by ID, deletes one by ID, and inserts or updates from the entity's key/value
 * collection. GetInsertPart and GetUpdatePart turn that collection into SQL text plus a parameter
 * array, and Insert and Update send a statement only when those return true. Each operation has
 * two forms. In one, DbClass runs the statement by itself. In the other, the statement runs on a
 * SqlCommand the caller supplies, so several calls can share that command. The class has no
 * fields; every call builds a fresh DbClass.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;

namespace  Ixdarix.WebBase.Data.CommonDataLayer
{
    //---------------------------------------------------------------------
    // File Name	:  B_ExamStudentPaperResultCommDataLayer.cs
    // Content		:  
    //		I. Public:
    //				(1)PopulateB_ExamStudentPaperResultContentFromDataReader
    //				(2)GetById
    //				(3)Update
    //				(4)Insert
    //				(5)DeleteByID						
    //---------------------------------------------------------------------
    public class B_ExamStudentPaperResultCommDataLayer
    {
        #region Constructors and destructor
        
        //-----------------------------------------------------------------
        // (1) Constructor default
        //-----------------------------------------------------------------
        public B_ExamStudentPaperResultCommDataLayer()			// Constructor default
        {
        }

        #endregion
        /// <summary>
        /// Copies the reader's current row into a new entity, column by column by name, so the
        /// query must return every column named here. A NULL column does not throw. It becomes a
        /// sentinel: long.MinValue, int.MinValue, double.MinValue, DateTime.MinValue or
        /// string.Empty. Callers therefore test for those values rather than for null. Example: a
        /// row whose ClassRank_int is NULL yields ClassRank_int == int.MinValue.
        /// </summary>
        private B_ExamStudentPaperResult PopulateB_ExamStudentPaperResultContentFromDataReader(DbDataReader reader)
		{
			B_ExamStudentPaperResult myB_ExamStudentPaperResult = new B_ExamStudentPaperResult();
			
			myB_ExamStudentPaperResult.ID_bigint                  = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myB_ExamStudentPaperResult.ExerciseID_bigint          = reader["ExerciseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
			myB_ExamStudentPaperResult.SchoolID_bigint            = reader["SchoolID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["SchoolID_bigint"]);
			myB_ExamStudentPaperResult.ClassID_bigint             = reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
			myB_ExamStudentPaperResult.ClassName_nvarchar         = reader["ClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassName_nvarchar"].ToString();
			myB_ExamStudentPaperResult.StudentID_bigint           = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			myB_ExamStudentPaperResult.StudentName_nvarchar       = reader["StudentName_nvarchar"] == DBNull.Value ? string.Empty : reader["StudentName_nvarchar"].ToString();
			myB_ExamStudentPaperResult.PaperID_bigint             = reader["PaperID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperID_bigint"]);
			myB_ExamStudentPaperResult.PagerTitle_nvarchar        = reader["PagerTitle_nvarchar"] == DBNull.Value ? string.Empty : reader["PagerTitle_nvarchar"].ToString();
			// Money columns are converted to double. NULL maps to double.MinValue, not to 0, so a
			// real score of 0 stays distinguishable from a missing one.
			myB_ExamStudentPaperResult.TotalScore_money           = reader["TotalScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
			myB_ExamStudentPaperResult.StudentScore_money         = reader["StudentScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["StudentScore_money"]);
			myB_ExamStudentPaperResult.ClassRank_int              = reader["ClassRank_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["ClassRank_int"]);
			myB_ExamStudentPaperResult.GradeRank_int              = reader["GradeRank_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["GradeRank_int"]);
			myB_ExamStudentPaperResult.CreatedTime_datetime       = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			
			return myB_ExamStudentPaperResult;				
		}
		
		//-----------------------------------------------------------------
		// (2) 获得一条指定编号的记录 GetById
		//-----------------------------------------------------------------	
		public B_ExamStudentPaperResult GetById(long ID_bigint)
		{
			// Only negative IDs are rejected here. 0 passes and is sent to the query, whereas
			// DeleteByID also rejects 0 and Update rejects anything below 1.
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});	
			}
			
			SqlParameter[] dp = new SqlParameter[]
			{
				
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string strQuery = "SELECT * FROM B_ExamStudentPaperResult WHERE ID_bigint=@ID_bigint";
			
			// The using block disposes the reader on both exits, including the return from inside
			// it, after the row has been copied into the entity.
			using (DbDataReader myReader = new DbClass().ExecuteReader(strQuery, dp))
			{		
				// Only the first row is read, and any further rows with the same ID are ignored.
				if(myReader.Read())
				{			
					return PopulateB_ExamStudentPaperResultContentFromDataReader(myReader);				
				}
			}			

			// null means no row had that ID, so callers must check the result before using it.
			return null;
		}
		
		//-----------------------------------------------------------------
		// (2) 获得一条指定编号的记录 GetById
		//-----------------------------------------------------------------	
		public B_ExamStudentPaperResult GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			// Runs the same lookup on the caller's SqlCommand. Its parameter collection is emptied
			// first so that parameters left from an earlier statement on that command are not
			// carried into this one alongside @ID_bigint.
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});	
			}
			
			//特别注意事务用途参数必须要清除
			sqlCmd.Parameters.Clear();
			
			SqlParameter[] dp = new SqlParameter[]
			{
				
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string strQuery = "SELECT * FROM B_ExamStudentPaperResult WHERE ID_bigint=@ID_bigint";
			
			// The argument order here is query, parameters, command. The ExecuteNoQuery overloads
			// below take the command before the parameters.
			using (DbDataReader myReader = new DbClass().ExecuteReader(strQuery, dp, sqlCmd))
			{		
				if(myReader.Read())
				{			
					return PopulateB_ExamStudentPaperResultContentFromDataReader(myReader);				
				}
			}			

			return null;
		}                            
						
		//-----------------------------------------------------------------
		// (3) 更新指定编号的记录 Update
		//-----------------------------------------------------------------
		public bool Update(B_ExamStudentPaperResult myB_ExamStudentPaperResult)
		{
			// A null entity or an ID below 1 throws instead of returning false. A false from
			// Update therefore means only that GetUpdatePart found nothing to set.
			if(myB_ExamStudentPaperResult == null || myB_ExamStudentPaperResult.ID_bigint < 1)
            {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
						
			string strSql = null;
			SqlParameter[] dp = null;

            if (GetUpdatePart(myB_ExamStudentPaperResult, out dp, out strSql) == false)
			{
				return false;
            }
			
			// The value of ExecuteNoQuery is not read, so true says the statement was sent, not
			// that a row with that ID existed.
			new DbClass().ExecuteNoQuery(strSql, dp);
			
			return true;
            
		}
		
		//-----------------------------------------------------------------
		// (3) 更新指定编号的记录 Update
		//-----------------------------------------------------------------
		public bool Update(B_ExamStudentPaperResult myB_ExamStudentPaperResult, SqlCommand sqlCmd)
		{
			if(myB_ExamStudentPaperResult == null || myB_ExamStudentPaperResult.ID_bigint < 1)
            {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
						
			string strSql = null;
			SqlParameter[] dp = null;

            if (GetUpdatePart(myB_ExamStudentPaperResult, out dp, out strSql) == false)
			{
				return false;
            }
			
			// Runs the UPDATE on the caller's SqlCommand. In this overload the command is passed
			// before the parameter array.
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);
			
			return true;
		}

		//-----------------------------------------------------------------
		// (4) 新增一个记录到数据库中 Insert
		//-----------------------------------------------------------------
		public bool Insert(B_ExamStudentPaperResult myB_ExamStudentPaperResult)
		{		
			// Inserts without reading the new ID back. GetInsertPart leaves ID_bigint out of the
			// column list.
			string strSql = null;
			SqlParameter[] dp = null;

			//如果获取失败
            if (GetInsertPart(myB_ExamStudentPaperResult, out dp, out strSql) == false)
			{
				// Returns false, with nothing executed, when the collection held no column other
				// than ID_bigint.
				return false;
			}
			
			//执行新增操作
			new DbClass().ExecuteNoQuery(strSql, dp);

			return true;
		}

		//-----------------------------------------------------------------
		// (4) 新增一个记录到数据库中 Insert
		//-----------------------------------------------------------------
		public long Insert(B_ExamStudentPaperResult myB_ExamStudentPaperResult, out long indent)
		{				
			// Inserts and returns the new identity value both as the result and through indent.
			// The INSERT and " SELECT SCOPE_IDENTITY()" go as one batch, so ExecuteScalar's
			// first-row, first-column value is the identity produced by that INSERT in the same
			// scope. Convert.ToInt64 turns SQL Server's numeric result into a long. Example: if
			// the row receives identity 1052, both the return value and indent are 1052.
			string strSql = null;
			SqlParameter[] dp = null;
			
			//如果获取失败
			if(GetInsertPart(myB_ExamStudentPaperResult, out dp, out strSql) == false)
			{
				// 0 in both places marks that GetInsertPart produced no statement and nothing was
				// inserted.
				indent = 0;
				return indent;
			}
			
			//获取新的编号
			strSql += " SELECT SCOPE_IDENTITY()";
			
			//执行新增操作
			//indent被赋值后会回填功能
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp));
			
			return indent;
		}

		//-----------------------------------------------------------------
		// (4) 新增一个记录到数据库中 Insert
		//-----------------------------------------------------------------
		public bool Insert(B_ExamStudentPaperResult myB_ExamStudentPaperResult, SqlCommand sqlCmd)
		{		
			string strSql = null;
			SqlParameter[] dp = null;

			//如果获取失败
            if (GetInsertPart(myB_ExamStudentPaperResult, out dp, out strSql) == false)
			{
				return false;
			}
			
			//执行新增操作
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);

			return true;
		}

		//-----------------------------------------------------------------
		// (4) 新增一个记录到数据库中 Insert
		//-----------------------------------------------------------------
		public long Insert(B_ExamStudentPaperResult myB_ExamStudentPaperResult, out long indent, SqlCommand sqlCmd)
		{				
			// Same as the overload above, but the batch and its SCOPE_IDENTITY read run on the
			// caller's SqlCommand, so the returned ID is that of the insert made on that command.
			string strSql = null;
			SqlParameter[] dp = null;
			
			//如果获取失败
			if(GetInsertPart(myB_ExamStudentPaperResult, out dp, out strSql) == false)
			{
				indent = 0;
				return indent;
			}
			
			//获取新的编号
			strSql += " SELECT SCOPE_IDENTITY()";
			
			//执行新增操作
			//indent被赋值后会回填功能
			indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSql, dp, sqlCmd));
			
			return indent;
        }
        
		//-----------------------------------------------------------------
		// (4) 获得新增的Sql语句和参数 GetInsertPart
		//-----------------------------------------------------------------
		public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperResult, out SqlParameter[] dp, out string sql)
		{
			// Both outputs are reset first, so a false result leaves dp null and sql empty.
			dp = null;
			sql = string.Empty;

			string strField = string.Empty;
			string strValue = string.Empty;
			// Each key in this collection has the form column:SqlDbTypeName, and its value is the
			// column value as a string. Both the column list and the parameter types come from
			// these keys.
			NameValueCollection nvc = myB_ExamStudentPaperResult.GetKeyValuePair();

			List<SqlParameter> listDp = new List<SqlParameter>();

			//---------------------------------
			//指定新增的字段和内容
			System.Collections.IEnumerator myEnumerator = nvc.GetEnumerator();
			while (myEnumerator.MoveNext())
			{                
				string strKeyMix = myEnumerator.Current.ToString();  
				// Example: the key "StudentName_nvarchar:NVarChar" splits into column
				// StudentName_nvarchar and type NVarChar. A key without ':' leaves temp[1] out of
				// range and throws.
				string[] temp = strKeyMix.Split(':');
				// ID_bigint is skipped in any letter case, which keeps it out of the INSERT column
				// list.
				if(temp[0].ToLower() == "id_bigint")
				{
					continue;
				}
				// Enum.Parse matches the type name case-sensitively and throws ArgumentException
				// for a name that is not an SqlDbType member.
				System.Data.SqlDbType mySqlDbType = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), temp[1]);
				// The parameter name is the column name prefixed with '@', so the VALUES list and
				// the parameter array match by name, not by position.
				listDp.Add(DbClass.AddSqlParameter("@"+temp[0], nvc[strKeyMix], mySqlDbType));

				strField += temp[0] + ",";
				strValue += "@"+temp[0] + ",";
			}

			// Removes the trailing comma left by the loop: "A,B," becomes "A,B".
			strField = strField.TrimEnd(',');
			strValue = strValue.TrimEnd(',');
			//---------------------------------

			if(listDp.Count > 0)
			{
				dp = new SqlParameter[listDp.Count];
				listDp.CopyTo(dp);

				//---------------------------------
				//组成完整Sql语句		
				if(sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length-1);
				}			

				// Example: keys StudentID_bigint:BigInt and StudentScore_money:Money give INSERT
				// INTO B_ExamStudentPaperResult(StudentID_bigint,StudentScore_money)
				// VALUES(@StudentID_bigint,@StudentScore_money).
				sql = string.Format("INSERT INTO {0}({1}) VALUES({2})", "B_ExamStudentPaperResult", strField, strValue);
				//---------------------------------
			
				return true;

			}
			else
			{
				// No column besides ID_bigint means no statement is built, and callers treat false
				// as nothing to insert.
				return false;
			}
		}

		//-----------------------------------------------------------------
		// (4) 获得更新的Sql语句和参数 GetUpdatePart
		//-----------------------------------------------------------------
		public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperResult, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			// Unlike the insert path, ID_bigint is needed here. It becomes the @ID_bigint
			// parameter that the WHERE clause uses, while every other key becomes a SET item.
			NameValueCollection nvc = myB_ExamStudentPaperResult.GetKeyValuePair();
			
			// With one entry or none there is nothing to set beyond a possible ID, so no statement
			// is built.
			if(nvc.Count <= 1)
			{
				return false;
            }

			List<SqlParameter> listDp = new List<SqlParameter>();

			//---------------------------------
			//指定更新的字段和内容
			System.Collections.IEnumerator myEnumerator = nvc.GetEnumerator();
			while (myEnumerator.MoveNext())
			{                
				string strKeyMix = myEnumerator.Current.ToString();  
				string[] temp = strKeyMix.Split(':');
				// Every entry, the ID included, becomes a parameter.
				System.Data.SqlDbType mySqlDbType = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), temp[1]);
				listDp.Add(DbClass.AddSqlParameter("@"+temp[0], nvc[strKeyMix], mySqlDbType));
				
				// The case-insensitive compare keeps the ID out of the SET list whatever its
				// letter case.
				if(string.Compare(temp[0],"ID_bigint",true) != 0)
				{		
					// Each item is written as " Col= @Col, ". The extra spaces do not affect the
					// SQL.
					sql += string.Format(@" {0}={1}, ", temp[0], @" @" + temp[0]);
				}
			}
			
			// Cuts at the last comma to drop the trailing separator. If no key other than
			// ID_bigint reached the SET list, LastIndexOf returns -1 and Substring throws.
			sql = sql.Substring(0, sql.LastIndexOf(","));
			
			if(listDp.Count > 0)
			{
				dp = new SqlParameter[listDp.Count];
				listDp.CopyTo(dp);

				//---------------------------------
				//组成完整Sql语句		
				if(sql.EndsWith(","))
				{
					sql = sql.Substring(0, sql.Length-1);
				}			

				// Example: keys ID_bigint:BigInt and StudentScore_money:Money give UPDATE
				// B_ExamStudentPaperResult SET StudentScore_money= @StudentScore_money WHERE
				// ID_bigint=@ID_bigint, with both values bound as parameters.
				sql = string.Format(@"UPDATE {0} SET {1} WHERE ID_bigint=@ID_bigint", "B_ExamStudentPaperResult", sql);	
				//---------------------------------
			
				return true;
			}
			else
			{
				return false;
			}
		}
		//-----------------------------------------------------------------
		// (5) 删除指定编号的记录 DeleteByID
		//-----------------------------------------------------------------
		public bool DeleteByID(long ID_bigint)
		{
			// Zero and negative IDs throw. The T-SQL form "DELETE table WHERE ..." leaves out the
			// optional FROM.
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			
			SqlParameter[] dp = new SqlParameter[]
			{
				
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string strDelete = "DELETE B_ExamStudentPaperResult WHERE ID_bigint=@ID_bigint";

			// true is returned whenever the statement runs. The number of rows deleted is not
			// examined.
			new DbClass().ExecuteNoQuery(strDelete, dp);
			
			return true;
		}

		//-----------------------------------------------------------------
		// (5) 删除指定编号的记录 DeleteByID
		//-----------------------------------------------------------------
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
		{
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			
			SqlParameter[] dp = new SqlParameter[]
			{
				
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string strDelete = "DELETE B_ExamStudentPaperResult WHERE ID_bigint=@ID_bigint";

			new DbClass().ExecuteNoQuery(strDelete, sqlCmd, dp);
			
			return true;
		}
    }
}
