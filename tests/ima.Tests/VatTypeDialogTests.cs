using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's VAT types as dlgPartner opens them: a type saved from its start date for the partner; no start date,
    /// one before 2013, no type, or a start date another type already has, refused.
    /// </summary>
    public class VatTypeDialogTests : DialogTest
    {
        public VatTypeDialogTests() : base("fin_vat_type")
        {
        }

        static dlgVatType Open(int from)
        {
            var dlg = new dlgVatType();
            dlg.Setup(-1, 3);
            Picker(dlg, "tdDateFrom").Value = from;
            return dlg;
        }

        [Fact]
        public void ATypeIsSavedFromItsStartForThePartner()
        {
            Assert.Equal(0, Ok(Open(20240101), "cbxType", 1));
            Assert.Equal(new[] { "1|3|5|20240101||1" }, Table("SELECT * FROM fin_vat_type"));
        }

        [Fact]
        public void ATypeWithoutStartOrTypeOrStartingBefore2013OrOnAnotherTypesStartIsRefused()
        {
            Sql("INSERT INTO fin_vat_type (date_from, Type) VALUES (20240101, 0)");
            Assert.Equal(1, Ok(Open(-1), "cbxType", 1));
            Assert.Equal(1, Ok(Open(20121231), "cbxType", 1));
            Assert.Equal(1, Ok(Open(20250101)));
            Assert.Equal(1, Ok(Open(20240101), "cbxType", 1));
            Assert.Single(Rows("SELECT * FROM fin_vat_type"));
        }
    }
}
