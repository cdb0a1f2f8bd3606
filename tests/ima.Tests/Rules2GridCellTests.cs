using System;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The edit-grid cells (plan amounts of dlgGLAPlan, pieces of dlgSaveInspectedPieces, date cells): the value
    /// Functions.AddTextColumnValue puts in a cell and the text the cell shows for it.
    /// </summary>
    public class Rules2GridCellTests : IDisposable
    {
        readonly Form form = new Form();
        readonly DataGridView grid = new DataGridView();

        public Rules2GridCellTests()
        {
            grid.Columns.Add(new pTextBoxColumn { Name = "amount" });
            grid.Columns.Add(new pTextBoxColumn { Name = "pieces" });
            grid.Columns.Add(new pSpecialDateTimePickerColumn { Name = "date" });
            form.Controls.Add(grid);
            form.Show();
            grid.Rows.Add();
        }

        public void Dispose() => form.Dispose();

        DataGridViewCell Cell(string name) => grid.Rows[0].Cells[name];

        [Fact]
        public void AnAmountCellShowsItsDecimalPlacesAndAnEmptyOrNoValueAmountShowsBlank()
        {
            Functions.AddTextColumnValue(Cell("amount"), 1234.5m, TEditType.etFloat, false, 255, 2);
            Assert.Equal(string.Format("{0:N2}", 1234.5m), ((pTextBoxCellValue)Cell("amount").Value).Text);
            Assert.Equal(string.Format("{0:N2}", 1234.5m), Cell("amount").FormattedValue);
            Functions.AddTextColumnValue(Cell("amount"), DBNull.Value, TEditType.etFloat, false, 255, 2);
            Assert.Equal("", Cell("amount").FormattedValue);
            Functions.AddTextColumnValue(Cell("amount"), double.MinValue, TEditType.etFloat, false, 255, 2);
            Assert.Equal("", Cell("amount").FormattedValue);
        }

        [Fact]
        public void AWholeNumberCellShowsItsTextAndTheNoValueMarkerAsBlank()
        {
            Functions.AddTextColumnValue(Cell("pieces"), 12, TEditType.etInteger, false, 50);
            Assert.Equal("12", Cell("pieces").FormattedValue);
            Functions.AddTextColumnValue(Cell("pieces"), int.MinValue, TEditType.etInteger, false, 50, true);
            Assert.Equal("", Cell("pieces").FormattedValue);
        }

        [Fact]
        public void ADateCellShowsItsDateAndAnImpossibleOneAsBlank()
        {
            Cell("date").Value = new pSpecialDateTimePickerCellValue(20240305);
            Assert.Equal(new DateTime(2024, 3, 5).ToShortDateString(), Cell("date").FormattedValue);
            Cell("date").Value = new pSpecialDateTimePickerCellValue(new DateTime(2024, 12, 31, 18, 0, 0));
            Assert.Equal(20241231, ((pSpecialDateTimePickerCellValue)Cell("date").Value).DateInt);
            Cell("date").Value = new pSpecialDateTimePickerCellValue(20230229);
            Assert.Equal("", Cell("date").FormattedValue);
        }
    }
}
