/*
 * Event handlers for a work-relation entry dialog. They show, hide or enable controls based on the
 * employee status and tax choices. When the start date changes they reload the payroll-benefit
 * combo. They also open payroll-title and relative dialogs, and they decide whether the dialog may
 * close. Several handlers share the frmInActive flag: while it is true, handlers that check it
 * return at once, so a combo refill does not set off a chain of other handlers. The
 * family-discount pairs use the string dontEnableNud stored in a NumericUpDown's Tag to keep that
 * control locked after its value has been forced.
 */
#region Using directives
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DatabaseUtils;


#endregion
namespace ima.HR
{
    public partial class dlgNewWorkRelSimple : Repository.dlgLeftMenuBase
    {
        private void chbIsGardener_CheckedChanged(object sender, EventArgs e)
        {
            // The status comes from the selected row of cmbEmployee_WorkRelation, read from its
            // employee-status column, with 2 as the fallback passed to GetObjValInt. Every
            // visibility and enabled decision below depends on this one value.
            var employeeStatus = (SysEnums.seEmployeeStatusType) FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbEmployee_WorkRelation, FormUtils.employee_work_relation_combo_recid_index, FormUtils.employee_work_relation_combo_employeeStatus_index),2);

            plEnterpreneur.Visible = employeeStatus == SysEnums.seEmployeeStatusType.JointVenture
                                     || employeeStatus == SysEnums.seEmployeeStatusType.Entrepreneur;

            // Once the entrepreneur panel is hidden, its tax-type combo is reset to -1 and the
            // partial-tax box is cleared, so hidden controls keep no stale choice.
            if (!plEnterpreneur.Visible)
            {
                Functions.SetComboValue(cmbEnterpreneurTaxType,-1);
                chbPartallyPaysTax.Checked = false;
            }

            // plPercent is only read here, not set, so this clears the reduced-tax flag whenever
            // that panel is already hidden.
            if (!plPercent.Visible)
                cbOverReducedTax.Checked = false;

            // The AEEgeID box is shown only when both hold: the status is Entrepreneur and the
            // active company's tax type is cttKATA. Hiding it also unchecks the room-rent box that
            // goes with it.
            chbAEEgeID.Visible = employeeStatus == SysEnums.seEmployeeStatusType.Entrepreneur
                                 && FormUtils.currActiveComp.TaxData.FirmTexTypeEnum == SysEnums.seCompanyTaxType.cttKATA;
            if (!chbAEEgeID.Visible)
                chbAEEgeRoomRent.Checked = false;


            pComponents.pCollapsePanel empLeft = plEnterpriseLeft;
            pComponents.pCollapsePanel entrLeft = plEntrepreneursLeft;
            pComponents.pCollapsePanel entrRight = plEntrepreneursRight;
            pComponents.pCollapsePanel entrTaxLeft = plEntrepreneursTaxLeft;
            pComponents.pCollapsePanel entrTaxRight = plEntrepreneursTaxRight;
            pComponents.pCollapsePanel credit = plCredit;
            pComponents.pCollapsePanel credTax = plCreditTax;


            // For SimpleWorkRelation, the add button and the enterprise, entrepreneur and credit
            // panels are disabled, while the UPS-accounts box is enabled. Every other status gets
            // the reverse.
            pbAddForm_WorkRelData.Enabled = employeeStatus != SysEnums.seEmployeeStatusType.SimpleWorkRelation;
            credTax.Enabled = employeeStatus != SysEnums.seEmployeeStatusType.SimpleWorkRelation;
            credit.Enabled = employeeStatus != SysEnums.seEmployeeStatusType.SimpleWorkRelation;
            entrTaxRight.Enabled = entrTaxLeft.Enabled = empLeft.Enabled = entrLeft.Enabled = entrRight.Enabled = employeeStatus != SysEnums.seEmployeeStatusType.SimpleWorkRelation;

            chbUPSaccountsForCreditor.Enabled = employeeStatus == SysEnums.seEmployeeStatusType.SimpleWorkRelation;

