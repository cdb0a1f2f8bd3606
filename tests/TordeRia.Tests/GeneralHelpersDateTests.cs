using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>GeneralHelpers: dates packed as yyyyMMdd and times as HHmmss, as the service document stores and shows them.</summary>
    public class GeneralHelpersDateTests
    {
        public GeneralHelpersDateTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void ADateIsPackedAndUnpackedAndAnInvalidOneIsTheMinimum()
        {
            DateTime d = new DateTime(2024, 3, 5, 14, 7, 9);
            Assert.Equal(20240305, Utils.GeneralHelpers.DateToInt(d));
            Assert.Equal(140709, Utils.GeneralHelpers.TimeToInt(d));
            Assert.Equal(d.Date, Utils.GeneralHelpers.IntToDate(20240305));
            Assert.Equal(DateTime.MinValue, Utils.GeneralHelpers.IntToDate(20241305));
            Assert.Equal(d, Utils.GeneralHelpers.DateTimeIntToDateTime(20240305, 140709));
            Assert.Equal(d, Utils.GeneralHelpers.DateTimeIntToDateTime((object)"20240305", (object)140709));
        }

        [Fact]
        public void ATimeIsUnpackedAndAnOutOfRangeOneIsOneOhOneOhOne()
        {
            Assert.Equal(new DateTime(1, 1, 1, 14, 7, 9), Utils.GeneralHelpers.IntToTime(140709));
            Assert.Equal(new DateTime(1, 1, 1, 1, 1, 1), Utils.GeneralHelpers.IntToTime(240000));
            Assert.Equal(new DateTime(1, 1, 1, 1, 1, 1), Utils.GeneralHelpers.IntToTime(126000));
            Assert.Equal(new DateTime(1, 1, 1, 1, 1, 1), Utils.GeneralHelpers.IntToTime(120060));
            Assert.Equal("08:05:03", Utils.GeneralHelpers.IntToTime(80503, false));
            Assert.Equal("08:05", Utils.GeneralHelpers.IntToTime(80503, true));
            Assert.Equal("", Utils.GeneralHelpers.IntToTime(80560, true));
        }

        [Fact]
        public void AnIntegerDateIsShownAsAShortDateOrMonthSlashYear()
        {
            Assert.Equal("03/05/2024", Utils.GeneralHelpers.IntToDateS(20240305));
            Assert.Equal("03/2024", Utils.GeneralHelpers.IntToDateS(202403));
            Assert.Equal("", Utils.GeneralHelpers.IntToDateS(20241305));
            Assert.Equal("", Utils.GeneralHelpers.IntToDateS(0));
        }
    }
}
