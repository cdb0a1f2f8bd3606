/*
 * Finalises a cash document. bt1_Click first checks the posting date, the cash cut-off and the
 * state of the lines. It then opens one database transaction and, inside it, assigns a document
 * number, records any rounding amount, handles the CashL rows of the record, flags the Cash record
 * and prints the report before committing. Each CashL row whose realFlag is false goes to
 * InsertKompenzacija; one whose realFlag is true goes to SaveForVirman, which enlists its insert
 * in DBUtils.dbTransaction and so must only run after BeginTransaction. After the commit the form
 * either resets for a new document or closes with OK, depending on a setting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Utils;
using DatabaseUtils;
using FastReport;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Advanced;
using pComponents;
using Utils.Definitions;
using System.Data.Common;
using Newtonsoft.Json;


namespace ima
{
    public partial class dlgCashLine : Repository.dlgBase
    {
        /// <summary>
        /// Returns early without writing anything when a check fails. Every early return after
        /// BeginTransaction still passes through the finally block, which calls Rollback.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops when FinFunc reports that accounting is closed for the document date.
                if (FinFunc.IsAccountingClosed(dtpDocDate.Value, -1, false))
                    return;

                // Blocks finalising when the last denomination date for the chosen cash is the
                // same as or later than the document date. For example, a cut-off on the 10th
                // blocks documents dated on or before the 10th.
                if (CashUtils.GetLastDenomDateForACash(Functions.ComboSelValue(cmbCash)) >= dtpDocDate.Value)
                {
                    DialogResult dr = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(288, 0), MessageBoxButtons.OK, MessageBoxIcon.Warning); //Нема достапна евра отсечка / Крајот на денот не е одобрен
                    return;
                }

                // With the without-bank-item option ticked, no BankL row may point back at this
                // cash record through refcashreg_id. Any such row stops the finalise.
                if (chkWithoutBankItem.Checked == true)
                {
                    TDataSetStruct DSs = DatabaseUtils.DBUtils.GetDataSet("select * from `BankL` where refcashreg_id='" + this.recID + "'");

                    if (DSs.dataSet.Tables[0].Rows.Count > 0)
                    {
                        DialogResult dr = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(128, 4), MessageBoxButtons.OK, MessageBoxIcon.Warning); //"Документот бара витален тип", "Грешка"
                        return;
                    }
                }

                // Either option triggers the cls_mos check on the Cash row for this record.
                if (chkBetweenMonths.Checked || chkSettleByInvoice.Checked)
                {
                    TDataSetStruct DSs = DatabaseUtils.DBUtils.GetDataSet("select cls_mos from `cash` where id='" + recID + "'");
                    foreach (DataRow row in DSs.dataSet.Tables[0].Rows)
                    {
                        string s1 = row["cls_mos"].ToString().Split('-')[0];
                        // cls_mos must contain a '-'; without one this index throws and the outer
                        // catch rolls everything back. A value whose first part equals its second
                        // part blocks finalisation.
                        string s2 = row["cls_mos"].ToString().Split('-')[1];
                        if (s1 == s2)
                        {
                            DialogResult dr1 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(135, 3), MessageBoxButtons.OK, MessageBoxIcon.Warning);//"Овој навед е меѓу моц", "Грешка"
                            return;
                        }
                    }
                }

                // The writes from here on, including those made in InsertKompenzacija and
                // SaveForVirman, are bound to DBUtils.dbTransaction. They are committed together
                // further down.
                TTransactionStruct TS = DatabaseUtils.DBUtils.BeginTransaction();

                //Ако не е ревизија, земаме нов документ бр и ажурирање Manualno vo NoSeries
                TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, futureDocumentNumber FROM Cash WHERE ID=" + this.recID.ToString());
                // Rows[0] assumes that the Cash record exists. A document already flagged with
                // futureDocumentNumber keeps its number and skips this block.
                if (!gf.ObjToBool(DS.dataSet.Tables[0].Rows[0]["futureDocumentNumber"]))
                {
                    // cash_out documents draw from the cash-out series and every other type draws
                    // from the cash-in series. The series is taken for the year of the document
                    // date and for the selected cash.
                    NoSeriesNew.DocType doctype = NoSeriesNew.DocType.cashin;
                    if (CashType == SysEnums.seCashType.cash_out) doctype = NoSeriesNew.DocType.cashout;
                    NoSeriesNew.StructNoSeries strnoseries = NoSeriesNew.GetNextNr(doctype, gf.IntToDate(dtpDocDate.Value).Year, false, Functions.ComboSelValue(cmbCash));
                    DbCommand cmdNoSeries = DatabaseUtils.DBUtils.CommandUpdate();
                    // For an automatic series the user is shown the proposed number and must
                    // confirm it. Answering No leaves through the finally rollback.
                    if (strnoseries.isManual == false)
                    {
                        DialogResult drr = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(5784) + Environment.NewLine + Environment.NewLine + strnoseries.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (drr == DialogResult.No) return;
                        cmdNoSeries.CommandText = "UPDATE Cash SET `documentnumber`=?, `nosery_id`=? WHERE ID=?";
                        cmdNoSeries.Parameters.Add(DBUtils.GetDBParamString("?", strnoseries.NextNrStr));
                        cmdNoSeries.Parameters.Add(DBUtils.GetDBParamInt32("?", strnoseries.NSY_ID));
                        cmdNoSeries.Parameters.Add(DBUtils.GetDBParamInt32("?", this.recID));
                        cmdNoSeries.Transaction = DBUtils.dbTransaction;
                        cmdNoSeries.ExecuteNonQuery();

                        // Advances the series year only after the number has been written into
                        // Cash, within the same transaction.
                        bool bl = NoSeriesNew.UpdateOneNoSeriesYear(strnoseries.NSY_ID, strnoseries.NextNr);
                    }
                    else // ако е рачен бр да не ја менува futureDocumentNumber
                    {
                        // A manual number is left as it is. This update rewrites documentnumber
                        // with its own value.
                        cmdNoSeries.CommandText = "UPDATE Cash SET `documentnumber`=`documentnumber` WHERE ID=" + this.recID;
                        cmdNoSeries.Transaction = DBUtils.dbTransaction;
                        int rra = cmdNoSeries.ExecuteNonQuery();
                    }
                }

                #region rounding
                try
                {
                    // The amount is derived from the selected cash and the value in the text box.
                    // When it is zero, nothing is written.
                    decimal amountforrounding = CashUtils.GetAmountToInsertForRounding((int)cmbCash.SelectedValue, Convert.ToDecimal(c7fb2974c23115e87a49ee26d637ba5a6.Text));
                    if (amountforrounding != 0)
                    {
                        DbCommand cmdr = DatabaseUtils.DBUtils.CommandUpdate();
                        // The same rounding amount goes into both CashDenom and roundingamount,
                        // and the title comes from the CashRoundingTitleID setting.
                        cmdr.CommandText = string.Format("UPDATE `Cash` SET `CashDenom`=?, `roundingTitle`=?, `roundingamount`=? WHERE ID=?");
                        cmdr.Parameters.Add(DBUtils.GetDBParamDecimal("?", amountforrounding));
                        cmdr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?", SettingsFromDB.CashRoundingTitleID));
                        cmdr.Parameters.Add(DBUtils.GetDBParamDecimal("?", amountforrounding));
                        cmdr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?", this.recID));
                        cmdr.Transaction = DBUtils.dbTransaction;
                        int rra = cmdr.ExecuteNonQuery();
                        SavePrevVirmanNumbersForRoundingAmount(-1);
                    }
                }
                catch { }
                #endregion rounding

                // Title validation runs after the number and rounding updates. If it fails, those
                // updates are left to the finally rollback.
                if (!CheckTitlesBefFinal(false, true)) return;
                DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                DS = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM CashL WHERE rCashReg=" + this.recID);
                foreach (DataRow row in DS.dataSet.Tables[0].Rows)
                {
                    // A line with a missing or non-positive title stops the whole finalise.
                    // GetObjValInt yields -1 for a missing title.
                    if (FinFunc.GetObjValInt(row["rTitle"], -1) <= 0)
                    {
                        gf.pMessage("Невалидна активност. Молам проверете ги насловите при вежбите во Дневникот!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Rejects a line whose realFlag is DBNull while the without-bank-item option
                    // is unticked, provided that ObjToBool also reads that null as false.
                    if ((row["realFlag"] == DBNull.Value && !chkWithoutBankItem.Checked) && gf.ObjToBool(row["realFlag"]) == false)
                    {
                        DialogResult drr = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(5055), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                    // Rows with a false flag go to InsertKompenzacija and rows with a true flag go
                    // to SaveForVirman. The first false result from either one ends the loop and
                    // the finalise.
                    if (gf.ObjToBool(row["realFlag"]) == false)
                    {
                        if (InsertKompenzacija(row) == false) return;
                    }
                    else
                    {
                        if (SaveForVirman(row) == false) return;
                    }
                }

                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                // The flag is set only after every line has been handled, so it ends up in the
                // same commit as those lines.
                cmd.CommandText = "UPDATE Cash SET  iflag=9 WHERE ID=" + this.recID;

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?", GV.gv.UserData.ID));
                cmd.Transaction = DBUtils.dbTransaction;
                int rr = cmd.ExecuteNonQuery();

                // The report is produced while the transaction is still open, before the commit.
                string sFile = PrintReports.CashReport(this.recID, this.CashType, false, true, false, Control.ModifierKeys, false);

                TBaseStruct CR = DatabaseUtils.DBUtils.Commit(this.Name + " BT1");

                // Resetting through Setup(-1, ...) clears the selected cash. The old index is
                // saved first and put back after the fields are emptied, so the next document
                // starts on the same cash.
                if (SettingsFromDB.SettMain_NewDocAfterFinalize == true)
                {
                    //Get the new doc no
                    int indcmCash = (int)cmbCash.SelectedIndex;
                    Setup(-1, CashType, false);
                    c2300001364df1c0420dde12bcde7a643.Text = "";
                    ca688fc3fbd9edeb8e6cdee2e0a534483.SelectedIndex = -1;
                    mcExchangeRate.SelectedIndex = -1;
                    c4d04b56bdaf6a20e900a938fba70265f.Value = -1;
                    cc816fbda9b4448bc4120b1d95ad47115.SelectedIndex = -1;
                    c3f87e1cad8d9b5a2ca0979962a6b1951.SelectedIndex = -1;
                    cbcd8201878120dc8049c3150c2f9e429.SelectedIndex = -1;
                    cd84be6adba4919d9d13e446ebae5f209.Text = "";
                    cmbCash.SelectedIndex = indcmCash;
                }
                else
                    DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                // Any exception from the checks, the number assignment or the line inserts lands
                // here, is shown to the user as a generic save error and is written to the IMA
                // log.
                TBaseStruct CR = DatabaseUtils.DBUtils.Rollback();
                DialogResult dr = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue(5050), MessageBoxButtons.OK, MessageBoxIcon.Warning); //Настана грешка при зачувување на податоците. \r\n Обидете се повторно!
                FileUtils.WriteInLogIMA("DlgCashLine BT1 > DatabaseUtils.DBUtils.Commit: " + ex.Message);
            }
            finally
            {
                // Runs on every exit: normal completion, early return and exception.
                TBaseStruct CR = DatabaseUtils.DBUtils.Rollback();
            }
        }

        /// <summary>
        /// Adds one new CashL line based on the given row. Its values are taken partly from the
        /// form (cash, combos, date, document number, exchange rate) and partly from the row.
        /// Returns true once the insert has run; any failure throws back into bt1_Click's catch.
        /// </summary>
        private bool SaveForVirman(DataRow DR)
        {
            DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
            cmd.Parameters.Clear();
            cmd.CommandText = "INSERT INTO CashL(CashLineType, Konto, rCashReg, CashName, rTitle, Project, Country, billofexchange_id, rText, Mod, Location, debdinreal," +
                                                " roundingamount, Vaucher, credkredin, Kurs, Document_Id, realFlag, roundingTitle, ZFLAG, KREAT, VALDAT, roundingamount_e) " +
                                                "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?," +
                                                "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            // Parameters are positional, so the order of the Add calls must match the order of the
            // placeholders.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?", 1));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?", Functions.ComboSelValue(cbcd8201878120dc8049c3150c2f9e429)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?", Functions.ComboSelValue(c3f87e1cad8d9b5a2ca0979962a6b1951)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?", Functions.ComboSelValue(cmbCash)));
            // The line number is the highest one recorded for the selected cash plus one.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?", GetLastLineNo(Functions.ComboSelValue(cmbCash)) + 1));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?", c86ab8441f263e571fbec013ed884bad1.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("?", dtpDocDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamString("?", ucDocNumber.tb.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("?", DR["CashName"]));
            // The cashregref row of the selected cash provides the dline and cline suffixes; the
            // code assumes that this row exists.
            TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM cashregref WHERE ID=" + Convert.ToInt32(cmbCash.SelectedValue));
            Double debit = Double.MinValue;
            Double debit_e = Double.MinValue;
            Double credit = Double.MinValue;
            Double credit_e = Double.MinValue;

            if (CashType == SysEnums.seCashType.cash_in)
            {
                try
                {
                    debit = Convert.ToDouble(DR["debdin"]);
                }
                catch { }
                try
                {
                    credit = Convert.ToDouble(DR["krededin"]);
                }
                catch { }
                // The sentinel is itself negative, so it has to be excluded explicitly. Otherwise
                // an unread amount would count as a negative one.
                if ((debit < 0 && debit != Double.MinValue) || (credit < 0 && credit != Double.MinValue))
                {
                    // For a cash-in row, any negative amount moves both values to the _e pair as
                    // positive numbers and selects the dline suffix. For example, debdin = -50
                    // with krededin null gives debit_e = 50, while debit, credit and credit_e stay
                    // unset. The string then becomes "3" followed by dline.
                    debit_e = debit != Double.MinValue ? Math.Abs(debit) : Double.MinValue;
                    credit_e = credit != Double.MinValue ? Math.Abs(credit) : Double.MinValue;
                    debit = Double.MinValue;
                    credit = Double.MinValue;
                    cmd.Parameters.Add(DBUtils.GetDBParamString("?", "3" + DS.dataSet.Tables[0].Rows[0]["dline"].ToString()));
                }
                else
                {
                    cmd.Parameters.Add(DBUtils.GetDBParamString("?", "3" + DS.dataSet.Tables[0].Rows[0]["cline"].ToString()));
                }

            }
            else
            {
                try
                {
                    // Cash-out is the mirror image: amounts are read into the _e pair by default
                    // and use the dline suffix. A negative amount moves them to debit and credit
                    // as positive numbers and switches to cline.
                    debit_e = Convert.ToDouble(DR["debdin"]);
                }
                catch { }
                try
                {
                    credit_e = Convert.ToDouble(DR["krededin"]);
                }
                catch { }
                if ((debit_e < 0 && debit_e != Double.MinValue) || (credit_e < 0 && credit_e != Double.MinValue))
                {
                    debit = debit_e != Double.MinValue ? Math.Abs(debit_e) : Double.MinValue;
                    credit = credit_e != Double.MinValue ? Math.Abs(credit_e) : Double.MinValue;
                    debit_e = Double.MinValue;
                    credit_e = Double.MinValue;
                    cmd.Parameters.Add(DBUtils.GetDBParamString("?", "3" + DS.dataSet.Tables[0].Rows[0]["cline"].ToString()));
                }
                else
                {
                    cmd.Parameters.Add(DBUtils.GetDBParamString("?", "3" + DS.dataSet.Tables[0].Rows[0]["dline"].ToString()));
                }
            }
            // Each of the four amounts that is still the sentinel is written as NULL. Any other
            // value is written as its absolute value.
            if (debit != Double.MinValue)
            {
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", Math.Abs(debit)));
            }
            else cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", DBNull.Value));
            if (credit != Double.MinValue) cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", Math.Abs(credit)));
            else cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", DBNull.Value));
            if (debit_e != Double.MinValue)
            {
                cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", Math.Abs(debit_e)));
            }
            else cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", DBNull.Value));
            if (credit_e != Double.MinValue) cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", Math.Abs(credit_e)));
            else cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", DBNull.Value));
            int nnn = -1;
            try
            {
                nnn = (int)DR["stavkaid"];
            }
            catch { }
            // The exchange rate is passed as the raw text of the box.
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("?", tbExchangeRate.Text));

            cmd.Parameters.Add(DBUtils.GetDBParamInt32("?", this.recID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?", DR["billofexchange_id"]));

            // The insert enlists in the transaction opened by bt1_Click and is committed or rolled
            // back together with it.
            cmd.Transaction = DBUtils.dbTransaction;
            int rr = cmd.ExecuteNonQuery();
            return true;
        }
    }
}
