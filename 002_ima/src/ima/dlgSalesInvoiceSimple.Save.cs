/*
 * Checks the sales invoice dialog's header controls and writes them into the one gen_salesheader
 * row whose SalesHeader_ID is recID. Save runs its checks in order: payment code, source document
 * number, the two dates, and then a stricter set that runs only when bRequestEqualize is set. It
 * then builds a parameterised UPDATE whose column list depends on settings and on whether the
 * source-number box is enabled, executes it, copies three dates into GV.gv and, when a referenced
 * invoice is set, calls EqualizeWithRefInvoice to rebuild the equalization between the two
 * invoices. Further updates, each turned on by a setting, copy spend place and work number down to
 * the item rows, and a prepared upload is re-pointed to recID. Shared state includes recID,
 * refSalesHeaderID, UploadedFileID_Init, DelRecOnExit and the DBUtils transaction.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgSalesInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Returns true when the header was written, or at once for an imported invoice. Returns
        /// false when a check fails or a write throws. When bTransaction is false the caller owns
        /// the transaction: the commands still join DBUtils.dbTransaction, but this method neither
        /// commits nor rolls back on its success or exception paths. bRequestEqualize adds the
        /// checks on invoice type, the corrective reference, the contract and the disposal number.
        /// </summary>
        private bool Save(bool bRequestEqualize, bool bTransaction)
        {
            // Imported invoices are not rewritten: the method reports success without checking
            // anything or touching the database.
            if (isImported == true) return true;

            // Only -1 is rejected here; the stricter check under bRequestEqualize also rejects 0.
            if (Functions.ComboSelValue(cbxPaymentCode) == -1)
            {
                System.Windows.Forms.DialogResult dr = gf.pMessage("A35EA7B1A878C8AB5B4231B8E97D3EA8B207468FD95D28F59E68AB63C8C09E8BD40D8A627F9CE2C743BFA5BB976D048B", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxPaymentCode.Focus();
                return false;
            }

            // The source document number is only checked for duplicates when its box is enabled
            // and not blank. A duplicate stops the save before any transaction is opened.
            if (sc.tb.Enabled == true && sc.tb.Text.Trim() != "")
            {
                if (Functions.CheckDuplicateRecords("gen_salesheader", "ext_SourceDocNo", "isImported", sc.tb.Text, recID, ""))
                {
                    sc.tb.Focus(); return false;
                }
            }

            // A picker value of -1 means no date was chosen, and the save stops before any
            // transaction is opened.
            if (dtpPostingDate.Value == -1)
            {
                gf.pMessage("FF2ED4106F9DE81A5BD3CFF851A3F010D76E7CBCC873439EDA65BDE7F473CD0DD5C099C78E01E4D6", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpPostingDate.Focus();
                return false;
            }

            if (dtpDocumentDate.Value == -1)
            {
                gf.pMessage("08679BA721770735C099172AAAE9440A7B20A09336CB621E4357FB062BB15BD22E6609EAC428D38E", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpDocumentDate.Focus();
                return false;
            }

            // From here on the work runs inside the transaction when bTransaction is set, and
            // every command below attaches to DBUtils.dbTransaction.
            if (bTransaction != false) DBUtils.BeginTransaction();

            if (bRequestEqualize != false)
            {
                // SelectedIndex below 1 rejects both no selection (-1) and the first entry (0), so
                // the first item of cbxInvoiceType never counts as a valid type.
                if (cbxInvoiceType.SelectedIndex < 1)
                {
                    gf.pMessage("FEE5B29C85774654B5247702A3CA9C994EEA12767E550F3E1FD7616C0E9D77896406057D78C4ADB4", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cbxInvoiceType.Focus();
                    return false;
                }

                // A corrective invoice must name an earlier invoice with a value above 0 and must
                // give a month count; that count text is later sent as ext_months through
                // GetDBParamDouble.
                if (isCorrectiveInvoice && Functions.ComboSelValue(cbxRefInvoiceHeaders) <= 0)
                {
                    DialogResult dr1 = gf.pMessage("0F6441AA6843BF6EB170B9320C2FEDC97B131F9A327A17E73F2E948B9E6B91BCDCC2B3D22F8B53E0", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cbxRefInvoiceHeaders.Focus();
                    return false;
                }

                if (isCorrectiveInvoice && tbCountMonths.Text.Trim() == "")
                {
                    DialogResult dr1 = gf.pMessage("45921BB5094C1962E7B8C7426CB4E50BB2255CF314ED09E9BC7879C155AAF75B2AFE308DA8A84CAB", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    tbCountMonths.Focus();
                    return false;
                }

                // Stricter than the payment check at the top: 0 is rejected here as well as -1.
                if (Functions.ComboSelValue(cbxPaymentCode) < 1)
                {
                    DialogResult dr1 = gf.pMessage("E8E6BD0617ADB221D6421F1A9405F0CD013E4A211249A68B4E3759C7643B211FE3F42A903AFEC09C", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cbxPaymentCode.Focus();
                    return false;
                }

                if (SettingsFromDB.Sett_ContractisRequiredAtSalesInvoice == true)
                {
                    // The contract is read from the stored row, not from a control, so it must
                    // already be saved in gen_salesheader. Rows[0] assumes a row exists for recID.
                    // GetObjValInt falls back to -1, and -1 is treated as no contract.
                    TDataSetStruct RecordSet = DBUtils.GetDataSet("SELECT ext_HeaderContract FROM gen_salesheader WHERE SalesHeader_ID=" + recID);
                    if (FinFunc.GetObjValInt(RecordSet.dataSet.Tables[0].Rows[0]["ext_HeaderContract"], -1) == -1)
                    {
                        DialogResult dr1 = gf.pMessage("551383A4365DA3C0E3567285E07087D000B5A104518A71BDC4353866A3093C682CBF68B88090D037", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return false;
                    }
                }

                // A disposal number is needed unless the VAT-law label combo's string value is
                // "3". The same "3" also skips equalization after the update, so that label
                // exempts the invoice from both.
                if (tbDisposalNumber.Text.Trim() == "" && Functions.ComboSelValueStr(cbxLabelAfterVatLaw) != "3")
                {
                    gf.pMessage(gf.tr("9358BDC860A0CC0CBE3D36B899031BC0DA1DB21EC3C7541739F7CD8816B3982DEA070DE61F017FD0") + "\n" + gf.tr("AB8E6DE512C51119974030B8D6CE50ECE71E008E75F2AB8FFB52EAFC34637B92"), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    tbDisposalNumber.Focus();
                    return false;
                }
            }

            System.Data.Common.DbCommand dbcmdToUpd = null;
            dbcmdToUpd = DBUtils.CommandUpdate();

            // Each address combo value is resolved to an address record. Both its formatted text
            // and its raw ID are written; for example, Address and ext_InvoiceAddress_ID both come
            // from cbxInvoiceAddress.
            Contact.ReturnedAddress CustInvoiceAdr = Contact.GetAddress(Functions.ComboSelValue(cbxInvoiceAddress));
            Contact.ReturnedAddress CustBillAdr = Contact.GetAddress(Functions.ComboSelValue(cbxBillFromAddress));
            Contact.ReturnedAddress ShipAdr = Contact.GetAddress(Functions.ComboSelValue(cbxShippingAddress));
            Contact.ReturnedAddress DeliveryAdr = Contact.GetAddress(Functions.ComboSelValue(cbxDeliveryAddress));

            string InvoiceFooter = "";
            // The footer is looked up only when a template above 0 is chosen. Otherwise
            // ext_InvoiceAdditionalInfo is written as an empty string, which replaces any earlier
            // footer.
            if (Functions.ComboSelValue(cbxTemplate) > 0)
            {
                InvoiceFooter = FinFunc.GetInvoiceFooter(Functions.ComboSelValue(cbxTemplate));
            }

            string SourceDocNo = "";
            // This SET fragment ends with a comma because ext_CustomText follows it. The settings
            // fragments start with a comma because they follow ext_RefInvoiceDate, the last fixed
            // column. Each fragment's parameter is added further down under the same test; without
            // it the statement would name a parameter that was never bound.
            if (sc.tb.Enabled == true) SourceDocNo = "ext_SourceDocNo = @ext_SourceDocNo, ";

            string ext_SpendPlaceID = "";
            string ext_WorkNumberID = "";

            if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders == true) ext_SpendPlaceID = ", ext_SpendPlaceID = @ext_SpendPlaceID ";
            if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders == true) ext_WorkNumberID = ", ext_WorkNumberID = @ext_WorkNumberID ";

            // Only recID is concatenated into the WHERE clause; every other value goes through a
            // parameter. Example: with the source box enabled and both settings on, the SET list
            // gains ext_SourceDocNo after ext_bydisposaldate, and ext_SpendPlaceID and
            // ext_WorkNumberID after ext_RefInvoiceDate.
            dbcmdToUpd.CommandText = string.Format("UPDATE gen_salesheader SET " +
                    " IsImported = @IsImported, refcode = @refcode, " +
                    " TypeOfVATFullfilment = @TypeOfVATFullfilment, Archive = @Archive, ext_InvoiceHeader = @ext_InvoiceHeader, ext_InvoiceHeader_ID = @ext_InvoiceHeader_ID, ext_InvoicePrintingMode= @ext_InvoicePrintingMode, " +
                    " Address = @Address, HQ_Address = @HQ_Address, Recipient_Address = @Recipient_Address, DeliveryAddress=@DeliveryAddress, " +
                    " ext_InvoiceAddress_ID=@ext_InvoiceAddress_ID, ext_RecipientAddress_ID=@ext_RecipientAddress_ID, ext_BillAddress_ID = @ext_BillAddress_ID,  " +
                    " ext_DeliveryAddress_ID = @ext_DeliveryAddress_ID, ext_SpentByPersonCode = @ext_SpentByPersonCode, " +
                    " DocDate = @DocDate, ext_DateExpiration = @ext_DateExpiration, ext_RelatedDate = @ext_RelatedDate, " +
                    " ext_PaymentMeth_ID = @ext_PaymentMeth_ID, ext_CorrespondentCode = @ext_CorrespondentCode,  " +
                    " ext_bylegalbase = @ext_bylegalbase, ext_bydisposalnumber = @ext_bydisposalnumber, ext_bydisposaldate = @ext_bydisposaldate, " +
                    $" {SourceDocNo} " +
                    " ext_CustomText = @ext_CustomText, ext_months=@ext_months, ext_LoginSalesPersonCode = @ext_LoginSalesPersonCode, " +
                    $" ext_InvoiceAdditionalInfo = @ext_InvoiceAdditionalInfo, IsProjectContract = @IsProjectContract, Worknumber = @Worknumber, " +
                    $" ext_PriceAndDiscount=@ext_PriceAndDiscount, ext_RefInvoiceHeader_ID=@ext_RefInvoiceHeader_ID, ext_RefInvoiceDate=@ext_RefInvoiceDate " +
                    $" {ext_SpendPlaceID} {ext_WorkNumberID} WHERE SalesHeader_ID=" + recID.ToString());

            int IV_EXT_REASON = 0;
            // The VAT reason is looked up only for posting dates from this threshold onward;
            // earlier dates keep 0. GetVatType is given the VAT fulfilment date, not the posting
            // date. A result of -1 stops the save, and so does reason 1 combined with the
            // legal-base checkbox.
            if (dtpPostingDate.Value >= 20130101)
            {
                IV_EXT_REASON = FinFunc.GetVatType(dtpVatOfFulfillment.Value, -1);
                if (IV_EXT_REASON == -1)
                {
                    DialogResult dr = gf.pMessage("04B8903A39463C806BA8D54D52797038025F2709A32FE4B1DDFBFBBAB3BFAFE3D3216B40676489F4", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }

                if (IV_EXT_REASON == 1 && chbCreateInvoiceWithLegalBase.Checked)
                {
                    DialogResult dr = gf.pMessage("90A9DB6FD565F7E6C102F07EDFBA6BF3E6BFBF77A5939885D8E9C1D2329CF31550730ABE043A5682", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }
            }

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamBool("IsImported", chbIsImported.Checked));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("refcode", tbCustomerDocNumber.Text));

            // Added under the same setting as its SET fragment, so the named parameter is bound
            // exactly when the statement uses it.
            if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders == true)
                dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_SpendPlaceID", Functions.ComboSelValue(cbxSpendPlace)));

            if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders == true)
                dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_WorkNumberID", Functions.ComboSelValue(cbxWorkNumber)));

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_SpentByPersonCode", Functions.ComboSelValue(tbSpendPerson)));
            // The printing mode and the referenced invoice's date are named by the update and given
            // by no control: they are written empty.
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_InvoicePrintingMode", -1));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamDate("ext_RefInvoiceDate", -1));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_InvoiceHeader", tbTextFrom.Text));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_InvoiceHeader_ID", Functions.ComboSelValue(cbxPayTerms)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamBool("IsProjectContract", chbIsContractorDocument.Checked));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("ext_VATReasonID", IV_EXT_REASON));
            // The tax type comes from the posting date, while the VAT reason above comes from the
            // fulfilment date.
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("ext_VATANDASProductEnt", FinFunc.GetTaxType(dtpPostingDate.Value, -1)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamBool("ext_ReceptionInDelivStoreOnVAT", chbReceptionInDelivPlaceAfterTaxLaw.Checked));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamBool("ext_ForceInvoiceWithLegalBaseOnVAT", chbCreateInvoiceWithLegalBase.Checked));

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_InvoiceAdditionalInfo", InvoiceFooter));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_TemplateID", Functions.ComboSelValue(cbxTemplate)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamBool("ext_auto_add_signings", chbUseAutocheckboxesSignings.Checked));

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("Address", Contact.FormatAddress(CustInvoiceAdr, false)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("HQ_Address", Contact.FormatAddress(CustBillAdr, false)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("Recipient_Address", Contact.FormatAddress(ShipAdr, false)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("DeliveryAddress", Contact.FormatAddress(DeliveryAdr, false)));

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_InvoiceAddress_ID", Functions.ComboSelValue(cbxInvoiceAddress)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_RecipientAddress_ID", Functions.ComboSelValue(cbxShippingAddress)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_BillAddress_ID", Functions.ComboSelValue(cbxBillFromAddress)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_ContactPerson_ID", Functions.ComboSelValue(cbxContactPerson)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Worknumber", Functions.ComboSelValue(cbxProject)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_DeliveryAddress_ID", Functions.ComboSelValue(cbxDeliveryAddress)));

            if (sc.tb.Enabled == true) dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_SourceDocNo", sc.tb.Text));

            // The date columns map crosswise: ext_DateExpiration takes the document date picker,
            // ext_RelatedDate the posting date, and DocDate the VAT fulfilment date. Archive takes
            // the invoice type combo's value.
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32("Archive", cbxInvoiceType.SelectedValue));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamDate("ext_DateExpiration", dtpDocumentDate.Value));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamDate("ext_RelatedDate", dtpPostingDate.Value));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamDate("DocDate", dtpVatOfFulfillment.Value));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamDate("ext_DueDate", cbDueDate.Value));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32("ext_PaymentMeth_ID", cbxPaymentCode.SelectedValue));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32("ext_PriceAndDiscount", cbxPriceAndDiscount.SelectedValue));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32("ext_RefInvoiceHeader_ID", cbxRefInvoiceHeaders.SelectedValue));

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_LoginSalesPersonCode", loginSalesPersonCode));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_bylegalbase", tbByLegalBase.Text));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_bydisposalnumber", tbDisposalNumber.Text));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_bydisposaldate", tbDisposalDate.Text));
            // Convert.ToString turns a null SelectedValue into an empty string rather than
            // throwing.
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_CorrespondentCode", Convert.ToString(cbxCorrespondent.SelectedValue)));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("ext_CustomText", tbCustomText.Text));
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamDouble("ext_months", tbCountMonths.Text));

            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamString("TypeOfVATFullfilment", Functions.ComboSelValueStr(cbxLabelAfterVatLaw)));
            // PriceFromVatReceiver is read from sys_VatReceivers for the row selected in
            // cbxPriceAndDiscount, not from a control of its own.
            dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PriceFromVatReceiver",
                Functions.GetOneColFromCombo(cbxPriceAndDiscount, "sys_VatReceivers", "PriceFromVatReceiver")));

            try
            {
                dbcmdToUpd.Transaction = DBUtils.dbTransaction;
                // The header update is the first write. The GV dates, equalization and item
                // updates follow only if it does not throw.
                int iRetVal = dbcmdToUpd.ExecuteNonQuery();

                // These shared values are set only after the header update succeeded, so a failed
                // save leaves them as they were.
                GV.gv.D_SH_DueDate = cbDueDate.Value;
                GV.gv.D_SH_PostingDate = dtpPostingDate.Value;
                GV.gv.D_SH_VATFulfillment = dtpVatOfFulfillment.Value;

                fn_GlobalSetTextForQuickFillReport(true);
                // Equalization runs only when a referenced invoice is set and the VAT-law label is
                // not "3". If it fails, Rollback is called even when bTransaction is false, so a
                // caller-owned transaction is rolled back too.
                if (refSalesHeaderID != -1 && Functions.ComboSelValueStr(cbxLabelAfterVatLaw) != "3")
                {
                    if (EqualizeWithRefInvoice() == false)
                    {
                        TBaseStruct tres1 = DBUtils.Rollback();
                        DialogResult dr = gf.pMessage("AB09F13E5231E54702C1D6039A0FF50C537D253F26B210D1E18933400002720DBADAC2BF07B09939", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return false;
                    }
                }

                #region dep_spend_place
                // The header's spend place is pushed to every row for this header in both
                // gen_salesheaderitems and gen_salesheaderitemsdel, within the same transaction.
                // Parameters are cleared before re-adding because one command object serves both
                // tables.
                if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders == true)
                {
                    System.Data.Common.DbCommand _dbcmdToUpd = DBUtils.CommandUpdate();
                    _dbcmdToUpd.CommandText = $"UPDATE gen_salesheaderitems SET AppliedByDepSpendType=@AppliedByDepSpendType WHERE SalesHeader_ID ={recID}";
                    _dbcmdToUpd.Parameters.Clear();
                    _dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("AppliedByDepSpendType", cbxSpendPlace.SelectedValue));
                    _dbcmdToUpd.Transaction = DBUtils.dbTransaction;
                    int IUpRetVal = _dbcmdToUpd.ExecuteNonQuery();

                    _dbcmdToUpd.CommandText = $"UPDATE gen_salesheaderitemsdel SET AppliedByDepSpendType=@AppliedByDepSpendType WHERE SalesHeader_ID ={recID}";
                    _dbcmdToUpd.Parameters.Clear();
                    _dbcmdToUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("AppliedByDepSpendType", cbxSpendPlace.SelectedValue));
                    _dbcmdToUpd.Transaction = DBUtils.dbTransaction;
                    int IDelRetVal = _dbcmdToUpd.ExecuteNonQuery();
                }
                #endregion dep_spend_place

                #region dep_worknumber
                // The same two-table pattern as the spend place, applied to the work number; it
                // again reuses one command and clears its parameters between statements.
                if (SettingsFromDB.Sett_UseWorknumberInInvoiceHeaders == true)
                {
                    System.Data.Common.DbCommand ncmd = DBUtils.CommandUpdate();
                    ncmd.CommandText = $"UPDATE gen_salesheaderitems SET ext_WorkNumberID=@ext_WorkNumberID WHERE SalesHeader_ID ={recID}";
                    ncmd.Parameters.Clear();
                    ncmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_WorkNumberID", cbxWorkNumber.SelectedValue));
                    ncmd.Transaction = DBUtils.dbTransaction;
                    int INRetVal = ncmd.ExecuteNonQuery();

                    ncmd.CommandText = $"UPDATE gen_salesheaderitemsdel SET ext_WorkNumberID=@ext_WorkNumberID WHERE SalesHeader_ID ={recID}";
                    ncmd.Parameters.Clear();
                    ncmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ext_WorkNumberID", cbxWorkNumber.SelectedValue));
                    ncmd.Transaction = DBUtils.dbTransaction;
                    int IDRetVal = ncmd.ExecuteNonQuery();
                }

                #endregion dep_worknumber

                // When the invoice began from an uploaded prepared file, rows in
                // prepare_salesheader that carried that upload's ID are re-pointed to recID.
                if (UploadedFileID_Init != -1)
                {
                    DBUtils.RunOneSQLwException($"UPDATE prepare_salesheader SET ext_PrepareID={recID} WHERE ext_PrepareID = {UploadedFileID_Init}", false);
                }

                if (bTransaction != false)
                {
                    TBaseStruct tres1 = DBUtils.Commit();
                }

                // Cleared only on the success path; every failure path leaves DelRecOnExit as it
                // was.
                DelRecOnExit = false;
                return true;

            }
            catch (Exception ex)
            {
                // Rolls back only when this method began the transaction; otherwise the outcome is
                // left to the caller.
                if (bTransaction != false)
                {
                    TBaseStruct tres = DBUtils.Rollback();
                }

                // A duplicate-key message also moves focus to the invoice type combo. Every
                // exception is logged and answered with the same warning.
                if (Functions.IsDuplicate(ex.Message) == true)
                {
                    bool b45 = cbxInvoiceType.Focus();
                }
                FileUtils.WriteInLogIMA("Error Save frmInvoiceNew.cs : " + ex.Message);
                System.Windows.Forms.DialogResult dr2 = gf.pMessage("84146FD43868BE400272C7281924E619965FD666B3518ADABA05A6D615F74EA401ED58600F4FB3FB", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }

        }

        /// <summary>
        /// Replaces the equalization between refSalesHeaderID and recID. If one already exists
        /// (Amount other than -1), its line is deleted first, so only the fresh line remains for
        /// the pair. A new line linking the two invoices is then inserted, and both invoices'
        /// remaining amounts are recalculated. Any failed step or exception returns false, which
        /// Save answers with a rollback.
        /// </summary>
        bool EqualizeWithRefInvoice()
        {
            try
            {
                Defs.LocalDef.InvoiceHeaderAmounts dta2 = SalesInvoiceAmounts.GetInvoiceHeaderAmounts(recID);
                Equalization.InvoiceRemAmounts dta3 = Equalization.GetSalesInvRemAmounts(refSalesHeaderID);
                
                Equalization.EqAmounts EqEditedSI = Equalization.IsSH_SHEqualization(refSalesHeaderID, recID);
                bool b;
                if (EqEditedSI.Amount != -1M)
                {
                    b = Equalization.DeleteEqualizationLine(EqEditedSI.Eq_ID);
                    if (b == false) return false;
                }

                dta3 = Equalization.GetSalesInvRemAmounts(refSalesHeaderID);
                // InsertEqualizationLineNew signals failure with -1, so any other return value
                // counts as success.
                b = (Equalization.InsertEqualizationLineNew(-1, refSalesHeaderID, -1, recID, -1, -1, -1, false) != -1);
                if (b == false) return false;

                // Both invoices are recalculated after the insert, so their remaining amounts take
                // the new line into account.
                Equalization.UpdateSHRemainingAmount(recID);
                bool bb = Equalization.UpdateSHRemainingAmount(refSalesHeaderID);
                return true;
            }
            catch(Exception ex)
            {
                // Exceptions are logged and turned into false rather than rethrown, so Save's
                // catch block never sees them; Save handles the false by rolling back and warning.
                FileUtils.WriteInLogIMA("fn_CreateNewInvoiceWithEQ :: " + ex.Message);
                return false;
            }
        }
    }
}
