using Xunit;

namespace ima.Tests
{
    /// <summary>dlgVatType's periods: a partner's new type closes only that partner's running period, a general one every partner's; a type edited in place.</summary>
    public class VatTypePeriodsTests : DialogTest
    {
        public VatTypePeriodsTests() : base("fin_vat_type")
        {
        }

        static int Ok(int id, int partner, int from, int type)
        {
            var dlg = new dlgVatType();
            dlg.Setup(id, partner);
            Picker(dlg, "tdDateFrom").Value = from;
            return Ok(dlg, "cbxType", type);
        }

        [Fact]
        public void ANewTypeClosesTheRunningPeriodOfItsPartnerOnly()
        {
            Sql("INSERT INTO fin_vat_type (JOB_NUM_ID, date_from, date_to, Type) VALUES (3, 20130101, 20141231, 0), (4, 20130101, 20141231, 0)");
            Assert.Equal(0, Ok(-1, 3, 20140101, 1));
            Assert.Equal(new[] { "3|20130101|18991230|0", "4|20130101|20141231|0", "3|20140101||1" }, Table("SELECT JOB_NUM_ID, date_from, date_to, Type FROM fin_vat_type ORDER BY ID"));
        }

        [Fact]
        public void AGeneralTypeClosesTheRunningPeriodOfEveryPartner()
        {
            Sql("INSERT INTO fin_vat_type (JOB_NUM_ID, date_from, date_to, Type) VALUES (3, 20130101, 20141231, 0), (4, 20130101, 20131231, 0)");
            Assert.Equal(0, Ok(-1, -1, 20140101, 1));
            Assert.Equal(new[] { "3|18991230", "4|18991230", "|" }, Table("SELECT JOB_NUM_ID, date_to FROM fin_vat_type ORDER BY ID"));
        }

        [Fact]
        public void ATypeIsEditedInPlace()
        {
            Sql("INSERT INTO fin_vat_type (JOB_NUM_ID, date_from, Type) VALUES (3, 20240101, 0)");
            Assert.Equal(0, Ok(1, 3, 20240201, 1));
            Assert.Equal(new[] { "1|3|20240201|1" }, Table("SELECT ID, JOB_NUM_ID, date_from, Type FROM fin_vat_type"));
        }

        [Fact]
        public void ATypeEditedInPlaceKeepsItsOwnStart()
        {
            Sql("INSERT INTO fin_vat_type (JOB_NUM_ID, date_from, Type) VALUES (3, 20240101, 0)");
            Assert.Equal(0, Ok(1, 3, 20240101, 1));
            Assert.Equal(new[] { "1|3|20240101|1" }, Table("SELECT ID, JOB_NUM_ID, date_from, Type FROM fin_vat_type"));
        }
    }
}
