using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The read-only check lists of frmF-frmO, each with a rule of its own.</summary>
    public class ChildFormsChecksTests : ChildFormsSchema
    {
        static string[] Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("/", columns.Select(c => r.Cells[c].Value))).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void TheInvoiceChecksListTheInvoicesWhoseAmountsDisagree()
        {
            Sql("INSERT INTO salesinvoiceheader (SVH_ID, SVH_DocNoText, SVH_TotalAmount) VALUES (1, 'ok', 30), (2, 'off', 30), (3, 'nolines', 5)");
            Sql("INSERT INTO salesinvoiceline (SVL_SVH_ID, SVL_Amount) VALUES (1, 10), (1, 20), (2, 10), (2, 10)");
            using (frmInvAmDiffThanLinesAmm form = new frmInvAmDiffThanLinesAmm())
            {
                Assert.Equal(new object[] { "nolines", "off" }, Shown(form, "SVH_DocNoText", out pDBGridViewSpecial_Ima2 grid).OrderBy(n => n).ToArray());
                grid.Locate("SVH_ID", 2);
                Assert.Equal(20m, grid.MyCurrentRow.Cells["LinesAmount"].Value);
            }

            Sql("INSERT INTO invoiceheader (id, amount, remainingamount) VALUES (1, 100, 100), (2, 100, 40)");
            using (frmInvAmountRemAmountDiff form = new frmInvAmountRemAmountDiff())
                Assert.Equal(new object[] { 60m }, Shown(form, "difference", out pDBGridViewSpecial_Ima2 grid));
        }

        [Fact]
        public void TheServiceDocumentChecksListTheOpenAndTheOverlappingDocumentsOfAVehicle()
        {
            Sql("INSERT INTO tbServiceDoc (ServiceDocID, SPZName, DocDate, DateEnd) VALUES " +
                "(1, 'AB-1', 20240101, '2024-01-10'), (2, 'AB-1', 20240105, '2024-01-20'), (3, 'AB-1', 20240201, NULL), " +
                "(4, 'CD-2', 20240105, '2024-01-06'), (5, 'CD-2', 20240107, NULL)");

            using (frmNotSubmittedServiceDocuments form = new frmNotSubmittedServiceDocuments())
                Assert.Equal(new object[] { 3, 5 }, Shown(form, "ServiceDocID", out pDBGridViewSpecial_Ima2 grid).OrderBy(i => i).ToArray());

            using (frmOverlappingServiceDocs form = new frmOverlappingServiceDocs())
            {
                Shown(form, "ServiceDocID", out pDBGridViewSpecial_Ima2 grid);
                Assert.Equal(new[] { "1/2", "2/1" }, Rows(grid, "ServiceDocID", "OverlappingServiceDocID"));
            }
        }
    }
}
