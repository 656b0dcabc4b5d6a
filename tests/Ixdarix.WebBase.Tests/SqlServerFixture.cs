using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    /// <summary>
    /// Applies src/Data/Schema.sql through SqlClient, once, to the database that DbClass's
    /// connection string names (the SQL Server stand-in that test.sh starts).
    /// </summary>
    public sealed class SqlServerFixture
    {
        public SqlServerFixture()
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            {
                conn.Open();
                new SqlCommand(schema, conn).ExecuteNonQuery();
            }
        }
    }

    [CollectionDefinition("SqlServer")]
    public sealed class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
