using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgSelectPartnerToMerge as PartnerUtils.MergePartner opens it twice (ShowDialog): first the customers to merge
    /// into (the partner list's key is its filter name or code), then the other partners, several at once; OK hands them on.
    /// </summary>
    public class WrittenSelectPartnerToMergeDialogTests : DialogTest
    {
        public WrittenSelectPartnerToMergeDialogTests()
        {
            Sql("CREATE TABLE Partners (lPartnerID INT PRIMARY KEY, sPartnerCode VARCHAR(20), sName VARCHAR(100), lPartnerTypeID VARCHAR(20))");
            Sql("CREATE TABLE tPartnerLists (lPartnerID INT, sFieldName VARCHAR(50), sName VARCHAR(100))");
            Sql("INSERT INTO Partners VALUES (1, 'P1', 'Alfa', 'customer'), (2, 'P2', 'Beta', 'vendor'), (3, 'P3', 'Gama', 'both')");
            Sql("INSERT INTO tPartnerLists VALUES (3, 'sByPartnerFilter', 'Gamma GmbH')");
        }

        /// <summary>Shows the dialog modally; once it runs, picks the given rows (the last one current) and presses OK.</summary>
        static string[] Pick(dlgSelectPartnerToMerge dlg, params int[] rows)
        {
            string[] shown = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                timer.Stop();
                shown = dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Key"].Value + "|" + r.Cells["ID"].Value).ToArray();
                foreach (int i in rows)
                    dlg.grd.CurrentCell = dlg.grd.Rows[i].Cells["Name"];
                foreach (int i in rows)
                    dlg.grd.Rows[i].Selected = true;
                dlg.btnOK.PerformClick();
            };
            timer.Start();
            Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void TheTargetAndThePartnersToFoldIntoItAreHandedOn()
        {
            var dlg = new dlgSelectPartnerToMerge();
            Assert.Equal(new[] { "Gamma GmbH|3", "P1|1" }, Pick(dlg, 0));
            Assert.Equal(3, dlg.selectedID);
            Assert.Equal("Gama", dlg.selectedName);
            Assert.Equal("-", dlg.SelectedPartnerType);

            var dlg2 = new dlgSelectPartnerToMerge();
            dlg2.FilterStr = "select IFNULL(pl.sName, p.sPartnerCode) AS 'Key', p.sPartnerCode as 'Code', p.sName as 'Name', p.lPartnerID as 'ID', '' as 'SelectedPartnerType' " +
                "FROM Partners p LEFT JOIN tPartnerLists pl ON pl.lPartnerID = p.lPartnerID AND pl.sFieldName = 'sByPartnerFilter' WHERE p.lPartnerID<>3";
            dlg2.grd.MultiSelect = true;
            Assert.Equal(new[] { "P1|1", "P2|2" }, Pick(dlg2, 0, 1));
            Assert.Equal(new[] { 1, 2 }, dlg2.selectedPartners.OrderBy(i => i));
            Assert.Equal(new[] { "-", "-" }, dlg2.selectedPartnerTypes);
            Assert.Equal(2, dlg2.selectedID);
        }
    }
}
