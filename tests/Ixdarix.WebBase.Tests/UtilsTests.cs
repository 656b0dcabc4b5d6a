using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Ixdarix.WebBase.Utils;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    /// <summary>
    /// Tests Globals encryption and ModelConvertHelper, which maps DataTable rows to objects by
    /// matching column names to properties.
    /// </summary>
    public class UtilsTests
    {
        [Fact]
        [Trait("Process", "SystemWeb")]
        public void GlobalsRoundTripsAndRefusesForeignText()
        {
            string cipher = Globals.Encrypt("张三:42");

            // The cipher is Base64, and its decoded bytes must not contain the plain text.
            Assert.DoesNotContain("张三:42", Encoding.UTF8.GetString(Convert.FromBase64String(cipher)));
            Assert.Equal("张三:42", Globals.Decrypt(cipher));
            // Text that is not Base64, 40 zero bytes in Base64, and null all decrypt to an empty
            // string instead of throwing.
            Assert.Equal("", Globals.Decrypt("not a cipher"));
            Assert.Equal("", Globals.Decrypt(Convert.ToBase64String(new byte[40])));
            Assert.Equal("", Globals.Decrypt(null));
        }

        public class Row
        {
            public long ID { get; set; }
            public string Name { get; set; }
            public double Score { get; set; }
            public decimal Price { get; set; }
            /// <summary>
            /// Fixed has no setter, so the converter must leave it alone even though a Fixed column
            /// exists.
            /// </summary>
            public string Fixed { get { return "fixed"; } }
        }

        [Fact]
        public void ModelConvertHelperFillsMatchingColumns()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            // Score is a decimal column but a double property, so the converter has to change the
            // type. Price keeps decimal.
            table.Columns.Add("Score", typeof(decimal));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Fixed", typeof(string));
            // Extra has no matching property and must be ignored without an error.
            table.Columns.Add("Extra", typeof(int));
            table.Rows.Add(1L, "a", 2.5m, 9.99m, "x", 9);
            // A DBNull value must become null in the string property.
            table.Rows.Add(2L, DBNull.Value, 1m, 0m, "y", 9);

            List<Row> rows = ModelConvertHelper<Row>.ConvertToModel(table);

            Assert.Equal(2, rows.Count);
            Assert.Equal("a", rows[0].Name);
            Assert.Equal(2.5, rows[0].Score);
            Assert.Equal(9.99m, rows[0].Price);
            Assert.Null(rows[1].Name);
            Assert.Equal(2L, rows[1].ID);
            Assert.Equal("fixed", rows[1].Fixed);
        }
    }
}
