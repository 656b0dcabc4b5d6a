/*
 * Handles the E_Evaluation_ParameterList table the same way, reading rows into
 * E_Evaluation_ParameterList objects and writing them back, with DbClass running each statement.
 * Every public operation has one overload that leaves execution to DbClass and one that runs on a
 * caller-supplied SqlCommand. A private populate method maps query rows, while GetInsertPart and
 * GetUpdatePart build parameterized INSERT and UPDATE text from the object's GetKeyValuePair keys
 * of the form Column:SqlDbType. Bad ids raise IxdarixException, and an object with nothing to
 * write yields false or 0 instead of running SQL.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using Ixdarix.WebBase.Components;
namespace Ixdarix.WebBase.Data.CommonDataLayer
{

    /// <summary>
    /// 一些功能
    /// </summary>
    public class E_Evaluation_ParameterListCommDataLayer
    {

        /// <summary>
        /// private 从dataReader中创建内容
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private Ixdarix.WebBase.Components.E_Evaluation_ParameterList PopulateE_Evaluation_ParameterListContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            Ixdarix.WebBase.Components.E_Evaluation_ParameterList content = new Ixdarix.WebBase.Components.E_Evaluation_ParameterList();
            // NULL columns become sentinels instead of null: long.MinValue for ID_bigint,
            // ParameterID_bigint and Evaluation_Report_ListID_bigint, int.MinValue for
            // Proportion_int, string.Empty for ParameterName_nvarchar and DateTime.MinValue for
            // CreatedTime_datetime.
            content.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            
            content.ParameterName_nvarchar = (reader["ParameterName_nvarchar"] == DBNull.Value) ? string.Empty : reader["ParameterName_nvarchar"].ToString();
            
            content.ParameterID_bigint = (reader["ParameterID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ParameterID_bigint"]);
            
            content.Evaluation_Report_ListID_bigint = (reader["Evaluation_Report_ListID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["Evaluation_Report_ListID_bigint"]);
            
            content.Proportion_int = (reader["Proportion_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["Proportion_int"]);
            
            content.CreatedTime_datetime = (reader["CreatedTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            
            return content;
        }

        public Ixdarix.WebBase.Components.E_Evaluation_ParameterList GetById(long ID_bigint)
        {
            // Negative ids throw, but zero is still queried and normally returns null; the update
            // and delete methods refuse zero as well.
            if (ID_bigint < 0) {
            	throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] parameters = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            // Only the first row is mapped, and null is returned when there is none; the using
            // block disposes the reader either way.
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM E_Evaluation_ParameterList WHERE ID_bigint=@ID_bigint", parameters))
            {
                if (dr.Read())
                    return PopulateE_Evaluation_ParameterListContentFromDataReader(dr);
            }
            return null;
        }

        public Ixdarix.WebBase.Components.E_Evaluation_ParameterList GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) {
            	throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Any parameters still attached to the caller's command from earlier use are cleared
            // before this lookup runs on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parameters = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM E_Evaluation_ParameterList WHERE ID_bigint=@ID_bigint", parameters, sqlCmd))
            {
                if (dr.Read())
                    return PopulateE_Evaluation_ParameterListContentFromDataReader(dr);
            }
            return null;
        }



        public bool Update(Ixdarix.WebBase.Components.E_Evaluation_ParameterList myE_Evaluation_ParameterList)
        {
            // A null object or an id of zero or less throws at once, since the UPDATE is matched
            // on ID_bigint.
            if (myE_Evaluation_ParameterList == null || myE_Evaluation_ParameterList.ID_bigint<=0) {
            	throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;

            // False means no column besides the id was available to set; otherwise the statement
            // runs and true is returned even if no row had that id.
            if (false == GetUpdatePart(myE_Evaluation_ParameterList, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }



        public bool Update(Ixdarix.WebBase.Components.E_Evaluation_ParameterList myE_Evaluation_ParameterList, SqlCommand sqlCmd)
        {
            if (myE_Evaluation_ParameterList == null || myE_Evaluation_ParameterList.ID_bigint<=0) {
            	throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetUpdatePart(myE_Evaluation_ParameterList, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }






        public bool Insert(Ixdarix.WebBase.Components.E_Evaluation_ParameterList myE_Evaluation_ParameterList)
        {
            string sql = null;
            SqlParameter[] dp = null;

            // ID_bigint is dropped by GetInsertPart, so no id check is made; false means the
            // object offered no other column.
            if (false == GetInsertPart(myE_Evaluation_ParameterList, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// The returned value equals the out id.
        /// </summary>
        public Int64 Insert(Ixdarix.WebBase.Components.E_Evaluation_ParameterList myE_Evaluation_ParameterList, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetInsertPart(myE_Evaluation_ParameterList, out dp, out sql)) {
                indent = 0;
                return indent;
            }
            
            // SELECT SCOPE_IDENTITY() in the same batch lets ExecuteScalar return the identity
            // created by this INSERT, converted to Int64; with nothing to insert, 0 is both
            // returned and written out.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
         
            return indent;
        }

        public bool Insert(Ixdarix.WebBase.Components.E_Evaluation_ParameterList myE_Evaluation_ParameterList, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetInsertPart(myE_Evaluation_ParameterList, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public Int64 Insert(Ixdarix.WebBase.Components.E_Evaluation_ParameterList myE_Evaluation_ParameterList, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetInsertPart(myE_Evaluation_ParameterList, out dp, out sql)) {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            // The same insert-and-read-identity batch, run through the caller's command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            
            return indent;
        }

        /// <summary>
        /// Keys of the GetKeyValuePair collection are split at the colon into a column name and a
        /// SqlDbType name, and the value under each key becomes that parameter's value.
        /// </summary>
        public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myE_Evaluation_ParameterList, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string names = string.Empty;
            string values = string.Empty;

            NameValueCollection b = myE_Evaluation_ParameterList.GetKeyValuePair();
            List<SqlParameter> Params = new List<SqlParameter>();

            System.Collections.IEnumerator e = b.GetEnumerator();
            while (e.MoveNext())
            {
                string t = e.Current.ToString();
                string[] nt = t.Split(':');
                // The id column is compared in lower case and skipped, so the database generates
                // it; keys ParameterName_nvarchar:NVarChar and Proportion_int:Int give INSERT INTO
                // E_Evaluation_ParameterList(ParameterName_nvarchar,Proportion_int)
                // VALUES(@ParameterName_nvarchar,@Proportion_int).
                if (nt[0].ToLower() != "id_bigint") {
                    // Enum.Parse without ignoreCase needs the type name in exact member case, such
                    // as BigInt or NVarChar, and throws on anything else; a key lacking a colon
                    // fails earlier at nt[1].
                    SqlDbType dbType = (SqlDbType) System.Enum.Parse(typeof(SqlDbType), nt[1]);
                    Params.Add(DbClass.AddSqlParameter("@" + nt[0], b[t], dbType));
                    names += nt[0] + ",";
                    values += "@" + nt[0] + ",";
                }
            }
            // Each list ends with a comma from the loop, which is trimmed so the two lists match
            // one to one.
            names = names.TrimEnd(',');
            values = values.TrimEnd(',');

            // An object with no column besides the id leaves dp null and sql empty and returns
            // false.
            if (Params.Count > 0) {
                dp = new SqlParameter[Params.Count];
                Params.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("INSERT INTO E_Evaluation_ParameterList({0}) VALUES({1})", names, values);
                return true;
            }
            else
            return false;
        }

        public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myE_Evaluation_ParameterList, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection c = myE_Evaluation_ParameterList.GetKeyValuePair();
            // Zero or one key cannot hold both the id and a value to set, so false is returned
            // before anything is built.
            if (c.Count - 1 <= 0)
                return false;
            else {
                List<SqlParameter> Params = new List<SqlParameter>();
            
            System.Collections.IEnumerator e = c.GetEnumerator();
            while (e.MoveNext())
            {
                string key = e.Current.ToString();
                string[] nt = key.Split(':');
                // All keys become parameters, the id too, since the WHERE clause reads @ID_bigint;
                // only the remaining keys enter the SET list, so an ID_bigint key must be present.
                SqlDbType dbType = (SqlDbType) System.Enum.Parse(typeof(SqlDbType), nt[1]);
                Params.Add(DbClass.AddSqlParameter("@" + nt[0], c[key], dbType));

                if (string.Compare(nt[0], "ID_bigint", true) != 0) {
					sql += string.Format(" {0}={1}, ", nt[0], " @" + nt[0]);
				}
            }
            // Cutting at the last comma removes the trailing separator; keys ID_bigint:BigInt and
            // Proportion_int:Int give SET  Proportion_int= @Proportion_int WHERE
            // ID_bigint=@ID_bigint. If no key other than the id exists, LastIndexOf returns -1 and
            // Substring throws.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (Params.Count > 0) {
                dp = new SqlParameter[Params.Count];
                Params.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("UPDATE E_Evaluation_ParameterList SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;
            }
        }



        public bool DeleteByID(Int64 ID_bigint)
        {
            // Zero or negative ids throw; otherwise the DELETE runs and true comes back whether or
            // not a row was removed.
            if (ID_bigint <= 0) {
            	throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE E_Evaluation_ParameterList WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) {
            	throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE E_Evaluation_ParameterList WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
