/*
 * Reads, inserts, updates and deletes E_Evaluation_Fraction_List rows and maps them to and from
 * the component object of the same name, with DbClass running every statement. Each public
 * operation comes in two overloads. One lets DbClass run the statement by itself, and the other
 * runs it on a SqlCommand the caller supplies, so several calls can share one command. Reads go
 * through the private populate method. Insert and Update first ask GetInsertPart or GetUpdatePart
 * to turn the object's GetKeyValuePair keys of the form Column:SqlDbType into parameterized SQL.
 * An invalid id throws IxdarixException, and an object with nothing to write makes Insert or
 * Update return false, or 0 for the id-returning forms.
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
    public class E_Evaluation_Fraction_ListCommDataLayer
    {

        /// <summary>
        /// private 从dataReader中创建内容
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private Ixdarix.WebBase.Components.E_Evaluation_Fraction_List PopulateE_Evaluation_Fraction_ListContentFromDataReader(System.Data.Common.DbDataReader reader)
        {
            Ixdarix.WebBase.Components.E_Evaluation_Fraction_List content = new Ixdarix.WebBase.Components.E_Evaluation_Fraction_List();
            // A database NULL becomes a sentinel rather than null: long.MinValue for the two
            // bigint ids, int.MinValue for Percentage_int, string.Empty for the two text columns
            // and DateTime.MinValue for the created time, so callers must test for those values.
            content.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
            
            content.Parameter_FractionID_bigint = (reader["Parameter_FractionID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["Parameter_FractionID_bigint"]);
            
            content.Pname_nvarchar = (reader["Pname_nvarchar"] == DBNull.Value) ? string.Empty : reader["Pname_nvarchar"].ToString();
            
            content.Percentage_int = (reader["Percentage_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["Percentage_int"]);
            
            content.parameter_instruction_nvarchar = (reader["parameter_instruction_nvarchar"] == DBNull.Value) ? string.Empty : reader["parameter_instruction_nvarchar"].ToString();
            
            content.Createdtime_datetime = (reader["Createdtime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["Createdtime_datetime"]);
            
            return content;
        }

        public Ixdarix.WebBase.Components.E_Evaluation_Fraction_List GetById(long ID_bigint)
        {
            // Only negative ids throw; zero passes the check and normally yields null, whereas
            // Update and DeleteByID reject zero too.
            if (ID_bigint < 0) {
            	throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            SqlParameter[] parameters = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            // The using block disposes the reader on both exits; only the first row is mapped, and
            // null is returned when the query yields no row.
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM E_Evaluation_Fraction_List WHERE ID_bigint=@ID_bigint", parameters))
            {
                if (dr.Read())
                    return PopulateE_Evaluation_Fraction_ListContentFromDataReader(dr);
            }
            return null;
        }

        public Ixdarix.WebBase.Components.E_Evaluation_Fraction_List GetById(long ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint < 0) {
            	throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Parameters left on the shared command by earlier calls are removed before this query
            // is run on it.
            sqlCmd.Parameters.Clear();
            SqlParameter[] parameters = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};
            using (DbDataReader dr = new DbClass().ExecuteReader("SELECT * FROM E_Evaluation_Fraction_List WHERE ID_bigint=@ID_bigint", parameters, sqlCmd))
            {
                if (dr.Read())
                    return PopulateE_Evaluation_Fraction_ListContentFromDataReader(dr);
            }
            return null;
        }



        public bool Update(Ixdarix.WebBase.Components.E_Evaluation_Fraction_List myE_Evaluation_Fraction_List)
        {
            // The UPDATE targets the row by ID_bigint, so a null object or an id of zero or less
            // throws before any SQL is built.
            if (myE_Evaluation_Fraction_List == null || myE_Evaluation_Fraction_List.ID_bigint<=0) {
            	throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;

            // False means GetUpdatePart found nothing to set; otherwise true is returned after the
            // statement runs, whether or not a row matched the id.
            if (false == GetUpdatePart(myE_Evaluation_Fraction_List, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }



        public bool Update(Ixdarix.WebBase.Components.E_Evaluation_Fraction_List myE_Evaluation_Fraction_List, SqlCommand sqlCmd)
        {
            if (myE_Evaluation_Fraction_List == null || myE_Evaluation_Fraction_List.ID_bigint<=0) {
            	throw new IxdarixException("正在更新一个无效的Id！");
            }
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetUpdatePart(myE_Evaluation_Fraction_List, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }






        public bool Insert(Ixdarix.WebBase.Components.E_Evaluation_Fraction_List myE_Evaluation_Fraction_List)
        {
            string sql = null;
            SqlParameter[] dp = null;

            // No id check is needed here because GetInsertPart leaves ID_bigint out; false means
            // no other column was supplied.
            if (false == GetInsertPart(myE_Evaluation_Fraction_List, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, dp);
            return true;
        }

        /// <summary>
        /// The id is both returned and written to the out parameter.
        /// </summary>
        public Int64 Insert(Ixdarix.WebBase.Components.E_Evaluation_Fraction_List myE_Evaluation_Fraction_List, out Int64 indent)
        {
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetInsertPart(myE_Evaluation_Fraction_List, out dp, out sql)) {
                indent = 0;
                return indent;
            }
            
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity value generated by this INSERT; when there is nothing to insert, both the
            // result and the out value are 0.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp));
         
            return indent;
        }

        public bool Insert(Ixdarix.WebBase.Components.E_Evaluation_Fraction_List myE_Evaluation_Fraction_List, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetInsertPart(myE_Evaluation_Fraction_List, out dp, out sql))
                return false;

            new DbClass().ExecuteNoQuery(sql, sqlCmd, dp);
            return true;
        }

        public Int64 Insert(Ixdarix.WebBase.Components.E_Evaluation_Fraction_List myE_Evaluation_Fraction_List, out Int64 indent, SqlCommand sqlCmd)
        {
            string sql = null;
            SqlParameter[] dp = null;

            if (false == GetInsertPart(myE_Evaluation_Fraction_List, out dp, out sql)) {
                indent = 0;
                return indent;
            }

            sql += " SELECT SCOPE_IDENTITY()";
            // Same identity read-back as the overload without a command, executed through the
            // supplied command.
            indent = Convert.ToInt64(new DbClass().ExecuteScalar(sql, dp, sqlCmd));
            
            return indent;
        }

        /// <summary>
        /// Accepts any ExtendedAttribute; every key in its GetKeyValuePair collection must look
        /// like Column:SqlDbTypeName, and the value stored under that key becomes the parameter
        /// value.
        /// </summary>
        public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myE_Evaluation_Fraction_List, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            string names = string.Empty;
            string values = string.Empty;

            NameValueCollection b = myE_Evaluation_Fraction_List.GetKeyValuePair();
            List<SqlParameter> Params = new List<SqlParameter>();

            System.Collections.IEnumerator e = b.GetEnumerator();
            while (e.MoveNext())
            {
                string t = e.Current.ToString();
                // The part after the colon must name a SqlDbType member in exact case, because
                // Enum.Parse here is case-sensitive and throws otherwise; a key without a colon
                // throws when nt[1] is read.
                string[] nt = t.Split(':');
                // ID_bigint is matched in any case and left out, so the database supplies the id;
                // for example, keys Pname_nvarchar:NVarChar and Percentage_int:Int give INSERT
                // INTO E_Evaluation_Fraction_List(Pname_nvarchar,Percentage_int)
                // VALUES(@Pname_nvarchar,@Percentage_int).
                if (nt[0].ToLower() != "id_bigint") {
                    SqlDbType dbType = (SqlDbType) System.Enum.Parse(typeof(SqlDbType), nt[1]);
                    Params.Add(DbClass.AddSqlParameter("@" + nt[0], b[t], dbType));
                    names += nt[0] + ",";
                    values += "@" + nt[0] + ",";
                }
            }
            // The loop leaves a comma after the last entry in both lists, so it is trimmed here;
            // column names and placeholders keep the same order.
            names = names.TrimEnd(',');
            values = values.TrimEnd(',');

            // When only the id, or no key at all, was present, dp stays null, sql stays empty and
            // false is returned.
            if (Params.Count > 0) {
                dp = new SqlParameter[Params.Count];
                Params.CopyTo(dp);

                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("INSERT INTO E_Evaluation_Fraction_List({0}) VALUES({1})", names, values);
                return true;
            }
            else
            return false;
        }

        public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myE_Evaluation_Fraction_List, out SqlParameter[] dp, out string sql)
        {
            dp = null;
            sql = string.Empty;
            NameValueCollection c = myE_Evaluation_Fraction_List.GetKeyValuePair();
            // With fewer than two keys there cannot be both the id and a column to set, so false
            // is returned with dp null.
            if (c.Count - 1 <= 0)
                return false;
            else {
                List<SqlParameter> Params = new List<SqlParameter>();
            
            System.Collections.IEnumerator e = c.GetEnumerator();
            while (e.MoveNext())
            {
                string key = e.Current.ToString();
                string[] nt = key.Split(':');
                // Every key, ID_bigint included, becomes a parameter because the WHERE clause
                // needs @ID_bigint; only the other keys are written into the SET list, so the
                // collection must contain an ID_bigint key.
                SqlDbType dbType = (SqlDbType) System.Enum.Parse(typeof(SqlDbType), nt[1]);
                Params.Add(DbClass.AddSqlParameter("@" + nt[0], c[key], dbType));

                if (string.Compare(nt[0], "ID_bigint", true) != 0) {
					sql += string.Format(" {0}={1}, ", nt[0], " @" + nt[0]);
				}
            }
            // Cutting at the last comma drops the trailing separator; keys ID_bigint:BigInt and
            // Percentage_int:Int give SET  Percentage_int= @Percentage_int WHERE
            // ID_bigint=@ID_bigint. With no non-id key there is no comma, and Substring throws
            // ArgumentOutOfRangeException.
            sql = sql.Substring(0, sql.LastIndexOf(","));
            if (Params.Count > 0) {
                dp = new SqlParameter[Params.Count];
                Params.CopyTo(dp);
                if (sql.EndsWith(","))
                    sql = sql.Substring(0, sql.Length - 1);
                sql = string.Format("UPDATE E_Evaluation_Fraction_List SET {0} WHERE ID_bigint=@ID_bigint", sql);
                return true;
            }
            else
                return false;
            }
        }



        public bool DeleteByID(Int64 ID_bigint)
        {
            // Ids of zero or less throw; otherwise true is returned once the DELETE has run, even
            // if no row had that id.
            if (ID_bigint <= 0) {
            	throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE E_Evaluation_Fraction_List WHERE ID_bigint=@ID_bigint", dp);
            return true;
        }

        public bool DeleteByID(Int64 ID_bigint, SqlCommand sqlCmd)
        {
            if (ID_bigint <= 0) {
            	throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] dp = {DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)};

            new DbClass().ExecuteNoQuery("DELETE E_Evaluation_Fraction_List WHERE ID_bigint=@ID_bigint", sqlCmd, dp);
            return true;
        }
    }
}
