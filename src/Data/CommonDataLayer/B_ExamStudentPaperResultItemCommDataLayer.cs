/*
 * Reads, inserts, updates and deletes rows of the B_ExamStudentPaperResultItem table as
 * B_ExamStudentPaperResultItem objects. Reads go through a by-name column copy that replaces NULLs
 * with sentinel values. Writes start from the entity's key/value collection: GetInsertPart or
 * GetUpdatePart builds the SQL text and parameters, and nothing runs when they return false. Each
 * operation exists once using DbClass directly and once using a caller-supplied SqlCommand, so
 * that several statements can share one command. The class keeps no state between calls.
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
    // File Name	:  B_ExamStudentPaperResultItemCommDataLayer.cs
    // Content		:  
    //		I. Public:
    //				(1)PopulateB_ExamStudentPaperResultItemContentFromDataReader
    //				(2)GetById
    //				(3)Update
    //				(4)Insert
    //				(5)DeleteByID						
    //---------------------------------------------------------------------
    public class B_ExamStudentPaperResultItemCommDataLayer
    {
        #region Constructors and destructor
        
        //-----------------------------------------------------------------
        // (1) Constructor default
        //-----------------------------------------------------------------
        public B_ExamStudentPaperResultItemCommDataLayer()			// Constructor default
        {
        }

        #endregion
        /// <summary>
        /// Builds an entity from the reader's current row by reading each named column. A NULL
        /// becomes long.MinValue, int.MinValue, double.MinValue, DateTime.MinValue or string.Empty
        /// instead of throwing, so those values mean "no data". The query must return every column
        /// named here, including PaperResultID_bint with that exact spelling.
        /// </summary>
        private B_ExamStudentPaperResultItem PopulateB_ExamStudentPaperResultItemContentFromDataReader(DbDataReader reader)
		{
			B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem = new B_ExamStudentPaperResultItem();
			
			myB_ExamStudentPaperResultItem.ID_bigint              = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
			myB_ExamStudentPaperResultItem.ExerciseID_bigint      = reader["ExerciseID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ExerciseID_bigint"]);
			myB_ExamStudentPaperResultItem.PaperCategoryID_bigint = reader["PaperCategoryID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperCategoryID_bigint"]);
			myB_ExamStudentPaperResultItem.StudentID_bigint       = reader["StudentID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["StudentID_bigint"]);
			myB_ExamStudentPaperResultItem.PaperCategory_nvarchar = reader["PaperCategory_nvarchar"] == DBNull.Value ? string.Empty : reader["PaperCategory_nvarchar"].ToString();
			// An index of 0 is a real value; a NULL index becomes int.MinValue.
			myB_ExamStudentPaperResultItem.PaperCategoryIndex_int = reader["PaperCategoryIndex_int"] == DBNull.Value ? int.MinValue : Convert.ToInt32(reader["PaperCategoryIndex_int"]);
			myB_ExamStudentPaperResultItem.QuestionType_nvarchar  = reader["QuestionType_nvarchar"] == DBNull.Value ? string.Empty : reader["QuestionType_nvarchar"].ToString();
			myB_ExamStudentPaperResultItem.PaperID_bigint         = reader["PaperID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperID_bigint"]);
			myB_ExamStudentPaperResultItem.PaperResultID_bint     = reader["PaperResultID_bint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["PaperResultID_bint"]);
			// NULL maps to double.MinValue rather than 0, so a stored score of 0 is kept apart
			// from a missing score.
			myB_ExamStudentPaperResultItem.TotalScore_money       = reader["TotalScore_money"] == DBNull.Value ? double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
			myB_ExamStudentPaperResultItem.CreatedTime_datetime   = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
			
			return myB_ExamStudentPaperResultItem;				
		}
		
		//-----------------------------------------------------------------
		// (2) 获得一条指定编号的记录 GetById
		//-----------------------------------------------------------------	
		public B_ExamStudentPaperResultItem GetById(long ID_bigint)
		{
			// Negative IDs throw. 0 is allowed through to the query, while DeleteByID rejects it
			// and Update requires at least 1.
			if(ID_bigint < 0)
			{
				throw new IxdarixException("编号无效!{0}",new string[]{ID_bigint.ToString()});	
			}
			
			SqlParameter[] dp = new SqlParameter[]
			{
				
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			string strQuery = "SELECT * FROM B_ExamStudentPaperResultItem WHERE ID_bigint=@ID_bigint";
			
			// The reader is disposed when the using block ends, whether by the return inside it or
			// by falling through.
			using (DbDataReader myReader = new DbClass().ExecuteReader(strQuery, dp))
			{		
				// Only the first matching row is used.
				if(myReader.Read())
				{			
					return PopulateB_ExamStudentPaperResultItemContentFromDataReader(myReader);				
				}
			}			

			// Returns null when no row has that ID.
			return null;
		}
		
		//-----------------------------------------------------------------
		// (2) 获得一条指定编号的记录 GetById
		//-----------------------------------------------------------------	
		public B_ExamStudentPaperResultItem GetById(long ID_bigint, SqlCommand sqlCmd)
		{
			// This overload executes on the caller's SqlCommand. It clears that command's
			// parameters first so that none left from a previous statement sit next to the new
			// @ID_bigint.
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
			
			string strQuery = "SELECT * FROM B_ExamStudentPaperResultItem WHERE ID_bigint=@ID_bigint";
			
			// ExecuteReader takes the command after the parameters here, while ExecuteNoQuery
			// below takes it before them.
			using (DbDataReader myReader = new DbClass().ExecuteReader(strQuery, dp, sqlCmd))
			{		
				if(myReader.Read())
				{			
					return PopulateB_ExamStudentPaperResultItemContentFromDataReader(myReader);				
				}
			}			

			return null;
		}                            
						
		//-----------------------------------------------------------------
		// (3) 更新指定编号的记录 Update
		//-----------------------------------------------------------------
		public bool Update(B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem)
		{
			// Invalid input throws, so a false return can only come from GetUpdatePart finding no
			// column to set.
			if(myB_ExamStudentPaperResultItem == null || myB_ExamStudentPaperResultItem.ID_bigint < 1)
            {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
						
			string strSql = null;
			SqlParameter[] dp = null;

            if (GetUpdatePart(myB_ExamStudentPaperResultItem, out dp, out strSql) == false)
			{
				return false;
            }
			
			// Whatever ExecuteNoQuery returns is ignored. true means the UPDATE was sent, even if
			// no row had that ID.
			new DbClass().ExecuteNoQuery(strSql, dp);
			
			return true;
            
		}
		
		//-----------------------------------------------------------------
		// (3) 更新指定编号的记录 Update
		//-----------------------------------------------------------------
		public bool Update(B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem, SqlCommand sqlCmd)
		{
			if(myB_ExamStudentPaperResultItem == null || myB_ExamStudentPaperResultItem.ID_bigint < 1)
            {
				throw new IxdarixException("正在更新一个无效的Id！");
			}
						
			string strSql = null;
			SqlParameter[] dp = null;

            if (GetUpdatePart(myB_ExamStudentPaperResultItem, out dp, out strSql) == false)
			{
				return false;
            }
			
			// Executes on the caller's SqlCommand, which this overload passes before the parameter
			// array.
			new DbClass().ExecuteNoQuery(strSql, sqlCmd, dp);
			
			return true;
		}

		//-----------------------------------------------------------------
		// (4) 新增一个记录到数据库中 Insert
		//-----------------------------------------------------------------
		public bool Insert(B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem)
		{		
			// Plain insert. The new row's ID is not read back, and ID_bigint is not among the
			// inserted columns.
			string strSql = null;
			SqlParameter[] dp = null;

			//如果获取失败
            if (GetInsertPart(myB_ExamStudentPaperResultItem, out dp, out strSql) == false)
			{
				// Returns false without touching the database when only ID_bigint, or no key at
				// all, was present.
				return false;
			}
			
			//执行新增操作
			new DbClass().ExecuteNoQuery(strSql, dp);

			return true;
		}

		//-----------------------------------------------------------------
		// (4) 新增一个记录到数据库中 Insert
		//-----------------------------------------------------------------
		public long Insert(B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem, out long indent)
		{				
			// The INSERT and " SELECT SCOPE_IDENTITY()" are sent as one batch. ExecuteScalar
			// returns the identity value that INSERT created in the same scope, and
			// Convert.ToInt64 turns it into a long. That value is assigned to indent and also
			// returned. Example: a new row with identity 377 gives 377 both ways.
			string strSql = null;
			SqlParameter[] dp = null;
			
			//如果获取失败
			if(GetInsertPart(myB_ExamStudentPaperResultItem, out dp, out strSql) == false)
			{
				// 0 is both the out value and the result when no statement could be built.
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
		public bool Insert(B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem, SqlCommand sqlCmd)
		{		
			string strSql = null;
			SqlParameter[] dp = null;

			//如果获取失败
            if (GetInsertPart(myB_ExamStudentPaperResultItem, out dp, out strSql) == false)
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
		public long Insert(B_ExamStudentPaperResultItem myB_ExamStudentPaperResultItem, out long indent, SqlCommand sqlCmd)
		{				
			// Same as the overload above, run on the caller's SqlCommand, so the SCOPE_IDENTITY
			// value comes from the INSERT made on that command.
			string strSql = null;
			SqlParameter[] dp = null;
			
			//如果获取失败
			if(GetInsertPart(myB_ExamStudentPaperResultItem, out dp, out strSql) == false)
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
		public bool GetInsertPart(ExtendedAttribute myB_ExamStudentPaperResultItem, out SqlParameter[] dp, out string sql)
		{
			// Outputs start as null and empty so that callers receiving false never see a partial
			// statement.
			dp = null;
			sql = string.Empty;

			string strField = string.Empty;
			string strValue = string.Empty;
			// Keys look like column:SqlDbTypeName, and each value is the column value as a string.
			// The statement is built only from these entries, not from the entity's properties.
			NameValueCollection nvc = myB_ExamStudentPaperResultItem.GetKeyValuePair();

			List<SqlParameter> listDp = new List<SqlParameter>();

			//---------------------------------
			//指定新增的字段和内容
			System.Collections.IEnumerator myEnumerator = nvc.GetEnumerator();
			while (myEnumerator.MoveNext())
			{                
				string strKeyMix = myEnumerator.Current.ToString();  
				// Example: "PaperCategory_nvarchar:NVarChar" gives column PaperCategory_nvarchar
				// and type NVarChar. A key lacking ':' makes temp[1] throw
				// IndexOutOfRangeException.
				string[] temp = strKeyMix.Split(':');
				// ID_bigint, matched in any case, is skipped so the INSERT does not supply the ID.
				if(temp[0].ToLower() == "id_bigint")
				{
					continue;
				}
				// The type part must be the exact name of an SqlDbType member, or Enum.Parse
				// throws ArgumentException.
				System.Data.SqlDbType mySqlDbType = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), temp[1]);
				// Parameters are named '@' plus the column, which ties each VALUES entry to its
				// parameter by name.
				listDp.Add(DbClass.AddSqlParameter("@"+temp[0], nvc[strKeyMix], mySqlDbType));

				strField += temp[0] + ",";
				strValue += "@"+temp[0] + ",";
			}

			// TrimEnd removes the final comma from "A,B," to give "A,B".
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

				// Example: keys StudentID_bigint:BigInt and TotalScore_money:Money give INSERT
				// INTO B_ExamStudentPaperResultItem(StudentID_bigint,TotalScore_money)
				// VALUES(@StudentID_bigint,@TotalScore_money).
				sql = string.Format("INSERT INTO {0}({1}) VALUES({2})", "B_ExamStudentPaperResultItem", strField, strValue);
				//---------------------------------
			
				return true;

			}
			else
			{
				// false here means there was no column to insert.
				return false;
			}
		}

		//-----------------------------------------------------------------
		// (4) 获得更新的Sql语句和参数 GetUpdatePart
		//-----------------------------------------------------------------
		public bool GetUpdatePart(ExtendedAttribute myB_ExamStudentPaperResultItem, out SqlParameter[] dp, out string sql)
		{
			dp = null;
			sql = string.Empty;
			// Besides the columns to change, the collection must hold ID_bigint, whose parameter
			// feeds the WHERE clause.
			NameValueCollection nvc = myB_ExamStudentPaperResultItem.GetKeyValuePair();
			
			// One entry or fewer leaves nothing to set, so no statement is built.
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
				// Each entry, ID included, is added as a parameter before the SET list is
				// extended.
				System.Data.SqlDbType mySqlDbType = (System.Data.SqlDbType)System.Enum.Parse(typeof(System.Data.SqlDbType), temp[1]);
				listDp.Add(DbClass.AddSqlParameter("@"+temp[0], nvc[strKeyMix], mySqlDbType));
				
				// ID_bigint is excluded from SET in any letter case, so the row's key is never
				// rewritten.
				if(string.Compare(temp[0],"ID_bigint",true) != 0)
				{		
					// Appends " Col= @Col, " for each column to be changed.
					sql += string.Format(@" {0}={1}, ", temp[0], @" @" + temp[0]);
				}
			}
			
			// Drops everything from the last comma on. With no SET item the index is -1 and
			// Substring throws ArgumentOutOfRangeException.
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

				// Example: keys ID_bigint:BigInt and PaperCategoryIndex_int:Int give UPDATE
				// B_ExamStudentPaperResultItem SET PaperCategoryIndex_int= @PaperCategoryIndex_int
				// WHERE ID_bigint=@ID_bigint.
				sql = string.Format(@"UPDATE {0} SET {1} WHERE ID_bigint=@ID_bigint", "B_ExamStudentPaperResultItem", sql);	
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
			// Zero and negative IDs throw before any SQL is built.
			if(ID_bigint <= 0)
			{
				throw new IxdarixException("无效编号{0}",new string[]{ID_bigint.ToString()});
			}
			
			SqlParameter[] dp = new SqlParameter[]
			{
				
                DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
			
			// T-SQL accepts DELETE without FROM, so this removes the row whose ID_bigint matches.
			string strDelete = "DELETE B_ExamStudentPaperResultItem WHERE ID_bigint=@ID_bigint";

			// true follows whenever the statement is sent; the count of deleted rows is not
			// checked.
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
			
			string strDelete = "DELETE B_ExamStudentPaperResultItem WHERE ID_bigint=@ID_bigint";

			// Executes the DELETE on the caller's SqlCommand, so it can be grouped with other
			// statements run on that command.
			new DbClass().ExecuteNoQuery(strDelete, sqlCmd, dp);
			
			return true;
		}        
    }
}
