using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using static ima.SysEnums;

namespace ima
{
    public partial class dlgWorkRelChange : Repository.dlgBase
    {
        // The pieces of this dialog name one thing under several names (the change type, the change
        // date, the employee, the work relation and the controls of each page): each stands once
        // below or in the Designer piece, and its other names point at it.

        /// <summary>The change type being edited (Setup sets it; the save and the pages read it).</summary>
        private seWorkRelChangeTypes m_changeType = seWorkRelChangeTypes.wrctBaseSalary;
        private seWorkRelChangeTypes _type => m_changeType;
        private seWorkRelChangeTypes workRelChangeType => m_changeType;
        private seWorkRelChangeTypes changeType => m_changeType;

        /// <summary>True while Setup or a list reload fills the controls, so their change events wait.</summary>
        private bool suppressEvents = false;
        private bool bDisableEvent { get { return suppressEvents; } set { suppressEvents = value; } }

        /// <summary>The employee of the work relation.</summary>
        private int employeeID = -1;
        private int empId => employeeID;
        private int employeeIdAll => employeeID;
        private int _employeeRecID => employeeID;

        /// <summary>The work relation (work_relations.id) the change belongs to.</summary>
        private int ewrID = -1;
        private int _workrelRecID => ewrID;
        private int _id_Work_Relation => ewrID;

        /// <summary>The start date of the work relation (yyyymmdd).</summary>
        private int workRelStartDate = -1;

        /// <summary>The year the year-bound lists were last filled for.</summary>
        private int c90ce5735bd0a3fca1a96c264ec574bc8 = -1;
        private int _year { get { return c90ce5735bd0a3fca1a96c264ec574bc8; } set { c90ce5735bd0a3fca1a96c264ec574bc8 = value; } }

        /// <summary>Set when a closed payroll month already covers the saved change's date.</summary>
        private bool c608e889f33d36da015fd7ae3203bd3cd = false;
        /// <summary>Cleared by Setup for the discount, ban and benefit changes.</summary>
        private bool cf66f3ace243790de77f9ed1a94a1b1c0 = true;

        /// <summary>The company of the work relation (the one logged in).</summary>
        private int _companyRecID => GV.gv.OwnCompanyID;

        /// <summary>The save deletes the change (marks it not worked) instead of writing it.</summary>
        private bool isDeleting = false;
        /// <summary>The change ends the employment (a removal), checked by CheckRemove before it is saved.</summary>
        private bool isRemove = false;

        // The change date under the names of the other pieces.
        private pComponents.pSpecialDateTimePicker m_dtCreatiomDate => c4843952c96e73cfcdb5fb0ae807a9829;
        private pComponents.pSpecialDateTimePicker dtpChangeDate => c4843952c96e73cfcdb5fb0ae807a9829;
        private pComponents.pSpecialDateTimePicker dateTimedpPeriodFrom => c4843952c96e73cfcdb5fb0ae807a9829;

        // The lists of the pages under the names of the other pieces.
        private pComponents.pComboBox cbEmployeeStatus => m_cmbEmployeeStatus;
        private pComponents.pComboBox m_componentEmployeeStatus => m_cmbEmployeeStatus;
        private pComponents.pComboBox cmbEmployeeStatus => m_cmbEmployeeStatus;
        private pComponents.pComboBox cbFEOR => cd73473ee7871dc5ffbea8f82f22fd07d;
        private pComponents.pComboBox m_componentFEOR => cd73473ee7871dc5ffbea8f82f22fd07d;
        private pComponents.pComboBox cbJobType => cmbJob;
        private pComponents.pComboBox m_componentJob => cmbJob;
        private pComponents.pComboBox cbPost => cf7f2584a8e2a8a142710bceeba43091f;
        private pComponents.pComboBox m_componentPost => cf7f2584a8e2a8a142710bceeba43091f;
        private pComponents.pComboBox cbPosition => cbEmployeePost;
        private pComponents.pComboBox m_componentPosition => cbEmployeePost;
        private pComponents.pComboBox cbBanType => ccfaedcf141a3b73a0577cf8a6c2bb8cd;
        private pComponents.pComboBox cbDiscounts => cf8b0e223e83fe60108ff7035f65d71bb;
        private pComponents.pComboBox m_cmbDiscountType => cf8b0e223e83fe60108ff7035f65d71bb;
        private pComponents.pComboBox cbGrossPay => c64521d2c295ffc538e6be0dad3afae43;
        private pComponents.pComboBox m_cmbFamillyTaxBenefitStatus => c64521d2c295ffc538e6be0dad3afae43;
        private pComponents.pComboBox m_cmbFamilyDiscountStatement => cbFamilyDiscountStatementType;
        private pComponents.pComboBox cmbFamilyDiscStatementType => cbFamilyDiscountStatementType;
        private pComponents.pComboBox cbFamTypeAssoc => cbFamilyDiscountStatementType;
        private pComponents.pMultiColumnCombo m_componentPayrollBenefit => cadeaa2831854e829d6680d27cb6d9d1f;
        private pComponents.pMultiColumnCombo cbBenefitType => cadeaa2831854e829d6680d27cb6d9d1f;
        private pComponents.pMultiColumnCombo cmbBenefit => cadeaa2831854e829d6680d27cb6d9d1f;
        private pComponents.pComboBox m_componentSimpleWorkRel => cbSimpleWorkRelType;
        private pComponents.pComboBox m_componentCurrency => cbCurrency;

