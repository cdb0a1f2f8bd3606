using System;
using DatabaseUtils;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>DBUtils (004, SQL Server): the parameter values TordeRia's saves send, with their "no value" markers as NULL.</summary>
    public class DBUtilsParamTests
    {
        [Fact]
        public void IDsAtOrBelowTheirNoValueMarkerOrBadTextAreSentAsNull()
        {
            Assert.Equal(5, DBUtils.GetDBParamInt32BiggerThan0("@p", "5").Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamInt32BiggerThan0("@p", 0).Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamInt32BiggerThan0("@p", "x").Value);
            Assert.Equal(0, DBUtils.GetDBParamInt32BiggerThanMinusOne("@p", 0).Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamInt32BiggerThanMinusOne("@p", -1).Value);
            Assert.Equal(7, DBUtils.GetDBParamInt32("@p", (object)"7").Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamInt32("@p", (object)null).Value);
            Assert.Throws<FormatException>(() => DBUtils.GetDBParamInt32("@p", (object)"x"));
        }

        [Fact]
        public void TextFlagsAmountsAndDatesGetTheirValueOrTheirNoValueForm()
        {
            Assert.Equal("", DBUtils.GetDBParamString("@p", (string)null).Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamString("@p", (object)DBNull.Value).Value);
            Assert.Equal("12", DBUtils.GetDBParamString("@p", (object)12).Value);
            Assert.Equal(true, DBUtils.GetDBParamBool("@p", (object)"True").Value);
            Assert.Equal(false, DBUtils.GetDBParamBool("@p", (object)null).Value);
            Assert.Equal(2.5m, DBUtils.GetDBParamDecimal("@p", (object)2.5).Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamDecimal("@p", (object)"x").Value);
            Assert.Equal(20240305, DBUtils.GetDBParamDate("@p", 20240305).Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamDate("@p", -1).Value);
            Assert.Equal(DBNull.Value, DBUtils.GetDBParamDate("@p", DateTime.MinValue).Value);
        }
    }
}
