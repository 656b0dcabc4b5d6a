/*
 * Reads and writes rows of the WCR_StudentPersonalLabel table through DbClass, using parameterized
 * SQL. GetById maps a single row into a WCR_StudentPersonalLabel and turns NULL columns into
 * MinValue or empty-string sentinels. Insert and Update never name columns themselves:
 * GetInsertPart and GetUpdatePart build both the statement and its parameters from the entity's
 * GetKeyValuePair entries, whose keys take the form name:SqlDbType. Each public operation has a
 * twin that accepts a SqlCommand and hands that command to DbClass along with the SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;
using System.Collections;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{

    
	public class WCR_StudentPersonalLabelCommDataLayer
    { 
		
        public WCR_StudentPersonalLabelCommDataLayer()
        {
        }

        
        /// <summary>
        /// Copies the reader's current row into a new entity; the caller must already have called
        /// Read. A NULL id becomes long.MinValue, a NULL text column becomes string.Empty and a
        /// NULL CreateTime becomes DateTime.MinValue, so callers test for these sentinels rather
        /// than for null.
        /// </summary>
        private WCR_StudentPersonalLabel PopulateWCR_StudentPersonalLabelContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            WCR_StudentPersonalLabel rtnVar = new WCR_StudentPersonalLabel();
            
            rtnVar.ID_bigint = (reader["ID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["ID_bigint"]));
            rtnVar.CompanyID_bigint = (reader["CompanyID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["CompanyID_bigint"]));
            rtnVar.SchoolID_bigint = (reader["SchoolID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["SchoolID_bigint"]));
            rtnVar.StudentUserID_bigint = (reader["StudentUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["StudentUserID_bigint"]));
            rtnVar.PersonalLabelID_bigint = (reader["PersonalLabelID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["PersonalLabelID_bigint"]));
            // The money column is converted to double, and a NULL score becomes double.MinValue.
            rtnVar.Score_money = (reader["Score_money"] == System.DBNull.Value ? double.MinValue : System.Convert.ToDouble(reader["Score_money"]));
            rtnVar.SourceType_nvarchar = (reader["SourceType_nvarchar"] == System.DBNull.Value ? string.Empty: reader["SourceType_nvarchar"].ToString());
            rtnVar.RatingPersonalUserID_bigint = (reader["RatingPersonalUserID_bigint"] == System.DBNull.Value ? long.MinValue : System.Convert.ToInt64(reader["RatingPersonalUserID_bigint"]));
            rtnVar.RatingPersonalName_nvarchar = (reader["RatingPersonalName_nvarchar"] == System.DBNull.Value ? string.Empty: reader["RatingPersonalName_nvarchar"].ToString());
            rtnVar.CreateTime_datetime = (reader["CreateTime_datetime"] == System.DBNull.Value ? DateTime.MinValue : System.Convert.ToDateTime(reader["CreateTime_datetime"]));
            

            return rtnVar;
        }
  
		/// <summary>
		/// Only a negative id throws; zero still runs the query. Returns null when no row matches,
		/// and maps just the first row read.
		/// </summary>
		public WCR_StudentPersonalLabel GetById(long ID_bigint)
        {
			if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
			
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            // The using block disposes the reader both on the early return from inside it and when
            // it falls through to return null.
            using (System.Data.Common.DbDataReader dr = new Ixdarix.WebBase.Data.DbClass().ExecuteReader(
                "SELECT * FROM WCR_StudentPersonalLabel WHERE ID_bigint=@ID_bigint"
                 , myParms))
            {
                if (dr.Read())
                    return PopulateWCR_StudentPersonalLabelContentFromDataReader(dr);
            }
             
            return null;
        }
		
		/// <summary>
		/// Same lookup as the overload above, but the query runs through the caller's SqlCommand.
		/// </summary>
		public WCR_StudentPersonalLabel GetById(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
			if (ID_bigint < 0)
            {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
			// Clears the shared command first, so parameters left on it by an earlier call do not
			// stay alongside @ID_bigint.
			sqlCmd.Parameters.Clear();
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            // This DbClass overload takes its arguments in the order sql, parameters, command.
            using (System.Data.Common.DbDataReader dr = new Ixdarix.WebBase.Data.DbClass().ExecuteReader(
                "SELECT * FROM WCR_StudentPersonalLabel WHERE ID_bigint=@ID_bigint"
                 , myParms, sqlCmd))
            {
                if (dr.Read())
                    return PopulateWCR_StudentPersonalLabelContentFromDataReader(dr);
            }
             
            return null;
        }
		
        
        /// <summary>
        /// Throws on a null entity or an ID_bigint of zero or less. Returns false, without touching
        /// the database, when GetUpdatePart finds too few key/value pairs. Otherwise returns true
        /// after executing, whatever the number of rows affected.
        /// </summary>
        public bool Update(WCR_StudentPersonalLabel myWCR_StudentPersonalLabel)
        {
            if (myWCR_StudentPersonalLabel == null || myWCR_StudentPersonalLabel.ID_bigint <= 0)
                throw new  IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] myParms;
            if (!GetUpdatePart(myWCR_StudentPersonalLabel, out myParms, out sql))
                return false;

            new Ixdarix.WebBase.Data.DbClass().ExecuteNoQuery(sql, myParms);
            return true;
        } 
		
		
		   
        /// <summary>
        /// Twin of Update that sends the statement through the caller's SqlCommand.
        /// </summary>
        public bool Update(WCR_StudentPersonalLabel myWCR_StudentPersonalLabel, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            if(myWCR_StudentPersonalLabel == null || myWCR_StudentPersonalLabel.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");
            string sql = null;
            SqlParameter[] myParms;
            if(!GetUpdatePart(myWCR_StudentPersonalLabel, out myParms, out sql))
            return false;

            // ExecuteNoQuery takes the command before the parameters, which is the reverse of
            // ExecuteReader and ExecuteScalar.
            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }
        /// <summary>
        /// Returns false and executes nothing when the entity yields no non-ID pairs.
        /// </summary>
        public bool Insert(WCR_StudentPersonalLabel myWCR_StudentPersonalLabel) 
        {
            string sql = null;
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPersonalLabel, out myParms, out sql))
                return false;
            new Ixdarix.WebBase.Data.DbClass().ExecuteNoQuery(sql,myParms);
            return true;
        }
        

        /// <summary>
        /// Inserts the row and reports the new identity both through indent and as the return
        /// value; both are 0 when there was nothing to insert.
        /// </summary>
        public long Insert(WCR_StudentPersonalLabel myWCR_StudentPersonalLabel, out long indent) 
        {
            string sql = null; 
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPersonalLabel, out myParms, out sql))
            {
                indent = 0;
                return indent;
            }

            // SCOPE_IDENTITY() is appended to the same batch, so ExecuteScalar returns the
            // identity that this INSERT generated. For example: INSERT INTO
            // WCR_StudentPersonalLabel(A,B) VALUES(@A,@B) SELECT SCOPE_IDENTITY(). That value
            // comes back numeric and is converted to long.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = System.Convert.ToInt64(new Ixdarix.WebBase.Data.DbClass().ExecuteScalar(sql, myParms));

            return  indent; 
        }
        public bool Insert(WCR_StudentPersonalLabel myWCR_StudentPersonalLabel, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPersonalLabel, out myParms, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, myParms);
            return true;
        }
        
        /// <summary>
        /// Identity-returning insert that runs through the caller's SqlCommand.
        /// </summary>
        public long Insert(WCR_StudentPersonalLabel myWCR_StudentPersonalLabel, out long indent, System.Data.SqlClient.SqlCommand sqlCmd)
        {
            string sql = null; 
            SqlParameter[] myParms;
            if(!GetInsertPart(myWCR_StudentPersonalLabel, out myParms, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = System.Convert.ToInt64(new DbClass().ExecuteScalar(sql, myParms, sqlCmd));

            return indent;
        }

        public  bool GetInsertPart(ExtendedAttribute myWCR_StudentPersonalLabel,out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string strField = string.Empty;
            string strVal = string.Empty;
            NameValueCollection nv = myWCR_StudentPersonalLabel.GetKeyValuePair();
            List<SqlParameter> parms = new List<SqlParameter>();
            IEnumerator ie = nv.GetEnumerator();

            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                string[] keyArr = key.Split(':');
                // The ID is left out of the INSERT, case-insensitively, because the table assigns
                // it; the SCOPE_IDENTITY overloads read it back afterwards.
                if (keyArr[0].ToLower() == "id_bigint") continue;
                // Every key must contain a colon followed by the exact name of a SqlDbType member.
                // A key without a colon throws IndexOutOfRangeException, and an unknown type name
                // makes Enum.Parse throw.
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyArr[1]);
                parms.Add(DbClass.AddSqlParameter("@" + keyArr[0], nv[key], t));
                strField+= keyArr[0] + ",";
                strVal += "@" + keyArr[0] + ",";
            }

            // This trims the trailing comma, for example "A,B," becomes "A,B".
            strField = strField.TrimEnd(',');
            strVal = strVal.TrimEnd(',');
            // With no non-ID pairs, dp stays null and false is returned, so callers skip
            // execution.
            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);
                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example, keys Score_money and SourceType_nvarchar give INSERT INTO
                // WCR_StudentPersonalLabel(Score_money,SourceType_nvarchar)
                // VALUES(@Score_money,@SourceType_nvarchar).
                sql = string.Format("INSERT INTO WCR_StudentPersonalLabel({0}) VALUES({1})", strField, strVal);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a parameterized UPDATE that sets every non-ID pair and selects the row by the
        /// ID_bigint value found in the collection.
        /// </summary>
        public bool GetUpdatePart(ExtendedAttribute myWCR_StudentPersonalLabel, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection nv = myWCR_StudentPersonalLabel.GetKeyValuePair();
            // A collection with fewer than two pairs returns false, and no SQL is built.
            if (nv.Count <= 1) return false;
            List<SqlParameter> parms = new List<SqlParameter>();
            IEnumerator ie = nv.GetEnumerator();

            while (ie.MoveNext())
            {
                string key = ie.Current.ToString();
                string [] keyArr = key.Split(':');
                SqlDbType t = (SqlDbType)Enum.Parse(typeof(SqlDbType), keyArr[1]);
                // Unlike the insert path, the ID parameter is added here even though it is kept
                // out of SET, because the WHERE clause binds @ID_bigint.
                parms.Add(DbClass.AddSqlParameter("@" + keyArr[0], nv[key], t));
                if (string.Compare(keyArr[0], "ID_bigint",true) != 0)
                {
                    sql += string.Format(" {0}={1}, ", keyArr[0], " @" + keyArr[0]);
                }
            }
            // Cuts the text from the last comma onward. " A= @A,  B= @B, " becomes " A= @A,  B=
            // @B".
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (parms.Count > 0)
            {
                dp = new SqlParameter[parms.Count];
                parms.CopyTo(dp);

                if (sql.EndsWith(","))
                {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For example: UPDATE WCR_StudentPersonalLabel SET  Score_money= @Score_money
                // WHERE ID_bigint=@ID_bigint.
                sql = string.Format("UPDATE WCR_StudentPersonalLabel SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
             return false ;
        }
		
        /// <summary>
        /// Ids of zero or less throw, which is stricter than GetById's check for negative ids.
        /// Returns true once the DELETE has run, even when no row matched.
        /// </summary>
        public bool DeleteByID(long ID_bigint)
        {
            if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            new Ixdarix.WebBase.Data.DbClass().ExecuteNoQuery("DELETE WCR_StudentPersonalLabel WHERE ID_bigint=@ID_bigint", myParms);
			return true;

        }
		
		
        /// <summary>
        /// Delete that runs through the caller's SqlCommand, with the same rule for ids.
        /// </summary>
        public bool DeleteByID(long ID_bigint, System.Data.SqlClient.SqlCommand sqlCmd)
        {
             if (ID_bigint <= 0)
                throw new IxdarixException("无效编号{0}",ID_bigint.ToString());
            SqlParameter[] myParms = new SqlParameter[] { DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt) };
			
            new DbClass().ExecuteNoQuery("DELETE WCR_StudentPersonalLabel WHERE ID_bigint=@ID_bigint", sqlCmd, myParms);
			return true;
        }
        
	}
}
