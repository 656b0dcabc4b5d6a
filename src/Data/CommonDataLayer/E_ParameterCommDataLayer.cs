/*
 * Reads, inserts, updates and deletes rows of the E_Parameter table as E_Parameter objects, using
 * parameterized SQL executed by DbClass. GetById fills an object from the first matching row.
 * Insert and Update leave statement building to GetInsertPart and GetUpdatePart, which take column
 * names, SqlDbTypes and values from the object's GetKeyValuePair collection. Each operation runs
 * either on its own or on a caller-supplied SqlCommand, so several calls can share one command. No
 * state is kept between calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections.Generic;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
	public class E_ParameterCommDataLayer
    {
        public E_ParameterCommDataLayer() { }
		/// <summary>
		/// Copies the positioned reader row into an E_Parameter. NULL in either bigint column
		/// becomes long.MinValue and NULL in either nvarchar column becomes string.Empty, so a
		/// missing parameter_typeID_bigint reads as long.MinValue rather than 0.
		/// </summary>
		private E_Parameter PopulateE_ParameterContentFromDataReader(DbDataReader reader)
        {
        	E_Parameter e_Parameter = new E_Parameter();
            
        	e_Parameter.ID_bigint = reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            		 	
        	e_Parameter.parameter_name_nvarchar = reader["parameter_name_nvarchar"] == DBNull.Value ? string.Empty : reader["parameter_name_nvarchar"].ToString();
            		 	
        	e_Parameter.parameter_type_nvarchar = reader["parameter_type_nvarchar"] == DBNull.Value ? string.Empty : reader["parameter_type_nvarchar"].ToString();
            		 	
        	e_Parameter.parameter_typeID_bigint = reader["parameter_typeID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["parameter_typeID_bigint"]);
            
            return e_Parameter;
        }
		
		/// <summary>
		/// Looks up one E_Parameter by key and returns null when no row comes back. Negative ids
		/// throw, while 0 is queried.
		/// </summary>
		public E_Parameter GetById(long ID_bigint)
        {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM E_Parameter WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp))
            {
				if (reader.Read())
					return PopulateE_ParameterContentFromDataReader(reader);
            }
            return null;
        }
		 
		public E_Parameter GetById(long ID_bigint, SqlCommand sqlCmd)
        {
			if (ID_bigint < 0)
				throw new IxdarixException("编号无效!{0}", new string[] { ID_bigint.ToString() });
			// Removes parameters left on the shared command by a previous call, so only @ID_bigint
			// is sent.
			sqlCmd.Parameters.Clear();
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            string sql = "SELECT * FROM E_Parameter WHERE ID_bigint=@ID_bigint";
            using (DbDataReader reader = new DbClass().ExecuteReader(sql, dp, sqlCmd))
            {
				if (reader.Read())
					return PopulateE_ParameterContentFromDataReader(reader);
            }
            return null;
        }
		
		/// <summary>
		/// Runs the UPDATE built by GetUpdatePart. A null entity or an id of 0 or less throws, and
		/// false means the entity gave no column to set.
		/// </summary>
		public bool Update(E_Parameter myE_Parameter)
        {
			if(myE_Parameter == null || myE_Parameter.ID_bigint <= 0)
				throw new IxdarixException("正在更新一个无效的Id！");
			
            string sql = null;
            SqlParameter[] dp = null;
			if (!GetUpdatePart(myE_Parameter, out dp, out sql))
				return false;
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Same update, executed on sqlCmd.
        /// </summary>
        public bool Update(E_Parameter myE_Parameter, SqlCommand sqlCmd)
        {
            if (myE_Parameter == null || myE_Parameter.ID_bigint <= 0)
                throw new IxdarixException("正在更新一个无效的Id！");

            string sql = null;
            SqlParameter[] dp = null;
            if (!GetUpdatePart(myE_Parameter, out dp, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }
        
        /// <summary>
        /// Plain insert that returns no key; false when no non-id field was supplied.
        /// </summary>
        public bool Insert(E_Parameter myE_Parameter)
        {
            string sql = null;
            SqlParameter[] dp = null;
			if (!GetInsertPart(myE_Parameter, out dp, out sql))
				return false;
            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }
        
        /// <summary>
        /// Appending SELECT SCOPE_IDENTITY() turns the insert into a batch whose scalar result is
        /// the identity generated by this INSERT. Both indent and the return value carry that id,
        /// and both are 0 when nothing was inserted.
        /// </summary>
        public long Insert(E_Parameter myE_Parameter, out long indent)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myE_Parameter, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
            return indent;
        }
        
        public bool Insert(E_Parameter myE_Parameter, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myE_Parameter, out dp, out sql))
                return false;
            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        /// <summary>
        /// Like the previous overload, but the batch executes on sqlCmd.
        /// </summary>
        public long Insert(E_Parameter myE_Parameter, out long indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;
            if (!GetInsertPart(myE_Parameter, out dp, out sql))
            {
                indent = 0;
                return indent;
            }
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            return indent;
        }

        public bool GetInsertPart(ExtendedAttribute myE_Parameter, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            string strFields = string.Empty;
            string strValues = string.Empty;

            NameValueCollection nvc = myE_Parameter.GetKeyValuePair();

            List<SqlParameter> dps = new List<SqlParameter>();

            IEnumerator etor = nvc.GetEnumerator();

            while (etor.MoveNext())
            {
                string field = etor.Current.ToString();
                string[] fieldArr = field.Split(':');
                if (fieldArr[0].ToLower() != "id_bigint")
                {

                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldArr[1]);

                    dps.Add(DbClass.AddSqlParameter("@" + fieldArr[0], nvc[field], type));

                    strFields += fieldArr[0] + ",";
                    strValues += "@" + fieldArr[0] + ",";
                }

            }

            // After the loop each list ends with a comma, so one is trimmed from each.
            strFields = strFields.TrimEnd(',');
            strValues = strValues.TrimEnd(',');

            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                sql = string.Format("INSERT INTO E_Parameter({0}) VALUES({1})", strFields, strValues);

                return true;
            }
            else
                return false;
        }
        
        public bool GetUpdatePart(ExtendedAttribute myE_Parameter, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;

            NameValueCollection nvc = myE_Parameter.GetKeyValuePair();

            if (nvc.Count <= 1)
                return false;

            List<SqlParameter> dps = new List<SqlParameter>();

            IEnumerator etor = nvc.GetEnumerator();
            while (etor.MoveNext())
            {
                string field = etor.Current.ToString();
                string[] fieldArr = field.Split(':');

                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), fieldArr[1]);
                dps.Add(DbClass.AddSqlParameter("@" + fieldArr[0], nvc[field], type));
                if (string.Compare(fieldArr[0], "ID_bigint", true) != 0)
                {
                    // Each column adds " name= @name, ". With the keys ID_bigint:BigInt and
                    // parameter_type_nvarchar:NVarChar, the loop yields " parameter_type_nvarchar=
                    // @parameter_type_nvarchar, " and two parameters.
                    sql += string.Format(" {0}={1}, ", fieldArr[0], " @" + fieldArr[0]);
                }
            }

            // Drops the final separator. This relies on at least one non-id entry having added a
            // comma, since otherwise LastIndexOf gives -1 and Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));

            if (dps.Count > 0)
            {
                dp = new SqlParameter[dps.Count];
                dps.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);

                sql = string.Format("UPDATE E_Parameter SET {0} WHERE ID_bigint=@ID_bigint", sql);

                return true;
            }
            else
                return false;
        }
		/// <summary>
		/// Deletes by key after rejecting ids of 0 or less. The result is true whenever the
		/// statement runs, whether or not a row matched.
		/// </summary>
		public bool DeleteByID(long ID_bigint)
        {
			if (ID_bigint <= 0)
		  		throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE E_Parameter WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }
		/// <summary>
		/// Same delete, run on the caller's command.
		/// </summary>
		public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
        {
			if (ID_bigint <= 0)
		  		throw new IxdarixException("无效编号{0}", new string[] { ID_bigint.ToString() });
            SqlParameter[] dp ={ DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt) };
            new DbClass().ExecuteNoQuery("DELETE E_Parameter WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
	}
}
