using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Names and paths the jobs build: the month name of the payroll period and the settings page, and the
    /// folder with one trailing backslash that the subscription-invoice PDFs and the uploaded files are saved under.
    /// </summary>
    public class Rules2TextTests
    {
        [Fact]
        public void AMonthNumberGivesItsNameAndAnyOtherNumberNothing()
        {
            Assert.Equal("Januar", Functions.GetMonthName(1));
            Assert.Equal("Junij", Functions.GetMonthName(6));
            Assert.Equal("December", Functions.GetMonthName(12));
            Assert.Equal("", Functions.GetMonthName(0));
            Assert.Equal("", Functions.GetMonthName(13));
        }

        [Fact]
        public void AFolderEndsInExactlyOneBackslash()
        {
            Assert.Equal(@"C:\Export\", Functions.AddTrailingBackSlash(@"C:\Export"));
            Assert.Equal(@"C:\Export\", Functions.AddTrailingBackSlash(@"C:\Export\\"));
            Assert.Equal(@"\", Functions.AddTrailingBackSlash(""));
        }
    }
}
