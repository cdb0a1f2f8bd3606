using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TordeRia.UtilClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)] // Mono's WinForms and GDI+ are not thread-safe: forms built side by side crash the host

namespace TordeRia.Tests
{
    /// <summary>The service-document dialog and the helpers it reads its data with, without a SQL Server.</summary>
    public class ServiceDocumentTests
    {
        [Fact]
        public void TheDialogIsBuiltShownAndClosed()
        {
            using (dlgServiceDocument dlg = new dlgServiceDocument())
            {
                dlg.Show();
                Application.DoEvents();
                Assert.True(dlg.Visible);
                dlg.Close();
            }
        }

        [Fact]
        public void ADoubleClickOnALineEditsItAsTheEditButtonDoes()
        {
            using (dlgServiceDocument dlg = new dlgServiceDocument())
            {
                dlg.Show();
                var grd = (pComponents.pDBGridViewSpecial_Ima2)dlg.Controls.Find("grdLines", true).Single();
                var ds = new DataSet();
                ds.Tables.Add().Columns.Add("SDocL_ID", typeof(int));
                ds.Tables[0].Rows.Add(5);
                grd.Setup(ds, "SDocL_ID", false);
                ima.Tests.Dialogs.Answer(DialogResult.OK, out int shown, () => typeof(DataGridView)
                    .GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grd, new object[] { new DataGridViewCellEventArgs(0, 0) }));
                // No user is signed in, so the line may not be edited, and the dialog says so.
                Assert.Equal(1, shown);
            }
        }

        [Fact]
        public void WithoutAServerANewDocumentFailsAndTheLookupsGiveNothing()
        {
            using (dlgServiceDocument dlg = new dlgServiceDocument())
                Assert.Equal(-1, dlg.Setup(-1));
            Assert.Equal("", WorkflowUtils.ReturnTicketNo(7));
            Assert.Equal(0m, Stock.GetAvailableStock(1, 1));
            Assert.Equal("", Stock.GetExtraID(3, -1, -1));
        }
    }
}
