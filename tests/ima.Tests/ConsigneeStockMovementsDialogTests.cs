using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The movements of one item at one consignee owner, as the consignee stock list opens them: those of the
    /// period (after its start, up to its end) or, for the current stock, all; each with its quantity and
    /// reason, whose warehouse it is and its document kind named.
    /// </summary>
    public class ConsigneeStockMovementsDialogTests : DialogTest
    {
        public ConsigneeStockMovementsDialogTests() : base("vuconsigneestockmovements")
        {
            int lang = GV.gv.UserData.LanguageID;
            Sql("INSERT INTO vuconsigneestockmovements (languageid, itemid, ownerpartnerid, eventdt, insdatetime, signum, consineevevtname, quantity, reason, ourowner, doctypeid, doctypename) VALUES " +
                "(" + lang + ", 3, 8, 20240101, '2024-01-01', '+', 'Eingang', 5, ' Lieferung', 'X', 6, NULL), " +
                "(" + lang + ", 3, 8, 20240115, '2024-01-15', '-', 'Ausgang', 2.5, ' Verkauf', '', 8, NULL), " +
                "(" + lang + ", 3, 8, 20240131, '2024-01-31', '-', 'Ausgang', 1, ' Probe', NULL, 99, 'Sonst'), " +
                "(" + lang + ", 3, 9, 20240110, '2024-01-10', '+', 'Eingang', 7, '', 'X', 6, NULL), " +
                "(" + lang + ", 4, 8, 20240110, '2024-01-10', '+', 'Eingang', 7, '', 'X', 6, NULL)");
        }

        static string[] Shown(bool currentStock)
        {
            var dlg = new dlgConsigneeStockMovements();
            dlg.Setup(3, 8, 20240101, 20240131, currentStock);
            dlg.Show();
            for (int i = 0; i < 50 && dlg.grdMovements.DataSource == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return dlg.grdMovements.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "eventdt", "movementdescript", "ourownername", "doctypename", "consineevevtnameDE" }
                .Select(c => r.Cells[c].Value))).ToArray();
        }

        [Fact]
        public void ThePeriodsMovementsOfTheItemAtTheOwnerAreListedAndNamed()
        {
            Assert.Equal(new[] {
                "20240115|" + Functions.MakeDouble(2.5, 4) + " Verkauf|КЛИЕНТСКИ СКЛАД|Протокол за брак|",
                "20240131|" + Functions.MakeDouble(1.0, 4) + " Probe|КЛИЕНТСКИ СКЛАД|Sonst|" }, Shown(false));
        }

        [Fact]
        public void TheCurrentStockListsEveryMovementAndNamesAnIncomingOneInEachLanguage()
        {
            string[] shown = Shown(true);
            Assert.Equal(3, shown.Length);
            Assert.Equal("20240101|" + Functions.MakeDouble(5.0, 4) + " Lieferung|НАШ СКЛАД|Складова разписка|Eingang", shown[0]);
        }
    }
}
