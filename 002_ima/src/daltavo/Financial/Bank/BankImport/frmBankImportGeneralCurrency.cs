/*
 * Matches imported bank statement rows against the rows of the currency grid and returns the kept
 * rows in a new dataset, and maps function keys to the form's import, archive and search actions.
 * BuildMatchTable copies the table bound to grdBankImportData and adds result columns. For each
 * bank row it scans grdCurrencies for the first row whose account equals that row's currency text,
 * marks it as a full or partial match, and deletes rows with no candidate. A progress dialog is
 * updated per row while the scan runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SysEnums = daltavo.Repository.SysEnums;
using Utils;

namespace daltavo.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : Repository.frmChildBase
    {
        DataSet BuildMatchTable(bool mastermatch)
        {
            #region DOC
            /*      DOCUMENTAION
                * will build a dataset of matches between two tables:
                * the imported bank lines and the currency lines.
                * every bank line gets a match flag, the matched currency
                * line details and the exchange rate;
                * bank lines without any match are removed
             */
            #endregion
            System.Data.DataSet dsLinked = new System.Data.DataSet();

            // Returns null rather than an empty dataset when either grid is empty, so callers must
            // handle null.
            if (grdBankImportData.Rows.Count == 0 || grdCurrencies.Rows.Count == 0) return null;
            // Works on a copy of the bound table so the added columns and deleted rows do not
            // change the grid's own data.
            DataTable dt = ((DataTable)((BindingSource)grdBankImportData.DataSource).DataSource).Copy();
            // Ordinals are applied in call order and each SetOrdinal shifts columns already at or
            // after that index, so the final layout depends on this sequence. Ordinals up to 14
            // also require the copied table to already have enough columns.
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colmatch), typeof(bool)).SetOrdinal(0);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colOriginalAccount), typeof(decimal)).SetOrdinal(1);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colOriginalDocumentNumber), typeof(decimal)).SetOrdinal(2);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.coldocumentNumber), typeof(int)).SetOrdinal(3);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colaccount), typeof(string)).SetOrdinal(4);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colcontract), typeof(string)).SetOrdinal(5);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colLineGridX), typeof(int)).SetOrdinal(13);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colBankImportMatch), typeof(SysEnums.seBankImportMatchType)).SetOrdinal(11);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colBankLine), typeof(int)).SetOrdinal(12);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colDifferenceSign), typeof(string)).SetOrdinal(6);
            dt.Columns.Add(BL.seImport010GetLocDescription(SysEnums.seImport010.colExchangeRate), typeof(decimal)).SetOrdinal(14);
            dlgProgressBar progress = new dlgProgressBar();

            progress.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(BL.seImport010GetLocDescription(SysEnums.seImport010.Checking));
            progress.Text = pLanguageClass.lngMain.TranslateOneValue(BL.seImport010GetLocDescription(SysEnums.seImport010.Checking));
            
            progress.Show(this);
            // Maximum equals the row count and the value rises by one per row, so the bar ends
            // exactly full.
            progress.progBar.Maximum = dt.Rows.Count;
            progress.progBar.Value = 0;

            foreach (DataRow worrk in dt.Rows)
            {
                // Values are trimmed and lowercased so the comparisons below ignore case and
                // surrounding spaces.
                string cur = worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colcurrency)].ToString().Trim().ToLower();
                string imp = worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.collocalCurrency)].ToString().Trim().ToLower();
                string bnk = worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colbankCurrency)].ToString().Trim().ToLower();
                decimal income = FinFunc.GetObjValDecimal(worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colincome)]);
                decimal outcome = FinFunc.GetObjValDecimal(worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.coloutcome)]);
                // Each row starts as nomatch, with colmatch false and -1 in both index columns;
                // only a qualifying currency row changes these.
                SysEnums.seBankImportMatchType match = SysEnums.seBankImportMatchType.nomatch;
                worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colmatch)] = false;

                worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colBankLine)] = -1;
                worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colLineGridX)] = -1;
                // get only accoutn necesery
                if (worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colaccountType)].ToString() ==
                    Functions.GetOneColFromCombo(cmbBankImportSys, BL.seImport080GetLocDescription(SysEnums.seImport080.colmdCode), BL.seImport080GetLocDescription(SysEnums.seImport080.colmdAccountType)))
                {
                    // Reached only when the row's account type equals the account type of the
                    // system selected in cmbBankImportSys; other rows stay nomatch and are deleted
                    // below. The loop stops at the first qualifying currency row, so grid order
                    // decides which candidate wins.
                    foreach (DataGridViewRow dtw in grdCurrencies.Rows)
                    {
                        decimal Q_ant = FinFunc.GetObjValDecimal(dtw.Cells[BL.cObject230GetLocDescription(SysEnums.cObject230.colCurrencyInput)].Value);
                        decimal Q_deb = FinFunc.GetObjValDecimal(dtw.Cells[BL.cObject230GetLocDescription(SysEnums.cObject230.colCurrencyOutput)].Value);
                        string Dworr = dtw.Cells[BL.cObject230GetLocDescription(SysEnums.cObject230.colCurrencyID)].Value.ToString().Trim().ToLower();
                        string Cworr = dtw.Cells[BL.seImport010GetLocDescription(SysEnums.seImport010.colaccount)].Value.ToString().Trim().ToLower();

                        bool isCurrency = Cworr == imp;
                        if (mastermatch)
                        {
                            // In normal mode only the local currency text is compared, so an empty
                            // account matches an empty local currency; master mode also accepts
                            // the bank currency text but rejects an empty account.
                            isCurrency = (Cworr == imp || Cworr == bnk) && Cworr != "";
                        }

                        if (isCurrency)
                        {

                            // Example: income 100 against input 100, outcome 0 against output 0,
                            // equal currency ids gives a full match; income 100 against input 99.5
                            // gives partial, and the row is still kept.
                            if (Q_ant == income && Q_deb == outcome && Dworr == cur)
                            {
                                match = SysEnums.seBankImportMatchType.match;
                                worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colmatch)] = true;
                            }
                            else
                            {
                                match = SysEnums.seBankImportMatchType.partial;
                                worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colmatch)] = false;
                            }

                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colaccount)] = Cworr;
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colcontract)] = dtw.Cells[BL.seImport010GetLocDescription(SysEnums.seImport010.colcontract)].Value;
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.coldocumentNumber)] = dtw.Cells[BL.seImport010GetLocDescription(SysEnums.seImport010.coldocumentNumber)].Value;
                            // Stores the currency row's input and output amounts in these decimal
                            // columns.
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colOriginalAccount)] = Q_ant;
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colOriginalDocumentNumber)] = Q_deb;
                            // Holds the index of the currency grid row that matched, for later
                            // lookup into grdCurrencies.
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colBankLine)] = dtw.Index;
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colLineGridX)] = dtw.Cells[BL.seImport010GetLocDescription(SysEnums.seImport010.colLineGridX)].Value;
                            // Filled with the currency id cell of the matched currency row.
                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colDifferenceSign)] = dtw.Cells[BL.cObject230GetLocDescription(SysEnums.cObject230.colCurrencyID)].Value;


                            // Rate between the currency row's document number and the currency of
                            // the selected import system, each converted to int with -1 as the
                            // fallback.
                            decimal diff = Currency.GetExchangeRateDecimal(FinFunc.GetObjValInt(dtw.Cells[BL.seImport010GetLocDescription(SysEnums.seImport010.coldocumentNumber)].Value, -1),
                                        FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbBankImportSys, BL.seImport080GetLocDescription(SysEnums.seImport080.colmdCode), BL.seImport080GetLocDescription(SysEnums.seImport080.colmdCurrency)), -1));


                            worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colExchangeRate)] = diff;

                            break;
                        }
                    }
                }

                if (match == SysEnums.seBankImportMatchType.nomatch)
                {
                    // Delete removes an Added row at once but only marks other rows as Deleted, so
                    // readers of the returned table should check RowState.
                    worrk.Delete();
                }
                else
                {
                    // Only match or partial reaches here, since nomatch rows were deleted.
                    worrk[BL.seImport010GetLocDescription(SysEnums.seImport010.colBankImportMatch)] = match;
                }
                progress.progBar.Value += 1;
                progress.Refresh();
                // DoEvents lets the dialog repaint and also lets the form handle other input, such
                // as the key handler below, while matching is still running.
                Application.DoEvents();
            }
            dsLinked.Tables.Add(dt);
            // The dialog is disposed only when the loop completes; an exception inside the loop
            // leaves it open.
            progress.Dispose();
            return dsLinked;
        }



        /// <summary>
        /// Each key is tested separately, not as else-if. The click handlers receive null sender
        /// and args, so they must not rely on them. Ctrl+F fires only when Control is the sole
        /// modifier, so Ctrl+Shift+F does nothing.
        /// </summary>
        void frmBankImportGeneralCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnImportData_Click(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                btnBankImportArchive_Click(null, null);
            }
            if ((ModifierKeys == Keys.Control) && (e.KeyCode == Keys.F))
            {
                // ctrl + F
                txtFilter.Focus();
            }

            if (e.KeyCode == Keys.F3)
            {
                btnSearch_Click(null, null);
            }
        }

    }
}
