using System.Data;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The combo cells of the edit grids (dlgSelectEmails' recipient and sender columns): the text a cell shows
    /// for its chosen row (code, name or both; blank when no row has the value), and a row picked in the cell's
    /// combo becoming the cell's value and text.
    /// </summary>
    public class RulesGridComboTests : System.IDisposable
    {
        readonly Form form = new Form();
        readonly DataGridView grid = new DataGridView { AllowUserToAddRows = false };
        readonly DataTable users = new DataTable();

        public RulesGridComboTests()
        {
            users.Columns.Add("ID", typeof(int));
            users.Columns.Add("Code", typeof(string));
            users.Columns.Add("Name", typeof(string));
            users.Rows.Add(1, "HB", "Huber");
            users.Rows.Add(2, "MA", "Maier");
            users.Rows.Add(3, "", "");
            grid.Columns.Add(new pMultiColumnComboColumn { Name = "user" });
            form.Controls.Add(grid);
            form.Show();
            grid.Rows.Add();
        }

        public void Dispose() => form.Dispose();

        pMulticolumnComboCellValue Value(object selected, pMulticolumnComboCellValue.enDisplayTextType type)
            => new pMulticolumnComboCellValue(users, selected, "ID", "Name", new[] { "Code", "Name" }, type);

        [Fact]
        public void TheCellShowsTheCodeTheNameOrBothOfItsRowAndBlankWithoutOne()
        {
            Assert.Equal("MA", Value(2, pMulticolumnComboCellValue.enDisplayTextType.code).DisplayedText);
            Assert.Equal("Maier", Value("2", pMulticolumnComboCellValue.enDisplayTextType.name).DisplayedText);
            Assert.Equal("HB: Huber", Value(1, pMulticolumnComboCellValue.enDisplayTextType.codename).DisplayedText);
            Assert.Equal("", Value(3, pMulticolumnComboCellValue.enDisplayTextType.codename).DisplayedText);
            Assert.Equal("", Value(9, pMulticolumnComboCellValue.enDisplayTextType.code).DisplayedText);
            Assert.Equal("", Value(null, pMulticolumnComboCellValue.enDisplayTextType.code).DisplayedText);
        }

        [Fact]
        public void ARowPickedInTheCellsComboBecomesItsValueAndText()
        {
            var cell = (pMultiColumnComboCell)grid.Rows[0].Cells["user"];
            cell.Value = Value(2, pMulticolumnComboCellValue.enDisplayTextType.name);
            Assert.Equal("Maier", cell.FormattedValue);

            // The cell's combo as InitializeEditingControl takes it from the grid (Mono's grid hosts a text box instead).
            var combo = new pMulticolumnComboEditingControl();
            form.Controls.Add(combo);
            typeof(pMultiColumnComboCell).GetField("comboControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(cell, combo);
            cell.FillMultiColumnCombo(combo, (pMulticolumnComboCellValue)cell.Value);
            Assert.Equal(2, combo.SelectedValue);

            combo.SelectedIndex = 0;
            cell.InsertComboValueIntoCellValue();
            var value = (pMulticolumnComboCellValue)cell.Value;
            Assert.Equal(1, value.SelectedValue);
            Assert.Equal("Huber", value.DisplayedText);
            Assert.Equal("Huber", cell.FormattedValue);
        }
    }
}
