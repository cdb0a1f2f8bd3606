/*
 * Builds a cash report that sums payment amounts per publication title over a date range,
 * optionally for one cash register. Setup must run first: it fills the date pickers from values
 * kept in GV.gv (or defaults), fills the register combo and loads the title grid. The show button
 * reads the selected grid rows, the combo and both dates into one pivot query. It then feeds the
 * result to a FastReport template shown in the inherited preview control. Clicks on the report's
 * cash_date object come back to CashDate_Click, which prints a single cash document.
 */
namespace ima
{
    using DatabaseUtils;
    using FastReport;
    using pComponents;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public partial class dlgRepCashLinePerTitle : Repository.dlgRepPreview
    {
        public int selectedGLJB = -1;
        public int selectedTemplate = -1;
        private IContainer components = null;

        public dlgRepCashLinePerTitle()
        {
            this.InitializeComponent();
            // The grid takes the main language of the application so its headers and texts match
            // the rest of the UI.
            this.grdMain.Language = Utils.pLanguageClass.lngMain;
        }

        private void LoadTitles()
        {
            // {0:N0} puts the language id into the column name zcs2.ID<n>. N0 formatting adds
            // group separators from 1000 upward, which would break that identifier. JezikID is
            // compared with the same language id.
            string cmdtext = string.Format("SELECT Title, Name AS [Title name] FROM zcs1 LEFT JOIN zcs2 ON(zcs2.ID{0:N0} = zcs1.ID10 AND zcs2.JezikID = {0}) GROUP BY Title, Name ORDER BY Title", GV.gv.UserData.LanguageID);
            // The query result carries a status package; Result 0 is treated as success, and any
            // other value is only logged, leaving the grid empty.
            Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(cmdtext);
            if (dataSet.BasePackage.Result == 0)
            {
                // Saved grid layout for this form is applied before Setup binds the data, with
                // Title as the key column.
                GridFunctions.GetGridProperties(this.grdMain, this.Name);
                this.grdMain.Setup(dataSet.dataSet, "Title", GV.gv.UserData.HeadersMultiline);
                // The name column takes the remaining width, so long title names stay readable
                // next to the short code column.
                this.grdMain.Columns["Title name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Error in " + ".\n" + dataSet.BasePackage.LogMessage);
            }
        }

        private void FillCashCombo()
        {
            // The first SELECT adds a row with ID -1 that stands for every register; GetReportData
            // treats -1 as no register filter.
            string selectString = "SELECT '-1' AS ID, 'All' AS Name UNION ALL SELECT ID, Name FROM cash_tmp WHERE 1=1 ORDER BY 1 ";
            Functions.FillMultiColumnCombo(this.cbxCash, "SpisekRacunov", selectString, "ID", true, false);
            try
            {
                // Both combo calls sit in an empty catch, so a failure in either leaves the combo
                // as filled and the dialog still opens.
                Functions.SetComboValue(this.cbxCash, this.selectedTemplate);
                this.cbxCash.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Joins the Title value of every selected grid row into a comma-separated list of quoted
        /// literals for the IN clause of the report query. Rows are visited in grid order. If no
        /// row is selected, the result is an empty string.
        /// </summary>
        private string GetSelectedTitles()
        {
            string str = "";
            foreach (DataGridViewRow row in this.grdMain.Rows)
            {
                if (row.Selected)
                {
                    if (str == "")
                    {
                        str = QuoteSqlLiteral(row.Cells["Title"].Value.ToString());
                    }
                    else
                    {
                        str = str + "," + QuoteSqlLiteral(row.Cells["Title"].Value.ToString());
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Wraps a value as a Unicode SQL string literal and doubles any embedded single quote,
        /// e.g. O'Neil becomes N'O''Neil'.
        /// </summary>
        private static string QuoteSqlLiteral(string value)
        {
            return "N'" + value.Replace("'", "''") + "'";
        }

        private TDataSetStruct GetReportData()
        {
            string str = "";
            // A register value other than -1 adds an equality filter on bilans.ID16. With -1 (the
            // All row), str stays empty and placeholder {1} adds nothing.
            if (Functions.ComboSelValue(this.cbxCash) != -1)
            {
                str = " AND bilans.ID16 =" + Functions.ComboSelValue(this.cbxCash);
            }
            // For each bilans row, CROSS APPLY fetches its amount lines, and PIVOT turns each
            // TTEXT value into its own column. Every column is then summed per title with NULL
            // read as 0. Only paid, realized, non-cancelled rows whose DatumPlacila lies between
            // the two picker values, both ends included, are counted. The dates go in as the
            // pickers' integer values, not as quoted strings.
            string cmdText = string.Format("DECLARE @JezikID AS INT = {0};\r\nSELECT \r\n    CAST(SUM(ISNULL(CashTable.[cash_out], 0)) AS MONEY) AS [cash_out],\r\n    CAST(SUM(ISNULL(CashTable.[cash_in], 0)) AS MONEY) AS [cash_in],\r\n    CAST(SUM(ISNULL(CashTable.[cash_canceled], 0)) AS MONEY) AS [cash_canceled],\r\n    CAST(SUM(ISNULL(CashTable.[struck_off], 0)) AS MONEY) AS [struck_off],\r\n    CAST(SUM(ISNULL(CashTable.[new_membership], 0)) AS MONEY) AS [new_membership],\r\n    CAST(SUM(ISNULL(CashTable.[subscription_renewed], 0)) AS MONEY) AS [subscription_renewed],\r\n    CAST(SUM(ISNULL(CashTable.[prolonged_free_of_charge], 0)) AS MONEY) AS [prolonged_free_of_charge],\r\n    CAST(SUM(ISNULL(CashTable.[prolonged_paid], 0)) AS MONEY) AS [prolonged_paid],\r\n    CAST(SUM(ISNULL(CashTable.[cash_method], 0)) AS MONEY) AS [cash_method],\r\n    CAST(SUM(ISNULL(CashTable.[bank_card], 0)) AS MONEY) AS [bank_card],\r\n    CAST(SUM(ISNULL(CashTable.[bank_transfer], 0)) AS MONEY) AS [bank_transfer],\r\n    CAST(SUM(ISNULL(CashTable.[pin_points], 0)) AS MONEY) AS [pin_points],\r\n    CAST(SUM(ISNULL(CashTable.[pay_pal], 0)) AS MONEY) AS [pay_pal],\r\n    CAST(SUM(ISNULL(CashTable.[invoice], 0)) AS MONEY) AS [invoice],\r\n    CAST(SUM(ISNULL(CashTable.[return_money], 0)) AS MONEY) AS [return_money] \r\nFROM bilans\r\nINNER JOIN zcs1 \r\n    ON(bilans.ID10 = zcs1.id10)  \r\n    AND zcs1.Title IN({2}) \r\nLEFT JOIN cash_tmp ON(cash_tmp.ID = bilans.ID16) \r\nCROSS APPLY(\r\n    SELECT \r\n        PREVOD1 AS d, \r\n        PREVOD2 AS k, \r\n        VALUTA AS v, \r\n        TTEXT AS t  \r\n    FROM dbo.vw_CashTTableCashAmount WHERE IDm = bilans.ID\r\n) \r\nAS FiscalTable \r\nPIVOT  \r\n(  \r\n    SUM(v)  \r\n    FOR t IN \r\n(    \r\n    [cash_out]\r\n   ,[cash_in]\r\n   ,[cash_canceled]\r\n   ,[struck_off]\r\n   ,[new_membership]\r\n   ,[subscription_renewed]\r\n   ,[prolonged_free_of_charge]\r\n   ,[prolonged_paid]\r\n   ,[cash_method]\r\n   ,[bank_card]\r\n   ,[bank_transfer]\r\n   ,[pin_points]\r\n   ,[pay_pal]\r\n   ,[invoice]\r\n   ,[return_money]\r\n)\r\n   ) AS CashTable\r\nWHERE (bilans.DatumPlacila >= {3}) \r\nAND (bilans.DatumPlacila <= {4}) {1} AND bilans.Storno = 0   AND bilans.placano = 2   AND bilans.realizirano = 1    AND bilans.DatumPlacila IS NOT null   \r\nGroup BY zcs1.Title ORDER by zcs1.Title  ",
                GV.gv.UserData.LanguageID, str, this.GetSelectedTitles(), this.dtpBegin.Value, this.dtpEnd.Value);
            return DatabaseUtils.DBUtils.GetDataSet(cmdText);
        }

        private void CashDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked text object's hyperlink value is read as a cash record ID; a value
                // that is not a number throws and ends up in the log.
                int num = Convert.ToInt32(((sender as TextObject).Hyperlink.Value));
                Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("SELECT TOP(1)ttableID FROM cash WHERE ID = " + num);
                if (dataSet.BasePackage.Result != 0)
                {
                    throw new InvalidOperationException(dataSet.BasePackage.LogMessage);
                }
                // The record's ttableID text is compared with the enum name cash_in, so any other
                // value, including an empty one, prints as cash_out.
                if (dataSet.dataSet.Tables[0].Rows[0]["ttableID"].ToString() == SysEnums.seCashType.cash_in.ToString())
                {
                    string str = PrintReports.CashReport(num, SysEnums.seCashType.cash_in, true, true, true, Control.ModifierKeys, false);
                }
                else
                {
                    string str = PrintReports.CashReport(num, SysEnums.seCashType.cash_out, true, true, true, Control.ModifierKeys, false);
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error Occured in" + ". Error = " + ex.Message);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The pickers hold dates as integers, with -1 meaning no date; both must be set before
            // the query runs.
            if ((this.dtpBegin.Value == -1) || (this.dtpEnd.Value == -1))
            {
                DialogResult result = Utils.gf.pMessage("Not all customers data entered.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.dtpBegin.Focus();
            }
            else
            {
                dlgLoadDataMsg msg = new dlgLoadDataMsg();
                try
                {
                    // The wait message is shown and refreshed so it paints before the query blocks
                    // the UI thread; finally disposes it even if loading the report throws.
                    msg.Show();
                    msg.Refresh();
                    // The chosen range is stored in GV.gv, so the next Setup of this or another
                    // dialog reading these fields starts from it.
                    GV.gv.EntryAmountReportStartDate = this.dtpBegin.Value;
                    GV.gv.EntryAmountReportEndDate = this.dtpEnd.Value;
                    Utils.Definitions.TDataSetStruct struct2 = this.GetReportData();
                    if (struct2.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Error in preview report." + ".\n" + struct2.BasePackage.LogMessage);
                        DialogResult result2 = Utils.gf.pMessage("You can not display this report!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    }
                    else
                    {
                        string fileName = Functions.ReportPath() + "table-sum-cash-per-title.frx";
                        Report report = new Report();
                        report.Preview = this.reppreview;
                        report.Load(fileName);
                        // The .frx template reads the query result through the data source name
                        // Amount, so the name must match the template.
                        report.RegisterData(struct2.dataSet, "Amount");
                        report.SetParameterValue("ShowPrintedAtFromRepository", this.chbShowPrintedAtFromRepository.Checked);
                        // The Date object is optional in the template; when present it shows the
                        // range as two short dates joined by a hyphen.
                        TextObject obj2 = (TextObject)report.FindObject("Date");
                        if (obj2 != null)
                        {
                            obj2.Text = Utils.gf.IntToDate(this.dtpBegin.Value).ToShortDateString() + "-" + Utils.gf.IntToDate(this.dtpEnd.Value).ToShortDateString();
                        }
                        TextObject object2 = (TextObject)report.FindObject("cash_date");
                        // Each click on a cash_date cell in the preview is routed to
                        // CashDate_Click.
                        object2.Click += new EventHandler(this.CashDate_Click);

                        msg.Close();
                        // Holding Ctrl at this point opens the template designer, but only after
                        // the password dialog returns OK; otherwise the report is previewed.
                        if (Control.ModifierKeys == Keys.Control)
                        {
                            dlgReportPassword password = new dlgReportPassword();
                            DialogResult result3 = password.ShowDialog();
                            if (password.DialogResult == DialogResult.OK)
                            {
                                report.Design();
                            }
                        }
                        else
                        {
                            report.Show();
                        }
                    }
                }
                finally
                {
                    msg.Dispose();
                }
            }
        }

        /// <summary>
        /// Restores the last used date range from GV.gv. A missing start becomes 1 January of the
        /// server year, e.g. 1 Jan of the year of the server date, and a missing end becomes the
        /// server date. It then fills the register combo and the title grid.
        /// </summary>
        public void Setup()
        {
            this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            if (this.dtpBegin.Value == -1)
            {
                this.dtpBegin.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            }
            if (this.dtpEnd.Value == -1)
            {
                this.dtpEnd.Value = (GV.gv.ServerDate.date_int);
            }
            this.FillCashCombo();
            this.LoadTitles();
        }
    }
}
