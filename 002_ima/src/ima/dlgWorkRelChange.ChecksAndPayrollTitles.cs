/*
 * Validates and records payroll changes for one work relation in dlgWorkRelChange, and keeps the
 * payroll-title combos and their dependent controls in step. CheckData fetches check parameters
 * for the selected personnel and may copy a value into dtpMaxChangeDate.
 * CheckPayrollBasicPayChange then uses that value as the upper bound for the change date. It also
 * refuses a date that is not after every existing change of the same type and, for a new record,
 * handles timesheet rows already recorded, soft-deleting them in a transaction when the user
 * confirms. AddPersCat1BasePayChange closes the other changes of the type inside the caller's open
 * transaction. The title buttons all go through SetupTitleDlg, and the bDisableEvent and
 * IsDataLoadFinished flags keep handlers quiet while combos are refilled.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

using ima.HR;
using Repository;
namespace ima
{   
    public partial class dlgWorkRelChange : dlgBase
    {
        //--------------------------------------------------------------------------------------------------------------
        private bool CheckData(bool aShowMessage = false)
        {
            // Builds the check parameters from the selected personnel, the employee, company and
            // work relation IDs held by the dialog, and the chosen change date; the final argument
            // is passed as -1.
            HRFinFunc.TCheckWorkRelationChange_Param cwrcProp = HRFinFunc.GetCheckWorkRelationChange_Param(new HRTypes.TPersonnelRef(Functions.ComboSelValue(cmbPersonnel)),
                                                                                                    _employeeRecID,
                                                                                                    _companyRecID,
                                                                                                    _workrelRecID,
                                                                                                    dtpChangeDate.Value, -1);
            // Only when asked (cmbPersonnel_SelectedValueChanged passes true) and only when a
            // value other than -1 comes back is it written into dtpMaxChangeDate, which
            // CheckPayrollBasicPayChange later reads as the latest allowed change date.
            if (aShowMessage && cwrcProp.LastHighHoursPercentRecID != -1) dtpMaxChangeDate.Value = cwrcProp.LastHighHoursPercentRecID;

            // The result is simply the inverse of the parameter object's own error flag; no
            // message is shown here.
            return !cwrcProp.isDataError();
        }
        //--------------------------------------------------------------------------------------------------------------
        private bool CheckPayrollBasicPayChange()
        {
            // egyezes ellenorzese
            if (dtpChangeDate.Value == -1) { gf.pMessage(INF_ERROR_CYP_NO_BASIC_PAY, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); dtpChangeDate.Focus(); return false; }
            // dtpMaxChangeDate holding -1 means no upper limit, so the comparison only applies
            // when a maximum has been set.
            if ((dtpChangeDate.Value > dtpMaxChangeDate.Value) && (dtpMaxChangeDate.Value != -1))
            {
                // The user is warned and focus is moved back to the date picker so the date can be
                // corrected before another save attempt.
                gf.pMessage(INF_ERROR_CYP_HIGHHOURRATE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dtpChangeDate.Focus();
                return false;
            }//if

            // Shared tail of both queries: deleted rows are ignored, and the ascending order makes
            // the first returned row the earliest conflicting date.
            string strTemp = " AND (PersPayrollChange.deleted = 0) " +
                             " ORDER BY PersPayrollChange.ChangeDate";

            // Looks for other live changes of the same type on this work relation dated on or
            // after the chosen date; excluding recID keeps an edited record from conflicting with
            // itself, and recID -1 excludes nothing.
            string strResult = string.Format(" SELECT PersPayrollChange.ChangeDate ChangeDate " +
                                             " FROM PersPayrollChange " +
                                             " WHERE (PersPayrollChange.ChangeType = {0}) AND (PersPayrollChange.WorkRelation = {1}) " +
                                             " AND (PersPayrollChange.RecID <> {2}) AND (PersPayrollChange.ChangeDate >= {3}) " + strTemp,
                                             (int)changeType, _workrelRecID, recID, dtpChangeDate.Value);

            // Family discount changes are only compared with changes that have the same shared
            // flag, so a shared and a non-shared discount on the same work relation do not block
            // each other.
            if (changeType == SysEnums.seWorkRelChangeTypes.wrctFamilyDiscount)
                strResult = string.Format(" SELECT PersPayrollChange.ChangeDate ChangeDate " +
                                          " FROM PersPayrollChange " +
                                          " WHERE (PersPayrollChange.ChangeType = {0}) AND (PersPayrollChange.WorkRelation = {1}) " +
                                          " AND (PersPayrollChange.RecID <> {2}) AND (PersPayrollChange.ChangeDate >= {3}) " +
                                          " AND (PersPayrollChange.FamilyDiscountShared = {4}) " + strTemp,
                                          (int)changeType, _workrelRecID, recID, dtpChangeDate.Value, chkFamilyDiscountShared.Checked ? 1 : 0);

            // Dates are compared as integers, so both the stored ChangeDate and
            // dtpChangeDate.Value must use the same integer date form.
            TDataSetStruct ds = DBUtils.GetDataSet(strResult);
            // Any hit refuses the change. The message names the earliest conflicting date, taken
            // from row 0 because of the ORDER BY, and the translated change type.
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult drResult = gf.pMessage(String.Format(pLanguageClass.lngMain.TranslateOneValue(INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_DENIED),
                                           Functions.MakeDate(ds.dataSet.Tables[0].Rows[0]["ChangeDate"]), pLanguageClass.lngMain.TranslateOneValue(changeType.ToString())));
                return false;
            }//if

            // valtozas rogzitese
            if (recID == -1)
            {
                // Out parameter filled by the check call; its rows carry RecID, ToDate, SalaryYear
                // and SalaryMonth and name the PersTimeSheet rows the later update targets.
                DataTable dt = null;

                // The timesheet check is only done when a new change is being inserted (recID -1);
                // editing an existing change skips it and returns true.
                if (HRFinFunc.GetCheckWorkRelationTimeSheetManips(dtpChangeDate.Value,
                                                                  _employeeRecID,
                                                                  out dt))
                {
                    // kovetkezo havi levonasig mar van ido rogzitve + a tartomany adott
                    bool IsTSMExist = false;
                    // Year and month of the first row with an end date; they stay 0 unless such a
                    // row is found.
                    int TSMEndYear = 0;
                    int TSMEndMonth = 0;

                    // Only the first row with a non-null ToDate matters: the loop records its
                    // salary year and month and stops.
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (dr["ToDate"] != System.DBNull.Value)
                        {
                            IsTSMExist = true;
                            // GetObjValInt is given -1 as the fallback for a value it cannot
                            // convert.
                            TSMEndYear = FinFunc.GetObjValInt(dr["SalaryYear"], -1);
                            TSMEndMonth = FinFunc.GetObjValInt(dr["SalaryMonth"], -1);

                            break;
                        }
                    }

                    // When timesheet data already covers a closed range, the change is refused
                    // outright and no deletion is offered.
                    if (IsTSMExist)
                    {
                        string sTSMQuestionMsg = pLanguageClass.lngMain.TranslateOneValue(INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_ALREADY_HAVE_INTERVAL);
                        // Builds an integer date for day 1 of the found salary month: year Y and
                        // month M give Y*10000 + M*100 + 1, which is shown to the user as yyyy-MM.
                        DateTime dtTSMEndDate = gf.IntToDate((TSMEndYear * 10000) + (TSMEndMonth * 100) + 01);

                        gf.pMessage(string.Format(sTSMQuestionMsg, dtTSMEndDate.ToString("yyyy-MM")));
                        return false;
                    }//if

                    // ido adat van az iv-re de a tartomany nem adott
                    if (gf.pMessage(String.Format(pLanguageClass.lngMain.TranslateOneValue(INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_ALREADY_HAVE),
                                    dt.Rows.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // toroljuk
                        try
                        {
                            // The command must be enlisted in the transaction that
                            // BeginTransaction opens (exposed as DBUtils.dbTransaction) so that
                            // Commit and Rollback cover the update.
                            DbCommand dbCommand = DBUtils.CommandDelete();

                            TTransactionStruct tsTransaction = DBUtils.BeginTransaction();
                            dbCommand.Transaction = DBUtils.dbTransaction;

                            // Soft delete: the rows are flagged deleted and stamped with the
                            // current user and time instead of being removed. The IN list is built
                            // from the RecID column of every row in dt.
                            dbCommand.CommandText = " UPDATE PersTimeSheet " +
                                                    " SET PersTimeSheet.deleted = 1, " +
                                                    "     PersTimeSheet.UpdatedBy  = " + GV.gv.UserData.ID + ", " +
                                                    "     PersTimeSheet.UpdatedWhen = CURRENT_TIMESTAMP " +
                                                    " WHERE PersTimeSheet.RecID in (" + Functions.StringBuilderExt(dt, @"RecID") + ") ";

                            int i = dbCommand.ExecuteNonQuery();

                            TBaseStruct bsCommint = DBUtils.Commit();
                        }
                        catch (Exception e)
                        {
                            // Any failure inside the try, including one from Commit, rolls back
                            // the open transaction, logs the exception, shows the standard commit
                            // error and refuses the change.
                            DBUtils.Rollback();
                            FileUtils.WriteInLogIMA("Error in Update Cat1BasePayChange:\n\r", e);
                            Functions.ShowCommitError();
                            return false;
                        }//try-catch
                    }
                    else return false;
                }//if
            }//if

            // Reached when there is no conflict and, for a new record, either there was no
            // timesheet data or it was removed with the user's consent.
            return true;
        }
        //--------------------------------------------------------------------------------------------------------------   
        private void AddPersCat1BasePayChange(int aNewInterValEndDate)
        {
            // Changes the end date of existing records and does not insert anything. It does not
            // open or commit a transaction itself.
            DbCommand dbCommand = null;

            // Every other live change of the same type on this work relation gets the same
            // ChangeDateEnd, whatever its own dates are; recID is excluded so the record being
            // saved keeps its value.
            dbCommand = DBUtils.CommandUpdate();
            dbCommand.CommandText = string.Format(@" UPDATE PersPayrollChange SET ChangeDateEnd = @changeDateEnd "
                                                + " WHERE PersPayrollChange.WorkRelation = {0} "
                                                + " AND PersPayrollChange.RecID <> {1} "
                                                + " AND PersPayrollChange.deleted = 0 "
                                                + " AND PersPayrollChange.ChangeType = {2} ", _workrelRecID, recID.ToString(), (int)changeType);
            // The stored end is the day before the argument, so the old interval closes just
            // before the new one begins. For example, Y*10000 + M*100 + 1 becomes the last day of
            // month M-1, with the month and year rollover handled by DateTime.AddDays.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("changeDateEnd", gf.DateToInt(gf.IntToDate(aNewInterValEndDate).AddDays(-1))));

            // Runs in the ambient DBUtils.dbTransaction, so the caller must already have begun a
            // transaction and is responsible for committing or rolling it back.
            dbCommand.Transaction = DBUtils.dbTransaction;
            int cnt = dbCommand.ExecuteNonQuery();

        }
        //--------------------------------------------------------------------------------------------------------------        
        private void cbxHighHours_Enter(object sender, EventArgs e)
        {
        }
        //--------------------------------------------------------------------------------------------------------------
        private void SetupTitleDlg(SysEnums.sePayrollTitleType aTitleType, int aRecID)
        {
            // The child dialog is created before the try blocks so that the outer finally can
            // always dispose it.
            dlgPayrollTitles dlg = new dlgPayrollTitles();
            try
            {
                try
                {
                    // If someone else has locked the title, the method returns without a message.
                    // The finally block still runs, so the unlock call and Dispose also happen on
                    // this path.
                    if (Locking.IsRecordLocked("PayrollTitles", aRecID))
                        return;

                    // For a new title aRecID is -1, so the lock and unlock calls are made with -1
                    // as the record ID.
                    Locking.LockRecord("PayrollTitles", aRecID);
                    // Setup returning 0 means the dialog is ready; any other value shows the
                    // insert error and the dialog is never opened. The year passed is taken from
                    // the chosen change date.
                    if (dlg.Setup(aRecID, aTitleType, gf.IntToDate(dtpChangeDate.Value).Year) == 0)
                    {
                        dlg.lblPayrollTitleType.Text = aTitleType.ToString();
                        dlg.ShowDialog();
                        // The owning combo is refilled only after OK, and then the title the
                        // dialog saved (dlg.recID) is selected, so a newly created title appears
                        // and is picked at once.
                        if (dlg.DialogResult == DialogResult.OK)
                        {
                            switch (aTitleType)
                            {
                                // Each case fills its own combo with PayrollTitles rows of one
                                // TitleType, passing the year filter built with -1 arguments.
                                case SysEnums.sePayrollTitleType.pttJob:
                                    Functions.FillCombo(cmbChangingPayroll, "Id", "Name", string.Format(" SELECT PayrollTitles.RecID Id, PayrollTitles.Name Name "
                                                                                                      + " FROM PayrollTitles "
                                                                                                      + " WHERE (PayrollTitles.TitleType = {0}) {1} "
                                                                                                      + " ORDER BY PayrollTitles.Name", 1, HRFinFunc.GetPayrollTitleYearFilter(-1, -1, "")), false, true);
                                    Functions.SetComboValue(cmbChangingPayroll, dlg.recID);
                                    break;
                                case SysEnums.sePayrollTitleType.pttBan:
                                    // This query also returns Kind, the column GetPayrollBanType
                                    // reads from the selected high-hour-rate row to decide which
                                    // rate controls to enable.
                                    Functions.FillCombo(cmbHighHourRate, "Id", "Name", string.Format(" SELECT PayrollTitles.RecID Id, PayrollTitles.Name Name, PayrollTitles.Kind Kind "
                                                                                                   + " FROM PayrollTitles "
                                                                                                   + " WHERE (PayrollTitles.TitleType = {0}) {1} "
                                                                                                   + " ORDER BY PayrollTitles.Name", 2, HRFinFunc.GetPayrollTitleYearFilter(-1, -1, "")), false, true);
                                    Functions.SetComboValue(cmbHighHourRate, dlg.recID);
                                    break;
                                case SysEnums.sePayrollTitleType.pttPost:
                                    Functions.FillCombo(cmbPosition, "Id", "Name", string.Format(" SELECT PayrollTitles.RecID Id, PayrollTitles.Name Name "
                                                                                               + " FROM PayrollTitles "
                                                                                               + " WHERE (PayrollTitles.TitleType = {0}) {1} "
                                                                                               + " ORDER BY PayrollTitles.Name", 3, HRFinFunc.GetPayrollTitleYearFilter(-1, -1, "")), false, true);
                                    Functions.SetComboValue(cmbPosition, dlg.recID);
                                    break;
                                case SysEnums.sePayrollTitleType.pttPosition:
                                    Functions.FillCombo(cmbLevel, "Id", "Name", string.Format(" SELECT PayrollTitles.RecID Id, PayrollTitles.Name Name "
                                                                                            + " FROM PayrollTitles "
                                                                                            + " WHERE (PayrollTitles.TitleType = {0}) {1} "
                                                                                            + " ORDER BY PayrollTitles.Name", 4, HRFinFunc.GetPayrollTitleYearFilter(-1, -1, "")), false, true);
                                    Functions.SetComboValue(cmbLevel, dlg.recID);
                                    break;
                                case SysEnums.sePayrollTitleType.pttBenefit:
                                    // Cleared before the benefit combo is refilled, so
                                    // cmbHighHourRate_TextChanges returns early while it is false.
                                    // Nothing in this method sets it back to true.
                                    IsDataLoadFinished = false;
                                    // Benefits are read from PayrollBenefits instead of
                                    // PayrollTitles. Rows with Tax1 equal to 2 are excluded, and
                                    // the year filter uses the change date's year rather than -1.
                                    Functions.FillMultiColumnCombo(cmbBenefit, "Id", "Podrobnost", string.Format(@" SELECT PayrollBenefits.RecID ID, "
                                                                                                           + " PayrollBenefits.Amount Amount, "
                                                                                                           + " PayrollBenefits.WorkRelation Def, "
                                                                                                           + " PayrollBenefits.Code Code, "
                                                                                                           + " PayrollBenefits.Name, "
                                                                                                           + " PayrollBenefits.BenefitType, "
                                                                                                           + " PayrollBenefits.Medical, "
                                                                                                           + " PayrollSubTitle1.Code SubTitle1 "
                                                                                                           + " FROM PayrollBenefits "
                                                                                                           + " LEFT OUTER JOIN PayrollSubTitle1 ON (PayrollBenefits.SubTitle1 = PayrollSubTitle1.RecID) AND (PayrollSubTitle1.TitleType = {0}) "
                                                                                                           + " WHERE (PayrollBenefits.Tax1 <> {2}) {1} "
                                                                                                           + " ORDER BY Name", 6, HRFinFunc.GetPayrollTitleYearFilter(gf.IntToDate(dtpChangeDate.Value).Year, -1, ""), 2), false, true);
                                    Functions.SetComboValue(cmbBenefit, dlg.recID);
                                    // After a benefit is added or edited, the tax-rate selection
                                    // is reset to normal.
                                    rbTaxRateNormal.Checked = true;
                                    break;
                            }//switch
                        }//if
                    }
                    else Functions.ShowInsertError();
                }
                catch (Exception ex)
                {
                    // Errors are reported and logged with their message only; the finally block
                    // still releases the lock and disposes the dialog.
                    gf.pMessage("Error while editing the payroll title!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    FileUtils.WriteInLogIMA("Error in SetupTitleDlg: " + ex.Message);
                }//try-catch
            }
            finally
            {
                Locking.UnlockOwnRecord("PayrollTitles", aRecID);
                dlg.Dispose();
            }
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnNewChangingPayroll_Click(object sender, System.EventArgs e)
        {
            // Each New button passes -1, so the title dialog starts a fresh record.
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttJob, -1);
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnEditChangingPayroll_Click(object sender, System.EventArgs e)
        {
            // Each Edit button passes the record currently selected in the matching combo.
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttJob, Functions.ComboSelValue(cmbChangingPayroll));
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnNewHighHourRate_Click(object sender, System.EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttBan, -1);
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnEditHighHourRate_Click(object sender, System.EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttBan, Functions.ComboSelValue(cmbHighHourRate));
        }
        //--------------------------------------------------------------------------------------------------------------
        private void cmbPersonnel_SelectedValueChanged(object sender, EventArgs e)
        {
            // bDisableEvent suppresses this handler while the form sets values in code.
            if (bDisableEvent) return;

            // Refreshes the account address label first, then reruns CheckData with messages on so
            // dtpMaxChangeDate follows the newly selected personnel.
            GetAccountAddress();
            CheckData(true);
        }//function
        //--------------------------------------------------------------------------------------------------------------
        private void GetAccountAddress()
        {
            // Copies the AccAddress column of the selected personnel row into the label, with an
            // empty string as the fallback.
            lblAccountAddress.Text = Functions.GetOneColFromCombo(cmbPersonnel, "AccAddress", "");
        }
        //--------------------------------------------------------------------------------------------------------------
        private void cmbPersonnel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (bDisableEvent) return;

            // The mobile box is enabled only when the looked-up Mobile value is non-empty; when it
            // is disabled, its text is also cleared so no stale number is kept.
            txtPersonnelMobile.Enabled = Functions.GetOneColFromCombo(cmbContactPerson, "Mobile", "").Length > 0;
            if (txtPersonnelMobile.Enabled == false) txtPersonnelMobile.Clear();
        }//function
        //--------------------------------------------------------------------------------------------------------------
        private void btnNewPosition_Click(object sender, EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttPost, -1);
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnEditPosition_Click(object sender, EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttPost, Functions.ComboSelValue(cmbPosition));
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnNewLevel_Click(object sender, EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttPosition, -1);
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnEditLevel_Click(object sender, EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttPosition, Functions.ComboSelValue(cmbLevel));
        }
        //--------------------------------------------------------------------------------------------------------------
        private void cmbEmployeeStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            // The status type comes from a column of the selected status row. Unknown is passed as
            // the fallback when the value cannot be converted.
            SysEnums.seEmployeeStatusType selectedStatusType = (SysEnums.seEmployeeStatusType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbEmployeeStatus, "TableName",
                                                                                                                   "ExternalCode"), (int)SysEnums.seEmployeeStatusType.Unknown);

            // The company accountant panel is shown only for JointVenture or Entrepreneur
            // statuses. Hiding it also clears the accountant combo (-1) and its edit-payroll
            // check, so hidden choices are not kept.
            pnlCompanyAccountant.Visible = (selectedStatusType == SysEnums.seEmployeeStatusType.JointVenture || selectedStatusType == SysEnums.seEmployeeStatusType.Entrepreneur);
            if (pnlCompanyAccountant.Visible == false) { Functions.SetComboValue(cb_cmbCompanyAccountant, -1); chkCompanyAccountantEditPayRoll.Checked = false; }

            // This handler never changes the visibility of the payroll accounting panel; it only
            // clears its check box when the panel is already hidden.
            if (pnlPayrollAccounting.Visible == false) chkPayrollAccounting.Checked = false;

            // The control is shown only for an Entrepreneur status when the current company's tax
            // type is KATA; when hidden, its check box is cleared.
            group1point374TaxabilityControl.Visible = (selectedStatusType == SysEnums.seEmployeeStatusType.Entrepreneur && HRFinFunc.currCompRecData.g_CommonData.TaxType == SysEnums.seCompanyTaxType.cttKATA);
            if (group1point374TaxabilityControl.Visible == false) Group1point374Taxability.Checked = false;

            // ha egyszerű munkaviszonyban áll, akkor nem lehet kiválasztani a munkaidő-beosztást!
            if (selectedStatusType == SysEnums.seEmployeeStatusType.SimpleWorkRelation)
            {
                // For a simple work relation the work schedule is taken from the WSRecID column of
                // the selected status row and the combo is locked. Every other status unlocks it.
                Functions.SetComboValueItem_DataRow(cmbWorkSchedule, "TableName", "WSRecID");
                cmbWorkSchedule.Enabled = false;
            }
            else
                cmbWorkSchedule.Enabled = true;

            // Called last so the statement text reflects all the control changes made above.
            txtAfterStatementTypeText();
        }//function
        //--------------------------------------------------------------------------------------------------------------
        private void cmbFamilyDiscStatementType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bDisableEvent)
                return;

            // The selected statement type, with 0 as the fallback when no value can be read.
            SysEnums.seFamilyDiscountStatement nSelFamilyDiscStat = (SysEnums.seFamilyDiscountStatement)FinFunc.GetObjValInt(Functions.ComboSelValue(cmbFamilyDiscStatementType), 0);
            switch (nSelFamilyDiscStat)
            {
                // nincs csal.kedv
                case SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                    // Chained assignment: both radio buttons are unchecked and the divide combo is
                    // disabled in one statement.
                    rbFamilyDiscountUnattached.Checked = rbFamilyDiscountAttached.Checked = cmbFamilyDiscountDivide.Enabled = false;
                    nmrFamilyDiscountDivideValue1.Tag = "";

                    break;
                // egyben vehető igénybe
                case SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                    cmbFamilyDiscountDivide.Enabled = true;
                    // Without split the whole discount (100) goes to this record. The READONLY tag
                    // marks the value box; the other cases clear that tag.
                    nmrFamilyDiscountDivideValue1.Value = 100;
                    nmrFamilyDiscountDivideValue1.Tag = "READONLY";
                    rbFamilyDiscountUnattached.Checked = true;

                    break;
                // igénybevehető
                case SysEnums.seFamilyDiscountStatement.fdatsWithSplit:
                    // Chained assignment: enables the divide combo and checks the unattached
                    // radio. Unlike the no-split case, the current percentage is left unchanged.
                    cmbFamilyDiscountDivide.Enabled = rbFamilyDiscountUnattached.Checked = true;
                    nmrFamilyDiscountDivideValue1.Tag = "";

                    break;
            }//switch

            // Invoked directly with null arguments so the dependent statement controls refresh
            // after the switch has reset them.
            cmbFamilyDiscStatement_TextChages(null, null);
        }
        //--------------------------------------------------------------------------------------------------------------
        private SysEnums.sePayrollBanType GetPayrollBanType()
        {
            // Reads the Kind column of the selected high-hour-rate row, which the pttBan query in
            // SetupTitleDlg supplies. pbtt_none is the fallback when no kind can be read.
            SysEnums.sePayrollBanType nBanType = (SysEnums.sePayrollBanType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbHighHourRate, "Kind",
                                                                                                   "Id"), (int)SysEnums.sePayrollBanType.pbtt_none);
            return nBanType;
        }
        //--------------------------------------------------------------------------------------------------------------
        private void cmbHighHourRate_TextChanges(object sender, EventArgs e)
        {
            SysEnums.sePayrollBanType nBanType;

            // Skips all work while IsDataLoadFinished is false, so refilling combos does not
            // toggle the rate controls halfway.
            if (IsDataLoadFinished == false)
                return;

            nBanType = GetPayrollBanType();

            // pbtt_both enables the percent selector and all three amount fields.
            if (nBanType == SysEnums.sePayrollBanType.pbtt_both)
            {
                cbxHighPercent.Enabled = nudHighHoursRate.Enabled = nudHighHour25PercentRate.Enabled = nudHighHour33PercentRate.Enabled = true;
            }
            else
            {
                // Otherwise percent enables only the percent selector and amount enables only the
                // three amount fields; pbtt_none leaves all four disabled.
                cbxHighPercent.Enabled = (nBanType == SysEnums.sePayrollBanType.pbtt_percent);
                nudHighHoursRate.Enabled = (nBanType == SysEnums.sePayrollBanType.pbtt_amount);
                nudHighHour25PercentRate.Enabled = (nBanType == SysEnums.sePayrollBanType.pbtt_amount);
                nudHighHour33PercentRate.Enabled = (nBanType == SysEnums.sePayrollBanType.pbtt_amount);

                if (nBanType == SysEnums.sePayrollBanType.pbtt_percent)
                {
                    // For a percent ban the 33 percent field is unchecked, and its handler is
                    // called directly so its dependent state follows at once.
                    nudHighHour33PercentRate.Checked = false;
                    nudHighHour33PercentRate_CheckStateChanged(null, null);
                }
            }

            // When internal percents are used, the 25 percent field and cbxHighPercent end up
            // disabled whatever the ban type, because the later assignment to cbxHighPercent wins.
            // nudHighHoursRate and the 33 percent field keep the state set above.
            if (chkUseInternalPercents.Checked == true)
            {
                cbxHighPercent.Enabled = true;
                nudHighHour25PercentRate.Enabled = false;
                cbxHighPercent.Enabled = false;
            }
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnBenefitNew_Click(object sender, EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttBenefit, -1);
        }
        //--------------------------------------------------------------------------------------------------------------
        private void btnBenefitEdit_Click(object sender, EventArgs e)
        {
            SetupTitleDlg(SysEnums.sePayrollTitleType.pttBenefit, Functions.ComboSelValue(cmbBenefit));
        }
        //--------------------------------------------------------------------------------------------------------------
        private void tsrTaxRateSimple_CheckChanges(object sender, EventArgs e)
        {
            // Reentrancy guard: checking a radio inside the refill could fire this handler again.
            if (bDisableEvent == true)
                return;

            // The flag stays set while the benefit combo is refilled, so handlers that test
            // bDisableEvent return early until it is cleared at the end.
            bDisableEvent = true;

            // Starts from Normal and then tests each radio in turn; if several were checked, the
            // last one tested in this order would win.
            SysEnums.sePayrollBenefitTaxType nTaxType = SysEnums.sePayrollBenefitTaxType.pbttNormal;
            if (rbTaxRateNoTax.Checked) nTaxType = SysEnums.sePayrollBenefitTaxType.pbttNoTax;
            if (rbTaxRateDiscounted.Checked) nTaxType = SysEnums.sePayrollBenefitTaxType.pbttDiscounted;
            if (rbTaxRateSalary.Checked) nTaxType = SysEnums.sePayrollBenefitTaxType.pbttSalary;

            string sAppendix = @"";
            // The WHERE clause selects benefits whose Tax1 equals the chosen tax type, and the
            // year filter for the change date's year is appended after it.
            sAppendix = @" WHERE PayrollBenefits.Tax1 = " + (int)nTaxType;

            Functions.FillMultiColumnCombo(cmbBenefit, "Id", "Podrobnost", string.Format(@" SELECT PayrollBenefits.RecID ID, "
                                                                                                     + " PayrollBenefits.Amount Amount, "
                                                                                                     + " PayrollBenefits.WorkRelation Def, "
                                                                                                     + " PayrollBenefits.Code Code, "
                                                                                                     + " PayrollBenefits.Name, "
                                                                                                     + " PayrollBenefits.BenefitType, "
                                                                                                     + " PayrollBenefits.Medical, "
                                                                                                     + " PayrollSubTitle1.Code SubTitle1 "
                                                                                                     + " FROM PayrollBenefits "
                                                                                                     + " LEFT OUTER JOIN PayrollSubTitle1 ON (PayrollBenefits.SubTitle1 = PayrollSubTitle1.RecID) AND (PayrollSubTitle1.TitleType = {0}) "
                                                                                                     + "{1} {2} "
                                                                                                     + " ORDER BY Name", 6, sAppendix, HRFinFunc.GetPayrollTitleYearFilter(gf.IntToDate(dtpChangeDate.Value).Year, -1, "")), false, true);
            bDisableEvent = false;
        }
    }//class
}//namespace
