using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The mixed journal report as the management reports open it: the invoices of the period, of the accounted group
    /// unless the unaccounted are asked for, narrowed to the chosen partner and to the user's sales place.
    /// </summary>
    public class MixedJournalReportDialogTests : DialogTest
    {
        public MixedJournalReportDialogTests() : base("nagArtikli", "nagArtikliCat", "artsiteV", "partners")
        {
            Sql("INSERT INTO partners (prt_PartnerID, prt_Name) VALUES (1, 'Alfa'), (2, 'Beta')");
            Sql("INSERT INTO nagArtikliCat VALUES (1, 'Faktura')");
            Sql("INSERT INTO nagArtikli (nagArtikliID_, nagArtikliCatID, DatFakt, PartnerID2, ProdaznoMestoID, BrFakt) VALUES " +
                "(1, 1, 20240110, 1, 1, 'F1'), (2, 1, 20240301, 2, 1, 'F2'), (3, 1, 20231231, 1, 1, 'F3'), (4, 1, 20240120, 1, 2, 'F4')");
            Sql("INSERT INTO artsiteV (TabelaArtikliID, GrupaID, ArtikliNaziv) VALUES (1, 3, 'A'), (2, 3, 'B'), (3, 3, 'C'), (4, 3, 'D'), (1, 2, 'E')");
        }

        /// <summary>Presses Preview with the given period and returns the report's article names.</summary>
        static string[] Articles(dlgRepMixedJL dlg)
        {
            dlg.Show();
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20240331;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            string[] lines = Preview(dlg).Split(new[] { "\r\n" }, StringSplitOptions.None)
                .SkipWhile(l => !l.StartsWith("Data ")).Skip(1).TakeWhile(l => l != "").ToArray();
            int col = Array.IndexOf(lines[0].Split('\t'), "ArtikliNaziv");
            return lines.Skip(1).Select(l => l.Split('\t')[col]).OrderBy(a => a).ToArray();
        }

        [Fact]
        public void TheReportListsTheAccountedInvoicesOfThePeriodOrAlsoTheUnaccounted()
        {
            GV.gv.UserData.SpendPlaceID = -1;
            var dlg = new dlgRepMixedJL();
            dlg.Setup();
            Assert.Equal(new[] { "A", "B", "D" }, Articles(dlg));
            Assert.Equal(20240331, GV.gv.EntryAmountReportEndDate);
            ((CheckBox)dlg.Controls.Find("chbShowNotAccounted", true).Single()).Checked = true;
            Assert.Equal(new[] { "A", "B", "D", "E" }, Articles(dlg));
        }

        [Fact]
        public void TheReportKeepsToTheChosenPartnerAndTheUsersSalesPlace()
        {
            GV.gv.UserData.SpendPlaceID = -1;
            var dlg = new dlgRepMixedJL();
            dlg.Setup();
            ((ComboBox)dlg.Controls.Find("cbxPartner", true).Single()).SelectedIndex = 1;
            Assert.Equal(new[] { "A", "D" }, Articles(dlg));
            GV.gv.UserData.SpendPlaceID = 2;
            Assert.Equal(new[] { "D" }, Articles(dlg));
        }

        [Fact]
        public void TheReportNeedsBothEndsOfThePeriod()
        {
            var dlg = new dlgRepMixedJL();
            dlg.Setup();
            dlg.Show();
            Picker(dlg, "dtpEnd").Value = -1;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal("", Preview(dlg));
        }
    }
}
