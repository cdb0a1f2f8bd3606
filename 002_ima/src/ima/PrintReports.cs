/*
 * Sends a FastReport report straight to the printer or shows it in a modal preview dialog; holding
 * Control alone instead asks for a password and opens the report designer. The two start methods
 * branch the same way, and the second also sets the "PrintedAtVisible" report parameter. The
 * report is disposed after printing or after the preview closes, but not on the designer path.
 */
using System;
using System.Windows.Forms;
using FastReport;
using FastReport.Preview;

namespace ima
{
    public partial class PrintReports
    {
        public PrintReports() { }

        public static void SetPreviewProperties(PreviewControl pv)
        {
            // The UI style comes from GV.gv; the buttons listed here are the only ones the toolbar
            // shows.
            pv.UIStyle = GV.gv.RepPreviewUIStyle;
            pv.StatusbarVisible = true;
            pv.ToolbarVisible = true;
            pv.Buttons = PreviewButtons.Print | PreviewButtons.Save | PreviewButtons.Email | PreviewButtons.Find | PreviewButtons.Zoom | PreviewButtons.Outline | PreviewButtons.Navigator;
        }

        public static void StartReport(Report report, Boolean ShowPreview, Keys modifKeys)
        {
            if (ShowPreview)
            {
                // This is an equality test, so only Control on its own matches; Ctrl+Shift, for
                // example, falls through to the normal preview.
                if (modifKeys == (Keys.Control))
                {   // for testing run report in designer
                    dlgReportPassword repPassword = new dlgReportPassword();
                    DialogResult pwDialogResult = repPassword.ShowDialog();
                    // The designer opens only when the password dialog returns OK; on cancel
                    // nothing else happens.
                    if (repPassword.DialogResult == DialogResult.OK)
                    {
                        bool designedOK = report.Design();
                    }
                }
                else
                {
                    dlgReportPreview f = new dlgReportPreview();
                    // Preview is assigned before Show so the prepared report renders in the
                    // dialog's preview control.
                    report.Preview = f.preview1;
                    report.Show();
                    DialogResult dr = f.ShowDialog();
                    // Disposal waits until the modal dialog closes, because the preview shows the
                    // report until then.
                    report.Dispose(); f.Dispose();
                }
            }
            else
            {
                report.Print();
                report.Dispose();
            }
        }

        public static void StartReportWithOption(Report report, Boolean ShowPreview, Keys modifKeys)
        {
            if (ShowPreview)
            {
                if (modifKeys == (Keys.Control))
                {   // for testing run report in designer
                    dlgReportPassword repPassword = new dlgReportPassword();
                    DialogResult pwDialogResult = repPassword.ShowDialog();
                    if (repPassword.DialogResult == DialogResult.OK)
                    {
                        // In the designer the printed-at dates are always visible, whatever the
                        // preview checkbox says.
                        report.SetParameterValue("PrintedAtVisible", true);  // show printed at dates from repository
                        bool designedOK = report.Design();
                    }
                }
                else
                {
                    dlgReportPreviewWithOption f = new dlgReportPreviewWithOption();
                    report.Preview = f.preview1;
                    // The checkbox is read before the dialog is shown, so this uses its state as
                    // the form was created.
                    report.SetParameterValue("PrintedAtVisible", f.chbShowPrintedAtFromRepository.Checked);
                    report.Show();
                    DialogResult dr = f.ShowDialog();
                    report.Dispose(); f.Dispose();
                }
            }
            else
            {
                report.Print();
                report.Dispose();
            }
        }
    } // end of class PrintReports
} // end of namespace ima
