/*
 * Builds and shows a VAT line report from period, partner, VAT key, account and amount filters.
 * Setup fills the combos and the filter control, and Load sets the year and the dates. Changing
 * the year or the interval recomputes the date range. The create button first checks for bookings
 * without a VAT line in the range and offers a dialog for them. It then runs the query, removes
 * rows by net and VAT amount in memory, and passes the data and the option flags to a FastReport
 * report. The chosen dates, interval and year are written back to GV.gv, which Setup and Load read
 * on the next opening.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgRepVATList : Repository.dlgRepPreview
    {
        private pComponents.pButton btnCreateReport;
        private pComponents.pComboBox cbPartners;
        private pComponents.pLabel lblPartners;
        private pComponents.pPanel pnlPeriod;
        /// <summary>
        /// Dates are held as integers; -1 means no date chosen, which the create button rejects and
        /// Load replaces with defaults.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private pComponents.pLabel lblVatKey;
        private pComponents.pMultiColumnCombo cbxVatKeys;
        private pComponents.pLabel lblNettoFilter;
        private pComponents.pPanel pnlNettoFilter;
        private pComponents.pRadioButton rbNettoRange;
        private pComponents.pRadioButton rbNettoExact;
        private pComponents.pTextBox tbNettoTo;
        private pComponents.pTextBox tbNettoFrom;
        private pComponents.pTextBox tbNettoExact;
        private pComponents.pPanel pnlVatFilter;
        private pComponents.pTextBox tbVatTo;
        private pComponents.pTextBox tbVatFrom;
        private pComponents.pTextBox tbVatExact;
        private pComponents.pRadioButton rbVatRange;
        private pComponents.pRadioButton rbVatExact;
        private pComponents.pLabel lblVatFilter;
        private pComponents.pPanel pnlSeparator1;
        private pComponents.pPanel pnlSeparator3;
        private pComponents.pPanel pnlSeparator2;
        private pComponents.pLabel lblPeriodTitle;
        private pComponents.pTextBox tbAccount;
        private pComponents.pLabel lblAccount;
        private pComponents.pPanel pnlSeparator4;
        private pComponents.pPanel pnlSeparator5;
        private pComponents.pPanel pnlFilters;
        private pComponents.pPanel pnlPartnerAccount;
        private pComponents.pCollapsePanel cpAmountFilters;
        private pComponents.pPanel pnlOptions;
        private pComponents.pCheckBox cbPrintTypeP;
        private pComponents.pNumericUpDown seVatYear;
        private pComponents.pLabel lblYear;
        /// <summary>
        /// The item index picks the period: 0 to 11 are single months, 12 to 15 are quarters and 16
        /// is the whole year, as decoded in cbInterval_SelectedValueChanged.
        /// </summary>
        private pComponents.pComboBox cbInterval;
        private pComponents.pLabel lblInterval;
        /// <summary>
        /// Its radio buttons, combo and selectedIDs supply the second partner filter in
        /// GetEntryselect, and its VatYear is kept in step with seVatYear.
        /// </summary>
        private ima.UserControls.ucGLRepFilter acu;
        private pComponents.pCheckBox cbDoConvertCurencies;
        private pComponents.pPanel pnlSeparator7;
        private pComponents.pCheckBox cbHideAccounts;
        private pComponents.pComboBox cbDateOption;
        private pComponents.pLabel lblDateOption;
        private pComponents.pCheckBox cbPrintSumarized;
        private pComponents.pPanel pnlSeparator6;
        private pComponents.pCheckBox cbPrintTotals;
        private pComponents.pCheckBox cbPrintDetails;
        private pComponents.pCheckBox cbPrintByDoc;
        private pComponents.pCheckBox cbInvoicesWithDecimals;
        private System.ComponentModel.IContainer components = null;

        public dlgRepVATList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enables only the boxes that belong to the checked radio button, so exact and range input
        /// are never both editable. A disabled box is cleared and greyed, so switching back to it
        /// shows an empty box rather than a stale value.
        /// </summary>
        void SetNettoFilterEnabledStatus()
        {
            tbNettoExact.Enabled = rbNettoExact.Checked;
            tbNettoFrom.Enabled = rbNettoRange.Checked;
            tbNettoTo.Enabled = rbNettoRange.Checked;

            tbNettoExact.BackColor = Color.White;
            tbNettoFrom.BackColor = Color.White;
            tbNettoTo.BackColor = Color.White;
            if (!tbNettoExact.Enabled) { tbNettoExact.Clear(); tbNettoExact.BackColor = Color.LightGray; }
            if (!tbNettoFrom.Enabled) { tbNettoFrom.Clear(); tbNettoFrom.BackColor = Color.LightGray; }
            if (!tbNettoTo.Enabled) { tbNettoTo.Clear(); tbNettoTo.BackColor = Color.LightGray; }
        }

        /// <summary>
        /// Same rule as the net filter, applied to the VAT amount boxes.
        /// </summary>
        void SetVatFilterEnabledStatus()
        {
            tbVatExact.Enabled = rbVatExact.Checked;
            tbVatFrom.Enabled = rbVatRange.Checked;
            tbVatTo.Enabled = rbVatRange.Checked;

            tbVatExact.BackColor = Color.White;
            tbVatFrom.BackColor = Color.White;
            tbVatTo.BackColor = Color.White;
            if (!tbVatExact.Enabled) { tbVatExact.Clear(); tbVatExact.BackColor = Color.LightGray; }
            if (!tbVatFrom.Enabled) { tbVatFrom.Clear(); tbVatFrom.BackColor = Color.LightGray; }
            if (!tbVatTo.Enabled) { tbVatTo.Clear(); tbVatTo.BackColor = Color.LightGray; }
        }

        public void Setup()
        {
            cbInvoicesWithDecimals.Checked = SettingsFromDB.Sett_InvoicesWithDecimals;
            // -1 in EntryAmountReportYear means no year has been stored yet, so the current server
            // year is used instead.
            if (GV.gv.EntryAmountReportYear != -1) { seVatYear.Value = GV.gv.EntryAmountReportYear; }
            else { seVatYear.Value = GV.gv.ServerDate.date.Year; }
            // Falls back to index 16, the whole year; the empty catch swallows the exception
            // raised when a stored index is out of range for the combo.
            try { if (GV.gv.EntryAmountReportIntervalCbxIndex > -1) { cbInterval.SelectedIndex = GV.gv.EntryAmountReportIntervalCbxIndex; } else { cbInterval.SelectedIndex = 16; } } catch { }
            Functions.FillCombo(cbPartners, A.Strings.Get(43006), A.Strings.Get(3138), Functions.GetPartnerList(true, true).dataSet, true, false);
            Functions.FillMultiColumnCombo(cbxVatKeys, A.Strings.Get(434561), A.Strings.Get(434574), FinFunc.GetVATKeys().dataSet, true, false);
            // Index 0 of both combos is read as "no filter" by GetEntryselect and by the partner
            // label code in the create handler.
            cbPartners.SelectedIndex = 0; cbxVatKeys.SelectedIndex = 0;
            // Checking these radios raises CheckedChanged, which greys out and clears the range
            // boxes.
            rbNettoExact.Checked = true;
            rbVatExact.Checked = true;
            acu.Setup(A.Strings.Get(434591), ima.UserControls.ucGLRepFilter.GLARepFilterType.vatline);
            acu.VatYear = Convert.ToInt32(seVatYear.Value);
        }

        /// <summary>
        /// Builds optional filter fragments, each left as an empty string when its filter is
        /// unused, and formats them into the query template. After the query, amount filters are
        /// applied row by row in memory. On a query error it logs the message and returns the
        /// failed struct unchanged, so callers must check BasePackage.Result.
        /// </summary>
        private TDataSetStruct GetEntryselect()
        {
            string sPartnerID = "";
            string sFilterPartner = "";
            string sOwnKeyStr = "";
            string sAccountsWithStr = "";
            string sAccountsWithStr2 = "";
            string addKA = A.Strings.Get(434610);
            string vatAcc = A.Strings.Get(434657);
            // With hidden accounts, both account-related fragments become empty, so the query gets
            // nothing in those placeholders.
            if (cbHideAccounts.Checked)
            {
                addKA = "";
                vatAcc = "";
            }
            if (cbPartners.SelectedIndex != 0) { sPartnerID = string.Concat(A.Strings.Get(434704), Functions.ComboSelValue(cbPartners), A.Strings.Get(49044)); }
            if (acu.rbOne.Checked && Functions.ComboSelValue(acu.cbx) > 0) { sFilterPartner = string.Concat(A.Strings.Get(434749), Functions.ComboSelValue(acu.cbx)); }
            // If rbOne and rbSel were both checked, this fragment is written second and replaces
            // the single-partner one.
            if (acu.rbSel.Checked && acu.selectedIDs != "") { sFilterPartner = string.Format(A.Strings.Get(434798), acu.selectedIDs); }
            if (cbxVatKeys.SelectedIndex > 0) { sOwnKeyStr = string.Concat(A.Strings.Get(434863), Functions.ComboSelValue(cbxVatKeys)); }
            if (tbAccount.Text != "")
            {
                // The typed text is spliced into the query text, so it is escaped first; the same
                // value goes into two fragments with different prefixes.
                string account = MySql.Data.MySqlClient.MySqlHelper.EscapeString(tbAccount.Text);
                sAccountsWithStr = A.Strings.Get(434894) + account + A.Strings.Get(434925);
                sAccountsWithStr2 = A.Strings.Get(434930) + account + A.Strings.Get(434925);
            }

            // The main database name is inserted between the four template pieces, so the query
            // refers to it three times.
            string sql = string.Concat(new string[] {
                A.Strings.Get(1057635),
                GV.gv.IMA_MainDBName,
                A.Strings.Get(1063933),
                GV.gv.IMA_MainDBName,
                A.Strings.Get(1070339),
                GV.gv.IMA_MainDBName,
                A.Strings.Get(1077245) });

            // Argument order must match the template placeholders: {0} begin, {1} end, {2} to {6}
            // the filter fragments, {7} year, {8} vatAcc and {9} addKA.
            TDataSetStruct ent = DBUtils.GetDataSet(string.Format(sql,
                      dtpBegin.Value,
                      dtpEnd.Value,
                      sPartnerID,
                      sFilterPartner,
                      sOwnKeyStr,
                      sAccountsWithStr,
                      sAccountsWithStr2,
                      Convert.ToInt32(seVatYear.Value),
                      vatAcc,
                      addKA));
            if (ent.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(A.Strings.Get(449923) + ent.BasePackage.LogMessage); return ent; }

            bool hasWarning = false;
            foreach (DataRow row in ent.dataSet.Tables[0].Rows)
            {
                row[A.Strings.Get(449976)] = global::Utils.pLanguageClass.lngReps.TranslateOneValue(row[A.Strings.Get(449976)].ToString());
                // The warning flag is set before the amount filters run, so a row that is deleted
                // later still triggers the message.
                if (row[A.Strings.Get(96015)].ToString() == A.Strings.Get(52059)) hasWarning = true;

                // An empty exact box means no net filter; otherwise the row must equal the typed
                // value exactly as a double, so 100 keeps 100.0 but drops 100.004.
                if (rbNettoExact.Checked && tbNettoExact.Text != "")
                {
                    if (FinFunc.GetObjValDouble(row[A.Strings.Get(415859)], 0d) != FinFunc.GetObjValDouble(tbNettoExact.Text, 0d)) { row.Delete(); continue; }
                }
                if (rbNettoRange.Checked && (tbNettoFrom.Text != "" || tbNettoTo.Text != ""))
                {
                    // A missing lower bound defaults to double.MinValue and a missing upper bound
                    // to double.MaxValue, so one-sided ranges work. For example, From 100 with To
                    // empty deletes a row with net 50 and keeps rows with 100 and 5000.
                    if (FinFunc.GetObjValDouble(row[A.Strings.Get(415859)], 0d) < FinFunc.GetObjValDouble(tbNettoFrom.Text, double.MinValue)
                        || FinFunc.GetObjValDouble(row[A.Strings.Get(415859)], 0d) > FinFunc.GetObjValDouble(tbNettoTo.Text, double.MaxValue)) { row.Delete(); continue; }
                }
                if (rbVatExact.Checked && tbVatExact.Text != "")
                {
                    if (FinFunc.GetObjValDouble(row[A.Strings.Get(761486)], 0d) != FinFunc.GetObjValDouble(tbVatExact.Text, 0d)) { row.Delete(); continue; }
                }
                if (rbVatRange.Checked && (tbVatFrom.Text != "" || tbVatTo.Text != ""))
                {
                    // This is the last check in the loop, so no continue is needed after the
                    // delete.
                    if (FinFunc.GetObjValDouble(row[A.Strings.Get(761486)], 0d) < FinFunc.GetObjValDouble(tbVatFrom.Text, double.MinValue)
                        || FinFunc.GetObjValDouble(row[A.Strings.Get(761486)], 0d) > FinFunc.GetObjValDouble(tbVatTo.Text, double.MaxValue)) { row.Delete(); }
                }
            }

            // Shown once after the loop, however many rows carried the marker value.
            if (hasWarning) { gf.pMessage(A.Strings.Get(449989), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); }
            return ent;
        }

        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            // Both dates must be set before any query runs; focus returns to the begin date.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1) { gf.pMessage(A.Strings.Get(209576), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); dtpBegin.Focus(); return; }

            // Counts bookings in the range that have no VAT line. A failed count query skips the
            // prompt, and the report is built whether or not the user opens the dialog.
            TDataSetStruct withoutVatLine = DBUtils.GetDataSet(string.Format(A.Strings.Get(767689), dtpBegin.Value, dtpEnd.Value));

            if (withoutVatLine.BasePackage.Result == 0)
            {
                // Reads the count from the first row of the first table.
                if (FinFunc.GetObjValInt(withoutVatLine.dataSet.Tables[0].Rows[0][A.Strings.Get(14345)], 0) > 0)
                {
                    if (gf.pMessage(A.Strings.Get(768437), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
                    {
                        ima.Financial.GeneralLedger.VAT.dlgAccountingWithoutVatLine dlg = new ima.Financial.GeneralLedger.VAT.dlgAccountingWithoutVatLine();
                        dlg.Setup(dtpBegin.Value, dtpEnd.Value);
                        dlg.ShowDialog();
                        dlg.Dispose();
                    }
                }
            }

            // The finally block disposes the loading message on every exit, including the early
            // return when the query fails.
            dlgLoadDataMsg frmLoadData = new dlgLoadDataMsg();

            try
            {
                frmLoadData.Show();
                frmLoadData.Refresh();

                // Stored in GV.gv so Setup and Load restore these choices the next time the dialog
                // opens.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
                GV.gv.EntryAmountReportIntervalCbxIndex = cbInterval.SelectedIndex;
                GV.gv.EntryAmountReportYear = FinFunc.GetObjValInt(seVatYear.Value, -1);

                TDataSetStruct datasource = GetEntryselect();
                if (datasource.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(A.Strings.Get(768625) + datasource.BasePackage.LogMessage); gf.pMessage(A.Strings.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); return; }

                // DataSet.Copy duplicates structure and data, so the report gets a second,
                // independent source under another name.
                DataSet smallTable = datasource.dataSet.Copy();

                Report report = new Report();
                report.Preview = reppreview;

                // The checkbox chooses between two report layout files in the report folder.
                if (cbPrintTypeP.Checked) { report.Load(Functions.ReportPath() + A.Strings.Get(768690)); }
                else { report.Load(Functions.ReportPath() + A.Strings.Get(768824)); }

                report.RegisterData(datasource.dataSet, A.Strings.Get(420457));
                report.RegisterData(smallTable, A.Strings.Get(450346));

                // The report reads these checkbox states as parameters; the parameter names must
                // match those defined in the loaded layout.
                report.SetParameterValue(A.Strings.Get(768869), cbDoConvertCurencies.Checked);
                report.SetParameterValue(A.Strings.Get(450375), cbPrintSumarized.Checked);
                report.SetParameterValue(A.Strings.Get(450408), cbPrintByDoc.Checked);
                report.SetParameterValue(A.Strings.Get(768888), cbInvoicesWithDecimals.Checked);

                // Column names and displayed names pair up by position, so both lists must keep
                // the same count (nine) and the same order. The sixth and seventh columns are the
                // net and VAT columns that the amount filters read.
                ExportDataList = new List<ExportData>();
                ExportDataList.Add(new ExportData());
                ExportDataList[0].DataTableName = A.Strings.Get(420457);
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(450445));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(450456));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(3138));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(449976));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(450503));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(415859));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(761486));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(761608));
                ExportDataList[0].ColumnNames.Add(A.Strings.Get(450520));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450543));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(76606));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(13028));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450562));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450595));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450608));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450619));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450650));
                ExportDataList[0].DisplayedNames.Add(A.Strings.Get(450663));

                TextObject periodLab = (TextObject)report.FindObject(A.Strings.Get(209783));
                if (periodLab != null)
                    periodLab.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + A.Strings.Get(854) + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                TextObject partnerLab = (TextObject)report.FindObject(A.Strings.Get(450723));
                // Index 0 means no partner was chosen, so a translated fixed text is shown instead
                // of the combo text.
                if (cbPartners.SelectedIndex == 0)
                    partnerLab.Text = global::Utils.pLanguageClass.lngReps.TranslateOneValue(A.Strings.Get(450740));
                else
                    partnerLab.Text = this.cbPartners.Text;

                TextObject titleLab = (TextObject)report.FindObject(A.Strings.Get(768913));
                if (titleLab != null)
                    titleLab.Text = global::Utils.pLanguageClass.lngReps.TranslateOneValue(A.Strings.Get(1079427));

                // These parameters are set after the label objects are filled and before the
                // report is shown or opened in the designer.
                report.SetParameterValue(A.Strings.Get(450765), cbDateOption.SelectedIndex);
                report.SetParameterValue(A.Strings.Get(31484), chbShowPrintedAtFromRepository.Checked);
                report.SetParameterValue(A.Strings.Get(450780), cbPrintDetails.Checked);
                report.SetParameterValue(A.Strings.Get(450835), cbPrintTotals.Checked);

                // Closed before a modal designer or preview opens, so the message does not stay on
                // top.
                frmLoadData.Close();

                // Holding Ctrl while clicking opens the report designer instead of the preview,
                // but only after the password dialog returns OK.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword frm = new dlgReportPassword();
                    frm.ShowDialog();
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        report.Design();
                    }
                }
                else
                {
                    report.Show();
                }
            }
            finally
            {
                frmLoadData.Dispose();
            }
        }

        /// <summary>
        /// Both net radios are wired here, so it runs for the unchecked and the checked button; the
        /// result depends only on the final states.
        /// </summary>
        private void rbNettoFilter_CheckedChanged(object sender, EventArgs e)
        {
            SetNettoFilterEnabledStatus();
        }

        private void rbVatFilter_CheckedChanged(object sender, EventArgs e)
        {
            SetVatFilterEnabledStatus();
        }

        /// <summary>
        /// Setting the year and the interval raises their change handlers, which recompute the
        /// dates. The stored dates are assigned afterwards so they win over that recomputation. Any
        /// date still -1 falls back to 1 January of the server year or to the server date.
        /// </summary>
        private void dlgRepVATList_Load(object sender, EventArgs e)
        {
            seVatYear.Value = GV.gv.ServerDate.date.Year;
            try { cbInterval.SelectedIndex = 16; } catch { }
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new System.DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
        }

        private void cbInterval_SelectedValueChanged(object sender, EventArgs e)
        {
            // The server year is the fallback if the spinner value cannot be converted.
            int year = GV.gv.ServerDate.date.Year;
            try { year = Convert.ToInt32(seVatYear.Value); } catch { }

            switch (cbInterval.SelectedIndex)
            {
                // Months end on the first of the next month minus one day, so February ends on day
                // 29 in a leap year and day 28 otherwise.
                case 0: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 1, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 2, 1).AddDays(-1d)); break;
                case 1: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 2, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 3, 1).AddDays(-1d)); break;
                case 2: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 3, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 4, 1).AddDays(-1d)); break;
                case 3: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 4, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 5, 1).AddDays(-1d)); break;
                case 4: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 5, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 6, 1).AddDays(-1d)); break;
                case 5: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 6, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 7, 1).AddDays(-1d)); break;
                case 6: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 7, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 8, 1).AddDays(-1d)); break;
                case 7: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 8, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 9, 1).AddDays(-1d)); break;
                case 8: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 9, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 10, 1).AddDays(-1d)); break;
                case 9: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 10, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 11, 1).AddDays(-1d)); break;
                case 10: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 11, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 12, 1).AddDays(-1d)); break;
                // December, the last quarter and the whole year roll over to 1 January of year + 1
                // minus a day, which gives 31 December of the chosen year.
                case 11: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 12, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year + 1, 1, 1).AddDays(-1d)); break;
                // Quarters start on the first of months 1, 4, 7 and 10; an index outside 0 to 16,
                // such as -1, leaves both dates unchanged.
                case 12: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 1, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 4, 1).AddDays(-1d)); break;
                case 13: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 4, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 7, 1).AddDays(-1d)); break;
                case 14: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 7, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year, 10, 1).AddDays(-1d)); break;
                case 15: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 10, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year + 1, 1, 1).AddDays(-1d)); break;
                case 16: dtpBegin.Value = gf.DateToInt(new System.DateTime(year, 1, 1)); dtpEnd.Value = gf.DateToInt(new System.DateTime(year + 1, 1, 1).AddDays(-1d)); break;
            }
        }

        /// <summary>
        /// A new year resets the selection in the filter control and recomputes the dates for the
        /// same interval in that year.
        /// </summary>
        private void seVatYear_ValueChanged(object sender, EventArgs e)
        {
            acu.VatYear = Convert.ToInt32(seVatYear.Value);
            acu.Reset();
            // Called directly with null arguments; the handler reads neither sender nor e.
            cbInterval_SelectedValueChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers for the create button,
        /// the year spinner, the interval combo, both radio pairs and Load. The date pickers start
        /// at -1 and currency conversion starts checked. The interval combo gets seventeen items
        /// that match switch indexes 0 to 16.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVATList));
            this.btnCreateReport = new pComponents.pButton();
            this.cbPartners = new pComponents.pComboBox();
            this.lblPartners = new pComponents.pLabel();
            this.pnlPeriod = new pComponents.pPanel();
            this.seVatYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.cbInterval = new pComponents.pComboBox();
            this.lblInterval = new pComponents.pLabel();
            this.lblPeriodTitle = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.lblVatKey = new pComponents.pLabel();
            this.cbxVatKeys = new pComponents.pMultiColumnCombo();
            this.lblNettoFilter = new pComponents.pLabel();
            this.pnlNettoFilter = new pComponents.pPanel();
            this.tbNettoTo = new pComponents.pTextBox();
            this.tbNettoFrom = new pComponents.pTextBox();
            this.tbNettoExact = new pComponents.pTextBox();
            this.rbNettoRange = new pComponents.pRadioButton();
            this.rbNettoExact = new pComponents.pRadioButton();
            this.pnlVatFilter = new pComponents.pPanel();
            this.tbVatTo = new pComponents.pTextBox();
            this.tbVatFrom = new pComponents.pTextBox();
            this.tbVatExact = new pComponents.pTextBox();
            this.rbVatRange = new pComponents.pRadioButton();
            this.rbVatExact = new pComponents.pRadioButton();
            this.lblVatFilter = new pComponents.pLabel();
            this.pnlSeparator1 = new pComponents.pPanel();
            this.pnlSeparator2 = new pComponents.pPanel();
            this.pnlSeparator3 = new pComponents.pPanel();
            this.pnlSeparator4 = new pComponents.pPanel();
            this.lblAccount = new pComponents.pLabel();
            this.tbAccount = new pComponents.pTextBox();
            this.pnlSeparator5 = new pComponents.pPanel();
            this.pnlFilters = new pComponents.pPanel();
            this.pnlPartnerAccount = new pComponents.pPanel();
            this.cbDateOption = new pComponents.pComboBox();
            this.lblDateOption = new pComponents.pLabel();
            this.cpAmountFilters = new pComponents.pCollapsePanel();
            this.pnlOptions = new pComponents.pPanel();
            this.cbInvoicesWithDecimals = new pComponents.pCheckBox();
            this.cbPrintByDoc = new pComponents.pCheckBox();
            this.cbPrintTotals = new pComponents.pCheckBox();
            this.cbPrintDetails = new pComponents.pCheckBox();
            this.pnlSeparator6 = new pComponents.pPanel();
            this.cbPrintSumarized = new pComponents.pCheckBox();
            this.cbHideAccounts = new pComponents.pCheckBox();
            this.acu = new ima.UserControls.ucGLRepFilter();
            this.cbDoConvertCurencies = new pComponents.pCheckBox();
            this.cbPrintTypeP = new pComponents.pCheckBox();
            this.pnlSeparator7 = new pComponents.pPanel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seVatYear)).BeginInit();
            this.pnlNettoFilter.SuspendLayout();
            this.pnlVatFilter.SuspendLayout();
            this.pnlFilters.SuspendLayout();
            this.pnlPartnerAccount.SuspendLayout();
            this.cpAmountFilters.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(340, 0);
            this.reppreview.Size = new System.Drawing.Size(662, 660);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(332, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlFilters);
            this.pnlLeftMenu.Controls.Add(this.btnCreateReport);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(332, 660);
            this.pnlLeftMenu.TabIndex = 0;
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnCreateReport, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlFilters, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 457);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(332, 203);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 660);
            this.pnlRepPrevMain.TabIndex = 0;
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1002, 0);
            this.as1.Size = new System.Drawing.Size(23, 660);
            // 
            // btnExport
            // 
            this.btnExport.Visible = true;
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(13, 3);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 660);
            this.pPanel1.Size = new System.Drawing.Size(1025, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(399, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.Strings.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.Strings.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, A.Strings.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, A.Strings.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, A.Strings.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, A.Strings.Get(604));
            // 
            // btnCreateReport
            // 
            this.btnCreateReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateReport.Location = new System.Drawing.Point(226, 628);
            this.btnCreateReport.Name = A.Strings.Get(38666);
            this.btnCreateReport.Size = new System.Drawing.Size(100, 27);
            this.btnCreateReport.TabIndex = 1;
            this.btnCreateReport.Text = A.Strings.Get(213171);
            this.btnCreateReport.UseVisualStyleBackColor = true;
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // cbPartners
            // 
            this.cbPartners.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPartners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartners.FormattingEnabled = true;
            this.cbPartners.Location = new System.Drawing.Point(10, 28);
            this.cbPartners.Name = A.Strings.Get(45922);
            this.cbPartners.SearchValueResetInterval = 2000D;
            this.cbPartners.Size = new System.Drawing.Size(295, 22);
            this.cbPartners.TabIndex = 0;
            this.cbPartners.TranslateIt = false;
            // 
            // lblPartners
            // 
            this.lblPartners.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblPartners.Int1 = 0;
            this.lblPartners.Location = new System.Drawing.Point(10, 8);
            this.lblPartners.Name = A.Strings.Get(1789);
            this.lblPartners.pText1 = "";
            this.lblPartners.pText2 = "";
            this.lblPartners.pText3 = "";
            this.lblPartners.Size = new System.Drawing.Size(122, 17);
            this.lblPartners.TabIndex = 12;
            this.lblPartners.Text = A.Strings.Get(13028);
            this.lblPartners.UseCompatibleTextRendering = true;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.seVatYear);
            this.pnlPeriod.Controls.Add(this.lblYear);
            this.pnlPeriod.Controls.Add(this.cbInterval);
            this.pnlPeriod.Controls.Add(this.lblInterval);
            this.pnlPeriod.Controls.Add(this.lblPeriodTitle);
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblBegin);
            this.pnlPeriod.Controls.Add(this.lblEnd);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPeriod.Location = new System.Drawing.Point(3, 6);
            this.pnlPeriod.Name = A.Strings.Get(29995);
            this.pnlPeriod.Size = new System.Drawing.Size(306, 122);
            this.pnlPeriod.TabIndex = 1;
            // 
            // seVatYear
            // 
            this.seVatYear.Location = new System.Drawing.Point(9, 42);
            this.seVatYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seVatYear.Name = A.Strings.Get(172633);
            this.seVatYear.Size = new System.Drawing.Size(79, 22);
            this.seVatYear.TabIndex = 0;
            this.seVatYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.seVatYear.ValueChanged += new System.EventHandler(this.seVatYear_ValueChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.ForeColor = System.Drawing.Color.Khaki;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(9, 23);
            this.lblYear.Name = A.Strings.Get(73524);
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(29, 19);
            this.lblYear.TabIndex = 98;
            this.lblYear.Text = A.Strings.Get(90924);
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // cbInterval
            // 
            this.cbInterval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbInterval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInterval.FormattingEnabled = true;
            this.cbInterval.Items.AddRange(new object[] {
            A.Strings.Get(451325),
            A.Strings.Get(451340),
            A.Strings.Get(451357),
            A.Strings.Get(451368),
            A.Strings.Get(451379),
            A.Strings.Get(451386),
            A.Strings.Get(451395),
            A.Strings.Get(451404),
            A.Strings.Get(451417),
            A.Strings.Get(451436),
            A.Strings.Get(451451),
            A.Strings.Get(451468),
            A.Strings.Get(451485),
            A.Strings.Get(451504),
            A.Strings.Get(451523),
            A.Strings.Get(451542),
            A.Strings.Get(13600)});
            this.cbInterval.Location = new System.Drawing.Point(109, 41);
            this.cbInterval.Name = A.Strings.Get(13613);
            this.cbInterval.SearchValueResetInterval = 2000D;
            this.cbInterval.Size = new System.Drawing.Size(121, 22);
            this.cbInterval.TabIndex = 1;
            this.cbInterval.TranslateIt = true;
            this.cbInterval.SelectedValueChanged += new System.EventHandler(this.cbInterval_SelectedValueChanged);
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.ForeColor = System.Drawing.Color.Khaki;
            this.lblInterval.Int1 = 0;
            this.lblInterval.Location = new System.Drawing.Point(109, 23);
            this.lblInterval.Name = A.Strings.Get(73446);
            this.lblInterval.pText1 = "";
            this.lblInterval.pText2 = "";
            this.lblInterval.pText3 = "";
            this.lblInterval.Size = new System.Drawing.Size(47, 19);
            this.lblInterval.TabIndex = 96;
            this.lblInterval.Text = A.Strings.Get(387654);
            this.lblInterval.UseCompatibleTextRendering = true;
            // 
            // lblPeriodTitle
            // 
            this.lblPeriodTitle.Font = new System.Drawing.Font(A.Strings.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblPeriodTitle.ForeColor = System.Drawing.Color.Khaki;
            this.lblPeriodTitle.Int1 = 0;
            this.lblPeriodTitle.Location = new System.Drawing.Point(9, 6);
            this.lblPeriodTitle.Name = A.Strings.Get(12479);
            this.lblPeriodTitle.pText1 = "";
            this.lblPeriodTitle.pText2 = "";
            this.lblPeriodTitle.pText3 = "";
            this.lblPeriodTitle.Size = new System.Drawing.Size(237, 14);
            this.lblPeriodTitle.TabIndex = 95;
            this.lblPeriodTitle.Text = A.Strings.Get(451561);
            this.lblPeriodTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPeriodTitle.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 91);
            this.dtpBegin.Name = A.Strings.Get(12654);
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 2;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(154, 91);
            this.dtpEnd.Name = A.Strings.Get(29746);
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(9, 72);
            this.lblBegin.Name = A.Strings.Get(12865);
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 3;
            this.lblBegin.Text = A.Strings.Get(13384);
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.DarkGray;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(154, 72);
            this.lblEnd.Name = A.Strings.Get(13655);
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = A.Strings.Get(13485);
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // lblVatKey
            // 
            this.lblVatKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVatKey.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblVatKey.Int1 = 0;
            this.lblVatKey.Location = new System.Drawing.Point(11, 573);
            this.lblVatKey.Name = A.Strings.Get(13168);
            this.lblVatKey.pText1 = "";
            this.lblVatKey.pText2 = "";
            this.lblVatKey.pText3 = "";
            this.lblVatKey.Size = new System.Drawing.Size(237, 14);
            this.lblVatKey.TabIndex = 93;
            this.lblVatKey.Text = A.Strings.Get(450595);
            this.lblVatKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVatKey.UseCompatibleTextRendering = true;
            // 
            // cbxVatKeys
            // 
            this.cbxVatKeys.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxVatKeys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxVatKeys.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxVatKeys.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.Strings.Get(451620))));
            this.cbxVatKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxVatKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVatKeys.FormattingEnabled = true;
            this.cbxVatKeys.Location = new System.Drawing.Point(11, 590);
            this.cbxVatKeys.Name = A.Strings.Get(451663);
            this.cbxVatKeys.Size = new System.Drawing.Size(294, 23);
            this.cbxVatKeys.TabIndex = 4;
            // 
            // lblNettoFilter
            // 
            this.lblNettoFilter.Font = new System.Drawing.Font(A.Strings.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblNettoFilter.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNettoFilter.Int1 = 0;
            this.lblNettoFilter.Location = new System.Drawing.Point(11, 5);
            this.lblNettoFilter.Name = A.Strings.Get(13403);
            this.lblNettoFilter.pText1 = "";
            this.lblNettoFilter.pText2 = "";
            this.lblNettoFilter.pText3 = "";
            this.lblNettoFilter.Size = new System.Drawing.Size(237, 14);
            this.lblNettoFilter.TabIndex = 94;
            this.lblNettoFilter.Text = A.Strings.Get(450947);
            this.lblNettoFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNettoFilter.UseCompatibleTextRendering = true;
            // 
            // pnlNettoFilter
            // 
            this.pnlNettoFilter.Controls.Add(this.tbNettoTo);
            this.pnlNettoFilter.Controls.Add(this.tbNettoFrom);
            this.pnlNettoFilter.Controls.Add(this.tbNettoExact);
            this.pnlNettoFilter.Controls.Add(this.rbNettoRange);
            this.pnlNettoFilter.Controls.Add(this.rbNettoExact);
            this.pnlNettoFilter.Controls.Add(this.lblNettoFilter);
            this.pnlNettoFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlNettoFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlNettoFilter.Location = new System.Drawing.Point(3, 24);
            this.pnlNettoFilter.Name = A.Strings.Get(30010);
            this.pnlNettoFilter.Size = new System.Drawing.Size(305, 75);
            this.pnlNettoFilter.TabIndex = 95;
            // 
            // tbNettoTo
            // 
            this.tbNettoTo.BackColor = System.Drawing.Color.White;
            this.tbNettoTo.DefaultValue = double.NaN;
            this.tbNettoTo.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoTo.Location = new System.Drawing.Point(208, 47);
            this.tbNettoTo.Name = A.Strings.Get(202598);
            this.tbNettoTo.pColor = System.Drawing.Color.White;
            this.tbNettoTo.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoTo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNettoTo.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoTo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNettoTo.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoTo.pText1 = "";
            this.tbNettoTo.pText2 = "";
            this.tbNettoTo.pText3 = "";
            this.tbNettoTo.pType = TEditType.etFloat;
            this.tbNettoTo.Size = new System.Drawing.Size(91, 22);
            this.tbNettoTo.TabIndex = 2;
            this.tbNettoTo.Value = null;
            // 
            // tbNettoFrom
            // 
            this.tbNettoFrom.BackColor = System.Drawing.Color.White;
            this.tbNettoFrom.DefaultValue = double.NaN;
            this.tbNettoFrom.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoFrom.Location = new System.Drawing.Point(113, 47);
            this.tbNettoFrom.Name = A.Strings.Get(202615);
            this.tbNettoFrom.pColor = System.Drawing.Color.White;
            this.tbNettoFrom.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoFrom.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNettoFrom.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoFrom.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNettoFrom.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoFrom.pText1 = "";
            this.tbNettoFrom.pText2 = "";
            this.tbNettoFrom.pText3 = "";
            this.tbNettoFrom.pType = TEditType.etFloat;
            this.tbNettoFrom.Size = new System.Drawing.Size(91, 22);
            this.tbNettoFrom.TabIndex = 1;
            this.tbNettoFrom.Value = null;
            // 
            // tbNettoExact
            // 
            this.tbNettoExact.BackColor = System.Drawing.Color.White;
            this.tbNettoExact.DefaultValue = double.NaN;
            this.tbNettoExact.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoExact.Location = new System.Drawing.Point(12, 47);
            this.tbNettoExact.Name = A.Strings.Get(202632);
            this.tbNettoExact.pColor = System.Drawing.Color.White;
            this.tbNettoExact.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoExact.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNettoExact.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoExact.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNettoExact.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbNettoExact.pText1 = "";
            this.tbNettoExact.pText2 = "";
            this.tbNettoExact.pText3 = "";
            this.tbNettoExact.pType = TEditType.etFloat;
            this.tbNettoExact.Size = new System.Drawing.Size(91, 22);
            this.tbNettoExact.TabIndex = 0;
            this.tbNettoExact.Value = null;
            // 
            // rbNettoRange
            // 
            this.rbNettoRange.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbNettoRange.Location = new System.Drawing.Point(113, 22);
            this.rbNettoRange.Name = A.Strings.Get(202649);
            this.rbNettoRange.Size = new System.Drawing.Size(155, 24);
            this.rbNettoRange.TabIndex = 96;
            this.rbNettoRange.TabStop = true;
            this.rbNettoRange.Text = A.Strings.Get(202682);
            this.rbNettoRange.UseVisualStyleBackColor = true;
            this.rbNettoRange.CheckedChanged += new System.EventHandler(this.rbNettoFilter_CheckedChanged);
            // 
            // rbNettoExact
            // 
            this.rbNettoExact.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbNettoExact.Location = new System.Drawing.Point(11, 22);
            this.rbNettoExact.Name = A.Strings.Get(202711);
            this.rbNettoExact.Size = new System.Drawing.Size(98, 24);
            this.rbNettoExact.TabIndex = 95;
            this.rbNettoExact.TabStop = true;
            this.rbNettoExact.Text = A.Strings.Get(202740);
            this.rbNettoExact.UseVisualStyleBackColor = true;
            this.rbNettoExact.CheckedChanged += new System.EventHandler(this.rbNettoFilter_CheckedChanged);
            // 
            // pnlVatFilter
            // 
            this.pnlVatFilter.Controls.Add(this.tbVatTo);
            this.pnlVatFilter.Controls.Add(this.tbVatFrom);
            this.pnlVatFilter.Controls.Add(this.tbVatExact);
            this.pnlVatFilter.Controls.Add(this.rbVatRange);
            this.pnlVatFilter.Controls.Add(this.rbVatExact);
            this.pnlVatFilter.Controls.Add(this.lblVatFilter);
            this.pnlVatFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlVatFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlVatFilter.Location = new System.Drawing.Point(3, 99);
            this.pnlVatFilter.Name = A.Strings.Get(51753);
            this.pnlVatFilter.Size = new System.Drawing.Size(305, 78);
            this.pnlVatFilter.TabIndex = 96;
            // 
            // tbVatTo
            // 
            this.tbVatTo.BackColor = System.Drawing.Color.White;
            this.tbVatTo.DefaultValue = double.NaN;
            this.tbVatTo.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatTo.Location = new System.Drawing.Point(208, 49);
            this.tbVatTo.Name = A.Strings.Get(768953);
            this.tbVatTo.pColor = System.Drawing.Color.White;
            this.tbVatTo.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatTo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVatTo.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatTo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbVatTo.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatTo.pText1 = "";
            this.tbVatTo.pText2 = "";
            this.tbVatTo.pText3 = "";
            this.tbVatTo.pType = TEditType.etFloat;
            this.tbVatTo.Size = new System.Drawing.Size(91, 22);
            this.tbVatTo.TabIndex = 2;
            this.tbVatTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVatTo.Value = null;
            // 
            // tbVatFrom
            // 
            this.tbVatFrom.BackColor = System.Drawing.Color.White;
            this.tbVatFrom.DefaultValue = double.NaN;
            this.tbVatFrom.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatFrom.Location = new System.Drawing.Point(113, 49);
            this.tbVatFrom.Name = A.Strings.Get(768966);
            this.tbVatFrom.pColor = System.Drawing.Color.White;
            this.tbVatFrom.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatFrom.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVatFrom.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatFrom.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbVatFrom.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatFrom.pText1 = "";
            this.tbVatFrom.pText2 = "";
            this.tbVatFrom.pText3 = "";
            this.tbVatFrom.pType = TEditType.etFloat;
            this.tbVatFrom.Size = new System.Drawing.Size(91, 22);
            this.tbVatFrom.TabIndex = 1;
            this.tbVatFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVatFrom.Value = null;
            // 
            // tbVatExact
            // 
            this.tbVatExact.BackColor = System.Drawing.Color.White;
            this.tbVatExact.DefaultValue = double.NaN;
            this.tbVatExact.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatExact.Location = new System.Drawing.Point(12, 49);
            this.tbVatExact.Name = A.Strings.Get(768979);
            this.tbVatExact.pColor = System.Drawing.Color.White;
            this.tbVatExact.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatExact.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVatExact.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatExact.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbVatExact.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbVatExact.pText1 = "";
            this.tbVatExact.pText2 = "";
            this.tbVatExact.pText3 = "";
            this.tbVatExact.pType = TEditType.etFloat;
            this.tbVatExact.Size = new System.Drawing.Size(91, 22);
            this.tbVatExact.TabIndex = 0;
            this.tbVatExact.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVatExact.Value = null;
            // 
            // rbVatRange
            // 
            this.rbVatRange.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbVatRange.Location = new System.Drawing.Point(113, 24);
            this.rbVatRange.Name = A.Strings.Get(768992);
            this.rbVatRange.Size = new System.Drawing.Size(155, 24);
            this.rbVatRange.TabIndex = 96;
            this.rbVatRange.TabStop = true;
            this.rbVatRange.Text = A.Strings.Get(202682);
            this.rbVatRange.UseVisualStyleBackColor = true;
            this.rbVatRange.CheckedChanged += new System.EventHandler(this.rbVatFilter_CheckedChanged);
            // 
            // rbVatExact
            // 
            this.rbVatExact.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbVatExact.Location = new System.Drawing.Point(11, 24);
            this.rbVatExact.Name = A.Strings.Get(769021);
            this.rbVatExact.Size = new System.Drawing.Size(98, 24);
            this.rbVatExact.TabIndex = 95;
            this.rbVatExact.TabStop = true;
            this.rbVatExact.Text = A.Strings.Get(202740);
            this.rbVatExact.UseVisualStyleBackColor = true;
            this.rbVatExact.CheckedChanged += new System.EventHandler(this.rbVatFilter_CheckedChanged);
            // 
            // lblVatFilter
            // 
            this.lblVatFilter.Font = new System.Drawing.Font(A.Strings.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblVatFilter.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblVatFilter.Int1 = 0;
            this.lblVatFilter.Location = new System.Drawing.Point(11, 7);
            this.lblVatFilter.Name = A.Strings.Get(12707);
            this.lblVatFilter.pText1 = "";
            this.lblVatFilter.pText2 = "";
            this.lblVatFilter.pText3 = "";
            this.lblVatFilter.Size = new System.Drawing.Size(237, 14);
            this.lblVatFilter.TabIndex = 94;
            this.lblVatFilter.Text = A.Strings.Get(769046);
            this.lblVatFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVatFilter.UseCompatibleTextRendering = true;
            // 
            // pnlSeparator1
            // 
            this.pnlSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator1.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator1.Gradient = true;
            this.pnlSeparator1.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator1.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator1.Location = new System.Drawing.Point(11, 131);
            this.pnlSeparator1.Name = A.Strings.Get(13785);
            this.pnlSeparator1.Size = new System.Drawing.Size(225, 1);
            this.pnlSeparator1.TabIndex = 97;
            // 
            // pnlSeparator2
            // 
            this.pnlSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator2.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator2.Gradient = true;
            this.pnlSeparator2.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator2.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator2.Location = new System.Drawing.Point(4, 617);
            this.pnlSeparator2.Name = A.Strings.Get(52397);
            this.pnlSeparator2.Size = new System.Drawing.Size(225, 1);
            this.pnlSeparator2.TabIndex = 98;
            // 
            // pnlSeparator3
            // 
            this.pnlSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator3.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator3.Gradient = true;
            this.pnlSeparator3.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator3.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator3.Location = new System.Drawing.Point(6, 6);
            this.pnlSeparator3.Name = A.Strings.Get(52223);
            this.pnlSeparator3.Size = new System.Drawing.Size(216, 1);
            this.pnlSeparator3.TabIndex = 99;
            // 
            // pnlSeparator4
            // 
            this.pnlSeparator4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator4.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator4.Gradient = true;
            this.pnlSeparator4.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator4.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator4.Location = new System.Drawing.Point(5, 59);
            this.pnlSeparator4.Name = A.Strings.Get(73045);
            this.pnlSeparator4.Size = new System.Drawing.Size(216, 1);
            this.pnlSeparator4.TabIndex = 100;
            // 
            // lblAccount
            // 
            this.lblAccount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblAccount.Int1 = 0;
            this.lblAccount.Location = new System.Drawing.Point(10, 66);
            this.lblAccount.Name = A.Strings.Get(13369);
            this.lblAccount.pText1 = "";
            this.lblAccount.pText2 = "";
            this.lblAccount.pText3 = "";
            this.lblAccount.Size = new System.Drawing.Size(122, 17);
            this.lblAccount.TabIndex = 101;
            this.lblAccount.Text = A.Strings.Get(173442);
            this.lblAccount.UseCompatibleTextRendering = true;
            // 
            // tbAccount
            // 
            this.tbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccount.BackColor = System.Drawing.Color.White;
            this.tbAccount.DefaultValue = double.NaN;
            this.tbAccount.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbAccount.Location = new System.Drawing.Point(138, 63);
            this.tbAccount.Name = A.Strings.Get(450917);
            this.tbAccount.pColor = System.Drawing.Color.White;
            this.tbAccount.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbAccount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAccount.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbAccount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbAccount.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.tbAccount.pText1 = "";
            this.tbAccount.pText2 = "";
            this.tbAccount.pText3 = "";
            this.tbAccount.pType = TEditType.etText;
            this.tbAccount.Size = new System.Drawing.Size(168, 22);
            this.tbAccount.TabIndex = 1;
            this.tbAccount.Value = "";
            // 
            // pnlSeparator5
            // 
            this.pnlSeparator5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator5.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator5.Gradient = true;
            this.pnlSeparator5.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator5.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator5.Location = new System.Drawing.Point(4, 91);
            this.pnlSeparator5.Name = A.Strings.Get(52146);
            this.pnlSeparator5.Size = new System.Drawing.Size(216, 1);
            this.pnlSeparator5.TabIndex = 104;
            // 
            // pnlFilters
            // 
            this.pnlFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilters.AutoScroll = true;
            this.pnlFilters.Controls.Add(this.pnlPartnerAccount);
            this.pnlFilters.Controls.Add(this.cpAmountFilters);
            this.pnlFilters.Controls.Add(this.pnlOptions);
            this.pnlFilters.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFilters.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFilters.Location = new System.Drawing.Point(0, 24);
            this.pnlFilters.Name = A.Strings.Get(52503);
            this.pnlFilters.Padding = new System.Windows.Forms.Padding(3);
            this.pnlFilters.Size = new System.Drawing.Size(332, 598);
            this.pnlFilters.TabIndex = 0;
            // 
            // pnlPartnerAccount
            // 
            this.pnlPartnerAccount.Controls.Add(this.lblPartners);
            this.pnlPartnerAccount.Controls.Add(this.cbDateOption);
            this.pnlPartnerAccount.Controls.Add(this.cbPartners);
            this.pnlPartnerAccount.Controls.Add(this.pnlSeparator4);
            this.pnlPartnerAccount.Controls.Add(this.lblDateOption);
            this.pnlPartnerAccount.Controls.Add(this.lblAccount);
            this.pnlPartnerAccount.Controls.Add(this.pnlSeparator5);
            this.pnlPartnerAccount.Controls.Add(this.pnlSeparator3);
            this.pnlPartnerAccount.Controls.Add(this.tbAccount);
            this.pnlPartnerAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPartnerAccount.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPartnerAccount.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPartnerAccount.Location = new System.Drawing.Point(3, 810);
            this.pnlPartnerAccount.Name = A.Strings.Get(249666);
            this.pnlPartnerAccount.Size = new System.Drawing.Size(309, 129);
            this.pnlPartnerAccount.TabIndex = 107;
            // 
            // cbDateOption
            // 
            this.cbDateOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDateOption.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbDateOption.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDateOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDateOption.FormattingEnabled = true;
            this.cbDateOption.Items.AddRange(new object[] {
            A.Strings.Get(133245),
            A.Strings.Get(3138)});
            this.cbDateOption.Location = new System.Drawing.Point(138, 99);
            this.cbDateOption.Name = A.Strings.Get(450896);
            this.cbDateOption.SearchValueResetInterval = 2000D;
            this.cbDateOption.Size = new System.Drawing.Size(167, 22);
            this.cbDateOption.TabIndex = 0;
            this.cbDateOption.TranslateIt = true;
            // 
            // lblDateOption
            // 
            this.lblDateOption.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDateOption.Int1 = 0;
            this.lblDateOption.Location = new System.Drawing.Point(11, 102);
            this.lblDateOption.Name = A.Strings.Get(13470);
            this.lblDateOption.pText1 = "";
            this.lblDateOption.pText2 = "";
            this.lblDateOption.pText3 = "";
            this.lblDateOption.Size = new System.Drawing.Size(122, 17);
            this.lblDateOption.TabIndex = 101;
            this.lblDateOption.Text = A.Strings.Get(267896);
            this.lblDateOption.UseCompatibleTextRendering = true;
            // 
            // cpAmountFilters
            // 
            this.cpAmountFilters.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpAmountFilters.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpAmountFilters.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpAmountFilters.Controls.Add(this.pnlNettoFilter);
            this.cpAmountFilters.Controls.Add(this.pnlVatFilter);
            this.cpAmountFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpAmountFilters.FullHeight = 180;
            this.cpAmountFilters.FullWidth = 200;
            this.cpAmountFilters.Int1 = 0;
            this.cpAmountFilters.Int2 = 0;
            this.cpAmountFilters.Int3 = 0;
            this.cpAmountFilters.Int4 = 0;
            this.cpAmountFilters.Location = new System.Drawing.Point(3, 630);
            this.cpAmountFilters.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpAmountFilters.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpAmountFilters.Name = A.Strings.Get(53316);
            this.cpAmountFilters.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpAmountFilters.Size = new System.Drawing.Size(309, 180);
            this.cpAmountFilters.Str1 = null;
            this.cpAmountFilters.Str2 = null;
            this.cpAmountFilters.Str3 = null;
            this.cpAmountFilters.Str4 = null;
            this.cpAmountFilters.TabIndex = 1;
            this.cpAmountFilters.Title = A.Strings.Get(450932);
            this.cpAmountFilters.TitleFont = new System.Drawing.Font(A.Strings.Get(51388), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpAmountFilters.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpAmountFilters.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpAmountFilters.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.cbInvoicesWithDecimals);
            this.pnlOptions.Controls.Add(this.cbPrintByDoc);
            this.pnlOptions.Controls.Add(this.cbPrintTotals);
            this.pnlOptions.Controls.Add(this.cbPrintDetails);
            this.pnlOptions.Controls.Add(this.pnlSeparator6);
            this.pnlOptions.Controls.Add(this.cbPrintSumarized);
            this.pnlOptions.Controls.Add(this.cbHideAccounts);
            this.pnlOptions.Controls.Add(this.acu);
            this.pnlOptions.Controls.Add(this.cbDoConvertCurencies);
            this.pnlOptions.Controls.Add(this.cbPrintTypeP);
            this.pnlOptions.Controls.Add(this.pnlSeparator7);
            this.pnlOptions.Controls.Add(this.pnlPeriod);
            this.pnlOptions.Controls.Add(this.pnlSeparator1);
            this.pnlOptions.Controls.Add(this.pnlSeparator2);
            this.pnlOptions.Controls.Add(this.cbxVatKeys);
            this.pnlOptions.Controls.Add(this.lblVatKey);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptions.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlOptions.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlOptions.Location = new System.Drawing.Point(3, 3);
            this.pnlOptions.Name = A.Strings.Get(29772);
            this.pnlOptions.Size = new System.Drawing.Size(309, 627);
            this.pnlOptions.TabIndex = 0;
            // 
            // cbInvoicesWithDecimals
            // 
            this.cbInvoicesWithDecimals.AutoSize = true;
            this.cbInvoicesWithDecimals.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbInvoicesWithDecimals.Location = new System.Drawing.Point(16, 270);
            this.cbInvoicesWithDecimals.Name = A.Strings.Get(769071);
            this.cbInvoicesWithDecimals.Size = new System.Drawing.Size(173, 18);
            this.cbInvoicesWithDecimals.TabIndex = 7;
            this.cbInvoicesWithDecimals.Text = A.Strings.Get(769128);
            this.cbInvoicesWithDecimals.UseVisualStyleBackColor = true;
            // 
            // cbPrintByDoc
            // 
            this.cbPrintByDoc.AutoSize = true;
            this.cbPrintByDoc.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbPrintByDoc.Location = new System.Drawing.Point(16, 246);
            this.cbPrintByDoc.Name = A.Strings.Get(450972);
            this.cbPrintByDoc.Size = new System.Drawing.Size(140, 18);
            this.cbPrintByDoc.TabIndex = 6;
            this.cbPrintByDoc.Text = A.Strings.Get(450408);
            this.cbPrintByDoc.UseVisualStyleBackColor = true;
            // 
            // cbPrintTotals
            // 
            this.cbPrintTotals.AutoSize = true;
            this.cbPrintTotals.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbPrintTotals.Location = new System.Drawing.Point(16, 334);
            this.cbPrintTotals.Name = A.Strings.Get(451015);
            this.cbPrintTotals.Size = new System.Drawing.Size(208, 18);
            this.cbPrintTotals.TabIndex = 9;
            this.cbPrintTotals.Text = A.Strings.Get(450835);
            this.cbPrintTotals.UseVisualStyleBackColor = true;
            // 
            // cbPrintDetails
            // 
            this.cbPrintDetails.AutoSize = true;
            this.cbPrintDetails.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbPrintDetails.Location = new System.Drawing.Point(16, 310);
            this.cbPrintDetails.Name = A.Strings.Get(451082);
            this.cbPrintDetails.Size = new System.Drawing.Size(186, 18);
            this.cbPrintDetails.TabIndex = 8;
            this.cbPrintDetails.Text = A.Strings.Get(450780);
            this.cbPrintDetails.UseVisualStyleBackColor = true;
            // 
            // pnlSeparator6
            // 
            this.pnlSeparator6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator6.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator6.Gradient = true;
            this.pnlSeparator6.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator6.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator6.Location = new System.Drawing.Point(11, 300);
            this.pnlSeparator6.Name = A.Strings.Get(73140);
            this.pnlSeparator6.Size = new System.Drawing.Size(225, 1);
            this.pnlSeparator6.TabIndex = 104;
            // 
            // cbPrintSumarized
            // 
            this.cbPrintSumarized.AutoSize = true;
            this.cbPrintSumarized.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbPrintSumarized.Location = new System.Drawing.Point(16, 222);
            this.cbPrintSumarized.Name = A.Strings.Get(451143);
            this.cbPrintSumarized.Size = new System.Drawing.Size(127, 18);
            this.cbPrintSumarized.TabIndex = 5;
            this.cbPrintSumarized.Text = A.Strings.Get(450375);
            this.cbPrintSumarized.UseVisualStyleBackColor = true;
            // 
            // cbHideAccounts
            // 
            this.cbHideAccounts.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbHideAccounts.Location = new System.Drawing.Point(16, 173);
            this.cbHideAccounts.Name = A.Strings.Get(451182);
            this.cbHideAccounts.Size = new System.Drawing.Size(265, 24);
            this.cbHideAccounts.TabIndex = 3;
            this.cbHideAccounts.Text = A.Strings.Get(451221);
            this.cbHideAccounts.UseVisualStyleBackColor = true;
            // 
            // acu
            // 
            this.acu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.acu.AutoSize = true;
            this.acu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.acu.Location = new System.Drawing.Point(7, 368);
            this.acu.Name = A.Strings.Get(451258);
            this.acu.Size = new System.Drawing.Size(299, 194);
            this.acu.TabIndex = 99;
            // 
            // cbDoConvertCurencies
            // 
            this.cbDoConvertCurencies.Checked = true;
            this.cbDoConvertCurencies.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDoConvertCurencies.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbDoConvertCurencies.Location = new System.Drawing.Point(16, 196);
            this.cbDoConvertCurencies.Name = A.Strings.Get(769239);
            this.cbDoConvertCurencies.Size = new System.Drawing.Size(265, 24);
            this.cbDoConvertCurencies.TabIndex = 4;
            this.cbDoConvertCurencies.Text = A.Strings.Get(768869);
            this.cbDoConvertCurencies.UseVisualStyleBackColor = true;
            // 
            // cbPrintTypeP
            // 
            this.cbPrintTypeP.ForeColor = System.Drawing.Color.Gainsboro;
            this.cbPrintTypeP.Location = new System.Drawing.Point(16, 138);
            this.cbPrintTypeP.Name = A.Strings.Get(451279);
            this.cbPrintTypeP.Size = new System.Drawing.Size(265, 24);
            this.cbPrintTypeP.TabIndex = 2;
            this.cbPrintTypeP.Text = A.Strings.Get(451296);
            this.cbPrintTypeP.UseVisualStyleBackColor = true;
            // 
            // pnlSeparator7
            // 
            this.pnlSeparator7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparator7.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator7.Gradient = true;
            this.pnlSeparator7.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pnlSeparator7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pnlSeparator7.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pnlSeparator7.Location = new System.Drawing.Point(11, 168);
            this.pnlSeparator7.Name = A.Strings.Get(249649);
            this.pnlSeparator7.Size = new System.Drawing.Size(225, 1);
            this.pnlSeparator7.TabIndex = 97;
            // 
            // dlgRepVATList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 696);
            this.Name = A.Strings.Get(1079442);
            this.Text = A.Strings.Get(1079427);
            this.Load += new System.EventHandler(this.dlgRepVATList_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlPeriod.ResumeLayout(false);
            this.pnlPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seVatYear)).EndInit();
            this.pnlNettoFilter.ResumeLayout(false);
            this.pnlNettoFilter.PerformLayout();
            this.pnlVatFilter.ResumeLayout(false);
            this.pnlVatFilter.PerformLayout();
            this.pnlFilters.ResumeLayout(false);
            this.pnlPartnerAccount.ResumeLayout(false);
            this.pnlPartnerAccount.PerformLayout();
            this.cpAmountFilters.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
