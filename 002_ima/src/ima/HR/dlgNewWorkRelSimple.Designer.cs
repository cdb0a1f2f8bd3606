namespace ima.HR
{
    public partial class dlgNewWorkRelSimple
    {
        private pComponents.pTextBox txtJobTitle;
        private pComponents.pTextBox txtRemark;
        private pComponents.pTextBox txtWage;
        private pComponents.pTextBox txtWageHours;
        private pComponents.pTextBox txtAllowance;
        private pComponents.pTextBox txtAllowanceSecond;
        private pComponents.pTextBox txtBenefitAmount;
        private pComponents.pTextBox txtBanBaseAmount;
        private pComponents.pTextBox txtBanMaxAmount;
        private pComponents.pTextBox txtBanPercent;
        private pComponents.pTextBox txtBanCreditor;
        private pComponents.pTextBox txtBanReference;
        private pComponents.pTextBox txtBanAccount;
        private pComponents.pTextBox txtBanNote;
        private pComponents.pTextBox txtBanExtraAmount;
        private pComponents.pTextBox txtFamilyDiscountAmount;
        private pComponents.pTextBox txtFamilyDiscountContribution;
        private pComponents.pTextBox txtFamilyDiscountChildren;
        private pComponents.pTextBox txtFirstMarriageBase;
        private pComponents.pTextBox txtFirstMarriageAmount;
        private pComponents.pTextBox edLoanAmount;
        private pComponents.pTextBox edLoanPercent;
        private pComponents.pTextBox m_txtBanAmount;
        private pComponents.pTextBox c1f7ca2bd869178e1a35d3041e3e0c0c2;
        private pComponents.pTextBox c2f873532257925176d400a77c6d1b465;
        private pComponents.pTextBox m_txtBanPercent;
        private pComponents.pTextBox c6f18b25d1a7ff7a58a1198e1be177ed6;
        private pComponents.pCheckBox chbEmplWR_Active;
        private pComponents.pCheckBox chbWorkLong;
        private pComponents.pCheckBox chbInsuranceExempt;
        private pComponents.pCheckBox chbInsuranceOption1;
        private pComponents.pCheckBox chbInsuranceOption2;
        private pComponents.pCheckBox chbInsuranceOption3;
        private pComponents.pCheckBox chbWageOption;
        private pComponents.pCheckBox chbAllowanceOption1;
        private pComponents.pCheckBox chbAllowanceOption2;
        private pComponents.pCheckBox chbBanOption;
        private pComponents.pCheckBox chbFlag;
        private pComponents.pCheckBox chbFamilyDiscountOption1;
        private pComponents.pCheckBox chbFamilyDiscountOption2;
        private pComponents.pCheckBox chbFirstMarriageOption;
        private pComponents.pCheckBox chbPaysTax;
        private pComponents.pCheckBox chbPartallyPaysTax;
        private pComponents.pCheckBox cbOverReducedTax;
        private pComponents.pCheckBox chbAEEgeID;
        private pComponents.pCheckBox chbAEEgeRoomRent;
        private pComponents.pCheckBox chbUPSaccountsForCreditor;
        private pComponents.pCheckBox chbHasPayrollBenefit;
        private pComponents.pCheckBox chbPayrollBenefit_NoTax;
        private pComponents.pCheckBox chbPayrollBenefit_Discount;
        private pComponents.pCheckBox chbPayrollBenefit_InSalary;
        private pComponents.pCheckBox chbLoanCalcPercent;
        private pComponents.pCheckBox cca4911a5a4191a22d2cb498558a7cd06;
        private pComponents.pCheckBox ce85d385903570d376643467cf03ea3e8;
        private pComponents.pComboBox cmbEmployee_WorkRelation;
        private pComponents.pComboBox cbxWorkType;
        private pComponents.pComboBox cbxWorkSchedule;
        private pComponents.pComboBox cmbEmplWR_ManagerType;
        private pComponents.pComboBox cmbWorkRelCodeBookType;
        private pComponents.pComboBox cbxInsurance;
        private pComponents.pComboBox cbxInsuranceSubType;
        private pComponents.pComboBox cbxWageType;
        private pComponents.pComboBox cbxAllowanceType;
        private pComponents.pComboBox cbxBenefit;
        private pComponents.pComboBox cbxPayrollBan;
        private pComponents.pComboBox cbxTaxReduction;
        private pComponents.pComboBox cbxFamilyDiscountStatement;
        private pComponents.pComboBox cbxFirstMarriageStatement;
        private pComponents.pComboBox cmbEnterpreneurTaxType;
        private pComponents.pComboBox cmbKindSel;
        private pComponents.pComboBox cmbPayrollTaxType;
        private pComponents.pComboBox cmbPayrollLoanType;
        private pComponents.pComboBox cmbFamilyDiscountStatement;
        private pComponents.pComboBox cmbFamilyTaxReliefStatement;
        private pComponents.pComboBox cmbTaxDiscount_RightType;
        private pComponents.pMultiColumnCombo cbxJobCategory;
        private pComponents.pMultiColumnCombo cmbPayrollBenefits;
        private pComponents.pNumericUpDown nudDependents;
        private pComponents.pNumericUpDown nudFamilyDiscountStatementPercent;
        private pComponents.pNumericUpDown nudFamDiscount_SpouseDistribution;
        private pComponents.pNumericUpDown nudTaxDiscount_SpouseDistribution;
        private pComponents.pRadioButton rbBenefitTransfer;
        private pComponents.pRadioButton rbEmplCashTaxMINPRIV;
        private pComponents.pRadioButton rbEmplCash_privActivityIn1_2_3;
        private pComponents.pRadioButton rbSpouseDistributionCurrentDirection;
        private pComponents.pRadioButton rbSpouseDistributionPercent;
        private pComponents.pRadioButton rbTaxDiscount_SpouseDistributionCurrentDirection;
        private pComponents.pRadioButton rbTaxDiscount_SpouseDistributionPercent;
        private pComponents.pLabel lblNavVenture;
        private pComponents.pLabel lblNavConditions;
        private pComponents.pLabel lblInsuranceSubType;
        private pComponents.pLabel lblCompanyCashlessDiscountStatementPercent;
        private pComponents.pButton pbAddForm_WorkRelData;
        private pComponents.pButton pbAddPayrollValue;
        private pComponents.pButton pbAddFamilyTax;
        private pComponents.pButton pbAddLoanType;
        private pComponents.pButton pbAddFamilyKid;
        private pComponents.pButton pbAddFamilySpouse;
        private ima.ucMasterDataCombo ucCostCenter;
        private pComponents.pPanel pnlWorkSchedule;
        private pComponents.pPanel pnlWage;
        private pComponents.pPanel pnlAllowance;
        private pComponents.pPanel pnlBenefit;
        private pComponents.pPanel pnlPayrollBan;
        private pComponents.pPanel pnlTaxReduction;
        private pComponents.pPanel pnlFlag;
        private pComponents.pPanel pnlFamilyDiscount;
        private pComponents.pPanel pnlFirstMarriage;
        private pComponents.pPanel plEnterpreneur;
        private pComponents.pPanel plPercent;
        private pComponents.pPanel plFamilyDiscountStatementPercent;
        private pComponents.pPanel plTaxDiscount_SpouseDistributionPercent;
        private pComponents.pPanel c0d4079a3f21006f448c21b0962c50731;
        private pComponents.pPanel c523abc3763245732f933028de11e3ca0;
        private pComponents.pPanel cc459e636c4172a05049b0c06ac2d15c5;
        private pComponents.pPanel cf2e4409dd61a5d2310e31831a634e3fb;
        private pComponents.pPanel ccd9a9554193484c85877a96b4b392137;
        private pComponents.pPanel c64d19e824ea02a1122eff2396d04986e;
        private pComponents.pPanel cacf5740b2b7d48a135962fd047870df0;
        private pComponents.pPanel pnlLoan;
        private pComponents.pPanel c6beac08dcfa17a165741a5353f02ca02;
        private pComponents.pPanel cad117c03098f0c05ad97ef09bbc7d908;
        private pComponents.pPanel c8375dca854681ff2b0e9301d2ae2c9ec;
        private pComponents.pPanel cab62af172606f437d24ceb1b2d714492;
        private pComponents.pPanel c39691b78ded13d57c546a52760e3c682;
        private pComponents.pPanel ca8fa653ab8196a6d17b46b4d9b5f3b90;
        private pComponents.pPanel cbab8b4f4e27886bd61847b14e328bb57;
        private pComponents.pCollapsePanel plEnterpriseLeft;
        private pComponents.pCollapsePanel plEntrepreneursLeft;
        private pComponents.pCollapsePanel plEntrepreneursRight;
        private pComponents.pCollapsePanel plEntrepreneursTaxLeft;
        private pComponents.pCollapsePanel plEntrepreneursTaxRight;
        private pComponents.pCollapsePanel plCredit;
        private pComponents.pCollapsePanel plCreditTax;
        private pComponents.pDBGridViewSpecial_Ima2 grdDayOffs;
        private pComponents.pDBGridViewSpecial_Ima2 dgEmplWorkRel;
        private System.Windows.Forms.ContextMenuStrip cmsDayoff;
        private System.Windows.Forms.ToolStripMenuItem tsmDayoffNew;
        private System.Windows.Forms.ToolStripMenuItem tsmDayoffEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmDayoffDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmDayoffRefresh;

        #region Windows Form Designer generated code
        /// <summary>
        /// The layout: the three pages (basic data, venture, conditions) in pnlCenter, switched by the
        /// navigation labels of pnlLeftMenu; each control in its page or panel, one below the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbSequence = new pComponents.pTextBox();
            this.dtpStart = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.lblNavBasic = new pComponents.pLabel();
            this.tabPages = new pComponents.pTabControl();
            this.tbBasic = new System.Windows.Forms.TabPage();
            this.pPanel2 = new pComponents.pPanel();
            this.tbVenture = new System.Windows.Forms.TabPage();
            this.tbConditions = new System.Windows.Forms.TabPage();
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet = new pComponents.pCheckBox();
            this.cbJobDepartment = new pComponents.pMultiColumnCombo();
            this.cbxCalcContributionPercent = new pComponents.pCheckBox();
            this.cbBelongsTo = new ima.ucMasterDataCombo();
            this.pLabel21 = new pComponents.pLabel();
            this.cbCalcContributionPercent = new pComponents.pMultiColumnCombo();
            this.label14 = new pComponents.pLabel();
            this.cbxVentureAsRetirementOnly = new pComponents.pCheckBox();
            this.cbxVentureAsIncListOnly = new pComponents.pCheckBox();
            this.cbxVentureAsIncSeverance = new pComponents.pCheckBox();
            this.pLabel31 = new pComponents.pLabel();
            this.cbVentureBase = new pComponents.pComboBox();
            this.cbJobAssessmentType = new pComponents.pComboBox();
            this.cpComputation = new pComponents.pCollapsePanel();
            this.cpOvertimeAssessment = new pComponents.pCollapsePanel();
            this.tbSickLossRatio = new pComponents.pTextBox();
            this.pLabel33 = new pComponents.pLabel();
            this.chbSickLossByHours = new pComponents.pCheckBox();
            this.tbOvUnAdjShabCoefA = new pComponents.pTextBox();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.cbSimpleWorkRelType = new pComponents.pComboBox();
            this.pLabel12 = new pComponents.pLabel();
            this.cpAdvancedCalcul = new pComponents.pCollapsePanel();
            this.cbSickTagmulShaot = new pComponents.pRadioButton();
            this.cbSickTagmulYamim = new pComponents.pRadioButton();
            this.cbCalcSickOverUnadjShabat = new pComponents.pCheckBox();
            this.pLabel38 = new pComponents.pLabel();
            this.cbWorkHourBreakdown = new pComponents.pComboBox();
            this.tbMatchLossOnDayoff = new pComponents.pTextBox();
            this.pLabel35 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.tbCalcCreditPoints = new pComponents.pTextBox();
            this.pCollapsePanel4 = new pComponents.pCollapsePanel();
            this.cbCalcCreditPointsCode = new pComponents.pComboBox();
            this.cpProBonusConditions = new pComponents.pCollapsePanel();
            this.pLabel30 = new pComponents.pLabel();
            this.rbProBonNoBaseForPlus = new pComponents.pRadioButton();
            this.rbProBonGetTrueBase = new pComponents.pRadioButton();
            this.rbProBonTrueBaseNoDaysPlus = new pComponents.pRadioButton();
            this.lblEmplWR_HalfTagmulMatalBasis = new pComponents.pLabel();
            this.cbPaymentFormula = new pComponents.pMultiColumnCombo();
            this.tsPayment = new pComponents.pToolStrip();
            this.tsbPayment = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPayment_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPayment_PayToday = new System.Windows.Forms.ToolStripMenuItem();
            this.label10 = new pComponents.pLabel();
            this.tbOverTimeShabatCoef1 = new pComponents.pTextBox();
            this.label12 = new pComponents.pLabel();
            this.pPanel1 = new pComponents.pPanel();
            this.rbMatalErababShabatHours = new pComponents.pRadioButton();
            this.rbMatalErabShabatPercent = new pComponents.pRadioButton();
            this.pLabel32 = new pComponents.pLabel();
            this.pCollapsePanel5 = new pComponents.pCollapsePanel();
            this.cbxCalcCreditPointsYearOpt = new pComponents.pComboBox();
            this.tlToolbarPayment = new pComponents.pToolStrip();
            this.tsbPaymentActions = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPaymentEditEmplAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPaymentOpenEmplAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.tbOvTM11 = new pComponents.pTextBox();
            this.label11 = new pComponents.pLabel();
            this.tbOvRegTM11 = new pComponents.pTextBox();
            this.label21 = new pComponents.pLabel();
            this.tbOvRegTM125 = new pComponents.pTextBox();
            this.label17 = new pComponents.pLabel();
            this.tbOvTM125 = new pComponents.pTextBox();
            this.label13 = new pComponents.pLabel();
            this.pCollapsePanel6 = new pComponents.pCollapsePanel();
            this.cbxVentureParentField = new pComponents.pComboBox();
            this.pCollapsePanel3 = new pComponents.pCollapsePanel();
            this.cbAllowMonthlyPayment = new pComponents.pCheckBox();
            this.pCollapsePanel8 = new pComponents.pCollapsePanel();
            this.pLabel50 = new pComponents.pLabel();
            this.cbFamilyDiscountStatement = new pComponents.pComboBox();
            this.tbOvRechev = new pComponents.pTextBox();
            this.pLabel24 = new pComponents.pLabel();
            this.tbOvMakom = new pComponents.pTextBox();
            this.pLabel25 = new pComponents.pLabel();
            this.pnlTagmul = new pComponents.pPanel();
            this.pLabel26 = new pComponents.pLabel();
            this.rbMatalErabPerDay = new pComponents.pRadioButton();
            this.rbMatalErabPerSidur = new pComponents.pRadioButton();
            this.nupEmplWR_TagmulPlusSidurimPercent = new pComponents.pNumericUpDown();
            this.pLabel42 = new pComponents.pLabel();
            this.tbOvTM175 = new pComponents.pTextBox();
            this.chbOvTM175 = new pComponents.pCheckBox();
            this.tmrLoad = new System.Windows.Forms.Timer(this.components);
            this.chbEmplWR_IsManager = new pComponents.pCheckBox();
            this.gbManager = new System.Windows.Forms.GroupBox();
            this.pLabel27 = new pComponents.pLabel();
            this.cbManagerLevel = new pComponents.pComboBox();
            this.tbManagerPercent = new pComponents.pTextBox();
            this.cbManagerRate = new pComponents.pMultiColumnCombo();
            this.pLabel28 = new pComponents.pLabel();
            this.pLabel29 = new pComponents.pLabel();
            this.pCollapsePanel7 = new pComponents.pCollapsePanel();
            this.pLabel40 = new pComponents.pLabel();
            this.cbFamilyDiscountStatement2 = new pComponents.pComboBox();
            this.tbFamilyDiscountAmount = new pComponents.pTextBox();
            this.pnlBaseForBonus = new pComponents.pPanel();
            this.pLabel44 = new pComponents.pLabel();
            this.rbBaseForBonusNoLimit_Certain = new pComponents.pRadioButton();
            this.rbBaseForBonusLimitIsJobCyle_Relative = new pComponents.pRadioButton();
            this.nupBaseForBonusPercent = new pComponents.pNumericUpDown();
            this.pLabel45 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel12 = new pComponents.pPanel();
            this.pnlTrainingTx = new pComponents.pPanel();
            this.pPanel13 = new pComponents.pPanel();
            this.chbTrainingTxMinWage = new pComponents.pCheckBox();
            this.chbEmplWR_NoTrainingTax = new pComponents.pCheckBox();
            this.pPanel14 = new pComponents.pPanel();
            this.tbTrainingTx_NoCfmMinEruim = new pComponents.pTextBox();
            this.pLabel43 = new pComponents.pLabel();
            this.pLabel46 = new pComponents.pLabel();
            this.pPanel15 = new pComponents.pPanel();
            this.tbTrainingTxFrom = new pComponents.pTextBox();
            this.tbTrainingTxTo = new pComponents.pTextBox();
            this.pLabel47 = new pComponents.pLabel();
            this.pLabel48 = new pComponents.pLabel();
            this.pLabel49 = new pComponents.pLabel();
            this.pLabel51 = new pComponents.pLabel();
            this.pRadioButton1 = new pComponents.pRadioButton();
            this.flpCreditPoints = new pComponents.Basic.pFlowLayoutPanel();
            this.pPanel16 = new pComponents.pPanel();
            this.pPanel17 = new pComponents.pPanel();
            this.pPanel18 = new pComponents.pPanel();
            this.dgvCreditPoints = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlCreditPoints = new pComponents.pPanel();
            this.pPanel19 = new pComponents.pPanel();
            this.ToolBtnAddCredit = new pComponents.pToolButton();
            this.ToolBtnEditCredit = new pComponents.pToolButton();
            this.ToolBtnDelCredit = new pComponents.pToolButton();
            this.ToolBtnGetCreditPoints = new pComponents.pToolButton();
            this.pPanel20 = new pComponents.pPanel();
            this.pLabel3323 = new pComponents.pLabel();
            this.pnlTrainingTx_NoCfmMinEruim = new System.Windows.Forms.Panel();
            this.tbTrainingTxMinEruim = new pComponents.pTextBox();
            this.pLabel52 = new pComponents.pLabel();
            this.pLabel53 = new pComponents.pLabel();
            this.chbTrainingTxNoMinEruim = new System.Windows.Forms.CheckBox();
            this.txtJobTitle = new pComponents.pTextBox();
            this.txtRemark = new pComponents.pTextBox();
            this.txtWage = new pComponents.pTextBox();
            this.txtWageHours = new pComponents.pTextBox();
            this.txtAllowance = new pComponents.pTextBox();
            this.txtAllowanceSecond = new pComponents.pTextBox();
            this.txtBenefitAmount = new pComponents.pTextBox();
            this.txtBanBaseAmount = new pComponents.pTextBox();
            this.txtBanMaxAmount = new pComponents.pTextBox();
            this.txtBanPercent = new pComponents.pTextBox();
            this.txtBanCreditor = new pComponents.pTextBox();
            this.txtBanReference = new pComponents.pTextBox();
            this.txtBanAccount = new pComponents.pTextBox();
            this.txtBanNote = new pComponents.pTextBox();
            this.txtBanExtraAmount = new pComponents.pTextBox();
            this.txtFamilyDiscountAmount = new pComponents.pTextBox();
            this.txtFamilyDiscountContribution = new pComponents.pTextBox();
            this.txtFamilyDiscountChildren = new pComponents.pTextBox();
            this.txtFirstMarriageBase = new pComponents.pTextBox();
            this.txtFirstMarriageAmount = new pComponents.pTextBox();
            this.edLoanAmount = new pComponents.pTextBox();
            this.edLoanPercent = new pComponents.pTextBox();
            this.m_txtBanAmount = new pComponents.pTextBox();
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2 = new pComponents.pTextBox();
            this.c2f873532257925176d400a77c6d1b465 = new pComponents.pTextBox();
            this.m_txtBanPercent = new pComponents.pTextBox();
            this.c6f18b25d1a7ff7a58a1198e1be177ed6 = new pComponents.pTextBox();
            this.chbEmplWR_Active = new pComponents.pCheckBox();
            this.chbWorkLong = new pComponents.pCheckBox();
            this.chbInsuranceExempt = new pComponents.pCheckBox();
            this.chbInsuranceOption1 = new pComponents.pCheckBox();
            this.chbInsuranceOption2 = new pComponents.pCheckBox();
            this.chbInsuranceOption3 = new pComponents.pCheckBox();
            this.chbWageOption = new pComponents.pCheckBox();
            this.chbAllowanceOption1 = new pComponents.pCheckBox();
            this.chbAllowanceOption2 = new pComponents.pCheckBox();
            this.chbBanOption = new pComponents.pCheckBox();
            this.chbFlag = new pComponents.pCheckBox();
            this.chbFamilyDiscountOption1 = new pComponents.pCheckBox();
            this.chbFamilyDiscountOption2 = new pComponents.pCheckBox();
            this.chbFirstMarriageOption = new pComponents.pCheckBox();
            this.chbPaysTax = new pComponents.pCheckBox();
            this.chbPartallyPaysTax = new pComponents.pCheckBox();
            this.cbOverReducedTax = new pComponents.pCheckBox();
            this.chbAEEgeID = new pComponents.pCheckBox();
            this.chbAEEgeRoomRent = new pComponents.pCheckBox();
            this.chbUPSaccountsForCreditor = new pComponents.pCheckBox();
            this.chbHasPayrollBenefit = new pComponents.pCheckBox();
            this.chbPayrollBenefit_NoTax = new pComponents.pCheckBox();
            this.chbPayrollBenefit_Discount = new pComponents.pCheckBox();
            this.chbPayrollBenefit_InSalary = new pComponents.pCheckBox();
            this.chbLoanCalcPercent = new pComponents.pCheckBox();
            this.cca4911a5a4191a22d2cb498558a7cd06 = new pComponents.pCheckBox();
            this.ce85d385903570d376643467cf03ea3e8 = new pComponents.pCheckBox();
            this.cmbEmployee_WorkRelation = new pComponents.pComboBox();
            this.cbxWorkType = new pComponents.pComboBox();
            this.cbxWorkSchedule = new pComponents.pComboBox();
            this.cmbEmplWR_ManagerType = new pComponents.pComboBox();
            this.cmbWorkRelCodeBookType = new pComponents.pComboBox();
            this.cbxInsurance = new pComponents.pComboBox();
            this.cbxInsuranceSubType = new pComponents.pComboBox();
            this.cbxWageType = new pComponents.pComboBox();
            this.cbxAllowanceType = new pComponents.pComboBox();
            this.cbxBenefit = new pComponents.pComboBox();
            this.cbxPayrollBan = new pComponents.pComboBox();
            this.cbxTaxReduction = new pComponents.pComboBox();
            this.cbxFamilyDiscountStatement = new pComponents.pComboBox();
            this.cbxFirstMarriageStatement = new pComponents.pComboBox();
            this.cmbEnterpreneurTaxType = new pComponents.pComboBox();
            this.cmbKindSel = new pComponents.pComboBox();
            this.cmbPayrollTaxType = new pComponents.pComboBox();
            this.cmbPayrollLoanType = new pComponents.pComboBox();
            this.cmbFamilyDiscountStatement = new pComponents.pComboBox();
            this.cmbFamilyTaxReliefStatement = new pComponents.pComboBox();
            this.cmbTaxDiscount_RightType = new pComponents.pComboBox();
            this.cbxJobCategory = new pComponents.pMultiColumnCombo();
            this.cmbPayrollBenefits = new pComponents.pMultiColumnCombo();
            this.nudDependents = new pComponents.pNumericUpDown();
            this.nudFamilyDiscountStatementPercent = new pComponents.pNumericUpDown();
            this.nudFamDiscount_SpouseDistribution = new pComponents.pNumericUpDown();
            this.nudTaxDiscount_SpouseDistribution = new pComponents.pNumericUpDown();
            this.rbBenefitTransfer = new pComponents.pRadioButton();
            this.rbEmplCashTaxMINPRIV = new pComponents.pRadioButton();
            this.rbEmplCash_privActivityIn1_2_3 = new pComponents.pRadioButton();
            this.rbSpouseDistributionCurrentDirection = new pComponents.pRadioButton();
            this.rbSpouseDistributionPercent = new pComponents.pRadioButton();
            this.rbTaxDiscount_SpouseDistributionCurrentDirection = new pComponents.pRadioButton();
            this.rbTaxDiscount_SpouseDistributionPercent = new pComponents.pRadioButton();
            this.lblNavVenture = new pComponents.pLabel();
            this.lblNavConditions = new pComponents.pLabel();
            this.lblInsuranceSubType = new pComponents.pLabel();
            this.lblCompanyCashlessDiscountStatementPercent = new pComponents.pLabel();
            this.pbAddForm_WorkRelData = new pComponents.pButton();
            this.pbAddPayrollValue = new pComponents.pButton();
            this.pbAddFamilyTax = new pComponents.pButton();
            this.pbAddLoanType = new pComponents.pButton();
            this.pbAddFamilyKid = new pComponents.pButton();
            this.pbAddFamilySpouse = new pComponents.pButton();
            this.ucCostCenter = new ima.ucMasterDataCombo();
            this.pnlWorkSchedule = new pComponents.pPanel();
            this.pnlWage = new pComponents.pPanel();
            this.pnlAllowance = new pComponents.pPanel();
            this.pnlBenefit = new pComponents.pPanel();
            this.pnlPayrollBan = new pComponents.pPanel();
            this.pnlTaxReduction = new pComponents.pPanel();
            this.pnlFlag = new pComponents.pPanel();
            this.pnlFamilyDiscount = new pComponents.pPanel();
            this.pnlFirstMarriage = new pComponents.pPanel();
            this.plEnterpreneur = new pComponents.pPanel();
            this.plPercent = new pComponents.pPanel();
            this.plFamilyDiscountStatementPercent = new pComponents.pPanel();
            this.plTaxDiscount_SpouseDistributionPercent = new pComponents.pPanel();
            this.c0d4079a3f21006f448c21b0962c50731 = new pComponents.pPanel();
            this.c523abc3763245732f933028de11e3ca0 = new pComponents.pPanel();
            this.cc459e636c4172a05049b0c06ac2d15c5 = new pComponents.pPanel();
            this.cf2e4409dd61a5d2310e31831a634e3fb = new pComponents.pPanel();
            this.ccd9a9554193484c85877a96b4b392137 = new pComponents.pPanel();
            this.c64d19e824ea02a1122eff2396d04986e = new pComponents.pPanel();
            this.cacf5740b2b7d48a135962fd047870df0 = new pComponents.pPanel();
            this.pnlLoan = new pComponents.pPanel();
            this.c6beac08dcfa17a165741a5353f02ca02 = new pComponents.pPanel();
            this.cad117c03098f0c05ad97ef09bbc7d908 = new pComponents.pPanel();
            this.c8375dca854681ff2b0e9301d2ae2c9ec = new pComponents.pPanel();
            this.cab62af172606f437d24ceb1b2d714492 = new pComponents.pPanel();
            this.c39691b78ded13d57c546a52760e3c682 = new pComponents.pPanel();
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90 = new pComponents.pPanel();
            this.cbab8b4f4e27886bd61847b14e328bb57 = new pComponents.pPanel();
            this.plEnterpriseLeft = new pComponents.pCollapsePanel();
            this.plEntrepreneursLeft = new pComponents.pCollapsePanel();
            this.plEntrepreneursRight = new pComponents.pCollapsePanel();
            this.plEntrepreneursTaxLeft = new pComponents.pCollapsePanel();
            this.plEntrepreneursTaxRight = new pComponents.pCollapsePanel();
            this.plCredit = new pComponents.pCollapsePanel();
            this.plCreditTax = new pComponents.pCollapsePanel();
            this.grdDayOffs = new pComponents.pDBGridViewSpecial_Ima2();
            this.dgEmplWorkRel = new pComponents.pDBGridViewSpecial_Ima2();
            this.cmsDayoff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDayoffNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDayoffEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDayoffDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDayoffRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOk = this.btnOK;
            this.btnCancel = base.btnCancel;
            this.SuspendLayout();
            // 
            // tbSequence
            // 
            this.tbSequence.Location = new System.Drawing.Point(6, 6);
            this.tbSequence.Size = new System.Drawing.Size(140, 20);
            this.tbSequence.Name = "tbSequence";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(6, 30);
            this.dtpStart.Size = new System.Drawing.Size(130, 21);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.edtTextChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            this.dtpStart.Leave += new System.EventHandler(this.dtpStart_Leave);
            // 
            // pLabel1
            // 
            this.pLabel1.Location = new System.Drawing.Point(6, 55);
            this.pLabel1.Size = new System.Drawing.Size(240, 17);
            this.pLabel1.Text = "p Label1";
            this.pLabel1.Name = "pLabel1";
            // 
            // pLabel2
            // 
            this.pLabel2.Location = new System.Drawing.Point(6, 76);
            this.pLabel2.Size = new System.Drawing.Size(240, 17);
            this.pLabel2.Text = "p Label2";
            this.pLabel2.Name = "pLabel2";
            // 
            // pLabel4
            // 
            this.pLabel4.Location = new System.Drawing.Point(6, 97);
            this.pLabel4.Size = new System.Drawing.Size(240, 17);
            this.pLabel4.Text = "p Label4";
            this.pLabel4.Name = "pLabel4";
            // 
            // pLabel3
            // 
            this.pLabel3.Location = new System.Drawing.Point(6, 118);
            this.pLabel3.Size = new System.Drawing.Size(240, 17);
            this.pLabel3.Text = "p Label3";
            this.pLabel3.Name = "pLabel3";
            // 
            // lblNavBasic
            // 
            this.lblNavBasic.Location = new System.Drawing.Point(8, 10);
            this.lblNavBasic.Size = new System.Drawing.Size(140, 20);
            this.lblNavBasic.Tag = "0";
            this.lblNavBasic.Text = "Basic data";
            this.lblNavBasic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavBasic.Name = "lblNavBasic";
            this.lblNavBasic.MouseEnter += new System.EventHandler(this.Label_Enter);
            this.lblNavBasic.MouseLeave += new System.EventHandler(this.Label_Leave);
            this.lblNavBasic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_MouseDown);
            // 
            // tabPages
            // 
            this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPages.Controls.Add(this.tbBasic);
            this.tabPages.Controls.Add(this.tbVenture);
            this.tabPages.Controls.Add(this.tbConditions);
            this.tabPages.Name = "tabPages";
            this.tabPages.Controls.Add(this.tbBasic);
            this.tabPages.Controls.Add(this.tbVenture);
            this.tabPages.Controls.Add(this.tbConditions);
            // 
            // tbBasic
            // 
            this.tbBasic.AutoScroll = true;
            this.tbBasic.Text = "Basic data";
            this.tbBasic.Name = "tbBasic";
            this.tbBasic.Controls.Add(this.tbSequence);
            this.tbBasic.Controls.Add(this.dtpStart);
            this.tbBasic.Controls.Add(this.pLabel1);
            this.tbBasic.Controls.Add(this.pLabel2);
            this.tbBasic.Controls.Add(this.pLabel4);
            this.tbBasic.Controls.Add(this.pLabel3);
            this.tbBasic.Controls.Add(this.chbEmplWR_ShowEmplTaxOnPayrollSheet);
            this.tbBasic.Controls.Add(this.cbJobDepartment);
            this.tbBasic.Controls.Add(this.cbBelongsTo);
            this.tbBasic.Controls.Add(this.cbSimpleWorkRelType);
            this.tbBasic.Controls.Add(this.cbWorkHourBreakdown);
            this.tbBasic.Controls.Add(this.chbEmplWR_IsManager);
            this.tbBasic.Controls.Add(this.gbManager);
            this.tbBasic.Controls.Add(this.pLabel5);
            this.tbBasic.Controls.Add(this.chbEmplWR_NoTrainingTax);
            this.tbBasic.Controls.Add(this.txtJobTitle);
            this.tbBasic.Controls.Add(this.txtRemark);
            this.tbBasic.Controls.Add(this.chbEmplWR_Active);
            this.tbBasic.Controls.Add(this.chbWorkLong);
            this.tbBasic.Controls.Add(this.chbInsuranceExempt);
            this.tbBasic.Controls.Add(this.chbInsuranceOption1);
            this.tbBasic.Controls.Add(this.chbInsuranceOption2);
            this.tbBasic.Controls.Add(this.chbInsuranceOption3);
            this.tbBasic.Controls.Add(this.cmbEmployee_WorkRelation);
            this.tbBasic.Controls.Add(this.cbxWorkType);
            this.tbBasic.Controls.Add(this.cmbEmplWR_ManagerType);
            this.tbBasic.Controls.Add(this.cmbWorkRelCodeBookType);
            this.tbBasic.Controls.Add(this.cbxInsurance);
            this.tbBasic.Controls.Add(this.cbxInsuranceSubType);
            this.tbBasic.Controls.Add(this.cbxJobCategory);
            this.tbBasic.Controls.Add(this.lblInsuranceSubType);
            this.tbBasic.Controls.Add(this.ucCostCenter);
            this.tbBasic.Controls.Add(this.pnlWorkSchedule);
            this.tbBasic.Controls.Add(this.pnlWage);
            this.tbBasic.Controls.Add(this.pnlAllowance);
            this.tbBasic.Controls.Add(this.pnlFlag);
            // 
            // pPanel2
            // 
            this.pPanel2.Location = new System.Drawing.Point(6, 6);
            this.pPanel2.Size = new System.Drawing.Size(300, 300);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Controls.Add(this.tbOvUnAdjShabCoefA);
            this.pPanel2.Controls.Add(this.pLabel6);
            this.pPanel2.Controls.Add(this.pLabel11);
            this.pPanel2.Controls.Add(this.pLabel12);
            this.pPanel2.Controls.Add(this.pLabel38);
            this.pPanel2.Controls.Add(this.tbMatchLossOnDayoff);
            this.pPanel2.Controls.Add(this.pLabel35);
            this.pPanel2.Controls.Add(this.pLabel22);
            this.pPanel2.Controls.Add(this.tbCalcCreditPoints);
            this.pPanel2.Controls.Add(this.cbCalcCreditPointsCode);
            this.pPanel2.Controls.Add(this.pLabel30);
            this.pPanel2.Controls.Add(this.pLabel32);
            this.pPanel2.Controls.Add(this.cbxCalcCreditPointsYearOpt);
            // 
            // tbVenture
            // 
            this.tbVenture.AutoScroll = true;
            this.tbVenture.Text = "Venture";
            this.tbVenture.Name = "tbVenture";
            this.tbVenture.Controls.Add(this.plEnterpreneur);
            this.tbVenture.Controls.Add(this.c0d4079a3f21006f448c21b0962c50731);
            this.tbVenture.Controls.Add(this.c523abc3763245732f933028de11e3ca0);
            this.tbVenture.Controls.Add(this.cc459e636c4172a05049b0c06ac2d15c5);
            this.tbVenture.Controls.Add(this.cf2e4409dd61a5d2310e31831a634e3fb);
            this.tbVenture.Controls.Add(this.ccd9a9554193484c85877a96b4b392137);
            this.tbVenture.Controls.Add(this.c64d19e824ea02a1122eff2396d04986e);
            this.tbVenture.Controls.Add(this.cacf5740b2b7d48a135962fd047870df0);
            this.tbVenture.Controls.Add(this.pnlLoan);
            this.tbVenture.Controls.Add(this.c6beac08dcfa17a165741a5353f02ca02);
            this.tbVenture.Controls.Add(this.cad117c03098f0c05ad97ef09bbc7d908);
            this.tbVenture.Controls.Add(this.c8375dca854681ff2b0e9301d2ae2c9ec);
            this.tbVenture.Controls.Add(this.cab62af172606f437d24ceb1b2d714492);
            this.tbVenture.Controls.Add(this.c39691b78ded13d57c546a52760e3c682);
            this.tbVenture.Controls.Add(this.ca8fa653ab8196a6d17b46b4d9b5f3b90);
            // 
            // tbConditions
            // 
            this.tbConditions.AutoScroll = true;
            this.tbConditions.Text = "Conditions";
            this.tbConditions.Name = "tbConditions";
            this.tbConditions.Controls.Add(this.pPanel2);
            this.tbConditions.Controls.Add(this.cpComputation);
            this.tbConditions.Controls.Add(this.cpOvertimeAssessment);
            this.tbConditions.Controls.Add(this.cpAdvancedCalcul);
            this.tbConditions.Controls.Add(this.pCollapsePanel4);
            this.tbConditions.Controls.Add(this.cpProBonusConditions);
            this.tbConditions.Controls.Add(this.pCollapsePanel5);
            this.tbConditions.Controls.Add(this.pCollapsePanel6);
            this.tbConditions.Controls.Add(this.pCollapsePanel3);
            this.tbConditions.Controls.Add(this.pCollapsePanel8);
            this.tbConditions.Controls.Add(this.pnlTagmul);
            this.tbConditions.Controls.Add(this.pCollapsePanel7);
            this.tbConditions.Controls.Add(this.pnlBaseForBonus);
            this.tbConditions.Controls.Add(this.pPanel4);
            this.tbConditions.Controls.Add(this.pnlTrainingTx);
            this.tbConditions.Controls.Add(this.flpCreditPoints);
            this.tbConditions.Controls.Add(this.pnlCreditPoints);
            this.tbConditions.Controls.Add(this.cmbFamilyDiscountStatement);
            this.tbConditions.Controls.Add(this.cmbFamilyTaxReliefStatement);
            this.tbConditions.Controls.Add(this.cmbTaxDiscount_RightType);
            this.tbConditions.Controls.Add(this.nudFamDiscount_SpouseDistribution);
            this.tbConditions.Controls.Add(this.pbAddFamilyKid);
            this.tbConditions.Controls.Add(this.pbAddFamilySpouse);
            this.tbConditions.Controls.Add(this.pnlFamilyDiscount);
            this.tbConditions.Controls.Add(this.pnlFirstMarriage);
            this.tbConditions.Controls.Add(this.plFamilyDiscountStatementPercent);
            this.tbConditions.Controls.Add(this.plTaxDiscount_SpouseDistributionPercent);
            // 
            // chbEmplWR_ShowEmplTaxOnPayrollSheet
            // 
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Location = new System.Drawing.Point(6, 139);
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Size = new System.Drawing.Size(260, 20);
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Text = "Empl WR Show Empl Tax On Payroll Sheet";
            this.chbEmplWR_ShowEmplTaxOnPayrollSheet.Name = "chbEmplWR_ShowEmplTaxOnPayrollSheet";
            // 
            // cbJobDepartment
            // 
            this.cbJobDepartment.Location = new System.Drawing.Point(6, 163);
            this.cbJobDepartment.Size = new System.Drawing.Size(220, 21);
            this.cbJobDepartment.Name = "cbJobDepartment";
            // 
            // cbxCalcContributionPercent
            // 
            this.cbxCalcContributionPercent.Location = new System.Drawing.Point(6, 22);
            this.cbxCalcContributionPercent.Size = new System.Drawing.Size(260, 20);
            this.cbxCalcContributionPercent.Text = "Calc Contribution Percent";
            this.cbxCalcContributionPercent.Name = "cbxCalcContributionPercent";
            // 
            // cbBelongsTo
            // 
            this.cbBelongsTo.Location = new System.Drawing.Point(6, 188);
            this.cbBelongsTo.Size = new System.Drawing.Size(300, 25);
            this.cbBelongsTo.Name = "cbBelongsTo";
            // 
            // pLabel21
            // 
            this.pLabel21.Location = new System.Drawing.Point(6, 46);
            this.pLabel21.Size = new System.Drawing.Size(240, 17);
            this.pLabel21.Text = "p Label21";
            this.pLabel21.Name = "pLabel21";
            // 
            // cbCalcContributionPercent
            // 
            this.cbCalcContributionPercent.Location = new System.Drawing.Point(6, 67);
            this.cbCalcContributionPercent.Size = new System.Drawing.Size(220, 21);
            this.cbCalcContributionPercent.Name = "cbCalcContributionPercent";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 92);
            this.label14.Size = new System.Drawing.Size(240, 17);
            this.label14.Text = "label14";
            this.label14.Name = "label14";
            // 
            // cbxVentureAsRetirementOnly
            // 
            this.cbxVentureAsRetirementOnly.Location = new System.Drawing.Point(6, 22);
            this.cbxVentureAsRetirementOnly.Size = new System.Drawing.Size(260, 20);
            this.cbxVentureAsRetirementOnly.Text = "Venture As Retirement Only";
            this.cbxVentureAsRetirementOnly.Name = "cbxVentureAsRetirementOnly";
            // 
            // cbxVentureAsIncListOnly
            // 
            this.cbxVentureAsIncListOnly.Location = new System.Drawing.Point(6, 46);
            this.cbxVentureAsIncListOnly.Size = new System.Drawing.Size(260, 20);
            this.cbxVentureAsIncListOnly.Text = "Venture As Inc List Only";
            this.cbxVentureAsIncListOnly.Name = "cbxVentureAsIncListOnly";
            // 
            // cbxVentureAsIncSeverance
            // 
            this.cbxVentureAsIncSeverance.Location = new System.Drawing.Point(6, 70);
            this.cbxVentureAsIncSeverance.Size = new System.Drawing.Size(260, 20);
            this.cbxVentureAsIncSeverance.Text = "Venture As Inc Severance";
            this.cbxVentureAsIncSeverance.Name = "cbxVentureAsIncSeverance";
            // 
            // pLabel31
            // 
            this.pLabel31.Location = new System.Drawing.Point(6, 94);
            this.pLabel31.Size = new System.Drawing.Size(240, 17);
            this.pLabel31.Text = "p Label31";
            this.pLabel31.Name = "pLabel31";
            // 
            // cbVentureBase
            // 
            this.cbVentureBase.Location = new System.Drawing.Point(6, 115);
            this.cbVentureBase.Size = new System.Drawing.Size(220, 21);
            this.cbVentureBase.Name = "cbVentureBase";
            // 
            // cbJobAssessmentType
            // 
            this.cbJobAssessmentType.Location = new System.Drawing.Point(6, 22);
            this.cbJobAssessmentType.Size = new System.Drawing.Size(220, 21);
            this.cbJobAssessmentType.Name = "cbJobAssessmentType";
            // 
            // cpComputation
            // 
            this.cpComputation.Location = new System.Drawing.Point(6, 310);
            this.cpComputation.Size = new System.Drawing.Size(300, 120);
            this.cpComputation.Text = "Computation";
            this.cpComputation.Name = "cpComputation";
            this.cpComputation.Controls.Add(this.cbJobAssessmentType);
            this.cpComputation.Controls.Add(this.tbSickLossRatio);
            this.cpComputation.Controls.Add(this.pLabel33);
            this.cpComputation.Controls.Add(this.chbSickLossByHours);
            // 
            // cpOvertimeAssessment
            // 
            this.cpOvertimeAssessment.Location = new System.Drawing.Point(6, 434);
            this.cpOvertimeAssessment.Size = new System.Drawing.Size(312, 154);
            this.cpOvertimeAssessment.Text = "Overtime Assessment";
            this.cpOvertimeAssessment.Name = "cpOvertimeAssessment";
            this.cpOvertimeAssessment.Controls.Add(this.label10);
            this.cpOvertimeAssessment.Controls.Add(this.tbOverTimeShabatCoef1);
            this.cpOvertimeAssessment.Controls.Add(this.label12);
            this.cpOvertimeAssessment.Controls.Add(this.pPanel1);
            // 
            // tbSickLossRatio
            // 
            this.tbSickLossRatio.Location = new System.Drawing.Point(6, 47);
            this.tbSickLossRatio.Size = new System.Drawing.Size(140, 20);
            this.tbSickLossRatio.Name = "tbSickLossRatio";
            // 
            // pLabel33
            // 
            this.pLabel33.Location = new System.Drawing.Point(6, 71);
            this.pLabel33.Size = new System.Drawing.Size(240, 17);
            this.pLabel33.Text = "p Label33";
            this.pLabel33.Name = "pLabel33";
            // 
            // chbSickLossByHours
            // 
            this.chbSickLossByHours.Location = new System.Drawing.Point(6, 92);
            this.chbSickLossByHours.Size = new System.Drawing.Size(260, 20);
            this.chbSickLossByHours.Text = "Sick Loss By Hours";
            this.chbSickLossByHours.Name = "chbSickLossByHours";
            // 
            // tbOvUnAdjShabCoefA
            // 
            this.tbOvUnAdjShabCoefA.Location = new System.Drawing.Point(6, 6);
            this.tbOvUnAdjShabCoefA.Size = new System.Drawing.Size(140, 20);
            this.tbOvUnAdjShabCoefA.Name = "tbOvUnAdjShabCoefA";
            // 
            // pLabel6
            // 
            this.pLabel6.Location = new System.Drawing.Point(6, 30);
            this.pLabel6.Size = new System.Drawing.Size(240, 17);
            this.pLabel6.Text = "p Label6";
            this.pLabel6.Name = "pLabel6";
            // 
            // pLabel11
            // 
            this.pLabel11.Location = new System.Drawing.Point(6, 51);
            this.pLabel11.Size = new System.Drawing.Size(240, 17);
            this.pLabel11.Text = "p Label11";
            this.pLabel11.Name = "pLabel11";
            // 
            // cbSimpleWorkRelType
            // 
            this.cbSimpleWorkRelType.Location = new System.Drawing.Point(6, 217);
            this.cbSimpleWorkRelType.Size = new System.Drawing.Size(220, 21);
            this.cbSimpleWorkRelType.Name = "cbSimpleWorkRelType";
            // 
            // pLabel12
            // 
            this.pLabel12.Location = new System.Drawing.Point(6, 72);
            this.pLabel12.Size = new System.Drawing.Size(240, 17);
            this.pLabel12.Text = "p Label12";
            this.pLabel12.Name = "pLabel12";
            // 
            // cpAdvancedCalcul
            // 
            this.cpAdvancedCalcul.Location = new System.Drawing.Point(6, 592);
            this.cpAdvancedCalcul.Size = new System.Drawing.Size(300, 98);
            this.cpAdvancedCalcul.Text = "Advanced Calcul";
            this.cpAdvancedCalcul.Name = "cpAdvancedCalcul";
            this.cpAdvancedCalcul.Controls.Add(this.cbSickTagmulShaot);
            this.cpAdvancedCalcul.Controls.Add(this.cbSickTagmulYamim);
            this.cpAdvancedCalcul.Controls.Add(this.cbCalcSickOverUnadjShabat);
            // 
            // cbSickTagmulShaot
            // 
            this.cbSickTagmulShaot.Location = new System.Drawing.Point(6, 22);
            this.cbSickTagmulShaot.Size = new System.Drawing.Size(260, 20);
            this.cbSickTagmulShaot.Text = "Sick Tagmul Shaot";
            this.cbSickTagmulShaot.Name = "cbSickTagmulShaot";
            // 
            // cbSickTagmulYamim
            // 
            this.cbSickTagmulYamim.Location = new System.Drawing.Point(6, 46);
            this.cbSickTagmulYamim.Size = new System.Drawing.Size(260, 20);
            this.cbSickTagmulYamim.Text = "Sick Tagmul Yamim";
            this.cbSickTagmulYamim.Name = "cbSickTagmulYamim";
            // 
            // cbCalcSickOverUnadjShabat
            // 
            this.cbCalcSickOverUnadjShabat.Location = new System.Drawing.Point(6, 70);
            this.cbCalcSickOverUnadjShabat.Size = new System.Drawing.Size(260, 20);
            this.cbCalcSickOverUnadjShabat.Text = "Calc Sick Over Unadj Shabat";
            this.cbCalcSickOverUnadjShabat.Name = "cbCalcSickOverUnadjShabat";
            // 
            // pLabel38
            // 
            this.pLabel38.Location = new System.Drawing.Point(6, 93);
            this.pLabel38.Size = new System.Drawing.Size(240, 17);
            this.pLabel38.Text = "p Label38";
            this.pLabel38.Name = "pLabel38";
            // 
            // cbWorkHourBreakdown
            // 
            this.cbWorkHourBreakdown.Location = new System.Drawing.Point(6, 242);
            this.cbWorkHourBreakdown.Size = new System.Drawing.Size(220, 21);
            this.cbWorkHourBreakdown.Name = "cbWorkHourBreakdown";
            // 
            // tbMatchLossOnDayoff
            // 
            this.tbMatchLossOnDayoff.Location = new System.Drawing.Point(6, 114);
            this.tbMatchLossOnDayoff.Size = new System.Drawing.Size(140, 20);
            this.tbMatchLossOnDayoff.Name = "tbMatchLossOnDayoff";
            // 
            // pLabel35
            // 
            this.pLabel35.Location = new System.Drawing.Point(6, 138);
            this.pLabel35.Size = new System.Drawing.Size(240, 17);
            this.pLabel35.Text = "p Label35";
            this.pLabel35.Name = "pLabel35";
            // 
            // pLabel22
            // 
            this.pLabel22.Location = new System.Drawing.Point(6, 159);
            this.pLabel22.Size = new System.Drawing.Size(240, 17);
            this.pLabel22.Text = "p Label22";
            this.pLabel22.Name = "pLabel22";
            // 
            // tbCalcCreditPoints
            // 
            this.tbCalcCreditPoints.Location = new System.Drawing.Point(6, 180);
            this.tbCalcCreditPoints.Size = new System.Drawing.Size(140, 20);
            this.tbCalcCreditPoints.Name = "tbCalcCreditPoints";
            // 
            // pCollapsePanel4
            // 
            this.pCollapsePanel4.Location = new System.Drawing.Point(6, 694);
            this.pCollapsePanel4.Size = new System.Drawing.Size(312, 101);
            this.pCollapsePanel4.Text = "p Collapse Panel4";
            this.pCollapsePanel4.Name = "pCollapsePanel4";
            this.pCollapsePanel4.Controls.Add(this.lblEmplWR_HalfTagmulMatalBasis);
            this.pCollapsePanel4.Controls.Add(this.cbPaymentFormula);
            this.pCollapsePanel4.Controls.Add(this.tsPayment);
            // 
            // cbCalcCreditPointsCode
            // 
            this.cbCalcCreditPointsCode.Location = new System.Drawing.Point(6, 204);
            this.cbCalcCreditPointsCode.Size = new System.Drawing.Size(220, 21);
            this.cbCalcCreditPointsCode.Name = "cbCalcCreditPointsCode";
            // 
            // cpProBonusConditions
            // 
            this.cpProBonusConditions.Location = new System.Drawing.Point(6, 799);
            this.cpProBonusConditions.Size = new System.Drawing.Size(300, 98);
            this.cpProBonusConditions.Text = "Pro Bonus Conditions";
            this.cpProBonusConditions.Name = "cpProBonusConditions";
            this.cpProBonusConditions.Controls.Add(this.rbProBonNoBaseForPlus);
            this.cpProBonusConditions.Controls.Add(this.rbProBonGetTrueBase);
            this.cpProBonusConditions.Controls.Add(this.rbProBonTrueBaseNoDaysPlus);
            // 
            // pLabel30
            // 
            this.pLabel30.Location = new System.Drawing.Point(6, 229);
            this.pLabel30.Size = new System.Drawing.Size(240, 17);
            this.pLabel30.Text = "p Label30";
            this.pLabel30.Name = "pLabel30";
            // 
            // rbProBonNoBaseForPlus
            // 
            this.rbProBonNoBaseForPlus.Location = new System.Drawing.Point(6, 22);
            this.rbProBonNoBaseForPlus.Size = new System.Drawing.Size(260, 20);
            this.rbProBonNoBaseForPlus.Text = "Pro Bon No Base For Plus";
            this.rbProBonNoBaseForPlus.Name = "rbProBonNoBaseForPlus";
            // 
            // rbProBonGetTrueBase
            // 
            this.rbProBonGetTrueBase.Location = new System.Drawing.Point(6, 46);
            this.rbProBonGetTrueBase.Size = new System.Drawing.Size(260, 20);
            this.rbProBonGetTrueBase.Text = "Pro Bon Get True Base";
            this.rbProBonGetTrueBase.Name = "rbProBonGetTrueBase";
            // 
            // rbProBonTrueBaseNoDaysPlus
            // 
            this.rbProBonTrueBaseNoDaysPlus.Location = new System.Drawing.Point(6, 70);
            this.rbProBonTrueBaseNoDaysPlus.Size = new System.Drawing.Size(260, 20);
            this.rbProBonTrueBaseNoDaysPlus.Text = "Pro Bon True Base No Days Plus";
            this.rbProBonTrueBaseNoDaysPlus.Name = "rbProBonTrueBaseNoDaysPlus";
            // 
            // lblEmplWR_HalfTagmulMatalBasis
            // 
            this.lblEmplWR_HalfTagmulMatalBasis.Location = new System.Drawing.Point(6, 22);
            this.lblEmplWR_HalfTagmulMatalBasis.Size = new System.Drawing.Size(240, 17);
            this.lblEmplWR_HalfTagmulMatalBasis.Text = "Empl WR Half Tagmul Matal Basis";
            this.lblEmplWR_HalfTagmulMatalBasis.Name = "lblEmplWR_HalfTagmulMatalBasis";
            // 
            // cbPaymentFormula
            // 
            this.cbPaymentFormula.Location = new System.Drawing.Point(6, 43);
            this.cbPaymentFormula.Size = new System.Drawing.Size(220, 21);
            this.cbPaymentFormula.Name = "cbPaymentFormula";
            // 
            // tsPayment
            // 
            this.tsPayment.Location = new System.Drawing.Point(6, 68);
            this.tsPayment.Name = "tsPayment";
            // 
            // tsbPayment
            // 
            this.tsbPayment.Text = "Payment";
            this.tsbPayment.Name = "tsbPayment";
            // 
            // tsbPayment_Clear
            // 
            this.tsbPayment_Clear.Text = "Payment Clear";
            this.tsbPayment_Clear.Name = "tsbPayment_Clear";
            // 
            // tsbPayment_PayToday
            // 
            this.tsbPayment_PayToday.Text = "Payment Pay Today";
            this.tsbPayment_PayToday.Name = "tsbPayment_PayToday";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Size = new System.Drawing.Size(240, 17);
            this.label10.Text = "label10";
            this.label10.Name = "label10";
            // 
            // tbOverTimeShabatCoef1
            // 
            this.tbOverTimeShabatCoef1.Location = new System.Drawing.Point(6, 43);
            this.tbOverTimeShabatCoef1.Size = new System.Drawing.Size(140, 20);
            this.tbOverTimeShabatCoef1.Name = "tbOverTimeShabatCoef1";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 67);
            this.label12.Size = new System.Drawing.Size(240, 17);
            this.label12.Text = "label12";
            this.label12.Name = "label12";
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(6, 88);
            this.pPanel1.Size = new System.Drawing.Size(300, 58);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Controls.Add(this.rbMatalErababShabatHours);
            this.pPanel1.Controls.Add(this.rbMatalErabShabatPercent);
            // 
            // rbMatalErababShabatHours
            // 
            this.rbMatalErababShabatHours.Location = new System.Drawing.Point(6, 6);
            this.rbMatalErababShabatHours.Size = new System.Drawing.Size(260, 20);
            this.rbMatalErababShabatHours.Text = "Matal Erabab Shabat Hours";
            this.rbMatalErababShabatHours.Name = "rbMatalErababShabatHours";
            // 
            // rbMatalErabShabatPercent
            // 
            this.rbMatalErabShabatPercent.Location = new System.Drawing.Point(6, 30);
            this.rbMatalErabShabatPercent.Size = new System.Drawing.Size(260, 20);
            this.rbMatalErabShabatPercent.Text = "Matal Erab Shabat Percent";
            this.rbMatalErabShabatPercent.Name = "rbMatalErabShabatPercent";
            // 
            // pLabel32
            // 
            this.pLabel32.Location = new System.Drawing.Point(6, 250);
            this.pLabel32.Size = new System.Drawing.Size(240, 17);
            this.pLabel32.Text = "p Label32";
            this.pLabel32.Name = "pLabel32";
            // 
            // pCollapsePanel5
            // 
            this.pCollapsePanel5.Location = new System.Drawing.Point(6, 901);
            this.pCollapsePanel5.Size = new System.Drawing.Size(312, 283);
            this.pCollapsePanel5.Text = "p Collapse Panel5";
            this.pCollapsePanel5.Name = "pCollapsePanel5";
            this.pCollapsePanel5.Controls.Add(this.tlToolbarPayment);
            this.pCollapsePanel5.Controls.Add(this.tbOvTM11);
            this.pCollapsePanel5.Controls.Add(this.label11);
            this.pCollapsePanel5.Controls.Add(this.tbOvRegTM11);
            this.pCollapsePanel5.Controls.Add(this.label21);
            this.pCollapsePanel5.Controls.Add(this.tbOvRegTM125);
            this.pCollapsePanel5.Controls.Add(this.label17);
            this.pCollapsePanel5.Controls.Add(this.tbOvTM125);
            this.pCollapsePanel5.Controls.Add(this.label13);
            this.pCollapsePanel5.Controls.Add(this.tbOvTM175);
            this.pCollapsePanel5.Controls.Add(this.chbOvTM175);
            // 
            // cbxCalcCreditPointsYearOpt
            // 
            this.cbxCalcCreditPointsYearOpt.Location = new System.Drawing.Point(6, 271);
            this.cbxCalcCreditPointsYearOpt.Size = new System.Drawing.Size(220, 21);
            this.cbxCalcCreditPointsYearOpt.Name = "cbxCalcCreditPointsYearOpt";
            // 
            // tlToolbarPayment
            // 
            this.tlToolbarPayment.Location = new System.Drawing.Point(6, 22);
            this.tlToolbarPayment.Name = "tlToolbarPayment";
            // 
            // tsbPaymentActions
            // 
            this.tsbPaymentActions.Text = "Payment Actions";
            this.tsbPaymentActions.Name = "tsbPaymentActions";
            // 
            // tsbPaymentEditEmplAccount
            // 
            this.tsbPaymentEditEmplAccount.Text = "Payment Edit Empl Account";
            this.tsbPaymentEditEmplAccount.Name = "tsbPaymentEditEmplAccount";
            // 
            // tsbPaymentOpenEmplAccount
            // 
            this.tsbPaymentOpenEmplAccount.Text = "Payment Open Empl Account";
            this.tsbPaymentOpenEmplAccount.Name = "tsbPaymentOpenEmplAccount";
            // 
            // tbOvTM11
            // 
            this.tbOvTM11.Location = new System.Drawing.Point(6, 51);
            this.tbOvTM11.Size = new System.Drawing.Size(140, 20);
            this.tbOvTM11.Name = "tbOvTM11";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 75);
            this.label11.Size = new System.Drawing.Size(240, 17);
            this.label11.Text = "label11";
            this.label11.Name = "label11";
            // 
            // tbOvRegTM11
            // 
            this.tbOvRegTM11.Location = new System.Drawing.Point(6, 96);
            this.tbOvRegTM11.Size = new System.Drawing.Size(140, 20);
            this.tbOvRegTM11.Name = "tbOvRegTM11";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 120);
            this.label21.Size = new System.Drawing.Size(240, 17);
            this.label21.Text = "label21";
            this.label21.Name = "label21";
            // 
            // tbOvRegTM125
            // 
            this.tbOvRegTM125.Location = new System.Drawing.Point(6, 141);
            this.tbOvRegTM125.Size = new System.Drawing.Size(140, 20);
            this.tbOvRegTM125.Name = "tbOvRegTM125";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 165);
            this.label17.Size = new System.Drawing.Size(240, 17);
            this.label17.Text = "label17";
            this.label17.Name = "label17";
            // 
            // tbOvTM125
            // 
            this.tbOvTM125.Location = new System.Drawing.Point(6, 186);
            this.tbOvTM125.Size = new System.Drawing.Size(140, 20);
            this.tbOvTM125.Name = "tbOvTM125";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 210);
            this.label13.Size = new System.Drawing.Size(240, 17);
            this.label13.Text = "label13";
            this.label13.Name = "label13";
            // 
            // pCollapsePanel6
            // 
            this.pCollapsePanel6.Location = new System.Drawing.Point(6, 1188);
            this.pCollapsePanel6.Size = new System.Drawing.Size(300, 51);
            this.pCollapsePanel6.Text = "p Collapse Panel6";
            this.pCollapsePanel6.Name = "pCollapsePanel6";
            this.pCollapsePanel6.Controls.Add(this.cbxVentureParentField);
            // 
            // cbxVentureParentField
            // 
            this.cbxVentureParentField.Location = new System.Drawing.Point(6, 22);
            this.cbxVentureParentField.Size = new System.Drawing.Size(220, 21);
            this.cbxVentureParentField.Name = "cbxVentureParentField";
            // 
            // pCollapsePanel3
            // 
            this.pCollapsePanel3.Location = new System.Drawing.Point(6, 1243);
            this.pCollapsePanel3.Size = new System.Drawing.Size(300, 50);
            this.pCollapsePanel3.Text = "p Collapse Panel3";
            this.pCollapsePanel3.Name = "pCollapsePanel3";
            this.pCollapsePanel3.Controls.Add(this.cbAllowMonthlyPayment);
            // 
            // cbAllowMonthlyPayment
            // 
            this.cbAllowMonthlyPayment.Location = new System.Drawing.Point(6, 22);
            this.cbAllowMonthlyPayment.Size = new System.Drawing.Size(260, 20);
            this.cbAllowMonthlyPayment.Text = "Allow Monthly Payment";
            this.cbAllowMonthlyPayment.Name = "cbAllowMonthlyPayment";
            // 
            // pCollapsePanel8
            // 
            this.pCollapsePanel8.Location = new System.Drawing.Point(6, 1297);
            this.pCollapsePanel8.Size = new System.Drawing.Size(300, 142);
            this.pCollapsePanel8.Text = "p Collapse Panel8";
            this.pCollapsePanel8.Name = "pCollapsePanel8";
            this.pCollapsePanel8.Controls.Add(this.pLabel50);
            this.pCollapsePanel8.Controls.Add(this.cbFamilyDiscountStatement);
            this.pCollapsePanel8.Controls.Add(this.pLabel40);
            this.pCollapsePanel8.Controls.Add(this.cbFamilyDiscountStatement2);
            this.pCollapsePanel8.Controls.Add(this.tbFamilyDiscountAmount);
            // 
            // pLabel50
            // 
            this.pLabel50.Location = new System.Drawing.Point(6, 22);
            this.pLabel50.Size = new System.Drawing.Size(240, 17);
            this.pLabel50.Text = "p Label50";
            this.pLabel50.Name = "pLabel50";
            // 
            // cbFamilyDiscountStatement
            // 
            this.cbFamilyDiscountStatement.Location = new System.Drawing.Point(6, 43);
            this.cbFamilyDiscountStatement.Size = new System.Drawing.Size(220, 21);
            this.cbFamilyDiscountStatement.Name = "cbFamilyDiscountStatement";
            // 
            // tbOvRechev
            // 
            this.tbOvRechev.Location = new System.Drawing.Point(6, 22);
            this.tbOvRechev.Size = new System.Drawing.Size(140, 20);
            this.tbOvRechev.Name = "tbOvRechev";
            // 
            // pLabel24
            // 
            this.pLabel24.Location = new System.Drawing.Point(6, 46);
            this.pLabel24.Size = new System.Drawing.Size(240, 17);
            this.pLabel24.Text = "p Label24";
            this.pLabel24.Name = "pLabel24";
            // 
            // tbOvMakom
            // 
            this.tbOvMakom.Location = new System.Drawing.Point(6, 67);
            this.tbOvMakom.Size = new System.Drawing.Size(140, 20);
            this.tbOvMakom.Name = "tbOvMakom";
            // 
            // pLabel25
            // 
            this.pLabel25.Location = new System.Drawing.Point(6, 91);
            this.pLabel25.Size = new System.Drawing.Size(240, 17);
            this.pLabel25.Text = "p Label25";
            this.pLabel25.Name = "pLabel25";
            // 
            // pnlTagmul
            // 
            this.pnlTagmul.Location = new System.Drawing.Point(6, 1443);
            this.pnlTagmul.Size = new System.Drawing.Size(300, 124);
            this.pnlTagmul.Name = "pnlTagmul";
            this.pnlTagmul.Controls.Add(this.pLabel26);
            this.pnlTagmul.Controls.Add(this.rbMatalErabPerDay);
            this.pnlTagmul.Controls.Add(this.rbMatalErabPerSidur);
            this.pnlTagmul.Controls.Add(this.nupEmplWR_TagmulPlusSidurimPercent);
            this.pnlTagmul.Controls.Add(this.pLabel42);
            // 
            // pLabel26
            // 
            this.pLabel26.Location = new System.Drawing.Point(6, 6);
            this.pLabel26.Size = new System.Drawing.Size(240, 17);
            this.pLabel26.Text = "p Label26";
            this.pLabel26.Name = "pLabel26";
            // 
            // rbMatalErabPerDay
            // 
            this.rbMatalErabPerDay.Location = new System.Drawing.Point(6, 27);
            this.rbMatalErabPerDay.Size = new System.Drawing.Size(260, 20);
            this.rbMatalErabPerDay.Text = "Matal Erab Per Day";
            this.rbMatalErabPerDay.Name = "rbMatalErabPerDay";
            // 
            // rbMatalErabPerSidur
            // 
            this.rbMatalErabPerSidur.Location = new System.Drawing.Point(6, 51);
            this.rbMatalErabPerSidur.Size = new System.Drawing.Size(260, 20);
            this.rbMatalErabPerSidur.Text = "Matal Erab Per Sidur";
            this.rbMatalErabPerSidur.Name = "rbMatalErabPerSidur";
            // 
            // nupEmplWR_TagmulPlusSidurimPercent
            // 
            this.nupEmplWR_TagmulPlusSidurimPercent.Location = new System.Drawing.Point(6, 75);
            this.nupEmplWR_TagmulPlusSidurimPercent.Size = new System.Drawing.Size(80, 20);
            this.nupEmplWR_TagmulPlusSidurimPercent.Name = "nupEmplWR_TagmulPlusSidurimPercent";
            // 
            // pLabel42
            // 
            this.pLabel42.Location = new System.Drawing.Point(6, 99);
            this.pLabel42.Size = new System.Drawing.Size(240, 17);
            this.pLabel42.Text = "p Label42";
            this.pLabel42.Name = "pLabel42";
            // 
            // tbOvTM175
            // 
            this.tbOvTM175.Location = new System.Drawing.Point(6, 231);
            this.tbOvTM175.Size = new System.Drawing.Size(140, 20);
            this.tbOvTM175.Name = "tbOvTM175";
            // 
            // chbOvTM175
            // 
            this.chbOvTM175.Location = new System.Drawing.Point(6, 255);
            this.chbOvTM175.Size = new System.Drawing.Size(260, 20);
            this.chbOvTM175.Text = "Ov TM175";
            this.chbOvTM175.Name = "chbOvTM175";
            // 
            // tmrLoad
            // 
            // 
            // chbEmplWR_IsManager
            // 
            this.chbEmplWR_IsManager.Location = new System.Drawing.Point(6, 267);
            this.chbEmplWR_IsManager.Size = new System.Drawing.Size(260, 20);
            this.chbEmplWR_IsManager.Text = "Empl WR Is Manager";
            this.chbEmplWR_IsManager.Name = "chbEmplWR_IsManager";
            this.chbEmplWR_IsManager.CheckedChanged += new System.EventHandler(this.chbEmplWR_IsManager_CheckedChanged);
            // 
            // gbManager
            // 
            this.gbManager.Location = new System.Drawing.Point(6, 291);
            this.gbManager.Size = new System.Drawing.Size(300, 163);
            this.gbManager.Text = "Manager";
            this.gbManager.Name = "gbManager";
            this.gbManager.Controls.Add(this.pLabel27);
            this.gbManager.Controls.Add(this.cbManagerLevel);
            this.gbManager.Controls.Add(this.tbManagerPercent);
            this.gbManager.Controls.Add(this.cbManagerRate);
            this.gbManager.Controls.Add(this.pLabel28);
            this.gbManager.Controls.Add(this.pLabel29);
            // 
            // pLabel27
            // 
            this.pLabel27.Location = new System.Drawing.Point(6, 22);
            this.pLabel27.Size = new System.Drawing.Size(240, 17);
            this.pLabel27.Text = "p Label27";
            this.pLabel27.Name = "pLabel27";
            // 
            // cbManagerLevel
            // 
            this.cbManagerLevel.Location = new System.Drawing.Point(6, 43);
            this.cbManagerLevel.Size = new System.Drawing.Size(220, 21);
            this.cbManagerLevel.Name = "cbManagerLevel";
            // 
            // tbManagerPercent
            // 
            this.tbManagerPercent.Location = new System.Drawing.Point(6, 68);
            this.tbManagerPercent.Size = new System.Drawing.Size(140, 20);
            this.tbManagerPercent.Name = "tbManagerPercent";
            // 
            // cbManagerRate
            // 
            this.cbManagerRate.Location = new System.Drawing.Point(6, 92);
            this.cbManagerRate.Size = new System.Drawing.Size(220, 21);
            this.cbManagerRate.Name = "cbManagerRate";
            // 
            // pLabel28
            // 
            this.pLabel28.Location = new System.Drawing.Point(6, 117);
            this.pLabel28.Size = new System.Drawing.Size(240, 17);
            this.pLabel28.Text = "p Label28";
            this.pLabel28.Name = "pLabel28";
            // 
            // pLabel29
            // 
            this.pLabel29.Location = new System.Drawing.Point(6, 138);
            this.pLabel29.Size = new System.Drawing.Size(240, 17);
            this.pLabel29.Text = "p Label29";
            this.pLabel29.Name = "pLabel29";
            // 
            // pCollapsePanel7
            // 
            this.pCollapsePanel7.Location = new System.Drawing.Point(6, 1571);
            this.pCollapsePanel7.Size = new System.Drawing.Size(300, 116);
            this.pCollapsePanel7.Text = "p Collapse Panel7";
            this.pCollapsePanel7.Name = "pCollapsePanel7";
            this.pCollapsePanel7.Controls.Add(this.tbOvRechev);
            this.pCollapsePanel7.Controls.Add(this.pLabel24);
            this.pCollapsePanel7.Controls.Add(this.tbOvMakom);
            this.pCollapsePanel7.Controls.Add(this.pLabel25);
            // 
            // pLabel40
            // 
            this.pLabel40.Location = new System.Drawing.Point(6, 68);
            this.pLabel40.Size = new System.Drawing.Size(240, 17);
            this.pLabel40.Text = "p Label40";
            this.pLabel40.Name = "pLabel40";
            // 
            // cbFamilyDiscountStatement2
            // 
            this.cbFamilyDiscountStatement2.Location = new System.Drawing.Point(6, 89);
            this.cbFamilyDiscountStatement2.Size = new System.Drawing.Size(220, 21);
            this.cbFamilyDiscountStatement2.Name = "cbFamilyDiscountStatement2";
            // 
            // tbFamilyDiscountAmount
            // 
            this.tbFamilyDiscountAmount.Location = new System.Drawing.Point(6, 114);
            this.tbFamilyDiscountAmount.Size = new System.Drawing.Size(140, 20);
            this.tbFamilyDiscountAmount.Name = "tbFamilyDiscountAmount";
            // 
            // pnlBaseForBonus
            // 
            this.pnlBaseForBonus.Location = new System.Drawing.Point(6, 1691);
            this.pnlBaseForBonus.Size = new System.Drawing.Size(300, 124);
            this.pnlBaseForBonus.Name = "pnlBaseForBonus";
            this.pnlBaseForBonus.Controls.Add(this.pLabel44);
            this.pnlBaseForBonus.Controls.Add(this.rbBaseForBonusNoLimit_Certain);
            this.pnlBaseForBonus.Controls.Add(this.rbBaseForBonusLimitIsJobCyle_Relative);
            this.pnlBaseForBonus.Controls.Add(this.nupBaseForBonusPercent);
            this.pnlBaseForBonus.Controls.Add(this.pLabel45);
            // 
            // pLabel44
            // 
            this.pLabel44.Location = new System.Drawing.Point(6, 6);
            this.pLabel44.Size = new System.Drawing.Size(240, 17);
            this.pLabel44.Text = "p Label44";
            this.pLabel44.Name = "pLabel44";
            // 
            // rbBaseForBonusNoLimit_Certain
            // 
            this.rbBaseForBonusNoLimit_Certain.Location = new System.Drawing.Point(6, 27);
            this.rbBaseForBonusNoLimit_Certain.Size = new System.Drawing.Size(260, 20);
            this.rbBaseForBonusNoLimit_Certain.Text = "Base For Bonus No Limit Certain";
            this.rbBaseForBonusNoLimit_Certain.Name = "rbBaseForBonusNoLimit_Certain";
            // 
            // rbBaseForBonusLimitIsJobCyle_Relative
            // 
            this.rbBaseForBonusLimitIsJobCyle_Relative.Location = new System.Drawing.Point(6, 51);
            this.rbBaseForBonusLimitIsJobCyle_Relative.Size = new System.Drawing.Size(260, 20);
            this.rbBaseForBonusLimitIsJobCyle_Relative.Text = "Base For Bonus Limit Is Job Cyle Relative";
            this.rbBaseForBonusLimitIsJobCyle_Relative.Name = "rbBaseForBonusLimitIsJobCyle_Relative";
            // 
            // nupBaseForBonusPercent
            // 
            this.nupBaseForBonusPercent.Location = new System.Drawing.Point(6, 75);
            this.nupBaseForBonusPercent.Size = new System.Drawing.Size(80, 20);
            this.nupBaseForBonusPercent.Name = "nupBaseForBonusPercent";
            // 
            // pLabel45
            // 
            this.pLabel45.Location = new System.Drawing.Point(6, 99);
            this.pLabel45.Size = new System.Drawing.Size(240, 17);
            this.pLabel45.Text = "p Label45";
            this.pLabel45.Name = "pLabel45";
            // 
            // pLabel5
            // 
            this.pLabel5.Location = new System.Drawing.Point(6, 458);
            this.pLabel5.Size = new System.Drawing.Size(240, 17);
            this.pLabel5.Text = "p Label5";
            this.pLabel5.Name = "pLabel5";
            // 
            // pPanel4
            // 
            this.pPanel4.Location = new System.Drawing.Point(6, 1819);
            this.pPanel4.Size = new System.Drawing.Size(312, 333);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Controls.Add(this.pPanel12);
            this.pPanel4.Controls.Add(this.pPanel13);
            this.pPanel4.Controls.Add(this.pPanel14);
            this.pPanel4.Controls.Add(this.pPanel15);
            this.pPanel4.Controls.Add(this.pRadioButton1);
            // 
            // pPanel12
            // 
            this.pPanel12.Location = new System.Drawing.Point(6, 6);
            this.pPanel12.Size = new System.Drawing.Size(300, 31);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Controls.Add(this.pLabel3323);
            // 
            // pnlTrainingTx
            // 
            this.pnlTrainingTx.Location = new System.Drawing.Point(6, 2156);
            this.pnlTrainingTx.Size = new System.Drawing.Size(312, 114);
            this.pnlTrainingTx.Name = "pnlTrainingTx";
            this.pnlTrainingTx.Controls.Add(this.pnlTrainingTx_NoCfmMinEruim);
            // 
            // pPanel13
            // 
            this.pPanel13.Location = new System.Drawing.Point(6, 41);
            this.pPanel13.Size = new System.Drawing.Size(300, 34);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Controls.Add(this.chbTrainingTxMinWage);
            // 
            // chbTrainingTxMinWage
            // 
            this.chbTrainingTxMinWage.Location = new System.Drawing.Point(6, 6);
            this.chbTrainingTxMinWage.Size = new System.Drawing.Size(260, 20);
            this.chbTrainingTxMinWage.Text = "Training Tx Min Wage";
            this.chbTrainingTxMinWage.Name = "chbTrainingTxMinWage";
            // 
            // chbEmplWR_NoTrainingTax
            // 
            this.chbEmplWR_NoTrainingTax.Location = new System.Drawing.Point(6, 479);
            this.chbEmplWR_NoTrainingTax.Size = new System.Drawing.Size(260, 20);
            this.chbEmplWR_NoTrainingTax.Text = "Empl WR No Training Tax";
            this.chbEmplWR_NoTrainingTax.Name = "chbEmplWR_NoTrainingTax";
            // 
            // pPanel14
            // 
            this.pPanel14.Location = new System.Drawing.Point(6, 79);
            this.pPanel14.Size = new System.Drawing.Size(300, 76);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Controls.Add(this.tbTrainingTx_NoCfmMinEruim);
            this.pPanel14.Controls.Add(this.pLabel43);
            this.pPanel14.Controls.Add(this.pLabel46);
            // 
            // tbTrainingTx_NoCfmMinEruim
            // 
            this.tbTrainingTx_NoCfmMinEruim.Location = new System.Drawing.Point(6, 6);
            this.tbTrainingTx_NoCfmMinEruim.Size = new System.Drawing.Size(140, 20);
            this.tbTrainingTx_NoCfmMinEruim.Name = "tbTrainingTx_NoCfmMinEruim";
            // 
            // pLabel43
            // 
            this.pLabel43.Location = new System.Drawing.Point(6, 30);
            this.pLabel43.Size = new System.Drawing.Size(240, 17);
            this.pLabel43.Text = "p Label43";
            this.pLabel43.Name = "pLabel43";
            // 
            // pLabel46
            // 
            this.pLabel46.Location = new System.Drawing.Point(6, 51);
            this.pLabel46.Size = new System.Drawing.Size(240, 17);
            this.pLabel46.Text = "p Label46";
            this.pLabel46.Name = "pLabel46";
            // 
            // pPanel15
            // 
            this.pPanel15.Location = new System.Drawing.Point(6, 159);
            this.pPanel15.Size = new System.Drawing.Size(300, 142);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Controls.Add(this.tbTrainingTxFrom);
            this.pPanel15.Controls.Add(this.tbTrainingTxTo);
            this.pPanel15.Controls.Add(this.pLabel47);
            this.pPanel15.Controls.Add(this.pLabel48);
            this.pPanel15.Controls.Add(this.pLabel49);
            this.pPanel15.Controls.Add(this.pLabel51);
            // 
            // tbTrainingTxFrom
            // 
            this.tbTrainingTxFrom.Location = new System.Drawing.Point(6, 6);
            this.tbTrainingTxFrom.Size = new System.Drawing.Size(140, 20);
            this.tbTrainingTxFrom.Name = "tbTrainingTxFrom";
            // 
            // tbTrainingTxTo
            // 
            this.tbTrainingTxTo.Location = new System.Drawing.Point(6, 30);
            this.tbTrainingTxTo.Size = new System.Drawing.Size(140, 20);
            this.tbTrainingTxTo.Name = "tbTrainingTxTo";
            // 
            // pLabel47
            // 
            this.pLabel47.Location = new System.Drawing.Point(6, 54);
            this.pLabel47.Size = new System.Drawing.Size(240, 17);
            this.pLabel47.Text = "p Label47";
            this.pLabel47.Name = "pLabel47";
            // 
            // pLabel48
            // 
            this.pLabel48.Location = new System.Drawing.Point(6, 75);
            this.pLabel48.Size = new System.Drawing.Size(240, 17);
            this.pLabel48.Text = "p Label48";
            this.pLabel48.Name = "pLabel48";
            // 
            // pLabel49
            // 
            this.pLabel49.Location = new System.Drawing.Point(6, 96);
            this.pLabel49.Size = new System.Drawing.Size(240, 17);
            this.pLabel49.Text = "p Label49";
            this.pLabel49.Name = "pLabel49";
            // 
            // pLabel51
            // 
            this.pLabel51.Location = new System.Drawing.Point(6, 117);
            this.pLabel51.Size = new System.Drawing.Size(240, 17);
            this.pLabel51.Text = "p Label51";
            this.pLabel51.Name = "pLabel51";
            // 
            // pRadioButton1
            // 
            this.pRadioButton1.Location = new System.Drawing.Point(6, 305);
            this.pRadioButton1.Size = new System.Drawing.Size(260, 20);
            this.pRadioButton1.Text = "p Radio Button1";
            this.pRadioButton1.Name = "pRadioButton1";
            // 
            // flpCreditPoints
            // 
            this.flpCreditPoints.Location = new System.Drawing.Point(6, 2274);
            this.flpCreditPoints.Size = new System.Drawing.Size(312, 52);
            this.flpCreditPoints.Name = "flpCreditPoints";
            this.flpCreditPoints.Controls.Add(this.pPanel16);
            this.flpCreditPoints.Controls.Add(this.pPanel17);
            this.flpCreditPoints.Controls.Add(this.pPanel18);
            // 
            // pPanel16
            // 
            this.pPanel16.Location = new System.Drawing.Point(6, 6);
            this.pPanel16.Size = new System.Drawing.Size(300, 10);
            this.pPanel16.Name = "pPanel16";
            // 
            // pPanel17
            // 
            this.pPanel17.Location = new System.Drawing.Point(6, 20);
            this.pPanel17.Size = new System.Drawing.Size(300, 10);
            this.pPanel17.Name = "pPanel17";
            // 
            // pPanel18
            // 
            this.pPanel18.Location = new System.Drawing.Point(6, 34);
            this.pPanel18.Size = new System.Drawing.Size(300, 10);
            this.pPanel18.Name = "pPanel18";
            // 
            // dgvCreditPoints
            // 
            this.dgvCreditPoints.Location = new System.Drawing.Point(6, 6);
            this.dgvCreditPoints.Size = new System.Drawing.Size(560, 160);
            this.dgvCreditPoints.GridSettings = this.grs;
            this.dgvCreditPoints.Name = "dgvCreditPoints";
            // 
            // pnlCreditPoints
            // 
            this.pnlCreditPoints.Location = new System.Drawing.Point(6, 2330);
            this.pnlCreditPoints.Size = new System.Drawing.Size(572, 310);
            this.pnlCreditPoints.Name = "pnlCreditPoints";
            this.pnlCreditPoints.Controls.Add(this.dgvCreditPoints);
            this.pnlCreditPoints.Controls.Add(this.pPanel19);
            this.pnlCreditPoints.Controls.Add(this.pPanel20);
            // 
            // pPanel19
            // 
            this.pPanel19.Location = new System.Drawing.Point(6, 170);
            this.pPanel19.Size = new System.Drawing.Size(300, 118);
            this.pPanel19.Name = "pPanel19";
            this.pPanel19.Controls.Add(this.ToolBtnAddCredit);
            this.pPanel19.Controls.Add(this.ToolBtnEditCredit);
            this.pPanel19.Controls.Add(this.ToolBtnDelCredit);
            this.pPanel19.Controls.Add(this.ToolBtnGetCreditPoints);
            // 
            // ToolBtnAddCredit
            // 
            this.ToolBtnAddCredit.Location = new System.Drawing.Point(6, 6);
            this.ToolBtnAddCredit.Size = new System.Drawing.Size(30, 23);
            this.ToolBtnAddCredit.Name = "ToolBtnAddCredit";
            // 
            // ToolBtnEditCredit
            // 
            this.ToolBtnEditCredit.Location = new System.Drawing.Point(6, 33);
            this.ToolBtnEditCredit.Size = new System.Drawing.Size(30, 23);
            this.ToolBtnEditCredit.Name = "ToolBtnEditCredit";
            // 
            // ToolBtnDelCredit
            // 
            this.ToolBtnDelCredit.Location = new System.Drawing.Point(6, 60);
            this.ToolBtnDelCredit.Size = new System.Drawing.Size(30, 23);
            this.ToolBtnDelCredit.Name = "ToolBtnDelCredit";
            // 
            // ToolBtnGetCreditPoints
            // 
            this.ToolBtnGetCreditPoints.Location = new System.Drawing.Point(6, 87);
            this.ToolBtnGetCreditPoints.Size = new System.Drawing.Size(30, 23);
            this.ToolBtnGetCreditPoints.Name = "ToolBtnGetCreditPoints";
            // 
            // pPanel20
            // 
            this.pPanel20.Location = new System.Drawing.Point(6, 292);
            this.pPanel20.Size = new System.Drawing.Size(300, 10);
            this.pPanel20.Name = "pPanel20";
            // 
            // pLabel3323
            // 
            this.pLabel3323.Location = new System.Drawing.Point(6, 6);
            this.pLabel3323.Size = new System.Drawing.Size(240, 17);
            this.pLabel3323.Text = "p Label3323";
            this.pLabel3323.Name = "pLabel3323";
            // 
            // pnlTrainingTx_NoCfmMinEruim
            // 
            this.pnlTrainingTx_NoCfmMinEruim.Location = new System.Drawing.Point(6, 6);
            this.pnlTrainingTx_NoCfmMinEruim.Size = new System.Drawing.Size(300, 100);
            this.pnlTrainingTx_NoCfmMinEruim.Name = "pnlTrainingTx_NoCfmMinEruim";
            this.pnlTrainingTx_NoCfmMinEruim.Controls.Add(this.tbTrainingTxMinEruim);
            this.pnlTrainingTx_NoCfmMinEruim.Controls.Add(this.pLabel52);
            this.pnlTrainingTx_NoCfmMinEruim.Controls.Add(this.pLabel53);
            this.pnlTrainingTx_NoCfmMinEruim.Controls.Add(this.chbTrainingTxNoMinEruim);
            // 
            // tbTrainingTxMinEruim
            // 
            this.tbTrainingTxMinEruim.Location = new System.Drawing.Point(6, 6);
            this.tbTrainingTxMinEruim.Size = new System.Drawing.Size(140, 20);
            this.tbTrainingTxMinEruim.Name = "tbTrainingTxMinEruim";
            // 
            // pLabel52
            // 
            this.pLabel52.Location = new System.Drawing.Point(6, 30);
            this.pLabel52.Size = new System.Drawing.Size(240, 17);
            this.pLabel52.Text = "p Label52";
            this.pLabel52.Name = "pLabel52";
            // 
            // pLabel53
            // 
            this.pLabel53.Location = new System.Drawing.Point(6, 51);
            this.pLabel53.Size = new System.Drawing.Size(240, 17);
            this.pLabel53.Text = "p Label53";
            this.pLabel53.Name = "pLabel53";
            // 
            // chbTrainingTxNoMinEruim
            // 
            this.chbTrainingTxNoMinEruim.Location = new System.Drawing.Point(6, 72);
            this.chbTrainingTxNoMinEruim.Size = new System.Drawing.Size(260, 20);
            this.chbTrainingTxNoMinEruim.Text = "Training Tx No Min Eruim";
            this.chbTrainingTxNoMinEruim.Name = "chbTrainingTxNoMinEruim";
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Location = new System.Drawing.Point(6, 503);
            this.txtJobTitle.Size = new System.Drawing.Size(140, 20);
            this.txtJobTitle.Name = "txtJobTitle";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(6, 527);
            this.txtRemark.Size = new System.Drawing.Size(140, 20);
            this.txtRemark.Name = "txtRemark";
            // 
            // txtWage
            // 
            this.txtWage.Location = new System.Drawing.Point(6, 6);
            this.txtWage.Size = new System.Drawing.Size(140, 20);
            this.txtWage.Name = "txtWage";
            // 
            // txtWageHours
            // 
            this.txtWageHours.Location = new System.Drawing.Point(6, 30);
            this.txtWageHours.Size = new System.Drawing.Size(140, 20);
            this.txtWageHours.Name = "txtWageHours";
            // 
            // txtAllowance
            // 
            this.txtAllowance.Location = new System.Drawing.Point(6, 6);
            this.txtAllowance.Size = new System.Drawing.Size(140, 20);
            this.txtAllowance.Name = "txtAllowance";
            // 
            // txtAllowanceSecond
            // 
            this.txtAllowanceSecond.Location = new System.Drawing.Point(6, 30);
            this.txtAllowanceSecond.Size = new System.Drawing.Size(140, 20);
            this.txtAllowanceSecond.Name = "txtAllowanceSecond";
            // 
            // txtBenefitAmount
            // 
            this.txtBenefitAmount.Location = new System.Drawing.Point(6, 6);
            this.txtBenefitAmount.Size = new System.Drawing.Size(140, 20);
            this.txtBenefitAmount.Name = "txtBenefitAmount";
            // 
            // txtBanBaseAmount
            // 
            this.txtBanBaseAmount.Location = new System.Drawing.Point(6, 6);
            this.txtBanBaseAmount.Size = new System.Drawing.Size(140, 20);
            this.txtBanBaseAmount.Name = "txtBanBaseAmount";
            // 
            // txtBanMaxAmount
            // 
            this.txtBanMaxAmount.Location = new System.Drawing.Point(6, 30);
            this.txtBanMaxAmount.Size = new System.Drawing.Size(140, 20);
            this.txtBanMaxAmount.Name = "txtBanMaxAmount";
            // 
            // txtBanPercent
            // 
            this.txtBanPercent.Location = new System.Drawing.Point(6, 54);
            this.txtBanPercent.Size = new System.Drawing.Size(140, 20);
            this.txtBanPercent.Name = "txtBanPercent";
            // 
            // txtBanCreditor
            // 
            this.txtBanCreditor.Location = new System.Drawing.Point(6, 78);
            this.txtBanCreditor.Size = new System.Drawing.Size(140, 20);
            this.txtBanCreditor.Name = "txtBanCreditor";
            // 
            // txtBanReference
            // 
            this.txtBanReference.Location = new System.Drawing.Point(6, 102);
            this.txtBanReference.Size = new System.Drawing.Size(140, 20);
            this.txtBanReference.Name = "txtBanReference";
            // 
            // txtBanAccount
            // 
            this.txtBanAccount.Location = new System.Drawing.Point(6, 126);
            this.txtBanAccount.Size = new System.Drawing.Size(140, 20);
            this.txtBanAccount.Name = "txtBanAccount";
            // 
            // txtBanNote
            // 
            this.txtBanNote.Location = new System.Drawing.Point(6, 150);
            this.txtBanNote.Size = new System.Drawing.Size(140, 20);
            this.txtBanNote.Name = "txtBanNote";
            // 
            // txtBanExtraAmount
            // 
            this.txtBanExtraAmount.Location = new System.Drawing.Point(6, 174);
            this.txtBanExtraAmount.Size = new System.Drawing.Size(140, 20);
            this.txtBanExtraAmount.Name = "txtBanExtraAmount";
            // 
            // txtFamilyDiscountAmount
            // 
            this.txtFamilyDiscountAmount.Location = new System.Drawing.Point(6, 6);
            this.txtFamilyDiscountAmount.Size = new System.Drawing.Size(140, 20);
            this.txtFamilyDiscountAmount.Name = "txtFamilyDiscountAmount";
            // 
            // txtFamilyDiscountContribution
            // 
            this.txtFamilyDiscountContribution.Location = new System.Drawing.Point(6, 30);
            this.txtFamilyDiscountContribution.Size = new System.Drawing.Size(140, 20);
            this.txtFamilyDiscountContribution.Name = "txtFamilyDiscountContribution";
            // 
            // txtFamilyDiscountChildren
            // 
            this.txtFamilyDiscountChildren.Location = new System.Drawing.Point(6, 54);
            this.txtFamilyDiscountChildren.Size = new System.Drawing.Size(140, 20);
            this.txtFamilyDiscountChildren.Name = "txtFamilyDiscountChildren";
            // 
            // txtFirstMarriageBase
            // 
            this.txtFirstMarriageBase.Location = new System.Drawing.Point(6, 6);
            this.txtFirstMarriageBase.Size = new System.Drawing.Size(140, 20);
            this.txtFirstMarriageBase.Name = "txtFirstMarriageBase";
            // 
            // txtFirstMarriageAmount
            // 
            this.txtFirstMarriageAmount.Location = new System.Drawing.Point(6, 30);
            this.txtFirstMarriageAmount.Size = new System.Drawing.Size(140, 20);
            this.txtFirstMarriageAmount.Name = "txtFirstMarriageAmount";
            // 
            // edLoanAmount
            // 
            this.edLoanAmount.Location = new System.Drawing.Point(6, 6);
            this.edLoanAmount.Size = new System.Drawing.Size(140, 20);
            this.edLoanAmount.Name = "edLoanAmount";
            // 
            // edLoanPercent
            // 
            this.edLoanPercent.Location = new System.Drawing.Point(6, 30);
            this.edLoanPercent.Size = new System.Drawing.Size(140, 20);
            this.edLoanPercent.Name = "edLoanPercent";
            // 
            // m_txtBanAmount
            // 
            this.m_txtBanAmount.Location = new System.Drawing.Point(6, 6);
            this.m_txtBanAmount.Size = new System.Drawing.Size(140, 20);
            this.m_txtBanAmount.Name = "ce4f6c9b49d4bb9b229860057a91b94ad";
            this.m_txtBanAmount.Leave += new System.EventHandler(this.pTextBox3_Leave);
            // 
            // c1f7ca2bd869178e1a35d3041e3e0c0c2
            // 
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Location = new System.Drawing.Point(6, 30);
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Size = new System.Drawing.Size(140, 20);
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Name = "c1f7ca2bd869178e1a35d3041e3e0c0c2";
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Leave += new System.EventHandler(this.pTextBox5_Leave);
            // 
            // c2f873532257925176d400a77c6d1b465
            // 
            this.c2f873532257925176d400a77c6d1b465.Location = new System.Drawing.Point(6, 6);
            this.c2f873532257925176d400a77c6d1b465.Size = new System.Drawing.Size(140, 20);
            this.c2f873532257925176d400a77c6d1b465.Name = "c2f873532257925176d400a77c6d1b465";
            // 
            // m_txtBanPercent
            // 
            this.m_txtBanPercent.Location = new System.Drawing.Point(6, 54);
            this.m_txtBanPercent.Size = new System.Drawing.Size(140, 20);
            this.m_txtBanPercent.Name = "cbe89a373d56a79b2fb3f59e13d4b4c9a";
            // 
            // c6f18b25d1a7ff7a58a1198e1be177ed6
            // 
            this.c6f18b25d1a7ff7a58a1198e1be177ed6.Location = new System.Drawing.Point(6, 78);
            this.c6f18b25d1a7ff7a58a1198e1be177ed6.Size = new System.Drawing.Size(140, 20);
            this.c6f18b25d1a7ff7a58a1198e1be177ed6.Name = "c6f18b25d1a7ff7a58a1198e1be177ed6";
            // 
            // chbEmplWR_Active
            // 
            this.chbEmplWR_Active.Location = new System.Drawing.Point(6, 551);
            this.chbEmplWR_Active.Size = new System.Drawing.Size(260, 20);
            this.chbEmplWR_Active.Text = "Empl WR Active";
            this.chbEmplWR_Active.Name = "chbEmplWR_Active";
            // 
            // chbWorkLong
            // 
            this.chbWorkLong.Location = new System.Drawing.Point(6, 575);
            this.chbWorkLong.Size = new System.Drawing.Size(260, 20);
            this.chbWorkLong.Text = "Work Long";
            this.chbWorkLong.Name = "chbWorkLong";
            // 
            // chbInsuranceExempt
            // 
            this.chbInsuranceExempt.Location = new System.Drawing.Point(6, 599);
            this.chbInsuranceExempt.Size = new System.Drawing.Size(260, 20);
            this.chbInsuranceExempt.Text = "Insurance Exempt";
            this.chbInsuranceExempt.Name = "chbInsuranceExempt";
            // 
            // chbInsuranceOption1
            // 
            this.chbInsuranceOption1.Location = new System.Drawing.Point(6, 623);
            this.chbInsuranceOption1.Size = new System.Drawing.Size(260, 20);
            this.chbInsuranceOption1.Text = "Insurance Option1";
            this.chbInsuranceOption1.Name = "chbInsuranceOption1";
            // 
            // chbInsuranceOption2
            // 
            this.chbInsuranceOption2.Location = new System.Drawing.Point(6, 647);
            this.chbInsuranceOption2.Size = new System.Drawing.Size(260, 20);
            this.chbInsuranceOption2.Text = "Insurance Option2";
            this.chbInsuranceOption2.Name = "chbInsuranceOption2";
            // 
            // chbInsuranceOption3
            // 
            this.chbInsuranceOption3.Location = new System.Drawing.Point(6, 671);
            this.chbInsuranceOption3.Size = new System.Drawing.Size(260, 20);
            this.chbInsuranceOption3.Text = "Insurance Option3";
            this.chbInsuranceOption3.Name = "chbInsuranceOption3";
            // 
            // chbWageOption
            // 
            this.chbWageOption.Location = new System.Drawing.Point(6, 54);
            this.chbWageOption.Size = new System.Drawing.Size(260, 20);
            this.chbWageOption.Text = "Wage Option";
            this.chbWageOption.Name = "chbWageOption";
            // 
            // chbAllowanceOption1
            // 
            this.chbAllowanceOption1.Location = new System.Drawing.Point(6, 54);
            this.chbAllowanceOption1.Size = new System.Drawing.Size(260, 20);
            this.chbAllowanceOption1.Text = "Allowance Option1";
            this.chbAllowanceOption1.Name = "chbAllowanceOption1";
            // 
            // chbAllowanceOption2
            // 
            this.chbAllowanceOption2.Location = new System.Drawing.Point(6, 78);
            this.chbAllowanceOption2.Size = new System.Drawing.Size(260, 20);
            this.chbAllowanceOption2.Text = "Allowance Option2";
            this.chbAllowanceOption2.Name = "chbAllowanceOption2";
            // 
            // chbBanOption
            // 
            this.chbBanOption.Location = new System.Drawing.Point(6, 198);
            this.chbBanOption.Size = new System.Drawing.Size(260, 20);
            this.chbBanOption.Text = "Ban Option";
            this.chbBanOption.Name = "chbBanOption";
            // 
            // chbFlag
            // 
            this.chbFlag.Location = new System.Drawing.Point(6, 6);
            this.chbFlag.Size = new System.Drawing.Size(260, 20);
            this.chbFlag.Text = "Flag";
            this.chbFlag.Name = "chbFlag";
            // 
            // chbFamilyDiscountOption1
            // 
            this.chbFamilyDiscountOption1.Location = new System.Drawing.Point(6, 78);
            this.chbFamilyDiscountOption1.Size = new System.Drawing.Size(260, 20);
            this.chbFamilyDiscountOption1.Text = "Family Discount Option1";
            this.chbFamilyDiscountOption1.Name = "chbFamilyDiscountOption1";
            // 
            // chbFamilyDiscountOption2
            // 
            this.chbFamilyDiscountOption2.Location = new System.Drawing.Point(6, 102);
            this.chbFamilyDiscountOption2.Size = new System.Drawing.Size(260, 20);
            this.chbFamilyDiscountOption2.Text = "Family Discount Option2";
            this.chbFamilyDiscountOption2.Name = "chbFamilyDiscountOption2";
            // 
            // chbFirstMarriageOption
            // 
            this.chbFirstMarriageOption.Location = new System.Drawing.Point(6, 54);
            this.chbFirstMarriageOption.Size = new System.Drawing.Size(260, 20);
            this.chbFirstMarriageOption.Text = "First Marriage Option";
            this.chbFirstMarriageOption.Name = "chbFirstMarriageOption";
            // 
            // chbPaysTax
            // 
            this.chbPaysTax.Location = new System.Drawing.Point(6, 6);
            this.chbPaysTax.Size = new System.Drawing.Size(260, 20);
            this.chbPaysTax.Text = "Pays Tax";
            this.chbPaysTax.Name = "chbPaysTax";
            this.chbPaysTax.CheckedChanged += new System.EventHandler(this.chbEnterpreneurTax_CheckedChanged);
            // 
            // chbPartallyPaysTax
            // 
            this.chbPartallyPaysTax.Location = new System.Drawing.Point(6, 30);
            this.chbPartallyPaysTax.Size = new System.Drawing.Size(260, 20);
            this.chbPartallyPaysTax.Text = "Partally Pays Tax";
            this.chbPartallyPaysTax.Name = "chbPartallyPaysTax";
            this.chbPartallyPaysTax.CheckedChanged += new System.EventHandler(this.chbEnterpreneurTax_CheckedChanged);
            // 
            // cbOverReducedTax
            // 
            this.cbOverReducedTax.Location = new System.Drawing.Point(6, 6);
            this.cbOverReducedTax.Size = new System.Drawing.Size(260, 20);
            this.cbOverReducedTax.Text = "Over Reduced Tax";
            this.cbOverReducedTax.Name = "cbOverReducedTax";
            // 
            // chbAEEgeID
            // 
            this.chbAEEgeID.Location = new System.Drawing.Point(6, 22);
            this.chbAEEgeID.Size = new System.Drawing.Size(260, 20);
            this.chbAEEgeID.Text = "AEEge ID";
            this.chbAEEgeID.Name = "chbAEEgeID";
            // 
            // chbAEEgeRoomRent
            // 
            this.chbAEEgeRoomRent.Location = new System.Drawing.Point(6, 46);
            this.chbAEEgeRoomRent.Size = new System.Drawing.Size(260, 20);
            this.chbAEEgeRoomRent.Text = "AEEge Room Rent";
            this.chbAEEgeRoomRent.Name = "chbAEEgeRoomRent";
            // 
            // chbUPSaccountsForCreditor
            // 
            this.chbUPSaccountsForCreditor.Location = new System.Drawing.Point(6, 22);
            this.chbUPSaccountsForCreditor.Size = new System.Drawing.Size(260, 20);
            this.chbUPSaccountsForCreditor.Text = "UPSaccounts For Creditor";
            this.chbUPSaccountsForCreditor.Name = "chbUPSaccountsForCreditor";
            // 
            // chbHasPayrollBenefit
            // 
            this.chbHasPayrollBenefit.Location = new System.Drawing.Point(6, 6);
            this.chbHasPayrollBenefit.Size = new System.Drawing.Size(260, 20);
            this.chbHasPayrollBenefit.Text = "Has Payroll Benefit";
            this.chbHasPayrollBenefit.Name = "chbHasPayrollBenefit";
            // 
            // chbPayrollBenefit_NoTax
            // 
            this.chbPayrollBenefit_NoTax.Location = new System.Drawing.Point(6, 30);
            this.chbPayrollBenefit_NoTax.Size = new System.Drawing.Size(260, 20);
            this.chbPayrollBenefit_NoTax.Text = "Payroll Benefit No Tax";
            this.chbPayrollBenefit_NoTax.Name = "chbPayrollBenefit_NoTax";
            // 
            // chbPayrollBenefit_Discount
            // 
            this.chbPayrollBenefit_Discount.Location = new System.Drawing.Point(6, 54);
            this.chbPayrollBenefit_Discount.Size = new System.Drawing.Size(260, 20);
            this.chbPayrollBenefit_Discount.Text = "Payroll Benefit Discount";
            this.chbPayrollBenefit_Discount.Name = "chbPayrollBenefit_Discount";
            // 
            // chbPayrollBenefit_InSalary
            // 
            this.chbPayrollBenefit_InSalary.Location = new System.Drawing.Point(6, 78);
            this.chbPayrollBenefit_InSalary.Size = new System.Drawing.Size(260, 20);
            this.chbPayrollBenefit_InSalary.Text = "Payroll Benefit In Salary";
            this.chbPayrollBenefit_InSalary.Name = "chbPayrollBenefit_InSalary";
            // 
            // chbLoanCalcPercent
            // 
            this.chbLoanCalcPercent.Location = new System.Drawing.Point(6, 54);
            this.chbLoanCalcPercent.Size = new System.Drawing.Size(260, 20);
            this.chbLoanCalcPercent.Text = "Loan Calc Percent";
            this.chbLoanCalcPercent.Name = "chbLoanCalcPercent";
            this.chbLoanCalcPercent.CheckedChanged += new System.EventHandler(this.chbLoanCalcPercent_CheckedChanged);
            // 
            // cca4911a5a4191a22d2cb498558a7cd06
            // 
            this.cca4911a5a4191a22d2cb498558a7cd06.Location = new System.Drawing.Point(6, 102);
            this.cca4911a5a4191a22d2cb498558a7cd06.Size = new System.Drawing.Size(260, 20);
            this.cca4911a5a4191a22d2cb498558a7cd06.Name = "cca4911a5a4191a22d2cb498558a7cd06";
            this.cca4911a5a4191a22d2cb498558a7cd06.CheckedChanged += new System.EventHandler(this.pComboBox3_SelectedIndexChanged);
            // 
            // ce85d385903570d376643467cf03ea3e8
            // 
            this.ce85d385903570d376643467cf03ea3e8.Location = new System.Drawing.Point(6, 6);
            this.ce85d385903570d376643467cf03ea3e8.Size = new System.Drawing.Size(260, 20);
            this.ce85d385903570d376643467cf03ea3e8.Name = "ce85d385903570d376643467cf03ea3e8";
            // 
            // cmbEmployee_WorkRelation
            // 
            this.cmbEmployee_WorkRelation.Location = new System.Drawing.Point(6, 695);
            this.cmbEmployee_WorkRelation.Size = new System.Drawing.Size(220, 21);
            this.cmbEmployee_WorkRelation.Name = "cmbEmployee_WorkRelation";
            this.cmbEmployee_WorkRelation.SelectedIndexChanged += new System.EventHandler(this.EmployeeStatus_Changed);
            // 
            // cbxWorkType
            // 
            this.cbxWorkType.Location = new System.Drawing.Point(6, 720);
            this.cbxWorkType.Size = new System.Drawing.Size(220, 21);
            this.cbxWorkType.Name = "cbxWorkType";
            // 
            // cbxWorkSchedule
            // 
            this.cbxWorkSchedule.Location = new System.Drawing.Point(6, 6);
            this.cbxWorkSchedule.Size = new System.Drawing.Size(220, 21);
            this.cbxWorkSchedule.Name = "cbxWorkSchedule";
            // 
            // cmbEmplWR_ManagerType
            // 
            this.cmbEmplWR_ManagerType.Location = new System.Drawing.Point(6, 745);
            this.cmbEmplWR_ManagerType.Size = new System.Drawing.Size(220, 21);
            this.cmbEmplWR_ManagerType.Name = "cmbEmplWR_ManagerType";
            // 
            // cmbWorkRelCodeBookType
            // 
            this.cmbWorkRelCodeBookType.Location = new System.Drawing.Point(6, 770);
            this.cmbWorkRelCodeBookType.Size = new System.Drawing.Size(220, 21);
            this.cmbWorkRelCodeBookType.Name = "cmbWorkRelCodeBookType";
            // 
            // cbxInsurance
            // 
            this.cbxInsurance.Location = new System.Drawing.Point(6, 795);
            this.cbxInsurance.Size = new System.Drawing.Size(220, 21);
            this.cbxInsurance.Name = "cbxInsurance";
            // 
            // cbxInsuranceSubType
            // 
            this.cbxInsuranceSubType.Location = new System.Drawing.Point(6, 820);
            this.cbxInsuranceSubType.Size = new System.Drawing.Size(220, 21);
            this.cbxInsuranceSubType.Name = "cbxInsuranceSubType";
            // 
            // cbxWageType
            // 
            this.cbxWageType.Location = new System.Drawing.Point(6, 78);
            this.cbxWageType.Size = new System.Drawing.Size(220, 21);
            this.cbxWageType.Name = "cbxWageType";
            // 
            // cbxAllowanceType
            // 
            this.cbxAllowanceType.Location = new System.Drawing.Point(6, 102);
            this.cbxAllowanceType.Size = new System.Drawing.Size(220, 21);
            this.cbxAllowanceType.Name = "cbxAllowanceType";
            // 
            // cbxBenefit
            // 
            this.cbxBenefit.Location = new System.Drawing.Point(6, 30);
            this.cbxBenefit.Size = new System.Drawing.Size(220, 21);
            this.cbxBenefit.Name = "cbxBenefit";
            // 
            // cbxPayrollBan
            // 
            this.cbxPayrollBan.Location = new System.Drawing.Point(6, 222);
            this.cbxPayrollBan.Size = new System.Drawing.Size(220, 21);
            this.cbxPayrollBan.Name = "cbxPayrollBan";
            this.cbxPayrollBan.SelectedIndexChanged += new System.EventHandler(this.pComboBox3_SelectedIndexChanged);
            // 
            // cbxTaxReduction
            // 
            this.cbxTaxReduction.Location = new System.Drawing.Point(6, 22);
            this.cbxTaxReduction.Size = new System.Drawing.Size(220, 21);
            this.cbxTaxReduction.Name = "cbxTaxReduction";
            // 
            // cbxFamilyDiscountStatement
            // 
            this.cbxFamilyDiscountStatement.Location = new System.Drawing.Point(6, 126);
            this.cbxFamilyDiscountStatement.Size = new System.Drawing.Size(220, 21);
            this.cbxFamilyDiscountStatement.Name = "cbxFamilyDiscountStatement";
            // 
            // cbxFirstMarriageStatement
            // 
            this.cbxFirstMarriageStatement.Location = new System.Drawing.Point(6, 78);
            this.cbxFirstMarriageStatement.Size = new System.Drawing.Size(220, 21);
            this.cbxFirstMarriageStatement.Name = "cbxFirstMarriageStatement";
            // 
            // cmbEnterpreneurTaxType
            // 
            this.cmbEnterpreneurTaxType.Location = new System.Drawing.Point(6, 54);
            this.cmbEnterpreneurTaxType.Size = new System.Drawing.Size(220, 21);
            this.cmbEnterpreneurTaxType.Name = "cmbEnterpreneurTaxType";
            // 
            // cmbKindSel
            // 
            this.cmbKindSel.Location = new System.Drawing.Point(6, 22);
            this.cmbKindSel.Size = new System.Drawing.Size(220, 21);
            this.cmbKindSel.Name = "cmbKindSel";
            this.cmbKindSel.SelectedIndexChanged += new System.EventHandler(this.cbEmpl_CheckedChanged);
            // 
            // cmbPayrollTaxType
            // 
            this.cmbPayrollTaxType.Location = new System.Drawing.Point(6, 102);
            this.cmbPayrollTaxType.Size = new System.Drawing.Size(220, 21);
            this.cmbPayrollTaxType.Name = "cmbPayrollTaxType";
            // 
            // cmbPayrollLoanType
            // 
            this.cmbPayrollLoanType.Location = new System.Drawing.Point(6, 78);
            this.cmbPayrollLoanType.Size = new System.Drawing.Size(220, 21);
            this.cmbPayrollLoanType.Name = "cmbPayrollLoanType";
            this.cmbPayrollLoanType.SelectedIndexChanged += new System.EventHandler(this.cmbLoanStatus_SelectedIndexChanged);
            // 
            // cmbFamilyDiscountStatement
            // 
            this.cmbFamilyDiscountStatement.Location = new System.Drawing.Point(6, 2644);
            this.cmbFamilyDiscountStatement.Size = new System.Drawing.Size(220, 21);
            this.cmbFamilyDiscountStatement.Name = "cmbFamilyDiscountStatement";
            this.cmbFamilyDiscountStatement.SelectedIndexChanged += new System.EventHandler(this.cbFamilyDiscountStatement_SelectedIndexChanged);
            // 
            // cmbFamilyTaxReliefStatement
            // 
            this.cmbFamilyTaxReliefStatement.Location = new System.Drawing.Point(6, 2669);
            this.cmbFamilyTaxReliefStatement.Size = new System.Drawing.Size(220, 21);
            this.cmbFamilyTaxReliefStatement.Name = "cmbFamilyTaxReliefStatement";
            // 
            // cmbTaxDiscount_RightType
            // 
            this.cmbTaxDiscount_RightType.Location = new System.Drawing.Point(6, 2694);
            this.cmbTaxDiscount_RightType.Size = new System.Drawing.Size(220, 21);
            this.cmbTaxDiscount_RightType.Name = "cmbTaxDiscount_RightType";
            this.cmbTaxDiscount_RightType.SelectedIndexChanged += new System.EventHandler(this.cmbTaxDiscount_RightType_SelectedIndexChanged);
            // 
            // cbxJobCategory
            // 
            this.cbxJobCategory.Location = new System.Drawing.Point(6, 845);
            this.cbxJobCategory.Size = new System.Drawing.Size(220, 21);
            this.cbxJobCategory.Name = "cbxJobCategory";
            this.cbxJobCategory.SelectedIndexChanged += new System.EventHandler(this.EmployeeStatus_Changed);
            // 
            // cmbPayrollBenefits
            // 
            this.cmbPayrollBenefits.Location = new System.Drawing.Point(6, 127);
            this.cmbPayrollBenefits.Size = new System.Drawing.Size(220, 21);
            this.cmbPayrollBenefits.Name = "cmbPayrollBenefits";
            this.cmbPayrollBenefits.SelectedIndexChanged += new System.EventHandler(this.cmbPayrollTaxType_SelectedIndexChanged);
            // 
            // nudDependents
            // 
            this.nudDependents.Location = new System.Drawing.Point(6, 151);
            this.nudDependents.Size = new System.Drawing.Size(80, 20);
            this.nudDependents.Name = "nudDependents";
            // 
            // nudFamilyDiscountStatementPercent
            // 
            this.nudFamilyDiscountStatementPercent.Location = new System.Drawing.Point(6, 6);
            this.nudFamilyDiscountStatementPercent.Size = new System.Drawing.Size(80, 20);
            this.nudFamilyDiscountStatementPercent.Name = "nudFamilyDiscountStatementPercent";
            // 
            // nudFamDiscount_SpouseDistribution
            // 
            this.nudFamDiscount_SpouseDistribution.Location = new System.Drawing.Point(6, 2719);
            this.nudFamDiscount_SpouseDistribution.Size = new System.Drawing.Size(80, 20);
            this.nudFamDiscount_SpouseDistribution.Name = "nudFamDiscount_SpouseDistribution";
            // 
            // nudTaxDiscount_SpouseDistribution
            // 
            this.nudTaxDiscount_SpouseDistribution.Location = new System.Drawing.Point(6, 6);
            this.nudTaxDiscount_SpouseDistribution.Size = new System.Drawing.Size(80, 20);
            this.nudTaxDiscount_SpouseDistribution.Name = "nudTaxDiscount_SpouseDistribution";
            // 
            // rbBenefitTransfer
            // 
            this.rbBenefitTransfer.Location = new System.Drawing.Point(6, 55);
            this.rbBenefitTransfer.Size = new System.Drawing.Size(260, 20);
            this.rbBenefitTransfer.Text = "Benefit Transfer";
            this.rbBenefitTransfer.Name = "rbBenefitTransfer";
            // 
            // rbEmplCashTaxMINPRIV
            // 
            this.rbEmplCashTaxMINPRIV.Location = new System.Drawing.Point(6, 47);
            this.rbEmplCashTaxMINPRIV.Size = new System.Drawing.Size(260, 20);
            this.rbEmplCashTaxMINPRIV.Text = "Empl Cash Tax MINPRIV";
            this.rbEmplCashTaxMINPRIV.Name = "rbEmplCashTaxMINPRIV";
            // 
            // rbEmplCash_privActivityIn1_2_3
            // 
            this.rbEmplCash_privActivityIn1_2_3.Location = new System.Drawing.Point(6, 71);
            this.rbEmplCash_privActivityIn1_2_3.Size = new System.Drawing.Size(260, 20);
            this.rbEmplCash_privActivityIn1_2_3.Text = "Empl Cash priv Activity In1 2 3";
            this.rbEmplCash_privActivityIn1_2_3.Name = "rbEmplCash_privActivityIn1_2_3";
            // 
            // rbSpouseDistributionCurrentDirection
            // 
            this.rbSpouseDistributionCurrentDirection.Location = new System.Drawing.Point(6, 30);
            this.rbSpouseDistributionCurrentDirection.Size = new System.Drawing.Size(260, 20);
            this.rbSpouseDistributionCurrentDirection.Text = "Spouse Distribution Current Direction";
            this.rbSpouseDistributionCurrentDirection.Name = "rbSpouseDistributionCurrentDirection";
            this.rbSpouseDistributionCurrentDirection.CheckedChanged += new System.EventHandler(this.Family_Tax_Discount_RightChanged);
            // 
            // rbSpouseDistributionPercent
            // 
            this.rbSpouseDistributionPercent.Location = new System.Drawing.Point(6, 54);
            this.rbSpouseDistributionPercent.Size = new System.Drawing.Size(260, 20);
            this.rbSpouseDistributionPercent.Text = "Spouse Distribution Percent";
            this.rbSpouseDistributionPercent.Name = "rbSpouseDistributionPercent";
            this.rbSpouseDistributionPercent.CheckedChanged += new System.EventHandler(this.Family_Tax_Discount_RightChanged);
            // 
            // rbTaxDiscount_SpouseDistributionCurrentDirection
            // 
            this.rbTaxDiscount_SpouseDistributionCurrentDirection.Location = new System.Drawing.Point(6, 30);
            this.rbTaxDiscount_SpouseDistributionCurrentDirection.Size = new System.Drawing.Size(260, 20);
            this.rbTaxDiscount_SpouseDistributionCurrentDirection.Text = "Tax Discount Spouse Distribution Current Direction";
            this.rbTaxDiscount_SpouseDistributionCurrentDirection.Name = "rbTaxDiscount_SpouseDistributionCurrentDirection";
            this.rbTaxDiscount_SpouseDistributionCurrentDirection.CheckedChanged += new System.EventHandler(this.lblTaxDiscount_SpouseDistribution_Changed);
            // 
            // rbTaxDiscount_SpouseDistributionPercent
            // 
            this.rbTaxDiscount_SpouseDistributionPercent.Location = new System.Drawing.Point(6, 54);
            this.rbTaxDiscount_SpouseDistributionPercent.Size = new System.Drawing.Size(260, 20);
            this.rbTaxDiscount_SpouseDistributionPercent.Text = "Tax Discount Spouse Distribution Percent";
            this.rbTaxDiscount_SpouseDistributionPercent.Name = "rbTaxDiscount_SpouseDistributionPercent";
            this.rbTaxDiscount_SpouseDistributionPercent.CheckedChanged += new System.EventHandler(this.lblTaxDiscount_SpouseDistribution_Changed);
            // 
            // lblNavVenture
            // 
            this.lblNavVenture.Location = new System.Drawing.Point(8, 36);
            this.lblNavVenture.Size = new System.Drawing.Size(140, 20);
            this.lblNavVenture.Tag = "1";
            this.lblNavVenture.Text = "Venture";
            this.lblNavVenture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavVenture.Name = "lblNavVenture";
            this.lblNavVenture.MouseEnter += new System.EventHandler(this.Label_Enter);
            this.lblNavVenture.MouseLeave += new System.EventHandler(this.Label_Leave);
            this.lblNavVenture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_MouseDown);
            // 
            // lblNavConditions
            // 
            this.lblNavConditions.Location = new System.Drawing.Point(8, 62);
            this.lblNavConditions.Size = new System.Drawing.Size(140, 20);
            this.lblNavConditions.Tag = "2";
            this.lblNavConditions.Text = "Conditions";
            this.lblNavConditions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNavConditions.Name = "lblNavConditions";
            this.lblNavConditions.MouseEnter += new System.EventHandler(this.Label_Enter);
            this.lblNavConditions.MouseLeave += new System.EventHandler(this.Label_Leave);
            this.lblNavConditions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_MouseDown);
            // 
            // lblInsuranceSubType
            // 
            this.lblInsuranceSubType.Location = new System.Drawing.Point(6, 870);
            this.lblInsuranceSubType.Size = new System.Drawing.Size(240, 17);
            this.lblInsuranceSubType.Text = "Insurance Sub Type";
            this.lblInsuranceSubType.Name = "lblInsuranceSubType";
            // 
            // lblCompanyCashlessDiscountStatementPercent
            // 
            this.lblCompanyCashlessDiscountStatementPercent.Location = new System.Drawing.Point(6, 22);
            this.lblCompanyCashlessDiscountStatementPercent.Size = new System.Drawing.Size(240, 17);
            this.lblCompanyCashlessDiscountStatementPercent.Text = "Company Cashless Discount Statement Percent";
            this.lblCompanyCashlessDiscountStatementPercent.Name = "lblCompanyCashlessDiscountStatementPercent";
            // 
            // pbAddForm_WorkRelData
            // 
            this.pbAddForm_WorkRelData.Location = new System.Drawing.Point(6, 46);
            this.pbAddForm_WorkRelData.Size = new System.Drawing.Size(150, 23);
            this.pbAddForm_WorkRelData.Text = "Add Form Work Rel Data";
            this.pbAddForm_WorkRelData.Name = "pbAddForm_WorkRelData";
            // 
            // pbAddPayrollValue
            // 
            this.pbAddPayrollValue.Location = new System.Drawing.Point(6, 43);
            this.pbAddPayrollValue.Size = new System.Drawing.Size(150, 23);
            this.pbAddPayrollValue.Text = "Add Payroll Value";
            this.pbAddPayrollValue.Name = "pbAddPayrollValue";
            this.pbAddPayrollValue.Click += new System.EventHandler(this.pbAddPayrollValue_Click);
            // 
            // pbAddFamilyTax
            // 
            this.pbAddFamilyTax.Location = new System.Drawing.Point(6, 152);
            this.pbAddFamilyTax.Size = new System.Drawing.Size(150, 23);
            this.pbAddFamilyTax.Text = "Add Family Tax";
            this.pbAddFamilyTax.Name = "pbAddFamilyTax";
            this.pbAddFamilyTax.Click += new System.EventHandler(this.pbAddFamilyTax_Click);
            // 
            // pbAddLoanType
            // 
            this.pbAddLoanType.Location = new System.Drawing.Point(6, 103);
            this.pbAddLoanType.Size = new System.Drawing.Size(150, 23);
            this.pbAddLoanType.Text = "Add Loan Type";
            this.pbAddLoanType.Name = "pbAddLoanType";
            this.pbAddLoanType.Click += new System.EventHandler(this.pbAddLoanType_Click);
            // 
            // pbAddFamilyKid
            // 
            this.pbAddFamilyKid.Location = new System.Drawing.Point(6, 2743);
            this.pbAddFamilyKid.Size = new System.Drawing.Size(150, 23);
            this.pbAddFamilyKid.Text = "Add Family Kid";
            this.pbAddFamilyKid.Name = "pbAddFamilyKid";
            this.pbAddFamilyKid.Click += new System.EventHandler(this.pbAddFamilyKid_Click);
            // 
            // pbAddFamilySpouse
            // 
            this.pbAddFamilySpouse.Location = new System.Drawing.Point(6, 2770);
            this.pbAddFamilySpouse.Size = new System.Drawing.Size(150, 23);
            this.pbAddFamilySpouse.Text = "Add Family Spouse";
            this.pbAddFamilySpouse.Name = "pbAddFamilySpouse";
            this.pbAddFamilySpouse.Click += new System.EventHandler(this.pbAddFamilySpouse_Click);
            // 
            // ucCostCenter
            // 
            this.ucCostCenter.Location = new System.Drawing.Point(6, 891);
            this.ucCostCenter.Size = new System.Drawing.Size(300, 25);
            this.ucCostCenter.Name = "ucCostCenter";
            // 
            // pnlWorkSchedule
            // 
            this.pnlWorkSchedule.Location = new System.Drawing.Point(6, 920);
            this.pnlWorkSchedule.Size = new System.Drawing.Size(300, 35);
            this.pnlWorkSchedule.Name = "pnlWorkSchedule";
            this.pnlWorkSchedule.Controls.Add(this.cbxWorkSchedule);
            // 
            // pnlWage
            // 
            this.pnlWage.Location = new System.Drawing.Point(6, 959);
            this.pnlWage.Size = new System.Drawing.Size(300, 107);
            this.pnlWage.Name = "pnlWage";
            this.pnlWage.Controls.Add(this.txtWage);
            this.pnlWage.Controls.Add(this.txtWageHours);
            this.pnlWage.Controls.Add(this.chbWageOption);
            this.pnlWage.Controls.Add(this.cbxWageType);
            // 
            // pnlAllowance
            // 
            this.pnlAllowance.Location = new System.Drawing.Point(6, 1070);
            this.pnlAllowance.Size = new System.Drawing.Size(300, 131);
            this.pnlAllowance.Name = "pnlAllowance";
            this.pnlAllowance.Controls.Add(this.txtAllowance);
            this.pnlAllowance.Controls.Add(this.txtAllowanceSecond);
            this.pnlAllowance.Controls.Add(this.chbAllowanceOption1);
            this.pnlAllowance.Controls.Add(this.chbAllowanceOption2);
            this.pnlAllowance.Controls.Add(this.cbxAllowanceType);
            // 
            // pnlBenefit
            // 
            this.pnlBenefit.Location = new System.Drawing.Point(6, 6);
            this.pnlBenefit.Size = new System.Drawing.Size(300, 83);
            this.pnlBenefit.Name = "pnlBenefit";
            this.pnlBenefit.Controls.Add(this.txtBenefitAmount);
            this.pnlBenefit.Controls.Add(this.cbxBenefit);
            this.pnlBenefit.Controls.Add(this.rbBenefitTransfer);
            // 
            // pnlPayrollBan
            // 
            this.pnlPayrollBan.Location = new System.Drawing.Point(6, 6);
            this.pnlPayrollBan.Size = new System.Drawing.Size(300, 251);
            this.pnlPayrollBan.Name = "pnlPayrollBan";
            this.pnlPayrollBan.Controls.Add(this.txtBanBaseAmount);
            this.pnlPayrollBan.Controls.Add(this.txtBanMaxAmount);
            this.pnlPayrollBan.Controls.Add(this.txtBanPercent);
            this.pnlPayrollBan.Controls.Add(this.txtBanCreditor);
            this.pnlPayrollBan.Controls.Add(this.txtBanReference);
            this.pnlPayrollBan.Controls.Add(this.txtBanAccount);
            this.pnlPayrollBan.Controls.Add(this.txtBanNote);
            this.pnlPayrollBan.Controls.Add(this.txtBanExtraAmount);
            this.pnlPayrollBan.Controls.Add(this.chbBanOption);
            this.pnlPayrollBan.Controls.Add(this.cbxPayrollBan);
            // 
            // pnlTaxReduction
            // 
            this.pnlTaxReduction.Location = new System.Drawing.Point(6, 6);
            this.pnlTaxReduction.Size = new System.Drawing.Size(300, 10);
            this.pnlTaxReduction.Name = "pnlTaxReduction";
            // 
            // pnlFlag
            // 
            this.pnlFlag.Location = new System.Drawing.Point(6, 1205);
            this.pnlFlag.Size = new System.Drawing.Size(300, 34);
            this.pnlFlag.Name = "pnlFlag";
            this.pnlFlag.Controls.Add(this.chbFlag);
            // 
            // pnlFamilyDiscount
            // 
            this.pnlFamilyDiscount.Location = new System.Drawing.Point(6, 2797);
            this.pnlFamilyDiscount.Size = new System.Drawing.Size(300, 179);
            this.pnlFamilyDiscount.Name = "pnlFamilyDiscount";
            this.pnlFamilyDiscount.Controls.Add(this.txtFamilyDiscountAmount);
            this.pnlFamilyDiscount.Controls.Add(this.txtFamilyDiscountContribution);
            this.pnlFamilyDiscount.Controls.Add(this.txtFamilyDiscountChildren);
            this.pnlFamilyDiscount.Controls.Add(this.chbFamilyDiscountOption1);
            this.pnlFamilyDiscount.Controls.Add(this.chbFamilyDiscountOption2);
            this.pnlFamilyDiscount.Controls.Add(this.cbxFamilyDiscountStatement);
            this.pnlFamilyDiscount.Controls.Add(this.nudDependents);
            // 
            // pnlFirstMarriage
            // 
            this.pnlFirstMarriage.Location = new System.Drawing.Point(6, 2980);
            this.pnlFirstMarriage.Size = new System.Drawing.Size(300, 107);
            this.pnlFirstMarriage.Name = "pnlFirstMarriage";
            this.pnlFirstMarriage.Controls.Add(this.txtFirstMarriageBase);
            this.pnlFirstMarriage.Controls.Add(this.txtFirstMarriageAmount);
            this.pnlFirstMarriage.Controls.Add(this.chbFirstMarriageOption);
            this.pnlFirstMarriage.Controls.Add(this.cbxFirstMarriageStatement);
            // 
            // plEnterpreneur
            // 
            this.plEnterpreneur.Location = new System.Drawing.Point(6, 6);
            this.plEnterpreneur.Size = new System.Drawing.Size(300, 83);
            this.plEnterpreneur.Name = "plEnterpreneur";
            this.plEnterpreneur.Controls.Add(this.chbPaysTax);
            this.plEnterpreneur.Controls.Add(this.chbPartallyPaysTax);
            this.plEnterpreneur.Controls.Add(this.cmbEnterpreneurTaxType);
            // 
            // plPercent
            // 
            this.plPercent.Location = new System.Drawing.Point(6, 70);
            this.plPercent.Size = new System.Drawing.Size(300, 34);
            this.plPercent.Name = "plPercent";
            this.plPercent.Controls.Add(this.cbOverReducedTax);
            // 
            // plFamilyDiscountStatementPercent
            // 
            this.plFamilyDiscountStatementPercent.Location = new System.Drawing.Point(6, 3091);
            this.plFamilyDiscountStatementPercent.Size = new System.Drawing.Size(300, 82);
            this.plFamilyDiscountStatementPercent.Name = "plFamilyDiscountStatementPercent";
            this.plFamilyDiscountStatementPercent.Controls.Add(this.nudFamilyDiscountStatementPercent);
            this.plFamilyDiscountStatementPercent.Controls.Add(this.rbSpouseDistributionCurrentDirection);
            this.plFamilyDiscountStatementPercent.Controls.Add(this.rbSpouseDistributionPercent);
            // 
            // plTaxDiscount_SpouseDistributionPercent
            // 
            this.plTaxDiscount_SpouseDistributionPercent.Location = new System.Drawing.Point(6, 3177);
            this.plTaxDiscount_SpouseDistributionPercent.Size = new System.Drawing.Size(300, 82);
            this.plTaxDiscount_SpouseDistributionPercent.Name = "plTaxDiscount_SpouseDistributionPercent";
            this.plTaxDiscount_SpouseDistributionPercent.Controls.Add(this.nudTaxDiscount_SpouseDistribution);
            this.plTaxDiscount_SpouseDistributionPercent.Controls.Add(this.rbTaxDiscount_SpouseDistributionCurrentDirection);
            this.plTaxDiscount_SpouseDistributionPercent.Controls.Add(this.rbTaxDiscount_SpouseDistributionPercent);
            // 
            // c0d4079a3f21006f448c21b0962c50731
            // 
            this.c0d4079a3f21006f448c21b0962c50731.Location = new System.Drawing.Point(6, 93);
            this.c0d4079a3f21006f448c21b0962c50731.Size = new System.Drawing.Size(324, 712);
            this.c0d4079a3f21006f448c21b0962c50731.Name = "c0d4079a3f21006f448c21b0962c50731";
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plEnterpriseLeft);
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plEntrepreneursLeft);
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plEntrepreneursRight);
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plEntrepreneursTaxLeft);
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plEntrepreneursTaxRight);
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plCredit);
            this.c0d4079a3f21006f448c21b0962c50731.Controls.Add(this.plCreditTax);
            // 
            // c523abc3763245732f933028de11e3ca0
            // 
            this.c523abc3763245732f933028de11e3ca0.Location = new System.Drawing.Point(6, 809);
            this.c523abc3763245732f933028de11e3ca0.Size = new System.Drawing.Size(312, 24);
            this.c523abc3763245732f933028de11e3ca0.Name = "c523abc3763245732f933028de11e3ca0";
            this.c523abc3763245732f933028de11e3ca0.Controls.Add(this.pnlTaxReduction);
            // 
            // cc459e636c4172a05049b0c06ac2d15c5
            // 
            this.cc459e636c4172a05049b0c06ac2d15c5.Location = new System.Drawing.Point(6, 837);
            this.cc459e636c4172a05049b0c06ac2d15c5.Size = new System.Drawing.Size(312, 265);
            this.cc459e636c4172a05049b0c06ac2d15c5.Name = "cc459e636c4172a05049b0c06ac2d15c5";
            this.cc459e636c4172a05049b0c06ac2d15c5.Controls.Add(this.pnlPayrollBan);
            // 
            // cf2e4409dd61a5d2310e31831a634e3fb
            // 
            this.cf2e4409dd61a5d2310e31831a634e3fb.Location = new System.Drawing.Point(6, 1106);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Size = new System.Drawing.Size(312, 168);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Name = "cf2e4409dd61a5d2310e31831a634e3fb";
            this.cf2e4409dd61a5d2310e31831a634e3fb.Controls.Add(this.m_txtBanAmount);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Controls.Add(this.c1f7ca2bd869178e1a35d3041e3e0c0c2);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Controls.Add(this.m_txtBanPercent);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Controls.Add(this.c6f18b25d1a7ff7a58a1198e1be177ed6);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Controls.Add(this.cca4911a5a4191a22d2cb498558a7cd06);
            this.cf2e4409dd61a5d2310e31831a634e3fb.Controls.Add(this.cbab8b4f4e27886bd61847b14e328bb57);
            // 
            // ccd9a9554193484c85877a96b4b392137
            // 
            this.ccd9a9554193484c85877a96b4b392137.Location = new System.Drawing.Point(6, 1278);
            this.ccd9a9554193484c85877a96b4b392137.Size = new System.Drawing.Size(312, 97);
            this.ccd9a9554193484c85877a96b4b392137.Name = "ccd9a9554193484c85877a96b4b392137";
            this.ccd9a9554193484c85877a96b4b392137.Controls.Add(this.pnlBenefit);
            // 
            // c64d19e824ea02a1122eff2396d04986e
            // 
            this.c64d19e824ea02a1122eff2396d04986e.Location = new System.Drawing.Point(6, 1379);
            this.c64d19e824ea02a1122eff2396d04986e.Size = new System.Drawing.Size(300, 183);
            this.c64d19e824ea02a1122eff2396d04986e.Name = "c64d19e824ea02a1122eff2396d04986e";
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.chbHasPayrollBenefit);
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.chbPayrollBenefit_NoTax);
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.chbPayrollBenefit_Discount);
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.chbPayrollBenefit_InSalary);
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.cmbPayrollTaxType);
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.cmbPayrollBenefits);
            this.c64d19e824ea02a1122eff2396d04986e.Controls.Add(this.pbAddFamilyTax);
            // 
            // cacf5740b2b7d48a135962fd047870df0
            // 
            this.cacf5740b2b7d48a135962fd047870df0.Location = new System.Drawing.Point(6, 1566);
            this.cacf5740b2b7d48a135962fd047870df0.Size = new System.Drawing.Size(572, 174);
            this.cacf5740b2b7d48a135962fd047870df0.Name = "cacf5740b2b7d48a135962fd047870df0";
            this.cacf5740b2b7d48a135962fd047870df0.Controls.Add(this.grdDayOffs);
            // 
            // pnlLoan
            // 
            this.pnlLoan.Location = new System.Drawing.Point(6, 1744);
            this.pnlLoan.Size = new System.Drawing.Size(300, 134);
            this.pnlLoan.Name = "cb8260c457a2b93f3471a71b3d8b05710";
            this.pnlLoan.Controls.Add(this.edLoanAmount);
            this.pnlLoan.Controls.Add(this.edLoanPercent);
            this.pnlLoan.Controls.Add(this.chbLoanCalcPercent);
            this.pnlLoan.Controls.Add(this.cmbPayrollLoanType);
            this.pnlLoan.Controls.Add(this.pbAddLoanType);
            // 
            // c6beac08dcfa17a165741a5353f02ca02
            // 
            this.c6beac08dcfa17a165741a5353f02ca02.Location = new System.Drawing.Point(6, 1882);
            this.c6beac08dcfa17a165741a5353f02ca02.Size = new System.Drawing.Size(572, 174);
            this.c6beac08dcfa17a165741a5353f02ca02.Name = "c6beac08dcfa17a165741a5353f02ca02";
            this.c6beac08dcfa17a165741a5353f02ca02.Controls.Add(this.dgEmplWorkRel);
            // 
            // cad117c03098f0c05ad97ef09bbc7d908
            // 
            this.cad117c03098f0c05ad97ef09bbc7d908.Location = new System.Drawing.Point(6, 2060);
            this.cad117c03098f0c05ad97ef09bbc7d908.Size = new System.Drawing.Size(300, 10);
            this.cad117c03098f0c05ad97ef09bbc7d908.Name = "cad117c03098f0c05ad97ef09bbc7d908";
            // 
            // c8375dca854681ff2b0e9301d2ae2c9ec
            // 
            this.c8375dca854681ff2b0e9301d2ae2c9ec.Location = new System.Drawing.Point(6, 2074);
            this.c8375dca854681ff2b0e9301d2ae2c9ec.Size = new System.Drawing.Size(300, 10);
            this.c8375dca854681ff2b0e9301d2ae2c9ec.Name = "c8375dca854681ff2b0e9301d2ae2c9ec";
            // 
            // cab62af172606f437d24ceb1b2d714492
            // 
            this.cab62af172606f437d24ceb1b2d714492.Location = new System.Drawing.Point(6, 2088);
            this.cab62af172606f437d24ceb1b2d714492.Size = new System.Drawing.Size(300, 10);
            this.cab62af172606f437d24ceb1b2d714492.Name = "cab62af172606f437d24ceb1b2d714492";
            // 
            // c39691b78ded13d57c546a52760e3c682
            // 
            this.c39691b78ded13d57c546a52760e3c682.Location = new System.Drawing.Point(6, 2102);
            this.c39691b78ded13d57c546a52760e3c682.Size = new System.Drawing.Size(300, 10);
            this.c39691b78ded13d57c546a52760e3c682.Name = "c39691b78ded13d57c546a52760e3c682";
            // 
            // ca8fa653ab8196a6d17b46b4d9b5f3b90
            // 
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Location = new System.Drawing.Point(6, 2116);
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Size = new System.Drawing.Size(300, 34);
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Name = "ca8fa653ab8196a6d17b46b4d9b5f3b90";
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Controls.Add(this.ce85d385903570d376643467cf03ea3e8);
            // 
            // cbab8b4f4e27886bd61847b14e328bb57
            // 
            this.cbab8b4f4e27886bd61847b14e328bb57.Location = new System.Drawing.Point(6, 126);
            this.cbab8b4f4e27886bd61847b14e328bb57.Size = new System.Drawing.Size(300, 34);
            this.cbab8b4f4e27886bd61847b14e328bb57.Name = "cbab8b4f4e27886bd61847b14e328bb57";
            this.cbab8b4f4e27886bd61847b14e328bb57.Controls.Add(this.c2f873532257925176d400a77c6d1b465);
            // 
            // plEnterpriseLeft
            // 
            this.plEnterpriseLeft.Location = new System.Drawing.Point(6, 6);
            this.plEnterpriseLeft.Size = new System.Drawing.Size(300, 77);
            this.plEnterpriseLeft.Text = "Enterprise Left";
            this.plEnterpriseLeft.Name = "plEnterpriseLeft";
            this.plEnterpriseLeft.Controls.Add(this.chbUPSaccountsForCreditor);
            this.plEnterpriseLeft.Controls.Add(this.pbAddForm_WorkRelData);
            // 
            // plEntrepreneursLeft
            // 
            this.plEntrepreneursLeft.Location = new System.Drawing.Point(6, 87);
            this.plEntrepreneursLeft.Size = new System.Drawing.Size(300, 144);
            this.plEntrepreneursLeft.Text = "Entrepreneurs Left";
            this.plEntrepreneursLeft.Name = "plEntrepreneursLeft";
            this.plEntrepreneursLeft.Controls.Add(this.cbxVentureAsRetirementOnly);
            this.plEntrepreneursLeft.Controls.Add(this.cbxVentureAsIncListOnly);
            this.plEntrepreneursLeft.Controls.Add(this.cbxVentureAsIncSeverance);
            this.plEntrepreneursLeft.Controls.Add(this.pLabel31);
            this.plEntrepreneursLeft.Controls.Add(this.cbVentureBase);
            // 
            // plEntrepreneursRight
            // 
            this.plEntrepreneursRight.Location = new System.Drawing.Point(6, 235);
            this.plEntrepreneursRight.Size = new System.Drawing.Size(300, 117);
            this.plEntrepreneursRight.Text = "Entrepreneurs Right";
            this.plEntrepreneursRight.Name = "plEntrepreneursRight";
            this.plEntrepreneursRight.Controls.Add(this.cbxCalcContributionPercent);
            this.plEntrepreneursRight.Controls.Add(this.pLabel21);
            this.plEntrepreneursRight.Controls.Add(this.cbCalcContributionPercent);
            this.plEntrepreneursRight.Controls.Add(this.label14);
            // 
            // plEntrepreneursTaxLeft
            // 
            this.plEntrepreneursTaxLeft.Location = new System.Drawing.Point(6, 356);
            this.plEntrepreneursTaxLeft.Size = new System.Drawing.Size(312, 112);
            this.plEntrepreneursTaxLeft.Text = "Entrepreneurs Tax Left";
            this.plEntrepreneursTaxLeft.Name = "plEntrepreneursTaxLeft";
            this.plEntrepreneursTaxLeft.Controls.Add(this.chbAEEgeID);
            this.plEntrepreneursTaxLeft.Controls.Add(this.chbAEEgeRoomRent);
            this.plEntrepreneursTaxLeft.Controls.Add(this.plPercent);
            // 
            // plEntrepreneursTaxRight
            // 
            this.plEntrepreneursTaxRight.Location = new System.Drawing.Point(6, 472);
            this.plEntrepreneursTaxRight.Size = new System.Drawing.Size(300, 99);
            this.plEntrepreneursTaxRight.Text = "Entrepreneurs Tax Right";
            this.plEntrepreneursTaxRight.Name = "plEntrepreneursTaxRight";
            this.plEntrepreneursTaxRight.Controls.Add(this.cmbKindSel);
            this.plEntrepreneursTaxRight.Controls.Add(this.rbEmplCashTaxMINPRIV);
            this.plEntrepreneursTaxRight.Controls.Add(this.rbEmplCash_privActivityIn1_2_3);
            // 
            // plCredit
            // 
            this.plCredit.Location = new System.Drawing.Point(6, 575);
            this.plCredit.Size = new System.Drawing.Size(300, 74);
            this.plCredit.Text = "Credit";
            this.plCredit.Name = "plCredit";
            this.plCredit.Controls.Add(this.lblCompanyCashlessDiscountStatementPercent);
            this.plCredit.Controls.Add(this.pbAddPayrollValue);
            // 
            // plCreditTax
            // 
            this.plCreditTax.Location = new System.Drawing.Point(6, 653);
            this.plCreditTax.Size = new System.Drawing.Size(300, 51);
            this.plCreditTax.Text = "Credit Tax";
            this.plCreditTax.Name = "plCreditTax";
            this.plCreditTax.Controls.Add(this.cbxTaxReduction);
            // 
            // grdDayOffs
            // 
            this.grdDayOffs.Location = new System.Drawing.Point(6, 6);
            this.grdDayOffs.Size = new System.Drawing.Size(560, 160);
            this.grdDayOffs.GridSettings = this.grs;
            this.grdDayOffs.Name = "c7fcad425914dd9f02757753c38282d6c";
            this.grdDayOffs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DatagridView1_CellDoubleClick);
            // 
            // dgEmplWorkRel
            // 
            this.dgEmplWorkRel.Location = new System.Drawing.Point(6, 6);
            this.dgEmplWorkRel.Size = new System.Drawing.Size(560, 160);
            this.dgEmplWorkRel.GridSettings = this.grs;
            this.dgEmplWorkRel.Name = "dgEmplWorkRel";
            // 
            // cmsDayoff
            // 
            this.cmsDayoff.Name = "cmsDayoff";
            // 
            // tsmDayoffNew
            // 
            this.tsmDayoffNew.Text = "New";
            this.tsmDayoffNew.Name = "tsmDayoffNew";
            this.tsmDayoffNew.Click += new System.EventHandler(this.PopMenu_LoadEntry);
            // 
            // tsmDayoffEdit
            // 
            this.tsmDayoffEdit.Text = "Edit";
            this.tsmDayoffEdit.Name = "caa2b1044a6403db481cecff509bc6e75";
            this.tsmDayoffEdit.Click += new System.EventHandler(this.PopMenu_LoadEntry);
            // 
            // tsmDayoffDelete
            // 
            this.tsmDayoffDelete.Text = "Delete";
            this.tsmDayoffDelete.Name = "c4e283439004a53d8059f3b4044218d0b";
            this.tsmDayoffDelete.Click += new System.EventHandler(this.PopMenu_DeleteEntry);
            // 
            // tsmDayoffRefresh
            // 
            this.tsmDayoffRefresh.Text = "Refresh";
            this.tsmDayoffRefresh.Name = "tsmDayoffRefresh";
            this.tsmDayoffRefresh.Click += new System.EventHandler(this.RefreshEntries);
            // 
            // tool strips and the day-off list's menu
            // 
            this.tsPayment.Items.Add(this.tsbPayment);
            this.tsbPayment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbPayment_Clear, this.tsbPayment_PayToday });
            this.tlToolbarPayment.Items.Add(this.tsbPaymentActions);
            this.tsbPaymentActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbPaymentEditEmplAccount, this.tsbPaymentOpenEmplAccount });
            this.cmsDayoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmDayoffNew, this.tsmDayoffEdit, this.tsmDayoffDelete, this.tsmDayoffRefresh });
            this.grdDayOffs.ContextMenuStrip = this.cmsDayoff;
            // 
            // dlgNewWorkRelSimple
            // 
            this.pnlLeftMenu.Controls.Add(this.lblNavBasic);
            this.pnlLeftMenu.Controls.Add(this.lblNavVenture);
            this.pnlLeftMenu.Controls.Add(this.lblNavConditions);
            this.pnlCenter.Controls.Add(this.tabPages);
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "dlgNewWorkRelSimple";
            this.Text = "Work relation";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Load += new System.EventHandler(this.dlgNewWorkRelSimple_Load);
            this.Load += new System.EventHandler(this.PreFilterMessage_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEmplWorkRel_FormClosing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreFilterMessage_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
