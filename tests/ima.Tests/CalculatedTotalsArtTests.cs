using System.Data;
using System.Reflection;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// FinFunc.GetCalculatedTotalsArt: the marker rows of the totals report that it fills from the other rows; the
    /// 2195182 row takes the cash difference of the EVA and additional groups when it is not below zero.
    /// </summary>
    public class CalculatedTotalsArtTests
    {
        // FinFunc and its column names are internal to ima: they are read by name.
        static string Column(string name)
        {
            return (string)typeof(Functions).Assembly.GetType("ima.FinFunc+Global").GetField(name).GetValue(null);
        }

        [Theory]
        [InlineData(-100, 500, 500)]
        [InlineData(100, -500, 7)]
        public void TheNonNegativeCashDifferenceRowTakesTheCashDifferenceWhateverTheNetOne(double net, double cash, double expected)
        {
            DataTable table = new DataTable();
            table.Columns.Add(Column("enIDPartner"), typeof(string));
            table.Columns.Add(Column("enTotalNet"), typeof(double));
            table.Columns.Add(Column("enTotalCash"), typeof(double));
            table.Rows.Add("3", net, cash);
            table.Rows.Add("4", 0d, 0d);
            table.Rows.Add("1828632", 0d, 0d);
            table.Rows.Add("2195182", 7d, 7d);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);

            typeof(Functions).Assembly.GetType("ima.FinFunc").GetMethod("GetCalculatedTotalsArt").Invoke(null, new object[] { ds, 2024, 1 });

            Assert.Equal(expected, (double)table.Rows[3][Column("enTotalCash")]);
        }
    }
}
