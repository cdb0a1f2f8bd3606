using Xunit;

namespace ima.Tests
{
    /// <summary>An industry tax (dlgTaxIndustry) as frmTaxIndustry opens it: added with its creator, reopened and edited in place; a blank or taken name refused.</summary>
    public class TaxIndustryDialogTests : DialogTest
    {
        public TaxIndustryDialogTests() : base("_TaxIndustry")
        {
        }

        [Fact]
        public void ATaxIsSavedWithItsCreatorAndEditedInPlace()
        {
            var dlg = new dlgTaxIndustry();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbName", "Budapest", "tbDescription", "HIPA", "oeTaxValue", "2", "rbAfaPercent", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgTaxIndustry();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("HIPA", Text(dlg, "tbDescription"));
            Assert.True(((System.Windows.Forms.RadioButton)dlg.Controls.Find("rbAfaPercent", true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, "tbName", "Budapest XI", "oeTaxValue", "3", "rbOsszeg", true));
            Assert.Equal(new[] { "1|5|Budapest XI|3.00|HIPA|False" },
                Table("SELECT TaxIndustryID, EmployeeID, TaxIndustryName, TaxIndustryValue, TaxIndustryDescription, IsTaxDeductPercent FROM _TaxIndustry"));
        }

        [Fact]
        public void ABlankOrAnotherTaxsNameIsRefusedButItsOwnIsKept()
        {
            Sql("INSERT INTO _TaxIndustry (TaxIndustryName) VALUES ('Budapest'), ('Pécs')");
            var dlg = new dlgTaxIndustry();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tbName", " "));
            Assert.Equal(1, Ok(dlg, "tbName", "pécs"));
            Assert.Equal(System.Windows.Forms.DialogResult.None, dlg.DialogResult);

            dlg = new dlgTaxIndustry();
            dlg.Setup(2);
            Assert.Equal(0, Ok(dlg, "tbName", "Pécs"));
            Assert.Equal(2, Rows("SELECT * FROM _TaxIndustry").Count);
        }
    }
}
