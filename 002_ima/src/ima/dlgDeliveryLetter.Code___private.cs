/*
 * Loads one delivery letter record by recID, shows its header fields and item rows on the form,
 * and sets which controls are visible or editable from the letter type (InOutType), the signed and
 * locked state, and user permissions. LoadParentData stores the header query result in parentData.
 * LoadParentRecordInfo reads the first row of that result into controls and sets isClosed, Locked,
 * isSigned and WareHouseID. EnableDisableControls reads isSigned and Locked, so its result
 * reflects the record only after LoadParentRecordInfo has run. FillAddRows fills the item grid and
 * totals, and closing the form saves the grid layout and can delete the record.
 */
namespace ima
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using pComponents;
    using Utils;

    public partial class dlgDeliveryLetter : Repository.dlgBase
    {
        /// <summary>
        /// Returns false without touching the grid if the item query fails; otherwise edits the
        /// rows in memory, binds them, and selects the row whose recid equals index, with -1
        /// selecting nothing.
        /// </summary>
        private bool FillAddRows(int index)
        {
            string _priceListId = SettingsFromDB.Sett_PriceListID.ToString();

            // When weight display is off, the query is formatted with an empty string in place of
            // the price list id.
            if (!SettingsFromDB.Sett_displayweightondeliveryletter) _priceListId = "";

            string str = string.Format(StringConstants.mvar021, recID, _priceListId);

            global::Utils.Definitions.TDataSetStruct res = DatabaseUtils.DBUtils.GetDataSet(str);
            // A non-zero Result means the query failed; the log message is written and the caller
            // gets false.
            if (res.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(StringConstants.mvar02345 + res.BasePackage.LogMessage);
                return false;
            }
            int rn = 0;
            foreach (DataRow dr in res.dataSet.Tables[0].Rows)
            {
                rn++;
                // d3 gets a 1-based running row number as text, so the third row shows "3"; these
                // edits happen before Setup binds the data.
                dr["d3"] = rn.ToString();

                if (dr["recid_longtext"] != System.DBNull.Value)
                {
                    // The cast requires recid_longtext to hold a boxed int; any other non-null
                    // type throws InvalidCastException.
                    dr["d6"] = DBUtils.GetBodyText((int)dr["recid_longtext"]);
                }
            }
            GridFunctions.GetGridProperties(CSFGrid11, this.Name);

            // Without the stock price permission the totals are not computed and tbPrice, tbpWtsND
            // and tbpWtpND keep their previous text.
            if (GV.gv.UserData.CanSeeStockPrices)
            {
                decimal q = 0;
                decimal p = 0;
                decimal kg = 0;
                foreach (DataRow dr1 in res.dataSet.Tables[0].Rows)
                {
                    // q adds d4 * d8 raised by d7 percent and p adds d4 * d8 alone; for d4=2,
                    // d8=10, d7=21, q grows by 24.2 and p by 20.
                    q += FinFunc.GetObjValDecimal(dr1["d4"]) * FinFunc.GetObjValDecimal(dr1["d8"]) * (1 + (FinFunc.GetObjValDecimal(dr1["d7"]) / 100));
                    p += FinFunc.GetObjValDecimal(dr1["d4"]) * FinFunc.GetObjValDecimal(dr1["d8"]);

                    // Weight is summed row by row as stored in pricelist_weight; with the setting
                    // off kg stays 0 and the field shows "0 kg".
                    if (SettingsFromDB.Sett_displayweightondeliveryletter)
                        kg += FinFunc.GetObjValDecimal(dr1["pricelist_weight"]);
                }

                // A selected currency value below 1 counts as no currency chosen, so the main
                // currency is appended instead of the combo text.
                if (Functions.ComboSelValue(tbCurrency) < 1)
                {
                    tbPrice.Text = Functions.MakeDouble(q) + " " + GV.gv.MainCurrency;
                    tbpWtsND.Text = Functions.MakeDouble(p) + " " + GV.gv.MainCurrency;
                }
                else
                {
                    tbPrice.Text = Functions.MakeDouble(q) + " " + tbCurrency.Text;
                    tbpWtsND.Text = Functions.MakeDouble(p) + " " + tbCurrency.Text;
                }

                this.tbpWtpND.Text = Functions.MakeDouble(kg) + " kg";

            }


            // The grid is bound with "recid" as its key column; every column change below acts on
            // this bound layout.
            this.CSFGrid11.Setup(res.dataSet, "recid", GV.gv.UserData.HeadersMultiline);

            this.CSFGrid11.Columns["QtyMovementType"].Width = 25;
            this.CSFGrid11.Columns["QtyMovementType"].HeaderText = "";

            this.CSFGrid11.Columns["Quantity"].Width = 25;
            this.CSFGrid11.Columns["Quantity"].HeaderText = "";
            // Quantity starts hidden for incoming letters, and the outgoing and transfer blocks
            // below hide it as well.
            this.CSFGrid11.Columns["Quantity"].Visible = InOutType != SysEnums.seDeliveryLetterType.dlt_in;

            this.CSFGrid11.Columns["StockType"].Width = 25;
            this.CSFGrid11.Columns["StockType"].HeaderText = "";
            this.CSFGrid11.Columns["d3"].Visible = true;
            this.CSFGrid11.Columns["item_partnername"].Visible = true;
            this.CSFGrid11.Columns["name"].Visible = true;
            this.CSFGrid11.Columns["d4"].Visible = true;
            this.CSFGrid11.Columns["d5"].Visible = true;
            this.CSFGrid11.Columns["QtyMovementType"].Visible = true;

            // The type-specific blocks override the blanket visibility set just above.
            if (InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material)
            {
                this.CSFGrid11.Columns["d3"].Visible = false;
                this.CSFGrid11.Columns["item_partnername"].Visible = false;
                this.CSFGrid11.Columns["name"].Visible = false;
                this.CSFGrid11.Columns["Quantity"].Visible = false;
            }

            if (InOutType == SysEnums.seDeliveryLetterType.dlt_transfer)
            {
                this.CSFGrid11.Columns["d4"].Visible = false;
                this.CSFGrid11.Columns["name"].Visible = false;
                this.CSFGrid11.Columns["d5"].Visible = false;
                this.CSFGrid11.Columns["Quantity"].Visible = false;
                this.CSFGrid11.Columns["item_partnername"].Visible = false;
                this.CSFGrid11.Columns["d3"].Visible = false;
            }

            // These permission lines run last, so they override the type blocks: a transfer letter
            // shown to a user with price permission displays d4 and d5 again.
            this.CSFGrid11.Columns["d4"].Visible = GV.gv.UserData.CanSeeStockPrices;
            this.CSFGrid11.Columns["QtyMovementType"].Visible = GV.gv.UserData.CanSeeStockPrices;
            this.CSFGrid11.Columns["d5"].Visible = GV.gv.UserData.CanSeeStockPrices;
            this.CSFGrid11.Columns["pricelist_weight"].Visible = GV.gv.UserData.CanSeeStockPrices;
            // WarehousePlace is shown only for the two outgoing letter types.
            this.CSFGrid11.Columns["WarehousePlace"].Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_out || InOutType == SysEnums.seDeliveryLetterType.dlt_out_material;

            if (index != -1) this.CSFGrid11.Locate("recid", index);

            this.CSFGrid11.Columns["d3"].Width = 35;

            return true;
        }

        /// <summary>
        ///     Nastaveni viditelnosti objektu na formulari 
        /// </summary>
        private void SetVisibilityOnForm()
        {
            // The spread view and the table review are exclusive: transfer letters get the table,
            // all other types get the spread view.
            oSpreadView.Visible = InOutType != SysEnums.seDeliveryLetterType.dlt_transfer;
            oTableReview.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_transfer;

            // The print and sign buttons appear only for transfer letters, and only when the
            // setting requires transfer letters to be signed.
            tbtViewPrintDeliveryLetter.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_transfer && SettingsFromDB.Sett_TransferDeliveryLetterMustBeSigned;


            tbtSignDeliveryLetter.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_transfer &&
                                                        SettingsFromDB.Sett_TransferDeliveryLetterMustBeSigned;

            bsButton11.Visible = InOutType != SysEnums.seDeliveryLetterType.dlt_transfer;
            tbCarrExRemark.Visible = InOutType != SysEnums.seDeliveryLetterType.dlt_transfer;
            tbsD7.Visible = InOutType != SysEnums.seDeliveryLetterType.dlt_transfer;
            tbCarrRemark.Visible = InOutType != SysEnums.seDeliveryLetterType.dlt_transfer;


            // The weight and price labels are shown only for outgoing letter types.
            lblpWtpND.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_out ||
                               InOutType == SysEnums.seDeliveryLetterType.dlt_out_material;
            lblpWtsND.Visible = InOutType == SysEnums.seDeliveryLetterType.dlt_out ||
                               InOutType == SysEnums.seDeliveryLetterType.dlt_out_material;
        }

        private System.Data.DataSet GetEUCustomsOffices()
        {
            return DatabaseUtils.DBUtils.GetDataSet(StringConstants.mvar026).dataSet;
        }

        private void InitializeControlSizeAndPositions()
        {
            // Unless the record is for a company, the currency and related fields are hidden.
            if (!isCompany)
            {
                comboBox3.Visible = false;
                tbD8.Visible = false;
                tbCurrency.Visible = false;
                tbD9.Visible = false;
            }
        }

        private void EnableDisableControls()
        {
            // _enable is true only when the letter is neither signed nor locked; partner, date,
            // tbd8 and the sign button depend on isSigned alone, so a locked but unsigned letter
            // still allows them.
            bool _enable = !isSigned && !Locked;
            if (isSigned || Locked) referenceControlBar1.tb.Enabled = false;

            tbCarrExRemark.Enabled = _enable;
            tbCarrRemark.Enabled = _enable;
            oSpreadView.Enabled = _enable;
            datePayday.Enabled = _enable;
            tbCarr.Enabled = _enable;
            tbD2.Enabled = _enable;
            tbCurrency.Enabled = _enable;
            tbPartner.Enabled = !isSigned;
            date4.Enabled = !isSigned;
            tbd8.Enabled = !isSigned;

            tbtViewPrintDeliveryLetter.Enabled = _enable;
            tbtSignDeliveryLetter.Enabled = !isSigned;
            tbsPreviewPrice.Enabled = _enable;
            // tbFinProcessType is editable only on transfer letters, and tbWareHouse only on
            // unsigned incoming letters.
            tbFinProcessType.Enabled = InOutType == SysEnums.seDeliveryLetterType.dlt_transfer && _enable;
            tbWareHouse.Enabled = InOutType == SysEnums.seDeliveryLetterType.dlt_in && !isSigned;
            tbBoxWeight.Enabled = _enable;
            spntbNumOfBoxes.Enabled = _enable;
            cbBackDown.Enabled = _enable;
        }

        private void LoadParentRecordInfo()
        {
            // A failed header query leaves every control as it was; Rows[0] still throws
            // IndexOutOfRangeException if the query succeeded but returned no rows.
            if (parentData.BasePackage.Result != 0) return;
            DataRow rowParent = parentData.dataSet.Tables[0].Rows[0];
            // isClosed, Locked and isSigned are true whenever their source column holds any
            // non-null value.
            isClosed = rowParent[StringConstants.mvar018] != DBNull.Value;
            Functions.SetComboValue(tbPartner, rowParent[StringConstants.mvar027]);
            tbDeliveryNumber.Text = rowParent[StringConstants.mvar03445].ToString();
            tbCarrRemark.Text = rowParent[StringConstants.mvar028].ToString();
            tbCarrExRemark.Text = rowParent[StringConstants.mvar029].ToString();
            Functions.SetComboValue(tbTransportType, rowParent[StringConstants.mvar030]);
            int trt = Functions.ComboSelValue(tbTransportType);
            Functions.SetComboValue(tbWareHouse, rowParent[StringConstants.mvar031]);
            Locked = rowParent[StringConstants.mvar049] != DBNull.Value;
            try
            {
                // Convert.ToInt32 throws on DBNull or non-numeric values, and the catch turns that
                // into WareHouseID -1.
                WareHouseID = Convert.ToInt32(rowParent[StringConstants.mvar031]);
            }
            catch
            {
                WareHouseID = -1;
            }
            // The combo is filled here, right before its stored value is applied.
            Functions.FillMultiColumnCombo(tbFinProcessType, StringConstants.mvar034, StringConstants.mvar035, StringConstants.mvar036, false, true, StringConstants.mvar037);

            Functions.SetComboValue(tbFinProcessType, rowParent[StringConstants.mvar038]);
            // datePayday must be set before the reference number logic below, which takes the year
            // from it.
            if (rowParent[StringConstants.mvar033] != DBNull.Value) datePayday.Value = (int)rowParent[StringConstants.mvar033];
            Functions.SetComboValue(tbCurrency, rowParent[StringConstants.mvar043]);
            s3Name = rowParent[StringConstants.mvar040].ToString();
            tbS2.Text = rowParent[StringConstants.mvar041].ToString();
            tbRemark.Text = rowParent[StringConstants.mvar054].ToString();
            if (rowParent[StringConstants.mvar042] != DBNull.Value) tbD9.Value = Convert.ToDouble(rowParent[StringConstants.mvar042]);
            Functions.SetComboValue(tbWarehouseEntry, rowParent[StringConstants.mvar044]);
            Functions.SetComboValue(tbCompany, rowParent[StringConstants.mvar045]);

            // An empty stored text falls back to a translated value.
            if (rowParent[StringConstants.mvar055].ToString() == "") labelControl27.Text = pLanguageClass.lngMain.TranslateOneValue(StringConstants.mvar13459);
            else labelControl27.Text = rowParent[StringConstants.mvar055].ToString();

            // The reference controls are hidden when the same column that sets isSigned is null,
            // so they show only for signed letters.
            if (rowParent[StringConstants.mvar048] == DBNull.Value)
            {
                tbReference.Visible = false;
                labelControl28.Visible = false;
            }
            else
            {
                if (rowParent[StringConstants.mvar046].ToString() == "") labelControl28.Text = pLanguageClass.lngMain.TranslateOneValue(StringConstants.mvar13459);
                else labelControl28.Text = rowParent[StringConstants.mvar046].ToString();
            }
            Functions.SetComboValue(tbLanguage, rowParent[StringConstants.mvar047]);
            isSigned = rowParent[StringConstants.mvar048] != DBNull.Value;

            if ((rowParent[StringConstants.mvar049] != DBNull.Value) && (rowParent[StringConstants.mvar050] == DBNull.Value))
            {
                StrySign.Text = rowParent[StringConstants.mvar049] + StringConstants.mvar13685 +
                            pLanguageClass.lngMain.TranslateOneValue(StringConstants.mvar13459);
            }
            else
            {
                StrySign.Text = rowParent[StringConstants.mvar049] + StringConstants.mvar13685 + rowParent[StringConstants.mvar051];
            }

            // The checkbox is ticked only when the stored text equals GV.gv.TrueText exactly.
            cbBackDown.Checked = rowParent[StringConstants.mvar052].ToString() == GV.gv.TrueText;

            // The (bool) cast throws if this column is null; an existing number can be edited only
            // while unsigned, otherwise a new number is requested for the payday year.
            if ((bool)rowParent[StringConstants.mvar056])
                referenceControlBar1.DisplayExistingNumber(rowParent[StringConstants.mvar014].ToString(), !isSigned);
            else
                referenceControlBar1.NewNumber(Utils.gf.IntToDate(datePayday.Value).Year, -2);

            tbpUseBatch.Checked = rowParent[StringConstants.mvar057].ToString() == GV.gv.TrueText;
            cbReadyForSign.Checked = Utils.gf.ObjectToBoolean(rowParent[StringConstants.mvar053]);
        }

        private void LoadParentData()
        {
            // The query is built by concatenating the main database name and recID, runs with the
            // lock command timeout, and its result is kept in parentData for LoadParentRecordInfo.
            parentData = DatabaseUtils.DBUtils.GetDataSet(
                StringConstants.mvar058 + GV.gv.IMA_MainDBName +
                StringConstants.mvar059 + GV.gv.IMA_MainDBName +
                StringConstants.mvar060 + GV.gv.IMA_MainDBName +
                StringConstants.mvar061 + recID.ToString(),
                DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
        }

        private void dlgDeliveryLetter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid layout is saved on every close, before any deletion.
            GridFunctions.SaveGridProperties(CSFGrid11, this.Name);
            if (DelRecOnExit)
            {
                // When DelRecOnExit is set, the record recID is deleted as the form closes.
                DatabaseUtils.DBUtils.DeleteRecord(StringConstants.mvar062, StringConstants.mvar063, recID, false, false, true);
            }
        }
    }
}