        // The fields of the pages under the names of the other pieces.
        private pComponents.pTextBox m_baseSalaryBase => txtBaseSalary;
        private pComponents.pTextBox tbBanAmount => m_txtBanAmount;
        private pComponents.pTextBox tbBanPercent => m_txtBanPercent;
        private pComponents.pTextBox m_txtSZJAPartOfTaxBase => tbPercent;
        private pComponents.pNumericUpDown nmrFamilyDiscountDivideValue1 => m_txtFamDiscSplitPercentage;
        private pComponents.pTextBox txtHourlyRate => m_txtRepHourlyRate;
        private pComponents.pTextBox txtMaintHourlyRate => m_txtMaintainHourRate;
        private pComponents.pTextBox txtDutyHourlyRate => m_txtDutyHourlyRate;
        private pComponents.pTextBox tbBenAmount => m_txtPayrollBenefitAmount;
        private pComponents.pCheckBox cbBenefitAsCash => m_chkbPayrollBenefitPaymentTypeCash;
        private pComponents.pCheckBox cbBenefitAsTransfer => m_chkbPayrollBenefitPaymentTypeTransfer;
        private pComponents.pRadioButton m_componentPayrollBenefitTaxTypeNormal => rbPayrollBenefitTaxTypeNormal;
        private pComponents.pRadioButton rbTaxRateNormal => rbPayrollBenefitTaxTypeNormal;
        private pComponents.pRadioButton m_chkbPayrollBenefitTaxTypeNoTax => rbNoTax;
        private pComponents.pRadioButton rbTaxRateNoTax => rbNoTax;
        private pComponents.pRadioButton m_componentPayrollBenefitTaxTypeDiscounted => rbTaxDiscounted;
        private pComponents.pRadioButton rbTaxRateDiscounted => rbTaxDiscounted;
        private pComponents.pRadioButton m_chkbPayrollBenefitTaxTypeSalary => rbSalary;
        private pComponents.pRadioButton rbTaxRateSalary => rbSalary;

        // The texts of the base pay change checks (translated by their key).
        private const string INF_ERROR_CYP_NO_BASIC_PAY = "Please specify the date of the change!";
        private const string INF_ERROR_CYP_HIGHHOURRATE = "The date of the change is later than the end of the work relation!";
        private const string INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_DENIED = "A change of the same type already exists from {0} ({1}); the change cannot be saved.";
        private const string INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_ALREADY_HAVE_INTERVAL = "Time is already recorded for the work relation until {0}; the change cannot be saved.";
        private const string INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_ALREADY_HAVE = "{0} time sheet record(s) exist after the date of the change. Do you want to delete them?";

