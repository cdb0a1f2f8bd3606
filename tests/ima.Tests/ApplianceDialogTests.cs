using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An appliance (dlgAppliance) as frmAppliance opens it for the chosen template: a new appliance is stored in
    /// appliences under its template, numbered after the template's others and titled with the template's name until
    /// it is given its own title; an appliance without a title is refused.
    /// </summary>
    public class ApplianceDialogTests : DialogTest
    {
        public ApplianceDialogTests() : base("appliences_template", "appliences", "appliences_template_field")
        {
            Sql("INSERT INTO appliences_template (ID, Template, code) VALUES (4, 'Kühlschrank', 4)");
            Sql("INSERT INTO appliences (Template, Title, NumberInTemplate) VALUES (4, 'Kühlschrank Keller', 1)");
        }

        [Fact]
        public void ANewApplianceIsNumberedInItsTemplateAndSavedWithItsTitle()
        {
            var dlg = new dlgAppliance();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal("Kühlschrank", Text(dlg, "tFdatetime"));
            Assert.Equal(0, Ok(dlg, "tFdatetime", "Kühlschrank Küche"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|4|Kühlschrank Keller|1", "2|4|Kühlschrank Küche|2" }, Table("SELECT ID, Template, Title, NumberInTemplate FROM appliences ORDER BY ID"));
        }

        [Fact]
        public void AnApplianceWithoutATitleIsRefused()
        {
            var dlg = new dlgAppliance();
            dlg.Setup(1, 4);
            Assert.Equal(1, Ok(dlg, "tFdatetime", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "Kühlschrank Keller" }, Table("SELECT Title FROM appliences"));
        }
    }
}
