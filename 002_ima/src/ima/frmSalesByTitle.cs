/*
 * Loads a sales report for the items picked in the left grid and the chosen date range. LoadData
 * runs a main query and a detail query with the same ID and date filter. It sums three columns of
 * the main result into the summary labels and keeps that data set in ds_main for the grid preview.
 * When the timer ticks, it selects every left-menu row and refreshes once. Grid layout is loaded
 * under the form's name before each main grid setup, edited from the grid's property menu and
 * saved on closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace ima
{
    public partial class frmSalesByTitle : Repository.frmChildBase
    {
        /// <summary>
        /// The grids' Language is assigned here, after InitializeComponent, because the designer
        /// code sets it to null.
        /// </summary>
        public frmSalesByTitle()
        {
            InitializeComponent();
            dgvMain.Language = global::Utils.pLanguageClass.lngMain;
            dgvLeftMenu.Language = global::Utils.pLanguageClass.lngMain;
            global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(pTSMain);
            dgvDetail.Language = global::Utils.pLanguageClass.lngMain;
        }

        private void frmSalesByTitle_Load(object sender, EventArgs e)
        {
            // The range runs from January 1 of the server's year to the day before next January 1,
            // which is December 31 in leap years too.
            dtpBegin.Value = global::Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            dtpEnd.Value = global::Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1d));
            LoadLeftMenu();
            // This clears the designer's placeholder numbers until the first load fills them.
            lblGrandTotalSum.Text = "";
            lblRemaindSum.Text = "";
            lblTotalPaidSum.Text = "";
        }

        private void LoadLeftMenu()
        {
            string query = string.Format("[left menu query, language {0}]", GV.gv.UserData.LanguageID);
            global::Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(query);
            // A Result of 0 means success. On any other value the error is only logged and the
            // left grid stays empty.
            if (result.BasePackage.Result == 0)
            {
                dgvLeftMenu.Setup(result.dataSet, "[left menu key field]", GV.gv.UserData.HeadersMultiline);
                dgvLeftMenu.Columns["[left menu fill column]"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("[left menu load error] " + result.BasePackage.LogMessage);
            }
        }

        private void LoadData()
        {
            // Both queries share this filter, so the main grid, the detail grid and the totals all
            // cover the same selected items.
            string idFilter = "[id filter start]" + Functions.GetSelectedIDString(dgvLeftMenu, "[left menu key field]") + "[id filter end]";
            string dateFilter = string.Format("[date filter {0} {1}]", dtpBegin.Value, dtpEnd.Value);
            string mainQuery = string.Format("[main query {0} {1} {2}]", idFilter, dateFilter, GV.gv.UserData.LanguageID);
            string detailQuery = string.Format("[detail query {0} {1} {2}]", idFilter, dateFilter, GV.gv.UserData.LanguageID);
            // Both queries run before either result is checked, so a failed main query does not
            // stop the detail grid from loading.
            global::Utils.Definitions.TDataSetStruct mainResult = DatabaseUtils.DBUtils.GetDataSet(mainQuery);
            global::Utils.Definitions.TDataSetStruct detailResult = DatabaseUtils.DBUtils.GetDataSet(detailQuery);

            if (mainResult.BasePackage.Result == 0)
            {
                ds_main = mainResult.dataSet;
                double quantity = 0d;
                double productSum = 0d;
                double salesSum = 0d;
                // Each of the three columns is summed with 0 as the fallback value. The quantity
                // total goes to lblGrandTotalSum, the product sum to lblRemaindSum and the sales
                // sum to lblTotalPaidSum, matching the captions beside them and not the label
                // names.
                foreach (DataRow row in ds_main.Tables[0].Rows)
                {
                    quantity += FinFunc.GetObjValDouble(row["Smaxsulot miqdori:"], 0d);
                    productSum += FinFunc.GetObjValDouble(row["Smaxsulot summasi:"], 0d);
                    salesSum += FinFunc.GetObjValDouble(row["Sotuv summasi:"], 0d);
                }
                lblGrandTotalSum.Text = Functions.MakeDouble(quantity);
                lblRemaindSum.Text = Functions.MakeDouble(productSum);
                lblTotalPaidSum.Text = Functions.MakeDouble(salesSum);
                // Saved layout is fetched under the form name before Setup. EditGridProperties and
                // SaveGridProperties use the same key.
                GridFunctions.GetGridProperties(dgvMain, this.Name);
                dgvMain.Setup(mainResult.dataSet, "[main key field]", GV.gv.UserData.HeadersMultiline);
            }
            else
            {
                FileUtils.WriteInLogIMA("[main load error] " + mainResult.BasePackage.LogMessage);
            }

            if (detailResult.BasePackage.Result == 0)
            {
                // The detail grid is set up with an empty key field.
                dgvDetail.Setup(detailResult.dataSet, "", GV.gv.UserData.HeadersMultiline);
                dgvDetail.Columns["[detail fixed column]"].Width = 100;
                dgvDetail.Columns["[detail fill column]"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("[detail load error] " + detailResult.BasePackage.LogMessage);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgvMain_pOnPropChange(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvMain, this.Name);
        }

        private void frmSalesByTitle_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dgvMain, this.Name);
        }

        private void pTimer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off first so this initial select-and-load happens only once.
            pTimer1.Enabled = false;
            dgvLeftMenu.SelectAll();
            tsbRefresh_Click(null, null);
        }

        private void frmSalesByTitle_Activated(object sender, EventArgs e)
        {
        }

        private void tsbPreviewgrid_Click(object sender, EventArgs e)
        {
            try
            {
                // ds_main is set only by a successful main load. Until then the preview does
                // nothing, and after a failed load it shows the previous data.
                if (ds_main == null) return;
                Report report = new Report();
                report.Load(Functions.ReportPath() + "[report file]");
                report.RegisterData(ds_main, "[report data name]");
                PrintReports.StartReportWithOption(report, true, Control.ModifierKeys);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("[report error] " + ex.Message);
                global::Utils.gf.pMessage("[report error message]", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        private void tsbPrintGridDB_Click(object sender, EventArgs e)
        {
            if (dgvMain.Rows.Count == 0)
            {
            }
            else
            {
                bool flag = false;
                // If the flag cell cannot be read as a bool, the exception is swallowed and flag
                // stays false.
                try
                {
                    flag = (bool)dgvMain.MyCurrentRow.Cells["[flag column]"].Value;
                }
                catch
                {
                }
                // A missing invoice ID becomes -1. The fifth argument is true only when the kind
                // cell's text equals the kind value.
                PrintReports.PrintSalesInvoice(
                    FinFunc.GetObjValInt(dgvMain.MyCurrentRow.Cells["[invoice id column]"].Value, -1),
                    true,
                    flag,
                    true,
                    dgvMain.MyCurrentRow.Cells["[kind column]"].Value.ToString() == "[kind value]",
                    Control.ModifierKeys,
                    false,
                    true,
                    false);
            }
        }
    }
}
