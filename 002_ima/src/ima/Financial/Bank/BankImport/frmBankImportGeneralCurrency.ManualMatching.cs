/*
 * Lets a user match the current bank transaction row with invoices and receipts by hand, and books
 * the result. The click handler checks the partner and its currency and checks that the selected
 * archived rows don't mix empty and filled ImportedDataArchivID values. It then converts the
 * transaction amounts and fills the matching dialog. After the dialog is confirmed, it makes the
 * archive once and keeps it in ArchivUniqueID for later clicks. In one database transaction it
 * then writes each non-zero dialog line, optionally equalizes it and recalculates remaining
 * amounts. Last, it drops the handled transaction row and reloads the archived data through
 * RefreshManualLines.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using global::Utils;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils.Definitions;
using System.ServiceModel;
using FastReport;
using pComponents;
using Repository;


namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneralCurrency : frmChildBase
    {
        // The manual matching of archived imported data with invoices: the partner combo, the
        // transactions and the archived data grids, the booking date, the file and the archive
        // (-1 until it is made), and whether everything is equalized in the invoice's currency.
        private pMultiColumnCombo pMultiColumnCombo1;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima22;
        private pSpecialDateTimePicker pSpecialDateTimePicker1;
        private pCheckBox pCheckBox1;
        private string strFileName = "";
        private int intImportedDataArchivID = -1;
        private int ArchivUniqueID = -1;

        /// <summary>
        /// Only OK is defined. Its 0 is compared with the Result of a loaded data set, and
        /// RefreshManualLines tests the same 0 directly.
        /// </summary>
        private enum EResult { OK = 0 }

        /// <summary>
        /// The texts of the voucher type and number columns of the matching dialog.
        /// </summary>
        private void SetLangMulti(out string voucherType, out string number)
        {
            // Both Hungarian texts go through the main language class before the dialog gets them
            // as column captions.
            voucherType = pLanguageClass.lngMain.TranslateOneValue("Bizonylat típus");
            number = pLanguageClass.lngMain.TranslateOneValue("Bizonylatszám");
        }

        /// <summary>
        /// Recalculates the remaining amount of the invoice or receipt the line was booked on.
        /// </summary>
        private void UpdateCalculateInvoiceRemAmount(int invoiceID, int receiptID, int lineID)
        {
            // Both ids use -1 for absent and the checks are independent, so a line with an invoice
            // and a receipt recalculates both. The receipt goes through UpdatePHRemainingAmount
            // and the invoice through UpdateSHRemainingAmount.
            if (receiptID != -1)
                Equalization.UpdatePHRemainingAmount(receiptID);
            if (invoiceID != -1)
                Equalization.UpdateSHRemainingAmount(invoiceID);
        }

        /// <summary>
        /// Reloads the archived data of the archive and puts the grid back on the given row.
        /// </summary>
        private void RefreshManualLines(int currentID)
        {
            // Rows are selected by an ArchivID equal to the archive made in the click handler.
            // While that field is still -1, the query runs with -1.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM importeddataarchiv WHERE ArchivID = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", ArchivUniqueID) });
            // On a failed load the grid keeps its old rows and position.
            if (ds.BasePackage.Result != 0)
                return;
            pDBGridViewSpecial_Ima22.Setup(ds.dataSet, "ImportedDataArchivID", GV.gv.UserData.HeadersMultiline);
            // With -1 no row is located, and the grid stays where Setup leaves it.
            if (currentID != -1)
                pDBGridViewSpecial_Ima22.Locate("ImportedDataArchivID", currentID);
        }

        /// <summary>
        /// Holds the archive-creation and equalization helpers that the click handler calls. Being
        /// nested and private, they can be reached only from this form.
        /// </summary>
        private static class FinSupp
        {
            public static class BankImportNew
            {
                /// <summary>
                /// Makes the archive of the partner's imported data: its id, -1 when it cannot be
                /// saved.
                /// </summary>
                public static int CreateBankImportArchiv(int partnerID, int bookingDate, string fileName, int importedDataArchivID)
                {
                    try
                    {
                        // The click handler calls this before it begins its transaction, and no
                        // transaction is set on this command.
                        MySqlCommand cmd = DBUtils.CommandInsert();
                        cmd.CommandText = "INSERT INTO bankimportarchiv (PartnerID, BookingDate, FileName, ImportedDataArchivID, UserID) VALUES (@PartnerID, @BookingDate, @FileName, @ImportedDataArchivID, @UserID)";
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PartnerID", partnerID));
                        cmd.Parameters.Add(DBUtils.GetDBParamDate("@BookingDate", bookingDate));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@FileName", fileName));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ImportedDataArchivID", importedDataArchivID));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
                        cmd.ExecuteNonQuery();
                        // The new row's ID is read back by ReturnPK right after the insert.
                        return DBUtils.ReturnPK("bankimportarchiv", "ID");
                    }
                    catch (Exception ex)
                    {
                        // A failure is only logged. The -1 tells the caller to warn and stop
                        // before any line is booked.
                        FileUtils.WriteInLogIMA("CreateBankImportArchiv: " + ex.Message);
                        return -1;
                    }
                }

                /// <summary>
                /// Equalizes the receipt with the invoice by the amounts of the archived line (in
                /// the open transaction), as a new equalization line.
                /// </summary>
                public static bool AddEqToImportLevonasWithNewEq(int receiptID, int invoiceID, decimal amount, decimal aideAmount, int currencyID, int lineID)
                {
                    // Only the receipt, the invoice and the BankImportManual row id are passed on;
                    // the -1 and false arguments fill the other slots. The method returns true
                    // once the call returns. An exception goes to the handler's catch, which rolls
                    // the transaction back.
                    Equalization.InsertEqualizationLineNew(receiptID, invoiceID, -1, -1, lineID, -1, -1, false);
                    return true;
                }
            }
        }

        /// <summary>
        /// Books the dialog's matching for the current transaction row. Each warning before the
        /// dialog, and each of the two re-checks after it, returns without writing anything. Once
        /// the archive exists, all lines are written in one transaction, so one failure undoes
        /// every line of this click.
        /// </summary>
        private void pButtonCell3_Click(object sender, EventArgs e)
        {
            // A selected partner value of 0 or less counts as no partner. The check after the
            // dialog uses < 1, which is the same for integers.
            if (Functions.ComboSelValue(pMultiColumnCombo1) <= 0)
            {
                DialogResult dres = gf.pMessage("Partner", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            // The partner combo's CurrencyID lookup must give a value. A result of -1, which is
            // also the default when the lookup gives nothing, stops the matching.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pMultiColumnCombo1, "CurrencyID", "ID"), -1) == -1)
            {
                gf.pMessage("A partner nem rendelkezik érvényes devizanemmel!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            bool booHasHUF = false;
            bool booHasNotHUF = false;
            // Only selected rows are checked. A row with an empty ImportedDataArchivID sets
            // booHasHUF and any other row sets booHasNotHUF. For example, selecting one empty row
            // and one filled row raises the warning at the second row and returns.
            foreach (DataGridViewRow row in pDBGridViewSpecial_Ima22.Rows)
            {
                if (row.Selected)
                {
                    if (row.Cells["ImportedDataArchivID"].Value.ToString() == "")
                        booHasHUF = true;
                    else
                        booHasNotHUF = true;

                    if (booHasHUF && booHasNotHUF)
                    {
                        DialogResult dres = gf.pMessage("Egyszerre nem rögzíthetsz felhasználóbarátba és normál rekordot!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }

                }

            }

            // The transaction row's currency falls back to 0 when the cell is empty. exchangeRate
            // converts it to the partner's currency, and exchangeRateEQ starts as a copy of it.
            int currencyID = FinFunc.GetObjValInt(pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["CurrencyID"].Value, 0);
            decimal exchangeRate = Currency.GetExchangeRateDecimal(currencyID,
                FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pMultiColumnCombo1, "CurrencyID", "ID"), -1));
            decimal exchangeRateEQ = exchangeRate;

            string VoucherType_Multilanguage = "";
            string Number_Multilanguage = "";
            SetLangMulti(out VoucherType_Multilanguage, out Number_Multilanguage);

            dlgBankImportManualMatching_Currency dlg = new dlgBankImportManualMatching_Currency();

            dlg.lblPartnerBankAccount.Text = pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["PartnerBankAccount"].Value.ToString();

            decimal TransactionAMount = FinFunc.GetObjValDecimal(pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["TransactionAmount"].Value, new decimal(0), false);
            decimal TransactionAideAmount = FinFunc.GetObjValDecimal(pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["TransactionAideAmount"].Value, new decimal(0), false);
            // When the selection holds rows with an empty id, the dialog gets amounts multiplied
            // by the rate; for example, 100 at a rate of 380 is shown as 38000. Otherwise the raw
            // amounts go in.
            if (booHasHUF)
            {
                TransactionAMount = TransactionAMount * exchangeRateEQ;
                TransactionAideAmount = TransactionAideAmount * exchangeRateEQ;
            }

            // A negative Setup result is shown with the same missing-currency warning as above,
            // and the dialog is not opened.
            if (dlg.Setup(VoucherType_Multilanguage, Number_Multilanguage,
                TransactionAMount, TransactionAideAmount,
                FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pMultiColumnCombo1, "CurrencyID", "ID"), -1)
                ) < 0
                  )
            {
                DialogResult dres = gf.pMessage("A partner nem rendelkezik érvényes devizanemmel!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;

            }

            DialogResult dr = dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {

                #region Ellenőrzések

                // The partner and its currency are checked again after the dialog closes, before
                // anything is written.
                if (Functions.ComboSelValue(pMultiColumnCombo1) < 1)
                {
                    DialogResult dres = gf.pMessage("Partner", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pMultiColumnCombo1, "CurrencyID", "ID"), -1) == -1)
                {
                    gf.pMessage("A partner nem rendelkezik érvényes devizanemmel!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }


                // The archive is made only on the first confirmed matching. Its id is kept in the
                // field, so later clicks add to the same archive, even after a rolled-back
                // transaction, and RefreshManualLines reads its rows.
                if (ArchivUniqueID == -1)
                {
                    ArchivUniqueID = FinSupp.BankImportNew.CreateBankImportArchiv(Functions.ComboSelValue(pMultiColumnCombo1), pSpecialDateTimePicker1.Value, strFileName, intImportedDataArchivID);
                    if (ArchivUniqueID == -1)
                    {
                        gf.pMessage("Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
                }
                #endregion

                try
                {

                    // Every BankImportManual insert, archived-row update, equalization and rate
                    // update in the loop shares this transaction. It is committed once, after the
                    // last dialog line.
                    DBUtils.BeginTransaction();

                    foreach (DataGridViewRow nrow in dlg.grdLines.Rows)
                    {
                        // exchangeRateEQ is reset for each line but exchangeRate is not. Once the
                        // checkbox branch sets exchangeRate to one invoice's rate, the next line
                        // starts from that rate.
                        exchangeRateEQ = exchangeRate;
                        #region Változók
                        int invoiceID = FinFunc.GetObjValInt(nrow.Cells["INVOICEID"].Value, -1);
                        int receiptID = FinFunc.GetObjValInt(nrow.Cells["ReceiptID"].Value, -1);
                        // eqID defaults to 0, so only a line whose EqID cell holds 1 is equalized
                        // below.
                        int eqID = FinFunc.GetObjValInt(nrow.Cells["EqID"].Value, 0);

                        // AmForEq is read through GetCurrencyRate for the transaction currency. It
                        // is replaced by the invoice's rate when the checkbox is on.
                        decimal AmForEq = GetCurrencyRate(currencyID, true);

                        Equalization.InvoiceRemAmountsForEq TableInvoice = new Equalization.InvoiceRemAmountsForEq();
                        // Gives the open amount of the invoice or receipt, together with the
                        // invoice's currency and rate. MyExchType then converts the transaction
                        // currency into that invoice currency.
                        TableInvoice = Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(invoiceID, receiptID, -1, -1, -1);
                        decimal MyExchType = Currency.GetExchangeRateDecimal(currencyID, TableInvoice.invoiceCurrencyID);
                        decimal invoiceExchangeRate = TableInvoice.invoiceExchangeRate;


                        //Egyenlítéshez 
                        if (pCheckBox1.Checked) //mindent deviszibe
                        {
                            // With the checkbox on, all four rates become the invoice's own rate.
                            // MyExchType then equals invoiceExchangeRate, so the exchange
                            // difference worked out below is 0.
                            AmForEq = invoiceExchangeRate;
                            MyExchType = invoiceExchangeRate;
                            exchangeRate = invoiceExchangeRate;
                            exchangeRateEQ = invoiceExchangeRate;
                        }

                        // The plain amounts are read from the text of the cell values. The
                        // equalized amounts come from the pTextBoxCellValue held in the dialog's
                        // edit cells.
                        decimal TransCurrAmount = FinFunc.GetObjValDecimal(nrow.Cells["TransCurrAmount"].Value.ToString(), 0);
                        decimal TransCurrAideAmount = FinFunc.GetObjValDecimal(nrow.Cells["TransCurrAideAmount"].Value.ToString(), 0);

                        decimal TransCurrEqAmount =
                            FinFunc.GetObjValDecimal((nrow.Cells["TransCurrEqAmount"].Value as pTextBoxCellValue).Text, 0);

                        decimal TransCurrEqAideAmount =
                            FinFunc.GetObjValDecimal((nrow.Cells["TransCurrEqAideAmount"].Value as pTextBoxCellValue).Text, 0);

                        // The HUF variables and the ones ending in 1 start from the same cells as
                        // the plain ones. The AssumptOfDebt branch below turns one set into the
                        // other.
                        decimal TransCurrAmountHUF = FinFunc.GetObjValDecimal(nrow.Cells["TransCurrAmount"].Value.ToString(), 0);
                        decimal TransCurrAideAmountHUF = FinFunc.GetObjValDecimal(nrow.Cells["TransCurrAideAmount"].Value.ToString(), 0);

                        decimal TransCurrEqAmountHUF =
                            FinFunc.GetObjValDecimal((nrow.Cells["TransCurrEqAmount"].Value as pTextBoxCellValue).Text, 0);

                        decimal TransCurrEqAideAmountHUF =
                            FinFunc.GetObjValDecimal((nrow.Cells["TransCurrEqAideAmount"].Value as pTextBoxCellValue).Text, 0);


                        decimal TransCurrEqAmount1 =
                            FinFunc.GetObjValDecimal((nrow.Cells["TransCurrEqAmount"].Value as pTextBoxCellValue).Text, 0);

                        decimal TransCurrEqAideAmount1 =
                            FinFunc.GetObjValDecimal((nrow.Cells["TransCurrEqAideAmount"].Value as pTextBoxCellValue).Text, 0);


                        // This is the absolute difference between the equalized net and the
                        // original net. For example, EqAmount 120, EqAide 0, Amount 100 and Aide 0
                        // give 20. Both ByCalc values are equal at this point because they read
                        // the same cells.
                        decimal TransCurrEqAmountByCalc
                            = Math.Abs(Math.Abs(TransCurrEqAmount - TransCurrEqAideAmount)
                                     - Math.Abs(TransCurrAmount - TransCurrAideAmount));
                        decimal TransCurrEqAideAmountByCalc
                            = Math.Abs(Math.Abs(TransCurrEqAmountHUF - TransCurrEqAideAmountHUF)
                                     - Math.Abs(TransCurrAmountHUF - TransCurrAideAmountHUF));


                        // Without an AssumptOfDebt value (-1), the cell amounts are taken as HUF
                        // and divided by the rate to 2 decimals; for example, 38000 / 380 gives
                        // 100.00. The variables ending in 1 and TransCurrEqAmountByCalc keep the
                        // unconverted figures.
                        if (
                            FinFunc.GetObjValInt(nrow.Cells["AssumptOfDebt"].Value, -1) == -1)
                        {

                            //árfolyamkülönbözetnél történik átszámítás

                            TransCurrAideAmount = Math.Round(TransCurrAideAmountHUF / exchangeRate, 2);
                            TransCurrAmount = Math.Round(TransCurrAmountHUF / exchangeRate, 2);
                            TransCurrEqAmount = Math.Round(TransCurrEqAmountHUF / exchangeRate, 2);
                            TransCurrEqAideAmount = Math.Round(TransCurrEqAideAmountHUF / exchangeRate, 2);
                            TransCurrEqAmount1 = TransCurrEqAmountHUF;
                            TransCurrEqAideAmount1 = TransCurrEqAideAmountHUF;
                            TransCurrEqAmountByCalc = TransCurrEqAideAmountByCalc;
                            // After the amounts are converted here, the second stored rate is 1
                            // for this row. exchangeRateEQ is reset at the start of every row.
                            exchangeRateEQ = 1;
                        }
                        else //Költségeknél, ahol marad HUF-os tétel
                        {

                            // With an AssumptOfDebt value, the cell amounts stay as they are and
                            // the HUF ones are made by multiplying by the rate to 2 decimals; for
                            // example, 100 × 380 gives 38000.00. The aide difference is converted
                            // the same way, and exchangeRateEQ keeps the line's starting rate.
                            TransCurrAideAmountHUF = Math.Round(TransCurrAideAmount * exchangeRate, 2);
                            TransCurrAmountHUF = Math.Round(TransCurrAmount * exchangeRate, 2);
                            TransCurrEqAmountHUF = Math.Round(TransCurrEqAmount * exchangeRate, 2);
                            TransCurrEqAideAmountHUF = Math.Round(TransCurrEqAideAmount * exchangeRate, 2);
                            TransCurrEqAmount1 = TransCurrEqAmount;
                            TransCurrEqAideAmount1 = TransCurrEqAideAmount;
                            TransCurrEqAideAmountByCalc = Math.Round(TransCurrEqAmountByCalc * exchangeRate, 2);
                        }


                        int BasicAccountID = FinFunc.GetObjValInt(nrow.Cells["BasicAccountID"].Value, -1);

                        string AccountName = nrow.Cells["AccountName"].Value.ToString();
                        string AccountName_HUN = nrow.Cells["AccountName_HUN"].Value.ToString();
                        // partnerID takes the same combo lookup as the currency checks above.
                        int partnerID = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pMultiColumnCombo1, "CurrencyID", "ID"), -1);

                        #endregion

                        #region bankklias
                        // A line whose equalized amount and aide amount are both 0 writes nothing
                        // at all, not even a BankImportManual row.
                        if (!(TransCurrEqAmount == 0 && TransCurrEqAideAmount == 0))
                        {
                            // The row ties this line to the archive (ArchivUniqueID) and to the
                            // imported data archive id. The current transaction row's ID is put in
                            // BookingDate.
                            MySqlCommand o = DBUtils.CommandInsert();
                            o.CommandText = "Insert Into BankImportManual (BankImportID, UniqueMatchingID, BookingDate) VALUES ( ?BankImportID, ?UniqueMatchingID, ?BookingDate)";

                            o.Parameters.Add(DBUtils.GetDBParamInt32("BankImportID", ArchivUniqueID));
                            o.Parameters.Add(DBUtils.GetDBParamInt32("UniqueMatchingID", intImportedDataArchivID));
                            o.Parameters.Add(DBUtils.GetDBParamInt32("BookingDate", pDBGridViewSpecial_Ima21.CurrentID));
                            o.Transaction = DBUtils.dbTransaction;
                            int reccount = o.ExecuteNonQuery();

                            //BankImportManual sorának az ID-ja
                            int ImpMamID = DBUtils.ReturnPK("BankImportManual", "ID");
                            // Only the current archived data row is updated, inside the transaction.
                            DBUtils.RunOneSQLwException("UPDATE importeddataarchiv SET frmBankImportGeneralCurrencyID = " + pDBGridViewSpecial_Ima21.CurrentID + " WHERE ImportedDataArchivID = " + pDBGridViewSpecial_Ima22.CurrentID, false);

                            decimal TransAmount = new decimal(0);
                            decimal TransAmountAide = new decimal(0);

                            decimal TransEqAmount = new decimal(0);
                            decimal TransEqAideAmount = new decimal(0);

                            decimal DebtR = new decimal(0);
                            decimal DebtH = new decimal(0);


                            if (invoiceID != -1)
                                TransEqAmount = Math.Abs(TableInvoice.RemAmount);
                            else
                                TransEqAideAmount = Math.Abs(TableInvoice.RemAmount);
                            int accountType = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(pMultiColumnCombo1, "CurrencyID", "ToPayAccountHUF"), -1);
                            if (accountType != -1)
                            {
                                DebtR = TransEqAmount * MyExchType / AmForEq;
                                DebtH = TransEqAideAmount * MyExchType / AmForEq;
                            }

                            decimal NewRate = Functions.MyRound((TransEqAmount * MyExchType / AmForEq * AmForEq));
                            decimal NewRateAide = Functions.MyRound((TransEqAideAmount * MyExchType / AmForEq * AmForEq));

                            decimal NotHUFRemaining = Math.Abs(TableInvoice.RemAmount) - TransEqAmount + TransAmount;
                            decimal NotHUFRemainingArf = Functions.MyRound((NotHUFRemaining * invoiceExchangeRate));

                            decimal HUFRemaining = Math.Abs(TableInvoice.RemAmount) - TransEqAideAmount + TransAmountAide;
                            decimal HUFRemainingArf = Functions.MyRound(HUFRemaining * invoiceExchangeRate);


                            decimal ExchDiffM = new decimal(0);
                            decimal ExchDiffP = new decimal(0);
                            // The exchange difference is the part of the equalized amount not
                            // covered by the calculated difference, times the gap between the
                            // invoice rate and the transaction-to-invoice rate. For example, (100
                            // - 20) × (385 - 380) gives 400, which goes to ExchDiffP; -400 would
                            // be negated into ExchDiffM.
                            if (TransCurrEqAmount != new decimal(0))
                            {
                                decimal ExchDiff = (TransCurrEqAmount - TransCurrEqAmountByCalc) * (invoiceExchangeRate - MyExchType);

                                if (ExchDiff < 0)
                                    ExchDiffM = Functions.MyRound(ExchDiff) * -1;
                                else
                                    ExchDiffP = Functions.MyRound(ExchDiff);
                            }
                            else
                            {
                                // Without an equalized amount, the aide amount is used and the
                                // sides are swapped. A negative rounded difference is negated into
                                // ExchDiffP, and a positive one goes to ExchDiffM.
                                decimal ExchDiff = (TransCurrEqAideAmount - TransCurrEqAmountByCalc) * (invoiceExchangeRate - MyExchType);
                                if (ExchDiff < 0)
                                    ExchDiffP = Functions.MyRound(ExchDiff) * -1;
                                else
                                    ExchDiffM = Functions.MyRound(ExchDiff);
                            }


                            // Equalization runs only for a line that has an invoice or a receipt
                            // and whose EqID is 1. When both ids are set, the invoice id picks the
                            // view query.
                            if (invoiceID != -1 || receiptID != -1)
                            {
                                if (eqID == 1)
                                {
                                    string sql = "";
                                    if (invoiceID != -1)
                                        sql = string.Format("SELECT * FROM View_Equalization_Result WHERE InvoiceID = {0}", invoiceID);
                                    else
                                        sql = string.Format("SELECT * FROM View_Equalization_Result WHERE ReceiptID = {0}", receiptID);

                                    // The ids are formatted straight into the SQL text. Both are
                                    // integers parsed from the dialog cells.
                                    global::Utils.Definitions.TDataSetStruct iDataSetStr = DBUtils.GetDataSet(sql);

                                    if (iDataSetStr.BasePackage.Result == (int)EResult.OK)
                                    {
                                        if (iDataSetStr.dataSet.Tables[0].Rows.Count > 0)
                                        {
                                            // An equalization line is added only when the view has
                                            // a row for the document and the first row's
                                            // EqRemaining is not null. Otherwise the line is
                                            // booked without equalizing.
                                            if (!gf.GetObjectWithNullValue(iDataSetStr.dataSet.Tables[0].Rows[0]["EqRemaining"]))
                                            {
                                                if (!FinSupp.BankImportNew.AddEqToImportLevonasWithNewEq(receiptID, invoiceID, TransCurrEqAmount, TransCurrEqAideAmount,
                                                    currencyID, ImpMamID

                                                    ))
                                                {
                                                    // Rolling back undoes every line of this click. The
                                                    // return skips the grid refresh, but the finally
                                                    // block still disposes the dialog.
                                                    DBUtils.Rollback();
                                                    DialogResult dres = gf.pMessage("Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            MySqlCommand o1 = DBUtils.CommandUpdate();
                            string a1 = "";
                            // The statement sets the two rates on the BankImportManual row
                            // inserted above, found by ImpMamID. The first is exchangeRate; the
                            // second is exchangeRateEQ, which is 1 for lines converted from HUF.
                            a1 = "UPDATE BankImportManual SET ExchangeRate = ?ExchangeRate, ExchangeRate2 = ?ExchangeRate2 WHERE ID = " + ImpMamID;
                            o1.CommandText = a1;
                            MySqlParameter par51_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimal("ExchangeRate", exchangeRate));
                            MySqlParameter par52_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimal("ExchangeRate2", exchangeRateEQ));
                            if (Math.Abs(TransCurrEqAmount - TransCurrEqAideAmount) > Math.Abs(TransCurrAmount - TransCurrAideAmount))
                            {
                                o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("IncomingAmount", TransCurrEqAmountByCalc));
                                MySqlParameter par34_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("IncomingAmount2", TransCurrEqAideAmountByCalc));

                            }
                            else
                            {
                                MySqlParameter par41_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("IncomingAmount", 0));
                                MySqlParameter par34_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("IncomingAmount2", 0));
                            }
                            MySqlParameter par34_2_21 = o1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BankAccountID", partnerID));
                            MySqlParameter par24_2b = o1.Parameters.Add(DBUtils.GetDBParamInt32("GenerateID", FinFunc.GetMaxGenerateID(ArchivUniqueID) + 1));
                            MySqlParameter par23_2b = o1.Parameters.Add(DBUtils.GetDBParamString("BankTransactionID", pDBGridViewSpecial_Ima21.MyCurrentRow.Cells["SearchStr"].Value.ToString()));
                            o1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CurrencyType", BasicAccountID));
                            MySqlParameter par1_2 = o1.Parameters.Add(DBUtils.GetDBParamInt32("Origin_UniqueMatchingID", Functions.ComboSelValue(pMultiColumnCombo1)));
                            MySqlParameter par2_2 = o1.Parameters.Add(DBUtils.GetDBParamDate("LedgerDate", currencyID));
                            if (invoiceID != -1)
                                o1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("RecType", 7));
                            else
                                o1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("RecType", 8));
                            MySqlParameter par3_2 = o1.Parameters.Add(DBUtils.GetDBParamString("Memo", "Levonás bankszámla kivonatból " + BasicAccountID.ToString()));
                            o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("Amount", TransCurrEqAmount));
                            MySqlParameter par36_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("AideAmount", TransCurrEqAideAmount));
                            MySqlParameter par48_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("EqAmount", TransCurrEqAmountHUF));
                            MySqlParameter par49_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("EqAideAmount", TransCurrEqAideAmountHUF));
                            MySqlParameter par37_2 = o1.Parameters.Add(DBUtils.GetDBParamString("AccountName", AccountName));
                            if (receiptID != -1)
                            {
                                MySqlParameter par38_2 = o1.Parameters.Add(DBUtils.GetDBParamString("Description", AccountName_HUN + " (bankimport)"));
                            }
                            else
                            {
                                MySqlParameter par38_2 = o1.Parameters.Add(DBUtils.GetDBParamString("Description", AccountName + " (bankimport)"));
                            }
                            o1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("InvoiceID", invoiceID));
                            o1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ReceiptID", receiptID));
                            if (GV.gv.UserData.isSupport)
                            {
                                MySqlParameter par50_2 = o1.Parameters.Add(DBUtils.GetDBParameter("UserID", MySqlDbType.Int32, System.DBNull.Value));
                            }
                            else
                            {
                                MySqlParameter par50_2 = o1.Parameters.Add(DBUtils.GetDBParamInt32("UserID", GV.gv.UserData.ID));
                            }
                            MySqlParameter par53_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("OrigEqAmount", TransCurrEqAmount1));
                            MySqlParameter par54_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("OrigEqAideAmount", TransCurrEqAideAmount1));
                            o1.Parameters.Add(DBUtils.GetDBParamDecimal("ExchDiffP", ExchDiffP));
                            MySqlParameter par56_2 = o1.Parameters.Add(DBUtils.GetDBParamDecimal("ExchDiffM", ExchDiffM));
                            o1.Transaction = DBUtils.dbTransaction;
                            int reccount3 = o1.ExecuteNonQuery();

                            // Remaining amounts are recalculated while the transaction is still
                            // open, for the invoice, the receipt or both.
                            if (!(invoiceID == -1 && receiptID == -1))
                                UpdateCalculateInvoiceRemAmount(invoiceID, receiptID, ImpMamID);

                        }
                        #endregion

                    }
                    // Commit is reached only when every dialog line went through without an
                    // exception.
                    DBUtils.Commit();

                }
                catch (Exception exp)
                {
                    // An exception rolls back every line of this click, shows a warning and is
                    // logged with the form name. The archive made before the transaction stays in
                    // ArchivUniqueID.
                    DBUtils.Rollback();
                    gf.pMessage("Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    FileUtils.WriteInLogIMA(this.Name + "\n" + exp.Message);
                }
                finally
                {
                    // The dialog is disposed on every path out of the try, including the return
                    // after a failed equalization.
                    dlg.Dispose();
                }

                // This runs after a commit and also after a caught exception. The current
                // transaction row is removed from its grid, and the archived data is reloaded on
                // the archived grid's current row.
                int i1 = pDBGridViewSpecial_Ima21.CurrentCell.RowIndex;
                if (i1 > -1)
                {
                    pDBGridViewSpecial_Ima21.Rows.RemoveAt(i1);
                    RefreshManualLines(pDBGridViewSpecial_Ima22.CurrentID);
                }

            }

        }
    }
}
