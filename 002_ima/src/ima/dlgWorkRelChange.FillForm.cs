/*
 * Copies one saved work-relation change row into the dialog's controls, and does nothing when
 * recID is -1. The salary-type target column goes into the creation-date control first, because
 * the discount and benefit cases and the final _year step read the year from that control. A
 * switch on _type then fills only the controls for the active change type. Some cases also set
 * enabled and visible states from the loaded values, so the form opens in the state those values
 * imply.
 */
using System;
using System.Data;
using System.Windows.Forms;

using FastReport;
using ImaCommonSettings;
using static ima.SysEnums;
using Utils;
using Repository;
using pComponents;

namespace ima
{
	public partial class dlgWorkRelChange : dlgBase
	{
		private void fillForm(DataRow R)
		{
			// With recID -1 nothing is loaded, and _year is not recomputed at the end.
			if (recID == -1) return;

			#region ---- id_SalaryType_Target fill ---- 

			// The other cases read this control's date, so it must be filled before the switch.
			if (R[Constants.id_SalaryType_Target] != System.DBNull.Value)
				m_dtCreatiomDate.Value = Convert.ToInt32(R[Constants.id_SalaryType_Target]);

			#endregion

			#region ---- id_SalaryType_Source fill ---- 

			if (R[Constants.id_SalaryType_Source] != System.DBNull.Value)
				m_componentIDSalaryTypeSource.Value = Convert.ToInt32(R[Constants.id_SalaryType_Source]);

			#endregion

			#region ---- fieldon mentett erteket kivalasztani a Comboboxbol ---- 

			switch (_type)
			{
				case seWorkRelChangeTypes.wrctEmployeeStatus:
					Functions.SetComboValue(m_componentEmployeeStatus, R[Constants.employee_status]);
					Functions.SetComboValue(m_componentMinimalEmployeeStatus,FinFunc.GetObjValInt(R[Constants.id_EmployeeStatus_Minimal],0));
					// These four columns are cast directly with (bool), so they must hold real
					// booleans; a DBNull value would throw an InvalidCastException.
					m_mandatorySickLeaveDeductionStartDay.Checked = (bool)R[Constants.mandatory_SickLeaveDeductionStartDay];
					m_handicap.Checked = (bool)R["handicap"];
					m_componentOrdinaryRetiree.Checked = (bool)R[Constants.ordinary_retiree];
					m_responsibilityStatution.Checked = (bool)R[Constants.responsibility_statution];
					Functions.SetComboValue(m_componentCTOStatus, R[Constants.CTO_status]);
					break;

				case seWorkRelChangeTypes.wrctFEOR:
					Functions.SetComboValue(m_componentFEOR, R[Constants.id_FEOR]);
					break;

				case seWorkRelChangeTypes.wrctJob:
					Functions.SetComboValue(m_componentJob, R[Constants.id_Job]);
					break;

				case seWorkRelChangeTypes.wrctBaseSalary:
					Functions.SetComboValue(m_componentCurrency, R[Constants.id_Currency]);

					if (R[Constants.base_Salary] != DBNull.Value)
						m_baseSalaryBase.Text = Functions.MakeDouble(R[Constants.base_Salary]);

					Functions.SetComboValue(m_cmbManagementDegree, R[Constants.id_ManagementDegree]);

					m_baseSalaryManagement.Text = Functions.MakeDouble(R[Constants.management_Degree]);
					m_ignoreManagementDegreeInWorkTimePlan.Checked = gf.GetBoolVal(R[Constants.ignore_ManagementDegreeInWorkTimePlan]);
					// Both controls come from the same flag with opposite values, so exactly one
					// of the pair ends up checked.
					m_chkBaseSalaryType.Checked = gf.GetBoolVal(R[Constants.base_SalaryType]);
					m_componentBaseSalaryTypeGrossNet.Checked = !gf.GetBoolVal(R[Constants.base_SalaryType]);
					break;

				case seWorkRelChangeTypes.wrctBan:
					// The flag is set to false here and is still false when the method returns.
					IsDataLoadFinished = false;

					Functions.SetComboValue(m_cmbBanCategoryID, R[Constants.category]);

					if (R[Constants.deductable_Range] != DBNull.Value)
						m_txtBanDeductableRange.Text = Functions.MakeDouble(R[Constants.deductable_Range]);

					Functions.SetComboValue(m_cmbBanCreationReason, R[Constants.id_Creation_Reason]);

					if (R[Constants.salary] != DBNull.Value)
						m_txtBanSalary.Text = Functions.MakeDouble(R[Constants.salary]);

					m_txtBanHourlySalary.Text = R[Constants.hourly_Salary].ToString();

					m_txtBanDeductableHUF.Text = R[Constants.deductable_HUF].ToString();

					m_txtBanDeductableHUR.Text = R[Constants.deductable_HUR].ToString();

					m_txtBanEvaluation.Text = R[Constants.evaluation].ToString();

					Functions.SetComboValue(m_cmbBanApproveCreation, R[Constants.approve_Creation]);

					m_chkBanApplySalaryDeductionMaximumValue.Checked = gf.GetBoolVal(R[Constants.apply_SalaryDeductionMaximumValue]);
					// The approve-creation combo can be used only while the maximum-value check
					// box is checked.
					m_cmbBanApproveCreation.Enabled = m_chkBanApplySalaryDeductionMaximumValue.Checked;

					m_chkBanCalculateDeductableForCompletePeriod.Checked = gf.GetBoolVal(R[Constants.calculate_DeductableForCompletePeriod]);

					m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints.Checked = gf.GetBoolVal(R["lower_PaymentBasedOnPregnancyPhysicalConstraints"]);

					m_txtDeductableHUFPayCutPercent.Text = Functions.MakeDouble(R["deductable_HUF_PayCutPercent"]);

					m_txtPregnancyPayCutPercent.Text = Functions.MakeDouble(R["pregnancy_PayCutPercent"]);

					// The pregnancy pay-cut panel shows only when its check box is loaded as
					// checked.
					pnlPregnancyPayCut.Visible = m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints.Checked;
					break;

				case seWorkRelChangeTypes.wrctDiscount:
					// The year comes from the creation date set at the start, which limits which
					// discount types are offered.
					int disc_year = gf.IntToDate(m_dtCreatiomDate.Value).Year;

					// The combo is filled before a value is selected, because selecting a value
					// needs the list to be loaded first.
					pCmbDiscountType.fillDiscountSCombo(m_cmbDiscountType, disc_year, m_dtCreatiomDate.Value, this._id_Work_Relation);

					Functions.SetComboValue(m_cmbDiscountType, R[Constants.id_Discount_Type]);

					// The handler is called directly so the controls that depend on the selected
					// discount type update right after loading.
					cmbDiscountType_SelectedIndexChanged();
					break;

				case seWorkRelChangeTypes.wrctHandicap:
					break;

				case seWorkRelChangeTypes.wrctSZJA:
					Functions.SetComboValue(m_cmbFamillyTaxBenefitStatus, R[Constants.familly_Tax_Benefit_Status]);

					if (R[Constants.part_Of_TaxBase] != System.DBNull.Value)
						m_txtSZJAPartOfTaxBase.Text = Functions.MakeDouble(R[Constants.part_Of_TaxBase]);
					break;

				case seWorkRelChangeTypes.wrctFamilyDiscount:
					Functions.SetComboValue(m_cmbFamilyDiscountStatement, R[Constants.familly_Discount_Statement]);
					// A missing child count shows as 0.
					m_txtNrDeductableChildren.Text = FinFunc.GetObjValInt(R[Constants.nr_Deductable_Children], 0).ToString();
					m_txtNrDeductableChilSchoolCollege.Text = FinFunc.GetObjValInt(R[Constants.nr_Deductable_ChilSchoolCollege], 0).ToString();
					m_txtFamDiscSplitPercentage.Text = Functions.MakeInt(R[Constants.famDisc_SplitPercentage], Constants.eightyOne);
					m_txtFamDiscSplitValue.Text = Functions.MakeDouble(R[Constants.famDisc_SplitValue]);

					bool one_person = gf.GetBoolVal(R[Constants.one_Person]);

					m_rbFamilyDiscount_two_persons.Checked = !one_person;
					m_rbFamilyDiscounts_on_person.Checked = one_person;
					m_chkUpSplit100Percent.Checked = gf.GetBoolVal(R[Constants.up_Split100Percent]);
					m_chkDownSplit0Percent.Checked = gf.GetBoolVal(R[Constants.down_Split0Percent]);

					// A missing statement is read as 0. A value that matches none of the three
					// cases leaves the panel and the Tag unchanged.
					switch ((SysEnums.seFamilyDiscountStatement)FinFunc.GetObjValInt(R[Constants.familly_Discount_Statement], 0))
					{
						
						case seFamilyDiscountStatement.fdatsNoFamDisc:
							
							pnlFamilyDiscount.Enabled = false;
							m_txtFamDiscSplitPercentage.Tag = "";
							
							break;
						
						case seFamilyDiscountStatement.fdatsWithoutSplit:
							
							pnlFamilyDiscount.Enabled = true;
							// Without a split, the percentage is forced to 100.
							// Constants.eightyOne in the Tag marks the field for locking at the
							// Tag check below.
							m_txtFamDiscSplitPercentage.Value = 100;
							m_txtFamDiscSplitPercentage.Tag = Constants.eightyOne;
							
							break;
						
						case seFamilyDiscountStatement.fdatsWithSplit:
							
							pnlFamilyDiscount.Enabled = true;
							m_txtFamDiscSplitPercentage.Tag = "";
							
							break;
					}

					// A split value can be entered only in the one-person mode.
					m_txtFamDiscSplitValue.Enabled = m_rbFamilyDiscounts_on_person.Checked;

					// When the Tag is null, the percentage field's enabled state is left as it is.
					if (m_txtFamDiscSplitPercentage.Tag != null)
					{
						// A field marked as "without split" stays disabled. Otherwise it can be
						// edited only when the two-persons option is chosen.
						if (m_txtFamDiscSplitPercentage.Tag.ToString() == Constants.eightyOne)
							m_txtFamDiscSplitPercentage.Enabled = false;
						else
							m_txtFamDiscSplitPercentage.Enabled = m_rbFamilyDiscount_two_persons.Checked;
					}

					// When the down-split-0% option is set, both child-count fields are disabled.
					// They are not enabled again here when it is unset.
					if (m_chkDownSplit0Percent.Checked)
						m_txtNrDeductableChildren.Enabled = m_txtNrDeductableChilSchoolCollege.Enabled = false;
					break;

				case seWorkRelChangeTypes.wrctRepairHourlyRate:
					if (R[Constants.repair_HourlyRate] != DBNull.Value)
						m_txtRepHourlyRate.Text = Functions.MakeDouble(R[Constants.repair_HourlyRate]);
					break;

				case seWorkRelChangeTypes.wrctPost:
					Functions.SetComboValue(m_componentPost, R[Constants.id_Post]);
					break;

				case seWorkRelChangeTypes.wrctMaintenanceHourlyRate:
					if (R[Constants.maintenance_HourlyRate] != DBNull.Value)
						m_txtMaintainHourRate.Text = Functions.MakeDouble(R[Constants.maintenance_HourlyRate]);
					break;

				case seWorkRelChangeTypes.wrctDutyHourlyRate:
					if (R[Constants.duty_HourlyRate] != DBNull.Value)
						m_txtDutyHourlyRate.Text = Functions.MakeDouble(R[Constants.duty_HourlyRate]);
					break;

				case seWorkRelChangeTypes.wrctPosition:
					Functions.SetComboValue(m_componentPosition, R[Constants.id_Position]);
					break;

				case seWorkRelChangeTypes.wrctBenefit:
					// Missing tax and payment types are read as 1.
					var taxType = (sePayrollBenefitTaxType)FinFunc.GetObjValInt(R[Constants.taxType], 1);
					var paymentType = (sePayrollBenefitPaymentType)FinFunc.GetObjValInt(R[Constants.paymentType], 1);
					// This filter fragment keeps the benefit rows whose id_PayrollBenefits is -1
					// or whose id_Type equals the loaded tax type's integer value. It is inserted
					// into the payroll-benefit format string below.
					var he_id_filter = "AND (PB.id_PayrollBenefits = -1 OR PD.id_Type = " + (int)taxType;
					// The list depends on the tax type and on the creation date's year, so it is
					// rebuilt before the saved benefit is selected.
					Functions.FillMultiColumnCombo(m_componentPayrollBenefit, Constants.benefitAmount, Constants.benefitAmounts,
						string.Format(Constants.payrollBenefitFieldsFormat, 6, he_id_filter, pCmbDiscountType.GetYearRangeDateFilter(gf.IntToDate(m_dtCreatiomDate.Value).Year, -1, "")), false, true);
					Functions.SetComboValue(m_componentPayrollBenefit, R[Constants.id_PayrollBenefits]);

					if (R[Constants.amount] != DBNull.Value)
						m_txtPayrollBenefitAmount.Text = Functions.MakeDouble(R[Constants.amount]);

					// Each check box is checked only when the tax type equals its own value. A
					// value that matches none of them leaves all four unchecked.
					m_chkbPayrollBenefitTaxTypeNoTax.Checked = taxType == sePayrollBenefitTaxType.pbttNoTax;
					m_componentPayrollBenefitTaxTypeNormal.Checked = taxType == sePayrollBenefitTaxType.pbttNormal;
					m_componentPayrollBenefitTaxTypeDiscounted.Checked = taxType == sePayrollBenefitTaxType.pbttDiscounted;
					m_chkbPayrollBenefitTaxTypeSalary.Checked = taxType == sePayrollBenefitTaxType.pbttSalary;
					// The payment type works the same way. Any value other than cash or transfer
					// leaves both check boxes unchecked.
					m_chkbPayrollBenefitPaymentTypeCash.Checked = paymentType == sePayrollBenefitPaymentType.pbptCash;
					m_chkbPayrollBenefitPaymentTypeTransfer.Checked = paymentType == sePayrollBenefitPaymentType.pbptTransfer;
					break;

				case seWorkRelChangeTypes.wrctSimpleWorkRel:
					Functions.SetComboValue(m_componentSimpleWorkRel, R[Constants.id_PartOfRelation]);
					m_txtJobOwnershipShare.Text = Functions.MakeDouble(R[Constants.jobOwnerShare]);
					// This case reads the ignore_ManagementDegreeInWorkTimePlan and
					// management_Degree columns into the ownership check box and the part-job
					// percentage.
					m_chkJobJobOwnership.Checked = gf.GetBoolVal(R[Constants.ignore_ManagementDegreeInWorkTimePlan]);
					m_txtPartJobPercent.Text = Functions.MakeDouble(R[Constants.management_Degree]);
					break;
			}

			#endregion // fieldon mentett erteket kivalasztani a Comboboxbol 

			// _year is taken from the creation-date control after all cases have run.
			_year = gf.IntToDate(m_dtCreatiomDate.Value).Year;
		}
	}
}
