/*
 * Reads, inserts, updates and deletes WB_QuestionList rows through DbClass, using parameterized
 * SQL. A read fills every column of a new WB_QuestionList from the first matching row, putting
 * sentinel values where columns are NULL. Inserts and updates first call GetInsertPart or
 * GetUpdatePart. These turn the "Column:SqlDbType" keys from the entity's GetKeyValuePair into a
 * column list and a matching SqlParameter array. Every operation also has an overload that hands a
 * caller's SqlCommand to DbClass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Data;
using Newtonsoft.Json;
using Ixdarix.WebBase.Components;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Data.Common;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Has no fields. Every method that touches the database builds a fresh DbClass.
    /// </summary>
    public class WB_QuestionListCommDataLayer
	{
		public WB_QuestionListCommDataLayer()
		{}
		

		/// <summary>
		/// Column names must match the table exactly. Reading a column absent from the SELECT *
		/// result makes the reader indexer throw.
		/// </summary>
		private WB_QuestionList PopulateWB_QuestionListContentFromDataReader(DbDataReader reader)
		{
			WB_QuestionList myWB_QuestionList = new WB_QuestionList();
				// The two bigint columns map NULL to long.MinValue, so a missing QuestionID_bigint
				// is seen as that value, not as zero.
				myWB_QuestionList.ID_bigint  =  reader["ID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["ID_bigint"]);
				myWB_QuestionList.QuestionID_bigint  =  reader["QuestionID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["QuestionID_bigint"]);
				// The nvarchar columns map NULL to string.Empty, so NULL and an empty string read
				// back the same.
				myWB_QuestionList.PictureUrl_nvarchar  =  reader["PictureUrl_nvarchar"]==DBNull.Value?string.Empty:reader["PictureUrl_nvarchar"].ToString();
				myWB_QuestionList.QuestionType_nvarchar  =  reader["QuestionType_nvarchar"]==DBNull.Value?string.Empty:reader["QuestionType_nvarchar"].ToString();
				// NULL in QuestionNumber_int becomes int.MinValue.
				myWB_QuestionList.QuestionNumber_int  =  reader["QuestionNumber_int"]==DBNull.Value?int.MinValue:Convert.ToInt32(reader["QuestionNumber_int"]);
				myWB_QuestionList.RightKey_nvarchar  =  reader["RightKey_nvarchar"]==DBNull.Value?string.Empty:reader["RightKey_nvarchar"].ToString();
				myWB_QuestionList.AnswerExplain_nvarchar  =  reader["AnswerExplain_nvarchar"]==DBNull.Value?string.Empty:reader["AnswerExplain_nvarchar"].ToString();
				// NULL CreatedTime_datetime becomes DateTime.MinValue, which callers must test for
				// instead of null.
				myWB_QuestionList.CreatedTime_datetime  =  reader["CreatedTime_datetime"]==DBNull.Value?DateTime.MinValue:Convert.ToDateTime(reader["CreatedTime_datetime"]);
			return myWB_QuestionList; 
		}
		public WB_QuestionList GetById(long ID_bigint)
		{
            // Only negative IDs throw; an ID of 0 runs the query and normally yields null.
            if (ID_bigint < (long)0)
            {
                throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
            }

			      string strSql = "SELECT * FROM WB_QuestionList WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			DbClass myDbClass = new DbClass();
			using(DbDataReader reader= myDbClass.ExecuteReader(strSql,dp))
			{
				// Reads at most one row. If there is none, the reader is disposed and null is
				// returned.
				if(reader.Read())
				{
					return( PopulateWB_QuestionListContentFromDataReader(reader));
				}
			}
			return null;
        }
		public WB_QuestionList GetById(long ID_bigint, SqlCommand sqlCmd)
		{
            if (ID_bigint < (long)0)
            {
                throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
            }

			      string strSql = "SELECT * FROM WB_QuestionList WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			// Removes parameters a previous call left on the shared SqlCommand, so @ID_bigint is
			// not added twice.
			sqlCmd.Parameters.Clear();
			DbClass myDbClass = new DbClass();
			using(DbDataReader reader= myDbClass.ExecuteReader(strSql,dp,sqlCmd))
			{
				if(reader.Read())
				{
					return( PopulateWB_QuestionListContentFromDataReader(reader));
				}
			}
			return null;
        }
		public bool Update(WB_QuestionList myWB_QuestionList)
		{
				// The entity must be non-null and carry a positive ID, because the UPDATE's WHERE
				// clause uses @ID_bigint.
				if(myWB_QuestionList==null || myWB_QuestionList.ID_bigint<=0)
					{
						throw (new IxdarixException("正在更新一个无效的Id！"));
					}
					string strSql=null;
					SqlParameter[] dp=null;
					// When GetUpdatePart finds nothing to set, the method returns false without
					// touching the database.
					if(!GetUpdatePart(myWB_QuestionList,out dp,out strSql))
					{
						return false;
					}
					DbClass myDbClass=new DbClass();
					myDbClass.ExecuteNoQuery(strSql,dp);
					return true;
		}
		public bool Update(WB_QuestionList myWB_QuestionList,SqlCommand sqlCmd)
		{
				if(myWB_QuestionList==null || myWB_QuestionList.ID_bigint<=0)
					{
						throw(new IxdarixException("正在更新一个无效的Id！"));
					}
					string strSql=null;
					SqlParameter[] dp=null;
					if(!GetUpdatePart(myWB_QuestionList,out dp,out strSql))
					{
						return false;
					}
					DbClass myDbClass=new DbClass();
					myDbClass.ExecuteNoQuery(strSql,sqlCmd,dp);
					return true;
		}
		public bool Insert(WB_QuestionList myWB_QuestionList)
		{   string strSql=null;
				    SqlParameter[] dp = null;
                // Returns false and runs nothing when every submitted pair was ID_bigint or the
                // collection was empty.
                if (!GetInsertPart(myWB_QuestionList, out dp, out strSql))
                {
                    return false;
                }
				    DbClass myDbClass=new DbClass();
				    myDbClass.ExecuteNoQuery(strSql,dp);
				    return true;
		}
		/// <summary>
		/// The identity is both returned and written to indent. A failed build sets both to 0.
		/// </summary>
		public long Insert(WB_QuestionList myWB_QuestionList,out long indent)
		{   string strSql=null;
               SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_QuestionList, out dp, out strSql))
                {
                    indent = 0;
                    return indent;
                    }
                // Appending SELECT SCOPE_IDENTITY() to the INSERT batch lets ExecuteScalar return
                // the identity generated in that same scope.
                strSql = strSql + " SELECT SCOPE_IDENTITY()";
                DbClass myDbClass = new DbClass();
                indent = Convert.ToInt64(myDbClass.ExecuteScalar(strSql, dp));
                return indent;
		}
		public bool Insert(WB_QuestionList myWB_QuestionList,SqlCommand sqlCmd)
		{   string strSql=null;
				    SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_QuestionList, out dp, out strSql))
                {
                    return false;
                }
				    DbClass myDbClass=new DbClass();
				    myDbClass.ExecuteNoQuery(strSql,sqlCmd,dp);
				    return true;
		}
		public long Insert(WB_QuestionList myWB_QuestionList,out long indent ,SqlCommand sqlCmd)
		{   string strSql=null;
                SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_QuestionList, out dp, out strSql))
                {
                    indent = 0;
                    return indent;
                    }
                // Same batch as the plain overload, but executed on the caller's SqlCommand.
                strSql = strSql + " SELECT SCOPE_IDENTITY()";
                DbClass myDbClass = new DbClass();
                indent = Convert.ToInt64(myDbClass.ExecuteScalar(strSql, dp, sqlCmd));
                return indent;
		}
		/// <summary>
		/// Get the Insert part of sql stmt of WB_QuestionList by dbset
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWB_QuestionList,out SqlParameter []dp ,out string sql)
		 {   
                dp= null;
					      sql=string.Empty;
					 string ColumnPart=string.Empty;
					 string DataPart=string.Empty;
					NameValueCollection nvSubmitted = myWB_QuestionList.GetKeyValuePair();
					 List<SqlParameter> paraList =new List<SqlParameter>();
					 IEnumerator ik = nvSubmitted.GetEnumerator();
					while (ik.MoveNext())
					{
					     string strTemp=ik.Current.ToString();
					     // Splitting "QuestionType_nvarchar:NVarChar" on ':' gives the column name
					     // in sb[0] and the SqlDbType name in sb[1].
					     string[] sb = strTemp.Split(':');
						   // The key column is never inserted; the lowercase comparison drops
						   // ID_bigint however it is cased.
						   if(sb[0].ToLower()!= "id_bigint")
						   {
						        // The type name must match a SqlDbType member exactly, or
						        // Enum.Parse throws ArgumentException.
						        SqlDbType paraType =(SqlDbType)Enum.Parse(typeof(SqlDbType),sb[1]);
						        paraList.Add(DbClass.AddSqlParameter("@"+sb[0],nvSubmitted[strTemp],paraType));
						        ColumnPart+=sb[0] +",";
						        // Each column adds a trailing comma, which TrimEnd removes after
						        // the loop.
						        DataPart+="@"+sb[0] +",";
						   }
					}
				    ColumnPart=ColumnPart.TrimEnd(',');
					DataPart=DataPart.TrimEnd(',');

				    // Example: keys "QuestionType_nvarchar:NVarChar" and "QuestionNumber_int:Int"
				    // give "INSERT INTO WB_QuestionList(QuestionType_nvarchar,QuestionNumber_int)
				    // VALUES(@QuestionType_nvarchar,@QuestionNumber_int)" with two parameters.
				    if(paraList.Count>0)
				    {   dp=new SqlParameter[paraList.Count];
					     paraList.CopyTo(dp);
		                  if(sql.EndsWith(","))
		                  {
		                      sql=sql.Substring(0,sql.Length-1);
		                  }
					      sql=string.Format("INSERT INTO WB_QuestionList({0}) VALUES({1})", ColumnPart, DataPart);
					      return true;
                   }
				    return false;
		 }
		/// <summary>
		/// Get the update part of sql stmt of componet by dbset
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWB_QuestionList,out SqlParameter []dp ,out string sql)
		 {	   dp= null;
			 sql=string.Empty;
            NameValueCollection nvSubmitted = myWB_QuestionList.GetKeyValuePair();
			     // With zero or one pair there cannot be both a key and a column to change, so
			     // false is returned.
			     if(nvSubmitted.Count<=1)
			     {return false;}
			     List<SqlParameter> paraList =new List<SqlParameter>();
			     IEnumerator ik = nvSubmitted.GetEnumerator();
			    while (ik.MoveNext())
			    {
			        string strTemp=ik.Current.ToString();
					     string[] sb = strTemp.Split(':');
					     // Every pair, ID_bigint included, is added as a parameter so the WHERE
					     // clause has @ID_bigint bound.
					     SqlDbType paraType =(SqlDbType)Enum.Parse(typeof(SqlDbType),sb[1]);
					     paraList.Add(DbClass.AddSqlParameter("@"+sb[0],nvSubmitted[strTemp],paraType));
					     // The case-insensitive compare keeps the key column out of the SET list.
					     if(string.Compare(sb[0],"ID_bigint",true)!=0)
						    {
						     sql+=string.Format(" {0}={1}, ",sb[0],(" @"+sb[0]));
						    }
					}
			    
				    // Example: keys "RightKey_nvarchar:NVarChar" and "ID_bigint:BigInt" build "
				    // RightKey_nvarchar= @RightKey_nvarchar, ". Trimming at the last comma and
				    // wrapping gives "UPDATE WB_QuestionList SET  RightKey_nvarchar=
				    // @RightKey_nvarchar WHERE ID_bigint=@ID_bigint".
				    sql=sql.Substring(0, sql.LastIndexOf(","));
                    if(paraList.Count>0)
                    { dp=new SqlParameter[paraList.Count];
					          paraList.CopyTo(dp);
		                  if(sql.EndsWith(","))
		                  {
		                      sql=sql.Substring(0,sql.Length-1);
		                  }
					      sql=string.Format("UPDATE WB_QuestionList SET {0} WHERE ID_bigint=@ID_bigint", sql);
					      
                        return true;}
				   return false;
		}
		public bool DeleteByID(long ID_bigint)
		{
            // Zero and negative IDs both throw here, a stricter check than GetById uses.
            if (ID_bigint <= (long)0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			// The result is true even when no row had this ID, since the affected count is
			// ignored.
			string strSql="DELETE WB_QuestionList WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			DbClass myDbClass = new DbClass();
			myDbClass.ExecuteNoQuery(strSql,dp);
			return true;
		}
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
            // Same checks as the plain overload. The DELETE then runs on the caller's SqlCommand.
            if (ID_bigint <= (long)0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			string strSql="DELETE WB_QuestionList WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			DbClass myDbClass = new DbClass();
			myDbClass.ExecuteNoQuery(strSql,sqlCmd,dp);
			return true;
		}    
    }
}
