/*
 * Gives one tenant access to its own MySQL database. The constructor looks up the tenant's row in
 * the main database's tenant table and builds that database's connection string. Every execute
 * method then opens a new connection to the tenant database, runs a single statement through
 * Dapper or a MySqlCommand, and disposes the connection before returning.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Xml.XPath;
using Dapper;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Data
{
    /// <summary>
    /// 单个租户，访问租户自已的数据，当主库不可用时，无法访问任何数据，因为无法得知各租户在哪一个库
    /// </summary>
    public class MysqlDBHelper
    {
        /// <summary>
        /// 这里是主库的连接字符串，读自应用配置 connectionStrings 中的 BasicConnectionString
        /// </summary>
        private static string _basicConnectionStr
        {
            get { return ConfigurationManager.ConnectionStrings["BasicConnectionString"].ConnectionString; }
        }
        /// <summary>
        /// 由主库的租户表 tenant 分配到的库连接字符串
        /// </summary>
        string _tenantConnectionStr;
        /// <summary>
        /// Rejects a tenant code of zero or less. A valid code still needs a matching tenant row,
        /// because the lookup runs right here in the constructor.
        /// </summary>
        public MysqlDBHelper(long tenantCode)
        {
            if (tenantCode <= 0)
            {
                throw new ArgumentNullException("tenantCode");
            }
            _tenantConnectionStr = GetTenantConnectionString(tenantCode);
        }
        /// <summary>
        /// 在主库执行 sql，查出租户对等库的连接字符串
        /// </summary>
        /// <param name="tenantCode"></param>
        /// <returns></returns>
        private string GetTenantConnectionString(long tenantCode)
        {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(_basicConnectionStr))
            {
                // Dapper's QueryFirst throws when no row matches, so an unknown tenant code fails
                // construction. The row's ip_addr, port, database, dbuser and password columns
                // fill the connection string.
                var row = conn.QueryFirst("select * from tenant where tenant_code=@tenantCode", new { tenantCode });
                return string.Format("Server={0};Port={1};Database={2};Uid={3};Pwd={4};MinimumPoolSize=10;MaximumPoolSize=512;CharSet=utf8mb4;AllowLoadLocalInfile=true;AllowUserVariables=True;", row.ip_addr, row.port, row.database, row.dbuser, row.password);
            }
        }
        public DataTable ExecuteQuery(string sql)
        {
            var result = new DataTable();
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(_tenantConnectionStr))
            {
                // The DataTable is filled before the connection is disposed, so the rows remain
                // available after the method returns.
                using (var reader = conn.ExecuteReader(sql))
                {
                    result.Load(reader);
                }
            }
            return result;
        }
        public object ExecuteScalar(string sql)
        {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(_tenantConnectionStr))
            {
                return conn.ExecuteScalar(sql);
            }
        }
        public int ExecuteNoQuery(string sql)
        {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(_tenantConnectionStr))
            {
                return conn.Execute(sql);
            }
        }
        /// <summary>
        /// Binds the given parameters to a hand-built MySqlCommand and returns the affected row
        /// count.
        /// </summary>
        public int ExecuteNoQuery(string sql,params MySqlParameter[] sp) {
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(_tenantConnectionStr))
            {
                // A raw MySqlCommand needs an open connection; the Dapper-based methods above open
                // closed connections themselves.
                conn.Open();
                MySqlCommand sc = new MySqlCommand(sql, conn);
                sc.CommandType = CommandType.Text;
                sc.Parameters.AddRange(sp);
                return sc.ExecuteNonQuery();
            }
        }
    }
}
