using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgServiceDocHistoryPdf: the PDFs saved for one service document, the chosen one opened from the list.</summary>
    public class ServiceDocPdfHistoryDialogTests : DialogTest
    {
        public ServiceDocPdfHistoryDialogTests() : base("sservicedocpdf")
        {
            Sql("INSERT INTO sservicedocpdf (SDocID, Datum, Poznamka) VALUES (3, '2024-05-02', 'Angebot'), (4, '2024-05-03', 'Rechnung')");
        }

        [Fact]
        public void TheDocumentsPdfsAreListedAndOneWithoutPdfSaysSoWhenOpened()
        {
            var dlg = new dlgServiceDocHistoryPdf();
            dlg.Setup(3);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("dgvHistory", true).Single();
            Assert.Equal("Angebot", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Poznamka"].Value);

            var open = ((ToolStrip)dlg.Controls.Find("tsMain", true).Single()).Items["tsbOpenPdf"];
            Dialogs.Answer(DialogResult.OK, out int shown, () => { open.PerformClick(); return 0; });
            Assert.Equal(1, shown);
        }
    }
}
