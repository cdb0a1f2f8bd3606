/*
 * Pre-save validation for the stock side of the purchase invoice dialog, plus the form handlers
 * around it. m_Control_CheckingBeforeSave runs its checks in a fixed order and stops at the first
 * one that fails, showing a warning. It then walks the lines being saved and, by link type, writes
 * delivery-letter and stock-link data through DatabaseUtils.DBUtils. On import it calls
 * CheckDeliveryLetterWhenitImport, which hands each line to AddOneItemInDeliveryLetter or
 * AddOneItemInDeliveryLetterByStock. A failure partway through rolls back through
 * DBUtils.Rollback, so changes made for earlier lines are not kept.
 */
using System;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgPurchaseInvoiceSimple : Repository.dlgBase
    {
        /// <summary>
        /// Returns true when saving may go on. On false, the user has already been shown one
        /// warning, sometimes two. a_DataSet_Save.Tables[0] must hold the lines being saved, and it
        /// is read row by row.
        /// </summary>
        private bool m_Control_CheckingBeforeSave(System.Data.DataSet a_DataSet_Save)
        {
            // Returns true at once when isStockInvoice is false or
            // c2a24dad98b8f378e18b0060f46b5611f is true. Nothing below runs in that case,
            // including the barcode dialog.
            if (!(this.isStockInvoice && !this.c2a24dad98b8f378e18b0060f46b5611f))
                return true;

            // ComboSelValue below 1 means nothing usable is selected in
            // c5056395f5b7ade3b608fdea5a31215ed. Focus is moved there so the user can correct it.
            if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) < 1)
            {
                DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.SelectCompany, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool focusResult = c5056395f5b7ade3b608fdea5a31215ed.Focus();
                return false;
            }
            if (this.isStockInvoice && this.isStornofromAnotherInvoice)
            {
                // Loads this invoice by recID and reads only its first row; an IS_FINISH_STORNO
                // value above 0 blocks the save. This runs before the try block, so an exception
                // here is not logged or rolled back by this method.
                global::Utils.Definitions.TDataSetStruct tSetInvoice = DatabaseUtils.DBUtils.GetDataSet(string.Format(PubEnums.clInvoiceProperties.SQLFillInvoice, this.recID));
                if (FinFunc.GetObjValInt(tSetInvoice.dataSet.Tables[0].Rows[0][PubEnums.clInv.spIS_FINISH_STORNO], 0) > 0)
                {
                    DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.SelectCompatibleInvoice, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }
            }

            if (A.DocumentStockFunctions.IsPartnerSuspended(Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed)))
            {
                DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.CompanyIsSuspend, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
            // The permission lookup below is skipped when GV.gv.UserData.isSupport is true. For
            // everyone else, the query is run with the selected value and the user ID, and getting
            // no rows back blocks the save.
            if (!GV.gv.UserData.isSupport)
            {
                global::Utils.Definitions.TDataSetStruct tDataSetcmbValidFirm = DatabaseUtils.DBUtils.GetDataSet(string.Format(PubEnums.clFirmUserAcc.bf_V_sqlSELECTFirmUserAcc_FirmUser_MainUser_Userid_Firm, Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed), GV.gv.UserData.ID.ToString()));
                if (tDataSetcmbValidFirm.dataSet.Tables[0].Rows.Count == 0)
                {
                    DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.CompanyIsNotPermittedForUser, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    c5056395f5b7ade3b608fdea5a31215ed.Focus();
                    return false;
                }
            }
            try
            {
                if (this.isStockInvoice)
                {

                    if (Functions.ComboSelValue(c5056395f5b7ade3b608fdea5a31215ed) < 1 && !IsFromDeliveryLetter)
                    {
                        DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.SelectCompany, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        bool focusResult = c5056395f5b7ade3b608fdea5a31215ed.Focus();
                        return false;
                    }

                    // Rows are handled in order, and the first failing row ends the whole check.
                    // SQL already run for earlier rows is undone only through the catch or through
                    // a rollback in a helper.
                    foreach (System.Data.DataRow drLine in a_DataSet_Save.Tables[0].Rows)
                    {
                        // A row must carry at least one of DELIVERY_ID and DELIVERY_LINE_ID.
                        if (drLine[PubEnums.clD.spDELIVERY_ID] == DBNull.Value && drLine[PubEnums.clD.spDELIVERY_LINE_ID] == DBNull.Value)
                        {
                            DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.ItemCannotBeDeliveryFromHere, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            return false;
                        }
                        if (drLine[PubEnums.clPID.spTYPE_TXT].ToString() == PubEnums.clDeliveryLetterLineTypes.cjGood)
                        {
                            DialogResult dlgResult = global::Utils.gf.pMessage(global::Utils.pLanguageClass.lngMain.TranslateOneValue(PubEnums.clPID.lngMessageItemTypeNotAllowed) + Environment.NewLine + drLine[PubEnums.clDL.spCODE_NUMBER].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            return false;
                        }
                        // Once DELIVERY_ID is set, the row also needs QUANTITY and STOCK_ID. The
                        // two tests below check them in that order.
                        if (drLine[PubEnums.clD.spDELIVERY_ID] != DBNull.Value && drLine[PubEnums.clD.spQUANTITY] == DBNull.Value)
                        {
                            global::Utils.gf.pMessage(PubEnums.GeneralMessages.ItemIsLinkedToAnotherDocument, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            return false;
                        }
                        if (drLine[PubEnums.clD.spDELIVERY_ID] != DBNull.Value && drLine[PubEnums.clPID.spSTOCK_ID] == DBNull.Value)
                        {
                            DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.SelectStock, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            return false;
                        }
                        // Only rows that have a DELIVERY_ID and no STOCK_INVOICE_LINE are
                        // processed here. Rows that already have a STOCK_INVOICE_LINE pass through
                        // untouched.
                        if (drLine[PubEnums.clD.spDELIVERY_ID] != DBNull.Value && drLine[PubEnums.clPID.spSTOCK_INVOICE_LINE] == DBNull.Value)
                        {
                            // Picks the branch from this value among three link types. Any other
                            // value does nothing for the row.
                            string stockLinkType = drLine[PubEnums.clD.sptype_txt].ToString();
                            if (stockLinkType == PubEnums.cmbStockLinkType.cByInvoice)
                            {
                                if (!AddLineToDeliveryLetter(drLine))
                                    return false;
                            }
                            else if (stockLinkType == PubEnums.cmbStockLinkType.cByStock)
                            {
                                // The previous links are read before the three statements below
                                // run. That way the loop works on the link rows as they were
                                // before removal and the quantity updates.
                                global::Utils.Definitions.TDataSetStruct tSetPrevLink = DatabaseUtils.DBUtils.GetDataSet(string.Format(PubEnums.clStockLink.bf_V_sqlAdd_StockLink, drLine[PubEnums.clStockLink.spDELIVERY_LINE_ID]));
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(PubEnums.clStockLink.bf_V_sqlRemovePrev_StockLink, drLine[PubEnums.clStockLink.spDELIVERY_LINE_ID].ToString()), false);
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(PubEnums.clDeliveryLetterLine.GetDL_Line_UpdateLine_AddQUANTITYByStockLink, drLine[PubEnums.clStockLink.spDELIVERY_LINE_ID].ToString()), false);
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format(PubEnums.clDeliveryLetterLine.GetDeliveryLineUpdateReminedByStockLink, drLine[PubEnums.clStockLink.spDELIVERY_LINE_ID].ToString()), false);


                                // Runs one delivered-quantity update for each previous link row,
                                // keyed by its D_L_LINE_ID.
                                foreach (System.Data.DataRow drLinePrev in tSetPrevLink.dataSet.Tables[0].Rows)
                                    DatabaseUtils.DBUtils.RunOneSQLwException(
                                        string.Format(PubEnums.clDeliveryLetterLine.GetSQLUpdateDeliveryLineDelivered_QUANTITY_Mass, drLinePrev[PubEnums.clStockLink.spD_L_LINE_ID].ToString()), false);
                            }
                            else if (stockLinkType == PubEnums.cmbStockLinkType.cByDeliveryLetter)
                            {
                                if (!CheckDeliveryLetterWhenitImport(drLine))
                                    return false;
                            }
                        }
                    }

                }
                // Runs only after every row has passed. The barcode dialog is modal, so the method
                // does not return until the user closes it, and an exception thrown there lands in
                // the catch below.
                if (!isStornofromAnotherInvoice)
                    PrintBarcodes();
                return true;

            }
            catch (Exception ex)
            {
                // Rolls back, writes the full exception text to the IMA log, and shows the user
                // only ex.Message.
                global::Utils.Definitions.TBaseStruct tBasePkg = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(ex.ToString());
                global::Utils.gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }

        }

        /// <summary>
        /// Opens dlgPrintBarcodes for recID, with -1 as the first Setup argument. The dialog result
        /// is not used, so the save continues however the dialog is closed.
        /// </summary>
        private void PrintBarcodes()
        {
            dlgPrintBarcodes frm = new dlgPrintBarcodes();
            frm.Setup(-1, recID);
            DialogResult dlgResult = frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// For cjGood lines, the quantity must equal the remaining quantity and the availability
        /// query must return no rows before AddOneItemInDeliveryLetter is called. Every other type
        /// goes straight to AddOneItemInDeliveryLetterByStock.
        /// </summary>
        private bool CheckDeliveryLetterWhenitImport(System.Data.DataRow drLine)
        {
            if (drLine[PubEnums.clDL.spTYPE_TXT].ToString() == PubEnums.clDeliveryLetterLineTypes.cjGood)
            {
                int m_PrevQuantity = FinFunc.GetObjValInt(drLine[PubEnums.clD.spQUANTITY], 0);
                int m_ReminedQuantity = FinFunc.GetObjValInt(drLine[PubEnums.clDL.spREMAINED_QUANTITY], 0);
                // For example, QUANTITY 5 against REMAINED_QUANTITY 3 is rejected. A line can only
                // be imported with exactly its remaining amount.
                if (m_PrevQuantity != m_ReminedQuantity)
                {
                    global::Utils.gf.pMessage(PubEnums.GeneralMessages.CannotImportDeliveryWithChange, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }
            }
            if (drLine[PubEnums.clDL.spTYPE_TXT].ToString() == PubEnums.clDeliveryLetterLineTypes.cjGood)
            {
                // kontrola zda se muzuou z standrdnich skladu odecist potrebne veci

                global::Utils.Definitions.TDataSetStruct tSet = DatabaseUtils.DBUtils.GetDataSet(string.Format(PubEnums.Invoice.sqlCheckAvaiabilityItem_inStockByDocumentLine, drLine[PubEnums.clDeliveryLetterLine.spARTICLE_ID].ToString()));
                // A non-zero BasePackage.Result is treated as a failed query. The user sees a
                // generic warning and the log gets the query's LogMessage.
                if (tSet.BasePackage.Result != 0)
                {
                    global::Utils.gf.pMessage(PubEnums.GeneralMessages.CannotCheckAvailabilityStockItems, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    FileUtils.WriteInLogIMA(PubEnums.GeneralMessages.WriteIntoLogTaskContainSpecificField + tSet.BasePackage.LogMessage);
                    return false;
                }
                // Any returned row blocks the import. The warning appends the line's CODE_NUMBER
                // after a newline.
                if (tSet.dataSet.Tables[0].Rows.Count > 0)
                {
                    DialogResult dlgResult = global::Utils.gf.pMessage(global::Utils.pLanguageClass.lngMain.TranslateOneValue(PubEnums.clStockInvoiceLine.lngMessageUnavaiableStockItemInResevedDocument) + PubEnums.pbChar.NL + drLine[PubEnums.clD.spCODE_NUMBER], MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }
            }

            // Both helpers get lineID -1 and the cGenerateFrom_PriceDocument operation method. A
            // false result triggers a rollback, and this warning is added to any message the
            // helper already showed.
            bool m_Result = false;
            if (drLine[PubEnums.clDL.spTYPE_TXT].ToString() == PubEnums.clDeliveryLetterLineTypes.cjGood)
                m_Result = AddOneItemInDeliveryLetter(drLine, -1, Functions.ComboSelValue(this.c5056395f5b7ade3b608fdea5a31215ed), (int)PubEnums.clEnumDeliveryLetterOperationMethod.cGenerateFrom_PriceDocument);
            else
                m_Result = AddOneItemInDeliveryLetterByStock(drLine, -1, Functions.ComboSelValue(this.c5056395f5b7ade3b608fdea5a31215ed), (int)PubEnums.clEnumDeliveryLetterOperationMethod.cGenerateFrom_PriceDocument);
            if (!m_Result)
            {
                global::Utils.Definitions.TBaseStruct tBasePkg = DatabaseUtils.DBUtils.Rollback();

                DialogResult dlgResult = global::Utils.gf.pMessage(PubEnums.GeneralMessages.CanotCreateDeliveryLetterDeductStock, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks stock for the line's DELIVERY_ID and ARTICLE_ID, opening dlgDeliveryLineStockLink
        /// whenever the linked or stocked amounts fall short. It then creates one new line per
        /// stock link of the article, and returns false on the first refusal or failure.
        /// </summary>
        private bool AddOneItemInDeliveryLetterByStock(System.Data.DataRow drLine, int lineID, int m_FirmID, int operationType)
        {
            int m_DeliveryID = System.Convert.ToInt32(drLine[PubEnums.clD.spDELIVERY_ID]);
            int ArticleID = System.Convert.ToInt32(drLine[PubEnums.clDeliveryLetterLine.spARTICLE_ID]);
            try
            {
                // For example, QUANTITY 10 against AVAILABLE_QUANTITY 8 shows the
                // not-enough-quantity warning with the CODE_NUMBER and returns false. Any
                // exception from reading or comparing these values is swallowed, and the checks
                // below still run.
                if (FinFunc.GetObjValDecimal(drLine[PubEnums.clDeliveryLetterLine.spQUANTITY], 0, false) > FinFunc.GetObjValDecimal(drLine[PubEnums.clDeliveryLetterLine.spAVAILABLE_QUANTITY], 0, false))
                {
                    DialogResult dlgResult = global::Utils.gf.pMessage(global::Utils.pLanguageClass.lngMain.TranslateOneValue(PubEnums.clDeliveryLetterLine.lngMessageNotEnoughQuantityInStock) + PubEnums.pbChar.NL + drLine[PubEnums.clD.spCODE_NUMBER], MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return false;
                }
            }
            catch
            {
            }
            decimal m_Quantity = FinFunc.GetObjValDecimal(drLine[PubEnums.clDeliveryLetterLine.spQUANTITY], 0, false);
            // Hands the quantity, delivery ID, firm value and article ID to
            // A.DocumentStockFunctions.CheckLineStock, and stops when that returns false.
            if (!A.DocumentStockFunctions.CheckLineStock(-1, -1, m_Quantity, m_DeliveryID, m_FirmID, false, false, ArticleID))
                return false;

            global::Utils.Definitions.TDataSetStruct tSetLinked = DatabaseUtils.DBUtils.GetDataSet(string.Format(PubEnums.clStockLink.bf_V_sqlSelectQuantity_StockLink + ArticleID));
            // Unless the value read from the first returned row equals m_Quantity exactly, the
            // user must confirm links in dlgDeliveryLineStockLink. For example, 4 against 5 opens
            // the dialog. An empty result throws here, and the exception reaches the catch in
            // m_Control_CheckingBeforeSave.
            if (FinFunc.GetObjValDecimal(tSetLinked.dataSet.Tables[0].Rows[0][PubEnums.clInv.spIS_FINISH_STORNO], decimal.MinValue, false) != m_Quantity)
            {
                dlgDeliveryLineStockLink frmStockLink = new dlgDeliveryLineStockLink();
                frmStockLink.Setup(-1, -1, ArticleID, false, Functions.ComboSelValue(this.c5056395f5b7ade3b608fdea5a31215ed));
                frmStockLink.ShowDialog();
                if (frmStockLink.DialogResult != DialogResult.OK)
                    return false;
                frmStockLink.Dispose();
            }

            global::Utils.Definitions.TDataSetStruct tSetStock = DatabaseUtils.DBUtils.GetDataSet(string.Format(PubEnums.clStockLink.bf_V_sqlCheckStockQuantity_Firm_Article, m_FirmID, m_DeliveryID, 0, ArticleID));
            bool m_MissingQuantity = false;
            // Stops at the first row where STOCK_QUANTITY is below QUANTITY. For example, 2
            // against 3 sets m_MissingQuantity, which opens the link dialog again.
            foreach (System.Data.DataRow drStock in tSetStock.dataSet.Tables[0].Rows)
            {
                if (FinFunc.GetObjValDouble(drStock[PubEnums.clStockLink.spSTOCK_QUANTITY], 0d) < FinFunc.GetObjValDouble(drStock[PubEnums.clStockLink.spQUANTITY], 0d))
                {
                    m_MissingQuantity = true;
                    break;
                }
            }
            if (m_MissingQuantity)
            {
                dlgDeliveryLineStockLink frmStockLink = new dlgDeliveryLineStockLink();
                frmStockLink.Setup(-1, -1, ArticleID, false, Functions.ComboSelValue(this.c5056395f5b7ade3b608fdea5a31215ed));
                DialogResult dlgResult = frmStockLink.ShowDialog();
                if (frmStockLink.DialogResult != DialogResult.OK)
                    return false;
                frmStockLink.Dispose();
            }

            global::Utils.Definitions.TDataSetStruct tSetStockLink = DatabaseUtils.DBUtils.GetDataSet(PubEnums.clStockLink.bf_V_sqlSelect_StockLinkByArticle + ArticleID);
            if (tSetStockLink.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(PubEnums.GeneralMessages.WriteIntoLogSelectStockLinkFailed + tSetStockLink.BasePackage.LogMessage);
                return false;
            }
            // Each stock link row produces one call, using that row's QUANTITY, ARTICLE_LINE_ID,
            // delivery IDs and STOCK_INVOICE_LINE, together with the form's current values. A -1
            // result ends the loop with false, and lines created for earlier links stay for the
            // caller's rollback.
            foreach (System.Data.DataRow drLink in tSetStockLink.dataSet.Tables[0].Rows)
            {
                int tfk_DLL_id_StockLine = A.DocumentStockFunctions.c19276a83ec757e3b1b1d582fccf08e85(System.Convert.ToInt32(drLink[PubEnums.clStockLink.spARTICLE_LINE_ID]), lineID, m_FirmID, operationType, 1, -1, FinFunc.GetObjValDecimal(drLink[PubEnums.clStockLink.spQUANTITY], 0, false), drLine[PubEnums.clDeliveryLetterLine.spTASK], drLine[PubEnums.clDeliveryLetterLine.spNOTES], drLine[PubEnums.clDeliveryLetterLine.spREF],
                    drLine[PubEnums.clDeliveryLetterLine.spCODE_NUMBER], ArticleID, -1, FinFunc.GetObjValInt(drLink[PubEnums.clDeliveryLetterLine.spDELIVERY_ID], -1), FinFunc.GetObjValInt(drLink[PubEnums.clDeliveryLetterLine.spDELIVERY_LINE_ID], -1), Functions.ComboSelValue(this.c054c755676f0ec5a8be23d80cffc8cd7), this.cb7dddce15bbe9a8fde7ad901a104872d.Text, FinFunc.GetObjValInt(drLink[PubEnums.clStockInvoiceLine.spSTOCK_INVOICE_LINE], -1), this.cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(this.cbSupplier), false);
                if (tfk_DLL_id_StockLine == -1) return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up rows by the line's ARTICLE_ID. Each row gets a new line with quantity 1, and
        /// its stock link (by ID) is then updated to point at the new line's ID. No rows means
        /// nothing is created, and the method returns true.
        /// </summary>
        private bool AddOneItemInDeliveryLetter(System.Data.DataRow drLine, int lineID, int m_FirmID, int operationType)
        {
            int ArticleID = System.Convert.ToInt32(drLine[PubEnums.clDeliveryLetterLine.spARTICLE_ID]);

            global::Utils.Definitions.TDataSetStruct tSetArticle = DatabaseUtils.DBUtils.GetDataSet(PubEnums.clDeliveryLetterLine.bf_V_sqlFindARTICLEByCodeNumber_Firm + drLine[PubEnums.clDeliveryLetterLine.spARTICLE_ID].ToString());
            if (tSetArticle.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(PubEnums.GeneralMessages.WriteIntoLogSelectArticleFailed + tSetArticle.BasePackage.LogMessage);
                return false;
            }
            foreach (System.Data.DataRow drLine2 in tSetArticle.dataSet.Tables[0].Rows)
            {
                int tfk_DLL_id_ARTICLELine = A.DocumentStockFunctions.c19276a83ec757e3b1b1d582fccf08e85(System.Convert.ToInt32(drLine2[PubEnums.clStockLink.spD_L_LINE_ID]), lineID, m_FirmID, operationType, 1, -1, 1, drLine[PubEnums.clDeliveryLetterLine.spTASK], drLine[PubEnums.clDeliveryLetterLine.spNOTES], drLine[PubEnums.clDeliveryLetterLine.spREF],
                    drLine[PubEnums.clDeliveryLetterLine.spCODE_NUMBER], ArticleID, -1, FinFunc.GetObjValInt(drLine2[PubEnums.clDeliveryLetterLine.spDELIVERY_ID], -1), FinFunc.GetObjValInt(drLine2[PubEnums.clDeliveryLetterLine.spDELIVERY_LINE_ID], -1), Functions.ComboSelValue(this.c054c755676f0ec5a8be23d80cffc8cd7), this.cb7dddce15bbe9a8fde7ad901a104872d.Text, FinFunc.GetObjValInt(drLine2[PubEnums.clStockInvoiceLine.spSTOCK_INVOICE_LINE], -1), this.cea1172378a7050b2bc02a5da8f9b1591.Value, Functions.ComboSelValue(this.cbSupplier), false);
                // A -1 from the creating call means failure. The method returns before the
                // stock-link update for that row runs.
                if (tfk_DLL_id_ARTICLELine == -1) return false;
                global::Utils.Definitions.TBaseStruct tBasePkg = DatabaseUtils.DBUtils.RunOneSQL(string.Format(PubEnums.clStockLink.bf_V_sqlUpdate_StockLink_DeliveryLine, tfk_DLL_id_ARTICLELine, System.Convert.ToInt32(drLine2[PubEnums.clStockLink.spID])), false, false);
            }
            return true;
        }

        private void btPrintDeliveryLetterAndSumAdr_Click(object sender, EventArgs e)
        {

            // Control.ModifierKeys passes whichever modifier keys are held at the moment of the
            // click. The returned flag is not used.
            bool printResult = PrintReports.PrintDeliveryLetterFromPurchaseInvoice(recID, Control.ModifierKeys);


        }

        /// <summary>
        /// Control setup and the button caption always run, even when IsFromSetup makes the handler
        /// return before LoadLines.
        /// </summary>
        private void dlgPriceLetterDirect_Load(object sender, EventArgs e)
        {
            updateControls();
            ShowDeliveryLetterButton();
            if (IsFromSetup)
            {
                return;
            }
            LoadLines();
        }

        private void btCheckDocuments_Click(object sender, EventArgs e)
        {
            // Opens the uploaded-documents dialog modally for the cjPurchaseInvoiceSimple document
            // name and recID, then disposes it. The result is ignored.
            dlgUploadedDocs dlgResult = new dlgUploadedDocs();
            dlgResult.Setup(PubEnums.clDocumentNames.cjPurchaseInvoiceSimple, recID);
            DialogResult dlgResult2 = dlgResult.ShowDialog();
            dlgResult.Dispose();
        }

        private void ShowDeliveryLetterButton()
        {
            // Sets the caption of c9ef1e67b36384e370d36191d41c7047c to the translated
            // cjbtPrintDeliveryLetterAndSumAdr2 text.
            c9ef1e67b36384e370d36191d41c7047c.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue(PubEnums.PurchaseInvoice.cjbtPrintDeliveryLetterAndSumAdr2);
        }

        private void pLocker_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while IsFromSetup is true. Otherwise RestoreIncomingInvoiceNumber
            // runs.
            if (IsFromSetup) return;
            RestoreIncomingInvoiceNumber();
        }


    }
}
