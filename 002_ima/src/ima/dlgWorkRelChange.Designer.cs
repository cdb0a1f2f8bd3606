namespace ima
{
    partial class dlgWorkRelChange
    {
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab = null;
        private pComponents.pTabControl tcMain;
        private System.Windows.Forms.TabPage tpEmployeeStatus;
        private System.Windows.Forms.TabPage tpFEOR;
        private System.Windows.Forms.TabPage tabPageJob;
        private System.Windows.Forms.TabPage tpBaseSalary;
        private System.Windows.Forms.TabPage tpBan;
        private System.Windows.Forms.TabPage tpDiscount;
        private System.Windows.Forms.TabPage tabPageIncomeTax;
        private System.Windows.Forms.TabPage tpFamilyDiscount;
        private System.Windows.Forms.TabPage tpRepairHourlyRate;
        private System.Windows.Forms.TabPage tabPagePost;
        private System.Windows.Forms.TabPage tabPageMaintenanceHourlyRate;
        private System.Windows.Forms.TabPage tpDutyHourlyRate;
        private System.Windows.Forms.TabPage tpBenefit;
        private System.Windows.Forms.TabPage tabPageSimpleWorkRel;
        private pComponents.pPanel pnlChangeDate;
        private pComponents.pLabel lblChangeDate;
        private System.Windows.Forms.Timer timImportLib;
        private pComponents.pSpecialDateTimePicker c4843952c96e73cfcdb5fb0ae807a9829;
        private pComponents.pSpecialDateTimePicker dateTimedpPeriodTo;
        private pComponents.pSpecialDateTimePicker dtpMaxChangeDate;
        private pComponents.pComboBox m_cmbEmployeeStatus;
        private pComponents.pMultiColumnCombo cbOccupationType;
        private pComponents.pPanel c6beac08dcfa17a165741a5353f02ca02;
        private pComponents.pPanel c9d63eca9aba19391bda6633d469e3ec5;
        private pComponents.pPanel ca8fa653ab8196a6d17b46b4d9b5f3b90;
        private pComponents.pComboBox cbVentureContributionBase;
        private pComponents.pCheckBox c8826d1399b24c1e780549c907232d50a;
        private pComponents.pCheckBox cee4e4bcc0598b7d3485d7924bfcd459a;
        private pComponents.pCheckBox c0969a6aac9c3006d26e00908ced5b649;
        private pComponents.pCheckBox ce85d385903570d376643467cf03ea3e8;
        private pComponents.pComboBox m_componentMinimalEmployeeStatus;
        private pComponents.pComboBox m_componentCTOStatus;
        private pComponents.pComboBox cbEmpStatusAssoc;
        private pComponents.pComboBox cbSourceOfIncome;
        private pComponents.pComboBox cmbWorkSchedule;
        private pComponents.pComboBox cmbPersonnel;
        private pComponents.pComboBox cmbContactPerson;
        private pComponents.pCheckBox m_mandatorySickLeaveDeductionStartDay;
        private pComponents.pCheckBox m_handicap;
        private pComponents.pCheckBox m_componentOrdinaryRetiree;
        private pComponents.pCheckBox m_responsibilityStatution;
        private pComponents.pCheckBox cbAssociate;
        private pComponents.pCheckBox cbSuspended;
        private pComponents.pCheckBox cbStatusHourlyRate;
        private pComponents.pCheckBox cbIsQualifyingTaxableIncomeHFD;
        private pComponents.pLabel lblTerminatInAssociaWith;
        private pComponents.pLabel lblAccountAddress;
        private pComponents.pTextBox txtPersonnelMobile;
        private pComponents.pTextBox tbDailyHours;
        private pComponents.pRadioButton rbPartTime;
        private pComponents.pRadioButton rbFullTime;
        private pComponents.pPanel pnlCompanyAccountant;
        private pComponents.pPanel pnlPayrollAccounting;
        private pComponents.pPanel group1point374TaxabilityControl;
        private pComponents.pComboBox cb_cmbCompanyAccountant;
        private pComponents.pCheckBox chkCompanyAccountantEditPayRoll;
        private pComponents.pCheckBox chkPayrollAccounting;
        private pComponents.pCheckBox Group1point374Taxability;
        private pComponents.pComboBox cd73473ee7871dc5ffbea8f82f22fd07d;
        private pComponents.pComboBox cmbJob;
        private pComponents.pComboBox cmbChangingPayroll;
        private pComponents.pButton btnNewChangingPayroll;
        private pComponents.pButton btnEditChangingPayroll;
        private pComponents.pComboBox c3d9b995483e84a6b30e7152471787358;
        private pComponents.pComboBox cbWorkHourBreakdown;
        private pComponents.pComboBox cbCurrency;
        private pComponents.pComboBox cbSalaryCurrency;
        private pComponents.pComboBox m_cmbManagementDegree;
        private pComponents.pTextBox txtBaseSalary;
        private pComponents.pTextBox tb_basesal;
        private pComponents.pTextBox m_baseSalaryManagement;
        private pComponents.pNumericUpDown m_componentIDSalaryTypeSource;
        private pComponents.pCheckBox cbHourlyRate;
        private pComponents.pCheckBox cbBaseSal;
        private pComponents.pCheckBox m_ignoreManagementDegreeInWorkTimePlan;
        private pComponents.pCheckBox m_chkBaseSalaryType;
        private pComponents.pCheckBox m_componentBaseSalaryTypeGrossNet;
        private pComponents.pComboBox ccfaedcf141a3b73a0577cf8a6c2bb8cd;
        private pComponents.pComboBox cbTimeBase;
        private pComponents.pComboBox cc66c3eb5f89a720d4b50c2c1e90b949f;
        private pComponents.pComboBox cbBalance;
        private pComponents.pComboBox cbBanBaseSal;
        private pComponents.pComboBox m_cmbBanCategoryID;
        private pComponents.pComboBox m_cmbBanCreationReason;
        private pComponents.pComboBox m_cmbBanApproveCreation;
        private pComponents.pComboBox cmbHighHourRate;
        private pComponents.pTextBox m_txtBanAmount;
        private pComponents.pTextBox m_txtBanPercent;
        private pComponents.pTextBox c1f7ca2bd869178e1a35d3041e3e0c0c2;
        private pComponents.pTextBox tbShare;
        private pComponents.pTextBox tbCaseNumber;
        private pComponents.pTextBox tbIncomeAcc;
        private pComponents.pTextBox txtBalanceAcc;
        private pComponents.pTextBox txtBlnAccount;
        private pComponents.pTextBox tbNumOfMonths;
        private pComponents.pTextBox m_txtBanDeductableRange;
        private pComponents.pTextBox m_txtBanSalary;
        private pComponents.pTextBox m_txtBanHourlySalary;
        private pComponents.pTextBox m_txtBanDeductableHUF;
        private pComponents.pTextBox m_txtBanDeductableHUR;
        private pComponents.pTextBox m_txtBanEvaluation;
        private pComponents.pTextBox m_txtDeductableHUFPayCutPercent;
        private pComponents.pPanel cbab8b4f4e27886bd61847b14e328bb57;
        private pComponents.pPanel pnlPregnancyPayCut;
        private pComponents.pTextBox c2f873532257925176d400a77c6d1b465;
        private pComponents.pTextBox m_txtPregnancyPayCutPercent;
        private pComponents.pCheckBox cca4911a5a4191a22d2cb498558a7cd06;
        private pComponents.pCheckBox c969ebd6f16b925fdec08c9147c0e6672;
        private pComponents.pCheckBox ccdc1fc6e82a6dc4e56f4bbc067b11f01;
        private pComponents.pCheckBox cbTakeSalGrossForBan;
        private pComponents.pCheckBox cbDeduction;
        private pComponents.pCheckBox cbBonus;
        private pComponents.pCheckBox m_chkBanApplySalaryDeductionMaximumValue;
        private pComponents.pCheckBox m_chkBanCalculateDeductableForCompletePeriod;
        private pComponents.pCheckBox m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints;
        private pComponents.pCheckBox cbxHighPercent;
        private pComponents.pCheckBox nudHighHour33PercentRate;
        private pComponents.pCheckBox chkUseInternalPercents;
        private pComponents.pNumericUpDown nudHighHoursRate;
        private pComponents.pNumericUpDown nudHighHour25PercentRate;
        private pComponents.pButton btnNewHighHourRate;
        private pComponents.pButton btnEditHighHourRate;
        private pComponents.pComboBox cf8b0e223e83fe60108ff7035f65d71bb;
        private pComponents.pComboBox c64521d2c295ffc538e6be0dad3afae43;
        private pComponents.pTextBox tbPercent;
        private pComponents.pComboBox cbFamilyDiscountStatementType;
        private pComponents.pComboBox cmbFamilyDiscountDivide;
        private pComponents.pPanel pnlFamilyDiscount;
        private pComponents.pTextBox m_txtNrDeductableChildren;
        private pComponents.pTextBox m_txtNrDeductableChilSchoolCollege;
        private pComponents.pTextBox m_txtFamDiscSplitValue;
        private pComponents.pNumericUpDown m_txtFamDiscSplitPercentage;
        private pComponents.pRadioButton m_rbFamilyDiscount_two_persons;
        private pComponents.pRadioButton m_rbFamilyDiscounts_on_person;
        private pComponents.pCheckBox m_chkUpSplit100Percent;
        private pComponents.pCheckBox m_chkDownSplit0Percent;
        private pComponents.pNumericUpDown btnSpecPercent;
        private pComponents.pNumericUpDown nudNumOfChildren;
        private pComponents.pTextBox tbSpecAmo;
        private pComponents.pTextBox ntxtNumOfAccounting;
        private pComponents.pTextBox c9f1abbf47847dc1a28c5e0a950c63d91;
        private pComponents.pTextBox ca232da1322cd4fe1c0c54304a0dbaafe;
        private pComponents.pTextBox tbClosureNetAmount;
        private pComponents.pTextBox c0e2a08a8aa8e4e7efb0d9a8c7eee05d2;
        private pComponents.pCheckBox cbSplit;
        private pComponents.pCheckBox cbStackDiscounts;
        private pComponents.pCheckBox cbIsChild;
        private pComponents.pCheckBox cbIsBasedInc;
        private pComponents.pCheckBox chkFamilyDiscountShared;
        private pComponents.pCheckBox chClosureAll;
        private pComponents.pPanel pnlFamilyDiscountAttach;
        private pComponents.pPanel pnlClosure;
        private pComponents.pRadioButton rbFamilyDiscountUnattached;
        private pComponents.pRadioButton rbFamilyDiscountAttached;
        private pComponents.pRadioButton rbClosureNet;
        private pComponents.pRadioButton c3d1c960632a9f91468a0e048c2440813;
        private pComponents.pTextBox m_txtRepHourlyRate;
        private pComponents.pTextBox m_txtMaintainHourRate;
        private pComponents.pTextBox m_txtDutyHourlyRate;
        private pComponents.pComboBox cf7f2584a8e2a8a142710bceeba43091f;
        private pComponents.pComboBox cbEmployeePost;
        private pComponents.pComboBox cmbPosition;
        private pComponents.pComboBox cmbLevel;
        private pComponents.pButton btnNewPosition;
        private pComponents.pButton btnEditPosition;
        private pComponents.pButton btnNewLevel;
        private pComponents.pButton btnEditLevel;
        private pComponents.pMultiColumnCombo cadeaa2831854e829d6680d27cb6d9d1f;
        private pComponents.pRadioButton rbPayrollBenefitTaxTypeNormal;
        private pComponents.pRadioButton rbNoTax;
        private pComponents.pRadioButton rbTaxDiscounted;
        private pComponents.pRadioButton rbSalary;
        private pComponents.pCheckBox m_chkbPayrollBenefitPaymentTypeCash;
        private pComponents.pCheckBox m_chkbPayrollBenefitPaymentTypeTransfer;
        private pComponents.pTextBox m_txtPayrollBenefitAmount;
        private pComponents.pTextBox cbaf5f886b885b5660f2c7b5e25b979e9;
        private pComponents.pButton btnBenefitNew;
        private pComponents.pButton btnBenefitEdit;
        private pComponents.pComboBox cbSimpleWorkRelType;
        private pComponents.pComboBox cbSimpleCurrency;
        private pComponents.pTextBox m_txtJobOwnershipShare;
        private pComponents.pTextBox m_txtPartJobPercent;
        private pComponents.pTextBox tbSimpleWorkAcc;
        private pComponents.pTextBox txtSimpleBaseSalary;
        private pComponents.pCheckBox m_chkJobJobOwnership;
        private pComponents.pCheckBox cbHourlyRateNoESS;

        /// <summary>
        /// The layout of the change dialog: the change date on top, one page per change type (Setup picks
        /// the page) and the OK/Cancel bar of dlgBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.c26b9f2ee37d7f5930c8883513c4e98ab = new System.ComponentModel.Container();
            this.tcMain = new pComponents.pTabControl();
            this.tpEmployeeStatus = new System.Windows.Forms.TabPage();
            this.tpFEOR = new System.Windows.Forms.TabPage();
            this.tabPageJob = new System.Windows.Forms.TabPage();
            this.tpBaseSalary = new System.Windows.Forms.TabPage();
            this.tpBan = new System.Windows.Forms.TabPage();
            this.tpDiscount = new System.Windows.Forms.TabPage();
            this.tabPageIncomeTax = new System.Windows.Forms.TabPage();
            this.tpFamilyDiscount = new System.Windows.Forms.TabPage();
            this.tpRepairHourlyRate = new System.Windows.Forms.TabPage();
            this.tabPagePost = new System.Windows.Forms.TabPage();
            this.tabPageMaintenanceHourlyRate = new System.Windows.Forms.TabPage();
            this.tpDutyHourlyRate = new System.Windows.Forms.TabPage();
            this.tpBenefit = new System.Windows.Forms.TabPage();
            this.tabPageSimpleWorkRel = new System.Windows.Forms.TabPage();
            this.pnlChangeDate = new pComponents.pPanel();
            this.lblChangeDate = new pComponents.pLabel();
            this.timImportLib = new System.Windows.Forms.Timer(this.c26b9f2ee37d7f5930c8883513c4e98ab);
            this.c4843952c96e73cfcdb5fb0ae807a9829 = new pComponents.pSpecialDateTimePicker();
            this.dateTimedpPeriodTo = new pComponents.pSpecialDateTimePicker();
            this.dtpMaxChangeDate = new pComponents.pSpecialDateTimePicker();
            this.m_cmbEmployeeStatus = new pComponents.pComboBox();
            this.cbOccupationType = new pComponents.pMultiColumnCombo();
            this.c6beac08dcfa17a165741a5353f02ca02 = new pComponents.pPanel();
            this.c9d63eca9aba19391bda6633d469e3ec5 = new pComponents.pPanel();
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90 = new pComponents.pPanel();
            this.cbVentureContributionBase = new pComponents.pComboBox();
            this.c8826d1399b24c1e780549c907232d50a = new pComponents.pCheckBox();
            this.cee4e4bcc0598b7d3485d7924bfcd459a = new pComponents.pCheckBox();
            this.c0969a6aac9c3006d26e00908ced5b649 = new pComponents.pCheckBox();
            this.ce85d385903570d376643467cf03ea3e8 = new pComponents.pCheckBox();
            this.m_componentMinimalEmployeeStatus = new pComponents.pComboBox();
            this.m_componentCTOStatus = new pComponents.pComboBox();
            this.cbEmpStatusAssoc = new pComponents.pComboBox();
            this.cbSourceOfIncome = new pComponents.pComboBox();
            this.cmbWorkSchedule = new pComponents.pComboBox();
            this.cmbPersonnel = new pComponents.pComboBox();
            this.cmbContactPerson = new pComponents.pComboBox();
            this.m_mandatorySickLeaveDeductionStartDay = new pComponents.pCheckBox();
            this.m_handicap = new pComponents.pCheckBox();
            this.m_componentOrdinaryRetiree = new pComponents.pCheckBox();
            this.m_responsibilityStatution = new pComponents.pCheckBox();
            this.cbAssociate = new pComponents.pCheckBox();
            this.cbSuspended = new pComponents.pCheckBox();
            this.cbStatusHourlyRate = new pComponents.pCheckBox();
            this.cbIsQualifyingTaxableIncomeHFD = new pComponents.pCheckBox();
            this.lblTerminatInAssociaWith = new pComponents.pLabel();
            this.lblAccountAddress = new pComponents.pLabel();
            this.txtPersonnelMobile = new pComponents.pTextBox();
            this.tbDailyHours = new pComponents.pTextBox();
            this.rbPartTime = new pComponents.pRadioButton();
            this.rbFullTime = new pComponents.pRadioButton();
            this.pnlCompanyAccountant = new pComponents.pPanel();
            this.pnlPayrollAccounting = new pComponents.pPanel();
            this.group1point374TaxabilityControl = new pComponents.pPanel();
            this.cb_cmbCompanyAccountant = new pComponents.pComboBox();
            this.chkCompanyAccountantEditPayRoll = new pComponents.pCheckBox();
            this.chkPayrollAccounting = new pComponents.pCheckBox();
            this.Group1point374Taxability = new pComponents.pCheckBox();
            this.cd73473ee7871dc5ffbea8f82f22fd07d = new pComponents.pComboBox();
            this.cmbJob = new pComponents.pComboBox();
            this.cmbChangingPayroll = new pComponents.pComboBox();
            this.btnNewChangingPayroll = new pComponents.pButton();
            this.btnEditChangingPayroll = new pComponents.pButton();
            this.c3d9b995483e84a6b30e7152471787358 = new pComponents.pComboBox();
            this.cbWorkHourBreakdown = new pComponents.pComboBox();
            this.cbCurrency = new pComponents.pComboBox();
            this.cbSalaryCurrency = new pComponents.pComboBox();
            this.m_cmbManagementDegree = new pComponents.pComboBox();
            this.txtBaseSalary = new pComponents.pTextBox();
            this.tb_basesal = new pComponents.pTextBox();
            this.m_baseSalaryManagement = new pComponents.pTextBox();
            this.m_componentIDSalaryTypeSource = new pComponents.pNumericUpDown();
            this.cbHourlyRate = new pComponents.pCheckBox();
            this.cbBaseSal = new pComponents.pCheckBox();
            this.m_ignoreManagementDegreeInWorkTimePlan = new pComponents.pCheckBox();
            this.m_chkBaseSalaryType = new pComponents.pCheckBox();
            this.m_componentBaseSalaryTypeGrossNet = new pComponents.pCheckBox();
            this.ccfaedcf141a3b73a0577cf8a6c2bb8cd = new pComponents.pComboBox();
            this.cbTimeBase = new pComponents.pComboBox();
            this.cc66c3eb5f89a720d4b50c2c1e90b949f = new pComponents.pComboBox();
            this.cbBalance = new pComponents.pComboBox();
            this.cbBanBaseSal = new pComponents.pComboBox();
            this.m_cmbBanCategoryID = new pComponents.pComboBox();
            this.m_cmbBanCreationReason = new pComponents.pComboBox();
            this.m_cmbBanApproveCreation = new pComponents.pComboBox();
            this.cmbHighHourRate = new pComponents.pComboBox();
            this.m_txtBanAmount = new pComponents.pTextBox();
            this.m_txtBanPercent = new pComponents.pTextBox();
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2 = new pComponents.pTextBox();
            this.tbShare = new pComponents.pTextBox();
            this.tbCaseNumber = new pComponents.pTextBox();
            this.tbIncomeAcc = new pComponents.pTextBox();
            this.txtBalanceAcc = new pComponents.pTextBox();
            this.txtBlnAccount = new pComponents.pTextBox();
            this.tbNumOfMonths = new pComponents.pTextBox();
            this.m_txtBanDeductableRange = new pComponents.pTextBox();
            this.m_txtBanSalary = new pComponents.pTextBox();
            this.m_txtBanHourlySalary = new pComponents.pTextBox();
            this.m_txtBanDeductableHUF = new pComponents.pTextBox();
            this.m_txtBanDeductableHUR = new pComponents.pTextBox();
            this.m_txtBanEvaluation = new pComponents.pTextBox();
            this.m_txtDeductableHUFPayCutPercent = new pComponents.pTextBox();
            this.cbab8b4f4e27886bd61847b14e328bb57 = new pComponents.pPanel();
            this.pnlPregnancyPayCut = new pComponents.pPanel();
            this.c2f873532257925176d400a77c6d1b465 = new pComponents.pTextBox();
            this.m_txtPregnancyPayCutPercent = new pComponents.pTextBox();
            this.cca4911a5a4191a22d2cb498558a7cd06 = new pComponents.pCheckBox();
            this.c969ebd6f16b925fdec08c9147c0e6672 = new pComponents.pCheckBox();
            this.ccdc1fc6e82a6dc4e56f4bbc067b11f01 = new pComponents.pCheckBox();
            this.cbTakeSalGrossForBan = new pComponents.pCheckBox();
            this.cbDeduction = new pComponents.pCheckBox();
            this.cbBonus = new pComponents.pCheckBox();
            this.m_chkBanApplySalaryDeductionMaximumValue = new pComponents.pCheckBox();
            this.m_chkBanCalculateDeductableForCompletePeriod = new pComponents.pCheckBox();
            this.m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints = new pComponents.pCheckBox();
            this.cbxHighPercent = new pComponents.pCheckBox();
            this.nudHighHour33PercentRate = new pComponents.pCheckBox();
            this.chkUseInternalPercents = new pComponents.pCheckBox();
            this.nudHighHoursRate = new pComponents.pNumericUpDown();
            this.nudHighHour25PercentRate = new pComponents.pNumericUpDown();
            this.btnNewHighHourRate = new pComponents.pButton();
            this.btnEditHighHourRate = new pComponents.pButton();
            this.cf8b0e223e83fe60108ff7035f65d71bb = new pComponents.pComboBox();
            this.c64521d2c295ffc538e6be0dad3afae43 = new pComponents.pComboBox();
            this.tbPercent = new pComponents.pTextBox();
            this.cbFamilyDiscountStatementType = new pComponents.pComboBox();
            this.cmbFamilyDiscountDivide = new pComponents.pComboBox();
            this.pnlFamilyDiscount = new pComponents.pPanel();
            this.m_txtNrDeductableChildren = new pComponents.pTextBox();
            this.m_txtNrDeductableChilSchoolCollege = new pComponents.pTextBox();
            this.m_txtFamDiscSplitValue = new pComponents.pTextBox();
            this.m_txtFamDiscSplitPercentage = new pComponents.pNumericUpDown();
            this.m_rbFamilyDiscount_two_persons = new pComponents.pRadioButton();
            this.m_rbFamilyDiscounts_on_person = new pComponents.pRadioButton();
            this.m_chkUpSplit100Percent = new pComponents.pCheckBox();
            this.m_chkDownSplit0Percent = new pComponents.pCheckBox();
            this.btnSpecPercent = new pComponents.pNumericUpDown();
            this.nudNumOfChildren = new pComponents.pNumericUpDown();
            this.tbSpecAmo = new pComponents.pTextBox();
            this.ntxtNumOfAccounting = new pComponents.pTextBox();
            this.c9f1abbf47847dc1a28c5e0a950c63d91 = new pComponents.pTextBox();
            this.ca232da1322cd4fe1c0c54304a0dbaafe = new pComponents.pTextBox();
            this.tbClosureNetAmount = new pComponents.pTextBox();
            this.c0e2a08a8aa8e4e7efb0d9a8c7eee05d2 = new pComponents.pTextBox();
            this.cbSplit = new pComponents.pCheckBox();
            this.cbStackDiscounts = new pComponents.pCheckBox();
            this.cbIsChild = new pComponents.pCheckBox();
            this.cbIsBasedInc = new pComponents.pCheckBox();
            this.chkFamilyDiscountShared = new pComponents.pCheckBox();
            this.chClosureAll = new pComponents.pCheckBox();
            this.pnlFamilyDiscountAttach = new pComponents.pPanel();
            this.pnlClosure = new pComponents.pPanel();
            this.rbFamilyDiscountUnattached = new pComponents.pRadioButton();
            this.rbFamilyDiscountAttached = new pComponents.pRadioButton();
            this.rbClosureNet = new pComponents.pRadioButton();
            this.c3d1c960632a9f91468a0e048c2440813 = new pComponents.pRadioButton();
            this.m_txtRepHourlyRate = new pComponents.pTextBox();
            this.m_txtMaintainHourRate = new pComponents.pTextBox();
            this.m_txtDutyHourlyRate = new pComponents.pTextBox();
            this.cf7f2584a8e2a8a142710bceeba43091f = new pComponents.pComboBox();
            this.cbEmployeePost = new pComponents.pComboBox();
            this.cmbPosition = new pComponents.pComboBox();
            this.cmbLevel = new pComponents.pComboBox();
            this.btnNewPosition = new pComponents.pButton();
            this.btnEditPosition = new pComponents.pButton();
            this.btnNewLevel = new pComponents.pButton();
            this.btnEditLevel = new pComponents.pButton();
            this.cadeaa2831854e829d6680d27cb6d9d1f = new pComponents.pMultiColumnCombo();
            this.rbPayrollBenefitTaxTypeNormal = new pComponents.pRadioButton();
            this.rbNoTax = new pComponents.pRadioButton();
            this.rbTaxDiscounted = new pComponents.pRadioButton();
            this.rbSalary = new pComponents.pRadioButton();
            this.m_chkbPayrollBenefitPaymentTypeCash = new pComponents.pCheckBox();
            this.m_chkbPayrollBenefitPaymentTypeTransfer = new pComponents.pCheckBox();
            this.m_txtPayrollBenefitAmount = new pComponents.pTextBox();
            this.cbaf5f886b885b5660f2c7b5e25b979e9 = new pComponents.pTextBox();
            this.btnBenefitNew = new pComponents.pButton();
            this.btnBenefitEdit = new pComponents.pButton();
            this.cbSimpleWorkRelType = new pComponents.pComboBox();
            this.cbSimpleCurrency = new pComponents.pComboBox();
            this.m_txtJobOwnershipShare = new pComponents.pTextBox();
            this.m_txtPartJobPercent = new pComponents.pTextBox();
            this.tbSimpleWorkAcc = new pComponents.pTextBox();
            this.txtSimpleBaseSalary = new pComponents.pTextBox();
            this.m_chkJobJobOwnership = new pComponents.pCheckBox();
            this.cbHourlyRateNoESS = new pComponents.pCheckBox();
            this.tcMain.SuspendLayout();
            this.pnlChangeDate.SuspendLayout();
            this.SuspendLayout();
            // pnlChangeDate
            this.pnlChangeDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChangeDate.Height = 34;
            this.pnlChangeDate.Name = "pnlChangeDate";
            this.lblChangeDate.Location = new System.Drawing.Point(8, 9);
            this.lblChangeDate.Size = new System.Drawing.Size(90, 18);
            this.lblChangeDate.Name = "lblChangeDate";
            this.lblChangeDate.Text = "Date";
            this.pnlChangeDate.Controls.Add(this.lblChangeDate);
            // tcMain (the pages of the change types)
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Name = "tcChangeTypes";
            this.tpEmployeeStatus.Name = "tpEmployeeStatus";
            this.tpEmployeeStatus.Text = "EmployeeStatus";
            this.tpEmployeeStatus.AutoScroll = true;
            this.tpEmployeeStatus.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpEmployeeStatus);
            this.tpFEOR.Name = "tpFEOR";
            this.tpFEOR.Text = "FEOR";
            this.tpFEOR.AutoScroll = true;
            this.tpFEOR.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpFEOR);
            this.tabPageJob.Name = "tpJob";
            this.tabPageJob.Text = "Job";
            this.tabPageJob.AutoScroll = true;
            this.tabPageJob.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tabPageJob);
            this.tpBaseSalary.Name = "tpBaseSalary";
            this.tpBaseSalary.Text = "BaseSalary";
            this.tpBaseSalary.AutoScroll = true;
            this.tpBaseSalary.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpBaseSalary);
            this.tpBan.Name = "tpBan";
            this.tpBan.Text = "Ban";
            this.tpBan.AutoScroll = true;
            this.tpBan.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpBan);
            this.tpDiscount.Name = "tpDiscount";
            this.tpDiscount.Text = "Discount";
            this.tpDiscount.AutoScroll = true;
            this.tpDiscount.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpDiscount);
            this.tabPageIncomeTax.Name = "tpSZJA";
            this.tabPageIncomeTax.Text = "SZJA";
            this.tabPageIncomeTax.AutoScroll = true;
            this.tabPageIncomeTax.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tabPageIncomeTax);
            this.tpFamilyDiscount.Name = "tpFamilyDiscount";
            this.tpFamilyDiscount.Text = "FamilyDiscount";
            this.tpFamilyDiscount.AutoScroll = true;
            this.tpFamilyDiscount.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpFamilyDiscount);
            this.tpRepairHourlyRate.Name = "tpRepairHourlyRate";
            this.tpRepairHourlyRate.Text = "RepairHourlyRate";
            this.tpRepairHourlyRate.AutoScroll = true;
            this.tpRepairHourlyRate.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpRepairHourlyRate);
            this.tabPagePost.Name = "tpPost";
            this.tabPagePost.Text = "Post";
            this.tabPagePost.AutoScroll = true;
            this.tabPagePost.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tabPagePost);
            this.tabPageMaintenanceHourlyRate.Name = "tpMaintenanceHourlyRate";
            this.tabPageMaintenanceHourlyRate.Text = "MaintenanceHourlyRate";
            this.tabPageMaintenanceHourlyRate.AutoScroll = true;
            this.tabPageMaintenanceHourlyRate.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tabPageMaintenanceHourlyRate);
            this.tpDutyHourlyRate.Name = "tpDutyHourlyRate";
            this.tpDutyHourlyRate.Text = "DutyHourlyRate";
            this.tpDutyHourlyRate.AutoScroll = true;
            this.tpDutyHourlyRate.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpDutyHourlyRate);
            this.tpBenefit.Name = "tpBenefit";
            this.tpBenefit.Text = "Benefit";
            this.tpBenefit.AutoScroll = true;
            this.tpBenefit.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tpBenefit);
            this.tabPageSimpleWorkRel.Name = "tpSimpleWorkRel";
            this.tabPageSimpleWorkRel.Text = "SimpleWorkRel";
            this.tabPageSimpleWorkRel.AutoScroll = true;
            this.tabPageSimpleWorkRel.UseVisualStyleBackColor = true;
            this.tcMain.Controls.Add(this.tabPageSimpleWorkRel);
            // c4843952c96e73cfcdb5fb0ae807a9829
            this.c4843952c96e73cfcdb5fb0ae807a9829.Location = new System.Drawing.Point(100, 5);
            this.c4843952c96e73cfcdb5fb0ae807a9829.Size = new System.Drawing.Size(120, 22);
            this.c4843952c96e73cfcdb5fb0ae807a9829.Name = "c4843952c96e73cfcdb5fb0ae807a9829";
            this.c4843952c96e73cfcdb5fb0ae807a9829.edtTextChanged += new System.EventHandler(this.dtp_Date_ValueChanged);
            this.c4843952c96e73cfcdb5fb0ae807a9829.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_Date_KeyDown);
            this.pnlChangeDate.Controls.Add(this.c4843952c96e73cfcdb5fb0ae807a9829);
            // dateTimedpPeriodTo
            this.dateTimedpPeriodTo.Location = new System.Drawing.Point(230, 5);
            this.dateTimedpPeriodTo.Size = new System.Drawing.Size(120, 22);
            this.dateTimedpPeriodTo.Name = "dateTimedpPeriodTo";
            this.pnlChangeDate.Controls.Add(this.dateTimedpPeriodTo);
            // dtpMaxChangeDate
            this.dtpMaxChangeDate.Location = new System.Drawing.Point(360, 5);
            this.dtpMaxChangeDate.Size = new System.Drawing.Size(120, 22);
            this.dtpMaxChangeDate.Name = "dtpMaxChangeDate";
            this.pnlChangeDate.Controls.Add(this.dtpMaxChangeDate);
            // m_cmbEmployeeStatus
            this.m_cmbEmployeeStatus.Location = new System.Drawing.Point(6, 6);
            this.m_cmbEmployeeStatus.Size = new System.Drawing.Size(230, 22);
            this.m_cmbEmployeeStatus.Name = "cab232ab9b7730eaa999db8f00e0a39f7";
            this.m_cmbEmployeeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbEmployeeStatus.SelectedValueChanged += new System.EventHandler(this.cmbEmployeeStatus_SelectedValueChanged);
            this.tpEmployeeStatus.Controls.Add(this.m_cmbEmployeeStatus);
            // cbOccupationType
            this.cbOccupationType.Location = new System.Drawing.Point(256, 6);
            this.cbOccupationType.Size = new System.Drawing.Size(230, 22);
            this.cbOccupationType.Name = "c437cb67b3000facaafe4c8a9c1479d61";
            this.cbOccupationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOccupationType.SelectedIndexChanged += new System.EventHandler(this.cc_ObligationOrNot_CheckedChanged);
            this.tpEmployeeStatus.Controls.Add(this.cbOccupationType);
            // c6beac08dcfa17a165741a5353f02ca02
            this.c6beac08dcfa17a165741a5353f02ca02.Location = new System.Drawing.Point(6, 32);
            this.c6beac08dcfa17a165741a5353f02ca02.Size = new System.Drawing.Size(500, 32);
            this.c6beac08dcfa17a165741a5353f02ca02.Name = "c6beac08dcfa17a165741a5353f02ca02";
            this.tpEmployeeStatus.Controls.Add(this.c6beac08dcfa17a165741a5353f02ca02);
            // c9d63eca9aba19391bda6633d469e3ec5
            this.c9d63eca9aba19391bda6633d469e3ec5.Location = new System.Drawing.Point(6, 68);
            this.c9d63eca9aba19391bda6633d469e3ec5.Size = new System.Drawing.Size(500, 32);
            this.c9d63eca9aba19391bda6633d469e3ec5.Name = "c9d63eca9aba19391bda6633d469e3ec5";
            this.tpEmployeeStatus.Controls.Add(this.c9d63eca9aba19391bda6633d469e3ec5);
            // ca8fa653ab8196a6d17b46b4d9b5f3b90
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Location = new System.Drawing.Point(6, 104);
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Size = new System.Drawing.Size(500, 32);
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Name = "ca8fa653ab8196a6d17b46b4d9b5f3b90";
            this.tpEmployeeStatus.Controls.Add(this.ca8fa653ab8196a6d17b46b4d9b5f3b90);
            // cbVentureContributionBase
            this.cbVentureContributionBase.Location = new System.Drawing.Point(6, 6);
            this.cbVentureContributionBase.Size = new System.Drawing.Size(230, 22);
            this.cbVentureContributionBase.Name = "c3b575b7c2e62cadbcb8598c9ef9b8baf";
            this.cbVentureContributionBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c9d63eca9aba19391bda6633d469e3ec5.Controls.Add(this.cbVentureContributionBase);
            // c8826d1399b24c1e780549c907232d50a
            this.c8826d1399b24c1e780549c907232d50a.Location = new System.Drawing.Point(256, 6);
            this.c8826d1399b24c1e780549c907232d50a.Size = new System.Drawing.Size(230, 22);
            this.c8826d1399b24c1e780549c907232d50a.Name = "c8826d1399b24c1e780549c907232d50a";
            this.c8826d1399b24c1e780549c907232d50a.Text = "c8826d1399b24c1e780549c907232d50a";
            this.c8826d1399b24c1e780549c907232d50a.CheckedChanged += new System.EventHandler(this.ExclusiveCheckBoxes_CheckedChanged);
            this.c9d63eca9aba19391bda6633d469e3ec5.Controls.Add(this.c8826d1399b24c1e780549c907232d50a);
            // cee4e4bcc0598b7d3485d7924bfcd459a
            this.cee4e4bcc0598b7d3485d7924bfcd459a.Location = new System.Drawing.Point(6, 6);
            this.cee4e4bcc0598b7d3485d7924bfcd459a.Size = new System.Drawing.Size(230, 22);
            this.cee4e4bcc0598b7d3485d7924bfcd459a.Name = "cee4e4bcc0598b7d3485d7924bfcd459a";
            this.cee4e4bcc0598b7d3485d7924bfcd459a.Text = "cee4e4bcc0598b7d3485d7924bfcd459a";
            this.cee4e4bcc0598b7d3485d7924bfcd459a.CheckedChanged += new System.EventHandler(this.ExclusiveCheckBoxes_CheckedChanged);
            this.c6beac08dcfa17a165741a5353f02ca02.Controls.Add(this.cee4e4bcc0598b7d3485d7924bfcd459a);
            // c0969a6aac9c3006d26e00908ced5b649
            this.c0969a6aac9c3006d26e00908ced5b649.Location = new System.Drawing.Point(256, 6);
            this.c0969a6aac9c3006d26e00908ced5b649.Size = new System.Drawing.Size(230, 22);
            this.c0969a6aac9c3006d26e00908ced5b649.Name = "c0969a6aac9c3006d26e00908ced5b649";
            this.c0969a6aac9c3006d26e00908ced5b649.Text = "c0969a6aac9c3006d26e00908ced5b649";
            this.c6beac08dcfa17a165741a5353f02ca02.Controls.Add(this.c0969a6aac9c3006d26e00908ced5b649);
            // ce85d385903570d376643467cf03ea3e8
            this.ce85d385903570d376643467cf03ea3e8.Location = new System.Drawing.Point(6, 6);
            this.ce85d385903570d376643467cf03ea3e8.Size = new System.Drawing.Size(230, 22);
            this.ce85d385903570d376643467cf03ea3e8.Name = "ce85d385903570d376643467cf03ea3e8";
            this.ce85d385903570d376643467cf03ea3e8.Text = "ce85d385903570d376643467cf03ea3e8";
            this.ca8fa653ab8196a6d17b46b4d9b5f3b90.Controls.Add(this.ce85d385903570d376643467cf03ea3e8);
            // m_componentMinimalEmployeeStatus
            this.m_componentMinimalEmployeeStatus.Location = new System.Drawing.Point(6, 140);
            this.m_componentMinimalEmployeeStatus.Size = new System.Drawing.Size(230, 22);
            this.m_componentMinimalEmployeeStatus.Name = "m_componentMinimalEmployeeStatus";
            this.m_componentMinimalEmployeeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpEmployeeStatus.Controls.Add(this.m_componentMinimalEmployeeStatus);
            // m_componentCTOStatus
            this.m_componentCTOStatus.Location = new System.Drawing.Point(256, 140);
            this.m_componentCTOStatus.Size = new System.Drawing.Size(230, 22);
            this.m_componentCTOStatus.Name = "m_componentCTOStatus";
            this.m_componentCTOStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpEmployeeStatus.Controls.Add(this.m_componentCTOStatus);
            // cbEmpStatusAssoc
            this.cbEmpStatusAssoc.Location = new System.Drawing.Point(6, 166);
            this.cbEmpStatusAssoc.Size = new System.Drawing.Size(230, 22);
            this.cbEmpStatusAssoc.Name = "cbEmpStatusAssoc";
            this.cbEmpStatusAssoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpEmployeeStatus.Controls.Add(this.cbEmpStatusAssoc);
            // cbSourceOfIncome
            this.cbSourceOfIncome.Location = new System.Drawing.Point(256, 166);
            this.cbSourceOfIncome.Size = new System.Drawing.Size(230, 22);
            this.cbSourceOfIncome.Name = "cbSourceOfIncome";
            this.cbSourceOfIncome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpEmployeeStatus.Controls.Add(this.cbSourceOfIncome);
            // cmbWorkSchedule
            this.cmbWorkSchedule.Location = new System.Drawing.Point(6, 192);
            this.cmbWorkSchedule.Size = new System.Drawing.Size(230, 22);
            this.cmbWorkSchedule.Name = "cmbWorkSchedule";
            this.cmbWorkSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpEmployeeStatus.Controls.Add(this.cmbWorkSchedule);
            // cmbPersonnel
            this.cmbPersonnel.Location = new System.Drawing.Point(256, 192);
            this.cmbPersonnel.Size = new System.Drawing.Size(230, 22);
            this.cmbPersonnel.Name = "cmbPersonnel";
            this.cmbPersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonnel.SelectedValueChanged += new System.EventHandler(this.cmbPersonnel_SelectedValueChanged);
            this.cmbPersonnel.SelectionChangeCommitted += new System.EventHandler(this.cmbPersonnel_SelectionChangeCommitted);
            this.tpEmployeeStatus.Controls.Add(this.cmbPersonnel);
            // cmbContactPerson
            this.cmbContactPerson.Location = new System.Drawing.Point(6, 218);
            this.cmbContactPerson.Size = new System.Drawing.Size(230, 22);
            this.cmbContactPerson.Name = "cmbContactPerson";
            this.cmbContactPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpEmployeeStatus.Controls.Add(this.cmbContactPerson);
            // m_mandatorySickLeaveDeductionStartDay
            this.m_mandatorySickLeaveDeductionStartDay.Location = new System.Drawing.Point(256, 218);
            this.m_mandatorySickLeaveDeductionStartDay.Size = new System.Drawing.Size(230, 22);
            this.m_mandatorySickLeaveDeductionStartDay.Name = "m_mandatorySickLeaveDeductionStartDay";
            this.m_mandatorySickLeaveDeductionStartDay.Text = "m_mandatorySickLeaveDeductionStartDay";
            this.tpEmployeeStatus.Controls.Add(this.m_mandatorySickLeaveDeductionStartDay);
            // m_handicap
            this.m_handicap.Location = new System.Drawing.Point(6, 244);
            this.m_handicap.Size = new System.Drawing.Size(230, 22);
            this.m_handicap.Name = "m_handicap";
            this.m_handicap.Text = "m_handicap";
            this.tpEmployeeStatus.Controls.Add(this.m_handicap);
            // m_componentOrdinaryRetiree
            this.m_componentOrdinaryRetiree.Location = new System.Drawing.Point(256, 244);
            this.m_componentOrdinaryRetiree.Size = new System.Drawing.Size(230, 22);
            this.m_componentOrdinaryRetiree.Name = "m_componentOrdinaryRetiree";
            this.m_componentOrdinaryRetiree.Text = "m_componentOrdinaryRetiree";
            this.tpEmployeeStatus.Controls.Add(this.m_componentOrdinaryRetiree);
            // m_responsibilityStatution
            this.m_responsibilityStatution.Location = new System.Drawing.Point(6, 270);
            this.m_responsibilityStatution.Size = new System.Drawing.Size(230, 22);
            this.m_responsibilityStatution.Name = "m_responsibilityStatution";
            this.m_responsibilityStatution.Text = "m_responsibilityStatution";
            this.tpEmployeeStatus.Controls.Add(this.m_responsibilityStatution);
            // cbAssociate
            this.cbAssociate.Location = new System.Drawing.Point(256, 270);
            this.cbAssociate.Size = new System.Drawing.Size(230, 22);
            this.cbAssociate.Name = "cbAssociate";
            this.cbAssociate.Text = "cbAssociate";
            this.tpEmployeeStatus.Controls.Add(this.cbAssociate);
            // cbSuspended
            this.cbSuspended.Location = new System.Drawing.Point(6, 296);
            this.cbSuspended.Size = new System.Drawing.Size(230, 22);
            this.cbSuspended.Name = "cbSuspended";
            this.cbSuspended.Text = "cbSuspended";
            this.tpEmployeeStatus.Controls.Add(this.cbSuspended);
            // cbStatusHourlyRate
            this.cbStatusHourlyRate.Location = new System.Drawing.Point(256, 296);
            this.cbStatusHourlyRate.Size = new System.Drawing.Size(230, 22);
            this.cbStatusHourlyRate.Name = "cbStatusHourlyRate";
            this.cbStatusHourlyRate.Text = "cbStatusHourlyRate";
            this.tpEmployeeStatus.Controls.Add(this.cbStatusHourlyRate);
            // cbIsQualifyingTaxableIncomeHFD
            this.cbIsQualifyingTaxableIncomeHFD.Location = new System.Drawing.Point(6, 322);
            this.cbIsQualifyingTaxableIncomeHFD.Size = new System.Drawing.Size(230, 22);
            this.cbIsQualifyingTaxableIncomeHFD.Name = "cbIsQualifyingTaxableIncomeHFD";
            this.cbIsQualifyingTaxableIncomeHFD.Text = "cbIsQualifyingTaxableIncomeHFD";
            this.tpEmployeeStatus.Controls.Add(this.cbIsQualifyingTaxableIncomeHFD);
            // lblTerminatInAssociaWith
            this.lblTerminatInAssociaWith.Location = new System.Drawing.Point(256, 322);
            this.lblTerminatInAssociaWith.Size = new System.Drawing.Size(230, 22);
            this.lblTerminatInAssociaWith.Name = "lblTerminatInAssociaWith";
            this.lblTerminatInAssociaWith.Text = "lblTerminatInAssociaWith";
            this.tpEmployeeStatus.Controls.Add(this.lblTerminatInAssociaWith);
            // lblAccountAddress
            this.lblAccountAddress.Location = new System.Drawing.Point(6, 348);
            this.lblAccountAddress.Size = new System.Drawing.Size(230, 22);
            this.lblAccountAddress.Name = "lblAccountAddress";
            this.lblAccountAddress.Text = "lblAccountAddress";
            this.tpEmployeeStatus.Controls.Add(this.lblAccountAddress);
            // txtPersonnelMobile
            this.txtPersonnelMobile.Location = new System.Drawing.Point(256, 348);
            this.txtPersonnelMobile.Size = new System.Drawing.Size(230, 22);
            this.txtPersonnelMobile.Name = "txtPersonnelMobile";
            this.tpEmployeeStatus.Controls.Add(this.txtPersonnelMobile);
            // tbDailyHours
            this.tbDailyHours.Location = new System.Drawing.Point(6, 374);
            this.tbDailyHours.Size = new System.Drawing.Size(230, 22);
            this.tbDailyHours.Name = "c0b5859f5bd4bc6aef5fe937cdc183aab";
            this.tbDailyHours.TextChanged += new System.EventHandler(this.txt_dayType_TextChanged);
            this.tpEmployeeStatus.Controls.Add(this.tbDailyHours);
            // rbPartTime
            this.rbPartTime.Location = new System.Drawing.Point(256, 374);
            this.rbPartTime.Size = new System.Drawing.Size(230, 22);
            this.rbPartTime.Name = "caa885fc3fb151c8e24a5bd4ce3b2cbf7";
            this.rbPartTime.Text = "caa885fc3fb151c8e24a5bd4ce3b2cbf7";
            this.tpEmployeeStatus.Controls.Add(this.rbPartTime);
            // rbFullTime
            this.rbFullTime.Location = new System.Drawing.Point(6, 400);
            this.rbFullTime.Size = new System.Drawing.Size(230, 22);
            this.rbFullTime.Name = "cb29ac1e28b5260ee4993540f5456498b";
            this.rbFullTime.Text = "cb29ac1e28b5260ee4993540f5456498b";
            this.tpEmployeeStatus.Controls.Add(this.rbFullTime);
            // pnlCompanyAccountant
            this.pnlCompanyAccountant.Location = new System.Drawing.Point(6, 426);
            this.pnlCompanyAccountant.Size = new System.Drawing.Size(500, 32);
            this.pnlCompanyAccountant.Name = "pnlCompanyAccountant";
            this.tpEmployeeStatus.Controls.Add(this.pnlCompanyAccountant);
            // pnlPayrollAccounting
            this.pnlPayrollAccounting.Location = new System.Drawing.Point(6, 462);
            this.pnlPayrollAccounting.Size = new System.Drawing.Size(500, 32);
            this.pnlPayrollAccounting.Name = "pnlPayrollAccounting";
            this.tpEmployeeStatus.Controls.Add(this.pnlPayrollAccounting);
            // group1point374TaxabilityControl
            this.group1point374TaxabilityControl.Location = new System.Drawing.Point(6, 498);
            this.group1point374TaxabilityControl.Size = new System.Drawing.Size(500, 32);
            this.group1point374TaxabilityControl.Name = "group1point374TaxabilityControl";
            this.tpEmployeeStatus.Controls.Add(this.group1point374TaxabilityControl);
            // cb_cmbCompanyAccountant
            this.cb_cmbCompanyAccountant.Location = new System.Drawing.Point(6, 6);
            this.cb_cmbCompanyAccountant.Size = new System.Drawing.Size(230, 22);
            this.cb_cmbCompanyAccountant.Name = "cb_cmbCompanyAccountant";
            this.cb_cmbCompanyAccountant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlCompanyAccountant.Controls.Add(this.cb_cmbCompanyAccountant);
            // chkCompanyAccountantEditPayRoll
            this.chkCompanyAccountantEditPayRoll.Location = new System.Drawing.Point(256, 6);
            this.chkCompanyAccountantEditPayRoll.Size = new System.Drawing.Size(230, 22);
            this.chkCompanyAccountantEditPayRoll.Name = "chkCompanyAccountantEditPayRoll";
            this.chkCompanyAccountantEditPayRoll.Text = "chkCompanyAccountantEditPayRoll";
            this.pnlCompanyAccountant.Controls.Add(this.chkCompanyAccountantEditPayRoll);
            // chkPayrollAccounting
            this.chkPayrollAccounting.Location = new System.Drawing.Point(6, 6);
            this.chkPayrollAccounting.Size = new System.Drawing.Size(230, 22);
            this.chkPayrollAccounting.Name = "chkPayrollAccounting";
            this.chkPayrollAccounting.Text = "chkPayrollAccounting";
            this.pnlPayrollAccounting.Controls.Add(this.chkPayrollAccounting);
            // Group1point374Taxability
            this.Group1point374Taxability.Location = new System.Drawing.Point(6, 6);
            this.Group1point374Taxability.Size = new System.Drawing.Size(230, 22);
            this.Group1point374Taxability.Name = "Group1point374Taxability";
            this.Group1point374Taxability.Text = "Group1point374Taxability";
            this.group1point374TaxabilityControl.Controls.Add(this.Group1point374Taxability);
            // cd73473ee7871dc5ffbea8f82f22fd07d
            this.cd73473ee7871dc5ffbea8f82f22fd07d.Location = new System.Drawing.Point(6, 6);
            this.cd73473ee7871dc5ffbea8f82f22fd07d.Size = new System.Drawing.Size(230, 22);
            this.cd73473ee7871dc5ffbea8f82f22fd07d.Name = "cd73473ee7871dc5ffbea8f82f22fd07d";
            this.cd73473ee7871dc5ffbea8f82f22fd07d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpFEOR.Controls.Add(this.cd73473ee7871dc5ffbea8f82f22fd07d);
            // cmbJob
            this.cmbJob.Location = new System.Drawing.Point(6, 6);
            this.cmbJob.Size = new System.Drawing.Size(230, 22);
            this.cmbJob.Name = "c313570f01efd0547f3e911a8b7e34935";
            this.cmbJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPageJob.Controls.Add(this.cmbJob);
            // cmbChangingPayroll
            this.cmbChangingPayroll.Location = new System.Drawing.Point(256, 6);
            this.cmbChangingPayroll.Size = new System.Drawing.Size(230, 22);
            this.cmbChangingPayroll.Name = "cmbChangingPayroll";
            this.cmbChangingPayroll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPageJob.Controls.Add(this.cmbChangingPayroll);
            // btnNewChangingPayroll
            this.btnNewChangingPayroll.Location = new System.Drawing.Point(6, 32);
            this.btnNewChangingPayroll.Size = new System.Drawing.Size(230, 22);
            this.btnNewChangingPayroll.Name = "btnNewChangingPayroll";
            this.btnNewChangingPayroll.Text = "btnNewChangingPayroll";
            this.btnNewChangingPayroll.Click += new System.EventHandler(this.btnNewChangingPayroll_Click);
            this.tabPageJob.Controls.Add(this.btnNewChangingPayroll);
            // btnEditChangingPayroll
            this.btnEditChangingPayroll.Location = new System.Drawing.Point(256, 32);
            this.btnEditChangingPayroll.Size = new System.Drawing.Size(230, 22);
            this.btnEditChangingPayroll.Name = "btnEditChangingPayroll";
            this.btnEditChangingPayroll.Text = "btnEditChangingPayroll";
            this.btnEditChangingPayroll.Click += new System.EventHandler(this.btnEditChangingPayroll_Click);
            this.tabPageJob.Controls.Add(this.btnEditChangingPayroll);
            // c3d9b995483e84a6b30e7152471787358
            this.c3d9b995483e84a6b30e7152471787358.Location = new System.Drawing.Point(6, 6);
            this.c3d9b995483e84a6b30e7152471787358.Size = new System.Drawing.Size(230, 22);
            this.c3d9b995483e84a6b30e7152471787358.Name = "c3d9b995483e84a6b30e7152471787358";
            this.c3d9b995483e84a6b30e7152471787358.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBaseSalary.Controls.Add(this.c3d9b995483e84a6b30e7152471787358);
            // cbWorkHourBreakdown
            this.cbWorkHourBreakdown.Location = new System.Drawing.Point(256, 6);
            this.cbWorkHourBreakdown.Size = new System.Drawing.Size(230, 22);
            this.cbWorkHourBreakdown.Name = "c39651f4609e7bfb7bbe52c1a74663182";
            this.cbWorkHourBreakdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBaseSalary.Controls.Add(this.cbWorkHourBreakdown);
            // cbCurrency
            this.cbCurrency.Location = new System.Drawing.Point(6, 32);
            this.cbCurrency.Size = new System.Drawing.Size(230, 22);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBaseSalary.Controls.Add(this.cbCurrency);
            // cbSalaryCurrency
            this.cbSalaryCurrency.Location = new System.Drawing.Point(256, 32);
            this.cbSalaryCurrency.Size = new System.Drawing.Size(230, 22);
            this.cbSalaryCurrency.Name = "cbSalaryCurrency";
            this.cbSalaryCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBaseSalary.Controls.Add(this.cbSalaryCurrency);
            // m_cmbManagementDegree
            this.m_cmbManagementDegree.Location = new System.Drawing.Point(6, 58);
            this.m_cmbManagementDegree.Size = new System.Drawing.Size(230, 22);
            this.m_cmbManagementDegree.Name = "m_cmbManagementDegree";
            this.m_cmbManagementDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBaseSalary.Controls.Add(this.m_cmbManagementDegree);
            // txtBaseSalary
            this.txtBaseSalary.Location = new System.Drawing.Point(256, 58);
            this.txtBaseSalary.Size = new System.Drawing.Size(230, 22);
            this.txtBaseSalary.Name = "txtBaseSalary";
            this.tpBaseSalary.Controls.Add(this.txtBaseSalary);
            // tb_basesal
            this.tb_basesal.Location = new System.Drawing.Point(6, 84);
            this.tb_basesal.Size = new System.Drawing.Size(230, 22);
            this.tb_basesal.Name = "tb_basesal";
            this.tpBaseSalary.Controls.Add(this.tb_basesal);
            // m_baseSalaryManagement
            this.m_baseSalaryManagement.Location = new System.Drawing.Point(256, 84);
            this.m_baseSalaryManagement.Size = new System.Drawing.Size(230, 22);
            this.m_baseSalaryManagement.Name = "m_baseSalaryManagement";
            this.tpBaseSalary.Controls.Add(this.m_baseSalaryManagement);
            // m_componentIDSalaryTypeSource
            this.m_componentIDSalaryTypeSource.Location = new System.Drawing.Point(6, 110);
            this.m_componentIDSalaryTypeSource.Size = new System.Drawing.Size(230, 22);
            this.m_componentIDSalaryTypeSource.Name = "m_componentIDSalaryTypeSource";
            this.m_componentIDSalaryTypeSource.Maximum = new decimal(int.MaxValue);
            this.tpBaseSalary.Controls.Add(this.m_componentIDSalaryTypeSource);
            // cbHourlyRate
            this.cbHourlyRate.Location = new System.Drawing.Point(256, 110);
            this.cbHourlyRate.Size = new System.Drawing.Size(230, 22);
            this.cbHourlyRate.Name = "cbHourlyRate";
            this.cbHourlyRate.Text = "cbHourlyRate";
            this.tpBaseSalary.Controls.Add(this.cbHourlyRate);
            // cbBaseSal
            this.cbBaseSal.Location = new System.Drawing.Point(6, 136);
            this.cbBaseSal.Size = new System.Drawing.Size(230, 22);
            this.cbBaseSal.Name = "cbBaseSal";
            this.cbBaseSal.Text = "cbBaseSal";
            this.tpBaseSalary.Controls.Add(this.cbBaseSal);
            // m_ignoreManagementDegreeInWorkTimePlan
            this.m_ignoreManagementDegreeInWorkTimePlan.Location = new System.Drawing.Point(256, 136);
            this.m_ignoreManagementDegreeInWorkTimePlan.Size = new System.Drawing.Size(230, 22);
            this.m_ignoreManagementDegreeInWorkTimePlan.Name = "m_ignoreManagementDegreeInWorkTimePlan";
            this.m_ignoreManagementDegreeInWorkTimePlan.Text = "m_ignoreManagementDegreeInWorkTimePlan";
            this.tpBaseSalary.Controls.Add(this.m_ignoreManagementDegreeInWorkTimePlan);
            // m_chkBaseSalaryType
            this.m_chkBaseSalaryType.Location = new System.Drawing.Point(6, 162);
            this.m_chkBaseSalaryType.Size = new System.Drawing.Size(230, 22);
            this.m_chkBaseSalaryType.Name = "m_chkBaseSalaryType";
            this.m_chkBaseSalaryType.Text = "m_chkBaseSalaryType";
            this.tpBaseSalary.Controls.Add(this.m_chkBaseSalaryType);
            // m_componentBaseSalaryTypeGrossNet
            this.m_componentBaseSalaryTypeGrossNet.Location = new System.Drawing.Point(256, 162);
            this.m_componentBaseSalaryTypeGrossNet.Size = new System.Drawing.Size(230, 22);
            this.m_componentBaseSalaryTypeGrossNet.Name = "m_componentBaseSalaryTypeGrossNet";
            this.m_componentBaseSalaryTypeGrossNet.Text = "m_componentBaseSalaryTypeGrossNet";
            this.tpBaseSalary.Controls.Add(this.m_componentBaseSalaryTypeGrossNet);
            // ccfaedcf141a3b73a0577cf8a6c2bb8cd
            this.ccfaedcf141a3b73a0577cf8a6c2bb8cd.Location = new System.Drawing.Point(6, 6);
            this.ccfaedcf141a3b73a0577cf8a6c2bb8cd.Size = new System.Drawing.Size(230, 22);
            this.ccfaedcf141a3b73a0577cf8a6c2bb8cd.Name = "ccfaedcf141a3b73a0577cf8a6c2bb8cd";
            this.ccfaedcf141a3b73a0577cf8a6c2bb8cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.ccfaedcf141a3b73a0577cf8a6c2bb8cd);
            // cbTimeBase
            this.cbTimeBase.Location = new System.Drawing.Point(256, 6);
            this.cbTimeBase.Size = new System.Drawing.Size(230, 22);
            this.cbTimeBase.Name = "c954e05ecd89c085fe3ab54859851aadc";
            this.cbTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.cbTimeBase);
            // cc66c3eb5f89a720d4b50c2c1e90b949f
            this.cc66c3eb5f89a720d4b50c2c1e90b949f.Location = new System.Drawing.Point(6, 32);
            this.cc66c3eb5f89a720d4b50c2c1e90b949f.Size = new System.Drawing.Size(230, 22);
            this.cc66c3eb5f89a720d4b50c2c1e90b949f.Name = "cc66c3eb5f89a720d4b50c2c1e90b949f";
            this.cc66c3eb5f89a720d4b50c2c1e90b949f.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.cc66c3eb5f89a720d4b50c2c1e90b949f);
            // cbBalance
            this.cbBalance.Location = new System.Drawing.Point(256, 32);
            this.cbBalance.Size = new System.Drawing.Size(230, 22);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.cbBalance);
            // cbBanBaseSal
            this.cbBanBaseSal.Location = new System.Drawing.Point(6, 58);
            this.cbBanBaseSal.Size = new System.Drawing.Size(230, 22);
            this.cbBanBaseSal.Name = "cbBanBaseSal";
            this.cbBanBaseSal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.cbBanBaseSal);
            // m_cmbBanCategoryID
            this.m_cmbBanCategoryID.Location = new System.Drawing.Point(256, 58);
            this.m_cmbBanCategoryID.Size = new System.Drawing.Size(230, 22);
            this.m_cmbBanCategoryID.Name = "m_cmbBanCategoryID";
            this.m_cmbBanCategoryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.m_cmbBanCategoryID);
            // m_cmbBanCreationReason
            this.m_cmbBanCreationReason.Location = new System.Drawing.Point(6, 84);
            this.m_cmbBanCreationReason.Size = new System.Drawing.Size(230, 22);
            this.m_cmbBanCreationReason.Name = "m_cmbBanCreationReason";
            this.m_cmbBanCreationReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.m_cmbBanCreationReason);
            // m_cmbBanApproveCreation
            this.m_cmbBanApproveCreation.Location = new System.Drawing.Point(256, 84);
            this.m_cmbBanApproveCreation.Size = new System.Drawing.Size(230, 22);
            this.m_cmbBanApproveCreation.Name = "m_cmbBanApproveCreation";
            this.m_cmbBanApproveCreation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpBan.Controls.Add(this.m_cmbBanApproveCreation);
            // cmbHighHourRate
            this.cmbHighHourRate.Location = new System.Drawing.Point(6, 110);
            this.cmbHighHourRate.Size = new System.Drawing.Size(230, 22);
            this.cmbHighHourRate.Name = "cmbHighHourRate";
            this.cmbHighHourRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHighHourRate.SelectedIndexChanged += new System.EventHandler(this.cbPayrollBanType_SelectedIndexChanged);
            this.cmbHighHourRate.TextChanged += new System.EventHandler(this.cmbHighHourRate_TextChanges);
            this.tpBan.Controls.Add(this.cmbHighHourRate);
            // m_txtBanAmount
            this.m_txtBanAmount.Location = new System.Drawing.Point(256, 110);
            this.m_txtBanAmount.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanAmount.Name = "ce4f6c9b49d4bb9b229860057a91b94ad";
            this.m_txtBanAmount.TextChanged += new System.EventHandler(this.txt_BanAmount_TextChanged);
            this.tpBan.Controls.Add(this.m_txtBanAmount);
            // m_txtBanPercent
            this.m_txtBanPercent.Location = new System.Drawing.Point(6, 136);
            this.m_txtBanPercent.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanPercent.Name = "cbe89a373d56a79b2fb3f59e13d4b4c9a";
            this.tpBan.Controls.Add(this.m_txtBanPercent);
            // c1f7ca2bd869178e1a35d3041e3e0c0c2
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Location = new System.Drawing.Point(256, 136);
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Size = new System.Drawing.Size(230, 22);
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.Name = "c1f7ca2bd869178e1a35d3041e3e0c0c2";
            this.c1f7ca2bd869178e1a35d3041e3e0c0c2.TextChanged += new System.EventHandler(this.txt_BanPercent_TextChanged);
            this.tpBan.Controls.Add(this.c1f7ca2bd869178e1a35d3041e3e0c0c2);
            // tbShare
            this.tbShare.Location = new System.Drawing.Point(6, 162);
            this.tbShare.Size = new System.Drawing.Size(230, 22);
            this.tbShare.Name = "tbShare";
            this.tpBan.Controls.Add(this.tbShare);
            // tbCaseNumber
            this.tbCaseNumber.Location = new System.Drawing.Point(256, 162);
            this.tbCaseNumber.Size = new System.Drawing.Size(230, 22);
            this.tbCaseNumber.Name = "tbCaseNumber";
            this.tpBan.Controls.Add(this.tbCaseNumber);
            // tbIncomeAcc
            this.tbIncomeAcc.Location = new System.Drawing.Point(6, 188);
            this.tbIncomeAcc.Size = new System.Drawing.Size(230, 22);
            this.tbIncomeAcc.Name = "tbIncomeAcc";
            this.tpBan.Controls.Add(this.tbIncomeAcc);
            // txtBalanceAcc
            this.txtBalanceAcc.Location = new System.Drawing.Point(256, 188);
            this.txtBalanceAcc.Size = new System.Drawing.Size(230, 22);
            this.txtBalanceAcc.Name = "txtBalanceAcc";
            this.tpBan.Controls.Add(this.txtBalanceAcc);
            // txtBlnAccount
            this.txtBlnAccount.Location = new System.Drawing.Point(6, 214);
            this.txtBlnAccount.Size = new System.Drawing.Size(230, 22);
            this.txtBlnAccount.Name = "txtBlnAccount";
            this.tpBan.Controls.Add(this.txtBlnAccount);
            // tbNumOfMonths
            this.tbNumOfMonths.Location = new System.Drawing.Point(256, 214);
            this.tbNumOfMonths.Size = new System.Drawing.Size(230, 22);
            this.tbNumOfMonths.Name = "tbNumOfMonths";
            this.tpBan.Controls.Add(this.tbNumOfMonths);
            // m_txtBanDeductableRange
            this.m_txtBanDeductableRange.Location = new System.Drawing.Point(6, 240);
            this.m_txtBanDeductableRange.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanDeductableRange.Name = "m_txtBanDeductableRange";
            this.tpBan.Controls.Add(this.m_txtBanDeductableRange);
            // m_txtBanSalary
            this.m_txtBanSalary.Location = new System.Drawing.Point(256, 240);
            this.m_txtBanSalary.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanSalary.Name = "m_txtBanSalary";
            this.tpBan.Controls.Add(this.m_txtBanSalary);
            // m_txtBanHourlySalary
            this.m_txtBanHourlySalary.Location = new System.Drawing.Point(6, 266);
            this.m_txtBanHourlySalary.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanHourlySalary.Name = "m_txtBanHourlySalary";
            this.tpBan.Controls.Add(this.m_txtBanHourlySalary);
            // m_txtBanDeductableHUF
            this.m_txtBanDeductableHUF.Location = new System.Drawing.Point(256, 266);
            this.m_txtBanDeductableHUF.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanDeductableHUF.Name = "m_txtBanDeductableHUF";
            this.tpBan.Controls.Add(this.m_txtBanDeductableHUF);
            // m_txtBanDeductableHUR
            this.m_txtBanDeductableHUR.Location = new System.Drawing.Point(6, 292);
            this.m_txtBanDeductableHUR.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanDeductableHUR.Name = "m_txtBanDeductableHUR";
            this.tpBan.Controls.Add(this.m_txtBanDeductableHUR);
            // m_txtBanEvaluation
            this.m_txtBanEvaluation.Location = new System.Drawing.Point(256, 292);
            this.m_txtBanEvaluation.Size = new System.Drawing.Size(230, 22);
            this.m_txtBanEvaluation.Name = "m_txtBanEvaluation";
            this.tpBan.Controls.Add(this.m_txtBanEvaluation);
            // m_txtDeductableHUFPayCutPercent
            this.m_txtDeductableHUFPayCutPercent.Location = new System.Drawing.Point(6, 318);
            this.m_txtDeductableHUFPayCutPercent.Size = new System.Drawing.Size(230, 22);
            this.m_txtDeductableHUFPayCutPercent.Name = "m_txtDeductableHUFPayCutPercent";
            this.tpBan.Controls.Add(this.m_txtDeductableHUFPayCutPercent);
            // cbab8b4f4e27886bd61847b14e328bb57
            this.cbab8b4f4e27886bd61847b14e328bb57.Location = new System.Drawing.Point(6, 344);
            this.cbab8b4f4e27886bd61847b14e328bb57.Size = new System.Drawing.Size(500, 32);
            this.cbab8b4f4e27886bd61847b14e328bb57.Name = "cbab8b4f4e27886bd61847b14e328bb57";
            this.tpBan.Controls.Add(this.cbab8b4f4e27886bd61847b14e328bb57);
            // pnlPregnancyPayCut
            this.pnlPregnancyPayCut.Location = new System.Drawing.Point(6, 380);
            this.pnlPregnancyPayCut.Size = new System.Drawing.Size(500, 32);
            this.pnlPregnancyPayCut.Name = "pnlPregnancyPayCut";
            this.tpBan.Controls.Add(this.pnlPregnancyPayCut);
            // c2f873532257925176d400a77c6d1b465
            this.c2f873532257925176d400a77c6d1b465.Location = new System.Drawing.Point(6, 6);
            this.c2f873532257925176d400a77c6d1b465.Size = new System.Drawing.Size(230, 22);
            this.c2f873532257925176d400a77c6d1b465.Name = "c2f873532257925176d400a77c6d1b465";
            this.cbab8b4f4e27886bd61847b14e328bb57.Controls.Add(this.c2f873532257925176d400a77c6d1b465);
            // m_txtPregnancyPayCutPercent
            this.m_txtPregnancyPayCutPercent.Location = new System.Drawing.Point(6, 6);
            this.m_txtPregnancyPayCutPercent.Size = new System.Drawing.Size(230, 22);
            this.m_txtPregnancyPayCutPercent.Name = "m_txtPregnancyPayCutPercent";
            this.pnlPregnancyPayCut.Controls.Add(this.m_txtPregnancyPayCutPercent);
            // cca4911a5a4191a22d2cb498558a7cd06
            this.cca4911a5a4191a22d2cb498558a7cd06.Location = new System.Drawing.Point(6, 416);
            this.cca4911a5a4191a22d2cb498558a7cd06.Size = new System.Drawing.Size(230, 22);
            this.cca4911a5a4191a22d2cb498558a7cd06.Name = "cca4911a5a4191a22d2cb498558a7cd06";
            this.cca4911a5a4191a22d2cb498558a7cd06.Text = "cca4911a5a4191a22d2cb498558a7cd06";
            this.cca4911a5a4191a22d2cb498558a7cd06.CheckedChanged += new System.EventHandler(this.cbPayrollBanType_SelectedIndexChanged);
            this.tpBan.Controls.Add(this.cca4911a5a4191a22d2cb498558a7cd06);
            // c969ebd6f16b925fdec08c9147c0e6672
            this.c969ebd6f16b925fdec08c9147c0e6672.Location = new System.Drawing.Point(256, 416);
            this.c969ebd6f16b925fdec08c9147c0e6672.Size = new System.Drawing.Size(230, 22);
            this.c969ebd6f16b925fdec08c9147c0e6672.Name = "c969ebd6f16b925fdec08c9147c0e6672";
            this.c969ebd6f16b925fdec08c9147c0e6672.Text = "c969ebd6f16b925fdec08c9147c0e6672";
            this.c969ebd6f16b925fdec08c9147c0e6672.CheckedChanged += new System.EventHandler(this.chk_singleValue_CheckedChanged);
            this.tpBan.Controls.Add(this.c969ebd6f16b925fdec08c9147c0e6672);
            // ccdc1fc6e82a6dc4e56f4bbc067b11f01
            this.ccdc1fc6e82a6dc4e56f4bbc067b11f01.Location = new System.Drawing.Point(6, 442);
            this.ccdc1fc6e82a6dc4e56f4bbc067b11f01.Size = new System.Drawing.Size(230, 22);
            this.ccdc1fc6e82a6dc4e56f4bbc067b11f01.Name = "ccdc1fc6e82a6dc4e56f4bbc067b11f01";
            this.ccdc1fc6e82a6dc4e56f4bbc067b11f01.Text = "ccdc1fc6e82a6dc4e56f4bbc067b11f01";
            this.tpBan.Controls.Add(this.ccdc1fc6e82a6dc4e56f4bbc067b11f01);
            // cbTakeSalGrossForBan
            this.cbTakeSalGrossForBan.Location = new System.Drawing.Point(256, 442);
            this.cbTakeSalGrossForBan.Size = new System.Drawing.Size(230, 22);
            this.cbTakeSalGrossForBan.Name = "cbTakeSalGrossForBan";
            this.cbTakeSalGrossForBan.Text = "cbTakeSalGrossForBan";
            this.tpBan.Controls.Add(this.cbTakeSalGrossForBan);
            // cbDeduction
            this.cbDeduction.Location = new System.Drawing.Point(6, 468);
            this.cbDeduction.Size = new System.Drawing.Size(230, 22);
            this.cbDeduction.Name = "cbDeduction";
            this.cbDeduction.Text = "cbDeduction";
            this.tpBan.Controls.Add(this.cbDeduction);
            // cbBonus
            this.cbBonus.Location = new System.Drawing.Point(256, 468);
            this.cbBonus.Size = new System.Drawing.Size(230, 22);
            this.cbBonus.Name = "cbBonus";
            this.cbBonus.Text = "cbBonus";
            this.tpBan.Controls.Add(this.cbBonus);
            // m_chkBanApplySalaryDeductionMaximumValue
            this.m_chkBanApplySalaryDeductionMaximumValue.Location = new System.Drawing.Point(6, 494);
            this.m_chkBanApplySalaryDeductionMaximumValue.Size = new System.Drawing.Size(230, 22);
            this.m_chkBanApplySalaryDeductionMaximumValue.Name = "m_chkBanApplySalaryDeductionMaximumValue";
            this.m_chkBanApplySalaryDeductionMaximumValue.Text = "m_chkBanApplySalaryDeductionMaximumValue";
            this.tpBan.Controls.Add(this.m_chkBanApplySalaryDeductionMaximumValue);
            // m_chkBanCalculateDeductableForCompletePeriod
            this.m_chkBanCalculateDeductableForCompletePeriod.Location = new System.Drawing.Point(256, 494);
            this.m_chkBanCalculateDeductableForCompletePeriod.Size = new System.Drawing.Size(230, 22);
            this.m_chkBanCalculateDeductableForCompletePeriod.Name = "m_chkBanCalculateDeductableForCompletePeriod";
            this.m_chkBanCalculateDeductableForCompletePeriod.Text = "m_chkBanCalculateDeductableForCompletePeriod";
            this.tpBan.Controls.Add(this.m_chkBanCalculateDeductableForCompletePeriod);
            // m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints
            this.m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints.Location = new System.Drawing.Point(6, 520);
            this.m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints.Size = new System.Drawing.Size(230, 22);
            this.m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints.Name = "m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints";
            this.m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints.Text = "m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints";
            this.tpBan.Controls.Add(this.m_chkLowerPaymentBasedOnPregnancyPhysicalConstraints);
            // cbxHighPercent
            this.cbxHighPercent.Location = new System.Drawing.Point(256, 520);
            this.cbxHighPercent.Size = new System.Drawing.Size(230, 22);
            this.cbxHighPercent.Name = "cbxHighPercent";
            this.cbxHighPercent.Text = "cbxHighPercent";
            this.tpBan.Controls.Add(this.cbxHighPercent);
            // nudHighHour33PercentRate
            this.nudHighHour33PercentRate.Location = new System.Drawing.Point(6, 546);
            this.nudHighHour33PercentRate.Size = new System.Drawing.Size(230, 22);
            this.nudHighHour33PercentRate.Name = "nudHighHour33PercentRate";
            this.nudHighHour33PercentRate.Text = "nudHighHour33PercentRate";
            this.nudHighHour33PercentRate.CheckStateChanged += new System.EventHandler(this.nudHighHour33PercentRate_CheckStateChanged);
            this.tpBan.Controls.Add(this.nudHighHour33PercentRate);
            // chkUseInternalPercents
            this.chkUseInternalPercents.Location = new System.Drawing.Point(256, 546);
            this.chkUseInternalPercents.Size = new System.Drawing.Size(230, 22);
            this.chkUseInternalPercents.Name = "chkUseInternalPercents";
            this.chkUseInternalPercents.Text = "chkUseInternalPercents";
            this.tpBan.Controls.Add(this.chkUseInternalPercents);
            // nudHighHoursRate
            this.nudHighHoursRate.Location = new System.Drawing.Point(6, 572);
            this.nudHighHoursRate.Size = new System.Drawing.Size(230, 22);
            this.nudHighHoursRate.Name = "nudHighHoursRate";
            this.nudHighHoursRate.Maximum = new decimal(1000000);
            this.tpBan.Controls.Add(this.nudHighHoursRate);
            // nudHighHour25PercentRate
            this.nudHighHour25PercentRate.Location = new System.Drawing.Point(256, 572);
            this.nudHighHour25PercentRate.Size = new System.Drawing.Size(230, 22);
            this.nudHighHour25PercentRate.Name = "nudHighHour25PercentRate";
            this.nudHighHour25PercentRate.Maximum = new decimal(1000000);
            this.tpBan.Controls.Add(this.nudHighHour25PercentRate);
            // btnNewHighHourRate
            this.btnNewHighHourRate.Location = new System.Drawing.Point(6, 598);
            this.btnNewHighHourRate.Size = new System.Drawing.Size(230, 22);
            this.btnNewHighHourRate.Name = "btnNewHighHourRate";
            this.btnNewHighHourRate.Text = "btnNewHighHourRate";
            this.btnNewHighHourRate.Click += new System.EventHandler(this.btnNewHighHourRate_Click);
            this.tpBan.Controls.Add(this.btnNewHighHourRate);
            // btnEditHighHourRate
            this.btnEditHighHourRate.Location = new System.Drawing.Point(256, 598);
            this.btnEditHighHourRate.Size = new System.Drawing.Size(230, 22);
            this.btnEditHighHourRate.Name = "btnEditHighHourRate";
            this.btnEditHighHourRate.Text = "btnEditHighHourRate";
            this.btnEditHighHourRate.Click += new System.EventHandler(this.btnEditHighHourRate_Click);
            this.tpBan.Controls.Add(this.btnEditHighHourRate);
            // cf8b0e223e83fe60108ff7035f65d71bb
            this.cf8b0e223e83fe60108ff7035f65d71bb.Location = new System.Drawing.Point(6, 6);
            this.cf8b0e223e83fe60108ff7035f65d71bb.Size = new System.Drawing.Size(230, 22);
            this.cf8b0e223e83fe60108ff7035f65d71bb.Name = "cf8b0e223e83fe60108ff7035f65d71bb";
            this.cf8b0e223e83fe60108ff7035f65d71bb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpDiscount.Controls.Add(this.cf8b0e223e83fe60108ff7035f65d71bb);
            // c64521d2c295ffc538e6be0dad3afae43
            this.c64521d2c295ffc538e6be0dad3afae43.Location = new System.Drawing.Point(6, 6);
            this.c64521d2c295ffc538e6be0dad3afae43.Size = new System.Drawing.Size(230, 22);
            this.c64521d2c295ffc538e6be0dad3afae43.Name = "c64521d2c295ffc538e6be0dad3afae43";
            this.c64521d2c295ffc538e6be0dad3afae43.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPageIncomeTax.Controls.Add(this.c64521d2c295ffc538e6be0dad3afae43);
            // tbPercent
            this.tbPercent.Location = new System.Drawing.Point(256, 6);
            this.tbPercent.Size = new System.Drawing.Size(230, 22);
            this.tbPercent.Name = "tbPercent";
            this.tabPageIncomeTax.Controls.Add(this.tbPercent);
            // cbFamilyDiscountStatementType
            this.cbFamilyDiscountStatementType.Location = new System.Drawing.Point(6, 6);
            this.cbFamilyDiscountStatementType.Size = new System.Drawing.Size(230, 22);
            this.cbFamilyDiscountStatementType.Name = "c41aea3a4967c3a5c27c89a0383b9c33c";
            this.cbFamilyDiscountStatementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFamilyDiscountStatementType.SelectedValueChanged += new System.EventHandler(this.cmbFamilyDiscStatementType_SelectedValueChanged);
            this.tpFamilyDiscount.Controls.Add(this.cbFamilyDiscountStatementType);
            // cmbFamilyDiscountDivide
            this.cmbFamilyDiscountDivide.Location = new System.Drawing.Point(256, 6);
            this.cmbFamilyDiscountDivide.Size = new System.Drawing.Size(230, 22);
            this.cmbFamilyDiscountDivide.Name = "cmbFamilyDiscountDivide";
            this.cmbFamilyDiscountDivide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tpFamilyDiscount.Controls.Add(this.cmbFamilyDiscountDivide);
            // pnlFamilyDiscount
            this.pnlFamilyDiscount.Location = new System.Drawing.Point(6, 32);
            this.pnlFamilyDiscount.Size = new System.Drawing.Size(500, 110);
            this.pnlFamilyDiscount.Name = "pnlFamilyDiscount";
            this.tpFamilyDiscount.Controls.Add(this.pnlFamilyDiscount);
            // m_txtNrDeductableChildren
            this.m_txtNrDeductableChildren.Location = new System.Drawing.Point(6, 6);
            this.m_txtNrDeductableChildren.Size = new System.Drawing.Size(230, 22);
            this.m_txtNrDeductableChildren.Name = "m_txtNrDeductableChildren";
            this.pnlFamilyDiscount.Controls.Add(this.m_txtNrDeductableChildren);
            // m_txtNrDeductableChilSchoolCollege
            this.m_txtNrDeductableChilSchoolCollege.Location = new System.Drawing.Point(256, 6);
            this.m_txtNrDeductableChilSchoolCollege.Size = new System.Drawing.Size(230, 22);
            this.m_txtNrDeductableChilSchoolCollege.Name = "m_txtNrDeductableChilSchoolCollege";
            this.pnlFamilyDiscount.Controls.Add(this.m_txtNrDeductableChilSchoolCollege);
            // m_txtFamDiscSplitValue
            this.m_txtFamDiscSplitValue.Location = new System.Drawing.Point(6, 32);
            this.m_txtFamDiscSplitValue.Size = new System.Drawing.Size(230, 22);
            this.m_txtFamDiscSplitValue.Name = "m_txtFamDiscSplitValue";
            this.pnlFamilyDiscount.Controls.Add(this.m_txtFamDiscSplitValue);
            // m_txtFamDiscSplitPercentage
            this.m_txtFamDiscSplitPercentage.Location = new System.Drawing.Point(256, 32);
            this.m_txtFamDiscSplitPercentage.Size = new System.Drawing.Size(230, 22);
            this.m_txtFamDiscSplitPercentage.Name = "m_txtFamDiscSplitPercentage";
            this.pnlFamilyDiscount.Controls.Add(this.m_txtFamDiscSplitPercentage);
            // m_rbFamilyDiscount_two_persons
            this.m_rbFamilyDiscount_two_persons.Location = new System.Drawing.Point(6, 58);
            this.m_rbFamilyDiscount_two_persons.Size = new System.Drawing.Size(230, 22);
            this.m_rbFamilyDiscount_two_persons.Name = "m_rbFamilyDiscount_two_persons";
            this.m_rbFamilyDiscount_two_persons.Text = "m_rbFamilyDiscount_two_persons";
            this.pnlFamilyDiscount.Controls.Add(this.m_rbFamilyDiscount_two_persons);
            // m_rbFamilyDiscounts_on_person
            this.m_rbFamilyDiscounts_on_person.Location = new System.Drawing.Point(256, 58);
            this.m_rbFamilyDiscounts_on_person.Size = new System.Drawing.Size(230, 22);
            this.m_rbFamilyDiscounts_on_person.Name = "m_rbFamilyDiscounts_on_person";
            this.m_rbFamilyDiscounts_on_person.Text = "m_rbFamilyDiscounts_on_person";
            this.pnlFamilyDiscount.Controls.Add(this.m_rbFamilyDiscounts_on_person);
            // m_chkUpSplit100Percent
            this.m_chkUpSplit100Percent.Location = new System.Drawing.Point(6, 84);
            this.m_chkUpSplit100Percent.Size = new System.Drawing.Size(230, 22);
            this.m_chkUpSplit100Percent.Name = "m_chkUpSplit100Percent";
            this.m_chkUpSplit100Percent.Text = "m_chkUpSplit100Percent";
            this.pnlFamilyDiscount.Controls.Add(this.m_chkUpSplit100Percent);
            // m_chkDownSplit0Percent
            this.m_chkDownSplit0Percent.Location = new System.Drawing.Point(256, 84);
            this.m_chkDownSplit0Percent.Size = new System.Drawing.Size(230, 22);
            this.m_chkDownSplit0Percent.Name = "m_chkDownSplit0Percent";
            this.m_chkDownSplit0Percent.Text = "m_chkDownSplit0Percent";
            this.pnlFamilyDiscount.Controls.Add(this.m_chkDownSplit0Percent);
            // btnSpecPercent
            this.btnSpecPercent.Location = new System.Drawing.Point(6, 146);
            this.btnSpecPercent.Size = new System.Drawing.Size(230, 22);
            this.btnSpecPercent.Name = "btnSpecPercent";
            this.btnSpecPercent.Maximum = new decimal(1000000);
            this.tpFamilyDiscount.Controls.Add(this.btnSpecPercent);
            // nudNumOfChildren
            this.nudNumOfChildren.Location = new System.Drawing.Point(256, 146);
            this.nudNumOfChildren.Size = new System.Drawing.Size(230, 22);
            this.nudNumOfChildren.Name = "nudNumOfChildren";
            this.nudNumOfChildren.Maximum = new decimal(1000000);
            this.tpFamilyDiscount.Controls.Add(this.nudNumOfChildren);
            // tbSpecAmo
            this.tbSpecAmo.Location = new System.Drawing.Point(6, 172);
            this.tbSpecAmo.Size = new System.Drawing.Size(230, 22);
            this.tbSpecAmo.Name = "tbSpecAmo";
            this.tpFamilyDiscount.Controls.Add(this.tbSpecAmo);
            // ntxtNumOfAccounting
            this.ntxtNumOfAccounting.Location = new System.Drawing.Point(256, 172);
            this.ntxtNumOfAccounting.Size = new System.Drawing.Size(230, 22);
            this.ntxtNumOfAccounting.Name = "ntxtNumOfAccounting";
            this.tpFamilyDiscount.Controls.Add(this.ntxtNumOfAccounting);
            // c9f1abbf47847dc1a28c5e0a950c63d91
            this.c9f1abbf47847dc1a28c5e0a950c63d91.Location = new System.Drawing.Point(6, 198);
            this.c9f1abbf47847dc1a28c5e0a950c63d91.Size = new System.Drawing.Size(230, 22);
            this.c9f1abbf47847dc1a28c5e0a950c63d91.Name = "c9f1abbf47847dc1a28c5e0a950c63d91";
            this.tpFamilyDiscount.Controls.Add(this.c9f1abbf47847dc1a28c5e0a950c63d91);
            // ca232da1322cd4fe1c0c54304a0dbaafe
            this.ca232da1322cd4fe1c0c54304a0dbaafe.Location = new System.Drawing.Point(256, 198);
            this.ca232da1322cd4fe1c0c54304a0dbaafe.Size = new System.Drawing.Size(230, 22);
            this.ca232da1322cd4fe1c0c54304a0dbaafe.Name = "ca232da1322cd4fe1c0c54304a0dbaafe";
            this.tpFamilyDiscount.Controls.Add(this.ca232da1322cd4fe1c0c54304a0dbaafe);
            // tbClosureNetAmount
            this.tbClosureNetAmount.Location = new System.Drawing.Point(6, 224);
            this.tbClosureNetAmount.Size = new System.Drawing.Size(230, 22);
            this.tbClosureNetAmount.Name = "c2a5727751473ef16851d2fdae04226fe";
            this.tpFamilyDiscount.Controls.Add(this.tbClosureNetAmount);
            // c0e2a08a8aa8e4e7efb0d9a8c7eee05d2
            this.c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Location = new System.Drawing.Point(256, 224);
            this.c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Size = new System.Drawing.Size(230, 22);
            this.c0e2a08a8aa8e4e7efb0d9a8c7eee05d2.Name = "c0e2a08a8aa8e4e7efb0d9a8c7eee05d2";
            this.tpFamilyDiscount.Controls.Add(this.c0e2a08a8aa8e4e7efb0d9a8c7eee05d2);
            // cbSplit
            this.cbSplit.Location = new System.Drawing.Point(6, 250);
            this.cbSplit.Size = new System.Drawing.Size(230, 22);
            this.cbSplit.Name = "cbSplit";
            this.cbSplit.Text = "cbSplit";
            this.tpFamilyDiscount.Controls.Add(this.cbSplit);
            // cbStackDiscounts
            this.cbStackDiscounts.Location = new System.Drawing.Point(256, 250);
            this.cbStackDiscounts.Size = new System.Drawing.Size(230, 22);
            this.cbStackDiscounts.Name = "cbStackDiscounts";
            this.cbStackDiscounts.Text = "cbStackDiscounts";
            this.tpFamilyDiscount.Controls.Add(this.cbStackDiscounts);
            // cbIsChild
            this.cbIsChild.Location = new System.Drawing.Point(6, 276);
            this.cbIsChild.Size = new System.Drawing.Size(230, 22);
            this.cbIsChild.Name = "cbIsChild";
            this.cbIsChild.Text = "cbIsChild";
            this.tpFamilyDiscount.Controls.Add(this.cbIsChild);
            // cbIsBasedInc
            this.cbIsBasedInc.Location = new System.Drawing.Point(256, 276);
            this.cbIsBasedInc.Size = new System.Drawing.Size(230, 22);
            this.cbIsBasedInc.Name = "cbIsBasedInc";
            this.cbIsBasedInc.Text = "cbIsBasedInc";
            this.tpFamilyDiscount.Controls.Add(this.cbIsBasedInc);
            // chkFamilyDiscountShared
            this.chkFamilyDiscountShared.Location = new System.Drawing.Point(6, 302);
            this.chkFamilyDiscountShared.Size = new System.Drawing.Size(230, 22);
            this.chkFamilyDiscountShared.Name = "chkFamilyDiscountShared";
            this.chkFamilyDiscountShared.Text = "chkFamilyDiscountShared";
            this.tpFamilyDiscount.Controls.Add(this.chkFamilyDiscountShared);
            // chClosureAll
            this.chClosureAll.Location = new System.Drawing.Point(256, 302);
            this.chClosureAll.Size = new System.Drawing.Size(230, 22);
            this.chClosureAll.Name = "ca24f2ccdb16e1f2065fc2569c34dc239";
            this.chClosureAll.Text = "ca24f2ccdb16e1f2065fc2569c34dc239";
            this.chClosureAll.CheckedChanged += new System.EventHandler(this.chClosureAll_CheckedChanged);
            this.tpFamilyDiscount.Controls.Add(this.chClosureAll);
            // pnlFamilyDiscountAttach
            this.pnlFamilyDiscountAttach.Location = new System.Drawing.Point(6, 328);
            this.pnlFamilyDiscountAttach.Size = new System.Drawing.Size(500, 32);
            this.pnlFamilyDiscountAttach.Name = "pnlFamilyDiscountAttach";
            this.tpFamilyDiscount.Controls.Add(this.pnlFamilyDiscountAttach);
            // pnlClosure
            this.pnlClosure.Location = new System.Drawing.Point(6, 364);
            this.pnlClosure.Size = new System.Drawing.Size(500, 32);
            this.pnlClosure.Name = "pnlClosure";
            this.tpFamilyDiscount.Controls.Add(this.pnlClosure);
            // rbFamilyDiscountUnattached
            this.rbFamilyDiscountUnattached.Location = new System.Drawing.Point(6, 6);
            this.rbFamilyDiscountUnattached.Size = new System.Drawing.Size(230, 22);
            this.rbFamilyDiscountUnattached.Name = "rbFamilyDiscountUnattached";
            this.rbFamilyDiscountUnattached.Text = "rbFamilyDiscountUnattached";
            this.pnlFamilyDiscountAttach.Controls.Add(this.rbFamilyDiscountUnattached);
            // rbFamilyDiscountAttached
            this.rbFamilyDiscountAttached.Location = new System.Drawing.Point(256, 6);
            this.rbFamilyDiscountAttached.Size = new System.Drawing.Size(230, 22);
            this.rbFamilyDiscountAttached.Name = "rbFamilyDiscountAttached";
            this.rbFamilyDiscountAttached.Text = "rbFamilyDiscountAttached";
            this.pnlFamilyDiscountAttach.Controls.Add(this.rbFamilyDiscountAttached);
            // rbClosureNet
            this.rbClosureNet.Location = new System.Drawing.Point(6, 6);
            this.rbClosureNet.Size = new System.Drawing.Size(230, 22);
            this.rbClosureNet.Name = "ceeef46f9bbfd615017788a26ed5b5d21";
            this.rbClosureNet.Text = "ceeef46f9bbfd615017788a26ed5b5d21";
            this.rbClosureNet.CheckedChanged += new System.EventHandler(this.rb_ClosureNet_CheckedChanged);
            this.pnlClosure.Controls.Add(this.rbClosureNet);
            // c3d1c960632a9f91468a0e048c2440813
            this.c3d1c960632a9f91468a0e048c2440813.Location = new System.Drawing.Point(256, 6);
            this.c3d1c960632a9f91468a0e048c2440813.Size = new System.Drawing.Size(230, 22);
            this.c3d1c960632a9f91468a0e048c2440813.Name = "c3d1c960632a9f91468a0e048c2440813";
            this.c3d1c960632a9f91468a0e048c2440813.Text = "c3d1c960632a9f91468a0e048c2440813";
            this.c3d1c960632a9f91468a0e048c2440813.CheckedChanged += new System.EventHandler(this.rb_ClosureNet_CheckedChanged);
            this.pnlClosure.Controls.Add(this.c3d1c960632a9f91468a0e048c2440813);
            // m_txtRepHourlyRate
            this.m_txtRepHourlyRate.Location = new System.Drawing.Point(6, 6);
            this.m_txtRepHourlyRate.Size = new System.Drawing.Size(230, 22);
            this.m_txtRepHourlyRate.Name = "m_txtRepHourlyRate";
            this.tpRepairHourlyRate.Controls.Add(this.m_txtRepHourlyRate);
            // m_txtMaintainHourRate
            this.m_txtMaintainHourRate.Location = new System.Drawing.Point(6, 6);
            this.m_txtMaintainHourRate.Size = new System.Drawing.Size(230, 22);
            this.m_txtMaintainHourRate.Name = "m_txtMaintainHourRate";
            this.tabPageMaintenanceHourlyRate.Controls.Add(this.m_txtMaintainHourRate);
            // m_txtDutyHourlyRate
            this.m_txtDutyHourlyRate.Location = new System.Drawing.Point(6, 6);
            this.m_txtDutyHourlyRate.Size = new System.Drawing.Size(230, 22);
            this.m_txtDutyHourlyRate.Name = "m_txtDutyHourlyRate";
            this.tpDutyHourlyRate.Controls.Add(this.m_txtDutyHourlyRate);
            // cf7f2584a8e2a8a142710bceeba43091f
            this.cf7f2584a8e2a8a142710bceeba43091f.Location = new System.Drawing.Point(6, 6);
            this.cf7f2584a8e2a8a142710bceeba43091f.Size = new System.Drawing.Size(230, 22);
            this.cf7f2584a8e2a8a142710bceeba43091f.Name = "cf7f2584a8e2a8a142710bceeba43091f";
            this.cf7f2584a8e2a8a142710bceeba43091f.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPagePost.Controls.Add(this.cf7f2584a8e2a8a142710bceeba43091f);
            // cbEmployeePost
            this.cbEmployeePost.Location = new System.Drawing.Point(256, 6);
            this.cbEmployeePost.Size = new System.Drawing.Size(230, 22);
            this.cbEmployeePost.Name = "c533460bd237edef63598b2e528364e8e";
            this.cbEmployeePost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPagePost.Controls.Add(this.cbEmployeePost);
            // cmbPosition
            this.cmbPosition.Location = new System.Drawing.Point(6, 32);
            this.cmbPosition.Size = new System.Drawing.Size(230, 22);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPagePost.Controls.Add(this.cmbPosition);
            // cmbLevel
            this.cmbLevel.Location = new System.Drawing.Point(256, 32);
            this.cmbLevel.Size = new System.Drawing.Size(230, 22);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPagePost.Controls.Add(this.cmbLevel);
            // btnNewPosition
            this.btnNewPosition.Location = new System.Drawing.Point(6, 58);
            this.btnNewPosition.Size = new System.Drawing.Size(230, 22);
            this.btnNewPosition.Name = "btnNewPosition";
            this.btnNewPosition.Text = "btnNewPosition";
            this.btnNewPosition.Click += new System.EventHandler(this.btnNewPosition_Click);
            this.tabPagePost.Controls.Add(this.btnNewPosition);
            // btnEditPosition
            this.btnEditPosition.Location = new System.Drawing.Point(256, 58);
            this.btnEditPosition.Size = new System.Drawing.Size(230, 22);
            this.btnEditPosition.Name = "btnEditPosition";
            this.btnEditPosition.Text = "btnEditPosition";
            this.btnEditPosition.Click += new System.EventHandler(this.btnEditPosition_Click);
            this.tabPagePost.Controls.Add(this.btnEditPosition);
            // btnNewLevel
            this.btnNewLevel.Location = new System.Drawing.Point(6, 84);
            this.btnNewLevel.Size = new System.Drawing.Size(230, 22);
            this.btnNewLevel.Name = "btnNewLevel";
            this.btnNewLevel.Text = "btnNewLevel";
            this.btnNewLevel.Click += new System.EventHandler(this.btnNewLevel_Click);
            this.tabPagePost.Controls.Add(this.btnNewLevel);
            // btnEditLevel
            this.btnEditLevel.Location = new System.Drawing.Point(256, 84);
            this.btnEditLevel.Size = new System.Drawing.Size(230, 22);
            this.btnEditLevel.Name = "btnEditLevel";
            this.btnEditLevel.Text = "btnEditLevel";
            this.btnEditLevel.Click += new System.EventHandler(this.btnEditLevel_Click);
            this.tabPagePost.Controls.Add(this.btnEditLevel);
            // cadeaa2831854e829d6680d27cb6d9d1f
            this.cadeaa2831854e829d6680d27cb6d9d1f.Location = new System.Drawing.Point(6, 6);
            this.cadeaa2831854e829d6680d27cb6d9d1f.Size = new System.Drawing.Size(230, 22);
            this.cadeaa2831854e829d6680d27cb6d9d1f.Name = "cadeaa2831854e829d6680d27cb6d9d1f";
            this.cadeaa2831854e829d6680d27cb6d9d1f.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cadeaa2831854e829d6680d27cb6d9d1f.SelectedIndexChanged += new System.EventHandler(this.cb_Others_CheckedChanged);
            this.tpBenefit.Controls.Add(this.cadeaa2831854e829d6680d27cb6d9d1f);
            // rbPayrollBenefitTaxTypeNormal
            this.rbPayrollBenefitTaxTypeNormal.Location = new System.Drawing.Point(256, 6);
            this.rbPayrollBenefitTaxTypeNormal.Size = new System.Drawing.Size(230, 22);
            this.rbPayrollBenefitTaxTypeNormal.Name = "c02995ed3184c3af79a992abe38af5bd8";
            this.rbPayrollBenefitTaxTypeNormal.Text = "c02995ed3184c3af79a992abe38af5bd8";
            this.rbPayrollBenefitTaxTypeNormal.CheckedChanged += new System.EventHandler(this.tsrTaxRateSimple_CheckChanges);
            this.tpBenefit.Controls.Add(this.rbPayrollBenefitTaxTypeNormal);
            // rbNoTax
            this.rbNoTax.Location = new System.Drawing.Point(6, 32);
            this.rbNoTax.Size = new System.Drawing.Size(230, 22);
            this.rbNoTax.Name = "c515880cda23904fc1d671b809a22524e";
            this.rbNoTax.Text = "c515880cda23904fc1d671b809a22524e";
            this.rbNoTax.CheckedChanged += new System.EventHandler(this.tsrTaxRateSimple_CheckChanges);
            this.tpBenefit.Controls.Add(this.rbNoTax);
            // rbTaxDiscounted
            this.rbTaxDiscounted.Location = new System.Drawing.Point(256, 32);
            this.rbTaxDiscounted.Size = new System.Drawing.Size(230, 22);
            this.rbTaxDiscounted.Name = "cef50fe18e0499667d49d3945717f21ae";
            this.rbTaxDiscounted.Text = "cef50fe18e0499667d49d3945717f21ae";
            this.rbTaxDiscounted.CheckedChanged += new System.EventHandler(this.tsrTaxRateSimple_CheckChanges);
            this.tpBenefit.Controls.Add(this.rbTaxDiscounted);
            // rbSalary
            this.rbSalary.Location = new System.Drawing.Point(6, 58);
            this.rbSalary.Size = new System.Drawing.Size(230, 22);
            this.rbSalary.Name = "c9b64a34395d8015b3ff2190a6077d8f3";
            this.rbSalary.Text = "c9b64a34395d8015b3ff2190a6077d8f3";
            this.rbSalary.CheckedChanged += new System.EventHandler(this.tsrTaxRateSimple_CheckChanges);
            this.tpBenefit.Controls.Add(this.rbSalary);
            // m_chkbPayrollBenefitPaymentTypeCash
            this.m_chkbPayrollBenefitPaymentTypeCash.Location = new System.Drawing.Point(256, 58);
            this.m_chkbPayrollBenefitPaymentTypeCash.Size = new System.Drawing.Size(230, 22);
            this.m_chkbPayrollBenefitPaymentTypeCash.Name = "m_chkbPayrollBenefitPaymentTypeCash";
            this.m_chkbPayrollBenefitPaymentTypeCash.Text = "m_chkbPayrollBenefitPaymentTypeCash";
            this.tpBenefit.Controls.Add(this.m_chkbPayrollBenefitPaymentTypeCash);
            // m_chkbPayrollBenefitPaymentTypeTransfer
            this.m_chkbPayrollBenefitPaymentTypeTransfer.Location = new System.Drawing.Point(6, 84);
            this.m_chkbPayrollBenefitPaymentTypeTransfer.Size = new System.Drawing.Size(230, 22);
            this.m_chkbPayrollBenefitPaymentTypeTransfer.Name = "m_chkbPayrollBenefitPaymentTypeTransfer";
            this.m_chkbPayrollBenefitPaymentTypeTransfer.Text = "m_chkbPayrollBenefitPaymentTypeTransfer";
            this.tpBenefit.Controls.Add(this.m_chkbPayrollBenefitPaymentTypeTransfer);
            // m_txtPayrollBenefitAmount
            this.m_txtPayrollBenefitAmount.Location = new System.Drawing.Point(256, 84);
            this.m_txtPayrollBenefitAmount.Size = new System.Drawing.Size(230, 22);
            this.m_txtPayrollBenefitAmount.Name = "m_txtPayrollBenefitAmount";
            this.tpBenefit.Controls.Add(this.m_txtPayrollBenefitAmount);
            // cbaf5f886b885b5660f2c7b5e25b979e9
            this.cbaf5f886b885b5660f2c7b5e25b979e9.Location = new System.Drawing.Point(6, 110);
            this.cbaf5f886b885b5660f2c7b5e25b979e9.Size = new System.Drawing.Size(230, 22);
            this.cbaf5f886b885b5660f2c7b5e25b979e9.Name = "cbaf5f886b885b5660f2c7b5e25b979e9";
            this.tpBenefit.Controls.Add(this.cbaf5f886b885b5660f2c7b5e25b979e9);
            // btnBenefitNew
            this.btnBenefitNew.Location = new System.Drawing.Point(256, 110);
            this.btnBenefitNew.Size = new System.Drawing.Size(230, 22);
            this.btnBenefitNew.Name = "btnBenefitNew";
            this.btnBenefitNew.Text = "btnBenefitNew";
            this.btnBenefitNew.Click += new System.EventHandler(this.btnBenefitNew_Click);
            this.tpBenefit.Controls.Add(this.btnBenefitNew);
            // btnBenefitEdit
            this.btnBenefitEdit.Location = new System.Drawing.Point(6, 136);
            this.btnBenefitEdit.Size = new System.Drawing.Size(230, 22);
            this.btnBenefitEdit.Name = "btnBenefitEdit";
            this.btnBenefitEdit.Text = "btnBenefitEdit";
            this.btnBenefitEdit.Click += new System.EventHandler(this.btnBenefitEdit_Click);
            this.tpBenefit.Controls.Add(this.btnBenefitEdit);
            // cbSimpleWorkRelType
            this.cbSimpleWorkRelType.Location = new System.Drawing.Point(6, 6);
            this.cbSimpleWorkRelType.Size = new System.Drawing.Size(230, 22);
            this.cbSimpleWorkRelType.Name = "c572b008b2b622f31f4d1ba27cdf7fd7a";
            this.cbSimpleWorkRelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPageSimpleWorkRel.Controls.Add(this.cbSimpleWorkRelType);
            // cbSimpleCurrency
            this.cbSimpleCurrency.Location = new System.Drawing.Point(256, 6);
            this.cbSimpleCurrency.Size = new System.Drawing.Size(230, 22);
            this.cbSimpleCurrency.Name = "cbSimpleCurrency";
            this.cbSimpleCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabPageSimpleWorkRel.Controls.Add(this.cbSimpleCurrency);
            // m_txtJobOwnershipShare
            this.m_txtJobOwnershipShare.Location = new System.Drawing.Point(6, 32);
            this.m_txtJobOwnershipShare.Size = new System.Drawing.Size(230, 22);
            this.m_txtJobOwnershipShare.Name = "m_txtJobOwnershipShare";
            this.tabPageSimpleWorkRel.Controls.Add(this.m_txtJobOwnershipShare);
            // m_txtPartJobPercent
            this.m_txtPartJobPercent.Location = new System.Drawing.Point(256, 32);
            this.m_txtPartJobPercent.Size = new System.Drawing.Size(230, 22);
            this.m_txtPartJobPercent.Name = "m_txtPartJobPercent";
            this.tabPageSimpleWorkRel.Controls.Add(this.m_txtPartJobPercent);
            // tbSimpleWorkAcc
            this.tbSimpleWorkAcc.Location = new System.Drawing.Point(6, 58);
            this.tbSimpleWorkAcc.Size = new System.Drawing.Size(230, 22);
            this.tbSimpleWorkAcc.Name = "tbSimpleWorkAcc";
            this.tabPageSimpleWorkRel.Controls.Add(this.tbSimpleWorkAcc);
            // txtSimpleBaseSalary
            this.txtSimpleBaseSalary.Location = new System.Drawing.Point(256, 58);
            this.txtSimpleBaseSalary.Size = new System.Drawing.Size(230, 22);
            this.txtSimpleBaseSalary.Name = "txtSimpleBaseSalary";
            this.tabPageSimpleWorkRel.Controls.Add(this.txtSimpleBaseSalary);
            // m_chkJobJobOwnership
            this.m_chkJobJobOwnership.Location = new System.Drawing.Point(6, 84);
            this.m_chkJobJobOwnership.Size = new System.Drawing.Size(230, 22);
            this.m_chkJobJobOwnership.Name = "m_chkJobJobOwnership";
            this.m_chkJobJobOwnership.Text = "m_chkJobJobOwnership";
            this.tabPageSimpleWorkRel.Controls.Add(this.m_chkJobJobOwnership);
            // cbHourlyRateNoESS
            this.cbHourlyRateNoESS.Location = new System.Drawing.Point(256, 84);
            this.cbHourlyRateNoESS.Size = new System.Drawing.Size(230, 22);
            this.cbHourlyRateNoESS.Name = "cbHourlyRateNoESS";
            this.cbHourlyRateNoESS.Text = "cbHourlyRateNoESS";
            this.tabPageSimpleWorkRel.Controls.Add(this.cbHourlyRateNoESS);
            // timImportLib (sizes the employee status page once it is shown)
            this.timImportLib.Interval = 100;
            this.timImportLib.Tick += new System.EventHandler(this.tim_ImportLib_Tick);
            // btnOK
            this.btnOK.Click += new System.EventHandler(this.btnSaveedAssNewRequest_Click);
            // dlgWorkRelChange
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlChangeDate);
            this.tcMain.BringToFront();
            this.Name = "dlgWorkRelChange";
            this.Text = "dlgWorkRelChange";
            this.tcMain.ResumeLayout(false);
            this.pnlChangeDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
