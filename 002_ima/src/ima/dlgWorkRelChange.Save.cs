/*
 * Saves the work-relationship change edited in this dialog. When the dialog is in deleting mode,
 * it asks the user to confirm and then runs a single UPDATE on the salaries row identified by
 * recID. Otherwise it runs the checks that fit workRelChangeType and stops at the first one that
 * fails. It then builds an INSERT (when recID is -1) or an UPDATE on
 * workrelchangesinaccountingper, with columns and parameters chosen per change type, and adds the
 * shared employee, user and validity parameters. The statement runs inside a DBUtils transaction.
 * After an insert, the new key is read back into recID and, in remove mode, UpdateEmployeeStatus
 * runs before the commit. On any exception the transaction is rolled back, the error is logged and
 * shown, and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using DatabaseUtils;
using Utils;

namespace ima {
    public partial class dlgWorkRelChange : Repository.dlgBase {
        /// <summary>
        /// Click handler for the save button. It reads the dialog state fields isDeleting,
        /// isRemove, workRelChangeType and recID, and the values of the many input controls. Each
        /// branch either returns early, leaving the dialog open, or ends by setting DialogResult to
        /// OK.
        /// </summary>
        private void btnSaveedAssNewRequest_Click(object sender, EventArgs e) {
            // Deleting only goes ahead if the user answers Yes. DialogResult is set to OK
            // afterwards whatever the answer, unless the update fails, so the dialog closes.
            if (isDeleting) {
                if (gf.pMessage(StrT.ACCBaseObj_TranslatedResources.GMSG_Q_Delete, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                    MySql.Data.MySqlClient.MySqlCommand myCommandDel;
                    // The command object comes from DBUtils.CommandUpdate and its text is then
                    // replaced. The target row is chosen by splicing recID into the SQL text.
                    myCommandDel = DBUtils.CommandUpdate();
                    myCommandDel.CommandText = "UPDATE salaries SET worked='0' WHERE Id=" + recID.ToString();
                    myCommandDel.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.validTo, dateTimedpPeriodTo.Value));
                    try {
                        // The order matters here. BeginTransaction must run before
                        // DBUtils.dbTransaction is read, so the command is enlisted in the
                        // transaction that Commit and Rollback later act on.
                        Utils.Definitions.TTransactionStruct ts = DBUtils.BeginTransaction();
                        myCommandDel.Transaction = DBUtils.dbTransaction;
                        int SaveID = myCommandDel.ExecuteNonQuery();
                        // The update is committed only if ExecuteNonQuery returned without
                        // throwing.
                        Utils.Definitions.TBaseStruct baseStruct = DBUtils.Commit();
                    } catch (System.Exception ex) {
                        // Any exception from the execute or the commit lands here. The transaction
                        // is rolled back and the message is logged. The return skips setting
                        // DialogResult, so the dialog stays open and the user can retry.
                        Utils.Definitions.TBaseStruct baseStruct = DBUtils.Rollback();
                        FileUtils.WriteInLogIMA(StrT.FileUtils_Transl.LogC_CannotSave + ex.Message);
                        Functions.ShowCommitError();
                        return;
                    }
                }
                DialogResult = System.Windows.Forms.DialogResult.OK;
            } else {
                if (isRemove) {
                    // In remove mode, CheckRemove acts as an extra gate before any field checks. A
                    // false result aborts the save with nothing written.
                    if (!CheckRemove()) return;
                }
                // First pass: the checks for each change type. A failed check shows a message,
                // usually moves focus to the offending control, and returns before any command is
                // created. FEOR, Job, Handicap, Post, Position, and the maintenance and duty
                // hourly rates have no case here, so they go straight to saving.
                switch (workRelChangeType) {
                    case SysEnums.seWorkRelChangeTypes.wrctBaseSalary:
                        // Only an exactly empty string is rejected. Text made of spaces passes
                        // this check.
                        if (txtBaseSalary.Text == "") {
                            gf.pMessage(StrT.dlgWorkRelChg.SpecBothSal, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            txtBaseSalary.Focus();
                            return;
                        }
                        // Only a negative selected value is rejected here, so 0 passes. The combo
                        // checks below use the stricter test of less than 1.
                        if (Functions.ComboSelValue(cbCurrency) < 0) {
                            gf.pMessage(StrT.dlgWorkRelChg.SpecCurrencyUsed, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            cbCurrency.Focus();
                            return;
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctBan:
                        // A selected value of 0 or below counts as no ban type chosen.
                        if (Functions.ComboSelValue(cbBanType) < 1) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecType, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            cbBanType.Focus();
                            return;
                        }
                        // The payroll ban type decides which of the amount and percent boxes must
                        // hold a value in the three checks that follow.
                        SysEnums.sePayrollBanType banType = GetPayrollBanType();
                        // For an amount-type ban, an amount that GetObjValDecimal reads as 0 is
                        // refused.
                        if (banType == SysEnums.sePayrollBanType.pbtt_amount && FinFunc.GetObjValDecimal(tbBanAmount.Text, 0) == 0) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecValPos);
                            tbBanAmount.Focus();
                            return;
                        }
                        // For a percent-type ban, a percent that GetObjValDecimal reads as 0 is
                        // refused.
                        if (banType == SysEnums.sePayrollBanType.pbtt_percent && FinFunc.GetObjValDecimal(tbBanPercent.Text, 0) == 0) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecValBan);
                            tbBanPercent.Focus();
                            return;
                        }
                        // For the "both" type, exactly one of amount and percent must be non-zero.
                        // For example, amount 5000 with percent 0 passes. Amount 0 with percent 0
                        // fails, and so does amount 5000 with percent 10.
                        if (banType == SysEnums.sePayrollBanType.pbtt_both &&
                            ((FinFunc.GetObjValDecimal(tbBanAmount.Text, 0) == 0 && FinFunc.GetObjValDecimal(tbBanPercent.Text, 0) == 0) ||
                            (FinFunc.GetObjValDecimal(tbBanAmount.Text, 0) != 0 && FinFunc.GetObjValDecimal(tbBanPercent.Text, 0) != 0))) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecBtwVal, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            tbBanAmount.Focus();
                            return;
                        }
                        // The take-gross option makes sense only with a base salary chosen in
                        // cbBanBaseSal. Without one it is cleared quietly rather than blocking the
                        // save, so the value saved later as param12 is false.
                        if (cbTakeSalGrossForBan.Checked == true) {
                            if (Functions.ComboSelValue(cbBanBaseSal) < 1) cbTakeSalGrossForBan.Checked = false;
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctDiscount:
                        // The overlap check runs only when a discount name can be read from the
                        // combo. With an empty name it goes straight to CheckUtLt.
                        if (Functions.GetOneColFromCombo(cbDiscounts, StrT.DBNames_v10.dt_name, StrT.DBNames_v10.id).Length > 0) {
                            int toa = dateTimedpPeriodTo.Value;
                            // A period end of -1 marks an open-ended change. It is replaced by
                            // 99999999, the largest 8-digit integer, so the usage query treats the
                            // range as having no upper limit.
                            if (toa == -1) toa = 99999999;
                            // The BeingUsed template is filled with the period start and end, the
                            // discount name, the main database name and recID. Passing recID lets
                            // the query relate the match to the record being edited.
                            Utils.Definitions.TDataSetStruct spDataSet = DBUtils.GetDataSet(
                                string.Format(StrT.BeingUsed.Workrel_DiscoountInBB, dateTimedpPeriodFrom.Value, toa, Functions.GetOneColFromCombo(cbDiscounts, StrT.DBNames_v10.dt_name, StrT.DBNames_v10.id),
                                GV.gv.IMA_MainDBName, recID));
                            // Any returned row means the discount is already in use within the
                            // period. The save is refused with a warning and no control gets
                            // focus.
                            if (spDataSet.dataSet.Tables[0].Rows.Count > 0) {
                                gf.pMessage(StrT.BeingUsed.Workrel_DiscountMSG, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // CheckUtLt(false) is a further discount check. A false result aborts the
                        // save.
                        if (!CheckUtLt(false)) return;
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctSZJA:
                        // The SZJA change needs a gross pay source, meaning a combo value of 1 or
                        // more. Focus is not moved on failure.
                        if (Functions.ComboSelValue(cbGrossPay) < 1) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecBaseSal, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctRepairHourlyRate:
                        // The repair hourly rate must not be empty. Its numeric value is not
                        // checked here.
                        if (txtHourlyRate.Text == "") {
                            gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecHour, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus:
                        // The associated-status check applies only when that combo is visible and
                        // the associate box is unchecked.
                        if (cbEmpStatusAssoc.Visible == true && !cbAssociate.Checked) {
                            string empStatus = Functions.GetOneColFromCombo(cbEmployeeStatus, StrT.DBNames_v10.descr, StrT.DBNames_v10.id);
                            // If no associated status is chosen while the termination label is
                            // shown, the user gets a Yes/No warning. Any answer other than Yes
                            // returns to the combo. Yes lets the save go ahead without an
                            // associated status.
                            if (Functions.ComboSelValue(cbEmpStatusAssoc) < 1 && lblTerminatInAssociaWith.Visible == true) {
                                if (gf.pMessage(StrT.dlgAssRequ.TerminationWarning, System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) {
                                    cbEmpStatusAssoc.Focus();
                                    return;
                                }
                            }
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctFamilyDiscount:
                        SP_NM_003_employeedependentchild employee = null;
                        int dependentChildrenOnFamilyTypeValue = -1;
                        string empTitle;
                        string empFirstName; ;
                        // GetDependentChildren loads the dependants of employeeIdAll as of the
                        // period start. Through out parameters it also returns the title, first
                        // name, a family-type date value (-1 when there is none) and the employee
                        // record, which the split check uses for the partner name.
                        List<SP_NM_003_employeedependentchild> dependentChildren = HR.Employee
                        .GetDependentChildren(employeeIdAll, dateTimedpPeriodFrom.Value, out empTitle, out empFirstName, out dependentChildrenOnFamilyTypeValue, out employee);

                        // Only dependants whose relation type is child are counted. Other relation
                        // types in the list do not affect the limits below.
                        int numOfChildren = dependentChildren.FindAll((x) => (SysEnums.seFamilyRelationTypes)x.relationtype == SysEnums.seFamilyRelationTypes.frtt_child).Count;

                        // The family type comes from cbFamTypeAssoc, with -1 as the fallback. A -1
                        // means nothing is selected, so a tooltip is shown on the combo instead of
                        // a message box.
                        int numChildFamValChanged = FinFunc.GetObjValInt(Functions.ComboSelValue(cbFamTypeAssoc), -1);
                        if (numChildFamValChanged == -1) {
                            Validation.ShowToolTipForControl_InList(cbFamTypeAssoc, "No family type specified at dependent child validation.", true);
                            return;
                        }

                        // The combo value is cast straight to seFamilyDiscountStatement, so the
                        // combo's values must match that enum's numbering.
                        SysEnums.seFamilyDiscountStatement numChildStatement = (SysEnums.seFamilyDiscountStatement)numChildFamValChanged;

                        // A split statement with stacked discounts cannot be saved when the
                        // percent is 0. Focus goes to the percent control.
                        if (btnSpecPercent.Value == 0 && numChildStatement == SysEnums.seFamilyDiscountStatement.fdatsWithSplit && cbStackDiscounts.Checked) {
                            System.Windows.Forms.DialogResult result = gf.pMessage("You cannot add a percent discount in this way!");
                            btnSpecPercent.Focus();
                            return;
                        }

                        if (cbSplit.Checked) {
                            // In split mode the partner's name must be on the loaded employee
                            // record.
                            if (string.IsNullOrEmpty(employee.nameOfpartner)) {
                                System.Windows.Forms.DialogResult result = gf.pMessage("Spouse not specified!");
                                return;
                            }

                            // The specified amount may not exceed AmountFamilyIncomeMax for the
                            // period. The message shows that limit in the main currency.
                            if (FinFunc.GetObjValDecimal(tbSpecAmo.Text, 0) > Utils.AccEngine.Payroll_VALUE.PeriodValue.AmountFamilyIncomeMax) {
                                System.Windows.Forms.DialogResult result = gf.pMessage(string.Format(gf.tr("Family income cannot be higher than {0} {1}."),
                                Functions.MakeDouble(Utils.AccEngine.Payroll_VALUE.PeriodValue.AmountFamilyIncomeMax), GV.gv.MainCurrency));
                                tbSpecAmo.Focus();
                                return;
                            }

                            // The date-gap check runs only when a family-type date was found.
                            if (dependentChildrenOnFamilyTypeValue != -1) {
                                // The gap is measured in days from the family-type date to the
                                // period start. More than 731 days, which is two years plus one
                                // day, blocks the save. For example, a gap of 800 days fails and a
                                // gap of 700 passes.
                                if (((gf.IntToDate(dateTimedpPeriodFrom.Value) - gf.IntToDate(dependentChildrenOnFamilyTypeValue)).TotalDays) > 731) {
                                    System.Windows.Forms.DialogResult result = gf.pMessage(string.Format(gf.tr("Record of the child from {0} holds \"Child\" from family relation type. Number of children in your firm is {1}"),
                                        nudNumOfChildren.Value, numOfChildren));
                                    return;
                                }
                            }
                        } else {
                            // Without split, the number of children entered cannot exceed the
                            // number of children found. For example, entering 3 when 2 are
                            // recorded is refused, while 2 or fewer is accepted.
                            if (numOfChildren < (int)nudNumOfChildren.Value) {
                                System.Windows.Forms.DialogResult result = gf.pMessage(string.Format(gf.tr("Death of {1} dependent children cannot be filled.\nNumber of dependent children in your firm is {0}."),
                                nudNumOfChildren.Value, numOfChildren));
                                return;
                            }

                        }

                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctBenefit:
                        // A benefit needs a type value of 1 or more and a non-zero amount, checked
                        // in that order.
                        if (Functions.ComboSelValue(cbBenefitType) < 1) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecBenType, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            cbBenefitType.Focus();
                            return;
                        }
                        if (FinFunc.GetObjValDecimal(tbBenAmount.Text, 0) == 0) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecAmoBen);
                            tbBenAmount.Focus();
                            return;
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctSimpleWorkRel:
                        // For a simple work relation, a zero or unreadable rate is refused first,
                        // and then an empty base salary.
                        if (FinFunc.GetObjValDecimal(tbSimpleWorkAcc.Text, 0) == 0) {
                            System.Windows.Forms.DialogResult result = gf.pMessage(StrT.dlgWorkRelChg.MSG_SpecVal);
                            tbSimpleWorkAcc.Focus();
                            return;
                        }
                        if (txtSimpleBaseSalary.Text == "") {
                            gf.pMessage(StrT.dlgWorkRelChg.SpecBothSal, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            txtSimpleBaseSalary.Focus();
                            return;
                        }
                        DateTime validFrom = gf.IntToDate(dateTimedpPeriodFrom.Value);
                        DateTime validTo = gf.IntToDate(dateTimedpPeriodTo.Value);
                        break;

                }

                System.Data.Common.DbCommand myCommand = null;

                // recID -1 means a new record, so an insert command is used. isInsert keeps that
                // fact because recID is overwritten with the new key after the insert runs.
                bool isInsert = false;
                if (recID == -1) {
                    myCommand = DBUtils.CommandInsert();
                    isInsert = true;
                } else myCommand = DBUtils.CommandUpdate();

                // Second pass: set the SQL text and the parameters for each change type. INSERT
                // statements write the change type's enum number as a literal into
                // idxWorkRelChange. UPDATE statements target the row with WHERE id=recID and leave
                // employeeid and userid untouched. Parameter names come from StrT.DBNames_v10
                // constants or string literals, and which @paramN placeholder each one fills
                // depends on those names.
                switch (workRelChangeType) {
                    case SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus:

                        string commandInsertText = "";
                        string sv = "";
                        string condit = "";
                        // An associated status is stored only when one is chosen. The insert then
                        // gets an extra column and value, and the update gets an extra SET clause.
                        // Otherwise the three strings stay empty and the statements keep their
                        // base form.
                        if (Functions.ComboSelValue(cbEmpStatusAssoc) > 0) {
                            myCommand.Parameters.Add(DBUtils.GetDBParamInt32(StrT.DBNames_v10.assoc_emp_stat, Functions.ComboSelValue(cbEmpStatusAssoc)));
                            if (recID == -1) {
                                commandInsertText = ", associated_employee_status";
                                sv = ", @assoc_emp_stat";
                            } else {
                                condit = ", associated_employee_status=@assoc_emp_stat";
                            }
                        }


                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3, base_sal=@param4, hour_base_sal=@param5, currency_id=@param6, " +
                        "employee_status=@param7, ass_checked=@param8, susp_checked=@param9" +  condit
                        + " WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, base_sal, hour_base_sal, currency_id, employee_status, ass_checked, " +
                          "susp_checked, archived, idxWorkRelChange" + commandInsertText + ") " +
                            "VALUES(@param1, @param2, @param11, @param12, @param3, @param4, @param5, @param6, @param7, @param8, " +
                            "@param9, @param10, " + (int)workRelChangeType + sv + ") ";

                        // These parameters carry the source of income, hourly-rate status,
                        // associate, suspended, employee status and qualifying-income flags. The
                        // "BiggerThan0" helpers are used for the combo values.
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("param3", Functions.ComboSelValue(cbSourceOfIncome)));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("param6", cbStatusHourlyRate.Checked));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("param8", cbAssociate.Checked));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("param9", cbSuspended.Checked));

                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamInt32BiggerThan0("param13", Functions.ComboSelValue(cbEmployeeStatus)));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("param14", cbIsQualifyingTaxableIncomeHFD.Checked));

                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctFEOR:
                        // The FEOR change stores only the period and the chosen FEOR id.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, feor_id=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, feor_id, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param4, @param5, @param6, @param7, " + (int)workRelChangeType + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.feor_id, Functions.ComboSelValue(cbFEOR)));
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctJob:
                        // The job change stores only the period and the chosen job id.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, job_id=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, job_id, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param4, @param5, @param6, @param7, " + (int)workRelChangeType + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.job_id, Functions.ComboSelValue(cbJobType)));
                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctBaseSalary:
                        // The base salary change stores rates, salary, currency and two check-box
                        // flags. Values are taken from the text boxes and combos shown as the
                        // parameter arguments.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3, base_sal=@param4, currency_id=@param5, " +
                        "hour_base_sal=@param6, is_base_salare_amo=@param7 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, base_sal, hour_base_sal, is_base_salare_amo, currency_id, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param10, @param11, @param3, @param4, @param5, @param6, @param9, @param7, " + (int)workRelChangeType + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hourlyrate, tb_basesal.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.currency_id, Functions.ComboSelValue(cbSalaryCurrency)));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hour_base_sal, txtBaseSalary.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32(StrT.DBNames_v10.baseSalareAmo, Functions.ComboSelValue(cbCurrency)));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamBool("param5", cbHourlyRate.Checked));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamBool("param7", cbBaseSal.Checked));
                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctBan:
                        // The ban change has the longest column list: absence, amounts, type, case
                        // number, accounts, balance flag and number of months. Its parameters
                        // follow in the order added below.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, is_absencefrompayrunbasedon=@param3, absence_id=@param4, " +
                        "banamo=@param5, banpercent=@param6, bantype=@param7, orgbondinstallmentno=@param8, sourceAccount=@param9, " +
                         "ballAc=@param10, balnAc=@param11, isOverbalance=@param12, num_of_months=@param13 " +
                            "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, is_absencefrompayrunbasedon, absence_id, " +
                          "banamo, banpercent, bantype, orgbondinstallmentno, sourceAccount, " +
                           "ballAc, balnAc, isOverbalance, num_of_months, archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param17, @param18, @param3, @param4, @param5, @param6, @param7, " +
                                "@param8, @param9, @param10, @param11, @param12, @param13, " + (int)workRelChangeType + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.absence_id, Functions.ComboSelValue(cbBanType)));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0("param11", Functions.ComboSelValue(cbBalance)));

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.banamo, tbBanAmount.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.banpercent, tbShare.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.bantype, tbBanPercent.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamString(StrT.DBNames_v10.orgbondinstallmentno, tbCaseNumber.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamString(StrT.DBNames_v10.sourceAccount, tbIncomeAcc.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamString(StrT.DBNames_v10.ballAc, txtBalanceAcc.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamString(StrT.DBNames_v10.baln_ac, txtBlnAccount.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.cbBanFromValueOverIs, Functions.ComboSelValue(cbBanBaseSal)));
                        // This flag was cleared during the ban checks if no base salary was
                        // chosen, so it is false in that case.
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamBool("param12", cbTakeSalGrossForBan.Checked));

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamBool(StrT.DBNames_v10.isDeductionInsteadOfBon, cbDeduction.Checked));
                        int isBonus = myCommand.Parameters.Add(
                        DBUtils.GetDBParamBool(StrT.DBNames_v10.isBonus, cbBonus.Checked));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal("@param13n", tbNumOfMonths.Text));
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctDiscount:
                        // The discount change stores the period and the chosen discount type id.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, discounttype_id=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, discounttype_id, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param8, @param9, @param3, @param5, " + (int)workRelChangeType + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.discounttype_id, Functions.ComboSelValue(cbDiscounts)));
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctHandicap:
                        // The handicap change has no columns of its own beyond the period, so no
                        // extra parameters are added in this case.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param5, @param6, @param7, " + (int)workRelChangeType + ") ";
                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctSZJA:
                        // The SZJA change stores the gross pay income source and a percent read
                        // from tbPercent.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, incomesource_id=@param3, percent=@param4 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, incomesource_id, percent, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param6, @param7, @param3, @param4, @param5, " + (int)workRelChangeType + ") ";
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.incomesource_id, Functions.ComboSelValue(cbGrossPay)));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.percent, tbPercent.Text));
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctFamilyDiscount:
                        // In the family discount INSERT, the idxWorkRelChange literal sits in the
                        // middle of the VALUES list. That matches its place in the column list,
                        // before number, idxChildDay, isChild and cbIsBasedInc.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, emp_on_fam=@param3, percent=@param4, maximumIncChild=@param5, " +
                        "number=@param7, idxChildDay=@param8, isChild=@param9, cbIsBasedInc=@param10 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, emp_on_fam, percent, maximumIncChild, " +
                          "archived, idxWorkRelChange, number, idxChildDay, isChild, cbIsBasedInc) " +
                            "VALUES(@param1, @param2, @param12, @param13, @param3, @param4, @param5, @param6, " + (int)workRelChangeType + ", @param7, @param8, @param9, " +
                            "@param10) ";
                        // The family type is saved with GetDBParamInt32, which is the same value
                        // checked for -1 during the checks.
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamInt32(StrT.DBNames_v10.emp_on_fam, Functions.ComboSelValue(cbFamTypeAssoc)));

                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamDecimal(StrT.DBNames_v10.percent, btnSpecPercent.Text));

                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamDecimal(StrT.DBNames_v10.maximumIncChild, tbSpecAmo.Text));

                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamInt32BiggerThan0("@param7n", ntxtNumOfAccounting.Text));

                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamInt32BiggerThan0("@param8n", nudNumOfChildren.Text));

                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("@param9b", cbIsChild.Checked));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("@param10b", cbIsBasedInc.Checked));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamBool("@param11b", cbSplit.Checked));

                        break;
                    // The repair, maintenance and duty hourly-rate cases build the same statements
                    // and differ only in the text box the rate is read from.
                    case SysEnums.seWorkRelChangeTypes.wrctRepairHourlyRate:
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param6, @param7, @param3, @param4, " + (int)workRelChangeType + ") ";
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hourlyrate, txtHourlyRate.Text));
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctPost:
                        // The post change stores the period and the chosen post id.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, post_id=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, post_id, archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param5, @param6, @param3, @param4, " + (int)workRelChangeType + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.post_id, Functions.ComboSelValue(cbPost)));

                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctMaintenanceHourlyRate:
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param6, @param7, @param3, @param4, " + (int)workRelChangeType + ") ";
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hourlyrate, txtMaintHourlyRate.Text));
                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctDutyHourlyRate:
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param6, @param7, @param3, @param4, " + (int)workRelChangeType + ") ";
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hourlyrate, txtDutyHourlyRate.Text));
                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctPosition:
                        // The position change stores the chosen position. Only that one
                        // type-specific parameter is added in this case.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3, base_sal=@param4, currency_id=@param5, position=@param6, " +
                        "hour_base_sal=@param7, converted_hourly=@param8, currency_id=@param9 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, base_sal, hour_base_sal, converted_hourly, currency_id, position, " +
                          "archived, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param10, @param11, @param3, @param4, @param5, @param7, @param8, @param9, @param6, " + (int)workRelChangeType + ") ";
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.position, Functions.ComboSelValue(cbPosition)));

                        break;

                    case SysEnums.seWorkRelChangeTypes.wrctBenefit:
                        // The benefit change stores the amount, the benefit type and whether the
                        // benefit is paid in cash or by transfer.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, benamo=@param3, benefit_id=@param4, cash_or_transfer=@param5 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, archived, benamo, benefit_id, cash_or_transfer, idxWorkRelChange) " +
                            "VALUES(@param1, @param2, @param6, @param7, @param8, @param3, @param4, @param5, " + (int)workRelChangeType + ") ";
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.benefit_id, Functions.ComboSelValue(cbBenefitType)));

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.benamo, tbBenAmount.Text));
                        SysEnums.sePayrollBenefitPaymentType cash = SysEnums.sePayrollBenefitPaymentType.pbptCash;
                        // Cash is the default. Transfer is chosen when the transfer box is checked
                        // or the cash option is hidden. For example, with the cash box hidden and
                        // transfer unchecked, the value stored is still transfer.
                        if (cbBenefitAsTransfer.Checked == true || cbBenefitAsCash.Visible == false) cash = SysEnums.sePayrollBenefitPaymentType.pbptTransfer;
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32("cash_or_transfer", (int)cash));
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctSimpleWorkRel:
                        // For a simple work relation, archived is written as a literal 0, placed
                        // after the change type in the VALUES list.
                        if (recID != -1) myCommand.CommandText = "UPDATE workrelchangesinaccountingper SET validFrom=@param1, " +
                        "validTo=@param2, hourlyrate=@param3, hour_base_sal=@param4, is_base_salare_amo=@param5, currency_id=@param6 " +
                        "WHERE id=" + recID.ToString();
                        else myCommand.CommandText = "INSERT INTO workrelchangesinaccountingper (employeeid, " +
                          "userid, validFrom, validTo, hourlyrate, hour_base_sal, is_base_salare_amo, currency_id, " +
                          "idxWorkRelChange, archived) " +
                            "VALUES(@param1, @param2, @param7, @param8, @param3, @param4, @param5, @param6, " + (int)workRelChangeType + ", " + 0 + ") ";

                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hourlyrate, tbSimpleWorkAcc.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamDecimal(StrT.DBNames_v10.hour_base_sal, txtSimpleBaseSalary.Text));
                        myCommand.Parameters.Add(
                        DBUtils.GetDBParamBool("param5", cbHourlyRateNoESS.Checked));
                        myCommand.Parameters.Add(
                            DBUtils.GetDBParamInt32(StrT.DBNames_v10.baseSalareAmo, Functions.ComboSelValue(cbSimpleCurrency)));

                        break;
                }

                // Employee and user ids are bound only for inserts, because the UPDATE statements
                // never set those columns.
                if (recID == -1) {
                    myCommand.Parameters.Add(
                    DBUtils.GetDBParamInt32(StrT.DBNames_v10.employeeid, empId));
                    myCommand.Parameters.Add(
                        DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.userid, GV.gv.UserData.ID));
                }
                // The period start and end are added for both insert and update. They are appended
                // last, after all the parameters for the change type.
                myCommand.Parameters.Add(
                DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.validFrom, dateTimedpPeriodFrom.Value));
                myCommand.Parameters.Add(
                    DBUtils.GetDBParamInt32BiggerThan0(StrT.DBNames_v10.validTo, dateTimedpPeriodTo.Value));
                try {
                    // The transaction is started first and then attached to the command. The
                    // attach step needs the DBUtils.dbTransaction that BeginTransaction sets up.
                    DBUtils.BeginTransaction();
                    myCommand.Transaction = DBUtils.dbTransaction;
                    int SaveID = myCommand.ExecuteNonQuery();

                    if (recID == -1) {
                        // After an insert, the new primary key is read through DBUtils.ReturnPK
                        // while still inside the transaction. It is stored in recID so that later
                        // code sees the saved record.
                        recID = DBUtils.ReturnPK(StrT.FileUtils_Transl.LogC_InsertingSubj, StrT.DBNames_v10.DefIDName);
                    }

                    // Only a new record saved in remove mode also updates the employee status from
                    // the period start. It does so within the same transaction, so a failure there
                    // rolls back the insert too.
                    if (isInsert && isRemove) {
                        UpdateEmployeeStatus(dateTimedpPeriodFrom.Value);
                    }

                    Utils.Definitions.TBaseStruct baseStruct = DBUtils.Commit();
                } catch (System.Exception ex) {
                    // On failure the transaction is rolled back and the error is logged with the
                    // exception message.
                    Utils.Definitions.TBaseStruct baseStruct = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(StrT.FileUtils_Transl.LogC_CannotSave + ex.Message);
                    // For a failed insert, recID is reset to -1. Without this, a retry would issue
                    // an UPDATE against a key whose insert was rolled back.
                    if (isInsert) recID = -1;
                    Functions.ShowCommitError();
                    return;
                }
                // This line is reached only after a successful commit. Setting DialogResult to OK
                // lets the caller treat the change as saved.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
