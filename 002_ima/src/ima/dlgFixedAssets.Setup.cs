/*
 * Prepares the fixed-asset dialog for a new, an existing or a copied record. Setup checks the
 * user's insert right and fills every lookup combo. For id -1 it first inserts a blank fixed-asset
 * row, so a record key exists before anything is loaded. It then reads that row back, and
 * LoadFixedAsset copies its columns into the controls, calls EnableDisableField to lock fields
 * according to the record's state, and passes the numeric totals to CalcAmounts. The shared fields
 * recID, PLID, copyID, fieldEnabled, change and DelRecOnExit carry state between these steps, and
 * the finish handler closes the dialog only after a successful Save.
 */
using DatabaseUtils;
using System;
using System.Data;
using System.Data.Common;

using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using GridViewTextAlign = System.Windows.Forms.HorizontalAlignment;
using Repository;

namespace ima
{
    public partial class dlgFixedAssets : dlgLeftMenuBase
    {

        /// <summary>
        /// Returns 0 on success, -3 when the login lacks the insert right (after showing a
        /// message), and -1 when loading reports an error or any step throws. Example: id 42 with
        /// copyID -1 loads row 42, hides the copy controls and leaves DelRecOnExit false. Id -1
        /// instead inserts a new row, loads it and sets DelRecOnExit true.
        /// </summary>
        public int Setup(int id, int plid, bool openTransaction)
        {

            // Editing is offered only for a record that already exists; -1 stands for a new
            // record.
            bEdit.Enabled = (id != -1);
            tcMain.HideTabs = true;
            
            recID = id;
            PLID = plid;
            
            TTransactionStruct actualTransaction;
            
            // openTransaction decides whether this method itself begins, commits and rolls back a
            // transaction around the insert.
            transaction = openTransaction;

            TDataSetStruct fixedAssTypeDataSet;
            TDataSetStruct pList;

            // The right is checked before any combo is filled or any row inserted, so a refused
            // login leaves the database untouched.
            if (!Functions.GetRightValue(RegisteredNames.formFixedAssetOrMaterialRight, Functions.RightValues.CanInsert))
            {
                DialogResult res = gf.pMessage(RegisteredNames.activityNotPossibleWithYourLogin, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, "");
                return -3;
            }

            // change is held true while the controls are filled and loaded. It is set back to
            // false once they show the stored record, and also when setup fails.
            change = true;

            try
            {
                fixedAssTypeDataSet = DBUtils.GetDataSet(DCSqlCommands.sqlGetFixedAssType);
                pList = Functions.GetPartnerList(true, true);

                Functions.FillCombo(cbxPartner, SysTables.PK, SysTables.PartnerName, pList.dataSet.Copy(), false, true);
                Functions.FillCombo(cbxFixedAssetGroup, SysTables.PK, SysTables.PartnerName, pList.dataSet.Copy(), false, true);
                // Each combo binds its own Copy of the data set, so no two combos share one bound
                // DataTable.
                Functions.FillMultiColumnCombo(cbxFixedAsset1, SysTables.Code, SysTables.Name, fixedAssTypeDataSet.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cbxFixedAsset2, SysTables.Code, SysTables.Name, fixedAssTypeDataSet.dataSet.Copy(), false, true);
                FillAccountCombos();

                Functions.FillMultiColumnCombo(cbxMaintnAcc, SysTables.AccNoHTML, SysTables.Name, CommonData.Accounts.dataSet.Copy(), false, true);
                Functions.FillMultiColumnCombo(cbxAccImpairAcc, SysTables.AccNoHTML, SysTables.Name, CommonData.Accounts.dataSet.Copy(), false, true);
                SysEnums.Fill_FixedAssetType(cbxType, false, true);

                Functions.FillMultiColumnCombo(cbxResponsCentre, SysTables.DimensionCode, SysTables.Name,
                    "SELECT * FROM " + SysTables.tblDimensions, false, true);

                Functions.FillMultiColumnCombo(cbxPurachaseWorkHourUnit, SysTables.Code, SysTables.Name,
                    CommonData.WorkHourUnits.dataSet.Copy(), false, false);

                // Set default doc no

                if (recID == -1)
                {
                    DbCommand cmdSetDocNo = null;

                    TDataSetStruct documentNo = DBUtils.GetDataSet(DCSqlCommands.sqlGetNextDocumentNo);
                    // If the next-number query returns no row, the indexing throws and the copy
                    // document number is left blank instead of failing setup.
                    try
                    {
                        tbCopyDocNo.Text = documentNo.dataSet.Tables[0].Rows[0][SysTables.Code].ToString();
                    }
                    catch
                    {
                        tbCopyDocNo.Text = "";
                    }

                    // The insert command is created on the shared DBUtils adapter, replacing its
                    // InsertCommand, and it passes only the PLID parameter.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmdSetDocNo = DBUtils.dbDataAdapter.InsertCommand;
                    cmdSetDocNo.CommandText = DCSqlCommands.sqlInsertFixedAsset;
                    cmdSetDocNo.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PLID", PLID));

                    if (transaction)
                        actualTransaction = DBUtils.BeginTransaction();

                    // The command runs in whatever transaction DBUtils holds at this point,
                    // whether it was begun just above or was left to the caller.
                    cmdSetDocNo.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                    int exRowsAffected = cmdSetDocNo.ExecuteNonQuery();
                    // The key of the row just inserted is read before the commit, so recID points
                    // at the new row for the load below.
                    recID = DBUtils.ReturnPK(DCSqlCommands.sqlFixedAssetReturnPK, DBUtils.ReturnPKSeqName);

                    if (transaction)
                        DBUtils.Commit();

                    DelRecOnExit = true;
                }
                else
                {
                    // For a copy (copyID not -1), a new document number is proposed and the copy
                    // controls are shown. DelRecOnExit follows the same test.
                    if (copyID != -1)
                    {
                        TDataSetStruct dataSetDocNo = DBUtils.GetDataSet(DCSqlCommands.sqlGetNextDocumentNo);
                        try
                        {
                            tbCopyDocNo.Text = dataSetDocNo.dataSet.Tables[0].Rows[0][SysTables.Code].ToString();
                        }
                        catch
                        {
                            tbCopyDocNo.Text = "";
                        }
                    }
                    cbxRazn1.Visible = copyID != -1;
                    tbCopyDocNo.Visible = copyID != -1;
                    lblCopy.Visible = copyID != -1;
                    cbxDocumentType.Visible = copyID != -1;
                    lblDocumentType.Visible = copyID != -1;
                    DelRecOnExit = copyID != -1;
                }

                // recID is appended to the SQL text and the lock timeout is passed. A non-zero
                // result makes setup return -1 without loading anything.
                TDataSetStruct fixedAsset = DBUtils.GetDataSet(DCSqlCommands.sqlGetFixedAsset + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (fixedAsset.BasePackage.Result != 0)
                    return -1;

                // Rows[0] requires the record to exist; an empty table throws, and the catch below
                // then returns -1.
                DataRow fixedAssetRow = fixedAsset.dataSet.Tables[0].Rows[0];

                // Loading must come before the next line, because it sets the use-start date
                // whenever DateFrom is present.
                LoadFixedAsset(fixedAssetRow);
                // The use-start date stays editable only while its value is -1, that is, while no
                // DateFrom has been loaded into it.
                dtpUseStartDate.Enabled = dtpUseStartDate.Value == -1;

                SetFAInformation(-1);
                SetFAStatus(-1);

                GetResourceCharges();
                change = false;

                // The attachments control is bound to recID, so this must follow the insert, which
                // may have changed recID.
                ucUploadedFiles1.Setup(DBUtils.TN_FA_Attachments, recID, true, false, false, -1, false);

                // These two lines run after EnableDisableField and override it: price and purchase
                // amount are enabled only when an item past index 0 of the first type combo is
                // selected.
                tbPriceLCY.Enabled = cbxFixedAsset1.SelectedIndex > 0;
                tbPurchaseAmount.Enabled = cbxFixedAsset1.SelectedIndex > 0;

                return 0;
            }
            catch (Exception e)
            {
                // On any exception the message is logged, a transaction opened by this method is
                // rolled back, and -1 is returned.
                FileUtils.WriteInLogIMA(ExceptionTypes.Application_error.ToString() + e.Message);

                if (transaction)
                    DBUtils.Rollback();
                change = false;
                return -1;
            }
        }

        /// <summary>
        /// Each of the three account combos binds a separate copy of the shared account list, like
        /// the maintenance and impairment combos filled in Setup.
        /// </summary>
        private void FillAccountCombos()
        {
            Functions.FillMultiColumnCombo(cbxAccCapitalAcq, SysTables.AccNoHTML, SysTables.Name, CommonData.Accounts.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(cbxAccDeprAcc, SysTables.AccNoHTML, SysTables.Name, CommonData.Accounts.dataSet.Copy(), false, true);
            Functions.FillMultiColumnCombo(cbxAccumDeprAcc, SysTables.AccNoHTML, SysTables.Name, CommonData.Accounts.dataSet.Copy(), false, true);
        }

        /// <summary>
        /// Loads the resource charges of recID into the grid, restoring this form's saved grid
        /// properties first. When the query fails, it only logs the message and leaves the grid
        /// unchanged.
        /// </summary>
        private void GetResourceCharges()
        {
            TDataSetStruct resourceCharges = DBUtils.GetDataSet(DCSqlCommands.sqlGetFAResourceCharges + recID);
            if (resourceCharges.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(dgvResourceCharges, this.Name);
                dgvResourceCharges.Setup(resourceCharges.dataSet, SysTables.tblFAResourceCharges, GV.gv.UserData.HeadersMultiline);
            }
            else
                FileUtils.WriteInLogIMA(ExceptionTypes.Application_error.ToString() + resourceCharges.BasePackage.LogMessage);
        }

        /// <summary>
        /// A true fieldEnabled locks the purchase, price and type fields below; it is true when the
        /// record has a DateFrom and is not a copy. Partner, document number and purchase date stay
        /// editable only when PLID is -1, and dtpDateTo is always disabled here.
        /// </summary>
        private void EnableDisableField()
        {
            tbCode.Enabled = !fieldEnabled;

            tbPurchaseAmount.Enabled = !fieldEnabled;
            tbPurchaseAmountLCY.Enabled = !fieldEnabled;
            cbxFixedAsset1.Enabled = !fieldEnabled;
            tbPriceLCY.Enabled = !fieldEnabled;
            tbQuantity.Enabled = !fieldEnabled;
            dtpUseStartDate.Enabled = dtpUseStartDate.Value == -1;

            dtpPurchaseDate.Enabled = !fieldEnabled && PLID == -1;
            tbInsurPayFrom.Enabled = !fieldEnabled;
            tbPriceCorrYear.Enabled = !fieldEnabled;
            tbWorkPeriod.Enabled = !fieldEnabled;
            tbBalPriceLCY.Enabled = !fieldEnabled;
            cbxType.Enabled = !fieldEnabled;
            dtpDateTo.Enabled = false;

            cbxPartner.Enabled = PLID == -1;
            tbDocNo.Enabled = PLID == -1;
        }

        /// <summary>
        /// Copies one fixed-asset row into the controls. fieldEnabled and PLID are set first
        /// because EnableDisableField reads both. PLID comes from ParentCode, with -1 for null, and
        /// replaces the value Setup received.
        /// </summary>
        private void LoadFixedAsset(DataRow dr)
        {
            fieldEnabled = dr[SysTables.DateFrom] != DBNull.Value && copyID == -1;

            PLID = FinFunc.GetObjValInt(dr[SysTables.ParentCode], -1);
            tbCode.Text = dr[SysTables.Code].ToString();

            EnableDisableField();

            tbComment.Text = dr[SysTables.Comment].ToString();
            
            tbName.Text = dr[SysTables.Name].ToString();
            tbDocNo.Text = dr[SysTables.DocumentNo].ToString();
            
            tbDescription.Text = dr[SysTables.Description].ToString();
            tbQuantity.Text = dr[SysTables.Quantity].ToString();
            tbSerialNo.Text = dr[SysTables.SerialNo].ToString();
            tbInventNo.Text = dr[SysTables.InventoryNo].ToString();
            
            Functions.SetComboValue(cbxPartner, dr[SysTables.PartnerCode]);
            Functions.SetComboValue(cbxFixedAssetGroup, dr[SysTables.FAGroup]);

            double amountInVATLCY, insurPayFrom, priceCorrYear, workPeriod, balPriceLCY;

            if (dr[SysTables.Type] != DBNull.Value)
                cbxType.SelectedValue = dr[SysTables.Type].ToString();
            Functions.SetComboValue(cbxFixedAsset1, dr[SysTables.FixedAssetType1]);
            Functions.SetComboValue(cbxFixedAsset2, dr[SysTables.FixedAssetType2]);
            Functions.SetComboValue(cbxAccCapitalAcq, dr[SysTables.AccCapitalAcq]);
            Functions.SetComboValue(cbxAccDeprAcc, dr[SysTables.AccDeprAcc]);
            Functions.SetComboValue(cbxAccumDeprAcc, dr[SysTables.AccumDeprAcc]);
            Functions.SetComboValue(cbxMaintnAcc, dr[SysTables.MaintnAcc]);
            Functions.SetComboValue(cbxAccImpairAcc, dr[SysTables.AccImpairAcc]);
            // Each date control is assigned only when its column is not null, so a null date
            // leaves the control's current value in place.
            if (dr[SysTables.PurchaseDate] != DBNull.Value)
                dtpPurchaseDate.Value = (int)dr[SysTables.PurchaseDate];
            if (dr[SysTables.DateFrom] != DBNull.Value)
                dtpUseStartDate.Value = (int)dr[SysTables.DateFrom];
            if (dr[SysTables.DateTo] != DBNull.Value)
                dtpDateTo.Value = (int)dr[SysTables.DateTo];
            if (dr[SysTables.DeprStartDate] != DBNull.Value)
                dtpDeprStartDate.Value = (int)dr[SysTables.DeprStartDate];
            if (dr[SysTables.DeprEndDate] != DBNull.Value)
                dtpDeprEndDate.Value = (int)dr[SysTables.DeprEndDate];
            if (dr[SysTables.WarrantyDate] != DBNull.Value)
                dtpWarrantyDate.Value = (int)dr[SysTables.WarrantyDate];

            tbPurchaseAmount.Text = Functions.MakeDouble(dr[SysTables.PurchaseAmount]);
            tbPurchaseAmountLCY.Text = Functions.MakeDoubleNoDecimal(dr[SysTables.PurchaseAmountLCY]);
            tbAmountInVAT.Text = Functions.MakeDouble(dr[SysTables.AmountInVAT]);
            tbAmountInVATLCY.Text = Functions.MakeDoubleNoDecimal(dr[SysTables.AmountInVATLCY]);
            // Each amount is shown as formatted text and also read as a double, with 0 for null,
            // to feed CalcAmounts below.
            amountInVATLCY = FinFunc.GetObjValDouble(dr[SysTables.AmountInVATLCY], 0d);

            if (dr[SysTables.PriceLCY] != DBNull.Value)
                tbPriceLCY.Text = Functions.MakeDouble(System.Convert.ToDouble(dr[SysTables.PriceLCY]));

            tbInsurPayFrom.Text = Functions.MakeDouble(dr[SysTables.InsurPayFrom], 2);
            insurPayFrom = FinFunc.GetObjValDouble(dr[SysTables.InsurPayFrom], 0d);

            tbPriceCorrYear.Text = Functions.MakeDoubleNoDecimal(dr[SysTables.PriceCorrYear]);
            priceCorrYear = FinFunc.GetObjValDouble(dr[SysTables.PriceCorrYear], 0d);

            tbWorkPeriod.Text = Functions.MakeDouble(dr[SysTables.ExpectedWorkingTime], 2);
            workPeriod = FinFunc.GetObjValDouble(dr[SysTables.ExpectedWorkingTime], 0d);

            tbBalPriceLCY.Text = Functions.MakeDoubleNoDecimal(dr[SysTables.BalPriceLCY]);
            balPriceLCY = FinFunc.GetObjValDouble(dr[SysTables.BalPriceLCY], 0d);

            if (dr[SysTables.YesNo] != DBNull.Value)
                tbBalWorkHour.Text = Functions.MakeDouble(System.Convert.ToDouble(dr[SysTables.YesNo]));
            tbBalAccumDepr.Text = Functions.MakeDoubleNoDecimal(dr[SysTables.BalAccumDepr]);

            if (dr[SysTables.PurchaseWorkHour] != DBNull.Value)
                tbPurchaseWorkHour.Text = Functions.MakeDouble(System.Convert.ToDouble(dr[SysTables.PurchaseWorkHour]));

            chbDepreciate.Checked = (bool)dr[SysTables.Depreciate];
            
            // CalcAmounts receives, in this order, the VAT amount in local currency, the price
            // correction, the balance price, the insurance amount and the working period.
            CalcAmounts(amountInVATLCY, priceCorrYear, balPriceLCY, insurPayFrom, workPeriod);
            
            lblCreatedBy.Text = dr[SysTables.UserID].ToString();
            tbFA_SetupPlace.Text = dr[SysTables.SetupPlace].ToString();
            Functions.SetComboValue(cbxPurachaseWorkHourUnit, dr[SysTables.PurchaseWorkHourUnit]);
            Functions.SetComboValue(cbxResponsCentre, dr[SysTables.ResponsCentre]);
        }

        /// <summary>
        /// The dialog closes with OK only when Save returns true; otherwise it stays open for
        /// further editing.
        /// </summary>
        private void ni_FinishEditing_Click(object sender, EventArgs e)
        {
            if (Save())
                DialogResult = DialogResult.OK;
        }
    }

}
