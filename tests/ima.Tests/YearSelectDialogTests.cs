using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>The year picker: the given year and range, else this year within ten years either side.</summary>
    public class YearSelectDialogTests : DialogTest
    {
        [Fact]
        public void TheYearAndRangeAreTheGivenOnesElseThisYearWithinTenYears()
        {
            var dlg = new dlgSelectYear();
            Assert.Equal(0, dlg.Setup());
            Assert.Equal(new[] { DateTime.Now.Year - 10m, DateTime.Now.Year, DateTime.Now.Year + 10m }, new[] { dlg.tb.Minimum, dlg.tb.Value, dlg.tb.Maximum });

            dlg = new dlgSelectYear();
            dlg.Setup(2001, 1990, 2005);
            Assert.Equal(new[] { 1990m, 2001m, 2005m }, new[] { dlg.tb.Minimum, dlg.tb.Value, dlg.tb.Maximum });
        }
    }
}
