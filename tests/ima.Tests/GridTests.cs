using System.Data;
using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The list grid of the forms (pDBGridViewSpecial_Ima2) on a shown form, as the forms bind, locate and filter it.</summary>
    public class GridTests : System.IDisposable
    {
        readonly Form form = new Form();
        readonly pDBGridViewSpecial_Ima2 grid = new pDBGridViewSpecial_Ima2 { Name = "grid" };

        public GridTests()
        {
            grid.HiddenFields.Add("secret"); // as the designers' resx set it, in lower case
            form.Controls.Add(grid);
            form.Show();
            DataTable t = new DataTable();
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("secret", typeof(string));
            t.Rows.Add("Mutter", 1, "a");
            t.Rows.Add("Scheibe", 2, "b");
            t.Rows.Add("O'Neil", 3, "c");
            t.Rows.Add("Anker", 4, "d");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            grid.Setup(ds);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        string[] ShownNames()
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).ToArray();
        }

        [Fact]
        public void SetupHidesTheHiddenFieldsSortsByTheFirstColumnAndLocateMovesTheCurrentRecord()
        {
            Assert.False(grid.Columns["secret"].Visible);
            Assert.True(grid.Columns["Name"].Visible);
            Assert.Equal(new[] { "Anker", "Mutter", "O'Neil", "Scheibe" }, ShownNames());
            Assert.Equal(4, grid.CurrentID);

            grid.Locate("ID", 2);
            Assert.Equal(2, grid.CurrentID);
            Assert.Equal("Scheibe", grid.MyCurrentRow.Cells["Name"].Value);
        }

        [Fact]
        public void TheFilterOfAColumnTitleKeepsTheRowsStartingWithTheTextAndAnInvalidOneShowsAll()
        {
            string column = GridFunctions.ReturnColumnDBName(grid, grid.Columns["Name"].HeaderText);
            grid.SetFilter(GridFunctions.SetGridFilterString(column, " o'n "), true);
            Assert.Equal(new[] { "O'Neil" }, ShownNames());

            grid.SetFilter(GridFunctions.SetGridFilterString(column, "M"), true);
            Assert.Equal(new[] { "Mutter" }, ShownNames());

            grid.SetFilter("[Name] LIKE", true);
            Assert.Equal(4, grid.Rows.Count);
        }
    }
}
