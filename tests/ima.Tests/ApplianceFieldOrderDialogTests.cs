using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgApplianceTemplateFieldOrder as dlgApplianceTemplateNew opens it for a template's fields: they are listed in their
    /// order under the user's language text, a field moved down swaps places with the next, and OK saves the order shown.
    /// </summary>
    public class ApplianceFieldOrderDialogTests : DialogTest
    {
        public ApplianceFieldOrderDialogTests() : base("epp_appliance_name_fields", "epp_appliances_fields_lngs")
        {
            GV.gv.UserData.LanguageID = 2;
            Sql("INSERT INTO epp_appliance_name_fields (field_key, appliance_name_template_id, field_order_index) VALUES "
                + "('power', 4, 2), ('weight', 4, 1), ('colour', 4, 3), ('other', 5, 1)");
            Sql("INSERT INTO epp_appliances_fields_lngs VALUES (1, 2, 'Leistung'), (2, 2, 'Gewicht'), (3, 2, 'Farbe'), (2, 1, 'Weight')");
        }

        [Fact]
        public void AFieldMovedDownSwapsWithTheNextAndTheOrderIsSaved()
        {
            var dlg = new dlgApplianceTemplateFieldOrder();
            dlg.Setup(4, false);
            dlg.Show();
            var list = (ListView)dlg.Controls.Find("lvFields", true).Single();
            Assert.Equal(new[] { "Gewicht", "Leistung", "Farbe" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            list.Items[0].Selected = true;
            ((Button)dlg.Controls.Find("btnDown", true).Single()).PerformClick();
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "power|1", "weight|2", "colour|3", "other|1" }, Table("SELECT field_key, field_order_index FROM epp_appliance_name_fields"));
        }

        [Fact]
        public void OkLeavesTheOrderOfAnotherTemplatesFieldWithTheSameKey()
        {
            Sql("INSERT INTO epp_appliance_name_fields (field_key, appliance_name_template_id, field_order_index) VALUES ('weight', 5, 2)");
            var dlg = new dlgApplianceTemplateFieldOrder();
            dlg.Setup(4, false);
            dlg.Show();
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "other|1", "weight|2" }, Table("SELECT field_key, field_order_index FROM epp_appliance_name_fields WHERE appliance_name_template_id = 5 ORDER BY field_key"));
        }
    }
}
