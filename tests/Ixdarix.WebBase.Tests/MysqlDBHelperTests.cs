using System;
using System.Collections.Generic;
using System.Data;
using Ixdarix.WebBase.Data;
using Ixdarix.WebBase.Utils;
using MySql.Data.MySqlClient;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    /// <summary>
    /// A tenant database on the MariaDB that test.sh starts, and the tenant's row in the main
    /// database, naming this machine.
    /// </summary>
    public sealed class TenantFixture
    {
        /// <summary>
        /// Matches the tenant_code that the constructor writes, and the name of the tenant_9001
        /// database.
        /// </summary>
        public const long TenantCode = 9001;

        /// <summary>
        /// xUnit builds this fixture once for MysqlDBHelperTests before its tests run. The database
        /// is dropped and created again on each run, so CREATE TABLE student never finds an old
        /// table. REPLACE overwrites an existing tenant row with the same code instead of failing
        /// on a duplicate.
        /// </summary>
        public TenantFixture()
        {
            // The connection string names no database, because the statements below create a
            // database and address the main database by qualified name.
            using (var conn = new MySqlConnection("Server=127.0.0.1;Port=13306;Uid=root;Pwd=<password>;CharSet=utf8mb4;"))
            {
                conn.Open();
                new MySqlCommand(@"DROP DATABASE IF EXISTS tenant_9001;
                    CREATE DATABASE tenant_9001 CHARACTER SET utf8mb4;
                    REPLACE INTO marking_basic.tenant (tenant_code, ip_addr, port, `database`, dbuser, password)
                    VALUES (9001, '127.0.0.1', 13306, 'tenant_9001', 'root', '<password>');", conn).ExecuteNonQuery();
            }
        }
    }

    public class MysqlDBHelperTests : IClassFixture<TenantFixture>
    {
        /// <summary>
        /// Property names match the selected column names, which ConvertToModel needs to fill them.
        /// </summary>
        public class Student
        {
            public long id { get; set; }
            public string name { get; set; }
            public double score { get; set; }
        }

        [Fact]
        public void ATenantsStatementsScalarsAndQueriesRunOnItsOwnDatabase()
        {
            // The helper looks up tenant 9001 in the main database to find its host, port,
            // database and credentials.
            var helper = new MysqlDBHelper(TenantFixture.TenantCode);

            helper.ExecuteNoQuery("CREATE TABLE student (id BIGINT PRIMARY KEY, name VARCHAR(50), score DECIMAL(5,1))");
            // ExecuteNoQuery returns the number of affected rows, here 1.
            Assert.Equal(1, helper.ExecuteNoQuery("INSERT INTO student VALUES (1, '张三', 90.5)"));
            Assert.Equal(1, helper.ExecuteNoQuery("INSERT INTO student VALUES (@id, @name, @score)",
                new MySqlParameter("@id", 2L), new MySqlParameter("@name", "李四"), new MySqlParameter("@score", 77.5)));

            // DATABASE() shows that the connection was opened on the tenant's database and not on
            // the main one.
            Assert.Equal("tenant_9001", helper.ExecuteScalar("SELECT DATABASE()"));
            // COUNT(*) comes back as a boxed integer, so Convert.ToInt64 makes it comparable with
            // 2L.
            Assert.Equal(2L, Convert.ToInt64(helper.ExecuteScalar("SELECT COUNT(*) FROM student")));

            DataTable table = helper.ExecuteQuery("SELECT id, name, score FROM student ORDER BY id");
            // The DECIMAL(5,1) score column fills the double property, so 90.5 and 77.5 come out
            // as doubles.
            List<Student> students = ModelConvertHelper<Student>.ConvertToModel(table);
            Assert.Equal(new object[] { 1L, "张三", 90.5, 2L, "李四", 77.5 },
                new object[] { students[0].id, students[0].name, students[0].score, students[1].id, students[1].name, students[1].score });
        }

        [Fact]
        public void UnknownAndNonPositiveTenantCodesFailInTheConstructor()
        {
            // A positive code with no tenant row fails with InvalidOperationException. Zero and
            // negative codes fail with ArgumentNullException before any lookup result matters.
            Assert.Throws<InvalidOperationException>(() => new MysqlDBHelper(424242));
            Assert.Throws<ArgumentNullException>(() => new MysqlDBHelper(0));
            Assert.Throws<ArgumentNullException>(() => new MysqlDBHelper(-1));
        }
    }
}
