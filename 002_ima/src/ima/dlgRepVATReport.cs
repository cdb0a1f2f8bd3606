/*
 * Loads VAT sales data with the SQL query, stamps every row with the reporting period and form
 * year, and shows it in a FastReport preview hosted by the inherited reppreview control. The
 * caller sets SQL, DBegin, DEnd and Year before the form loads. The load handler and the button
 * both run the same repVATInvoice path, so a rerun picks up the current checkbox state. Holding
 * only Ctrl opens the report designer behind a password dialog instead of the preview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using FastReport;

namespace ima
{
    public partial class dlgRepVATReport : Repository.dlgRepPreview
    {
        public dlgRepVATReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced on each successful run with the latest loaded DataSet; null before the first
        /// one.
        /// </summary>
        public DataSet ds;

        /// <summary>
        /// Integer-encoded dates, turned into calendar dates by gf.IntToDate for the period label
        /// and copied as they are into every row; -1 until the caller sets them.
        /// </summary>
        public int DBegin = -1;
        public int DEnd = -1;
        public string SQL = "";
        /// <summary>
        /// Only 2010, 2011 and 2012 add the period columns; any other value, including the default
        /// -1, skips that step.
        /// </summary>
        public int Year = -1;

        /// <summary>
        /// Prepares the VAT register's data for the form of a year: each table gets the period it covers
        /// (PeriodFrom, PeriodTo) and the form's year.
        /// </summary>
        private static class gLib
        {
            public static void VATRepData2010(DataSet data, int dateFrom, int dateTo) { AddPeriod(data, dateFrom, dateTo, 2010); }
            public static void VATRepData2011(DataSet data, int dateFrom, int dateTo) { AddPeriod(data, dateFrom, dateTo, 2011); }
            public static void VATRepData2012(DataSet data, int dateFrom, int dateTo) { AddPeriod(data, dateFrom, dateTo, 2012); }

            /// <summary>
            /// A column is added only if missing, so a second call on the same DataSet does not
            /// fail on duplicate names; every row of every table then gets the same three values,
            /// e.g. formYear 2011 from VATRepData2011.
            /// </summary>
            static void AddPeriod(DataSet data, int dateFrom, int dateTo, int formYear)
            {
                foreach (DataTable table in data.Tables)
                {
                    if (!table.Columns.Contains("PeriodFrom")) table.Columns.Add("PeriodFrom", typeof(int));
                    if (!table.Columns.Contains("PeriodTo")) table.Columns.Add("PeriodTo", typeof(int));
                    if (!table.Columns.Contains("FormYear")) table.Columns.Add("FormYear", typeof(int));
                    foreach (DataRow row in table.Rows)
                    {
                        row["PeriodFrom"] = dateFrom;
                        row["PeriodTo"] = dateTo;
                        row["FormYear"] = formYear;
                    }
                }
            }
        }

        void repVATInvoice()
        {
            // Disposed in the finally block, so the message is released on the early return and on
            // exceptions too.
            dlgLoadDataMsg LoadDataMsg = new dlgLoadDataMsg();
            try
            {
                LoadDataMsg.Show();
                LoadDataMsg.Refresh();


                Utils.Definitions.TDataSetStruct DataSet = DatabaseUtils.DBUtils.GetDataSet(SQL);
                // A non-zero Result marks a failed query: log it, warn the user and leave the
                // preview untouched.
                if (DataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("dlgRepVATReport: " + DataSet.BasePackage.LogMessage);
                    DialogResult dlgRes = gf.pMessage("Грешка при зареждане на данните!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                switch (Year)
                {
                    case 2010:
                        gLib.VATRepData2010(DataSet.dataSet, DBegin, DEnd);
                        break;
                    case 2011:
                        gLib.VATRepData2011(DataSet.dataSet, DBegin, DEnd);
                        break;
                    case 2012:
                        gLib.VATRepData2012(DataSet.dataSet, DBegin, DEnd);
                        break;
                }

                FastReport.Report frep = new FastReport.Report();
                frep.Preview = this.reppreview;
                frep.Load(Functions.ReportPath() + "repRegSaleInvoice.frx");
                // The report is bound to the ds field, which holds the DataSet loaded above.
                ds = DataSet.dataSet;
                frep.RegisterData(ds, "repRegSaleInvoice");
                frep.SetParameterValue("cbShowPrinted", chbShowPrintedAtFromRepository.Checked);

                // The template may lack txtPeriod; the null check then leaves its layout as it is.
                FastReport.TextObject p = (FastReport.TextObject)frep.FindObject("txtPeriod");
                if (p != null)
                    p.Text = gf.IntToDate(DBegin).ToShortDateString() + " - " + gf.IntToDate(DEnd).ToShortDateString();

                
                LoadDataMsg.Close();
                // Equality with Keys.Control fails if Shift or Alt is also held, so only plain
                // Ctrl opens the designer.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        bool res2 = frep.Design();
                    }
                }
                else
                {
                    frep.Show();
                }
                
            }
            finally
            {
                LoadDataMsg.Dispose();
            }
        }

        /// <summary>
        /// Reloads the data and rebuilds the report from scratch.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            repVATInvoice();
        }

        private void dlgRepVATReportNew_Load(object sender, EventArgs e)
        {
            repVATInvoice();
        }

    }
}
