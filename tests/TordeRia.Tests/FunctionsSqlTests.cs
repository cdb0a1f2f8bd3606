using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>Functions: SQL fragments built from arguments (an employee's full name, an item search).</summary>
    public class FunctionsSqlTests
    {
        [Fact]
        public void TheEmployeeNameJoinsTheAliasedPartsAndIsNamedOnlyWhenAsked()
        {
            string named = Functions.EmployeeNameSQL("e", "EmplName");
            Assert.StartsWith("LTRIM(RTRIM(ISNULL(e.Empl_NamePrefix + ' ', '')", named);
            Assert.Contains("ISNULL(e.Empl_NameSuffix, '')", named);
            Assert.EndsWith(")) as EmplName", named);
            Assert.EndsWith("ISNULL(e.Empl_NameSuffix, '')))", Functions.EmployeeNameSQL("e", ""));
        }

        [Fact]
        public void TheItemSearchQuotesTheTextAndAnEqualsSignMakesTheCodeMatchExact()
        {
            string s = Functions.BuildItemSearchSQL("O'Neil");
            Assert.Contains("Item_LongName like N'%O''Neil%'", s);
            Assert.Contains("end  like N'%O''Neil%' )", s);
            Assert.Contains("StockSN_SerialNoFactory=N'O''Neil'", s);

            string exact = Functions.BuildItemSearchSQL("=AB12");
            Assert.Contains("end  = N'AB12' )", exact);
            Assert.Contains("Item_IDCode like N'%=AB12%'", exact);

            string names = Functions.BuildItemSearchSQL("AB", true);
            Assert.DoesNotContain("StockSerial", names);
            Assert.EndsWith("Item_IDCode like N'%AB%')", names);
        }
    }
}
