/*
 * Reads, inserts, updates and deletes rows of the WB_ProductOrder table through DbClass, using
 * parameterized SQL. A read maps only the ID_bigint column onto a new WB_ProductOrder, and returns
 * null when no row matches. Writes first call GetInsertPart or GetUpdatePart, which build both the
 * statement and its parameters from the "Column:SqlDbType" keys returned by the entity's
 * GetKeyValuePair. Each operation has a second overload that passes a caller-supplied SqlCommand
 * to DbClass instead.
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
    /// Holds no fields; each method that runs SQL creates its own DbClass.
    /// </summary>
    public class WB_ProductOrderCommDataLayer
	{
		public WB_ProductOrderCommDataLayer()
		{}
		

		/// <summary>
		/// Only ID_bigint is copied. A NULL column becomes long.MinValue, so callers get that
		/// sentinel rather than an exception.
		/// </summary>
		private WB_ProductOrder PopulateWB_ProductOrderContentFromDataReader(DbDataReader reader)
		{
			WB_ProductOrder myWB_ProductOrder = new WB_ProductOrder();
				myWB_ProductOrder.ID_bigint  =  reader["ID_bigint"]==DBNull.Value?long.MinValue:Convert.ToInt64(reader["ID_bigint"]);
			return myWB_ProductOrder; 
		}
		public WB_ProductOrder GetById(long ID_bigint)
		{
            // Negative IDs throw IxdarixException, while zero still reaches the query.
            if (ID_bigint < (long)0)
            {
                throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
            }

			      string strSql = "SELECT * FROM WB_ProductOrder WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			DbClass myDbClass = new DbClass();
			using(DbDataReader reader= myDbClass.ExecuteReader(strSql,dp))
			{
				// Only the first row is mapped. The using block disposes the reader before null is
				// returned for an empty result.
				if(reader.Read())
				{
					return( PopulateWB_ProductOrderContentFromDataReader(reader));
				}
			}
			return null;
        }
		public WB_ProductOrder GetById(long ID_bigint, SqlCommand sqlCmd)
		{
            if (ID_bigint < (long)0)
            {
                throw (new IxdarixException("编号无效!{0}", ID_bigint.ToString()));
            }

			      string strSql = "SELECT * FROM WB_ProductOrder WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			// Clears parameters left on the shared command by earlier calls, so adding @ID_bigint
			// again does not clash with an existing parameter of that name.
			sqlCmd.Parameters.Clear();
			DbClass myDbClass = new DbClass();
			using(DbDataReader reader= myDbClass.ExecuteReader(strSql,dp,sqlCmd))
			{
				if(reader.Read())
				{
					return( PopulateWB_ProductOrderContentFromDataReader(reader));
				}
			}
			return null;
        }
		public bool Update(WB_ProductOrder myWB_ProductOrder)
		{
				// Null entities and IDs of zero or less throw, because the generated UPDATE
				// filters on @ID_bigint.
				if(myWB_ProductOrder==null || myWB_ProductOrder.ID_bigint<=0)
					{
						throw (new IxdarixException("正在更新一个无效的Id！"));
					}
					string strSql=null;
					SqlParameter[] dp=null;
					// A false result from GetUpdatePart means there was nothing to set, and no SQL
					// is run.
					if(!GetUpdatePart(myWB_ProductOrder,out dp,out strSql))
					{
						return false;
					}
					DbClass myDbClass=new DbClass();
					myDbClass.ExecuteNoQuery(strSql,dp);
					return true;
		}
		public bool Update(WB_ProductOrder myWB_ProductOrder,SqlCommand sqlCmd)
		{
				if(myWB_ProductOrder==null || myWB_ProductOrder.ID_bigint<=0)
					{
						throw(new IxdarixException("正在更新一个无效的Id！"));
					}
					string strSql=null;
					SqlParameter[] dp=null;
					if(!GetUpdatePart(myWB_ProductOrder,out dp,out strSql))
					{
						return false;
					}
					DbClass myDbClass=new DbClass();
					myDbClass.ExecuteNoQuery(strSql,sqlCmd,dp);
					return true;
		}
		public bool Insert(WB_ProductOrder myWB_ProductOrder)
		{   string strSql=null;
				    SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_ProductOrder, out dp, out strSql))
                {
                    return false;
                }
				    DbClass myDbClass=new DbClass();
				    myDbClass.ExecuteNoQuery(strSql,dp);
				    return true;
		}
		/// <summary>
		/// Returns the new identity both as the result and through indent. Both are 0 when there
		/// was no column to insert.
		/// </summary>
		public long Insert(WB_ProductOrder myWB_ProductOrder,out long indent)
		{   string strSql=null;
               SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_ProductOrder, out dp, out strSql))
                {
                    indent = 0;
                    return indent;
                    }
                // SELECT SCOPE_IDENTITY() runs in the same batch, so ExecuteScalar yields the
                // identity created by this INSERT's scope.
                strSql = strSql + " SELECT SCOPE_IDENTITY()";
                DbClass myDbClass = new DbClass();
                indent = Convert.ToInt64(myDbClass.ExecuteScalar(strSql, dp));
                return indent;
		}
		public bool Insert(WB_ProductOrder myWB_ProductOrder,SqlCommand sqlCmd)
		{   string strSql=null;
				    SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_ProductOrder, out dp, out strSql))
                {
                    return false;
                }
				    DbClass myDbClass=new DbClass();
				    myDbClass.ExecuteNoQuery(strSql,sqlCmd,dp);
				    return true;
		}
		public long Insert(WB_ProductOrder myWB_ProductOrder,out long indent ,SqlCommand sqlCmd)
		{   string strSql=null;
                SqlParameter[] dp = null;
                if (!GetInsertPart(myWB_ProductOrder, out dp, out strSql))
                {
                    indent = 0;
                    return indent;
                    }
                strSql = strSql + " SELECT SCOPE_IDENTITY()";
                DbClass myDbClass = new DbClass();
                indent = Convert.ToInt64(myDbClass.ExecuteScalar(strSql, dp, sqlCmd));
                return indent;
		}
		/// <summary>
		/// Get the Insert part of sql stmt of WB_ProductOrder by dbset
		/// </summary>
		public bool GetInsertPart(ExtendedAttribute myWB_ProductOrder,out SqlParameter []dp ,out string sql)
		 {   
                dp= null;
					      sql=string.Empty;
					 string ColumnPart=string.Empty;
					 string DataPart=string.Empty;
					NameValueCollection nvSubmitted = myWB_ProductOrder.GetKeyValuePair();
					 List<SqlParameter> paraList =new List<SqlParameter>();
					 IEnumerator ik = nvSubmitted.GetEnumerator();
					while (ik.MoveNext())
					{
					     string strTemp=ik.Current.ToString();
					     // Each key looks like "Title_nvarchar:NVarChar": the part before ':' is
					     // the column and the part after is the SqlDbType name. A key with no ':'
					     // makes sb[1] throw.
					     string[] sb = strTemp.Split(':');
						   // ID_bigint is skipped in any letter case, so the key column is never
						   // written on insert.
						   if(sb[0].ToLower()!= "id_bigint")
						   {
						        // Enum.Parse is case-sensitive here and throws for a name that is
						        // not a SqlDbType member.
						        SqlDbType paraType =(SqlDbType)Enum.Parse(typeof(SqlDbType),sb[1]);
						        // The value is looked up by the full key. NameValueCollection
						        // returns several values stored under one key joined with commas.
						        paraList.Add(DbClass.AddSqlParameter("@"+sb[0],nvSubmitted[strTemp],paraType));
						        ColumnPart+=sb[0] +",";
						        DataPart+="@"+sb[0] +",";
						   }
					}
				    ColumnPart=ColumnPart.TrimEnd(',');
					DataPart=DataPart.TrimEnd(',');

				    // Example: with keys "Title_nvarchar:NVarChar" and "ID_bigint:BigInt", only
				    // Title is used, giving "INSERT INTO WB_ProductOrder(Title_nvarchar)
				    // VALUES(@Title_nvarchar)" with one parameter. If only ID_bigint was
				    // submitted, false is returned and dp stays null.
				    if(paraList.Count>0)
				    {   dp=new SqlParameter[paraList.Count];
					     paraList.CopyTo(dp);
		                  if(sql.EndsWith(","))
		                  {
		                      sql=sql.Substring(0,sql.Length-1);
		                  }
					      sql=string.Format("INSERT INTO WB_ProductOrder({0}) VALUES({1})", ColumnPart, DataPart);
					      return true;
                   }
				    return false;
		 }
		/// <summary>
		/// Get the update part of sql stmt of componet by dbset
		/// </summary>
		public bool GetUpdatePart(ExtendedAttribute myWB_ProductOrder,out SqlParameter []dp ,out string sql)
		 {	   dp= null;
			 sql=string.Empty;
            NameValueCollection nvSubmitted = myWB_ProductOrder.GetKeyValuePair();
			     // Fewer than two pairs return false, since one pair cannot supply both the key
			     // and a column to set.
			     if(nvSubmitted.Count<=1)
			     {return false;}
			     List<SqlParameter> paraList =new List<SqlParameter>();
			     IEnumerator ik = nvSubmitted.GetEnumerator();
			    while (ik.MoveNext())
			    {
			        string strTemp=ik.Current.ToString();
					     string[] sb = strTemp.Split(':');
					     // Unlike the insert path, every pair becomes a parameter, including
					     // ID_bigint. This is what binds @ID_bigint in the WHERE clause; only the
					     // SET list leaves it out.
					     SqlDbType paraType =(SqlDbType)Enum.Parse(typeof(SqlDbType),sb[1]);
					     paraList.Add(DbClass.AddSqlParameter("@"+sb[0],nvSubmitted[strTemp],paraType));
					     if(string.Compare(sb[0],"ID_bigint",true)!=0)
						    {
						     sql+=string.Format(" {0}={1}, ",sb[0],(" @"+sb[0]));
						    }
					}
			    
				    // Example: keys "Title_nvarchar:NVarChar" and "ID_bigint:BigInt" build "
				    // Title_nvarchar= @Title_nvarchar, ". Cutting at the last comma and wrapping
				    // gives "UPDATE WB_ProductOrder SET  Title_nvarchar= @Title_nvarchar WHERE
				    // ID_bigint=@ID_bigint" with two parameters.
				    sql=sql.Substring(0, sql.LastIndexOf(","));
                    if(paraList.Count>0)
                    { dp=new SqlParameter[paraList.Count];
					          paraList.CopyTo(dp);
		                  if(sql.EndsWith(","))
		                  {
		                      sql=sql.Substring(0,sql.Length-1);
		                  }
					      sql=string.Format("UPDATE WB_ProductOrder SET {0} WHERE ID_bigint=@ID_bigint", sql);
					      
                        return true;}
				   return false;
		}
		public bool DeleteByID(long ID_bigint)
		{
            // Unlike GetById, zero is rejected here as well as negatives.
            if (ID_bigint <= (long)0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			// Returns true whether or not a row matched, because the affected row count is not
			// read.
			string strSql="DELETE WB_ProductOrder WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			DbClass myDbClass = new DbClass();
			myDbClass.ExecuteNoQuery(strSql,dp);
			return true;
		}
		public bool DeleteByID(long ID_bigint,SqlCommand sqlCmd)
		{
            if (ID_bigint <= (long)0)
            {
                throw (new IxdarixException("无效编号{0}", ID_bigint.ToString()));
            }
			string strSql="DELETE WB_ProductOrder WHERE ID_bigint=@ID_bigint";
            SqlParameter[] dp ={
				   	DbClass.AddSqlParameter("@ID_bigint",ID_bigint,SqlDbType.BigInt)
				 	};
			DbClass myDbClass = new DbClass();
			myDbClass.ExecuteNoQuery(strSql,sqlCmd,dp);
			return true;
		}    
    }
}
