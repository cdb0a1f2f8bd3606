/*
 * Produces the VAT list report from journal postings. Setup fills the partner and VAT-key combos,
 * restores the last report period and configures the GL filter control, and the Load handler sets
 * the year and picks the whole-year period. Start (or F2) runs two checks first: a reconciliation
 * of summed VATLine amounts against summed PItemHead amounts per vat_line_link, then a count of
 * postings lacking VAT settings. It then calls GetProcedureData, which runs the generated SQL,
 * rewrites signs and sides row by row and drops rows outside the amount filters. The result goes
 * to one of three FastReport templates, while the period combo, year spinner and radio pairs keep
 * the date pickers and amount boxes consistent.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using FastReport;
using pComponents;
using Repository;
using ima;
using ima.Financial.GeneralLedger;
using ima.Financial.GeneralLedger.VAT;
using ima.UserControls;

namespace ima
{
    public partial class dlgRepVatListFromJournal : dlgRepPreview
    {
        /// <summary>
        /// Re-entrancy guard for the two mutually exclusive checkboxes. While it is false, their
        /// CheckedChanged handlers return at once, so unchecking one from inside the other's
        /// handler does not trigger the reverse change.
        /// </summary>
        private bool bInit = true;

        #region Constructor & Destructor
        #region dlgRepVatListFromJournal(Constructor)
        public dlgRepVatListFromJournal()
        {
            InitializeComponent();
        }
        #endregion
        #region Dispose(Destructor)
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose. base.Dispose runs in
            // every case, so dlgRepPreview still releases its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

       
        #region private void CorrectionControlEnabled()
        /// <summary>
        /// Keeps the amount boxes in step with the radio pair. The single-value box is enabled only
        /// under rbtAmount, and the from/to boxes only under rbtAmountBetween. Disabled boxes are
        /// cleared, which matters because GetProcedureData tests the box text as well as the radio
        /// state.
        /// </summary>
        private void CorrectionControlEnabled()
        {
            txtValAmount.Enabled = rbtAmount.Checked;
            txtToValAmount.Enabled = rbtAmountBetween.Checked;
            txtFromValAmount.Enabled = rbtAmountBetween.Checked;

            // Every box is reset to white first, so a box that becomes enabled again loses the
            // grey it got in the previous state.
            txtValAmount.BackColor = System.Drawing.Color.White;
            txtToValAmount.BackColor = System.Drawing.Color.White;
            txtFromValAmount.BackColor = System.Drawing.Color.White;

            // A disabled box is emptied and greyed. Without the Clear, a value typed earlier would
            // stay in the control even though its radio is no longer selected.
            if (!txtValAmount.Enabled)
            {
               txtValAmount.Clear();
               txtValAmount.BackColor = System.Drawing.Color.LightGray;
            }
            if (!txtToValAmount.Enabled)
            {
                txtToValAmount.Clear();
                txtToValAmount.BackColor = System.Drawing.Color.LightGray;
            }
            if (!txtFromValAmount.Enabled)
            {
               txtFromValAmount.Clear();
               txtFromValAmount.BackColor = System.Drawing.Color.LightGray;
            }
        }
        #endregion
        #region private void CorrectionVatControlEnabled()
        /// <summary>
        /// Same scheme as CorrectionControlEnabled, but for the VAT amount boxes under rbtVatAmount
        /// and rbtVatAmountBetween. These boxes drive the SPPVAT filters in GetProcedureData.
        /// </summary>
        private void CorrectionVatControlEnabled()
        {
            txtValVatAmount.Enabled = rbtVatAmount.Checked;
            txtFromValVatAmount.Enabled = rbtVatAmountBetween.Checked;
            txtToValVatAmount.Enabled = rbtVatAmountBetween.Checked;

            txtValVatAmount.BackColor = System.Drawing.Color.White;
            txtFromValVatAmount.BackColor = System.Drawing.Color.White;
            txtToValVatAmount.BackColor = System.Drawing.Color.White;

            if (!txtValVatAmount.Enabled)
            {
                txtValVatAmount.Clear();
                txtValVatAmount.BackColor = System.Drawing.Color.LightGray;
            }
            if (!txtFromValVatAmount.Enabled)
            {
                txtFromValVatAmount.Clear();
                txtFromValVatAmount.BackColor = System.Drawing.Color.LightGray;
            }
            if (!txtToValVatAmount.Enabled)
            {
                txtToValVatAmount.Clear();
                txtToValVatAmount.BackColor = System.Drawing.Color.LightGray;
            }
        }
        #endregion
        #region public void Setup()
        /// <summary>
        /// Prepares the controls from settings and global state. It picks defaults for the partner,
        /// qualifier and radio selections and hands the GL filter its caption and type.
        /// </summary>
        public void Setup()
        {
            //Sets default check status from VAT Parameters(Settings)
            chbValueWithDecimals.Checked = SettingsFromDB.Sett_InvoicesWithDecimals;

            // Restores the period last used for this report; BTStart_Click writes these globals
            // back, so the dates carry over to the next opening. If the Load handler runs after
            // this, its whole-year selection replaces them.
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // -1 is the empty-date marker, also the designer default, and BTStart_Click rejects
            // it. For an empty begin date, January 1 of the server year is used; for an empty end
            // date, the server date. Both missing gives the year to date.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;

            // Partner list and VAT keys come from helper queries; the trailing true/false flags
            // are passed straight through to the fill helpers.
            Functions.FillCombo(cbxPartner, "Vat List Reports Showing Lines/Invoices", "Partner", Functions.GetPartnerList(true, true).dataSet, true, false);
            Functions.FillMultiColumnCombo(cbxPartnerQualifier, "Partner qualifier", "IDVAT", FinFunc.GetVATKeys().dataSet, true, false);

            // The first entry of each combo is selected. BTStart_Click treats cbxPartner index 0
            // specially when labelling the report header.
            cbxPartner.SelectedIndex = 0;
            cbxPartnerQualifier.SelectedIndex = 0;
            // Checking the single-value radios fires Rg_CheckedChanged and RgVat_CheckedChanged,
            // which grey and clear the between boxes. The amount filters therefore start empty.
            rbtAmount.Checked = true;
            rbtVatAmount.Checked = true;
                            
            //user control Filter
            uGLFilter.Setup("VAT list report on journals for", ucGLRepFilter.GLARepFilterType.vatline);

            // Seeds the filter's VAT year from the spinner as it is now; later changes reach the
            // filter through nudYears_ValueChanged.
            uGLFilter.VatYear = Convert.ToInt32(nudYears.Value);
        }
        #endregion

        #region private TDataSetStruct GetProcedureData()
        /// <summary>
        /// Gets VAT report on transactions, depends on user input in controls 
        /// </summary>
        private TDataSetStruct GetProcedureData()
        {
            // The SQL depends on the partner and on the GL filter state (single-item radio, the
            // combo value, or the selected-ID list when rbSel is on). It also takes the partner
            // qualifier, the partner mask text, the integer period bounds and the year, with -1
            // given as the year's fallback argument.
            string SelSql = VatUtils.SetVatListFromJournalSql(Functions.ComboSelValue(cbxPartner),
                                         uGLFilter.rbOne.Checked,
                                         Functions.ComboSelValue(uGLFilter.cbx),
                                         uGLFilter.rbSel.Checked, uGLFilter.selectedIDs,
                                         Functions.ComboSelValue(cbxPartnerQualifier), txtPartnerMask.Text, dtpBegin.Value, dtpEnd.Value,
                                         FinFunc.GetObjValInt(nudYears.Value, -1), false);

            // A failed load is only logged here; the struct is still returned, and BTStart_Click
            // checks Result again to stop the report.
            TDataSetStruct LocalRsPar = DatabaseUtils.DBUtils.GetDataSet(SelSql);
            if (LocalRsPar.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Load data error : " + LocalRsPar.BasePackage.LogMessage);
            }

            //Convert from abs() to gringing the right negative values back
            foreach (DataRow dr in LocalRsPar.dataSet.Tables[0].Rows)
            {
                // Decides whether a row's amounts are re-signed. If PiecesD or PiecesP is null,
                // the row is always re-signed. If both are present, it is re-signed only when SJL
                // is 4 and SJLLink is 0. For example, both present with SJL 4 and SJLLink 0 gives
                // bSkip false and the row is rewritten; SJL 3 gives bSkip true and the row keeps
                // the signs the query returned.
                bool bSkip = false;
                if (!gf.IsNullOrDBNull(dr["PiecesD"]) && !gf.IsNullOrDBNull(dr["PiecesP"]))
                    bSkip = (FinFunc.GetObjValInt(dr["SJL"], 0) != 4) || (FinFunc.GetObjValInt(dr["SJLLink"], 0) != 0);

                if (!bSkip)
                {
                    // All eight amount columns are first made positive, so the final sign depends
                    // only on the piece type and not on the sign the query produced. Null values
                    // come back as 0 through the fallback argument.
                    dr["SDS"] = Math.Abs(FinFunc.GetObjValDecimal(dr["SDS"], 0, false));
                    dr["StaPartnerSaldoD"] = Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoD"], 0, false));
                    dr["SPPVAT"] = Math.Abs(FinFunc.GetObjValDecimal(dr["SPPVAT"], 0, false));
                    dr["StaPartnerSaldoP"] = Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoP"], 0, false));
                    dr["StaPartnerSaldoDV"] = Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoDV"], 0, false));
                    dr["StaPartnerSaldoPV"] = Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoPV"], 0, false));
                    dr["NCAmountDVF"] = Math.Abs(FinFunc.GetObjValDecimal(dr["NCAmountDVF"], 0, false));
                    dr["NCAmountPVF"] = Math.Abs(FinFunc.GetObjValDecimal(dr["NCAmountPVF"], 0, false));

                    // Every piece type other than "F" makes all eight columns negative. For
                    // example, SDS of -150 becomes 150 on an F row and -150 otherwise, and an SDS
                    // of 150 on a non-F row also becomes -150.
                    if (dr["PItem_PieceType"].ToString() != "F")
                    {
                        dr["SDS"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["SDS"], 0, false));
                        dr["StaPartnerSaldoD"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoD"], 0, false));
                        dr["SPPVAT"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["SPPVAT"], 0, false));
                        dr["StaPartnerSaldoP"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoP"], 0, false));
                        dr["NCAmountDVF"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["NCAmountDVF"], 0, false));
                        dr["NCAmountPVF"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["NCAmountPVF"], 0, false));
                        dr["StaPartnerSaldoDV"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoDV"], 0, false));
                        dr["StaPartnerSaldoPV"] = -1 * Math.Abs(FinFunc.GetObjValDecimal(dr["StaPartnerSaldoPV"], 0, false));
                    }
                }

                // Runs whether or not the row was re-signed. Rows with SJL 4 and a piece type
                // other than F get their side swapped: D becomes P, and any other value, including
                // empty, becomes D. PartnerID is overwritten with the new side letter, which the
                // next loop then translates.
                if (dr["SJL"].ToString() == "4" && dr["PItem_PieceType"].ToString() != "F")
                {
                    if (dr["VATSide"].ToString() == "D")
                    {
                        dr["PartnerID"] = "P";
                        dr["VATSide"] = "P";
                    }
                    else
                    {
                        dr["PartnerID"] = "D";
                        dr["VATSide"] = "D";
                    }
                }
            }

            // Second pass: translates PartnerID, then applies the amount filters to SDS and the
            // VAT-amount filters to SPPVAT, using the signs set by the first pass. After
            // rw.Delete, reading the row's fields raises an exception, so each filter moves on
            // with continue instead of letting later filters touch it.
            foreach (DataRow rw in LocalRsPar.dataSet.Tables[0].Rows)
            {
                rw["PartnerID"] = pLanguageClass.lngReps.TranslateOneValue(rw["PartnerID"].ToString());
                // Exact match, compared as doubles, with 0 as the fallback argument for
                // non-numeric values. Because of the sign pass, typing 100 keeps a row with SDS
                // 100 but drops a non-F row whose SDS was turned into -100.
                if (rbtAmount.Checked && txtValAmount.Text != "")
                {
                    if (FinFunc.GetObjValDouble(rw["SDS"], 0) != FinFunc.GetObjValDouble(txtValAmount.Text, 0))
                    {
                        rw.Delete();
                        continue;
                    }
                }

                // Either bound may be left empty, in which case it falls back to double.MinValue
                // or double.MaxValue and the range is open on that side. Both bounds are
                // inclusive: from 50 with to empty keeps SDS 50 and 80 and drops 49.99.
                if (rbtAmountBetween.Checked && (txtFromValAmount.Text != "" || txtToValAmount.Text != ""))
                {
                    if (FinFunc.GetObjValDouble(rw["SDS"], 0) < FinFunc.GetObjValDouble(txtFromValAmount.Text, double.MinValue) || 
                        FinFunc.GetObjValDouble(rw["SDS"], 0) > FinFunc.GetObjValDouble(txtToValAmount.Text, double.MaxValue))
                    {
                        rw.Delete();
                        continue;
                    }
                }

                // Same exact-match rule as the amount filter, applied to SPPVAT with the single
                // VAT-amount box.
                if (rbtVatAmount.Checked && txtValVatAmount.Text != "")
                {
                    if (FinFunc.GetObjValDouble(rw["SPPVAT"], 0) != FinFunc.GetObjValDouble(txtValVatAmount.Text, 0))
                    {
                        rw.Delete();
                        continue;
                    }
                }

                // Same open-ended inclusive range as the amount filter, applied to SPPVAT. From
                // empty and to 20 keeps every row with a VAT amount up to 20, negatives included.
                if (rbtVatAmountBetween.Checked && (txtFromValVatAmount.Text != "" || txtToValVatAmount.Text != ""))
                {
                    if (FinFunc.GetObjValDouble(rw["SPPVAT"], 0) < FinFunc.GetObjValDouble(txtFromValVatAmount.Text, double.MinValue) ||
                        FinFunc.GetObjValDouble(rw["SPPVAT"], 0) > FinFunc.GetObjValDouble(txtToValVatAmount.Text, double.MaxValue))
                    {
                        rw.Delete();
                        continue;
                    }
                }

            }
            // The table still holds the rows flagged as deleted, in the Deleted row state.
            return LocalRsPar;
        }
        #endregion
        #region private void BTStart_Click(object sender, EventArgs e)
        /// <summary>  
        /// Starts report with choosen criteria in window  
        /// </summary>  
        // <param name="sender"> object calling the event </param>  
        //<param name="e"> event </param>  
        private void BTStart_Click(object sender, EventArgs e)
        {
            // Both period bounds are required; -1 in either picker stops here and puts the focus
            // on the begin date.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                gf.pMessage("[{206}[[Report period is mandatory]]]", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
                return;
            }

            string StrErrorLogMess = "Mistake VAT_Check_From_Journal : ";
            // The integer date values go straight into the SQL text and both ranges are inclusive.
            // VATLine is limited by TaxDate while PItemHead is limited by BookDate, so one link
            // can fall inside one range and outside the other.
            string sVatLineWhere = string.Format("VATLine.TaxDate>={0} and VATLine.TaxDate<={1}", dtpBegin.Value, dtpEnd.Value);
            string sJournalWhere = string.Format("PItemHead.BookDate>={0} and PItemHead.BookDate<={1}", dtpBegin.Value, dtpEnd.Value);
            string sVatLineSQL = string.Format("select VATLine.vat_line_link, Sum(VATLine.Amount) as VatLineAmount from VATLine where {0} group by VATLine.vat_line_link", sVatLineWhere);
            string sJournalSQL = string.Format("select PItemHead.vat_line_link, PItemHead.Currency, Sum(PItemHead.Amount) as JournalAmount from PItemHead where {0} group by PItemHead.vat_line_link, PItemHead.Currency", sJournalWhere);
            string sStrSQL = string.Format("select (case when TV.vat_line_link is null then 1 else 2 end) as Kind, '' as PItem_PieceType, TP.JournalAmount, TV.VatLineAmount, TP.Currency, '' as Type, '' as PercentGroup " +
                                           "from ({0}) as TV full join ({1}) as TP on TV.vat_line_link = TP.vat_line_link " +
                                           "where isnull(TV.VatLineAmount, 0) <> isnull(TP.JournalAmount, 0)", sVatLineSQL, sJournalSQL);

            TDataSetStruct dsVatLine = DatabaseUtils.DBUtils.GetDataSet(sStrSQL);
            // If the check query fails, the failure is logged, a warning is shown, and no report
            // is produced.
            if (dsVatLine.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StrErrorLogMess + dsVatLine.BasePackage.LogMessage);
                gf.pMessage("[{791}[[VAT list check from journal failed]]]", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            else
            {
                if (dsVatLine.dataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drVat in dsVatLine.dataSet.Tables[0].Rows)
                    {
                        // Kind is turned into a translated source label, shown in the
                        // PItem_PieceType column.
                        switch (FinFunc.GetObjValInt(drVat["Kind"], -1))
                        {
                            case 1:
                                drVat["PItem_PieceType"] = pLanguageClass.lngMain.TranslateOneValue("Journal");
                                break;
                            case 2:
                                drVat["PItem_PieceType"] = pLanguageClass.lngMain.TranslateOneValue("VAT line");
                                break;
                        }
                        // The Type and PercentGroup columns hold the journal and VAT-line amounts
                        // as text: MakeDouble with 4, then the currency code. A zero or null
                        // amount leaves its cell empty.
                        if (FinFunc.GetObjValDecimal(drVat["JournalAmount"], 0, false) != 0)
                            drVat["Type"] = Functions.MakeDouble(FinFunc.GetObjValDecimal(drVat["JournalAmount"], 0, false), 4) + " " + drVat["Currency"].ToString();
                        if (FinFunc.GetObjValDecimal(drVat["VatLineAmount"], 0, false) != 0)
                            drVat["PercentGroup"] = Functions.MakeDouble(FinFunc.GetObjValDecimal(drVat["VatLineAmount"], 0, false), 4) + " " + drVat["Currency"].ToString();
                    }

                    dlgInvoiceVatVjDifference dlgVerificationData = new dlgInvoiceVatVjDifference();
                    dlgVerificationData.grdLinesNew.Setup(dsVatLine.dataSet, "List of journals that do not have a VAT group setting", GV.gv.UserData.HeadersMultiline);

                    // These columns hold numbers formatted as strings, so they are right-aligned
                    // by hand.
                    dlgVerificationData.grdLinesNew.Columns["Type"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
                    dlgVerificationData.grdLinesNew.Columns["PercentGroup"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;

                    // Blocks until the user closes the list of mismatches. Any result other than
                    // OK aborts the report, so mismatches are confirmed explicitly before the
                    // report runs.
                    System.Windows.Forms.DialogResult resDlg = dlgVerificationData.ShowDialog();

                    //If clicked by mistake then do not generate report
                    if (dlgVerificationData.DialogResult != DialogResult.OK) return;
                }
            }

            // Counts postings in the period whose joined VAT line is from year 2018 or later,
            // whose BookRow is neither of the two listed codes, and whose six listed VAT-line
            // columns are all null.
            TDataSetStruct dsWithoutVatLine = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                                       "SELECT Count(*) as Cnt FROM[PItemHead] "+
                                       "LEFT JOIN vatline ON vatline.vat_line_link = PItemHead.vat_line_link " +
                                       "WHERE vatline.year >= 2018 and PItemHead.bookdate between {0} and {1} and PItemHead.BookRow not in ('KS', 'IS') and vatline.NASMEPlus is null and vatline.NASMEMinus is null and vatline.NASMEPPDDPZMinus is null and vatline.NASMEPPDDPZPlus is null and vatline.CTNOTFREEZONEMINUS is null and vatline.CTNOTFREEZONEPLUS is null",
                                       dtpBegin.Value, dtpEnd.Value));
            // If the count query fails, no message is shown and the report goes on.
            if (dsWithoutVatLine.BasePackage.Result == 0)
            {
                // The offer is optional: answering No continues straight to the report, and Yes
                // opens the settings dialog for the same period, then continues once it is closed.
                if (FinFunc.GetObjValInt(dsWithoutVatLine.dataSet.Tables[0].Rows[0]["Cnt"], 0) > 0)
                {
                    if (gf.pMessage("[{164193}[[There are invoices for which no VAT settings have been made. VAT settings are required for the Journal summary form:]]]" + "\n" +
                        "[{202401}[[Do you want to create these VAT settings?]]]",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                    {
                        Financial.GeneralLedger.VAT.dlgAccountingWithoutVatLine dal = new ima.Financial.GeneralLedger.VAT.dlgAccountingWithoutVatLine();
                        int yes = dal.Setup(dtpBegin.Value, dtpEnd.Value);
                        dal.ShowDialog();
                        dal.Dispose();
                    }
                }
            }
                

            // The wait dialog is modeless and stays visible while the data loads. The finally
            // block disposes of it on every exit, including the early return below.
            dlgLoadDataMsg dlgWait = new dlgLoadDataMsg();
            try
            {
                dlgWait.Show();
                dlgWait.Refresh();

                {
                    // The period is stored before the load, so the next Setup restores it even if
                    // the load fails.
                    GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                    GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                    TDataSetStruct LocalRsPar = GetProcedureData();

                    // Taken before the Result check. DataSet.Copy carries the rows together with
                    // their row states, giving the template a second, independent source
                    // ("Footer") over the same filtered rows.
                    DataSet LocalRsPar2 = LocalRsPar.dataSet.Copy();

                    if (LocalRsPar.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Loading ok , but : " + LocalRsPar.BasePackage.LogMessage);
                        gf.pMessage("[{38529}[[Loading not ready.]]]", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
                    //Report
                    Report report = new Report();
                    report.Preview = reppreview;

                    // The VAT payment account option takes precedence over VAT-only; with neither
                    // checked, the IMA template is used. The two checkboxes' handlers keep at most
                    // one of them checked.
                    if (chbSeeVATPaymentAccount.Checked)
                        report.Load(Functions.ReportPath() + "VatListFromJournalVAT.frx");
                    else if (chbOnlyVATRepresentation.Checked)
                        report.Load(Functions.ReportPath() + "VatListFromJournalVATOnly.frx");
                    else
                        report.Load(Functions.ReportPath() + "VatListFromJournalIMA.frx");

                    // The templates look up these two names, so they must not be renamed on only
                    // one side.
                    report.RegisterData(LocalRsPar.dataSet, "Header");
                    report.RegisterData(LocalRsPar2, "Footer");

                    // The checkbox states go to the template as parameters of the same names;
                    // chbIsVatPlusMinus is set again further down with the same value.
                    report.SetParameterValue("chbQualifierOnFullNumber", chbQualifierOnFullNumber.Checked);
                    report.SetParameterValue("chbIsVatCategoryPurpose", chbIsVatCategoryPurpose.Checked);
                    report.SetParameterValue("chbIsVatPlusMinus", chbIsVatPlusMinus.Checked);
                    report.SetParameterValue("chbValueWithDecimals", chbValueWithDecimals.Checked);

                    // Describes which Header columns are exported and under which captions.
                    // ColumnNames and DisplayedNames pair up by position, so Row maps to "Field 1"
                    // and NCVatAmountF to "Amount of VAT on invoices". Adding a column means
                    // adding to both lists in the same place.
                    ExportDataList = new List<ExportData>();
                    ExportDataList.Add(new ExportData());
                    ExportDataList[0].DataTableName = "Header";
                    ExportDataList[0].ColumnNames.Add("Row");
                    ExportDataList[0].ColumnNames.Add("Detail");
                    ExportDataList[0].ColumnNames.Add("Partner");
                    ExportDataList[0].ColumnNames.Add("PartnerID");
                    ExportDataList[0].ColumnNames.Add("VAT1");
                    ExportDataList[0].ColumnNames.Add("SDS");
                    ExportDataList[0].ColumnNames.Add("SPPVAT");
                    ExportDataList[0].ColumnNames.Add("NCAmountDVF");
                    ExportDataList[0].ColumnNames.Add("NCVatAmountF");
                    ExportDataList[0].DisplayedNames.Add("Field 1");
                    ExportDataList[0].DisplayedNames.Add("Code");
                    ExportDataList[0].DisplayedNames.Add("Name");
                    ExportDataList[0].DisplayedNames.Add("Tax number");
                    ExportDataList[0].DisplayedNames.Add("PDV grupa");
                    ExportDataList[0].DisplayedNames.Add("Amount paid");
                    ExportDataList[0].DisplayedNames.Add("Amount of VAT");
                    ExportDataList[0].DisplayedNames.Add("Amount on invoices");
                    ExportDataList[0].DisplayedNames.Add("Amount of VAT on invoices");

                    //Report period
                    TextObject txtReportPeriod = (TextObject)report.FindObject("PdatePeriod1");
                    // Optional template objects are null-checked. The period text is the begin and
                    // end dates in short date format joined by a hyphen.
                    if (txtReportPeriod != null) txtReportPeriod.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + "-" + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                    TextObject txtVATParameters = (TextObject)report.FindObject("PdateSelect");
                    // With the first partner entry selected, the header shows a translated label;
                    // otherwise it shows the chosen partner's text.
                    if (cbxPartner.SelectedIndex == 0)
                        txtVATParameters.Text = pLanguageClass.lngReps.TranslateOneValue("[{108074}[VAT number]]");
                    else
                        txtVATParameters.Text = cbxPartner.Text;

                    TextObject txtDivision = (TextObject)report.FindObject("PdivisionsName1");
                    if (txtDivision != null) txtDivision.Text = pLanguageClass.lngReps.TranslateOneValue("[{184499}[Division]]");

                    //Parameters
                    report.SetParameterValue("ShowLns", cbxGroupBy.SelectedIndex);
                    report.SetParameterValue("cb_Printed_at", chbShowPrintedAtFromRepository.Checked);
                    // ShowLns, set just above, carries cbxGroupBy's index: 0 for Invoice and 1 for
                    // Partner, in the designer's item order. Both division captions are switched
                    // off.
                    report.SetParameterValue("bDivCaption1", false);
                    report.SetParameterValue("bDivCaption2", false);
                    report.SetParameterValue("chbIsVatPlusMinus", chbIsVatPlusMinus.Checked);

                    // The wait dialog is closed before the preview or the designer appears, so it
                    // does not cover them.
                    dlgWait.Close();
                    // Holding Ctrl when Start is processed opens the password dialog, and on OK
                    // the template designer instead of the preview. Without Ctrl, the report
                    // renders into the reppreview control.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword pass = new dlgReportPassword();
                        System.Windows.Forms.DialogResult result = pass.ShowDialog();
                        if (pass.DialogResult == DialogResult.OK)
                        {
                            report.Design();
                        }
                    }
                    else
                        report.Show();
                }
            }
            finally
            {
                // Runs on every exit from the try block, including the Result failure return.
                dlgWait.Dispose();
            }
        }
        #endregion
        #region private void Rg_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Both radios in the pair share this handler, and it fires for the one being unchecked as
        /// well as the one being checked. The recalculation gives the same result either way.
        /// </summary>
        private void Rg_CheckedChanged(object sender, EventArgs e)
        {
            CorrectionControlEnabled();
        }
        #endregion
        #region private void RgVat_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Shared by both VAT radios, in the same way as Rg_CheckedChanged.
        /// </summary>
        private void RgVat_CheckedChanged(object sender, EventArgs e)
        {
            CorrectionVatControlEnabled();
        }
        #endregion
        #region private void dlgRepVatListFromJournal_Load(object sender, EventArgs e)
        private void dlgRepVatListFromJournal_Load(object sender, EventArgs e)
        {
            // Setting the year fires nudYears_ValueChanged when the value actually changes, which
            // re-applies the current period. Selecting index 16, "Whole year", then sets January 1
            // to December 31 of that year. Any exception from the selection is swallowed.
            nudYears.Value = GV.gv.ServerDate.date.Year;
            try
            {
                cbxTimePeriodKeyList.SelectedIndex = 16;
            }
            catch { }
        }
        #endregion

        #region private void cbxTimePeriodKeyList_SelectedValueChanged(object sender, EventArgs e)
        /// <summary>
        /// Maps the period index to a date range: 0 to 11 are months, 12 to 15 are quarters and 16
        /// is the whole year. Index -1 matches no case and leaves the dates as they are. Each end
        /// date is the first day of the next period minus one day, which gives the right month
        /// lengths: in a leap year, February ends on the 29th because March 1 minus a day is used.
        /// </summary>
        private void cbxTimePeriodKeyList_SelectedValueChanged(object sender, EventArgs e)
        {
            int iYear = GV.gv.ServerDate.date.Year;
            // Falls back to the server year if the spinner value cannot be converted.
            try { iYear = Convert.ToInt32(nudYears.Value); }catch { }

            switch (cbxTimePeriodKeyList.SelectedIndex)
            {
                case 0:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 1, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 2, 1).AddDays(-1));
                        break;
                    }
                case 1:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 2, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 3, 1).AddDays(-1));
                        break;
                    }
                case 2:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 3, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 4, 1).AddDays(-1));
                        break;
                    }
                case 3:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 4, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 5, 1).AddDays(-1));
                        break;
                    }
                case 4:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 5, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 6, 1).AddDays(-1));
                        break;
                    }
                case 5:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 6, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 7, 1).AddDays(-1));
                        break;
                    }
                case 6:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 7, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 8, 1).AddDays(-1));
                        break;
                    }
                case 7:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 8, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 9, 1).AddDays(-1));
                        break;
                    }
                case 8:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 9, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 10, 1).AddDays(-1));
                        break;
                    }
                case 9:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 10, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 11, 1).AddDays(-1));
                        break;
                    }
                case 10:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 11, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 12, 1).AddDays(-1));
                        break;
                    }
                case 11:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 12, 1));
                        // December, the fourth quarter and the whole year take their end from
                        // January 1 of the following year minus one day.
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear + 1, 1, 1).AddDays(-1));
                        break;
                    }
                case 12:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 1, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 4, 1).AddDays(-1));
                        break;
                    }
                case 13:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 4, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 7, 1).AddDays(-1));
                        break;
                    }
                case 14:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 7, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear, 10, 1).AddDays(-1));
                        break;
                    }
                case 15:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 10, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear + 1, 1, 1).AddDays(-1));
                        break;
                    }
                case 16:
                    {
                        dtpBegin.Value = gf.DateToInt(new System.DateTime(iYear, 1, 1));
                        dtpEnd.Value = gf.DateToInt(new System.DateTime(iYear + 1, 1, 1).AddDays(-1));
                        break;
                    }
            }
        }
        #endregion

        #region private void nudYears_ValueChanged(object sender, EventArgs e)
        /// <summary>
        /// A year change is pushed into the filter control, which is then reset. The currently
        /// selected period is re-applied to the new year, so a chosen quarter moves to the same
        /// quarter of the new year.
        /// </summary>
        private void nudYears_ValueChanged(object sender, EventArgs e)
        {
            uGLFilter.VatYear = Convert.ToInt32(nudYears.Value);
            uGLFilter.Reset();
            cbxTimePeriodKeyList_SelectedValueChanged(null, null);
        }
        #endregion

        #region private void chbOnlyVATRepresentation_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Checking VAT-only unchecks the payment-account option. bInit is false during that
        /// change, so the other handler returns without acting, and it is set back to true
        /// afterwards. Unchecking changes nothing else, so both boxes can end up unchecked, which
        /// selects the IMA template.
        /// </summary>
        private void chbOnlyVATRepresentation_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false) return;
            bInit = false;
            if (chbOnlyVATRepresentation.Checked) chbSeeVATPaymentAccount.Checked = false;
            bInit = true;
        }
        #endregion

        #region private void chbSeeVATPaymentAccount_CheckedChanged(object sender, EventArgs e)
        /// <summary>
        /// Mirror of the VAT-only handler: checking this box unchecks VAT-only under the same bInit
        /// guard.
        /// </summary>
        private void chbSeeVATPaymentAccount_CheckedChanged(object sender, EventArgs e)
        {
            if (bInit == false) return;
            bInit = false;
            if (chbSeeVATPaymentAccount.Checked) chbOnlyVATRepresentation.Checked = false;
            bInit = true;
        }
        #endregion


        #region private void dlgRepTransactionD2_KeyDown(object sender, KeyEventArgs e)
        private void dlgRepTransactionD2_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 runs the same path as the Start button, including both checks and the Ctrl test
            // for opening the designer.
            if (e.KeyCode == Keys.F2) BTStart_Click(null, null);
        }
        #endregion
    }
}
