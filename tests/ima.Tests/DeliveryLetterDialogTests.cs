using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A delivery letter (dlgDeliveryLetter) as frmDeliveryLetter opens it: a new one is stored at once (DLH) and takes
    /// the next number of its kind's series on OK, with the header's warehouse, partner and texts; a stored one shows its
    /// lines (dl_lines) and their total, the partners being the vendors with invoices, and keeps a retired warehouse in its list; a new one left unsaved is removed.
    /// </summary>
    public class DeliveryLetterDialogTests : DialogTest
    {
        public DeliveryLetterDialogTests() : base("DLH", "DLHPLOMB", "WAR", "PCO", "TFI", "UFirmyVyznamy", "partners", "partnernumbers", "partner_contacts", "dl_lines", "invoices", "noseries", "noseriesyear")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE DLH [^;]*").Value);
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_ISMANUAL, DNS_POSTFIX, DNS_PREFIX, DNS_SHOWY2, DNS_DIVIDER, DNS_NRDIGITS, DNS_NEXTNR, DNS_CSH_ID) VALUES (9, 0, 'P', 1, 1, '/', 4, 0, NULL)");
            Sql("INSERT INTO noseriesyear (DNS_ID, NSY_NEXTNRINT, NSY_YEAR) VALUES (1, 4, 2024)");
            Sql("INSERT INTO WAR (IDWAR, NAMWAR, NOTINUSE) VALUES (1, 'Main', 0), (2, 'Old', 1)");
            Sql("INSERT INTO partners (prt_PartnerID, prt_Name, prt_PartnerType, prt_Deleted) VALUES (7, 'Acme', 'vendor', 0), (8, 'Beta', 'vendor', 0)");
            Sql("INSERT INTO invoices (inv_num, inv_PartnerID) VALUES ('I1', 7)");
        }

        [Fact]
        public void ANewIncomingLetterIsSavedUnderTheNextNumberOfItsSeries()
        {
            var dlg = new dlgDeliveryLetter();
            Assert.Equal(0, dlg.Setup(-1, false, SysEnums.seDeliveryLetterType.dlt_in));
            Assert.Equal(1, dlg.recID);
            Assert.Equal("P24/0005", Text(dlg, "tb"));
            dlg.Show();
            Functions.SetComboValue(dlg.Controls.Find("multiColumnComboWarehouse", true).OfType<pComponents.pMultiColumnCombo>().Single(), 1);
            Functions.SetComboValue(dlg.Controls.Find("multiColumnComboPartner", true).OfType<pComponents.pMultiColumnCombo>().Single(), 7);

            Assert.Equal(0, Ok(dlg, "tbLetterNumber", "L-77", "tbNote", "pallets"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { "1|20240615|dlt_in|P24/0005|1|7|L-77|pallets|5" }, Table("SELECT IDDLH, DAT, TYP, NUMBER, IDWAR, IDPAR, LETTERNUMBER, NOTE, CHANGEDBY FROM DLH"));
            Assert.Equal(new[] { "5" }, Table("SELECT NSY_NEXTNRINT FROM noseriesyear"));
        }

        [Fact]
        public void AStoredLetterShowsItsLinesAndKeepsItsRetiredWarehouse()
        {
            Sql("INSERT INTO DLH (IDDLH, DAT, TYP, IDWAR, NUMBER, NOTE) VALUES (3, 20240601, 'dlt_out', 2, 'V24/0001', 'old note')");
            Sql("INSERT INTO dl_lines (DLH_ID, Text, Quantity, NetTotal) VALUES (3, 'Bolt', 2, 10.50), (3, 'Nut', 5, 4.25), (4, 'Other', 1, 99)");
            var dlg = new dlgDeliveryLetter();
            Assert.Equal(0, dlg.Setup(3, false, SysEnums.seDeliveryLetterType.dlt_out));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("dataGridViewItems", true).Single();
            Assert.Equal(new[] { "Bolt", "Nut" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Text"].Value.ToString()).ToArray());
            Assert.Equal(14.75m.ToString("N2"), Text(dlg, "lblTotal"));
            Assert.Equal("V24/0001", Text(dlg, "tb"));
            var warehouse = dlg.Controls.Find("multiColumnComboWarehouse", true).OfType<pComponents.pMultiColumnCombo>().Single();
            Assert.Equal(2, Functions.ComboSelValue(warehouse));

            Assert.Equal(0, Ok(dlg, "tbNote", "new note"));
            Assert.Equal(new[] { "V24/0001|2|new note" }, Table("SELECT NUMBER, IDWAR, NOTE FROM DLH WHERE IDDLH = 3"));
            Assert.Equal(new[] { "4" }, Table("SELECT NSY_NEXTNRINT FROM noseriesyear"));
        }

        [Fact]
        public void ANewLetterLeftUnsavedIsRemoved()
        {
            var dlg = new dlgDeliveryLetter();
            Assert.Equal(0, dlg.Setup(-1, false, SysEnums.seDeliveryLetterType.dlt_in));
            dlg.Show();
            Assert.Single(Rows("SELECT * FROM DLH"));
            dlg.Close();
            Assert.Empty(Rows("SELECT * FROM DLH"));
        }
    }
}
