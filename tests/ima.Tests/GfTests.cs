using System;
using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>gf: the yyyymmdd and hhmmss integers in which ima stores dates and times.</summary>
    public class GfTests
    {
        [Fact]
        public void DatesGoToYyyymmddAndBackAndAnImpossibleDateGivesMinValue()
        {
            Assert.Equal(20240315, gf.DateToInt(new DateTime(2024, 3, 15, 17, 30, 0)));
            Assert.Equal(new DateTime(2024, 3, 15), gf.IntToDate((object)20240315L)); // as a BIGINT column reads
            Assert.Equal(DateTime.MinValue, gf.IntToDate(20230229));
            Assert.Equal(2, gf.DateDifferenceInDays(20240301, 20240228));
        }

        [Fact]
        public void TimesGoToHhmmssAndBackAndAnImpossibleTimeGivesTheMarker()
        {
            Assert.Equal(134509, gf.TimeToInt(new DateTime(2024, 3, 15, 13, 45, 9, 500)));
            Assert.Equal(new DateTime(1, 1, 1, 13, 45, 9), gf.IntToTime(134509));
            Assert.Equal(new DateTime(1, 1, 1, 1, 1, 1), gf.IntToTime(126000));
            string sep = System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator;
            Assert.Equal("09" + sep + "05" + sep + "07", gf.IntToTime(90507, false));
            Assert.Equal(3.5, gf.DateDifferenceInHours(20240301, 220000, 20240302, 13000));
            Assert.Equal(15, gf.TimeDifferenceInMinutes(93000, 91500));
        }
    }
}