        public dlgWorkRelChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A removal needs a date, and no change of the work relation may start after it.
        /// </summary>
        private bool CheckRemove()
        {
            if (c4843952c96e73cfcdb5fb0ae807a9829.Value <= 0)
            {
                gf.pMessage(INF_ERROR_CYP_NO_BASIC_PAY, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                c4843952c96e73cfcdb5fb0ae807a9829.Focus();
                return false;
            }
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format(
                "SELECT id FROM workrelchangesinaccountingper WHERE employeeid = {0} AND validFrom > {1} AND id <> {2}",
                employeeID, c4843952c96e73cfcdb5fb0ae807a9829.Value, recID));
            if (ds.BasePackage.Result != 0) return false;
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                gf.pMessage(string.Format(INF_QUESTION_PAYROLL_BASIC_PAY_CHANGE_DENIED, Functions.MakeDate(c4843952c96e73cfcdb5fb0ae807a9829.Value), changeType.ToString()),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The discount's period must lie inside the work relation and end after it starts (aShowOnly:
        /// the check only tells, the save still goes on).
        /// </summary>
        private bool CheckUtLt(bool aShowOnly)
        {
            int from = dateTimedpPeriodFrom.Value;
            int to = dateTimedpPeriodTo.Value;
            bool ok = from > 0 && (to <= 0 || to >= from) && (workRelStartDate <= 0 || from >= workRelStartDate);
            if (!ok)
            {
                gf.pMessage(INF_ERROR_CYP_HIGHHOURRATE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dateTimedpPeriodFrom.Focus();
            }
            return ok || aShowOnly;
        }

        /// <summary>Fills the venture contribution base list and applies the companion company's rules to it.</summary>
        private void FillVctBase()
        {
            SysEnums.Fill_VentureContributionBase(cbVentureContributionBase);
            cc_ObligationOrNot_CheckedChanged(null, null);
        }

        /// <summary>
        /// A removal ends the work relation: its end date becomes the day before the removal.
        /// Runs in the save's transaction.
        /// </summary>
        private void UpdateEmployeeStatus(int aRemoveDate)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE work_relations SET to_date = @to_date WHERE id = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("to_date", gf.DateToInt(gf.IntToDate(aRemoveDate).AddDays(-1))));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("id", ewrID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>The deduction's percent and amount fields follow the chosen deduction type.</summary>
        private void UpdateBanAmountControls(object sender, EventArgs e)
        {
            SysEnums.sePayrollBanType banType = GetPayrollBanType();
            bool both = banType == SysEnums.sePayrollBanType.pbtt_both;
            m_txtBanPercent.Enabled = both || banType == SysEnums.sePayrollBanType.pbtt_percent;
            c1f7ca2bd869178e1a35d3041e3e0c0c2.Enabled = both || banType == SysEnums.sePayrollBanType.pbtt_amount;
            m_txtBanAmount.Enabled = both || banType == SysEnums.sePayrollBanType.pbtt_amount;
            cbab8b4f4e27886bd61847b14e328bb57.Visible = cca4911a5a4191a22d2cb498558a7cd06.Checked;
        }

        /// <summary>The discount page's fields follow the chosen discount: the period needs one.</summary>
        private void cmbDiscountType_SelectedIndexChanged()
        {
            dateTimedpPeriodTo.Enabled = Functions.ComboSelValue(cf8b0e223e83fe60108ff7035f65d71bb) > 0;
        }

        /// <summary>
        /// The split fields of the family discount follow the statement and the attachment: a READONLY
        /// tag keeps the percent fixed, the split applies only when the discount is attached.
        /// </summary>
        private void cmbFamilyDiscStatement_TextChages(object sender, EventArgs e)
        {
            bool fixedPercent = nmrFamilyDiscountDivideValue1.Tag != null && nmrFamilyDiscountDivideValue1.Tag.ToString() == "READONLY";
            nmrFamilyDiscountDivideValue1.Enabled = !fixedPercent && cmbFamilyDiscountDivide.Enabled;
            pnlFamilyDiscount.Enabled = Functions.ComboSelValue(cbFamilyDiscountStatementType) != (int)SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
            m_txtFamDiscSplitValue.Enabled = rbFamilyDiscountAttached.Checked;
        }

        /// <summary>With the 33 percent rate the amount of the high hours is not entered.</summary>
        private void nudHighHour33PercentRate_CheckStateChanged(object sender, EventArgs e)
        {
            nudHighHoursRate.Enabled = !nudHighHour33PercentRate.Checked && GetPayrollBanType() != SysEnums.sePayrollBanType.pbtt_percent;
        }

        /// <summary>The status page shows the chosen status's text.</summary>
        private void txtAfterStatementTypeText()
        {
            lblTerminatInAssociaWith.Text = Functions.GetOneColFromCombo(m_cmbEmployeeStatus, "DESCRIPT", "ROW_ID");
        }
    }
}
