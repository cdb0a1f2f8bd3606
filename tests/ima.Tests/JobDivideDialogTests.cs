using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The time links of a document line as the line editors open them (the line's id, then Setup): the
    /// line's links with their duration and the customer of the packing list; Delete removes the current one.
    /// </summary>
    public class JobDivideDialogTests : DialogTest
    {
        public JobDivideDialogTests() : base("LabelConnection", "PackList", "StoreHouse", "Customer")
        {
            Sql("INSERT INTO Customer VALUES (3, 'Huber')");
            Sql("INSERT INTO StoreHouse VALUES (4, 3)");
            Sql("INSERT INTO PackList VALUES (9, 4)");
            Sql("INSERT INTO LabelConnection (LLID, TimeStart, TimeEnd, SLID, PLID) VALUES " +
                "(1, '2024-03-01 08:00:00', '2024-03-01 09:02:05', 7, 9), (2, '2024-03-02 10:00:00', '2024-03-02 10:30:00', 7, NULL), (3, '2024-03-01 08:00:00', '2024-03-01 12:00:00', 8, 9)");
            GV.gv.pageRight = new Defs.LocalDef.TPageRight { canInsert = true, canEdit = true, canDelete = true };
        }

        static dlgHavsJobDivide Open()
        {
            var dlg = new dlgHavsJobDivide { SLID = 7, CountsInStatistics = true };
            dlg.Setup();
            dlg.Show();
            return dlg;
        }

        static string[] Listed(dlgHavsJobDivide dlg) =>
            dlg.grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LLID"].Value + "|" + r.Cells["TimeStatus"].Value + "|" + r.Cells["Customer"].Value).ToArray();

        [Fact]
        public void TheLinesTimeLinksAreListedWithDurationAndCustomer()
        {
            Assert.Equal(new[] { "1|01:02:05|Huber", "2|00:30:00|" }, Listed(Open()));
        }

        [Fact]
        public void DeleteRemovesTheCurrentLink()
        {
            var dlg = Open();
            dlg.grd.CurrentCell = dlg.grd.Rows[1].Cells["LLID"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { ((Button)dlg.Controls.Find("btnDelete", true).Single()).PerformClick(); return 0; });
            Assert.Equal(new[] { "1", "3" }, Table("SELECT LLID FROM LabelConnection"));
            Assert.Equal(new[] { "1|01:02:05|Huber" }, Listed(dlg));
        }
    }
}
