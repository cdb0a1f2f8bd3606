using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgHavsJobDivide opened from other sources: a bank journal line's links matched with its packing and storage ids; the photo copy offered only for a packing or storage source.</summary>
    public class JobDivideSourcesTests : DialogTest
    {
        public JobDivideSourcesTests() : base("LabelConnection", "PackList", "StoreHouse", "Customer")
        {
            Sql("INSERT INTO LabelConnection (LLID, TimeStart, TimeEnd, BJLID, BJL_PHID, BJL_SHID) VALUES " +
                "(1, '2024-03-01 08:00:00', '2024-03-01 09:00:00', 5, 2, 3), (2, '2024-03-01 08:00:00', '2024-03-01 08:10:00', 5, 2, 4), (3, '2024-03-01 08:00:00', '2024-03-01 08:20:00', 6, 2, 3)");
        }

        [Fact]
        public void ABankJournalLinesLinksMatchItsPackingAndStorageIds()
        {
            var dlg = new dlgHavsJobDivide { BJLID = 5, BJL_PHID = 2, BJL_SHID = 3 };
            dlg.Setup();
            dlg.Show();
            Assert.Equal(new[] { "1|01:00:00" }, dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LLID"].Value + "|" + r.Cells["TimeStatus"].Value).ToArray());
            Assert.False(dlg.Controls.Find("btnCutImages", true).Single().Visible);
        }

        [Fact]
        public void ThePhotoCopyIsOfferedForAPackingSource()
        {
            var dlg = new dlgHavsJobDivide { PHID = 2 };
            dlg.Setup();
            dlg.Show();
            Assert.True(dlg.Controls.Find("btnCutImages", true).Single().Visible);
        }
    }
}
