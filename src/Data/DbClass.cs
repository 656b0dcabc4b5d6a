/*
 * Each call builds its command through Prepare, which sets text and type and replaces the
 * parameters, so one caller command can run many statements in turn. Own-connection calls dispose
 * their connection before returning, except ExecuteReader, which hands the connection to the
 * reader.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Ixdarix.WebBase.Data
{
    /// <summary>
    /// Runs the data layers' SQL on SQL Server. The overloads without a SqlCommand open a
    /// connection of their own, from the connection string "ConnectionString" of the application's
    /// configuration; those with one run on the caller's command, so on its connection and
    /// transaction.
    /// </summary>
    public class DbClass
    {
        private static string ConnectionString
        {
            // Read on every access. A missing "ConnectionString" entry makes the indexer return
            // null, so this throws NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        public static SqlParameter AddSqlParameter(string name, object value, SqlDbType dataType)
        {
            SqlParameter parameter = new SqlParameter(name, dataType);
            // A null value is sent as SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        private static SqlCommand Prepare(SqlCommand sqlCmd, string sql, SqlParameter[] dp)
        {
            sqlCmd.CommandText = sql;
            sqlCmd.CommandType = CommandType.Text;
            // Clearing first drops the previous statement's parameters. Without it, reusing a
            // caller's command would add duplicate names.
            sqlCmd.Parameters.Clear();
            if (dp != null)
            {
                sqlCmd.Parameters.AddRange(dp);
            }
            return sqlCmd;
        }

        /// <summary>
        /// Closing the reader closes its connection.
        /// </summary>
        public DbDataReader ExecuteReader(string sql, SqlParameter[] dp)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                conn.Open();
                // On success the reader owns the connection and closes it when it is closed. That
                // is why the connection is disposed only on failure.
                return Prepare(conn.CreateCommand(), sql, dp).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Dispose();
                throw;
            }
        }

        public object ExecuteScalar(string sql, SqlParameter[] dp)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                return Prepare(conn.CreateCommand(), sql, dp).ExecuteScalar();
            }
        }

        public int ExecuteNoQuery(string sql, SqlParameter[] dp)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                return Prepare(conn.CreateCommand(), sql, dp).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The caller's connection stays open after this reader closes. SqlClient without MARS runs
        /// nothing else on that connection until the reader is closed.
        /// </summary>
        public DbDataReader ExecuteReader(string sql, SqlParameter[] dp, SqlCommand sqlCmd)
        {
            return Prepare(sqlCmd, sql, dp).ExecuteReader();
        }

        public object ExecuteScalar(string sql, SqlParameter[] dp, SqlCommand sqlCmd)
        {
            return Prepare(sqlCmd, sql, dp).ExecuteScalar();
        }

        /// <summary>
        /// Unlike the other overloads, the command comes before the parameters here.
        /// </summary>
        public int ExecuteNoQuery(string sql, SqlCommand sqlCmd, SqlParameter[] dp)
        {
            return Prepare(sqlCmd, sql, dp).ExecuteNonQuery();
        }
    }
}
