using System;
using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// gf.DateTimeIntToDateTime: a stored yyyymmdd date and hhmmss time as one moment, as the login checks a
    /// user's access hours and the road-plan address dialog its event and clearing times (a time that does not
    /// read counts as midnight; an impossible date throws for the caller to catch).
    /// </summary>
    public class RulesDateTimeTests
    {
        [Fact]
        public void ADateAndATimeMakeOneMomentAndAnImpossibleDateThrows()
        {
            Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 15), gf.DateTimeIntToDateTime(20240301, 93015));
            Assert.Equal(new DateTime(2024, 2, 29, 17, 30, 0), gf.DateTimeIntToDateTime((object)20240229L, (object)"173000"));
            Assert.Equal(new DateTime(2024, 3, 1), gf.DateTimeIntToDateTime((object)20240301, DBNull.Value));
            Assert.Throws<ArgumentOutOfRangeException>(() => gf.DateTimeIntToDateTime(20230229, 0));
        }
    }
}