            // A simple work relation has its family tax-relief statement forced to the fixed
            // cFamily_Disc_WT_and_TaxRelief_WTM item, matched on the cid column, and the combo is
            // locked. Any other status unlocks the combo but keeps its current value.
            if (employeeStatus == SysEnums.seEmployeeStatusType.SimpleWorkRelation)
            {
                Functions.SetComboValueItem_DataRow(cmbFamilyTaxReliefStatement,
                                                    SRpFamilyDiscountStatement.cFamily_Disc_WT_and_TaxRelief_WTM,
                                                    SRpFamilyDiscountStatement.cid);
                cmbFamilyTaxReliefStatement.Enabled = false;
            }
            else
                cmbFamilyTaxReliefStatement.Enabled = true;

            enabCashless();

        }

        private void cmbPayrollTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enabled state depends only on the benefits combo: it is true when the selected
            // benefit's table-name column equals the non-monetary benefits table name.
            cmbPayrollTaxType.Enabled = Functions.GetOneColFromCombo(cmbPayrollBenefits, FormUtils.payroll_benefit_combo_field_tname, "PayrollTitles") 
                == PayrollTaxTypesEnum.NonMonetary_Benefits_Table.Name;
        }

        private void dtpStart_ValueChanged_old(object sender, EventArgs e)
        {
            selDate = dtpStart.Value.ToString();       
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // The benefit list is rebuilt only when the start date's string form differs from
            // selDate. frmInActive stays true during the rebuild, so handlers that check the flag,
            // such as dtpEnd_ValueChanged, do nothing while the combo refills.
            SysEnums.sePayrollBenefitTaxType payrollBenTaxType;
            string levelTypes;

            if (selDate != dtpStart.Value.ToString())
            {
                frmInActive = true;
                // Later checks override earlier ones, so InSalary beats Discount, Discount beats
                // NoTax, and NoTax beats Normal. For example, with NoTax and InSalary both
                // checked, the result is pbttSalary.
                payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttNormal;
                if (chbPayrollBenefit_NoTax.Checked)
                    payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttNoTax;
                if (chbPayrollBenefit_Discount.Checked)
                    payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttDiscounted;
                if (chbPayrollBenefit_InSalary.Checked)
                    payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttSalary;

                levelTypes = "";

                // The tax-type filter is the Query.BenefitTaxTypeFilter prefix followed by the
                // enum's integer value. It fills slot {1} of the combined query; slot {0} is the
                // benefit title type and slot {2} is the year condition for the start date's year.
                levelTypes = Query.BenefitTaxTypeFilter + (int)payrollBenTaxType;

                Functions.FillMultiColumnCombo(cmbPayrollBenefits, "PayrollTitles",
                 FormUtils.payroll_benefit_combo_field_tname, String.Format(Query.PayrollTitles + Query.BenefitTaxLevelType,
                 (int)SysEnums.sePayrollTitleType.pttBenefit, levelTypes, FormUtils.GetAvailableYearCondition(global::Utils.gf.IntToDate(dtpStart.Value).Year, -1, "")), false, true);
                int year = global::Utils.gf.IntToDate(dtpStart.Value).Year;
                // The same start-date year then goes to InitBenefitLimitDate together with the raw
                // start value, used as both bounds.
                FormUtils.InitBenefitLimitDate(cmbWorkRelCodeBookType, year, dtpStart.Value, dtpStart.Value);
                frmInActive = false;
            }
            else if (dtpStart.Value < 0)
            {
                    DialogResult dlgr = global::Utils.gf.pMessage(CommonMsg.msgCantFindWortRelDate);
                    dtpStart.Focus();
                    return;
            }
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {

            SysEnums.sePayrollBenefitTaxType payrollBenTaxType;
            string levelTypes;

            // The handler returns at once when a refill is already under way, and sets the flag
            // itself so that its own refill does not re-enter.
            if (frmInActive)
                return;
            frmInActive = true;
            payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttNormal;
            if (chbPayrollBenefit_NoTax.Checked) 
                payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttNoTax;
            if (chbPayrollBenefit_Discount.Checked)
                payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttDiscounted;
            if (chbPayrollBenefit_InSalary.Checked)
                payrollBenTaxType = SysEnums.sePayrollBenefitTaxType.pbttSalary;

            levelTypes = "";

            levelTypes = Query.BenefitTaxTypeFilter + (int)payrollBenTaxType;

            // The query repeats the one in dtpStart_ValueChanged, and its year condition is taken
            // from dtpStart, not dtpEnd.
            Functions.FillMultiColumnCombo(cmbPayrollBenefits, "PayrollTitles",
             FormUtils.payroll_benefit_combo_field_tname, String.Format(Query.PayrollTitles + Query.BenefitTaxLevelType,
             (int)SysEnums.sePayrollTitleType.pttBenefit, levelTypes, FormUtils.GetAvailableYearCondition(global::Utils.gf.IntToDate(dtpStart.Value).Year, -1, "")), false, true);
            frmInActive = false;
        }

        private void pbAddFamilyTax_Click(object sender, EventArgs e)
        {
            LoadTitlesFrm(SysEnums.sePayrollTitleType.pttBenefit, -1);
        }

        private void cmbBenefitsTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTitlesFrm(SysEnums.sePayrollTitleType.pttBenefit, Functions.ComboSelValue(cmbPayrollBenefits));
        }

        /// <summary>
        /// The record is locked before the editor opens. If it is already locked, the method
        /// returns without opening anything, but the finally block still runs UnlockOwnRecord and
        /// Dispose on that path too. cid is -1 when a new title is being added.
        /// </summary>
        private void LoadTitlesFrm(SysEnums.sePayrollTitleType levelType, int cid)
        {
            dlgPayrollTitles dlgLevels = new dlgPayrollTitles();
            try
            {
                if (Locking.IsRecordLocked("PayrollTitles", cid))
                {
                    return;
                }
                Locking.LockRecord("PayrollTitles", cid);
                // Setup must return 0 before the dialog is shown; any other result shows the
                // insert error. The matching combo is refilled and set to the saved record only
                // when the user closes the dialog with OK.
                if (dlgLevels.Setup(cid, levelType, global::Utils.gf.IntToDate(dtpStart.Value).Year) == 0)
                {
                    dlgLevels.lblPayrollTitleType.Text = levelType.ToString();
                    dlgLevels.ShowDialog();
                    if (dlgLevels.DialogResult == DialogResult.OK)
                        switch (levelType)
                        {
                            case SysEnums.sePayrollTitleType.pttBan:
                                Functions.FillCombo(cmbPayrollLoanType, "PayrollTitles", "name",
                                        String.Format(Query.PayrollTitles + Query.PayrollTableType,
                                        (int)SysEnums.sePayrollTitleType.pttBan, FormUtils.GetAvailableYearCondition(-1, -1, "")), false, true);
                                Functions.SetComboValue(cmbPayrollLoanType, dlgLevels.recID);
                                break;
                            case SysEnums.sePayrollTitleType.pttBenefit:
                                // IsDataLoadFinished is cleared before the benefit combo is
                                // refilled. Unlike the date handlers, this query passes the
                                // literal 2 as the tax-level argument, then selects the new record
                                // and checks the has-benefit box.
                                IsDataLoadFinished = false;
                                Functions.FillMultiColumnCombo(cmbPayrollBenefits, "PayrollTitles",
                                FormUtils.payroll_benefit_combo_field_tname, String.Format(Query.PayrollTitles + Query.BenefitTaxLevelType,
                                (int)SysEnums.sePayrollTitleType.pttBenefit, 2,
                                FormUtils.GetAvailableYearCondition(global::Utils.gf.IntToDate(dtpStart.Value).Year, -1, "")), false, true);
                                Functions.SetComboValue(cmbPayrollBenefits, dlgLevels.recID);
                                chbHasPayrollBenefit.Checked = true;
                                break;
                        }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dlgr = global::Utils.gf.pMessage(CommonMsg.msgErrorLoadForm, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("CommonFunctions.loadForm:" + exc.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("PayrollTitles", cid);
                dlgLevels.Dispose();
            }
        }

        private void pbAddLoanType_Click(object sender, EventArgs e)
        {
            LoadTitlesFrm(SysEnums.sePayrollTitleType.pttBan, -1);
        }

        private void cmbLoanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTitlesFrm(SysEnums.sePayrollTitleType.pttBan, Functions.ComboSelValue(cmbPayrollLoanType));
        }

        private void cmbLoanStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until IsDataLoadFinished is true, the loan inputs keep their current enabled state.
            if(!IsDataLoadFinished)
                return;
            var loanType = GetPayrollLoanType();
            // pbtt_both enables the percent, amount and calc-percent inputs. Otherwise only the
            // input matching the type is enabled, and calc-percent goes with the amount type.
            if (loanType == SysEnums.sePayrollBanType.pbtt_both)
            {
                edLoanPercent.Enabled = true;
                edLoanAmount.Enabled = true;
                chbLoanCalcPercent.Enabled = true;
            }
            else
            {
                edLoanPercent.Enabled = loanType==SysEnums.sePayrollBanType.pbtt_percent;
                edLoanAmount.Enabled = loanType==SysEnums.sePayrollBanType.pbtt_amount;
                chbLoanCalcPercent.Enabled = loanType==SysEnums.sePayrollBanType.pbtt_amount;
                // For a percent-only loan, calc-percent is unchecked and its handler is then
                // called directly with null sender and args.
                if (loanType == SysEnums.sePayrollBanType.pbtt_percent)
                {
                    chbLoanCalcPercent.Checked = false;
                    chbLoanCalcPercent_CheckedChanged(null, null);
                }
            }
        }

        private SysEnums.sePayrollBanType GetPayrollLoanType()
        {
            // The loan type is read from the selected loan combo row through the cid column, with
            // 0 as the fallback, and cast to sePayrollBanType.
            var loanType = (SysEnums.sePayrollBanType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbPayrollLoanType, PayrillTitlesBaseModel.cid, "PayrollTitles"), 0);
            return loanType;
        }

        private void dtpStart_Leave(object sender, EventArgs e)
        {
            // During a refill, leaving the start date does nothing; otherwise the work-relation
            // check runs and its result is discarded.
            if (frmInActive)
                return;
            bool res;
            res = Common_Empl_WorkRel(true);
        }

        private bool Common_Empl_WorkRel(bool onlyRel = false)
        {
            // The work-relation object is built from the selected code-book type, the employee,
            // the start date (passed twice), recID and the birth date. The method returns true
            // when All_GridData_Saving returns false.
            var pWorkRelation = FormUtils.GetEmplWorkRel(new CodeBookTypes.WorkRelCodeBook(Functions.ComboSelValue(cmbWorkRelCodeBookType)), emplID, dtpStart.Value, recID, dtpStart.Value, BirthDate);
            return !pWorkRelation.All_GridData_Saving();
        }

        private void dlgEmplWorkRel_FormClosing(object sender, FormClosingEventArgs e)
        {
            var employeeStatus = (SysEnums.seEmployeeStatusType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbEmployee_WorkRelation, FormUtils.employee_work_relation_combo_recid_index, FormUtils.employee_work_relation_combo_employeeStatus_index), 2);

            // For a non-simple relation with no DayoffID yet and no pending delete, the work-long
            // and pensioner handlers run first. If DayoffID is still -1 after them, the close is
            // cancelled.
            if (DayoffID == -1 && !DelRecOnExit && employeeStatus != SysEnums.seEmployeeStatusType.SimpleWorkRelation)
            {
                chbWorkLong_CheckedChanged(chbWorkLong, null);
                empl_pensioner_degree_chbox_CheckedChanged(-1);
                if (DayoffID == -1)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // When a pending-delete record has changes, the user is asked before leaving;
            // answering No cancels the close and keeps the record.
            if (DelRecOnExit && ControlsChanged)
            {
                //if there are changes and you want to exit whithout saving
                if (global::Utils.gf.pMessage(CommonMsg.msgLeaveWithotSave, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                    == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // This is reached only when the close was not cancelled: the user answered Yes, or
            // nothing had changed. The record recID that Setup inserted is then deleted from
            // empl_workrelation.
            if (DelRecOnExit)
            {
                int res = DBUtils.DeleteRecord("empl_workrelation", "ID", recID, false, false, true);
            }

            // Grid layout is saved on every close that was not cancelled.
            GridFunctions.SaveGridProperties(dgEmplWorkRel, this.Name);
        }

        private void cbFamilyDiscountStatement_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frmInActive)
                return;
            // The combo value is cast to seFamilyDiscountStatement, with 0 as the fallback, and
            // one of three control layouts follows.
            SysEnums.seFamilyDiscountStatement discountStatementType = (SysEnums.seFamilyDiscountStatement)FinFunc.GetObjValInt(Functions.ComboSelValue(cmbFamilyDiscountStatement), 0);
            switch (discountStatementType)
            {
                // With no family discount, the panel and both distribution radios are turned off,
                // and the Tag is emptied so the percent field follows its radio again.
                case SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                    plFamilyDiscountStatementPercent.Enabled = rbSpouseDistributionCurrentDirection.Checked = rbSpouseDistributionPercent.Checked = false;
                    nudFamilyDiscountStatementPercent.Tag = "";
                    break;
                case SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                    // Without a split, the percent is fixed at 100 and the Tag is set to
                    // dontEnableNud, which makes Family_Tax_Discount_RightChanged disable the
                    // field even though the percent radio is checked.
                    plFamilyDiscountStatementPercent.Enabled = true;
                    nudFamilyDiscountStatementPercent.Value = 100;
                    nudFamilyDiscountStatementPercent.Tag = dontEnableNud;
                    rbSpouseDistributionPercent.Checked = true;
                    break;
                case SysEnums.seFamilyDiscountStatement.fdatsWithSplit:
                    plFamilyDiscountStatementPercent.Enabled = rbSpouseDistributionPercent.Checked = true;
                    nudFamilyDiscountStatementPercent.Tag = "";
                    break;
            }
            // The shared enable logic is called directly so the new Tag and radio states take
            // effect at once.
            Family_Tax_Discount_RightChanged(null, null);
        }

        /// <summary>
        /// Забранява въвеждане на разпределение между съпрузите
        /// ако е избрано - използва изцяло служебна дата,
        /// или съответно - изцяло - да не се използва
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Family_Tax_Discount_RightChanged(object sender, EventArgs e)
        {
            if (frmInActive)
                return;
            // The spouse-distribution field follows the current-direction radio. When the Tag is
            // null, the percent field's enabled state is left unchanged. When the Tag is
            // dontEnableNud, the field is disabled. Otherwise it follows the percent radio; for
            // example, after fdatsWithSplit the Tag is "" and the radio is checked, so the field
            // is enabled.
            nudFamDiscount_SpouseDistribution.Enabled = rbSpouseDistributionCurrentDirection.Checked;
            if (nudFamilyDiscountStatementPercent.Tag != null)
                if (nudFamilyDiscountStatementPercent.Tag.ToString() == dontEnableNud)
                    nudFamilyDiscountStatementPercent.Enabled = false;
                else
                    nudFamilyDiscountStatementPercent.Enabled = rbSpouseDistributionPercent.Checked;
        }

        private void cmbTaxDiscount_RightType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frmInActive)
                return;
            // This mirrors cbFamilyDiscountStatement_SelectedIndexChanged for the tax-discount
            // controls. In addition, it writes the active company's FamilliTaxDiscountPercent into
            // the label.
            SysEnums.seFamilyDiscountStatement discountStatementType = (SysEnums.seFamilyDiscountStatement)FinFunc.GetObjValInt(Functions.ComboSelValue(cmbTaxDiscount_RightType), 0);

            lblCompanyCashlessDiscountStatementPercent.Text = Functions.MakeDouble(FormUtils.currActiveComp.FamilliTaxDiscountPercent);

            switch (discountStatementType)
            {
                case SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc:
                    plTaxDiscount_SpouseDistributionPercent.Enabled = rbTaxDiscount_SpouseDistributionCurrentDirection.Checked = rbTaxDiscount_SpouseDistributionPercent.Checked = false;
                    nudTaxDiscount_SpouseDistribution.Tag = "";
                    break;
                case SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit:
                    plTaxDiscount_SpouseDistributionPercent.Enabled = true;
                    nudTaxDiscount_SpouseDistribution.Value = 100;
                    nudTaxDiscount_SpouseDistribution.Tag = dontEnableNud;
                    rbTaxDiscount_SpouseDistributionPercent.Checked = true;
                    break;
                case SysEnums.seFamilyDiscountStatement.fdatsWithSplit:
                    plTaxDiscount_SpouseDistributionPercent.Enabled = rbTaxDiscount_SpouseDistributionPercent.Checked = true;
                    nudTaxDiscount_SpouseDistribution.Tag = "";
                    break;
            }
            // The three-way Tag and radio logic works the same way here: dontEnableNud disables
            // the field, an empty Tag lets it follow the percent radio, and a null Tag leaves it
            // unchanged.
            lblTaxDiscount_SpouseDistribution_Changed(null, null);
        }

        private void lblTaxDiscount_SpouseDistribution_Changed(object sender, EventArgs e)
        {
            if (frmInActive)
                return;
            lblCompanyCashlessDiscountStatementPercent.Text = Functions.MakeDouble(FormUtils.currActiveComp.FamilliTaxDiscountPercent);
            // The company-percent label is refreshed and is enabled only while the
            // current-direction radio is checked.
            lblCompanyCashlessDiscountStatementPercent.Enabled = rbTaxDiscount_SpouseDistributionCurrentDirection.Checked;
            if (nudTaxDiscount_SpouseDistribution.Tag != null)
                if (nudTaxDiscount_SpouseDistribution.Tag.ToString() == dontEnableNud)
                    nudTaxDiscount_SpouseDistribution.Enabled = false;
                else
                    nudTaxDiscount_SpouseDistribution.Enabled = rbTaxDiscount_SpouseDistributionPercent.Checked;
        }   

        private void cbEmpl_CheckedChanged(object sender, EventArgs e)
        {
            // The kind text is read as a decimal with fallback 0. Values below 8 select the
            // MINPRIV cash tax; for example, "5" selects MINPRIV and "8" selects the activity
            // 1-2-3 option.
            if (FinFunc.GetObjValDecimal(cmbKindSel.Text, 0, false) < 8)
                rbEmplCashTaxMINPRIV.Checked = true;
            else
                rbEmplCash_privActivityIn1_2_3.Checked = true;
        }

        private void pbAddPayrollValue_Click(object sender, EventArgs e)
        {
            // The add button stays disabled after one use, and focus moves to the start date for
            // the next entry.
            pbAddPayrollValue.Enabled = false;
            enabCashless();
            dtpStart.Focus();
        }

        private void pbAddFamilyKid_Click(object sender, EventArgs e)
        {
            // The relative dialog is opened for ert_Spouse. Grid syncing is turned off while the
            // dialog is open and restored in finally, even on error.
            dlgEmplKids dlgChild = new dlgEmplKids();
            dlgChild.emplID = emplID;
            try
            {
                SyncGrid = false;
                if (dlgChild.Setup(-1, SysEnums.seEmplRelativeType.ert_Spouse) == 0)
                {
                    dlgChild.ShowDialog();
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dlgr = global::Utils.gf.pMessage(CommonMsg.msgErrorLoadForm, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("CommonFunctions.loadForm:" + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgChild.Dispose();
            }
        }

        private void pbAddFamilySpouse_Click(object sender, EventArgs e)
        {
            // This handler works like pbAddFamilyKid_Click but opens the dialog with
            // ert_SupportedPerson.
            dlgEmplKids dlgChild = new dlgEmplKids();
            dlgChild.emplID = emplID;
            try
            {
                SyncGrid = false;
                if (dlgChild.Setup(-1, SysEnums.seEmplRelativeType.ert_SupportedPerson) == 0)
                {
                    dlgChild.ShowDialog();
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception exc)
            {
                DialogResult dlgr = global::Utils.gf.pMessage(CommonMsg.msgErrorLoadForm, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("CommonFunctions.loadForm:" + exc.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgChild.Dispose();
            }
        }

        private void chbEnterpreneurTax_CheckedChanged(object sender, EventArgs e)
        {
            // The two tax boxes exclude each other: checking one unchecks the other, while
            // unchecking either changes nothing.
            if(sender==chbPaysTax && chbPaysTax.Checked)
                chbPartallyPaysTax.Checked = false;
            if (sender == chbPartallyPaysTax && chbPartallyPaysTax.Checked)
                chbPaysTax.Checked = false;
        }

        private void chbEmplWR_IsManager_CheckedChanged(object sender, EventArgs e)
        {
            // The manager-type combo can be used only while the manager box is checked.
            cmbEmplWR_ManagerType.Enabled = chbEmplWR_IsManager.Checked;
        }
    }
}
