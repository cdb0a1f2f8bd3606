using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>frmOutgoingItemsList_GroupedByItem: the outgoing items summed per item, for the warehouse chosen in its combo.</summary>
    public class OutgoingItemsGroupedByItemTests : ChildFormsSchema
    {
        [Fact]
        public void AllThoseYouSeeBeforeAnyWarehouseIsPickedStillLoadsTheList()
        {
            using (var form = new frmOutgoingItemsList_GroupedByItem())
            {
                form.Show();
                Dialogs.Paint(form);
                form.cbxWarehouse.SelectedValue = -2;
                typeof(frmOutgoingItemsList_GroupedByItem).GetMethod("toolStripButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Assert.Contains("ITM_CODE", ((DataGridView)form.Controls.Find("grdMain", true).Single()).Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            }
        }
    }
}
