/*
 * Edits one line of a delivery letter, stored as a row in tblDeliveryLines. Setup must run before
 * the dialog is shown: it fills the combos and then either inserts a stub row or loads an existing
 * row into the controls. OK calls saveData, which writes the row in one transaction. The letter
 * type (DLHType) decides which controls are visible or editable, how VAT and price defaults are
 * picked, and which serial or stock-link dialog opens. The shared inits flag marks programmatic
 * filling, so the change handlers skip their database writes and recalculations while it is set.
 */
namespace ima
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.Common;
    using Repository;
    using pCommon;
    using pComponents;
    using DatabaseUtils;
    using Utils;
    using Utils.Definitions;
    public partial class dlgDeliveryLineEdit : dlgBase
    {
        /// <summary>
        /// Builds the designer controls first, so toolbarNavigation exists before its button
        /// captions are translated through the shared language object.
        /// </summary>
        public dlgDeliveryLineEdit()
        {
            InitializeComponent();
            pLanguageClass.lngMain.TranslateOneToolStrip(toolbarNavigation);
        }

        /// <summary>
        /// Primary key of the edited tblDeliveryLines row. It stays -1 until Setup inserts a stub
        /// row or receives an existing key. Every later UPDATE, DELETE and child dialog is keyed on
        /// it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Header key of the delivery letter. It is written into the stub row on insert and used to
        /// find other lines with the same item.
        /// </summary>
        int DLHID = -1;
        int WarehouseID = -1;
        SysEnums.seDeliveryLetterType DLHType = SysEnums.seDeliveryLetterType.dlt_in;
        /// <summary>
        /// Set to true while code, not the user, changes control values. cbxUnitOfMeasure,
        /// chkIsRepayment and cbxAccountingManager handlers then return at once.
        /// cbxItem_SelectedValueChanged still refills the unit list but skips its database writes
        /// and default pricing.
        /// </summary>
        bool inits = false;
        /// <summary>
        /// Multiplier from the entered price to the stored fldUnitPrice and inventory value. The
        /// default of 1 leaves prices unchanged.
        /// </summary>
        decimal ExchangeRate = 1;
        /// <summary>
        /// Snapshot taken on Enter by both txtCount and dtpDeliveryDate. Each Enter overwrites it,
        /// so each Leave compares against the value captured when that same control was entered.
        /// </summary>
        string oldvalue = "";
        /// <summary>
        /// When true, updateEditability locks most controls. For outgoing types saveData then only
        /// stamps related tables instead of rewriting the line.
        /// </summary>
        bool IsHistory = false;
        /// <summary>
        /// Together with IsHistory, chooses the read-only history dialogs for serials and stock
        /// links.
        /// </summary>
        bool IsSigned = false;
        /// <summary>
        /// Partner used for the VAT default in Setup and as the fallback payment partner. saveData
        /// overwrites it with any selected payment partner, so later clicks on the repayment box or
        /// the invoice link button use that partner.
        /// </summary>
        int OwnerPartnerID = -1;
        public int BuyerPartnerID = -1;
        public int BuyerPartnerGroupID = -1;
        /// <summary>
        /// Integer-encoded date passed to StockPrice.BuildSalesPrice when default sales prices are
        /// computed.
        /// </summary>
        public int DateOfSale = -1;
        /// <summary>
        /// Set from outside. OpenSerials reads it only for transfer letters; the other outgoing
        /// types use chkVatMode instead.
        /// </summary>
        public bool ItemToGiveOutIsForpersonalUse = false;
        /// <summary>
        /// Accounting department read from the loaded row. saveData compares it with the combo to
        /// detect a change on history lines.
        /// </summary>
        int AccountingDeptID = -1;
        /// <summary>
        /// Currency passed to the sales price builder, the fixed list price lookup and the currency
        /// name shown in lblListPrice.
        /// </summary>
        int CurrencyID = -1;
        /// <param name="IsSigned">The delivery letter was already signed or legally closed, so it can't be edited.</param>
        public int Setup(int RecID, int DLHID, int WarehouseID, SysEnums.seDeliveryLetterType DlhType, string CurrCode, decimal ExchangeRate, 
            bool IsHistory, bool IsSigned, int ownerPartnerID,
            int buyerPartnerID, int buyerPartnerGroupID, int dateOfSale, int CurrencyID)
        {
            // Starts empty; setControlData or an item change fills it with the item's
            // chart-of-account name.
            lblChartOfAccount.Text = "";
            this.CurrencyID = CurrencyID;
            this.recID = RecID;
            this.DLHID = DLHID;
            this.WarehouseID = WarehouseID;
            this.OwnerPartnerID = ownerPartnerID;
            this.DLHType = DlhType;
            // The mandatory list price caption applies only to outgoing letters (dlt_out and
            // dlt_out_material).
            lblListPrice.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material;
            // Stock-link history has no meaning for incoming letters, so the button is hidden
            // there. saveData and txtCount_Leave treat this visibility as part of the condition
            // for calling EditStock.
            toolBtnInOutTablStockLinkHistory.Visible = !(this.DLHType == SysEnums.seDeliveryLetterType.dlt_in);
            // The last purchase prices button is shown only to users allowed to see stock prices.
            toolBtnLastPrices.Visible = GV.gv.UserData.CanSeeStockPrices;
            lblCurrUnitOfMeasure.Text = CurrCode;
            this.ExchangeRate = ExchangeRate;
            this.IsHistory = IsHistory;
            this.IsSigned = IsSigned;
            BuyerPartnerID = buyerPartnerID;
            BuyerPartnerGroupID = buyerPartnerGroupID;
            DateOfSale = dateOfSale;
            // Kept true for the whole of Setup so that filling and setting cbxItem does not clear
            // links or overwrite VAT and prices. The finally block resets it on success, early
            // return and exception.
            inits = true;
            // Cost adequacy (cbxAccountingManager) is used for dlt_in, dlt_tiep and
            // dlt_out_material; the department combo stays visible only for dlt_out_material.
            // Every other type hides both pairs, and saveData writes -1 for cost adequacy in that
            // case.
            if (DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                DLHType == SysEnums.seDeliveryLetterType.dlt_tiep || 
                DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
            {
                Functions.FillCombo(cbxAccountingManager, "1", "2", SettingsFromDB.Sett_CostAdequacyList, false, true);
                // Fills the department combo from a copy of the cached departments data set rather
                // than the cache object itself.
                Functions.FillMultiColumnCombo(cbxAccountingDept, "1", "2",
                    DataCache.dsDepts.dataSet.Copy(), false, false);

                if (DLHType != SysEnums.seDeliveryLetterType.dlt_out_material)
                {
                    cbxAccountingDept.Visible = false;
                    lblAccountingDept.Visible = false;
                }                   
            }
            else
            {
                cbxAccountingManager.Visible = false;
                lblAccountingManager.Visible = false;
                cbxAccountingDept.Visible = false;
                lblAccountingDept.Visible = false;
            }

            // The selectable item list depends on letter type, warehouse and this line's key. The
            // same call is repeated whenever an item is added or edited, so the list can be
            // rebuilt.
            Functions.FillMultiColumnCombo(cbxItem, "fldID", "fldName", StockFunctions.GetItemsDSForSelect(
                DlhType, WarehouseID, recID, -1, -1).dataSet, false, false);
            // Default VAT key comes from the owner partner: the purchase key for incoming letters,
            // the sales key for both outgoing types. Any other type starts with no selection.
            Functions.FillMultiColumnCombo(cbxVatPartner, "numbername", "fldKey", FinFunc.GetVATKeys().dataSet, false, true);
            if (DLHType == SysEnums.seDeliveryLetterType.dlt_in)
                Functions.SetComboValue(cbxVatPartner, PartnerUtils.VatKeyForPurchase(ownerPartnerID));
            if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                Functions.SetComboValue(cbxVatPartner, PartnerUtils.VatKeyForSales(ownerPartnerID));

            Functions.FillMultiColumnCombo(cbxDepPanel, "mngName", "fldID", DataCache.dsMngs.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(cbxSpendPlace, "fldName", "fldCode", DataCache.dsSpendPlace.dataSet.Copy(), false, false);

            // Attendance and payment partner lists are not filled for plain outgoing letters, so
            // those combos stay empty there.
            if (DLHType != SysEnums.seDeliveryLetterType.dlt_out)
            {
                Functions.FillMultiColumnCombo(cbxAttendance, "numbername", "fldkey", GV.gv.PartnerBLL.getPartnerListDS().dataSet, false, true);
                Functions.FillMultiColumnCombo(cbxPaymentPartner, "fldName", "fldCode", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
            }

            try
            {
                // Editability is set before data is loaded. The item change handler later
                // overrides the enabled state of cbxAttendance based on the item's service type.
                updateEditability();
                // A new line gets a stub row holding only the header key and a timestamp. Its
                // generated key becomes recID, so saveData can always UPDATE by fldPK.
                // DelRecOnExit marks the stub; btnOK_Click clears the flag after a successful
                // save.
                if (recID == -1)
                {
                    DbCommand comm = DBUtils.CommandInsert();
                    comm.CommandText = "INSERT INTO tblDeliveryLines (fldDLHID, fldCreatedWhen) VALUES (@add_fldDLHID, NOW()); SELECT @@IDENTITY;";
                    comm.Parameters.Add(DBUtils.GetDBParamInt32("@add_fldDLHID", this.DLHID));

                    TTransactionStruct Tst = DBUtils.BeginTransaction();
                    comm.Transaction = DBUtils.dbTransaction;
                    comm.ExecuteNonQuery();
                    // Reads the new key inside the same transaction that inserted the stub row,
                    // before committing.
                    recID = DBUtils.ReturnPK("tblDeliveryLines", "fldPK");
                    TBaseStruct Tbst = DBUtils.Commit();
                   
                    DelRecOnExit = true;
                    // Repayment is unchecked on a fresh line, so the payment partner combo starts
                    // disabled.
                    cbxPaymentPartner.Enabled = false;
                }
                else
                {
                    TDataSetStruct DSTbl = new TDataSetStruct();
                    // Loads the existing row with the lock timeout. A non-zero Result is logged
                    // and returns -1. A missing row makes Rows[0] throw, which the catch below
                    // also turns into -1.
                    DSTbl = DBUtils.GetDataSet("SELECT * FROM tblDeliveryLines WHERE fldPK = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (DSTbl.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + " Error! " + DSTbl.BasePackage.LogMessage);
                        return -1;
                    }
                    DataRow Row = DSTbl.dataSet.Tables[0].Rows[0];
                    setControlData(Row);
                }
                // Returns 0 on success and -1 on any failure.
                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA(this.Name + ": " + e.Message);
                return -1;
            }
            finally
            {
                inits = false;
            }
        }

        /// <summary>
        /// Applies letter-type rules when the line is not history. A history line disables both
        /// panels and the side controls; only the accounting department and manager stay editable,
        /// and only for accountants. On history lines the visibility of price and VAT controls is
        /// left as designed.
        /// </summary>
        void updateEditability()
        {
            if (!IsHistory)
            {
                // Delivery and payment dates are editable only on incoming letters. Other types
                // keep the values stored in the row.
                dtpPaymentDate.Enabled = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in;
                dtpDeliveryDate.Enabled = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in;
                cbxAttendance.Enabled = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_transfer;
                chkIsRepayment.Enabled = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_tpp;
                chkItemIsOldSaleable.Enabled = this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material;
                chkVatMode.Enabled = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_transfer;
                // The net price caption, unit price box and currency caption show for dlt_in,
                // dlt_out, dlt_out_material and dlt_transfer. The currency price caption and VAT
                // combo drop dlt_transfer.
                lblPriceNet.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_transfer;
                txtUnitPrice.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_transfer;
                lblCurrUnitOfMeasure.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_transfer;
                lblCurrencyPrice.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material;
                cbxVatPartner.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    this.DLHType == SysEnums.seDeliveryLetterType.dlt_out_material;
            }
            else
            {
                pPanel4.Enabled = false;
                pPanel8.Enabled = false;
                // The accountant right alone decides these two combos on history lines. This pairs
                // with the history branch of saveData, which propagates a changed department.
                cbxAccountingDept.Enabled = GV.gv.UserData.IsAccountant;
                cbxAccountingManager.Enabled = GV.gv.UserData.IsAccountant;
                cbxDepPanel.Enabled = false;
                cbxSpendPlace.Enabled = false;
                btnNewPartnerItemAccount.Enabled = false;
                btnAddSpendPlace.Enabled = false;
            }

            // Kiosk visibility and stock price linkage only apply to incoming letters. They are
            // locked on history lines whatever the type.
            chkVisibleInKioskMode.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in;
            chkVisibleInKioskMode.Enabled = !IsHistory;
            chkUsePurchaselPriceOnStock.Visible = this.DLHType == SysEnums.seDeliveryLetterType.dlt_in;
            chkUsePurchaselPriceOnStock.Enabled = !IsHistory;
        }

        /// <summary>
        /// Copies one tblDeliveryLines row into the controls. Setup calls it while inits is true.
        /// cbxItem is set first because its change handler rebuilds the unit list; the unit is set
        /// after that so it lands in the refreshed list.
        /// </summary>
        void setControlData(DataRow sRow)
        {
            Functions.SetComboValue(cbxItem, sRow["fldItemID"]);
            // Counts and prices are shown with four decimals, matching pDecimalPlaces on both text
            // boxes.
            txtCount.Text = Functions.MakeDouble(sRow["fldCount"], 4);
            Functions.SetComboValue(cbxUnitOfMeasure, sRow["fldUnitOfMeasureID"]);
            txtUnitPrice.Text = Functions.MakeDouble(sRow["fldUnitPrice"], 4);
            // Dates are stored as integers; a null column maps to -1, which the picker treats as
            // empty.
            dtpDeliveryDate.Value = FinFunc.GetObjValInt(sRow["fldDeliveryDate"], -1);
            dtpPaymentDate.Value = FinFunc.GetObjValInt(sRow["fldPaymentDate"], -1);
            Functions.SetComboValue(cbxVatPartner, sRow["fldVatKeyID"]);
            // Boolean columns are compared as strings against GV.gv.TrueText, so any other text,
            // including null, reads as unchecked.
            chkIsRepayment.Checked = sRow["fldIsRepayment"].ToString() == GV.gv.TrueText;
            chkVatMode.Checked = sRow["fldVatIsIncludedInUnitPrice"].ToString() == GV.gv.TrueText;
            Functions.SetComboValue(cbxAttendance, sRow["fldAttendanceID"]);
            // The payment partner is enabled and loaded only when repayment is checked. Otherwise
            // the combo stays empty even if the row holds a partner.
            cbxPaymentPartner.Enabled = chkIsRepayment.Checked;
            if (cbxPaymentPartner.Enabled)
                Functions.SetComboValue(cbxPaymentPartner, sRow["fldPaymentPartnerID"]);
            chkItemIsOldSaleable.Checked = sRow["fldItemIsOldSaleable"].ToString() == GV.gv.TrueText;
            chkVisibleInKioskMode.Checked = sRow["fldVisibleInKioskMode"].ToString() == GV.gv.TrueText;
            chkUsePurchaselPriceOnStock.Checked = sRow["fldUsePurchaselPriceOnStock"].ToString() == GV.gv.TrueText;
            // The accounting fields are read only for the three types whose combos Setup filled.
            // AccountingDeptID keeps the loaded department so saveData can tell whether it
            // changed.
            if (DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                DLHType == SysEnums.seDeliveryLetterType.dlt_tiep ||
                DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
            {
                Functions.SetComboValue(cbxAccountingManager, sRow["fldCostAdequacy"]);
                Functions.SetComboValue(cbxAccountingDept, sRow["fldAccountingDeptID"]);
                AccountingDeptID = Functions.ComboSelValue(cbxAccountingDept);
            }

            // The account name depends on both item and warehouse, so it is looked up after the
            // item is set.
            lblChartOfAccount.Text = StockFunctions.GetChartOfAccountName(Functions.ComboSelValue(cbxItem), WarehouseID);
            Functions.SetComboValue(cbxDepPanel, sRow["fldAccountingMngID"]);
            Functions.SetComboValue(cbxSpendPlace, sRow["fldSpendPlaceID"]);
            if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
            {
                // decimal.MinValue marks "no fixed list price", and the label is then left
                // unchanged. Otherwise it shows the translated caption, the price and the currency
                // name.
                decimal listprice = StockListPrice.ItemFixedListPrice(Functions.ComboSelValue(cbxItem), CurrencyID);
                if (listprice != decimal.MinValue)
                    lblListPrice.Text = pLanguageClass.lngMain.TranslateOneValue("lngMandatoryListPrice") + " " + Functions.MakeDouble(listprice) + " " + Currency.GetCurrencyName(CurrencyID);
            }
        }

        /// <summary>
        /// Reacts to every change of the item. It always rebuilds the unit list and the per-item
        /// enable states. Only on user changes (inits false) does it warn about duplicates, clear
        /// links, pick the unit, VAT, accounting manager and payment date, and for some types the
        /// unit price.
        /// </summary>
        void cbxItem_SelectedValueChanged(object sender, EventArgs e)
        {
            lblListPrice.Text = "";
            Functions.FillMultiColumnCombo(cbxUnitOfMeasure, "fldPK", "numbername", Functions.GetUnitOfMeasureDSForOneItem(cbxItem.SelectedValue).dataSet, false, false);
            // Attendance is enabled only for items whose fldServiceType is "0". This overrides
            // what updateEditability set for the letter type.
            cbxAttendance.Enabled = Functions.GetOneColFromCombo(cbxItem, "fldServiceType", "fldID") == "0";
            // Serials apply to items with fldType "0" and stock links to items with fldType "2".
            // Both buttons then gate OpenSerials, EditStock and txtCount_Leave.
            toolBtnSerialsIn.Enabled = Functions.GetOneColFromCombo(cbxItem, "fldType", "fldID") == "0";
            toolBtnInOutTablStockLinkHistory.Enabled = Functions.GetOneColFromCombo(cbxItem, "fldType", "fldID") == "2";
            if (!inits)
            {
                if (Functions.ComboSelValue(cbxItem) > 0)
                {
                    // Looks for other lines on the same letter with the same item, excluding this
                    // line. A match only shows a warning; the selection stands.
                    TDataSetStruct DS = DBUtils.GetDataSet(string.Format("SELECT * FROM tblDeliveryLines WHERE fldDLHID = {0} AND fldItemID = {1} AND fldPK <> {2}", DLHID, Functions.ComboSelValue(cbxItem), recID));
                    if (DS.dataSet.Tables[0].Rows.Count > 0)
                        gf.pMessage("lngWarningItemAddedInAlreadyDuplicated", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The service item link and the accounting partner link belonged to the previous
                // item, so both are cleared for this line outside any transaction.
                TBaseStruct b = DBUtils.RunOneSQL("UPDATE tblDeliveryLines SET fldServiceItemID = NULL WHERE fldPK = " + recID, false, true);
                DBUtils.RunOneSQL("UPDATE tblAccounting SET fldLinkedPartnerID = NULL WHERE fldDeliveryLineID = " + recID, false, true);
                // inits is raised while the unit is chosen so
                // cbxUnitOfMeasure_SelectedValueChanged does not recompute the price mid-way. The
                // price is set further down instead.
                inits = true;
                if (cbxUnitOfMeasure.Items.Count == 1)
                    cbxUnitOfMeasure.SelectedIndex = 0;
                else
                {
                    try
                    {
                        // With several units, the item's default unit is tried. Any failure is
                        // swallowed and leaves the unit unselected.
                        int unitID = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldDefaultUnitOfMeasureID", "fldID"), -1);
                        Functions.SetComboValue(cbxUnitOfMeasure, unitID);
                    }
                    catch
                    { }
                }
                inits = false;
                // VAT for incoming letters. With the partner-stronger setting off, the item's
                // purchase VAT key is used, or its TradingVat when that key is missing. With the
                // setting on, a positive purchase key of BuyerPartnerID wins first, then the same
                // item fallbacks.
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_in)
                {
                    if (!SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
                        if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldPurchaseVatKeyID", "fldID"), -1) != -1)
                            Functions.SetComboValue(cbxVatPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldPurchaseVatKeyID", "fldID"), -1));
                        else
                            Functions.SetComboValue(cbxVatPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "TradingVat", "fldID"), -1));
                    else
                    {
                        if (PartnerUtils.VatKeyForPurchase(BuyerPartnerID) > 0)
                            Functions.SetComboValue(cbxVatPartner, PartnerUtils.VatKeyForPurchase(BuyerPartnerID));
                        else if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldPurchaseVatKeyID", "fldID"), -1) != -1)
                            Functions.SetComboValue(cbxVatPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldPurchaseVatKeyID", "fldID"), -1));
                        else
                            Functions.SetComboValue(cbxVatPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "TradingVat", "fldID"), -1));
                    }
                }
                else
                {
                    // For other types, the item's TradingVat is used. With the partner-stronger
                    // setting on, a positive sales key of BuyerPartnerID takes priority.
                    if (!SettingsFromDB.Sett_ParterVatStrongerThenItemPurchaseVat)
                        Functions.SetComboValue(cbxVatPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "TradingVat", "fldID"), -1));
                    else
                    {
                        if (PartnerUtils.VatKeyForSales(BuyerPartnerID) > 0)
                            Functions.SetComboValue(cbxVatPartner, PartnerUtils.VatKeyForSales(BuyerPartnerID));
                        else
                            Functions.SetComboValue(cbxVatPartner, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "TradingVat", "fldID"), -1));
                    }
                }

                // Setting the accounting manager here runs its change handler (inits is false),
                // which in turn moves cbxAccountingDept to that manager's department.
                Functions.SetComboValue(cbxAccountingManager, FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldAccountConfirmID", "fldID"), -1));
                // The payment date becomes the delivery date plus the item's trading payment days,
                // defaulting to 0. For example, a delivery date of the 1st and 30 days gives a
                // payment date 30 days later. Nothing changes while the delivery date is empty
                // (-1).
                if (dtpDeliveryDate.Value != -1)
                {
                    int days = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldDaysOfPaymentForTrading", "fldID"), 0);
                    dtpPaymentDate.Value = gf.DateToInt(gf.IntToDate(dtpDeliveryDate.Value).AddDays(days));
                }
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_transfer||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                {
                    // fldChange of the selected unit scales the per-base-unit price, defaulting to
                    // 1 when missing.
                    decimal ItemPrice = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, "fldChange", "fldPK"), 1);
                    StockPrice.SalesPriceStruct p = StockPrice.BuildSalesPrice(Functions.ComboSelValue(cbxItem), BuyerPartnerID, DateOfSale,
                        FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxItem, "fldManualSalesPrice", "fldID"), 0), CurrencyID);

                    // The unit price is the net sales price times the unit factor, rounded to two
                    // decimals. For example, net 150 with fldChange 12 gives 1800.
                    txtUnitPrice.Text = Functions.MakeDouble(p.net * ItemPrice, 2);
                }
                lblChartOfAccount.Text = StockFunctions.GetChartOfAccountName(Functions.ComboSelValue(cbxItem), WarehouseID);
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                {
                    decimal listprice = StockListPrice.ItemFixedListPrice(Functions.ComboSelValue(cbxItem), CurrencyID);
                    if (listprice != decimal.MinValue)
                        lblListPrice.Text = pLanguageClass.lngMain.TranslateOneValue("lngMandatoryListPrice") + " " + Functions.MakeDouble(listprice) + " " + Currency.GetCurrencyName(CurrencyID);                    
                }
            }
        }

        /// <summary>
        /// The stub flag is cleared and DialogResult set only after a successful save. On failure
        /// the dialog stays open with DelRecOnExit unchanged.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            if (saveData())
            {
                DelRecOnExit = false;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Validates, then writes within one transaction, committing on success and rolling back on
        /// any exception. History lines of the two outgoing types only stamp related tables; every
        /// other case rewrites the whole line. It returns whether the save went through.
        /// </summary>
        bool saveData()
        {
            try
            {
                // An empty or unparsable count becomes decimal.MinValue and passes this check.
                // Only values above the fixed limit are rejected, and focus is returned to the
                // count box.
                if (FinFunc.GetObjValDecimal(txtCount.Text, decimal.MinValue) > 7777777777777)
                {
                    gf.pMessage("lngTooBigCount", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCount.Focus();
                    return false;
                }

                // Outgoing lines ask for confirmation in two cases: a zero price on an item not
                // marked old-saleable, and a non-zero price on an old-saleable one. Answering No
                // aborts with focus on the price. An empty price counts as zero.
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                {
                    if (FinFunc.GetObjValDecimal(txtUnitPrice.Text, 0) == 0)
                    {
                        if (!chkItemIsOldSaleable.Checked)
                        {
                            if (gf.pMessage("lngUnitPriceIsZero", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                txtUnitPrice.Focus();
                                return false;
                            }
                        }                        
                    }

                    if (FinFunc.GetObjValDecimal(txtUnitPrice.Text, 0) != 0)
                    {
                        if (chkItemIsOldSaleable.Checked)
                        {
                            if (gf.pMessage("lngUnitPriceIsInserted", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                txtUnitPrice.Focus();
                                return false;
                            }
                        }                            
                    }
                }

                // For incoming lines with kiosk visibility off, whenever the price text parses to
                // a number, the user is asked the lngUnitPriceEmpty question, and No aborts the
                // save.
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_in)
                {
                    if (!chkVisibleInKioskMode.Checked)
                        if (FinFunc.GetObjValDecimal(txtUnitPrice.Text, decimal.MinValue) != decimal.MinValue)
                            if (gf.pMessage("lngUnitPriceEmpty", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;
                }
                DbCommand comm = DBUtils.CommandUpdate();

                // One transaction spans both branches. Commit at the end and rollback in the catch
                // block close it on every path.
                TTransactionStruct Tst = DBUtils.BeginTransaction();

                // History lines of outgoing types keep their stored line values. Only the change
                // timestamps on movement, powerplant and production connections for this line are
                // touched.
                if (IsHistory && (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material))
                {
                    DBUtils.RunOneSQLwException(string.Format("UPDATE tblMovementConnections SET fldChanged = NOW() WHERE fldInDeliveryLineID = {0} OR fldOutDeliveryLineID = {0}",
                        recID, Convert.ToInt32(chkItemIsOldSaleable.Checked)), false);
                    DBUtils.RunOneSQLwException(string.Format("UPDATE tblPowerplantDate SET fldChanged = NOW() WHERE fldDeliveryLineID = {0}",
                        recID, Convert.ToInt32(chkItemIsOldSaleable.Checked)), false);
                    DBUtils.RunOneSQLwException(string.Format("UPDATE tblProductionConnections SET fldChanged = NOW() WHERE fldDeliveryLineID = {0}",
                        recID, Convert.ToInt32(chkItemIsOldSaleable.Checked)), false);
                    // The department is pushed to external tables only when a positive department
                    // is selected and it differs from the one loaded in setControlData.
                    if (Functions.ComboSelValue(cbxAccountingDept) > 0)
                        if (AccountingDeptID != Functions.ComboSelValue(cbxAccountingDept))
                        {
                            DBUtils.RunOneSQLwException(string.Format("UPDATE externaldb.tblMainWF SET fldDeptID = {0} WHERE fldDeliveryLetterOutID = {1} AND fldDeliveryLetterInID = {2}",
                                Functions.ComboSelValue(cbxAccountingDept), AccountingDeptID, recID), false);
                            DBUtils.RunOneSQLwException(string.Format("UPDATE externaldb.tblAbra_vBizonylatkep SET KonCimzett = '{0}' WHERE SharedDeliveryLetterID = {1} AND SharedDeliveryLetterID2 = {2}",
                                Functions.ComboSelValue(cbxAccountingDept), AccountingDeptID, recID), false);
                        }
                }
                else
                {
                    // Rewrites every editable column by recID. fldCreatedWhen is reset to the
                    // current time on each save, and fldQuantityDiscount is fixed at -1.
                    string SQL = "";
                    SQL = "UPDATE tblDeliveryLines SET fldItemID = @upd_fldItemID" + 
                        ", fldCount = @upd_fldCount" +
                        ", fldUnitPrice = @upd_FldUnitPrice" +                        
                        ", fldPriceSumCurr = @upd_fldPriceSumCurr" +
                        ", fldUnitOfMeasureID = @upd_fldUnitOfMeasureID" +
                        ", fldVatKeyID = @upd_fldVatKeyID" +
                        ", fldVatIsIncludedInUnitPrice = @upd_fldVatIsIncludedInUnitPrice" +
                        ", fldDeliveryDate = @upd_fldDeliveryDate" +
                        ", fldPaymentDate = @upd_fldPaymentDate" +                       
                        ", fldSpendPlaceID = @upd_fldSpendPlaceID" +
                        ", fldIsRepayment = @upd_fldIsRepayment" +
                        ", fldPaymentPartnerID = @upd_fldPaymentPartnerID" +
                        ", fldItemIsOldSaleable = @upd_fldItemIsOldSaleable" +
                        ", fldAccountingDeptID = @upd_fldAccountingDeptID" +
                        ", fldAccountingMngID = @upd_fldAccountingMngID" +                        
                        ", fldAttendanceID = @upd_fldAttendanceID" +
                        ", fldCreatedWhen = NOW()" +
                        ", fldUsePurchaselPriceOnStock = @upd_fldUsePurchaselPriceOnStock" +
                        ", fldVisibleInKioskMode = @upd_fldVisibleInKioskMode" +                        
                        ", fldCostAdequacy = @upd_fldCostAdequacy" +
                        ", fldInventoryValueLC = @upd_fldInventoryValueLC" +
                        ", fldInventoryValueCurr = @upd_fldInventoryValueCurr" +
                        ", fldQuantityDiscount = -1" +
                        " WHERE fldPK = " + recID;
                    comm.CommandText = SQL;
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldAccountingDeptID", cbxAccountingDept.SelectedValue));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldAccountingMngID", cbxDepPanel.SelectedValue));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldSpendPlaceID", cbxSpendPlace.SelectedValue));
                    // A selected payment partner replaces OwnerPartnerID in the field itself. It
                    // therefore becomes the default for later repayment toggles and the invoice
                    // link dialog.
                    if (Functions.ComboSelValue(cbxPaymentPartner) > 0)
                        OwnerPartnerID = Functions.ComboSelValue(cbxPaymentPartner);
                    // The payment partner is stored only for repayment lines; otherwise -1 is
                    // passed for the column.
                    if (chkIsRepayment.Checked)
                    {
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldPaymentPartnerID", OwnerPartnerID));
                    }
                    else
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldPaymentPartnerID", -1));
                    comm.Parameters.Add(DBUtils.GetDBParamBool("@upd_fldItemIsOldSaleable", chkItemIsOldSaleable.Checked));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldItemID", cbxItem.SelectedValue));                    
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldUnitOfMeasureID", cbxUnitOfMeasure.SelectedValue));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldVatKeyID", cbxVatPartner.SelectedValue));
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldCount", txtCount.Text));
                    // fldUnitPrice holds the entered price converted by ExchangeRate, while
                    // fldPriceSumCurr keeps the entered text. For example, 10 at rate 400 stores
                    // 4000 and 10.
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldUnitPrice", FinFunc.GetObjValDecimal(txtUnitPrice.Text, 0) * ExchangeRate));
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldPriceSumCurr", txtUnitPrice.Text));
                    comm.Parameters.Add(DBUtils.GetDBParamBool("@upd_fldVatIsIncludedInUnitPrice", chkVatMode.Checked));
                    comm.Parameters.Add(DBUtils.GetDBParamBool("@upd_fldIsRepayment", chkIsRepayment.Checked));
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldVatValue", Functions.GetOneColFromCombo(cbxVatPartner, "fldManualSalesPrice", "numbername")));
                    comm.Parameters.Add(DBUtils.GetDBParamDate("@upd_fldDeliveryDate", dtpDeliveryDate.Value));
                    comm.Parameters.Add(DBUtils.GetDBParamDate("@upd_fldPaymentDate", dtpPaymentDate.Value));
                    comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldAttendanceID", cbxAttendance.SelectedValue));
                    comm.Parameters.Add(DBUtils.GetDBParamString("@upd_fldItemName", Functions.GetOneColFromCombo(cbxItem, "fldName", "fldID")));
                    comm.Parameters.Add(DBUtils.GetDBParamBool("@upd_fldVisibleInKioskMode", chkVisibleInKioskMode.Checked));
                    comm.Parameters.Add(DBUtils.GetDBParamBool("@upd_fldUsePurchaselPriceOnStock", chkUsePurchaselPriceOnStock.Checked));
                    // Cost adequacy comes from the combo only for the three types where Setup
                    // filled it; all others store -1.
                    if (DLHType == SysEnums.seDeliveryLetterType.dlt_in ||
                        DLHType == SysEnums.seDeliveryLetterType.dlt_tiep||
                        DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                    {
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldCostAdequacy", cbxAccountingManager.SelectedValue));
                    }
                    else
                    {
                        comm.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@upd_fldCostAdequacy", -1));
                    }
                    
                    // The base count is count × fldChange + fldDivider, with defaults 1 and 0. For
                    // example, 3 units with fldChange 12 and no divider give 36.
                    decimal countItem = FinFunc.GetObjValDecimal(txtCount.Text, 0);
                    decimal ItemPrice = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, "fldChange", "fldPK"), 1);
                    decimal ItemPriceDivider = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, "fldDivider", "fldPK"), 0);
                    countItem = countItem * ItemPrice + ItemPriceDivider;
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldBaseCount", countItem));
                    decimal price = 0;
                    try
                    {
                        // The inventory value divides the entered price by the base count and
                        // multiplies by the entered count. For example, 120 / 36 × 3 = 10. A zero
                        // base count throws on the decimal division, is caught, and leaves the
                        // value at 0.
                        price = FinFunc.GetObjValDecimal(txtUnitPrice.Text, 0) / countItem * FinFunc.GetObjValDecimal(txtCount.Text, 0);
                    }
                    catch {}
                    decimal priceForward = 0;
                    try
                    {
                        // Same formula with the price converted by ExchangeRate first. For
                        // example, rate 2 turns the 10 above into 20.
                        priceForward = FinFunc.GetObjValDecimal(txtUnitPrice.Text, 0) * ExchangeRate / countItem * FinFunc.GetObjValDecimal(txtCount.Text, 0);
                    }
                    catch {}
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldInventoryValueLC", price));
                    comm.Parameters.Add(DBUtils.GetDBParamDecimal("@upd_fldInventoryValueCurr", priceForward));
                    // Stock is adjusted with the base count only while the stock link button is
                    // both visible (not an incoming letter) and enabled (set from the item's
                    // type).
                    if (toolBtnInOutTablStockLinkHistory.Enabled && toolBtnInOutTablStockLinkHistory.Visible)
                    {
                        StockFunctions.EditStock(recID, -1, (double)countItem, FinFunc.GetObjValInt(cbxItem.SelectedValue, -1), WarehouseID, chkVatMode.Checked, false, -1);
                    }
                    // The command must join the open transaction before running, or the update
                    // would run outside it.
                    comm.Transaction = DBUtils.dbTransaction;
                    int i = comm.ExecuteNonQuery();
                }
                DBUtils.Commit();
                return true;
            }
            catch (Exception e)
            {
                // Any exception rolls back everything done since BeginTransaction, logs the
                // message, informs the user and reports failure.
                TBaseStruct b1 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Transaction Error: " + e.Message);
                gf.pMessage("lngErrorAtInsertForm", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Captures the date on entry so that Leave recomputes the payment date only when the
        /// delivery date actually changed.
        /// </summary>
        void dtpDeliveryDate_Enter(object sender, EventArgs e)
        {
            oldvalue = dtpDeliveryDate.Value.ToString();
        }

        /// <summary>
        /// Recomputes the payment date from the new delivery date and the item's payment days. It
        /// needs a non-empty date and a selected item.
        /// </summary>
        void dtpDeliveryDate_Leave(object sender, EventArgs e)
        {
            if (dtpDeliveryDate.Value.ToString() != oldvalue)
                if (dtpDeliveryDate.Value != -1 &&
                    Functions.ComboSelValue(cbxItem) > 0)
                {
                    int days = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxItem, "fldDaysOfPaymentForTrading", "fldID"), 0);
                    dtpPaymentDate.Value = gf.DateToInt(gf.IntToDate(dtpDeliveryDate.Value).AddDays(days));
                }
        }

         /// <summary>
         /// Creates a new stock item from a chosen template. Cancelling the template choice returns
         /// early, though the finally block still restores SyncGrid and disposes the item dialog.
         /// </summary>
         void btnAddItem_Click(object sender, EventArgs e)
        {
            dlgItemNew newStockItem = new dlgItemNew();
            try
            {
                SyncGrid = false;
                int templateID = -1;
                dlgSelectTemplate tempSelect = new dlgSelectTemplate();
                // The template picker is limited to the item-template tree group; its TemplateID
                // seeds the new item.
                int result1 = tempSelect.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
                if (tempSelect.ShowDialog() == DialogResult.OK)
                {
                    templateID = tempSelect.TemplateID;                    
                }
                else return;
                // Setup returning 0 shows the item dialog, and -1 shows the insert error. Any
                // other result does nothing.
                int result = newStockItem.Setup(-1, templateID, GV.gv.UserData.UseItemGroups, -1);
                if (result == 0)
                {
                     newStockItem.ShowDialog();
                     if (newStockItem.DialogResult == DialogResult.OK)
                     {
                         // The item list is rebuilt so the new item appears. Selecting it runs
                         // cbxItem_SelectedValueChanged with inits false, which applies all
                         // user-change defaults.
                         Functions.FillMultiColumnCombo(cbxItem, "fldID", "fldName", 
                             StockFunctions.GetItemsDSForSelect(DLHType, WarehouseID, recID, -1, -1).dataSet, false, false);
                         Functions.SetComboValue(cbxItem, newStockItem.recID);
                     }
                }
                else if (result == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception exception)
            {
                DialogResult dr = gf.pMessage("lngErrorAtInsertForm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnAdd click problem: " + exception.Message);
            }
            finally
            {
                SyncGrid = true;
                newStockItem.Dispose();
            }
        }

        /// <summary>
        /// Picks an item from the full selection form. Outgoing and transfer letters restrict that
        /// form to this warehouse.
        /// </summary>
        void btnEditItem_Click(object sender, EventArgs e)
        {
            dlgSelectItem frmItemSel = new dlgSelectItem();
            if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_transfer ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                    frmItemSel.WarehouseID = WarehouseID;
            frmItemSel.ShowDialog();
            if (frmItemSel.DialogResult == DialogResult.OK)
            {
                Functions.FillMultiColumnCombo(cbxItem, "fldID", "fldName",
                     StockFunctions.GetItemsDSForSelect(DLHType, WarehouseID, recID, -1, -1).dataSet, false, false);
                // Selects the grid's current row key after the list is refilled, which triggers
                // the item change handler's defaults.
                Functions.SetComboValue(cbxItem, frmItemSel.ucItems1.grd.CurrentID);
            }
            frmItemSel.Dispose();
        }

        /// <summary>
        /// Focus goes to the item combo first. When a loaded line already has an item, it moves on
        /// to the count.
        /// </summary>
        void dlgDeliveryLineEdit_Load(object sender, EventArgs e)
        {
            cbxItem.Focus();
            if (Functions.ComboSelValue(cbxItem) > 0)
                txtCount.Focus();
        }

        /// <summary>
        /// Opens the serial number dialog that fits the line's state and type. It refuses while the
        /// count is zero or empty, since serials are entered against the count.
        /// </summary>
        void OpenSerials()
        {
            dlgDeliveryLineSerials_History frm;
            dlgDeliveryLineSerials_Out frmOut;
            dlgDeliveryLineSerials_In frmIn;
            if (FinFunc.GetObjValDouble(txtCount.Text, 0) == 0)
            {
                gf.pMessage("lngChangeItemBeforeTryingOpenSerials", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // History or signed lines get the read-only history view whatever the type.
            if (IsHistory || IsSigned)
            {
                frm = new dlgDeliveryLineSerials_History();
                frm.Setup(recID, -1,-1, DLHType);
                DialogResult dr = frm.ShowDialog();
                frm.Dispose();
            }
            else if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_transfer ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_tpp||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
            {
                frmOut = new dlgDeliveryLineSerials_Out();
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_transfer)
                    frmOut.IsForPersonalUse = ItemToGiveOutIsForpersonalUse;
                else
                    frmOut.IsForPersonalUse = chkVatMode.Checked;
                frmOut.Setup(Functions.GetOneColFromCombo(cbxItem, "fldName", "fldID"), FinFunc.GetObjValDouble(txtCount.Text, 0),
                    recID, -1, Functions.ComboSelValue(cbxItem), WarehouseID, -1);
                frmOut.InOutType = DLHType;
                DialogResult dr = frmOut.ShowDialog();
                frmOut.Dispose();
            }
            else
            {
                // All remaining types pick serials on the incoming side, keyed by this line and
                // item.
                frmIn = new dlgDeliveryLineSerials_In();
                if (IsHistory)
                {
                    frmIn.btnNew.Enabled = false;
                    frmIn.btnEdit.Enabled = false;
                    frmIn.btnDelete.Enabled = false;
                }
                frmIn.Setup(Functions.GetOneColFromCombo(cbxItem, "fldName", "fldID"), FinFunc.GetObjValDouble(txtCount.Text, 0),
                    recID, Functions.ComboSelValue(cbxItem), -1, -1);
                DialogResult dr = frmIn.ShowDialog();
                frmIn.Dispose();
            }
        }

        /// <summary>
        /// Captures the count on entry so Leave can tell whether the user changed it.
        /// </summary>
        void txtCount_Enter(object sender, EventArgs e)
        {
            oldvalue = txtCount.Text;
        }

        /// <summary>
        /// Acts only when the count text changed. Serial-tracked items (fldType "0") reopen the
        /// serial dialog so serials match the new count. Stock-linked items (fldType "2") drop this
        /// line's serial rows and re-run EditStock with the new base count.
        /// </summary>
        void txtCount_Leave(object sender, EventArgs e)
        {
            if (txtCount.Text != oldvalue)
                if (Functions.GetOneColFromCombo(cbxItem, "fldType", "fldID") == "0")
                    OpenSerials();
            if (txtCount.Text != oldvalue)
                if (Functions.GetOneColFromCombo(cbxItem, "fldType", "fldID") == "2")
                {
                    DBUtils.RunOneSQL("DELETE FROM tblDeliveryLineSerials WHERE fldDeliveryLineID = " + recID, true);
                    decimal countItem = FinFunc.GetObjValDecimal(txtCount.Text, 0);
                    decimal ItemPrice = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, "fldChange", "fldPK"), 1);
                    decimal ItemPriceDivider = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, "fldDivider", "fldPK"), 0);
                    // Same base count formula as saveData: count × fldChange + fldDivider.
                    countItem = countItem * ItemPrice + ItemPriceDivider;
                    if (toolBtnInOutTablStockLinkHistory.Enabled && toolBtnInOutTablStockLinkHistory.Visible)
                    {
                        StockFunctions.EditStock(recID, -1, (double)countItem, FinFunc.GetObjValInt(cbxItem.SelectedValue, -1), WarehouseID, chkVatMode.Checked, false, -1);
                    }
                }
        }

        /// <summary>
        /// Serials are opened only for items of fldType "0", even though the button may be enabled
        /// by default before any item is chosen.
        /// </summary>
        void toolBtnSerialsIn_Click(object sender, EventArgs e)
        {
            if (Functions.GetOneColFromCombo(cbxItem, "fldType", "fldID") == "0")
                OpenSerials();
        }

        /// <summary>
        /// History or signed lines get the read-only stock link history. Otherwise the line is
        /// saved first so the stock link dialog works from stored values.
        /// </summary>
        void toolBtnInOutTablStockLinkHistory_Click(object sender, EventArgs e)
        {
            if (IsHistory || IsSigned)
            {
                dlgDeliveryLineStockLink_History frm = new dlgDeliveryLineStockLink_History();
                frm.Setup(recID, -1);
                DialogResult dr = frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                bool results = saveData();
                dlgDeliveryLineStockLink frm = new dlgDeliveryLineStockLink();
                frm.Setup(recID, -1, -1, true, WarehouseID);
                DialogResult dr = frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// ComboSelValue returns -1 with no item selected, and nothing is opened then. Otherwise
        /// the partner link dialog opens for the current item.
        /// </summary>
        void lblPartnerItemLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Functions.ComboSelValue(cbxItem) == -1)
                return;
            dlgItemPartnerLink frm = new dlgItemPartnerLink();
            try
            {
                if (frm.Setup(-1, Functions.ComboSelValue(cbxItem)) == 0)
                {
                    DialogResult dr = frm.ShowDialog();
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exception)
            {
                DialogResult dr = gf.pMessage("lngErrorAtInsertForm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnAdd click problem: " + exception.Message);
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Opens the item editor for the selected item under a record lock. A record already locked
        /// elsewhere returns silently, but finally still calls UnlockOwnRecord and disposes the
        /// form.
        /// </summary>
        void lblPartnerItemNumberLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string itemTable = "tblItems";
            dlgItemNew frm;
            if (Functions.ComboSelValue(cbxItem) > 0)
            {
                frm = new dlgItemNew();
                try
                {
                    if (Locking.IsRecordLocked(itemTable, Functions.ComboSelValue(cbxItem)))
                        return;
                    bool lockres = Locking.LockRecord(itemTable, Functions.ComboSelValue(cbxItem));
                    if (frm.Setup(Functions.ComboSelValue(cbxItem), -1,true, -1) == 0)
                    {
                        DialogResult dr = frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // The item list is refreshed under inits so re-selecting the same item
                            // keeps its links and values. Because the handler still rebuilds the
                            // unit list, the unit is saved first and restored afterwards.
                            inits = true;
                            int itemId = Functions.ComboSelValue(cbxItem);
                            int unitId = Functions.ComboSelValue(cbxUnitOfMeasure);
                            Functions.FillMultiColumnCombo(cbxItem, "fldID", "fldName", StockFunctions.GetItemsDSForSelect(DLHType, WarehouseID, recID, -1, -1).dataSet, false, false);
                            Functions.SetComboValue(cbxItem, itemId);
                            Functions.SetComboValue(cbxUnitOfMeasure, unitId);
                            inits = false;
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception exception)
                {
                    DialogResult dr = gf.pMessage("lngErrorAtInsertForm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("btnAdd click problem: " + exception.Message);
                }
                finally
                {
                    bool unlockRes = Locking.UnlockOwnRecord(itemTable, Functions.ComboSelValue(cbxItem));
                    frm.Dispose();
                }
            }
            
        }

        /// <summary>
        /// Reprices an outgoing line when the user changes the unit and the application setting
        /// allows it. For example, net 150 with a unit factor of 6 gives 900.
        /// </summary>
        void cbxUnitOfMeasure_SelectedValueChanged(object sender, EventArgs e)
        {
            if (inits)
                return;
            if (AppSettings.RecalculatePriceOnUnitChange)
            {
                if (DLHType == SysEnums.seDeliveryLetterType.dlt_out ||
                    DLHType == SysEnums.seDeliveryLetterType.dlt_out_material)
                {
                    decimal ItemPrice = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnitOfMeasure, "fldChange", "fldPK"), 1);
                    StockPrice.SalesPriceStruct p = StockPrice.BuildSalesPrice(Functions.ComboSelValue(cbxItem), BuyerPartnerID, DateOfSale,
                        FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxItem, "fldManualSalesPrice", "fldID"), 0), CurrencyID);
                    txtUnitPrice.Text = Functions.MakeDouble(p.net * ItemPrice, 2);
                }
            }
        }

        /// <summary>
        /// Ignored during inits, because setControlData sets the payment partner state itself.
        /// Unchecking clears the partner. Checking with no partner selected defaults it to
        /// OwnerPartnerID.
        /// </summary>
        private void chkIsRepayment_CheckedChanged(object sender, EventArgs e)
        {
            if (inits)
            {
            }
            else
            {
                cbxPaymentPartner.Enabled = chkIsRepayment.Checked;
                if (!cbxPaymentPartner.Enabled)
                    cbxPaymentPartner.SelectedIndex = -1;
                if (cbxPaymentPartner.Enabled)
                    if (Functions.ComboSelValue(cbxPaymentPartner) < 1)
                        Functions.SetComboValue(cbxPaymentPartner, OwnerPartnerID);
            }
        }

        /// <summary>
        /// Opens the invoice link dialog for this line and owner partner, but only when its Setup
        /// returns 0.
        /// </summary>
        private void toolBtnServDll_Click(object sender, EventArgs e)
        {
            dlgServiceDocDllInvoiceLink frm = new dlgServiceDocDllInvoiceLink();
            if (frm.Setup(-1, recID, OwnerPartnerID) == 0)
            {
                DialogResult dr = frm.ShowDialog();
            }
            frm.Dispose();
        }

        private void toolBtnLastPrices_Click(object sender, EventArgs e)
        {
            // Needs a selected item, since the latest purchase prices are looked up per item.
            if (Functions.ComboSelValue(cbxItem) <= 0)
                return;
            dlgLatestPurchasePrices frm = new dlgLatestPurchasePrices();
            frm.Setup(Functions.ComboSelValue(cbxItem));
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// When the quick-add call returns an id other than -1, the list is rebuilt from the cache
        /// and the new entry is selected.
        /// </summary>
        void btnNewPartnerItemAccount_Click(object sender, EventArgs e)
        {
            int id = A.QuickAddDialogs.AddDepPanel();
            if (id != -1)
            {
                Functions.FillMultiColumnCombo(cbxDepPanel, "mngName", "fldID", DataCache.dsMngs.dataSet.Copy(), false, false);
                Functions.SetComboValue(cbxDepPanel, id);
            }
        }

        /// <summary>
        /// Same pattern for spend places: on a returned id other than -1, the list is refilled from
        /// the cache and that id is selected.
        /// </summary>
        void btnAddSpendPlace_Click(object sender, EventArgs e)
        {
            int id = A.QuickAddDialogs.AddSpendPlace();
            if (id != -1)
            {
                Functions.FillMultiColumnCombo(cbxSpendPlace, "fldName", "fldCode", DataCache.dsSpendPlace.dataSet.Copy(), false, true);
                Functions.SetComboValue(cbxSpendPlace, id);
            }
        }

        /// <summary>
        /// Copies the chosen cost adequacy entry's fldDeptID into the department combo. It is
        /// skipped during inits so loaded rows keep their stored department.
        /// </summary>
        void cbxAccountingManager_SelectedValueChanged(object sender, EventArgs e)
        {
            if (inits)
                return;
            Functions.SetComboValue(cbxAccountingDept, Functions.GetOneColFromCombo(cbxAccountingManager, "fldDeptID", "1"));
        }
    }
}
