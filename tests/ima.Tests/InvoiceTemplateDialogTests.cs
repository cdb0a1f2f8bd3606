using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgInvoiceTempl as frmInvoiceTempl drives it (Setup(id, type)): a template is saved flagged with its type, needs a name,
    /// and is reopened by the id it hands back and edited in place.
    /// </summary>
    public class InvoiceTemplateDialogTests : DialogTest
    {
        public InvoiceTemplateDialogTests() : base("invoice_templates")
        {
        }

        [Fact]
        public void ATemplateNeedsANameIsSavedWithItsTypeAndEditedInPlace()
        {
            var dlg = new dlgInvoiceTempl();
            Assert.Equal(0, dlg.Setup(-1, 2));
            Assert.Equal(1, Ok(dlg, "txtName", " "));
            Assert.Equal(0, Ok(dlg, "txtName", "Odberne miesto", "txtHeader", "Hlavicka"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgInvoiceTempl();
            Assert.Equal(0, dlg.Setup(1, 2));
            Assert.Equal("Hlavicka", Text(dlg, "txtHeader"));
            Ok(dlg, "txtName", "Odberne miesta");
            Assert.Equal(new[] { "1|False|False|True|False|Odberne miesta|Hlavicka|False|False" }, Table("SELECT * FROM invoice_templates"));
        }

        [Fact]
        public void TheDefaultFlagsOfAnInvoiceTemplateAreSavedAndReloaded()
        {
            var dlg = new dlgInvoiceTempl();
            dlg.Setup(-1, 0);
            Assert.Equal(0, Ok(dlg, "txtName", "Faktura", "chkDefProd", true, "chkDefShift", true));

            dlg = new dlgInvoiceTempl();
            Assert.Equal(0, dlg.Setup(1, 0));
            Assert.True(((CheckBox)dlg.Controls.Find("chkDefProd", true)[0]).Checked);
            Assert.True(((CheckBox)dlg.Controls.Find("chkDefShift", true)[0]).Checked);
            Assert.Equal(new[] { "1|True|False|False|False|True|True" }, Table("SELECT id, type1, type2, type3, type4, defaultshift, defaultproduction FROM invoice_templates"));
        }

        [Fact]
        public void ANewProductionDefaultTakesTheFlagFromTheOtherTemplate()
        {
            var dlg = new dlgInvoiceTempl();
            dlg.Setup(-1, 0);
            Assert.Equal(0, Ok(dlg, "txtName", "Faktura", "chkDefProd", true));
            dlg = new dlgInvoiceTempl();
            dlg.Setup(-1, 0);
            Assert.Equal(0, Ok(dlg, "txtName", "Dobropis", "chkDefProd", true));
            Assert.Equal(new[] { "1|False", "2|True" }, Table("SELECT id, defaultproduction FROM invoice_templates ORDER BY id"));
        }
    }
}
