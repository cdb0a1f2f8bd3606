/*
 * Edits one line of a sales document for stock items in a dialog. Setup stores the header context,
 * fills every combo, then either inserts an empty line row at once or loads an existing row into
 * the controls. Change handlers on the item, unit, spend-item and discount controls fill in
 * remark, VAT, unit and price from lookups; the SettingSalePrice flag mutes the repricing handlers
 * while values are set in code. OK forces pending Leave handlers to run, then SaveLine writes
 * every field in one UPDATE inside a transaction and closes the dialog only on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using ima.Properties;
namespace ima
{
    public partial class dlgOrderStockSalesLineEdit : Repository.dlgBase
    {
        /// <summary>
        /// Spend items shown in cbxSpendItem, with a blank row added at the top by FillSpendItemDS;
        /// rebuilt each time that method runs.
        /// </summary>
        TDataSetStruct dsSpendItems;
        /// <summary>
        /// -1 means a new line; Setup replaces it with the key of the row it inserts, so SaveLine
        /// always updates an existing row.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Key of the document header that owns this line; used for the insert and for the
        /// duplicate-item check.
        /// </summary>
        int DLHID = -1;

        /// <summary>
        /// While true, the item, unit and spend-item change handlers skip repricing, so values set
        /// from code or from a loaded row are not overwritten.
        /// </summary>
        bool SettingSalePrice = false;
        /// <summary>
        /// Multiplier from the document currency to the base currency; 1 leaves prices unchanged.
        /// </summary>
        decimal ExchangeRate = 1;
        /// <summary>
        /// Text of the quantity or discount box when it was entered; both Enter handlers share it,
        /// and the later one overwrites it.
        /// </summary>
        string sOldValue = "";
        /// <summary>
        /// When true, CheckHistory makes the line read-only.
        /// </summary>
        bool IsHistory = false;

        /// <summary>
        /// Sale date passed to StockPrice.BuildSalesPrice.
        /// </summary>
        public int DateOfSale =-1;
        public int BuyerPartnerID = -1;
        public int BuyerPartnerGroupID = -1;

        /// <summary>
        /// Warehouse for the stock label, unless the all-warehouses setting asks for -1 instead.
        /// </summary>
        int WarehouseID = -1;

        /// <summary>
        /// Currency used for the sales price, the list price and its label.
        /// </summary>
        int CurrencyID = -1;
        public dlgOrderStockSalesLineEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 when loading or inserting fails; failures are logged and not
        /// shown to the user. All combos are filled before any value is set, because SetComboValue
        /// needs the rows to be present.
        /// </summary>
        public int Setup(int RecID, int DLHID, string CurrCode, decimal ExchangeRate, bool IsHistory, int dateOfSale, int buyerPartnerID, int buyerPartnerGroupID, int WarehouseID, int currencyID)
        {
            this.WarehouseID = WarehouseID;
            this.BuyerPartnerGroupID = buyerPartnerGroupID;
            this.BuyerPartnerID = buyerPartnerID;
            lbl_AvailableStock.Text = "";
            this.recID = RecID;
            this.DLHID = DLHID;
            lbl_CurrencyCode.Text = CurrCode;
            this.ExchangeRate = ExchangeRate;
            this.IsHistory = IsHistory;
            this.DateOfSale = dateOfSale;
            // Raised before the combos are filled so that the item handler, fired while filling
            // and loading, refreshes units but leaves the loaded price, remark and VAT alone.
            SettingSalePrice = true;
            CurrencyID = currencyID;
            FillItemCombo();
            // VAT keys are bound directly; the other lookups get a Copy of the shared data set,
            // which is a separate object from it.
            Functions.FillMultiColumnCombo(cbxVATID, Resources.x_VATID, Message.MultiString.CodePlusVATPercentValueOnly, FinFunc.GetVATKeys().dataSet, false, true);
            Functions.FillMultiColumnCombo(cbxSpendType, Resources.x_SpendTypeKeyID, Resources.x_SpendTypeName, DMSDataSets.SpendTypes.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(cbxSpendPlace, Message.MultiString.SpendPlace, Message.MultiString.CodePlusNameNCD, DMSDataSets.SpendPlaces.dataSet.Copy(), false, false);
            Functions.FillMultiColumnCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureKeyID, Message.MultiString.CodePlusName, DMSDataSets.UnitsOfMeasure.dataSet.Copy(), false, true);
            FillSpendItemDS();
            Functions.FillMultiColumnCombo(cbxSpendItem, Resources.x_SpendItem_ID, Resources.x_SpendItem_Name, dsSpendItems.dataSet, false, true);
            try
            {
                // Runs before the row is loaded; disabling controls does not stop values from
                // being set on them.
                CheckHistory();
                MySqlCommand q;
                if (recID == -1)
                {
                    // A new line is inserted at once with only its header key, and recID is then
                    // read back, before Commit, from the same table and key column.
                    q = DatabaseUtils.DBUtils.CommandInsert();
                    q.CommandText = Resources.x_OrderStockSalesLines_Insert;
                    q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Resources.x_DocHeadID, this.DLHID));
                    DatabaseUtils.DBUtils.BeginTransaction();
                    q.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int res = q.ExecuteNonQuery();
                    this.recID = DatabaseUtils.DBUtils.ReturnPK(Resources.x_OrderStockSalesLines_Table, Resources.x_OrderStockSalesLinesMnya_id);
                    DatabaseUtils.DBUtils.Commit();
                    // Set only for an inserted row; btnOK_Click clears it after a successful save.
                    DelRecOnExit = true;
                }
                else
                {
                    TDataSetStruct rDS = new TDataSetStruct();
                    rDS = DatabaseUtils.DBUtils.GetDataSet(Resources.x_OrderStockSalesLines_Select
                        + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero Result means the select failed; the dialog reports -1 and no
                    // controls are filled.
                    if (rDS.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(Name + Resources.x_NotSelectable + rDS.BasePackage.LogMessage);
                        return -1;
                    }
                    else
                    {
                        // Takes the first row; if there is none, the exception goes to the catch
                        // below and Setup returns -1.
                        DataRow rTableRow = rDS.dataSet.Tables[0].Rows[0];
                        SetupRow(rTableRow);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(Name + Resources.x_EditUnknownError + ex.Message);
                return -1;
            }
            finally
            {
                // Runs on every path, so the handlers work normally once Setup has returned,
                // whether it succeeded or not.
                SettingSalePrice = false;
            }
        }

        private void CheckHistory()
        {
            // Does nothing for normal lines; otherwise both panels are disabled, with the spend
            // type and place combos and their add buttons.
            if (!IsHistory) return;
            pHead.Enabled = false;
            pPrice.Enabled = false;
            cbxSpendType.Enabled = false;
            cbxSpendPlace.Enabled = false;
            btnNewSpendType.Enabled = false;
            btnNewSpendPlace.Enabled = false;
        }

        private void FillSpendItemDS()
        {
            // The query text gets the user's language ID through String.Format.
            dsSpendItems = DatabaseUtils.DBUtils.GetDataSet(String.Format(Resources.x_SpendItems_Select, GV.gv.UserData.LanguageID));
            // A blank row with ID -1 is put at index 0 so the user can choose no spend item;
            // cbxSpendItem_SelectedValueChanged returns early on -1.
            DataRow newRow = dsSpendItems.dataSet.Tables[0].NewRow();
            newRow[Resources.x_SpendItem_ID] = -1;
            newRow[Resources.x_SpendItem_Code] = "";
            newRow[Resources.x_SpendItem_Name] = "";
            newRow[Resources.x_SpendItem_Status] = 1;
            dsSpendItems.dataSet.Tables[0].Rows.InsertAt(newRow, 0);
        }

        /// <summary>
        /// The item is set first, so the stock and list-price lookups below read the loaded item.
        /// The caller holds SettingSalePrice, so the item handler only refreshes units here.
        /// </summary>
        private void SetupRow(DataRow rTableRow)
        {
            Functions.SetComboValue(cbxItemID, rTableRow[Resources.x_ItemID]);
            // Quantity and price are shown with 4 decimals, matching pDecimalPlaces on those
            // boxes.
            cbxQuantity.Text = Functions.MakeDouble(rTableRow[Resources.x_Quantity], 4);
            Functions.SetComboValue(cbxUnitOfMeasure, rTableRow[Resources.x_UnitOfMeasureID]);
            cbxPriceGross.Text = Functions.MakeDouble(rTableRow[Resources.x_PriceGross], 4);
            Functions.SetComboValue(cbxVATID, rTableRow[Resources.x_VATKeyID]);
            Functions.SetComboValue(cbxSpendType, rTableRow[Resources.x_SpendTypeID]);
            Functions.SetComboValue(cbxSpendPlace, rTableRow[Resources.x_SpendPlaceID]);
            tbRemark.Text = rTableRow[Resources.x_Spend_Remarks].ToString();
            Functions.SetComboValue(cbxSpendItem, rTableRow[Resources.x_SpendItemID]);
            
            // -1 asks for stock over all warehouses; otherwise only this document's warehouse is
            // counted.
            if (SettingsFromDB.Sett_availablestockforallwarehouses)
                lbl_AvailableStock.Text = Stock.ItemAvailabeStockText(Functions.ComboSelValue(cbxItemID), -1);
            else
                lbl_AvailableStock.Text = Stock.ItemAvailabeStockText(Functions.ComboSelValue(cbxItemID), WarehouseID);
            decimal listprice = StockListPrice.ItemFixedListPrice(Functions.ComboSelValue(cbxItemID), CurrencyID);
            // decimal.MinValue means the item has no fixed list price, and the label keeps its
            // current text.
            if (listprice != decimal.MinValue)
                lbl_ListPrice.Text = pLanguageClass.lngMain.TranslateOneValue(Resources.x_BuyPriceOrig) + " " + Functions.MakeDouble(listprice) + " " + Currency.GetCurrencyName(CurrencyID);
            // Checked only when the stored value is 1; null or any other value leaves it
            // unchecked.
            cbVATIncluded.Checked = FinFunc.GetObjValInt(rTableRow[Resources.x_VATIncluded], 0) == 1;
        }

        private void cbxItmeCode_SelectedValueChanged(object sender, EventArgs e)
        {
            // Cleared first, so an item with no list price leaves the label empty.
            lbl_ListPrice.Text = "";
            // With no item (value below 1) all units are offered; with an item only its own units
            // are offered.
            if (Functions.ComboSelValue(cbxItemID) < 1)
                Functions.FillMultiColumnCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureKeyID, Message.MultiString.CodePlusName, DMSDataSets.UnitsOfMeasure.dataSet.Copy(), false, true);
            else
                FillUnitOfMeasureCombo();
            // After a load or a programmatic change only the unit list is refreshed; the rest of
            // the handler runs only for user choices.
            if (SettingSalePrice) return;
            if (Functions.ComboSelValue(cbxItemID) > 0)
            { 
                TDataSetStruct rDS;
                // Looks for another line of the same header with this item, leaving out this
                // line's own recID; a match only warns and does not block the choice.
                rDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(Resources.x_OrderStockSalesLines_SelectOneItem,
                    DLHID, Functions.ComboSelValue(cbxItemID), recID));
                if (rDS.dataSet.Tables[0].Rows.Count > 0)
                {
                    gf.pMessage(Message.MultiString.ItemWasAlreadyInDLH, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
            }
            // Raised again so that setting the unit below does not trigger a separate repricing in
            // cbxUnitOfMeasure_SelectedValueChanged; the price is computed once further down.
            SettingSalePrice = true;
            tbRemark.Text = Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_Name, Resources.x_ID);
            // A single unit is selected directly; otherwise the item's default unit is selected,
            // and a failing lookup leaves the combo unchanged.
            if (cbxUnitOfMeasure.Items.Count == 1) cbxUnitOfMeasure.SelectedIndex = 0;
            else
            {
                try
                {
                    int uomid = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_UnitOfMeasureID, Resources.x_ID), -1);
                    Functions.SetComboValue(cbxUnitOfMeasure, uomid);
                }
                catch
                {
                }
            }
            SettingSalePrice = false;
            // With the setting on, the buyer's sales VAT key wins when it is positive and the
            // item's VAT key is used only as a fallback; with it off, the item's VAT key is always
            // used.
            if (SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
                {
                //hatosabb a partner vat
                if (PartnerUtils.VatKeyForSales(BuyerPartnerID) > 0)
                    Functions.SetComboValue(cbxVATID, PartnerUtils.VatKeyForSales(BuyerPartnerID));
                else 
                    Functions.SetComboValue(cbxVATID, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_VAT, Resources.x_ID), -1));
                }
            else
                {
                //nem hatosabb a partner vat
                Functions.SetComboValue(cbxVATID, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_VAT, Resources.x_ID), -1));
                }
            // Unit conversion factor of the chosen unit, 1 when missing.
            decimal uominfo = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureFactor, Resources.x_UnitOfMeasureKeyID), 1, false);
            // Net sales price per base unit times the unit factor, rounded to 2 decimals; e.g. net
            // 150 with a factor of 12 shows 1800.00.
            cbxPriceGross.Text = Functions.MakeDouble((StockPrice.BuildSalesPrice(Functions.ComboSelValue(cbxItemID),BuyerPartnerID, DateOfSale, FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_GrossPrice, Resources.x_ID), 0, false),CurrencyID).net) * uominfo,2); 
            if (SettingsFromDB.Sett_availablestockforallwarehouses)
                lbl_AvailableStock.Text = Stock.ItemAvailabeStockText(Functions.ComboSelValue(cbxItemID), -1);
            else
                lbl_AvailableStock.Text = Stock.ItemAvailabeStockText(Functions.ComboSelValue(cbxItemID), WarehouseID);
            decimal listprice = StockListPrice.ItemFixedListPrice(Functions.ComboSelValue(cbxItemID), CurrencyID);
            if (listprice != decimal.MinValue)
                lbl_ListPrice.Text = pLanguageClass.lngMain.TranslateOneValue(Resources.x_BuyPriceOrig) + " " + Functions.MakeDouble(listprice) + " " + Currency.GetCurrencyName(CurrencyID);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Moving focus through both boxes raises Leave on whichever box was active, so a
            // pending discount or quantity change is applied before the save reads the text.
            cbxPriceGross.Focus();
            cbxQuantity.Focus();
            if (SaveLine())
            {
                // Cleared only after a successful save, so a failed save leaves the flag that
                // Setup set after inserting.
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
        }

        private bool SaveLine()
        {
            try
            {
                // Text that does not parse gives decimal.MinValue and passes this check; only
                // values above the fixed limit are rejected before any database work.
                if (FinFunc.GetObjValDecimal(cbxQuantity.Text, decimal.MinValue, false) > 7777777777777)
                {
                    gf.pMessage(Message.MultiString.QuantityBigger999999999, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    cbxQuantity.Focus();
                    return false;
                }
                MySqlCommand q;
                TTransactionStruct t;

                q = DatabaseUtils.DBUtils.CommandUpdate();
                // The update runs in this transaction; it is committed after ExecuteNonQuery and
                // rolled back in the catch.
                t = DatabaseUtils.DBUtils.BeginTransaction();
                string sql = "";
                sql = Resources.x_OrderStockSalesLines_Update + recID;
                q.CommandText = sql;
                // The VAT-included checkbox is stored as 1 or 0.
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(Resources.x_UseClearingVAT, (cbVATIncluded.Checked) ? 1 : 0));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Resources.x_Par_SpendItemID, cbxSpendItem.SelectedValue));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Resources.x_Par_SpendTypeID, cbxSpendType.SelectedValue));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Resources.x_Par_SpendPlaceID, cbxSpendPlace.SelectedValue));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Resources.x_Par_ItemID, cbxItemID.SelectedValue));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Resources.x_Par_UnitOfMeasureID, cbxUnitOfMeasure.SelectedValue));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(Resources.x_Par_VATKeyID, cbxVATID.SelectedValue));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_Qty, cbxQuantity.Text));
                // Price converted to the base currency; e.g. 10 at a rate of 400 is stored as
                // 4000.
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_ExchangePricePerUnit, (FinFunc.GetObjValDecimal(cbxPriceGross.Text, 0, false) * ExchangeRate)));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_PricePerUnit, cbxPriceGross.Text));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_IncommingTaxValue, Functions.GetOneColFromCombo(cbxVATID, Resources.x_Item_GrossPrice, Resources.x_VATID)));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(Resources.x_Par_Remarks, tbRemark.Text));
                // Quantity in the item's own unit is entered × factor + addend; e.g. 3 of a unit
                // with factor 12 and addend 0 gives 36. A missing factor counts as 1 and a missing
                // addend as 0.
                decimal quantity = FinFunc.GetObjValDecimal(cbxQuantity.Text, 0, false);
                decimal itemFactor = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureFactor, Resources.x_UnitOfMeasureKeyID), 1, false);
                decimal itemAddFactor = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureAdd, Resources.x_UnitOfMeasureKeyID), 0, false);
                quantity = quantity * itemFactor + itemAddFactor;
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_QuantityInItemUnit, quantity));
                decimal l_qty = 0;
                try
                {
                    // Amount is the unit price multiplied by the entered quantity. Example: price
                    // 100, entered 2 gives 200.
                    l_qty = FinFunc.GetObjValDecimal(cbxPriceGross.Text, 0, false) * FinFunc.GetObjValDecimal(cbxQuantity.Text, 0, false);
                }
                catch
                {
                }
                decimal l_price = 0;
                try
                {
                    // Same formula as the amount above, but multiplied by ExchangeRate first, so
                    // the value is stored in the base currency.
                    l_price = FinFunc.GetObjValDecimal(cbxPriceGross.Text, 0, false) * ExchangeRate * FinFunc.GetObjValDecimal(cbxQuantity.Text, 0, false);
                }
                catch
                {
                }
                // The document-currency amount and the base-currency amount worked out above are
                // written as two separate parameters.
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_AmountGross, l_qty));
                q.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(Resources.x_AmountGross_Base, l_price));
                q.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int res = q.ExecuteNonQuery();
                DatabaseUtils.DBUtils.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the update rolls back, logs and warns; the
                // dialog stays open because false is returned.
                TBaseStruct t = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(Resources.x_EditSavingProblem + ex.Message);
                gf.pMessage(Message.MultiString.SavingImportPriceListLinesError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        private void dlgIncomeLineEdit_Load(object sender, EventArgs e)
        {
            // A new line starts on the item combo; a loaded line with an item already chosen
            // starts on quantity.
            cbxItemID.Focus();
            if (Functions.ComboSelValue(cbxItemID) > 0)
            {
                cbxQuantity.Focus();
            }
        }

        private void cbxQuantity_Enter(object sender, EventArgs e)
        {
            // Stores the text at entry so Leave acts only when the user really changed the
            // quantity.
            sOldValue = cbxQuantity.Text;
        }

        private void cbxQuantity_Leave(object sender, EventArgs e)
        {
            // For items whose type column is "2", a changed quantity at once runs a separate price
            // update on this line's row, outside SaveLine and its transaction.
            if (cbxQuantity.Text != sOldValue)
            {
                if (Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_Type, Resources.x_ID) == "2")
                {
                    DatabaseUtils.DBUtils.RunOneSQL(Resources.x_OrderStockSalesLines_UpdateCustomPrice + recID, true);
                }
            }
        }

        private void cbxUnitOfMeasure_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while code sets the unit, so only a unit chosen by the user reprices.
            if (SettingSalePrice) return;
            if (AppSettings.RecalculatePriceOnUnitChange)
            {
                // Same price formula as the item handler, using the new unit's factor; it runs
                // only when the application setting is enabled.
                decimal uominfo = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureFactor, Resources.x_UnitOfMeasureKeyID), 1, false);
                cbxPriceGross.Text = Functions.MakeDouble((StockPrice.BuildSalesPrice(Functions.ComboSelValue(cbxItemID), BuyerPartnerID, DateOfSale, FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxItemID, Resources.x_Item_GrossPrice, Resources.x_ID), 0, false), CurrencyID).net) * uominfo, 2);
            }
        }

        private void btnNewSpendType_Click(object sender, EventArgs e)
        {
            int newID = NewRecordDialogs.NewSpendType();
            // -1 means no spend type was added; otherwise the combo is reloaded from the database
            // and the new ID selected.
            if (newID != -1)
            {
                Functions.FillMultiColumnCombo(cbxSpendType, Resources.x_SpendTypeKeyID, Resources.x_SpendTypeName, Resources.x_SpendType_Select, false, false);
                Functions.SetComboValue(cbxSpendType, newID);
            }
        }

        private void btnNewSpendPlace_Click(object sender, EventArgs e)
        {
            int newPlace = A.QuickAddDialogs.AddSpendPlace();
            // -1 means nothing was added; the combo is refilled from the shared spend place set
            // before the new ID is selected.
            if (newPlace != -1)
            {
                Functions.FillMultiColumnCombo(cbxSpendPlace, Message.MultiString.SpendPlace, Message.MultiString.CodePlusNameNCD, DMSDataSets.SpendPlaces.dataSet.Copy(), false, true);
                Functions.SetComboValue(cbxSpendPlace, newPlace);
            }
        }

        private void btnNewSpendItem_Click(object sender, EventArgs e)
        {
            int newID = NewRecordDialogs.NewSpendItem();
            if (newID != -1)
            {
                // Rebuilding the data set also adds the blank row again; the combo is then bound
                // with the code column as display.
                FillSpendItemDS();
                Functions.FillMultiColumnCombo(cbxSpendItem, Resources.x_SpendItem_ID, Resources.x_SpendItem_Code, dsSpendItems.dataSet, false, true);
                Functions.SetComboValue(cbxSpendItem, newID);
            }
        }

        private void cbxSpendItem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SettingSalePrice) return;
            // Spend-item defaults apply only to lines without a stock item.
            if (Functions.ComboSelValue(cbxItemID) > 0) return;
            // The remark is editable only while a real spend item (ID 1 or more) is chosen.
            tbRemark.Enabled = Functions.ComboSelValue(cbxSpendItem) >= 1;
            int spendItemID = Functions.ComboSelValue(cbxSpendItem);
            if (spendItemID == -1) return;
            // The remark takes the spend item's name from the combo, then its defaults are read
            // from the database.
            tbRemark.Text = Functions.GetOneColFromCombo(cbxSpendItem, Resources.x_SpendItem_Name, Resources.x_SpendItem_ID);
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(Resources.x_SpendItem_SelectOne + spendItemID);
            try
            {
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                // Each default is applied only when present, with -1 standing for a null type or
                // place.
                if (FinFunc.GetObjValInt(row[Resources.x_SpendItem_SpendTypeID], -1) != -1)
                    Functions.SetComboValue(cbxSpendType, FinFunc.GetObjValInt(row[Resources.x_SpendItem_SpendTypeID], -1));
                // The spend place default is skipped when the user has their own spend place, that
                // is when it is not -1.
                if (FinFunc.GetObjValInt(row[Resources.x_SpendItem_SpendPlaceID], -1) != -1 && GV.gv.UserData.SpendPlaceID == -1)
                    Functions.SetComboValue(cbxSpendPlace, FinFunc.GetObjValInt(row[Resources.x_SpendItem_SpendPlaceID], -1));
                // A null price leaves the current price unchanged.
                if (FinFunc.GetObjValDecimal(row[Resources.x_SpendItem_Price], decimal.MinValue, false) != decimal.MinValue)
                {
                    cbxPriceGross.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(row[Resources.x_SpendItem_Price], decimal.MinValue, false));
                }
            }
            catch
            {
            }
            int vatID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][Resources.x_SpendItem_VATKeyID], -1);
            Functions.SetComboValue(cbxVATID, vatID);
            // The unit combo is refilled with the full unit list from
            // Functions.GetUnitOfMeasureDS.
            Functions.FillMultiColumnCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureKeyID, Message.MultiString.CodePlusName, Functions.GetUnitOfMeasureDS().dataSet, false, true);
        }

        private void tbDiscount_Enter(object sender, EventArgs e)
        {
            sOldValue = tbDiscount.Text;
        }

        private void tbDiscount_Leave(object sender, EventArgs e)
        {
            if (sOldValue != tbDiscount.Text)
            {
                // An empty box or text that does not parse (the -1 default) changes nothing.
                if (tbDiscount.Text == "") return;
                if (FinFunc.GetObjValDecimal(tbDiscount.Text, -1, false) == -1) return;
                try
                {
                    // Reduces the price by a percentage; e.g. price 200 with discount 10 becomes
                    // 200 − 200×10/100 = 180. Each change of the discount reduces the current
                    // price again.
                    cbxPriceGross.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(cbxPriceGross.Text, 0, false) - FinFunc.GetObjValDecimal(cbxPriceGross.Text, 0, false) * FinFunc.GetObjValDecimal(tbDiscount.Text, 0, false) / 100);
                }
                catch
                {
                }
            }
        }

        private void FillItemCombo()
        {
            // The item list depends on recID, so it is rebuilt after a new item is added or one is
            // picked from the catalogue.
            Functions.FillMultiColumnCombo(cbxItemID, Resources.x_ID, Resources.x_Item_Name, StockFunctions.GetItemsDSForSelect(SysEnums.seDeliveryLetterType.dlt_in, -1, recID, -1, -1).dataSet, false, false);
        }

        private void FillUnitOfMeasureCombo()
        {
            // Only the units defined for the selected item are offered.
            TDataSetStruct dsUnits = Functions.GetUnitOfMeasureDSForOneItem(cbxItemID.SelectedValue);
            Functions.FillMultiColumnCombo(cbxUnitOfMeasure, Resources.x_UnitOfMeasureKeyID, Message.MultiString.CodePlusName, dsUnits.dataSet, false, false);
        }

        private void btnInsItemIn(object sender, EventArgs e)
        {
            dlgItemNew w = new dlgItemNew();
            try
            {
                // SyncGrid is switched off while the nested dialogs are open and restored in
                // finally, which also runs on the early return when template selection is
                // cancelled.
                SyncGrid = false;
                int TemplateID = -1;
                dlgSelectTemplate dst = new dlgSelectTemplate();
                int res = dst.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
                if (dst.ShowDialog() == DialogResult.OK)
                {
                    TemplateID = dst.TemplateID;
                }
                else
                {
                    return;
                }

                // The new item dialog opens only when its Setup returns 0; -1 shows the insert
                // error, and other results do nothing.
                res = w.Setup(-1, TemplateID, GV.gv.UserData.UseItemGroups, -1);
                if (res == 0)
                {
                    w.ShowDialog();
                    if (w.DialogResult == DialogResult.OK)
                    {
                        // The combo is refilled before selecting so that the new item's ID is
                        // among its rows.
                        FillItemCombo();
                        Functions.SetComboValue(cbxItemID, w.recID);
                    }
                }
                else if (res == -1)
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(Message.MultiString.InsertNewItemError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(Resources.x_EditCatchError + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                w.Dispose();
            }
        }

        private void btnSelItem(object sender, EventArgs e)
        {
            dlgSelectItem diIn = new dlgSelectItem();
            diIn.ShowDialog();
            if (diIn.DialogResult == DialogResult.OK)
            {
                FillItemCombo();
                // The ID comes from the current row of the selection dialog's grid, after the
                // combo has been refilled.
                Functions.SetComboValue(cbxItemID, diIn.ucItems1.grd.CurrentID);
            }
            diIn.Dispose();
        }
    }
}
