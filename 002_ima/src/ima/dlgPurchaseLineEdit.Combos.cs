/*
 * Event handlers for a purchase-line dialog that keep its combos and fields consistent with the
 * chosen item, vat place, tax key and dates. Dropdown handlers rebuild a combo's list and then
 * restore the value that was selected before the rebuild. Item and vat-place changes read columns
 * of the selected row or of a stock query and push them into units, tax, supplier, work number,
 * price and date fields. The vat-place text handler also rewrites this line's ima_purchasepartner
 * rows inside one transaction. dtpDate_Enter stores valueAtTimeOfOpen so dtpDate_Leave can tell
 * whether the start date changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgPurchaseLineEdit: Repository.dlgBase
    {
        /// <summary>
        /// When the selected value is -1 the handler returns and leaves the list untouched.
        /// Otherwise it reloads the data through fillDs, rebuilds the combo and selects the saved
        /// value again.
        /// </summary>
        void cbxPartnerVatplaces_DropDown(object sender, EventArgs e)
        {
            // The value must be read before refilling, because FillMultiColumnCombo replaces the
            // list and the old selection would otherwise be lost.
            int _val = Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34);
            if (_val == -1) return;
            fillDs();
            // With User_UseTitleCodeForSearch on, the combo shows VatplaceName; otherwise it shows
            // CodeShort. VatplaceID stays the value column in both cases.
            if (GV.gv.UserData.User_UseTitleCodeForSearch)
            {
                Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "VatplaceID", "VatplaceName",
                    this.ca3c245ecac5467ff0e36c94428174554.dataSet, false, true);
            }
            else
            {
                Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "VatplaceID", "CodeShort",
                    this.ca3c245ecac5467ff0e36c94428174554.dataSet, false, true);
            }
            Functions.SetComboValue(ce86fdf712edfb9ee20a9286e5d8d1c34, _val);
        }

        void fillDs()
        {
            this.ca3c245ecac5467ff0e36c94428174554 = DBUtils.GetDataSet(String.Format("SELECT p.VatplaceID, pt.VatplaceName, p.CodeShort#"
                + "CAST(p.VatValue AS CHAR(10)) AS CodeShort#VatValue, p.VatValue"
                + " FROM ima_vatplace p LEFT JOIN ima_vatplacetext pt"
                + " ON pt.VatplaceID = p.VatplaceID  AND pt.LanguageID = (SELECT LanguageID FROM user_commonsetting WHERE UserID = {0})", GV.gv.UserData.LanguageID));
            // A placeholder row with VatplaceID -1, empty texts and VatValue 1 is inserted at
            // index 0. The -1 equals the value the DropDown handler treats as nothing selected.
            DataRow nextRow = ca3c245ecac5467ff0e36c94428174554.dataSet.Tables[0].NewRow();
            nextRow["VatplaceID"] = -1;
            nextRow["VatplaceName"] = "";
            nextRow["CodeShort"] = "";
            nextRow["VatValue"] = 1;
            this.ca3c245ecac5467ff0e36c94428174554.dataSet.Tables[0].Rows.InsertAt(nextRow, 0);
        }

        /// <summary>
        /// Same refill-and-restore pattern as the vat-place combo, applied to cbxPartner. It uses a
        /// column spec string instead of a dataset.
        /// </summary>
        private void cbxSupplier_DropDown(object sender, EventArgs e)
        {
            int _val = Functions.ComboSelValue(cbxPartner);
            if (_val == -1) return;
            Functions.FillMultiColumnCombo(cbxPartner, "PartnerID", "ShortName", "ShortName#150#0");
            Functions.SetComboValue(cbxPartner, _val);
        }

        /// <summary>
        /// Does nothing while IsFromSetup is set. Every value is read from cbItem's current row
        /// through GetOneColFromCombo, keyed by StockID.
        /// </summary>
        private void cbxItemInStockLines_SelectionChanged(object sender, System.EventArgs e)
        {
            if (IsFromSetup) return;

            // Only stock lines reload the unit list for the item and preselect the item's
            // MainUnitID and PriceTypeID. A missing value falls back to -1.
            if (this.IsForStock)
            {
                TDataSetStruct dsUnits = Functions.GetUnitOfMeasureDSForOneItem(cbItem.SelectedValue);
                Functions.FillMultiColumnCombo(cd7ab7fcda3958ed1553df9b02a659a02,
                    "UnitOfMeasureID", "SigleName#UnitOfMeasureName", dsUnits.dataSet, false, false);
                Functions.SetComboValue(cd7ab7fcda3958ed1553df9b02a659a02, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(
                    cbItem, "MainUnitID", "StockID"), -1));
                Functions.SetComboValue(cf4e71d386d6be02acdaf986df569f5f9, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(
                    cbItem, "PriceTypeID", "StockID"), -1));
            }

            c03fe369c5930095eac16268995921084.Text = Functions.GetOneColFromCombo(cbItem, "ItemCode", "StockID");
            // c44998fc689ef33d0866537f3ff857b10 is disabled when the item's IsService column is
            // "1".
            c44998fc689ef33d0866537f3ff857b10.Enabled = Functions.GetOneColFromCombo(cbItem, "IsService", "StockID") != "1";

            // If the item has a purchase VAT but no customer VAT, cbxTax is left unchanged.
            // Otherwise the partner's purchase VAT key wins when the setting is on and the key is
            // above 0. Failing that, vatPur is used, or vatCust when vatPur is -1. Example:
            // vatCust 3, vatPur -1, setting off gives cbxTax 3.
            int vatCust = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "VatplaceIDCust", "StockID"), -1);
            int vatPur = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "VatplaceIDPur", "StockID"), -1);
            if (!(vatCust == -1 && vatPur != -1))
            {
                if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat
                    && PartnerUtils.VatKeyForPurchase(invoiceSupplierID) > 0)
                {
                    Functions.SetComboValue(cbxTax, PartnerUtils.VatKeyForPurchase(invoiceSupplierID));
                }
                else if (vatPur == -1)
                {
                    Functions.SetComboValue(cbxTax, vatCust);
                }
                else
                {
                    Functions.SetComboValue(cbxTax, vatPur);
                }
            }

            // DeliveryDays falls back to 0. A From value of -1 skips the step. Example: seven
            // delivery days set the To date seven days after From, and 0 days make To equal From.
            int days = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "DeliveryDays", "StockID"), 0);
            if (dtpDateFrom.Value != -1)
            {
                dtpDateTo.Value = gf.DateToInt(gf.IntToDate(dtpDateFrom.Value).AddDays(days));
            }
            Functions.SetComboValue(cbxPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(
                cbItem, "SupplierID", "StockID"), -1));
            cbSerialNumber.Enabled = Functions.GetOneColFromCombo(cbItem, "IsSerialNumber", "StockID") == "1";
            Functions.SetComboValue(cbdb1b5141b99fd47d967e9d07c07c50c, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(
                cbItem, "DefaultStorePlaceID", "StockID"), -1));
            // Disabling alone would keep a serial number chosen for the previous item, so the
            // selection is cleared as well.
            if (!cbSerialNumber.Enabled) cbSerialNumber.SelectedIndex = -1;
        }

        /// <summary>
        /// Same refill-and-restore pattern for the work-number combo.
        /// </summary>
        private void cbxWorkNumber_DropDown(object sender, System.EventArgs e)
        {
            int _val = Functions.ComboSelValue(this.cbxWorkNumber);
            if (_val == -1) return; // unknown
            Functions.FillMultiColumnCombo(this.cbxWorkNumber,
                "WorkNumberID", "WorkNumber", "WorkNumber#100#0", false, false);
            Functions.SetComboValue(cbxWorkNumber, _val);
        }

        /// <summary>
        /// A template must be chosen first; cancelling returns early, but the finally block still
        /// runs. A Setup result of 0 opens the item dialog, -1 shows an insert error, and any other
        /// value does nothing.
        /// </summary>
        private void btASSNEW_Click(object sender, EventArgs e)
        {
            dlgItemNew dlg1 = new dlgItemNew();
            try
            {
                // SyncGrid stays false while the dialogs are open. The finally block restores it
                // on every path, including the early return and exceptions.
                this.SyncGrid = false;
                int templateID =-1;
                dlgSelectTemplate dlg2 = new dlgSelectTemplate();
                int ret = dlg2.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
                if (dlg2.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                templateID = dlg2.TemplateID;

                ret = dlg1.Setup(-1, templateID, GV.gv.UserData.UseItemGroups, -1);
                if (ret == 0)
                {
                    dlg1.ShowDialog();
                    if (dlg1.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The item combo is refilled before the new recID is selected, so the new
                        // item is already in the list.
                        RefillItemCombo(); // setttings could be changed
                        Functions.SetComboValue(cbItem, dlg1.recID);
                    }
                }
                else
                {
                    if (ret == -1) Functions.ShowInsertError();
                }
            }
            catch (Exception exc)
            {
                // Exceptions are shown to the user and logged with their message, not rethrown.
                DialogResult res = gf.pMessage("Error while saving the record.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(" btASSNEW_Click(...) :fomPurchase " + exc.Message);
            }
            finally
            {
                this.SyncGrid = true;
                dlg1.Dispose();
            }
        }

        private void btEL_Click(object sender, EventArgs e)
        {
            // The chosen item's ID comes from the grid's CurrentID. The item combo is refilled
            // first so that ID can be selected.
            dlgSelectItem dlg2 = new dlgSelectItem();
            dlg2.ShowDialog();
            if (dlg2.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                RefillItemCombo(); // setttings could be changed
                Functions.SetComboValue(cbItem, dlg2.ucItems1.grd.CurrentID);
            }
            dlg2.Dispose();            
        }

        private void cbxPartnerVatplaces_TextUpdate(object sender, System.EventArgs e)
        {
            // The selected value szn is used both as ItemIDLN3 in item_itemlanguage and as StockID
            // in the stock query below. A value of -1 stops the handler.
            if (this.IsFromSetup) return;
            int szn = Functions.ComboSelValue(ce86fdf712edfb9ee20a9286e5d8d1c34);
            if (szn == -1) return;
            TDataSetStruct dsItems = DBUtils.GetDataSet("SELECT IndividualPurchPrice,IndividualPurchCurrencyID,BarCode,GroupIDLN3,IndividualSalesCurrencyID"
                                                         +" FROM item_itemlanguage WHERE ItemIDLN3=" + szn);
            if (dsItems.BasePackage.Result == 0)
            {
                if (dsItems.dataSet.Tables[0].Rows.Count > 0)
                {
                    // The delete and all inserts run in one transaction. Any exception rolls back
                    // the whole set, so the old rows stay and no error is reported.
                    TTransactionStruct ta = DBUtils.BeginTransaction();
                    try
                    {
                        DBUtils.RunOneSQL("DELETE FROM ima_purchasepartner WHERE PurchaseLineID=" + this.recID, false, false);
                        foreach (DataRow row in dsItems.dataSet.Tables[0].Rows)
                        {
                            DbCommand insertCmd = DBUtils.CommandInsert();
                            insertCmd.CommandText = "INSERT INTO ima_purchasepartner (PurchaseLineID,IsChosen,IndividualPrice,ProposedDeliveryNumber,SupplierItemCode) "
                                    + "VALUES(@PurchaseLineID,@IsChosen,@IndividualPrice,@ProposedDeliveryNumber,@SupplierItemCode)";
                            insertCmd.Parameters.Add(DBUtils.GetDBParamInt32("PurchaseLineID", this.recID));
                            insertCmd.Parameters.Add(DBUtils.GetDBParamBool("IsChosen", true));
                            // The mapping copies IndividualPurchPrice to IndividualPrice, BarCode
                            // to ProposedDeliveryNumber and GroupIDLN3 to SupplierItemCode.
                            // IsChosen is always true.
                            insertCmd.Parameters.Add(DBUtils.GetDBParamDecimal("IndividualPrice", row["IndividualPurchPrice"]));
                            insertCmd.Parameters.Add(DBUtils.GetDBParamDecimal("ProposedDeliveryNumber", row["BarCode"]));
                            insertCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SupplierItemCode", row["GroupIDLN3"]));
                            // ADO.NET requires a command on a connection with a pending local
                            // transaction to carry that transaction; without it the insert fails.
                            insertCmd.Transaction = DBUtils.dbTransaction;
                            int vonku = insertCmd.ExecuteNonQuery();
                        }
                        TBaseStruct basicStructCommit = DBUtils.Commit();
                    }
                    catch
                    {
                        TBaseStruct basicRollback = DBUtils.Rollback();
                    }//catch
                }
            }

            c03fe369c5930095eac16268995921084.Text = Functions.GetOneColFromCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, "CodeShort", "VatplaceID");
            string _strTemp = "";
            // The if() expressions turn a null MainUnitID or DefaultWorkNumberID into 0. The query
            // joins stock, item-language and item rows for the one StockID.
            TDataSetStruct dsStock = DBUtils.GetDataSet("SELECT s.*,i.*,if(k.MainUnitID IS NULL,0,k.MainUnitID) AS MainUnitID,"
                                                      + "if(k.DefaultWorkNumberID IS NULL, 0,k.DefaultWorkNumberID) AS DefaultWorkNumberID, "
                                                      + "k.SpendPlaceID,k.DefaultVatplaceIDCust,k.DefaultVatplaceIDPur"
                                                      + " FROM stock_stock s,item_itemlanguage k,item_item i WHERE s.ItemLNIDStock=k.ItemIDLN3 AND i.ItemID=k.ItemID AND s.StockID=" + szn);
            try
            {
                // Each default is applied only when present. The spend place is set only when the
                // user has no SpendPlaceID of their own (-1), and the price only when IsCurrency
                // is false.
                if (FinFunc.GetObjValInt(dsStock.dataSet.Tables[0].Rows[0]["DefaultWorkNumberID"], -1) != -1)
                {
                    Functions.SetComboValue(cbxWorkNumber, FinFunc.GetObjValInt(dsStock.dataSet.Tables[0].Rows[0]["DefaultWorkNumberID"], -1));
                }
                if ((FinFunc.GetObjValInt(dsStock.dataSet.Tables[0].Rows[0]["SpendPlaceID"], -1) != -1) && (GV.gv.UserData.SpendPlaceID == -1))
                {
                    Functions.SetComboValue(cbxSpendPlace, FinFunc.GetObjValInt(dsStock.dataSet.Tables[0].Rows[0]["SpendPlaceID"], -1));
                }
                if ((FinFunc.GetObjValDecimal(dsStock.dataSet.Tables[0].Rows[0]["IndividualPurchPrice"], decimal.MinValue, false) != decimal.MinValue) && !this.IsCurrency)
                {
                    txtPrice.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dsStock.dataSet.Tables[0].Rows[0]["IndividualPurchPrice"], decimal.MinValue, false));
                    // controls_Leave is called by hand so the price goes through the same
                    // processing as when the user leaves the field.
                    controls_Leave(txtPrice, null);
                }

                // _strTemp gets RegistrationNumberSupp when both supplier columns are non-null,
                // otherwise ShortName. The empty catch keeps whatever was applied before a
                // failure, leaving _strTemp "".
                if ((dsStock.dataSet.Tables[0].Rows[0]["NameSupp"] != System.DBNull.Value) && (dsStock.dataSet.Tables[0].Rows[0]["RegistrationNumberSupp"] != System.DBNull.Value))
                {
                    _strTemp = dsStock.dataSet.Tables[0].Rows[0]["RegistrationNumberSupp"].ToString();
                }
                else
                {
                    _strTemp = dsStock.dataSet.Tables[0].Rows[0]["ShortName"].ToString();
                }
            }catch{}

            // The tax key comes from DefaultVatplaceIDPur. The rate and IncrementN are then read
            // from the row cbxTax now has selected.
            int _val = FinFunc.GetObjValInt(dsStock.dataSet.Tables[0].Rows[0]["DefaultVatplaceIDPur"], -1);
            Functions.SetComboValue(cbxTax, _val);
            txtTaxRate.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(
                cbxTax, "VatValueN", "VatplaceID"));
            Functions.SetComboValue(cc9751dc064882b4327f869c790f6321e, Functions.GetOneColFromCombo(
                cbxTax, "IncrementN", "VatplaceID"));

            int supplierID = -1;
            try
            {
                // The supplier ID is the part after the first '-'. For example, "ABC-42" gives 42,
                // and "ABC-42-7" also gives 42. "ABC" has no second part, so the caught exception
                // leaves -1 and cbxPartner unchanged.
                supplierID = FinFunc.GetObjValInt(_strTemp.Split('-')[1], -1);
            }catch{}
            if (supplierID != -1) Functions.SetComboValue(cbxPartner, supplierID);
        }

        private void dtpDate_Enter(object sender, EventArgs e)
        {
            // The value is saved as text so Leave can compare it without tracking edits.
            valueAtTimeOfOpen = dtpDateFrom.Value.ToString();
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // The To date is recomputed only when the From value changed, a date is set (not -1)
            // and an item with an ID above 0 is selected.
            if (dtpDateFrom.Value.ToString() == valueAtTimeOfOpen) return;
            if (dtpDateFrom.Value == -1 || Functions.ComboSelValue(cbItem) <= 0) return;
            int days = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbItem, "DeliveryDays", "StockID"), 0);
            dtpDateTo.Value = gf.DateToInt(gf.IntToDate(dtpDateFrom.Value).AddDays(days));
        }

        private void cbxVatValItems_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The setup guard sits inside the try. Any exception in the rate, amount or
                // increment updates is swallowed, so later steps are skipped.
                if (IsFromSetup) return;

                int _val = Functions.ComboSelValue(cbxTax);

                txtTaxRate.Text = Functions.MakeDouble(Functions.GetOneColFromCombo(
                    cbxTax, "VatValueN", "VatplaceID"));

                // Amounts are recalculated right after the rate text is refreshed. The increment
                // combo is set only after that.
                calcAmountsPurchInvoice(true);

                Functions.SetComboValue(cc9751dc064882b4327f869c790f6321e, Functions.GetOneColFromCombo(
                    cbxTax, "IncrementN", "VatplaceID"));
            }
            catch{}
        }
    }
}
