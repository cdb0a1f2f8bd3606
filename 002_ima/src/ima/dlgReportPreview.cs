using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima
{
    /// <summary>
    /// The window in which PrintReports.StartReport shows a report: its preview control fills it.
    /// </summary>
    public class dlgReportPreview : Form
    {
        public FastReport.Preview.PreviewControl preview1;

        public dlgReportPreview()
        {
            preview1 = new FastReport.Preview.PreviewControl();
            preview1.Dock = DockStyle.Fill;
            PrintReports.SetPreviewProperties(preview1);
            ClientSize = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(preview1);
            Name = "dlgReportPreview";
            Text = pLanguageClass.lngMain.TranslateOneValue("Report");
        }
    }

    /// <summary>
    /// dlgReportPreview with the choice whether the printed-at dates from the repository show.
    /// </summary>
    public class dlgReportPreviewWithOption : dlgReportPreview
    {
        public CheckBox chbShowPrintedAtFromRepository;

        public dlgReportPreviewWithOption()
        {
            chbShowPrintedAtFromRepository = new CheckBox();
            chbShowPrintedAtFromRepository.Dock = DockStyle.Top;
            chbShowPrintedAtFromRepository.Text = pLanguageClass.lngMain.TranslateOneValue("Show printed at");
            Controls.Add(chbShowPrintedAtFromRepository);
            Name = "dlgReportPreviewWithOption";
        }
    }
}
