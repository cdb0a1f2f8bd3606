using System.IO;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A file of separated values as the invoice import reads it (ima.Util.loadCSV): the first line names the columns,
    /// quoted fields keep their separators and doubled quotes, empty lines are skipped, the table is named after the
    /// file; a file that cannot be read gives null.
    /// </summary>
    public class CsvLoadTests
    {
        [Fact]
        public void QuotedFieldsKeepSeparatorsAndQuotes()
        {
            string file = Path.Combine(Path.GetTempPath(), "invoices_" + System.Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "No;Partner;Amount\n1;\"Kovács; és társa\";100\n\n2;\"A \"\"B\"\" Kft\";200\n");
            try
            {
                System.Data.DataSet ds = Util.loadCSV(file, "", ';', '"');
                System.Data.DataTable t = ds.Tables[0];
                Assert.Equal(Path.GetFileNameWithoutExtension(file), t.TableName);
                Assert.Equal(new[] { "No", "Partner", "Amount" }, new[] { t.Columns[0].ColumnName, t.Columns[1].ColumnName, t.Columns[2].ColumnName });
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("Kovács; és társa", t.Rows[0]["Partner"]);
                Assert.Equal("A \"B\" Kft", t.Rows[1]["Partner"]);
                Assert.Equal("200", t.Rows[1]["Amount"]);
            }
            finally { File.Delete(file); }
            Assert.Null(Util.loadCSV(file, "", ';', '"'));
        }
    }
}
