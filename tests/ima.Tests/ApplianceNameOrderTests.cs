using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgApplianceTemplateFieldOrder for a template's names (IsForNames): the fields in their name order under the
    /// user's language text, a field moved up swaps places with the one before, and OK saves the name order alone.
    /// </summary>
    public class ApplianceNameOrderTests : DialogTest
    {
        public ApplianceNameOrderTests() : base("epp_appliance_name_fields", "epp_appliance_types_names_lngs")
        {
        }

        [Fact]
        public void AFieldMovedUpSwapsWithThePriorAndTheNameOrderIsSaved()
        {
            GV.gv.UserData.LanguageID = 2;
            Sql("INSERT INTO epp_appliance_name_fields (field_key, appliance_type_name_template_id, name_order_index) VALUES "
                + "('power', 4, 1), ('weight', 4, 2), ('colour', 4, 3), ('other', 5, 1)");
            Sql("INSERT INTO epp_appliance_types_names_lngs VALUES (1, 2, 'Leistung'), (2, 2, 'Gewicht'), (3, 2, 'Farbe'), (3, 1, 'Colour')");
            var dlg = new dlgApplianceTemplateFieldOrder();
            dlg.Setup(4, true);
            dlg.Show();
            var list = (ListView)dlg.Controls.Find("lvFields", true).Single();
            Assert.Equal(new[] { "Leistung", "Gewicht", "Farbe" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            list.Items[2].Selected = true;
            ((Button)dlg.Controls.Find("btnUp", true).Single()).PerformClick();
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "power|1|", "weight|3|", "colour|2|", "other|1|" }, Table("SELECT field_key, name_order_index, field_order_index FROM epp_appliance_name_fields"));
        }
    }
}
