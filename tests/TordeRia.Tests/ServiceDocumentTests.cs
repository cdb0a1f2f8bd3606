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
