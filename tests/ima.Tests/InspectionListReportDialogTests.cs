using System.Data;
using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The inspection-list report: on opening it shows the list's rows handed to it (the FastReport stand-in
    /// writes its data and parameters into the preview).
    /// </summary>
    public class InspectionListReportDialogTests : DialogTest
    {
        [Fact]
        public void TheReportShowsTheListsRowsOnOpening()
        {
            var ds = new DataSet();
            ds.Tables.Add("Headers").Columns.Add("doc_no");
            ds.Tables[0].Rows.Add("IL-7");
            var dlg = new SalesAndPurchase.Inspections.dlgRepInspectionList { dsHeaders = ds };
            dlg.Show();
            string shown = Preview(dlg);
            Assert.Contains("(1 rows)\r\ndoc_no\r\nIL-7\r\n", shown);
            Assert.Contains("Parameter ShowPrintedAtFromRepository = True", shown);
        }
    }
}
