using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgAdvFilterAdd as ucAdvancedSearch opens it: the search conditions offered are those of type 19 but the current location's.</summary>
    public class AdvancedFilterAddDialogTests : DialogTest
    {
        public AdvancedFilterAddDialogTests() : base("fv_dolyki")
        {
            Sql("INSERT INTO fv_dolyki (type, fv_name, pos, UaName) VALUES (19, 'Stadt', 2, 'Місто'), (19, 'Land', 1, 'Країна'), (19, 'Lager', 3, 'Склад'), (5, 'Preis', 0, 'Ціна')");
        }

        static object[] Offered(string location)
        {
            var dlg = new dlgAdvFilterAdd();
            Assert.Equal(0, dlg.Setup(location));
            return dlg.ResultGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID_FilterTemplateMaster"].Value).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void TheConditionsOfType19ButTheLocationsOwnAreOffered()
        {
            Assert.Equal(new object[] { 1, 2 }, Offered("Lager"));
            Assert.Equal(new object[] { 1, 2, 3 }, Offered("O'Neill"));
        }
    }
}
