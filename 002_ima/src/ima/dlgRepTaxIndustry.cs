/*
 * Lets the user pick a date range, fetches tax-by-industry data for it and shows it in a
 * FastReport template inside the inherited preview. Setup fills the two pickers from saved
 * settings before the form is used, and btnReport_Click validates the range, saves it back to
 * those same settings, runs the query and builds the report. The report's amount field gets a
 * click handler, so clicking an amount runs a second query and opens a separate pay-signs report
 * for that row.
 */
using System;
using System.Windows.Forms;
using FastReport;
using Utils.Definitions;
using Utils;
using DatabaseUtils;
using pComponents;

namespace ima
{
    public partial class dlgRepTaxIndustry : Repository.dlgRepPreview
    {
        public dlgRepTaxIndustry()
        {
            InitializeComponent();
        }

        #region Setup

        /// <summary>
        /// Call after construction and before showing. A picker value of -1 means no date, so unset
        /// saved dates fall back to January 1 of the server's year and the server's current date.
        /// </summary>
        public void Setup()
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            //Cuando se abre por primera vez la fecha no guardada en settings es -1 entonces se inicializan las fechas con el inicio del año y la fecha actual
            if (dtpBegin.Value == -1) { dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1)); };
            if (dtpEnd.Value == -1) { dtpEnd.Value = GV.gv.ServerDate.date_int ; };
        }

        #endregion

        #region Private Procedures


        private TDataSetStruct GetDataSetReport()
        {
            // The query text is a format string: its {0} and {1} placeholders receive the begin
            // and end dates as integers.
            string sQuery = string.Format(TQuery.GetTaxIndustry(), dtpBegin.Value, dtpEnd.Value);
            TDataSetStruct DataSetStruct = DBUtils.GetDataSet(sQuery); ;
            return DataSetStruct;
        }
        #endregion

        #region Events

       

        private void btnReport_Click(object sender, EventArgs e)
        {
            // -1 is the picker's empty value, so the report is only built once both ends of the
            // range are set.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                gf.pMessage("El rango de fecha no esta especificado explicitamente.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
            }
            else
            {
                dlgLoadDataMsg dlgLoadDataMsg = new dlgLoadDataMsg();
                try
                {
                    // Refresh forces the loading message to paint before the blocking query
                    // starts.
                    dlgLoadDataMsg.Show();
                    dlgLoadDataMsg.Refresh();
                    //Se guardar el rango de fechas
                    GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                    // The range is saved before the query runs, so it persists even if the query
                    // fails.
                    GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
                    TDataSetStruct DataSetStruct = GetDataSetReport();
                    if (DataSetStruct.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("No se pudo generar el reporte de Datos Package: " + DataSetStruct.BasePackage.LogMessage);
                        DialogResult dr = gf.pMessage("Ha ocurrido un error al obtener los datos de la base de datos, por favor contacte con su servicio técnico", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        // The early return still passes through finally, which disposes the
                        // loading dialog.
                        return;
                    }
                    Report Report = new Report();
                    Report.Preview = reppreview;
                    Report.Load(Functions.ReportPath() + "Industry_tax.frx");
                    Report.RegisterData(DataSetStruct.dataSet);
                    Report.SetParameterValue("_ShowPrintedAt", chbShowPrintedAtFromRepository.Checked);
                    // The template may lack the DateInterval object, so its text is only set when
                    // the lookup finds it.
                    TextObject t = (TextObject)Report.FindObject("DateInterval");
                    if (t != null)
                        t.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();
                    
                    //Add Click To have access to the amount Detail
                    FastReport.TextObject AmountTextObject = (TextObject)Report.FindObject("AmountTextObject");
                    // Each amount the user clicks in the preview is routed to
                    // AmountTextObject_Click for the detail report.
                    AmountTextObject.Click += AmountTextObject_Click;
                    dlgLoadDataMsg.Close();
                    // Holding Ctrl opens the report designer instead of the preview, and only
                    // after the password dialog returns OK.
                    if ((Control.ModifierKeys == Keys.Control))
                    {
                        dlgReportPassword PasswordForm = new dlgReportPassword();
                        DialogResult DialogResult = PasswordForm.ShowDialog();
                        if (PasswordForm.DialogResult == DialogResult.OK)
                        {
                            bool res = Report.Design();
                        }
                    }
                    else
                    {
                        Report.Show();
                    }
                }
                finally
                {
                    dlgLoadDataMsg.Dispose();
                }
            }
        }

        void AmountTextObject_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked object's hyperlink value carries the row's id; a missing or
                // non-numeric value throws and is handled by the catch below.
                int mGpasocont = Convert.ToInt32((sender as TextObject).Hyperlink.Value);

                string query = Repository.TRepositoryQueries.GetPaySign(mGpasocont);

                TDataSetStruct DataSetStruct = DBUtils.GetDataSet(query);

                if (DataSetStruct.BasePackage.Result != 0)
                    throw new InvalidOperationException(DataSetStruct.BasePackage.LogMessage);


                Report MyReport = new Report();
                MyReport.Load(Functions.ReportPath() + "RepositoryPaySigns.frx");
                // The data is registered under the name "gpasocont", which the template's data
                // bands refer to.
                MyReport.RegisterData(DataSetStruct.dataSet, "gpasocont");

                // Only the first row's sign is passed, so an empty result throws here and ends in
                // the catch.
                MyReport.SetParameterValue("pssigns", DataSetStruct.dataSet.Tables[0].Rows[0]["sign"].ToString());

                PrintReports.StartReportWithOption(MyReport, true, Control.ModifierKeys);

            }
            catch (Exception ex)
            {
                // Any failure in the drill-down is logged with its message, then a generic warning
                // is shown and nothing is opened.
                FileUtils.WriteInLogIMA("No se pudo generar el reporte de Datos: " + ex.Message);
                DialogResult dr = gf.pMessage("Ha ocurrido un error al obtener los datos de la base de datos, por favor contacte con su servicio técnico", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

            }
        }


        #endregion
    }

}
