using System.Data;
using System.Linq;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The list grid's order: the column and direction a form sets up, and a click on a column title.</summary>
    public class RulesGridOrderTests : System.IDisposable
    {
        class Grid : pDBGridViewSpecial_Ima2
        {
            public void ClickTitle(string column) => OnColumnHeaderMouseClick(new DataGridViewCellMouseEventArgs(Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        readonly Form form = new Form();
        readonly Grid grid = new Grid();

        public RulesGridOrderTests()
        {
            form.Controls.Add(grid);
            form.Show();
            DataTable t = new DataTable();
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("ID", typeof(int));
            t.Rows.Add("Mutter", 1);
            t.Rows.Add("Scheibe", 2);
            t.Rows.Add("Anker", 4);
            t.Rows.Add("Bolzen", 3);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            grid.Setup(ds, 1, TOrderType.desc);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        string Names() => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));

        [Fact]
        public void TheGridStartsInTheGivenOrderAndATitleClickSortsByItsColumnThenTurnsTheDirection()
        {
            Assert.Equal("Anker,Bolzen,Scheibe,Mutter", Names());
            Assert.Equal(4, grid.CurrentID);

            grid.ClickTitle("Name");
            Assert.Equal("Anker,Bolzen,Mutter,Scheibe", Names());
            grid.ClickTitle("Name");
            Assert.Equal("Scheibe,Mutter,Bolzen,Anker", Names());
        }
    }
}
