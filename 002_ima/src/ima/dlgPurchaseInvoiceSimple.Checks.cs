/*
 * Checks the purchase-invoice dialog's header fields, then writes them to the core_inv_docs row
 * whose CID_ID is recID. The checks run in a fixed order: invoice type, order-sum overrun, net
 * amount against linked items, link and template type, then the header fields when validateHeader
 * is set. A failed check shows a translated warning, often focuses the control involved, and
 * returns false. If the stored row already has a state, the method may take the next number from
 * the number series, stamps CID_ZAP_DATE and, for one source-document type, recalculates the
 * linked delivery letters. The database writes use DBUtils.dbTransaction, and this method commits
 * or rolls back only when isCreateThroughtOwnTransaction is true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using FastReport;
using System.Data.Common;
using NHunspell;
using System.ServiceModel;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Utils;
using Utils.Definitions;
using Newtonsoft.Json;
using DatabaseUtils;

namespace ima
{
    public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
    {
        //  btnOk
        private bool CheckIsOkBut(bool validateHeader, bool isCreateThroughtOwnTransaction, bool checkAmounts)
        {
            // purchtype is set to 0 before the header checks. It only takes a value from
            // GetVatType when validateHeader is true and the original date is in range, so in
            // every other case the update stores 0.
            int purchtype = -1;

            // invoice type
            if (Functions.ComboSelValue(cbInvoiceTypeId) == -1)
            {
                DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили тип документ"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                bool bf = cbInvoiceTypeId.Focus();
                return false;
            }

            // check orderid BEGIN

            if (Functions.ComboSelValue(cbContractId) > 0 && CheckOrderSum)
            {
              
                // The order limit comes from the COR_ID column of the selected combo row.
                // Decimal.MinValue marks a value that could not be read, and both that value and
                // zero skip the overrun check.
                decimal ContractSum = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbContractId, "COR_ID", DBUtils.Txt), Decimal.MinValue);
                if (ContractSum != Decimal.MinValue && ContractSum != 0)
                {

                    string sql = "";
                    bool AddNegSign = false;
                    decimal RecOrdPays = 0;

                    // Order type 901048 switches to a total built from order links. Every other
                    // order type uses the payments table.
                    if (Functions.GetOneColFromCombo(cbContractId, "COR_TYPE_ID", DBUtils.Txt) == "901048")
                        AddNegSign = true;
                    if (AddNegSign)
                    {
                        // Links of type 901044 count as positive and links of type 901045 as
                        // negative, so 1000 and 200 give 800. This document's currency total is
                        // added only when its due date is earlier than the server date.
                        sql = String.Format("SELECT round(sum(IF(COL_PTP_ID=901044,COL_SUM,COL_SUM*-1)),2) TOTAL_SUM FROM core_orders_links WHERE COL_PTP_ID IN(901044,901045) AND COL_COR_ID = {0}", Functions.ComboSelValue(cbContractId));
                        if (gf.IntToDate(DueDate.Value) < Functions.ServerDate().date)
                            RecOrdPays = FinFunc.GetObjValDecimal(txtTotalSumCurr.Text, 0);
                    }
                    else
                    {
                        // The booked total is the sum of payments with type 901001 and state
                        // 901010 for the order that core_inv_docs gives for the selected combo
                        // value. This document's currency total is always added.
                        sql = String.Format("SELECT round(SUM(COP_SUM),2) as TOTAL_SUM FROM core_orders_payments WHERE COP_PTPID=901001 AND COP_STATEID = 901010 AND COP_CORID=(SELECT CID_COR_ID FROM core_inv_docs WHERE CID_ID = {0})", Functions.ComboSelValue(cbContractId));
                        RecOrdPays = FinFunc.GetObjValDecimal(txtTotalSumCurr.Text, 0);
                    }

                    TDataSetStruct dslineContainerPays = DBUtils.GetDataSet(sql);
                    // If the query fails, the overrun check is only logged and skipped, and the
                    // save goes on.
                    if (dslineContainerPays.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("GetDataSet result is not 0 => " + dslineContainerPays.BasePackage.LogMessage);
                    }
                    else
                    {
                        // SUM over no rows returns NULL. GetObjValDecimal then falls back to 0, so
                        // an order with no bookings counts as zero.
                        object OrdDocsVal = dslineContainerPays.dataSet.Tables[0].Rows[0]["TOTAL_SUM"];

                        // Reaching the limit exactly also asks the user. For example, with a limit
                        // of 1000, 800 booked plus 200 for this document gives 1000 >= 1000.
                        // Answering No aborts the save and Yes continues.
                        if (FinFunc.GetObjValDecimal(OrdDocsVal, 0) + RecOrdPays >= ContractSum)
                        {
                            if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Има опит за документ със сума, , която е по - голяма от Вашата поръчка!") + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("Сигурен ли сте, че искате да продължите?"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                                return false;
                        }
                    }
                }
            }
            //    check orderid END

            TDataSetStruct ds;
            if (checkAmounts)
            {
                // sumNetto is rounded to two places, away from zero (10.005 becomes 10.01), and
                // compared with the typed no-VAT currency amount. Text that cannot be parsed gives
                // Double.MinValue, which always counts as a mismatch.
                if (Math.Round(sumNetto, 2, MidpointRounding.AwayFromZero) != FinFunc.GetObjValDouble(txtAmountNoVATCurr.Text, Double.MinValue))
                {
                    // A mismatch matters only when item links exist for this document. With a
                    // count of zero, the save continues without asking.
                    ds = DBUtils.GetDataSet(string.Format("select count(IIL_ID) from core_inv_items_links where IIL_CID={0}", recID));
                    // The column is read by the unaliased expression name, so this key must match
                    // the SELECT text exactly.
                    if (Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["count(IIL_ID)"]) > 0)
                    {
                        // The checkbox handlers are switched off before the comparison dialog
                        // opens. They are switched back on by the call with true after the main
                        // update succeeds.
                        SetCheckBoxCheckedChanged(false);

                        dlgPurchaseInvDifferentAmount dlg = new dlgPurchaseInvDifferentAmount();
                        // Setup receives the items' net sum, the typed currency amount, the items'
                        // net converted at the typed rate (1 when the rate cannot be parsed), the
                        // stored base amount, and a "number/date" caption.
                        dlg.Setup(recID, sumNetto, FinFunc.GetObjValDouble(txtAmountNoVATCurr.Text, 0), sumNetto * FinFunc.GetObjValDouble(txtCurrRate.Text, 1), FinFunc.GetObjValDouble(txtAmountNoVATBGN.Text, 0), InvNumber.tb.Text + "/" + InvDate.tb.Text);
                        if (Functions.ComboSelValue(cbCurr) > 0)
                            dlg.lblCurrency.Text = cbCurr.Text;
                        else
                            dlg.lblCurrency.Text = GV.gv.MainCurrency;
                        // lblSPN always shows the main currency, whatever is chosen in cbCurr,
                        // while lblCurrency follows the selected currency.
                        dlg.lblSPN.Text = GV.gv.MainCurrency;
                        DialogResult dr = dlg.ShowDialog();
                        // Any result other than OK, including closing the dialog, aborts the save.
                        if (dlg.DialogResult != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }
            }

            // These two controls report "not chosen" as a Value of -1, not through ComboSelValue.
            if (cbInvoiceLink.Value == -1)
            {
                DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили към кой документ да бъде закачена."), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                bool bf = cbInvoiceLink.Focus();
                return false;
            }
            if (cbDocType.Value == -1)
            {
                DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили типа на документ за шаблона"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                bool bf = cbDocType.Focus();
                return false;
            }

            // Begins the transaction that the later commands join through DBUtils.dbTransaction.
            // The matching Commit or Rollback further down depends on this same flag.
            if (isCreateThroughtOwnTransaction)
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
            }

            purchtype = 0;
            if (validateHeader)
            {
                // The issue date is required only while its text box is enabled. The number below
                // is required in every case.
                if (InvDate.tb.Enabled == true && InvDate.tb.Text.Trim() == "")
                {
                    DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили дата на издаване."), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    bool b0 = InvDate.tb.Focus();
                    return false;
                }

                if (InvNumber.tb.Text.Length == 0)
                {
                    gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте въвели номер."), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    bool b0 = InvNumber.tb.Focus();
                    return false;
                }

                // The duplicate-number check is skipped for a storno created from another invoice.
                if (isStornofromAnotherInvoice == false)
                {
                    // Backslashes and quotes in the number are doubled before it goes into the
                    // literal. The query looks for a different row with the same number, document
                    // type 0 or 800572, and the same invoice type.
                    string sql1 = "SELECT `CID_ID`, `CID_NETSUM` FROM `core_inv_docs` WHERE `CID_INUMBER` = '" + InvNumber.tb.Text.Replace("\\", "\\\\").Replace("'", "''") + "' AND `CID_ID` <> " + recID.ToString() + " AND `CID_DOCTYPE` IN (0, 800572) AND `CID_INVTYPE` = " + Functions.ComboSelValue(cbInvoiceTypeId);
                    TDataSetStruct dsUK = DBUtils.GetDataSet(sql1);
                    // If the query fails, the uniqueness check is skipped. Any row found blocks
                    // the save.
                    if (dsUK.BasePackage.Result == 0)
                    {
                        if (dsUK.dataSet.Tables[0].Rows.Count > 0)
                        {
                            gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Моля, променете номера на документа! Освен това документът се отмени от счетоводството!"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            bool b0 = InvNumber.tb.Focus();
                            return false;
                        }
                    }
                }

                // SelectedIndex below 1 treats the first list entry as "not chosen", along with no
                // selection at all.
                if (cbCurr.SelectedIndex < 1)
                {
                    DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили валута."), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    cbCurr.Focus();
                    return false;
                }

                // Here an order is required. The overrun check at the top only ran when an order
                // was already chosen.
                if (Functions.ComboSelValue(cbContractId) < 1)
                {
                    DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили поръчка."), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    bool b0 = cbContractId.Focus();
                    return false;
                }

                // A rate is required only when a currency with a positive id is selected.
                if (Functions.ComboSelValue(cbCurr) > 0 && txtCurrRate.Text.Trim() == "")
                {
                    DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Не сте посочили курса."), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    bool b = txtCurrRate.Focus();
                    return false;
                }

                // Dates are yyyymmdd integers. Documents with an original date before 20130101
                // skip the VAT-type lookup and keep purchtype 0.
                if (InvDateOriginal.Value >= 20130101)
                {
                    // The first lookup passes -1 as the country. A result of -1 means no VAT setup
                    // exists for the date, and a result of 0 leads to a second lookup with the
                    // destination country.
                    purchtype = FinFunc.GetVatType(InvDate.Value, -1);
                    if (purchtype == -1)
                    {
                        DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Няма ддс за таз дата"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }
                    if (purchtype == 0)
                    {
                        purchtype = FinFunc.GetVatType(InvDate.Value, Functions.ComboSelValue(cbDestinationCountry));
                        if (purchtype == -1)
                        {
                            gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Няма ддс за таза държава"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return false;
                        }
                    }

                    // A VAT type of 1 cannot be combined with a checked chbVatChange.
                    if (purchtype == 1 && chbVatChange.Checked)
                    {
                        DialogResult dr0 = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Документът е с ДДС а е маркиран, че е с ВАЛУТНО ДДС"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }

                }
                // This check sits outside the date branch. It applies to any header validation
                // where purchtype ended as 1 and the purchase account setting is -1.
                if (purchtype == 1 && SettingsFromDB.Sett_CashFlowVatGla_Purchase == -1)
                {
                    gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Използва се ДДС схема без да е зададена сметка в определената ГК схема!"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

            }


            // The LEFT JOIN keeps the invoice row even when it has no order. Rows[0] assumes that
            // the row for recID exists.
            ds = DBUtils.GetDataSet("SELECT CID_STATE, COR_ORD_SRCDOCTYPEID, COR_SRCDOCID FROM core_inv_docs LEFT JOIN core_orders ON COR_ID = CID_COR_ID WHERE CID_ID = " + recID);
            // Numbering, the CID_ZAP_DATE stamp and the delivery-letter recalculation run only
            // when CID_STATE holds a value.
            if (!gf.IsNullOrEmpty(ds.dataSet.Tables[0].Rows[0]["CID_STATE"]))
            {
                // The next number is read for the invoice date's year. It is read again after the
                // user confirms, and if the two differ, the proposed number has been taken in the
                // meantime and the save stops so that a retry proposes a fresh one.
                NoSeriesNew.StructNoSeries ns = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.purchaseinvoice,  gf.IntToDate(InvDate.Value).Year, false, -2);
                DbCommand nrCommand = DBUtils.CommandUpdate();
                // Manual number series skip renumbering. Only the CID_ZAP_DATE stamp below runs
                // for them.
                if (ns.isManual == false)
                {
                    if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("За документа е предложен следният номер: ") + System.Environment.NewLine + System.Environment.NewLine + ns.NextNrStr, MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                        return false;

                    NoSeriesNew.StructNoSeries ns1 = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.purchaseinvoice, gf.IntToDate(InvDate.Value).Year, false, -2);
                    if (ns1.NextNr != ns.NextNr)
                    {
                        gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Зададеният номер не може да се използва - моля опитайте пак - така ще се получи нов номер!"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }

                    // Stores the number and the series-year id on the row, then advances that
                    // series year's counter to NextNr.
                    nrCommand.CommandText = "update core_inv_docs set CID_INUMBER = @CID_INUMBER, CID_NSID = @CID_NSID where CID_ID = @recID";
                    nrCommand.Parameters.Add(DBUtils.GetDBParamString("CID_INUMBER", ns.NextNrStr));
                    nrCommand.Parameters.Add(DBUtils.GetDBParamInt32("CID_NSID", ns.NSY_ID));
                    nrCommand.Parameters.Add(DBUtils.GetDBParamInt32("recID", recID));
                    nrCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int ires = nrCommand.ExecuteNonQuery();
                    bool b0 = NoSeriesNew.UpdateOneNoSeriesYear(ns.NSY_ID, ns.NextNr);
                }

                // The same command is reused, so its parameters are cleared first to drop the
                // three from the numbering update. The stamp uses the server's NOW().
                nrCommand.CommandText = "update core_inv_docs set CID_ZAP_DATE = NOW() where CID_ID = @recID";
                nrCommand.Parameters.Clear();
                nrCommand.Parameters.Add(DBUtils.GetDBParamInt32("recID", recID));
                nrCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int ires1 = nrCommand.ExecuteNonQuery();

                // Runs only when IsFA is set and the order's source document type is 56731039. It
                // selects COR_SRCDOCID from orders whose id equals this order's COR_SRCDOCID and
                // that have delivery-letter links.
                if (IsFA && ds.dataSet.Tables[0].Rows[0]["COR_ORD_SRCDOCTYPEID"].ToString() == "56731039")
                {
                    TDataSetStruct deliverletters = DBUtils.GetDataSet(String.Format("select co.COR_SRCDOCID from CORE_DLETTERS_DOCLINK cd join core_orders co on cd.CDL_COR_ID = co.COR_ID where co.COR_ID = {0}", ds.dataSet.Tables[0].Rows[0]["COR_SRCDOCID"].ToString()));

                    // Unlike the order-sum query, a failed read here is logged, reported and stops
                    // the save.
                    if (deliverletters.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("GetDataSet result is not 0 => " + deliverletters.BasePackage.LogMessage);
                        gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Грешка при прочитане!"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }

                    foreach (DataRow row1 in deliverletters.dataSet.Tables[0].Rows)
                    {
                        // A result of -1 from Recalculate stops the save. Letters recalculated
                        // earlier in the loop are not revisited here.
                        if (DeliveryLetter.Recalculate(FinFunc.GetObjValInt(row1["COR_SRCDOCID"], -1), false) == -1)
                            return false;
                    }
                }

            }
            DbCommand command = null;

            command = DBUtils.CommandUpdate();
            Contact.ReturnedAddress cont = Contact.GetAddress(Functions.ComboSelValue(cbCustomerId));
            // Each optional SET fragment ends in ", " and is placed before CID_INUMBER through
            // {1}{2}{3}. The matching parameter is added under the same condition, so the
            // fragments and parameters must stay in step.
            string FromPlace = "";
            if (cbSpendPlace.Enabled)
                FromPlace = "UName = @UName, ";

            string SpendPlace = "";
            if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
                SpendPlace = "CID_PLACE = @CID_PLACE, ";

            string Worknumber = "";
            if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
                Worknumber = "CID_WORKNUMBER = @CID_WORKNUMBER, ";

            // recID is formatted into the WHERE clause directly, and every SET value is passed as
            // a parameter.
            command.CommandText = string.Format("UPDATE core_inv_docs SET {1}{2}{3}CID_INUMBER  = @CID_INUMBER, CID_NETSUM = @CID_NETSUM, CID_VAT = @CID_VAT, CID_PURCH_TYPE = @CID_PURCH_TYPE, CID_VAT_IN_LEVS = @CID_VAT_IN_LEVS, CID_REASONID=@CID_REASONID, CID_REASON=@CID_REASON, CID_ADDRESS = @CID_ADDRESS, CID_PARTNER = @CID_PARTNER, CID_ALLOCATE_RECS = @CID_ALLOCATE_RECS, CID_NARSTAVKA = @CID_NARSTAVKA, CID_INVTYPE  = @CID_INVTYPE,  CID_DATE = @CID_DATE, CID_VDATE = @CID_VDATE, CID_DATE_PRICE_OP = @CID_DATE_PRICE_OP, CID_PTBID = @CID_PTBID,CID_PACKAGING = @CID_PACKAGING ,CID_CURRID = @CID_CURRID, CID_CURR_RATE = @CID_CURR_RATE, CID_WORK_ORDER = @CID_WORK_ORDER, CID_REMARKS = @CID_REMARKS,CID_SUM_CURRENCY=@CID_SUM_CURRENCY,CID_NEGBASE=@CID_NEGBASE, CID_DESTINATIONCOUNTRY=@CID_DESTINATIONCOUNTRY, CID_DECL_INTRA_TYPE=@CID_DECL_INTRA_TYPE, CID_GAPT_ID=@CID_GAPT_ID WHERE CID_ID = {0}", recID, FromPlace, SpendPlace, Worknumber);

            command.Parameters.Add(DBUtils.GetDBParamString("CID_INUMBER", InvNumber.tb.Text));
            if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_PLACE", cbSpendPlace.SelectedValue));
            if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_WORKNUMBER", this.cbWorknumber.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamDecimal("CID_NETSUM", txtAmountNoVATBGN.Text));
            command.Parameters.Add(DBUtils.GetDBParamDecimal("CID_VAT", txtVatBGN.Text));
            command.Parameters.Add(DBUtils.GetDBParamInt32("CID_PURCH_TYPE", purchtype));
            command.Parameters.Add(DBUtils.GetDBParamBool("CID_VAT_IN_LEVS", chbVatInLevs.Checked));
            // The selected index is shifted down by one, so the first list entry gives -1.
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("CID_REASONID", cbNdsChange.SelectedIndex - 1));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_REASON", cbVatReason.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamBool("CID_NEGBASE", chbNegbase.Checked));
            command.Parameters.Add(DBUtils.GetDBParamBool("CID_PACKAGING", chbPackaging.Checked));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_ADDRESS", Contact.FormatAddress(cont, false)));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_PARTNER", cbCustomerId.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamBool("CID_ALLOCATE_RECS", chbVatChange.Checked));
            if (cbSpendPlace.Enabled)
                command.Parameters.Add(DBUtils.GetDBParamString("UName", cbSpendPlace.Text));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_INVTYPE", cbInvoiceTypeId.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamDate("CID_DATE", InvDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamDate("CID_VDATE", InvDateOriginal.Value));
            command.Parameters.Add(DBUtils.GetDBParamDate("CID_DATE_PRICE_OP", ValueInvDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamDate("CID_PTBID", DueDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamInt32("CID_CURRID", cbCurr.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamInt32("CID_PTBCIDID", this.cbPtbcid.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_CURR_RATE", txtCurrRate.Text));
            command.Parameters.Add(DBUtils.GetDBParamInt32("CID_DESTINATIONCOUNTRY", cbDestinationCountry.SelectedValue));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_REMARKS", txtRemarks.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_NARSTAVKA", txtNarstavka.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_WORK_ORDER", txtWorkOrder.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_SUM_CURRENCY", txtTotalSumCurr.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_DECL_INTRA_TYPE", cbInvoiceKind.SelectedValue.ToString()));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_GAPT_ID", txtCostAccountId.Text));
            command.Parameters.Add(DBUtils.GetDBParamDouble("CAI_AMOUNT", txtcashReceiptSum.Text));
            command.Parameters.Add(DBUtils.GetDBParamString("CID_PMETHOD", Functions.ComboSelValueStr(cbPayment)));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_GDD_ID", Functions.ComboSelValue(cbExporting)));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DID_STORE_ID", Functions.GetOneColFromCombo(cbPtbcid, "PTB_STORE_ID", DBUtils.Txt)));

            try
            {
                // The update joins DBUtils.dbTransaction whether or not this method opened it.
                command.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int iRes = command.ExecuteNonQuery();

                // Switches the checkbox handlers back on only after the main update has run
                // without an exception.
                SetCheckBoxCheckedChanged(true);

                // The cash entry is written only when a cost account is set and the payment method
                // is not "-1". If it fails, the transaction is rolled back whatever
                // isCreateThroughtOwnTransaction says.
                if (CostAccountID != -1 && Functions.ComboSelValueStr(cbPayment) != "-1")
                {
                    if (InsertInCostAccountForCash() == false)
                    {
                        var dBaseStruct = DBUtils.Rollback();
                        gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Документът не е създаден поради възникнали проблеми"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;

                    }
                }


                // With this setting, the row's UName and then CID_PLACE columns are both set to
                // NULL after the main update, inside the same transaction.
                if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
                {
                    DbCommand command1 = DBUtils.CommandUpdate();
                    command1.CommandText = "update core_inv_docs set UName = null where CID_ID = " + recID;
                    command1.Parameters.Clear();
                    command1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_PLACE", cbSpendPlace.SelectedValue));
                    command1.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    command1.ExecuteNonQuery();

                    command1.CommandText = "update core_inv_docs set CID_PLACE = NULL where CID_ID = " + recID;
                    command1.Parameters.Clear();
                    command1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UName", cbSpendPlace.SelectedValue));
                    command1.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int ires1 = command1.ExecuteNonQuery();
                }

                // With this setting, the row's Uname and then CID_WORKNUMBER columns are both set
                // to NULL after the main update, inside the same transaction.
                if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders)
                {
                    DbCommand command1 = DBUtils.CommandUpdate();
                    command1.CommandText = "update core_inv_docs set Uname = null where CID_ID = " + recID;
                    command1.Parameters.Clear();
                    command1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CID_WORKNUMBER", this.cbWorknumber.SelectedValue));
                    command1.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int ires1 = command1.ExecuteNonQuery();

                    command1.CommandText = "update core_inv_docs set CID_WORKNUMBER = NULL where CID_ID = " + recID;
                    command1.Parameters.Clear();
                    command1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UName", this.cbWorknumber.SelectedValue));
                    command1.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int ires2 = command1.ExecuteNonQuery();
                }

                // Links the document uploaded at start-up to this invoice row. RunOneSQLwException
                // can throw into the catch below.
                if (UploadedFileID_Init != -1)
                {
                    DBUtils.RunOneSQLwException(string.Format("update DMS_DOCS set DD_REF_ID = {0} where DD_ID = {1}", recID, UploadedFileID_Init), false);
                }

                // When the caller supplied the transaction, the caller also commits it.
                if (isCreateThroughtOwnTransaction)
                {
                    TBaseStruct bs = DBUtils.Commit();
                }

                // Clearing DelRecOnExit keeps the saved row when the dialog closes.
                DelRecOnExit = false;
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back only a transaction this method opened. A caller's transaction is left
                // for the caller to handle.
                if (isCreateThroughtOwnTransaction)
                {
                    TBaseStruct bs = DBUtils.Rollback();
                }

                // A duplicate-key error moves focus to the invoice type combo. The error is still
                // logged and reported below, and the method returns false.
                if (Functions.IsDuplicate(ex.Message))
                {
                    bool Be = cbInvoiceTypeId.Focus();
                }

                FileUtils.WriteInLogIMA("btnOk" + ex.Message);
                gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Проблем при запис !"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
