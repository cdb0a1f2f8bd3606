using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item group (dlgItemGroup) as the group tree opens it: a new group is stored at once under the parent given and
    /// saved with its name; a changed maximum alarm limit is the group's own and, when the user agrees, its items'; a
    /// group whose items stand on delivery lines keeps its name.
    /// </summary>
    public class ItemGroupDialogTests : DialogTest
    {
        public ItemGroupDialogTests() : base("xItemGroup", "xItemGroupLink", "xItemGroupRemarks", "xItemGroupRate", "dl_lines", "alarmvalues")
        {
            View("view_xItemGroupLink");
            View("view_xItemGroupRemarks");
            View("view_xItemGroupRate");
            Sql("INSERT INTO xItemGroup (Descriptio) VALUES ('Getränke'), ('Speisen')");
            Sql("INSERT INTO xItemGroupLink (GroupID, ItemID) VALUES (2, 10), (2, 11)");
        }

        static int Save(dlgItemGroup dlg, DialogResult answer, params string[] nameValue)
        {
            dlg.Show();
            for (int i = 0; i < nameValue.Length; i += 2)
                dlg.Controls.Find(nameValue[i], true)[0].Text = nameValue[i + 1];
            Dialogs.Answer(answer, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void ANewGroupIsStoredUnderItsParent()
        {
            var dlg = new dlgItemGroup();
            Assert.Equal(0, dlg.Setup(-1, 1, ""));
            Assert.Equal(0, Save(dlg, DialogResult.OK, "txtName", "Säfte"));
            Assert.Equal(new[] { "3|1|Säfte|True|5" }, Table("SELECT ID, ParentID, Descriptio, GeneratedByUser, UserIDInsert FROM xItemGroup WHERE ID = 3"));
        }

        [Fact]
        public void AChangedMaximumAlarmIsTheGroupsAndWhenAgreedItsItems()
        {
            var dlg = new dlgItemGroup();
            Assert.Equal(0, dlg.Setup(2, -1, ""));
            Assert.Equal(1, Save(dlg, DialogResult.Yes, "txtMaxAlarmPerc", "15"));
            Assert.Equal(new[] { "15.00" }, Table("SELECT MaxAlarmPerc FROM xItemGroup WHERE ID = 2"));
            Assert.Equal(new[] { "10|6|15.00", "11|6|15.00" }, Table("SELECT ItemID, AlarmType, Value FROM alarmvalues ORDER BY ItemID"));

            dlg = new dlgItemGroup();
            dlg.Setup(2, -1, "");
            Save(dlg, DialogResult.No, "txtMinAlarmPerc", "5");
            Assert.Equal(new[] { "15.00|5.00" }, Table("SELECT MaxAlarmPerc, MinAlarmPerc FROM xItemGroup WHERE ID = 2"));
            Assert.Equal(2, Rows("SELECT * FROM alarmvalues").Count);
        }

        [Fact]
        public void AGroupWhoseItemsStandOnDeliveryLinesKeepsItsName()
        {
            Sql("INSERT INTO dl_lines (ItemID) VALUES (11)");
            var dlg = new dlgItemGroup();
            dlg.Setup(2, -1, "");
            Assert.Equal(1, Save(dlg, DialogResult.OK, "txtName", "Essen"));
            Assert.Equal(new[] { "Speisen" }, Table("SELECT Descriptio FROM xItemGroup WHERE ID = 2"));

            Sql("DELETE FROM dl_lines");
            dlg = new dlgItemGroup();
            dlg.Setup(2, -1, "");
            Assert.Equal(0, Save(dlg, DialogResult.OK, "txtName", "Essen"));
            Assert.Equal(new[] { "Essen" }, Table("SELECT Descriptio FROM xItemGroup WHERE ID = 2"));
        }
    }
}
