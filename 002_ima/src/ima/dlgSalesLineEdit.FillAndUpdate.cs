/*
 * Edits one sales line in a dialog: controls are shown or hidden by line flags, filled from a
 * sales line DataRow, and saved when OK is pressed. FillDataSources fills the item list first,
 * then selects values, then reads stock and list price for the selected item, so its order of
 * steps matters. OK_Clicked sends ordinary lines to DBStoreRecord and history or imported lines to
 * DBUpdateNoDocRec. DBUpdateNoDocRec writes only a limited set of fields inside one transaction.
 * When the user's continuous-entry setting is on, a successful save keeps the dialog open and
 * resets it through Setup for another line.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgSalesLineEdit : dlgBase
    {
        #region Form Methods

        /// <summary>
        /// Code field, code label and VAT exemption checkbox appear only when the line is neither
        /// for stock nor manual. Local-currency price fields follow IsCurrency. The local-currency
        /// discount box needs both IsCurrency and a non-simple line, while the discount label needs
        /// only a non-simple line.
        /// </summary>
        private void SetControlsVisible()
        {
            lbKodok.Visible = !IsForStock && !isManual;
            cmbKodok.Visible = !IsForStock && !isManual;
            cbxExemptVat.Visible = !IsForStock && !isManual;
            lbForStock1.Visible = IsForStock;
            txbxPriceNet_LCY.Visible = IsCurrency;
            txbxPriceGross_LCY.Visible = IsCurrency;
            lbPriceNet_LCY.Visible = IsCurrency;
            lbPriceGross_LCY.Visible = IsCurrency;
            txbxDiscount_LCY.Visible = IsCurrency && !IsSimple;
            lbDiscount.Visible = !IsSimple;
            lbForStock2.Visible = IsForStock;
            lbForStock3.Visible = IsForStock;
            lbForStock4.Visible = IsForStock;
        }

        /// <summary>
        /// Order matters here: the item combo is loaded before the item is selected from the row,
        /// and the unit list for stock lines is built from that selected item. The stock figure and
        /// fixed list price at the end also read the item selection.
        /// </summary>
        private void FillDataSources(DataRow dr)
        {
            // Any document type other than Outgoing loads incoming delivery letter items with no
            // warehouse filter (-1). Outgoing documents load outgoing items limited to
            // WarehouseID. Both calls pass recID.
            if (dr[Enums.TPartnerData.pd_DocumentType].ToString() != Enums.TDocType.Outgoing)
            {
                pComponents.pMultiColumnCombo pmcc = pmccItem;
                String valueMember = Enums.TItemList.id_item;
                String displayMember = Enums.TItemList.citem_name;
                TDataSetStruct ds = StockOpr.GetDeliveryLetterItems_ds(SysEnums.seDeliveryLetterType.dlt_in, -1, -1, recID, -1);
                Functions.FillMultiColumnCombo(pmcc, valueMember, displayMember, ds.dataSet, false, false);
            }
            else
            {
                pComponents.pMultiColumnCombo pmcc = pmccItem;
                String valueMember = Enums.TItemList.id_item;
                String displayMember = Enums.TItemList.citem_name;
                TDataSetStruct ds = StockOpr.GetDeliveryLetterItems_ds(SysEnums.seDeliveryLetterType.dlt_out, WarehouseID, -1, recID, -1);
                Functions.FillMultiColumnCombo(pmcc, valueMember, displayMember, ds.dataSet, false, false);
            }

            Functions.SetComboValueString(cbxDocType, dr[Enums.TPartnerData.pd_DocumentType]);
            Functions.SetComboValue(pmccItem, dr[Enums.TSalesLine.ID_item]);
            Functions.SetComboValue(cmbPartnerVatKey, dr[Enums.TPartnerData.pd_VatKey]);
            Functions.SetComboValue(pmccProject_n, dr[Enums.TSalesLine.ID_mgcontract_n]);
            txbxUnitQty.Text = dr[Enums.TSalesLine.Unit_Qty].ToString();
            txbxItemName.Text = dr[Enums.TSalesLine.ItemName].ToString();
            txbxItemDescription.Text = dr[Enums.TSalesLine.ItemDescription].ToString();
            Functions.SetComboValue(cbxVatKeys, dr[Enums.TSalesLine.ID_VatKey]);
            // Quantity is formatted with the price decimal count iDecNumPrice, not the amount
            // count iDecNum used for the totals below.
            txbxQuantity.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Quantity], iDecNumPrice);

            if (IsForStock)
            {
                // Only stock lines rebuild the unit list from the units of the selected item;
                // other lines keep the list the combo already holds before the unit is selected.
                Functions.FillMultiColumnCombo(pmccMeasurement, Enums.TUnitOfMeasure.cunit_field, Enums.TUnitOfMeasure.cunit_description, Functions.GetUnitOfMeasureDSForOneItem(pmccItem.SelectedValue).dataSet, false, false);
            }

            Functions.SetComboValue(pmccMeasurement, dr[Enums.TSalesLine.ID_unitofmeasure]);

            txbxPriceGross.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Price_Gross], iDecNumPrice);
            txbxPriceGross_LCY.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Price_Gross_LCY], iDecNumPrice);
            txbxPriceNet.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Price_Net], iDecNumPrice);
            txbxPriceNet_LCY.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Price_Net_LCY], iDecNumPrice);

            // Amount_Net
            txbxAmountNet.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Amount_Net], iDecNum);

            // Amount_Net_LCY
            txbxAmountNet_LCY.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Amount_Net_LCY], iDecNum);

            // Amount_VAT
            txbxVatValue.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Amount_VAT], iDecNum);

            // Amount_VAT_LCY
            txbxVatValue_LCY.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Amount_VAT_LCY], iDecNum);

            // Amount_Gross
            txbxAmountGross.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Amount_Gross], iDecNum);

            // Amount_Gross_LCY
            txbxAmountGross_LCY.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Amount_Gross_LCY], iDecNum);

            Functions.SetComboValue(cbxWorkNumber, dr[Enums.TSalesLine.WorkNumber]);
            Functions.SetComboValue(cbxSpendPlace, dr[Enums.TSalesLine.SpendPlaceId]);
            Functions.SetComboValue(pmccProject_v, dr[Enums.TSalesLine.ID_mgcontract_v]);

            // Discount
            txbxDiscount.Text = Functions.MakeDouble(dr[Enums.TSalesLine.Discount]);

            // FP-2673 #3 - ExTax mezo visszaallitasa
            cbxExemptVat.Checked = global::Utils.gf.GetBoolVal(dr[Enums.TSalesLine.isExemptFromVat]);

            // FP-2518 #35 - Kod edit mezo visszaallitasa
            Functions.SetComboValue(cmbKodok, dr[Enums.TSalesLine.cProductCodeId]);

            // The three flags are stored as text and count as checked only when they equal
            // GV.gv.TrueText. For non-stock lines the checkboxes keep their previous state.
            if (IsForStock)
            {
                cbxTBD.Checked = dr[Enums.TSalesLine.isTBD].ToString() == GV.gv.TrueText;
                cbxCheckNo.Checked = dr[Enums.TSalesLine.No_Check_Allowed].ToString() == GV.gv.TrueText;
                cbxFirstTime.Checked = dr[Enums.TSalesLine.isFirstTime].ToString() == GV.gv.TrueText;
            }

            txbxWarranty.Value = FinFunc.GetObjValInt(dr[Enums.TSalesLine.e_Warranty], -1);
            txbxMinPurchaseWarranty.Value = FinFunc.GetObjValInt(dr[Enums.TSalesLine.MinWarrantyDays], -1);

            // Decimal copies of the six amounts are kept in lineAmounts, alongside the formatted
            // text boxes above, and are read from the same row columns.
            lineAmounts.Amount_Net = FinFunc.GetObjValDecimal(dr[Enums.TSalesLine.Amount_Net], 0m, false);
            lineAmounts.Amount_Net_LCY = FinFunc.GetObjValDecimal(dr[Enums.TSalesLine.Amount_Net_LCY], 0m, false);
            lineAmounts.Amount_VAT = FinFunc.GetObjValDecimal(dr[Enums.TSalesLine.Amount_VAT], 0m, false);
            lineAmounts.Amount_VAT_LCY = FinFunc.GetObjValDecimal(dr[Enums.TSalesLine.Amount_VAT_LCY], 0m, false);
            lineAmounts.Amount_Gross = FinFunc.GetObjValDecimal(dr[Enums.TSalesLine.Amount_Gross], 0m, false);
            lineAmounts.Amount_Gross_LCY = FinFunc.GetObjValDecimal(dr[Enums.TSalesLine.Amount_Gross_LCY], 0m, false);

            // The reason combo is enabled and filled only when the no-check box is ticked. Because
            // that box is set from the row only for stock lines, other lines depend on its
            // existing state.
            cmbNoCheckReason.Enabled = cbxCheckNo.Checked;
            if (cmbNoCheckReason.Enabled) Functions.SetComboValue(cmbNoCheckReason, dr[Enums.TSalesLine.NoCheckReason]);

            Functions.SetComboValue(cmbDcId, dr[Enums.TSalesLine.dc_orignum]);

            // Shows the current stock of the selected item in WarehouseID, so it reflects the item
            // selected earlier in this method.
            txbxWarehouseMinus.Text = StockOpr.GetActualStock(Functions.ComboSelValue(pmccItem), WarehouseID);

            decimal decFeature = StockListPrice.ItemFixedListPrice(Functions.ComboSelValue(pmccItem), currencyID);

            // decimal.MinValue means the item has no fixed list price in this currency, and in
            // that case lbPrice keeps its current text.
            if (decFeature != decimal.MinValue)
            {
                lbPrice.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("GS2675") + " " + Functions.MakeDouble(decFeature) + " " + Currency.GetCurrencyName(currencyID);
            }
            txbxWarrantee.Text = Functions.MakeDouble(dr[Enums.TSalesLine.GuaranteeSum]);
        }

        /// <summary>
        /// Loads the code list for the user's language and inserts a blank row at index 0, so the
        /// code combo can show that no code is chosen. The blank row uses language -1, empty code
        /// and description, and code group 1.
        /// </summary>
        private void InsertEmptyCmb_CmbKodok()
        {
            dsKodok = DBUtils.GetDataSet(string.Format(TCP.seLanguageComboMember.SELECT,
                                                                GV.gv.UserData.LanguageID));
            DataRow emptyRow = dsKodok.dataSet.Tables[0].NewRow();

            emptyRow[Enums.TMG_Codes.ID_language] = -1;
            emptyRow[Enums.TMG_Codes.vCode] = "";
            emptyRow[Enums.TMG_Codes.vCode_description] = "";
            emptyRow[Enums.TMG_CodeGroup.id_mgcodegroup] = 1;
            dsKodok.dataSet.Tables[0].Rows.InsertAt(emptyRow, 0);
        }

        #region OK_Click helper methods

        /// <summary>
        /// Moving focus away from the control being edited raises its Leave and Validating events,
        /// so pending input is processed before any values are read.
        /// </summary>
        private void OK_Clicked(object sender, EventArgs e)
        {
            pmccProject_n.Focus();

            txbxUnitQty.Focus();

            // Lines that are neither history nor imported are stored in full. History or imported
            // lines are saved through the limited update instead.
            if ((!IsHistory) && (!IsImported))
            {
                if (DBStoreRecord())
                {
                    // A successful save clears DelRecOnExit so the record is kept when the dialog
                    // closes.
                    DelRecOnExit = false;

                    // With continuous entry off, the dialog closes with OK. With it on, the dialog
                    // stays open and is prepared for the next line.
                    if (!GV.gv.UserData.User_ContinousSalesInvoiceLine)
                        DialogResult = DialogResult.OK;
                    else
                        UpdateThoseFieldsAfterInsertionIntoDB();
                }
            }
            else
            {
                if (DBUpdateNoDocRec())
                {
                    DelRecOnExit = false;
                    DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion OK_Click helper methods
        /// <summary>
        /// Calls Setup with record id -1 and the same header, VAT, buyer, date and currency
        /// context, so the form starts a new line under the same document.
        /// </summary>
        private void UpdateThoseFieldsAfterInsertionIntoDB()
        {
            Setup(-1, headerID, iVATKeyPriceCalcID, iVATKeyPricePurchCalcID, TVATKeysDataRow,
                            BuyerPartnerID, BuyerPartnerGroupID, DateOfSale, currencyID);
        }

        #endregion OK_Click helper methods

        #region OK (Click) helper methods
        /// <summary>
        /// Builds a parameterized UPDATE by appending recID to the command text, runs it together
        /// with the related confirmation and history updates in one transaction, and returns true
        /// only after commit. Any exception rolls the whole transaction back, is written to the log
        /// and returns false.
        /// </summary>
        private Boolean DBUpdateNoDocRec()
        {
            txbxUnitQty.Focus();

            DbCommand dbCommandUpdate = DBUtils.CommandUpdate();
            dbCommandUpdate.CommandText = TSalesLine.UpdateNoDocRec + recID;

            dbCommandUpdate.Parameters.Add(
                DBUtils.GetDBParamBool(TSalesLine.isFirstTime, cbxFirstTime.Checked));

            dbCommandUpdate.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.ID_mgcontract_n, pmccProject_n.SelectedValue));

            dbCommandUpdate.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.WorkNumber, cbxWorkNumber.SelectedValue));

            dbCommandUpdate.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.SpendPlaceId, cbxSpendPlace.SelectedValue));

            dbCommandUpdate.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.ID_mgcontract_v, pmccProject_v.SelectedValue));

            // The guarantee sum is taken from the text box only while it is visible; otherwise an
            // empty string is passed for that column.
            if (txbxWarrantee.Visible)
            {
                dbCommandUpdate.Parameters.Add(
                   DBUtils.GetDBParamDecimal(TSalesLine.GuaranteeSum, txbxWarrantee.Text));
            }
            else
            {
                dbCommandUpdate.Parameters.Add(
                   DBUtils.GetDBParamDecimal(TSalesLine.GuaranteeSum, ""));
            }

            dbCommandUpdate.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.dc_orignum, Functions.ComboSelValue(cmbDcId))
                );

            // When a delivery condition is selected (id above 0), its name is read from the
            // combo's cname column. Otherwise the name column is set to DBNull.
            if (Functions.ComboSelValue(cmbDcId) > 0)
            {
                dbCommandUpdate.Parameters.Add(
                    DBUtils.GetDBParamString(TSalesLine.dc_origname, Functions.GetOneColFromCombo(cmbDcId, TDC_List.cname, TDC_List.ID_delcon)));
            }
            else
            {
                dbCommandUpdate.Parameters.Add(
                   DBUtils.GetDBParameter(TSalesLine.dc_origname, System.Data.DbType.String, DBNull.Value));
            }


            try
            {
                // Each update command below is assigned this transaction before it executes, so
                // they commit or roll back together.
                TTransactionStruct transaction = DBUtils.BeginTransaction();
                dbCommandUpdate.Transaction = (DbTransaction)DBUtils.dbTransaction;

                int result = dbCommandUpdate.ExecuteNonQuery();

                // DLLID -1 means there is no delivery letter line to confirm. The first-time
                // checkbox is written as 0 or 1 into both confirmation statements.
                if (DLLID != -1)
                    DBUtils.RunOneSQLwException(string.Format(TSalesLine.UpdateDllConfirmed,
                        DLLID, Convert.ToInt32(cbxFirstTime.Checked)),
                        false);

                DBUtils.RunOneSQLwException(string.Format(TSalesLine.UpdateTransactionConfirmed,
                    recID,
                    Convert.ToInt32(cbxFirstTime.Checked)),
                    false);

                // History lines also update their direct record in three steps: work number,
                // project_v and spend place first, then project_n, then the detail record's
                // project_n. The command object is reused, so its parameters are cleared and the
                // transaction reassigned before each run.
                if (IsHistory)
                {
                    dbCommandUpdate = DBUtils.CommandUpdate();
                    dbCommandUpdate.CommandText = TSalesLine.UpdateDirectRec + recID;
                    dbCommandUpdate.Parameters.Clear();

                    dbCommandUpdate.Parameters.Add(
                       DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.Direct_WorkNumber, cbxWorkNumber.SelectedValue)
                       );
                    dbCommandUpdate.Parameters.Add(
                       DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.Direct_ID_mgcontract_v, pmccProject_v.SelectedValue)
                       );
                    dbCommandUpdate.Parameters.Add(
                       DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.Direct_SpendPlaceId, cbxSpendPlace.SelectedValue)
                       );

                    dbCommandUpdate.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int update = dbCommandUpdate.ExecuteNonQuery();

                    dbCommandUpdate.CommandText = TSalesLine.UpdateDirectRec_wParams + recID;
                    dbCommandUpdate.Parameters.Clear();

                    dbCommandUpdate.Parameters.Add(
                       DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.Direct_ID_mgcontract_n, pmccProject_n.SelectedValue)
                    );

                    dbCommandUpdate.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    update = dbCommandUpdate.ExecuteNonQuery();

                    dbCommandUpdate.CommandText = TSalesLine.UpdateDirectRecDetail_wParams + recID;
                    dbCommandUpdate.Parameters.Clear();

                    dbCommandUpdate.Parameters.Add(
                       DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.Detail_ID_mgcontract_n, pmccProject_n.SelectedValue)
                    );

                    dbCommandUpdate.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    update = dbCommandUpdate.ExecuteNonQuery();
                }

                // History lines also write project_v to the history record, using a fresh command
                // in the same transaction.
                if (IsHistory)
                {
                    dbCommandUpdate = DBUtils.CommandUpdate();
                    dbCommandUpdate.CommandText = TSalesLine.UpdateHistoryRec + recID;
                    dbCommandUpdate.Parameters.Clear();

                    dbCommandUpdate.Parameters.Add(
                       DBUtils.GetDBParamInt32BiggerThan0(TSalesLine.History_ID_mgcontract_v, pmccProject_v.SelectedValue)
                    );

                    dbCommandUpdate.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int update = dbCommandUpdate.ExecuteNonQuery();
                }

                // Commit is reached only after every statement above has run without an exception.
                TBaseStruct bStruct = DBUtils.Commit();

                return true;
            }
            catch (Exception ex)
            {
                TBaseStruct bStruct = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("DBStoreRecord ERRORR: " + ex.Message);
                return false;
            }
        }
        #endregion OK (Click) helper methods
    }
}
