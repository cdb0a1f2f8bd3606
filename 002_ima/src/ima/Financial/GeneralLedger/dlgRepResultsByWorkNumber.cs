/*
 * Builds a report of account totals split by work number over a date range, and shows it in the
 * inherited preview. Setup fills the date pickers from values kept in GV.gv and prepares the
 * filter control. The print button or F2 runs PreviewAcctByWorkNumber, which saves the chosen
 * dates back to GV.gv, then calls LoadData, LoadDataCounter and LoadDataMain. It registers all
 * three results with a FastReport report and either shows it or opens the designer. LoadData fills
 * the shared MainDataSet field before it calls GetSum, which reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using FastReport;
using DatabaseUtils;
using System.Data;
using Repository;

using ima; using ima.UserControls;

namespace ima.Financial.GeneralLedger
{
    public partial class dlgRepResultsByWorkNumber : dlgRepPreview
    {


        #region Setup
        /// <summary>
        /// Set by LoadData from its second query and read only by GetSum, so it is null until
        /// LoadData has reached that point.
        /// </summary>
        DataSet MainDataSet;
        pCheckBox chbShowDebet;
        pCheckBox chbShowCredit;
        pCheckBox chbShowOnlyWithCounter;

        private pComponents.pPanel pPanel2;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel lblDtpBegin;
        private pLabel lblDtpEnd;
        private ucGLRepFilter ucFilter;

        private pButton btnPrintNow;
        private Panel pnlRepFilter;
        private pCheckBox chbMove5070;
        private pCheckBox chbMoveC90;


        /// <summary>
        /// Only builds the controls; the dates and filter are filled separately by Setup.
        /// </summary>
        public dlgRepResultsByWorkNumber()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            // A picker value of -1 means no date, as in the designer defaults and the check in
            // PreviewAcctByWorkNumber; the begin date then falls back to the first day of the
            // server date's year and the end date to the server date.
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
            ucFilter.Setup(Strings.gstr(303199), UserControls.ucGLRepFilter.GLARepFilterType.workno);
        }
        #endregion
        #region LoadData

        /// <summary>
        /// Holds the totals of the MainDataSet rows that match one account and one work number;
        /// asjelDNK keeps the value from the last matching row only.
        /// </summary>
        struct tSum
        {

            public double debit;
            public double credit;
            public int counter;
            public string asjelDNK;
        }
        /// <summary>
        /// Filters MainDataSet with a Select expression built by joining acctfilter and workidparam
        /// into fixed text. Debit and credit are added up as doubles and the counter as an int. For
        /// example, two matching rows with debit 100 and 0, credit 0 and 40 and counters 1 and 2
        /// give debit 100, credit 40 and counter 3. With no match, every total is 0 and asjelDNK
        /// stays null.
        /// </summary>
        tSum GetSum(string acctfilter, int workidparam)
        {

            tSum result = new tSum();
            result.debit = 0;
            result.credit = 0;
            result.counter = 0;

            DataTable dt = MainDataSet.Tables[0];

            DataRow[] filteredDr = dt.Select(Strings.gstr(474532) + acctfilter + Strings.gstr(474563) + workidparam);

            foreach (DataRow dr in filteredDr)
            {
                        result.debit += Convert.ToDouble(dr[Strings.gstr(114606)]);
                        result.credit += Convert.ToDouble(dr[Strings.gstr(109727)]);
                        result.counter += FinFunc.GetObjValInt(dr[Strings.gstr(474588)], 0);
                        
                        result.asjelDNK= dr[Strings.gstr(175752)].ToString();
            }
            return result;
        }

        /// <summary>
        /// Returns null only when the first query reports a nonzero result. Otherwise it combines
        /// three queries: the account list, the entries (stored in MainDataSet) and the work
        /// numbers. For each pair of work number and account, it adds one row to ds when GetSum
        /// finds at least one counted entry.
        /// </summary>
        DataSet LoadData(pProgressBar prb)
        {

            String sql = String.Format(Strings.gstr(474605), GV.gv.IMA_MainDBName);

            TDataSetStruct dsmain = DBUtils.GetDataSet(sql);

            if (dsmain.BasePackage.Result != 0)
                return null;

            // Clone copies only the table structure, so ds starts empty with the account columns,
            // and the five columns below are added for the sums and balances.
            DataSet ds = dsmain.dataSet.Clone();

            ds.Tables[0].Columns.Add(Strings.gstr(475347), typeof(decimal));
            ds.Tables[0].Columns.Add(Strings.gstr(475376), typeof(decimal));
            ds.Tables[0].Columns.Add(Strings.gstr(475407), typeof(decimal));
            ds.Tables[0].Columns.Add(Strings.gstr(475434), typeof(decimal));
            ds.Tables[0].Columns.Add(Strings.gstr(175752), typeof(string));

            // The default fragment is used only when both boxes are checked. Debit alone picks the
            // first alternative. Credit alone, or neither box checked, picks the second, because
            // the else branch catches both cases.
            string showDC = Strings.gstr(474591);
            if (!(chbShowDebet.Checked && chbShowCredit.Checked))
            {
                if (chbShowDebet.Checked) showDC = Strings.gstr(475463); else showDC = Strings.gstr(475550);
            }
            string sql2 = String.Format(Strings.gstr(475647), dtpBegin.Value, dtpEnd.Value, showDC);

            // The single & evaluates ComboSelValue even when rbOne is unchecked; the id is
            // appended only when it is positive.
            if (ucFilter.rbOne.Checked & Functions.ComboSelValue(ucFilter.cbx) > 0)
                sql2 += Strings.gstr(476979) + Functions.ComboSelValue(ucFilter.cbx);
            if (ucFilter.rbSel.Checked & ucFilter.selectedIDs != Strings.gstr(591))
                sql2 += String.Format(Strings.gstr(477028), ucFilter.selectedIDs);

            if (chbShowOnlyWithCounter.Checked)
                sql2 += Strings.gstr(477093);

            sql2 += Strings.gstr(477150);

            // Unlike the first query, this result code is not checked before the data set is used.
            MainDataSet = DBUtils.GetDataSet(sql2).dataSet;

            // Same checkbox rule as above, but with the fragments for the work-number query.
            showDC = Strings.gstr(474591);
            if (!(chbShowDebet.Checked && chbShowCredit.Checked))
            {
                if (chbShowDebet.Checked) showDC = Strings.gstr(477233); else showDC = Strings.gstr(477324);
            }
            TDataSetStruct dsWorkNumbers = DBUtils.GetDataSet(String.Format(Strings.gstr(477423), showDC));

            // One step per inner iteration; for example, 50 accounts and 4 work numbers give 200
            // steps.
            prb.Maximum = dsmain.dataSet.Tables[0].Rows.Count * dsWorkNumbers.dataSet.Tables[0].Rows.Count;

            foreach (DataRow drWorkNumber in dsWorkNumbers.dataSet.Tables[0].Rows)
            {
                foreach (DataRow drMain in dsmain.dataSet.Tables[0].Rows)
                {
                    prb.Value = prb.Value + 1; prb.Update(); Application.DoEvents();

                    // A work number that cannot be read as an int is passed as -1.
                    tSum suma = GetSum(drMain[Strings.gstr(114589)].ToString(), FinFunc.GetObjValInt(drWorkNumber[Strings.gstr(477937)], -1));

                    // Account and work-number pairs without counted entries produce no report row.
                    if (suma.counter > 0)
                    {
                        DataRow dr = ds.Tables[0].NewRow();

                        dr[Strings.gstr(114589)] = drMain[Strings.gstr(114589)];
                        dr[Strings.gstr(418920)] = drMain[Strings.gstr(418920)];
                        dr[Strings.gstr(477946)] = drMain[Strings.gstr(477946)];
                        dr[Strings.gstr(477963)] = drMain[Strings.gstr(477963)];
                        dr[Strings.gstr(474258)] = drMain[Strings.gstr(474258)];
                        dr[Strings.gstr(477988)] = drMain[Strings.gstr(477988)];
                        dr[Strings.gstr(139770)] = drMain[Strings.gstr(139770)];
                        dr[Strings.gstr(474220)] = drMain[Strings.gstr(474220)];
                        dr[Strings.gstr(478015)] = drMain[Strings.gstr(478015)];
                        dr[Strings.gstr(478040)] = drMain[Strings.gstr(478040)];
                        dr[Strings.gstr(478067)] = drMain[Strings.gstr(478067)];
                        dr[Strings.gstr(175752)] = suma.asjelDNK;
                        dr[Strings.gstr(475347)] = suma.credit;
                        dr[Strings.gstr(475376)] = suma.debit;

                        // Only one side keeps the net amount. With debit 100 and credit 40, the
                        // debit balance is 60 and the credit balance is 0. With equal amounts, the
                        // first branch writes 0 to both.
                        if (suma.debit >= suma.credit)
                        {
                            dr[Strings.gstr(475434)] = suma.debit - suma.credit;
                            dr[Strings.gstr(475407)] = 0;
                        }
                        else
                        {
                            dr[Strings.gstr(475434)] = 0;
                            dr[Strings.gstr(475407)] = suma.credit - suma.debit;
                        }


                        // When the copied column equals the compared value and
                        // gf.AccountIsBuilding is false, the same prefix is put before both the
                        // name and the account columns; the (string) casts need both columns to
                        // hold strings.
                        if (dr[Strings.gstr(477988)].ToString() == Strings.gstr(10099) && !gf.AccountIsBuilding(drMain[Strings.gstr(478040)]))
                        {
                            dr[Strings.gstr(418920)] = Strings.gstr(478088) + (string)dr[Strings.gstr(418920)];
                            dr[Strings.gstr(114589)] = Strings.gstr(478088) + (string)dr[Strings.gstr(114589)];
                        }
                        ds.Tables[0].Rows.Add(dr);

                    }

                }
            }


            return ds;
        }

        /// <summary>
        /// The extra fragment is added only when chbMove5070 is unchecked. The filter control
        /// appends its conditions with its own fragments, as in LoadData. Every returned row then
        /// gets a text column: the absolute amount plus a translated word chosen by sign. For
        /// example, -250 and 250 share the number 250 but get different words, and 0 takes the
        /// non-negative branch.
        /// </summary>
        TDataSetStruct LoadDataMain()
        {
            string showExtra = "";
            if (!chbMove5070.Checked) showExtra = Strings.gstr(478095);
            string showSelect = Strings.gstr(478128);
            
            string sql = String.Format(showSelect, dtpBegin.Value, dtpEnd.Value, showExtra);

            if (ucFilter.rbOne.Checked&Functions.ComboSelValue(ucFilter.cbx)>0)
                sql += Strings.gstr(480214) + Functions.ComboSelValue(ucFilter.cbx);

            if (ucFilter.rbSel.Checked&ucFilter.selectedIDs!=Strings.gstr(591))
                sql += String.Format(Strings.gstr(480269), ucFilter.selectedIDs);
            sql += Strings.gstr(480340);

             TDataSetStruct wa = DBUtils.GetDataSet(sql);

    
            foreach (DataRow dr in wa.dataSet.Tables[0].Rows)
            {
                if (Convert.ToDouble(dr[Strings.gstr(170731)]) < 0)
                    dr[Strings.gstr(480548)] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(dr[Strings.gstr(170731)]))) + Strings.gstr(96732) + pLanguageClass.lngReps.TranslateOneValue(Strings.gstr(480569));
                else
                    dr[Strings.gstr(480548)] = Functions.MakeDouble(Math.Abs(Convert.ToDouble(dr[Strings.gstr(170731)]))) + Strings.gstr(96732) + pLanguageClass.lngReps.TranslateOneValue(Strings.gstr(480592));
            }
            return wa;
        }

        /// <summary>
        /// Builds the same date, debit/credit and filter conditions as the second query in
        /// LoadData, but on a different base statement; the result is returned without checking its
        /// result code.
        /// </summary>
        TDataSetStruct LoadDataCounter()
        {
            string showDC = Strings.gstr(474591);
            if (!(chbShowDebet.Checked && chbShowCredit.Checked))
            {
                if (chbShowDebet.Checked) showDC = Strings.gstr(480613); else showDC =Strings.gstr(481019);
            }
            string sql = String.Format(Strings.gstr(481549), dtpBegin.Value, dtpEnd.Value, showDC);

            if (ucFilter.rbOne.Checked & Functions.ComboSelValue(ucFilter.cbx) > 0)
                sql += Strings.gstr(476979) + Functions.ComboSelValue(ucFilter.cbx);
            if (ucFilter.rbSel.Checked & ucFilter.selectedIDs != Strings.gstr(591))
                sql += String.Format(Strings.gstr(477028), ucFilter.selectedIDs);

            if (chbShowOnlyWithCounter.Checked)
                sql += Strings.gstr(477093);

            TDataSetStruct wa = DBUtils.GetDataSet(sql);

            return wa;
        }



        /// <summary>
        /// Stops with a warning and focuses the begin date if either date is unset. The dates are
        /// saved to GV.gv before loading, so they are kept even if loading fails.
        /// </summary>
        void PreviewAcctByWorkNumber(object sender, EventArgs e)
        {
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult dr = gf.pMessage(Strings.gstr(209576), MessageBoxButtons.OK, MessageBoxIcon.Warning, Strings.gstr(7048));
                dtpBegin.Focus();
                return;
            }
            
            // The finally block disposes this dialog on every path, including the early return
            // when LoadData yields null.
            dlgLoadDataMsg frmMsg = new dlgLoadDataMsg();
            frmMsg.prb.Visible = true;
            try
            {
                frmMsg.Show(); frmMsg.Refresh();
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                DataSet ds = LoadData(frmMsg.prb);
                // The null case returns without a message; the progress dialog is still disposed
                // by finally.
                if (ds == null) return;
                TDataSetStruct dsCounter = LoadDataCounter();
                TDataSetStruct dsMain = LoadDataMain();

                // ds is registered under its own table names, and the other two data sets under
                // explicit names that the loaded report file must use.
                Report report1 = new Report();
                report1.Preview = reppreview;         
                report1.Load(Functions.ReportPath() + Strings.gstr(482389));
                report1.RegisterData(ds);
                report1.RegisterData(dsCounter.dataSet, Strings.gstr(482440));

                report1.RegisterData(dsMain.dataSet, Strings.gstr(482455));

                report1.SetParameterValue(Strings.gstr(31484), chbShowPrintedAtFromRepository.Checked);
                // Rebuilt on each run with one entry. ColumnNames and DisplayedNames are matched
                // by index, so both lists must keep the same length and order.
                ExportDataList = new List<ExportData>();
                ExportDataList.Add(new ExportData());
                ExportDataList[0].DataTableName = Strings.gstr(420457);

                ExportDataList[0].ColumnNames.Add(Strings.gstr(114589));
                ExportDataList[0].ColumnNames.Add(Strings.gstr(418920));
                ExportDataList[0].ColumnNames.Add(Strings.gstr(475347));
                ExportDataList[0].ColumnNames.Add(Strings.gstr(475376));
                ExportDataList[0].ColumnNames.Add(Strings.gstr(475407));
                ExportDataList[0].ColumnNames.Add(Strings.gstr(475434));

                ExportDataList[0].DisplayedNames.Add(Strings.gstr(114589));
                ExportDataList[0].DisplayedNames.Add(Strings.gstr(418920));
                ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(482474)) + Strings.gstr(117298) + pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(109727)));
                ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(482474)) + Strings.gstr(117298) + pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(114606)));
                ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(170731)) + Strings.gstr(117298) + pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(109727)));
                ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(170731)) + Strings.gstr(117298) + pLanguageClass.lngMain.TranslateOneValue(Strings.gstr(114606)));

                report1.SetParameterValue(Strings.gstr(482491), chbMove5070.Checked);
                report1.SetParameterValue(Strings.gstr(482516), chbMoveC90.Checked);
                frmMsg.Close();
                // Only Ctrl pressed alone matches; any other key combination shows the report. The
                // designer opens only after the password dialog returns OK.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        report1.Design();
                    }
                }
                else
                {
                    report1.Show();
                }
            }
            finally
            {
                frmMsg.Dispose();
            }
        }

        /// <summary>
        /// F2 runs the same path as the print button, passing null for the sender and arguments,
        /// which the handler does not read.
        /// </summary>
        private void dlgGen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) PreviewAcctByWorkNumber(null, null);
        }

        #endregion
    }
}
