/*
 * A dialog that builds a report of entries for a date range and shows it in the inherited preview
 * pane. Setup fills the two date pickers from the range held in GV.gv, or from a default range. A
 * Preview click checks the range and saves it back. It then runs one database function over the
 * range and loads rep_tax_social.frx with the result, and either shows it or, with Ctrl held,
 * opens the designer. Clicking txtEntryLink in that report reads the link value as an entry id and
 * opens base_carbase.frx for that entry.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Utils;
using FastReport;
using Utils.Definitions;

#endregion

namespace ima {
    public partial class dlgRepTaxSocial : Repository.dlgRepPreview {
        public dlgRepTaxSocial() {
            InitializeComponent();
        }

        public void Setup() {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // -1 marks an unset picker, which is also the designer's starting value. An unset
            // start becomes January 1 of the server date's year, and an unset end becomes the
            // server date itself.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
        }

        private TDataSetStruct GetTaxSocialDataBase() {
            // The two picker integers go straight into the SQL text. The caller checks
            // BasePackage.Result before using the data.
            TDataSetStruct fdibMaybeCarbaseDataentryselectReportForAnaliticsByType =
                DBUtils.GetDataSet(string.Format("select * from carbasedataentryselect_report_tax_social({0}, {1});", dtpBegin.Value, dtpEnd.Value));
            return fdibMaybeCarbaseDataentryselectReportForAnaliticsByType;
        }

        private void BtnPreviewOnClick(object sender, EventArgs e) {
            // If either bound is unset, it stops before any query and puts focus on the start
            // picker.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1) {
                gf.pMessage("Не указан период отчёта", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dtpBegin.Focus();
                return;
            }

            // Refresh paints the wait message before the blocking query. The finally block
            // disposes it on every exit, including the early return after a failed query.
            var loadDataMsg = new dlgLoadDataMsg();
            try {
                loadDataMsg.Show();
                loadDataMsg.Refresh();
                // The range is saved before querying, so the next Setup restores it even if the
                // query fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                TDataSetStruct dataSet = GetTaxSocialDataBase();
                if (dataSet.BasePackage.Result != 0) {
                    FileUtils.WriteInLogIMA("Ошибка запроса к базе данных: " + dataSet.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                var report = new Report();
                // The preview must be set before Load, so the report renders inside the inherited
                // pane rather than its own window.
                report.Preview = reppreview;
                report.Load(Functions.ReportPath() + "rep_tax_social.frx");
                report.RegisterData(dataSet.dataSet);
                report.SetParameterValue("SHOW_PRINTED_AT", chbShowPrintedAtFromRepository.Checked);

                // Each new report gets its own handler. HyperlinkClick reads the clicked object's
                // Hyperlink.Value.
                var linkText = (TextObject)report.FindObject("txtEntryLink");
                linkText.Click += HyperlinkClick;

                var periodText = (TextObject)report.FindObject("txtPeriod");
                // txtPeriod is optional: if the template lacks it, the period text is skipped.
                if (periodText != null)
                    periodText.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " +
                                      gf.IntToDate(dtpEnd.Value).ToShortDateString();

                // The wait message is closed before the designer or preview opens, so it does not
                // cover them.
                loadDataMsg.Close();

                // The modifier keys are read when the button is clicked. With Ctrl held, the
                // designer opens only if the password dialog returns OK.
                if (Control.ModifierKeys == Keys.Control) {
                    var passwordDialog = new dlgReportPassword();
                    passwordDialog.ShowDialog();
                    if (passwordDialog.DialogResult == DialogResult.OK) {
                        report.Design();
                    }
                } else {
                    report.Show();
                }
            } finally {
                loadDataMsg.Dispose();
            }
        }

        private void HyperlinkClick(object sender, EventArgs e) {
            try {
                // A link value that is not numeric throws here and ends in the catch block, which
                // logs it and shows a warning.
                int tmp = Convert.ToInt32((sender as FastReport.TextObject).Hyperlink.Value);

                TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("select * from carbasedataentry_report(carbasedataentry_find_by_entryid(" + tmp + "))");

                if (dataSet.BasePackage.Result != 0) {
                    throw new InvalidOperationException(dataSet.BasePackage.LogMessage);
                }
                var report = new Report();
                report.Load(Functions.ReportPath() + "base_carbase.frx");
                report.RegisterData(dataSet.dataSet, "carbasedataentry");
                // This reads the first row, so an empty result throws and is handled the same way.
                report.SetParameterValue("DATE_ENTRY", dataSet.dataSet.Tables[0].Rows[0]["v_DATE_ENTRY"].ToString());
                PrintReports.StartReportWithOption(report, true, Control.ModifierKeys);
            } catch (Exception ex) {
                FileUtils.WriteInLogIMA("Ошибка при открытии из отчёта: " + ex.Message);
                DialogResult result =
                     gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
