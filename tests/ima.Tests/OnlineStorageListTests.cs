using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>frmOnlineStorage's list as a user edits from it: the record edited is unlocked when its dialog closes.</summary>
    public class OnlineStorageListTests : DialogTest
    {
        public OnlineStorageListTests() : base("OnlineStorages", "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit", "lockingtoken")
        {
            View("view_onlinestorage");
            Sql("INSERT INTO OnlineStorages (ID, Description) VALUES (1, 'Cloud A'), (2, 'Cloud B')");
        }

        [Fact]
        public void ARecordEditedOutOfTheFilterIsUnlocked()
        {
            var form = new frmOnlineStorage();
            form.Show();
            Dialogs.Paint(form);
            var grd = (DataGridView)form.Controls.Find("grd", true).Single();
            form.Controls.Find("cmbCriteria", true).Single().Text = "Description";
            form.Controls.Find("txtFilter", true).Single().Text = "Cloud";
            grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ID"].Value == 2).Cells["Description"];

            // The dialog is answered as a user does: the description is changed so the record leaves the filter, then OK. A
            // message box (the list, shown outside frmMain, has no opened-windows line to show after the reload) is answered OK.
            var answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                if (dialog is dlgOnlineStorage storage)
                {
                    storage.Controls.Find("tbDescription", true).Single().Text = "Box B";
                    storage.btnOK.PerformClick();
                }
                else if (dialog != null) dialog.DialogResult = DialogResult.OK;
            };
            answer.Start();
            object edit = typeof(frmOnlineStorage).GetField("cmdEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            typeof(frmOnlineStorage).GetMethod("cmdNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { edit, null });
            answer.Dispose();

            Assert.Equal(new[] { "1|Cloud A", "2|Box B" }, Table("SELECT ID, Description FROM OnlineStorages"));
            Assert.Empty(Table("SELECT LT_RECID FROM lockingtoken"));
        }
    }
}
