using System.Data;
using A;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// KeyFigureSummaries.RecalculateForMonth: the report's total rows that it fills from the other rows; the row of a
    /// non-negative difference of the two total rows takes the difference's second column when that is not below zero.
    /// </summary>
    public class KeyFigureSummariesTests
    {
        static string S(int number) => c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(number);

        [Theory]
        [InlineData(500, 100.004, 100, 200, 7)]
        [InlineData(100, 300, 500, 200, 100)]
        public void TheNonNegativeDifferenceRowTakesTheSecondColumnsDifferenceWhateverTheFirstOnes(double first1, double first2, double second1, double second2, double expected)
        {
            DataTable table = new DataTable();
            table.Columns.Add(S(450520), typeof(string));
            table.Columns.Add(S(1172041), typeof(double));
            table.Columns.Add(S(1172066), typeof(double));
            table.Rows.Add(S(4500853), 0d, 0d);
            table.Rows.Add(S(4500877), 0d, 7d);
            table.Rows.Add(S(3624214), first1, first2);
            table.Rows.Add(S(4500703), second1, second2);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);

            typeof(Functions).Assembly.GetType("A.KeyFigureSummaries").GetMethod("RecalculateForMonth").Invoke(null, new object[] { ds, 2024, 1 });

            Assert.Equal(expected, (double)table.Rows[1][S(1172066)]);
        }
    }
}
