using System;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A simplified service document (dlgServiceDocSimplified) as the work-time lists open it: a new one is stored in
    /// FDOC at once and saved under the next service-document number with its date and text.
    /// </summary>
    public class ServiceDocSimplifiedDialogTests : DialogTest
    {
        public ServiceDocSimplifiedDialogTests() : base("FDOC", "FDOCEMPLOYEE", "FDOCITEM", "noseries", "noseriesyear", "partners", "partnernumbers")
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_ISMANUAL, DNS_POSTFIX, DNS_PREFIX, DNS_SHOWY2, DNS_DIVIDER, DNS_NRDIGITS, DNS_NEXTNR, DNS_CSH_ID) VALUES ("
                + (int)NoSeriesNew.DocType.servicedoc + ", 0, 'S', 1, 1, '/', 4, 0, NULL)");
            Sql("INSERT INTO noseriesyear (DNS_ID, NSY_NEXTNRINT, NSY_YEAR) VALUES (1, 9, 2024)");
        }

        [Fact]
        public void ANewDocumentIsSavedUnderTheNextNumber()
        {
            var dlg = new dlgServiceDocSimplified();
            Assert.Equal(0, dlg.Setup(-1));
            Ok(dlg, "cfcDestinacija", "Repair pump");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|S24/0010|20240615|Repair pump|SD|5" }, Table("SELECT FD_ID, NUMBER, DATE, TEXT_CONTENT, DOCTYPE, CREATEUID FROM FDOC"));
            Assert.Equal(new[] { "10" }, Table("SELECT NSY_NEXTNRINT FROM noseriesyear"));
        }
    }
}
