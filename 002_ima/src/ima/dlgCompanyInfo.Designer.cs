namespace ima
{
	partial class dlgCompanyInfo
	{
		#region Components
		// The controls of the company lists (periods, companies, bank accounts, daily balance reports, cash desks).
		private pComponents.pTabControl pageDlgLeftMenu;
		private pComponents.pTabControl tabControl1;
		private pComponents.pTabControl tabControl2;
		private System.Windows.Forms.TabPage tbGeneral;
		private System.Windows.Forms.TabPage tbPeriod;
		private System.Windows.Forms.TabPage tbCompany;
		private System.Windows.Forms.TabPage tbCompanyBankAccounts;
		private System.Windows.Forms.TabPage tbOwnerDesks;
		private System.Windows.Forms.TabPage tabPageBankAccounts;
		private System.Windows.Forms.TabPage tabPageDailyBalanceReports;
		private System.Windows.Forms.TabPage tabPageOwnerDesks;
		private pComponents.pDBGridViewSpecial_Ima2 gvTaxPeriod;
		private pComponents.pDBGridViewSpecial_Ima2 gvCompany;
		private pComponents.pDBGridViewSpecial_Ima2 gvOwnerBankAccounts;
		private pComponents.pDBGridViewSpecial_Ima2 gvDailyBalHeader;
		private pComponents.pDBGridViewSpecial_Ima2 gvOwnerDesks;
		private pComponents.pDBGridViewSpecial_Ima2 gvDailyBalDetails;
		private pComponents.pPanel pnlPeriodButtons;
		private pComponents.pPanel pnlCompanyButtons;
		private pComponents.pPanel pnlCoInfo;
		private pComponents.pPanel pnlBankAccButtons;
		private pComponents.pPanel pnlDailyBalButtons;
		private pComponents.pPanel pnlOwnerDeskButtons;
		private pComponents.pToolButton btnPeriodUpdate;
		private pComponents.pToolButton btnEditPeriod;
		private pComponents.pToolButton btnDelete;
		private pComponents.pToolButton btnNewCompany;
		private pComponents.pToolButton btnEditCompany;
		private pComponents.pToolButton btnDeleteCompany;
		private pComponents.pToolButton btnNewBankAcc;
		private pComponents.pToolButton btnEditBankAcc;
		private pComponents.pToolButton btnDeleteBankAcc;
		private pComponents.pToolButton btnDailyBalNew;
		private pComponents.pToolButton btnDailyBalEdit;
		private pComponents.pToolButton btnDailyБalDel;
		private pComponents.pToolButton btnNewOwnerDesk;
		private pComponents.pToolButton btnUpdateOwnerDesk;
		private pComponents.pToolButton btnEditOwnerDesk;
		private pComponents.pToolButton btnDeleteOwnerDesk;
		private pComponents.pTextBox txCompanyNm;
		private pComponents.pTextBox txTaxNo;
		private pComponents.pTextBox txNrBelex;
		private pComponents.pTextBox txCompName3;
		private pComponents.pTextBox txCompName4;
		private pComponents.pTextBox txCompNDS;
		private pComponents.pTextBox txCompNDSpr;
		private pComponents.pTextBox txCompNDSsta;
		private pComponents.pTextBox txRemNDSSum;
		private pComponents.pTextBox txSettRNDSvat;
		private pComponents.pTextBox txCompCity;
		private pComponents.pTextBox txCompAdd;
		private pComponents.pTextBox txCompTel1;
		private pComponents.pTextBox txtTelefon2;
		private pComponents.pTextBox txCompEmail;
		private pComponents.pTextBox txLocalCounryCode;
		private pComponents.pTextBox txLocalCountryName;
		private pComponents.pTextBox txtPayTax;
		private pComponents.pTextBox txCoSettUSEEmail;
		private pComponents.pTextBox txCoSettUSEPass;
		private pComponents.pTextBox txCoSettUSEPortEmail;
		private pComponents.pTextBox txCoSettUSESmtp;
		private pComponents.pTextBox txtSettTaxOffice;
		private pComponents.pTextBox txtSettManager;
		private pComponents.pTextBox txDepoAmnt;
		private System.Windows.Forms.DateTimePicker dtpCoJmbg;
		private pComponents.pComboBox cmbSellerTax;
		private pComponents.pComboBox cmbCompanyCurrency;
		private pComponents.pComboBox cmbCompanyLanguage;
		private pComponents.pComboBox cmbTaxCalculation;
		private pComponents.pComboBox cmbxConfSimplInv;
		private pComponents.pCheckBox chbPrintDuaLang;
		private pComponents.pLabel lblMenuPeriod;
		private pComponents.pLabel lblMenuCompany;
		private pComponents.pLabel lblMenuBankAccounts;
		private pComponents.pLabel lblMenuOwnerDesks;
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblSurname = new pComponents.pLabel();
			this.txtCompany = new pComponents.pTextBox();
			this.lblTitles = new pComponents.pLabel();
			this.txtOperator = new pComponents.pTextBox();
			this.lblFirstName = new pComponents.pLabel();
			this.txtTitles = new pComponents.pTextBox();
			this.lblokres = new pComponents.pLabel();
			this.txtName = new pComponents.pTextBox();
			this.lblClanovokr = new pComponents.pLabel();
			this.txtOffice = new pComponents.pTextBox();
			this.lblBankUcet = new pComponents.pLabel();
			this.txtClanovred = new pComponents.pTextBox();
			this.lblTelefon = new pComponents.pLabel();
			this.txtokres = new pComponents.pTextBox();
			this.lblAccountNumber = new pComponents.pLabel();
			this.txtAccountNumber = new pComponents.pTextBox();
			this.tbcmain = new pComponents.pTabControl();
			this.tpgMain = new System.Windows.Forms.TabPage();
			this.tpgOptional = new System.Windows.Forms.TabPage();
			this.pLabel2 = new pComponents.pLabel();
			this.pLabel3 = new pComponents.pLabel();
			this.lblOffice = new pComponents.pLabel();
			this.dtpEmp_DoB = new pComponents.pSpecialDateTimePicker();
			this.pnlFrom = new pComponents.pPanel();
			this.cmbBillingCountry = new pComponents.pMultiColumnCombo();
			this.pLabel5 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.dgvContacts = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlDetailButtons = new pComponents.pPanel();
			this.btnNewContact = new pComponents.pToolButton();
			this.btnMarkContactDefault = new pComponents.pToolButton();
			this.lblContactsFrom = new pComponents.pLabel();
			this.cmbPriceType = new pComponents.pComboBox();
			this.txtCredit = new pComponents.pTextBox();
			this.pLabel42 = new pComponents.pLabel();
			this.lblBIC = new pComponents.pLabel();
			this.tbpBankAccounts = new System.Windows.Forms.TabPage();
			this.dgvBankAccounts = new pComponents.pDBGridViewSpecial_Ima2();
			this.pbuttonBank = new pComponents.pPanel();
			this.btnNewBank = new pComponents.pToolButton();
			this.btnEditBank = new pComponents.pToolButton();
			this.btnDeleteBank = new pComponents.pToolButton();
			this.pLabel8 = new pComponents.pLabel();
			this.pLabel7 = new pComponents.pLabel();
			this.tbpPositions = new System.Windows.Forms.TabPage();
			this.dgvDocumentsCategories = new pComponents.pDBGridViewSpecial_Ima2();
			this.dgvManagers = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlManagerButtons = new pComponents.pPanel();
			this.btnNewManager = new pComponents.pToolButton();
			this.btnEditManager = new pComponents.pToolButton();
			this.btnDeleteManager = new pComponents.pToolButton();
			this.pnlCategoryButtons = new pComponents.pPanel();
			this.btnNewCategory = new pComponents.pToolButton();
			this.btnEditCategory = new pComponents.pToolButton();
			this.btnDeleteCategory = new pComponents.pToolButton();
			this.pLabel6 = new pComponents.pLabel();
			this.pLabel14 = new pComponents.pLabel();
			this.pLabel19 = new pComponents.pLabel();
			this.tpgRegistration = new System.Windows.Forms.TabPage();
			this.pLabel20 = new pComponents.pLabel();
			this.txtIDSpecRegister = new pComponents.pTextBox();
			this.pLabel21 = new pComponents.pLabel();
			this.txtNumberRegistration = new pComponents.pTextBox();
			this.pLabel22 = new pComponents.pLabel();
			this.txtMobile = new pComponents.pTextBox();
			this.pLabel23 = new pComponents.pLabel();
			this.txtCountReg = new pComponents.pTextBox();
			this.pLabel24 = new pComponents.pLabel();
			this.txtSectionRegistration = new pComponents.pTextBox();
			this.pLabel27 = new pComponents.pLabel();
			this.txtRegistrationCourt = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.txtCreditLimitsInPercent = new pComponents.pTextBox();
			this.pGroupBox2 = new pComponents.pGroupBox();
			this.pLabel9 = new pComponents.pLabel();
			this.txtCompanyIdentifier = new pComponents.pTextBox();
			this.txtWWW = new pComponents.pTextBox();
			this.pLabel10 = new pComponents.pLabel();
			this.txtPlant = new pComponents.pTextBox();
			this.txtMail = new pComponents.pTextBox();
			this.pLabel11 = new pComponents.pLabel();
			this.lblICO = new pComponents.pLabel();
			this.lblDICCheckTSS = new pComponents.pLabel();
			this.tpgCreditCards = new System.Windows.Forms.TabPage();
			this.dgvCreditCards = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlCreditCardButtons = new pComponents.pPanel();
			this.btnNewCreditCard = new pComponents.pToolButton();
			this.btnEditCreditCard = new pComponents.pToolButton();
			this.btnDeleteCreditCard = new pComponents.pToolButton();
			this.pLabel15 = new pComponents.pLabel();
			this.btnMarkBankDefault = new pComponents.pToolButton();
			this.btnDeleteContact = new pComponents.pToolButton();
			this.btnEditContact = new pComponents.pToolButton();
			this.btnMarkCreditCardDefault = new pComponents.pToolButton();
			this.btnMarkManagerDefault = new pComponents.pToolButton();
			this.txtPersonBirthNumber = new pComponents.pMaskedTextBox();
			this.pLabel12 = new pComponents.pLabel();
			this.pLabel16 = new pComponents.pLabel();
			this.tpgAddress = new System.Windows.Forms.TabPage();
			this.ucAddress = new ima.ucAddressPartner();
			this.txtTel = new pComponents.pTextBox();
			this.pLabel17 = new pComponents.pLabel();
			this.pLabel18 = new pComponents.pLabel();
			this.tpgLogo = new System.Windows.Forms.TabPage();
			this.picLogo = new pComponents.pPictureBox();
			this.btnSelectImage = new pComponents.pButton();
			this.pPanel4 = new pComponents.pPanel();
			this.lblInfo = new pComponents.pLabel();
			this.tpgDocuments = new System.Windows.Forms.TabPage();
			this.ucDocuments = new ima.ucUploadedFiles();
			this.txtReportAdditionalInfo = new pComponents.pTextBox();
			this.lblReportAdditionalInfo = new pComponents.pLabel();
			this.tlpWorks = new pComponents.pTableLayoutPanel();
			this.pnlWorks = new pComponents.pPanel();
			this.dgvWorks = new pComponents.pDBGridViewSpecial_Ima2();
			this.tls = new pComponents.pToolStrip();
			this.btnNewWork = new System.Windows.Forms.ToolStripButton();
			this.btnEditWork = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteWork = new System.Windows.Forms.ToolStripButton();
			this.pLabel25 = new pComponents.pLabel();
			this.pnlAdscriptions = new pComponents.pPanel();
			this.dgvAdscriptions = new pComponents.pDBGridViewSpecial_Ima2();
			this.tlsFOp = new pComponents.pToolStrip();
			this.btnNewAdscription = new System.Windows.Forms.ToolStripButton();
			this.btnEditAdscription = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteAdscription = new System.Windows.Forms.ToolStripButton();
			this.pLabel26 = new pComponents.pLabel();
			this.pcreatorinfo = new pComponents.pPanel();
			this.pnlSettings = new pComponents.pPanel();
			this.pLabel28 = new pComponents.pLabel();
			this.chkPrintDualLangSalesInv = new pComponents.pCheckBox();
			this.lblPayrollCompanyType = new pComponents.pLabel();
			this.cmbPayrollCompanyType = new pComponents.pComboBox();
			this.txtBankAccount = new pComponents.pTextBox();
			this.pLabel29 = new pComponents.pLabel();
			this.cmbSecondLanguage = new pComponents.pComboBox();
			this.pLabel13 = new pComponents.pLabel();
			this.pLabel30 = new pComponents.pLabel();
			this.cmbPaymentCurrency = new pComponents.pComboBox();
			this.txtMinSchedFrom = new pComponents.pTextBox();
			this.lblMinSchedFrom = new pComponents.pLabel();
			this.pageDlgLeftMenu = new pComponents.pTabControl();
			this.tabControl1 = new pComponents.pTabControl();
			this.tabControl2 = new pComponents.pTabControl();
			this.tbGeneral = new System.Windows.Forms.TabPage();
			this.tbPeriod = new System.Windows.Forms.TabPage();
			this.tbCompany = new System.Windows.Forms.TabPage();
			this.tbCompanyBankAccounts = new System.Windows.Forms.TabPage();
			this.tbOwnerDesks = new System.Windows.Forms.TabPage();
			this.tabPageBankAccounts = new System.Windows.Forms.TabPage();
			this.tabPageDailyBalanceReports = new System.Windows.Forms.TabPage();
			this.tabPageOwnerDesks = new System.Windows.Forms.TabPage();
			this.gvTaxPeriod = new pComponents.pDBGridViewSpecial_Ima2();
			this.gvCompany = new pComponents.pDBGridViewSpecial_Ima2();
			this.gvOwnerBankAccounts = new pComponents.pDBGridViewSpecial_Ima2();
			this.gvDailyBalHeader = new pComponents.pDBGridViewSpecial_Ima2();
			this.gvOwnerDesks = new pComponents.pDBGridViewSpecial_Ima2();
			this.gvDailyBalDetails = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlPeriodButtons = new pComponents.pPanel();
			this.pnlCompanyButtons = new pComponents.pPanel();
			this.pnlCoInfo = new pComponents.pPanel();
			this.pnlBankAccButtons = new pComponents.pPanel();
			this.pnlDailyBalButtons = new pComponents.pPanel();
			this.pnlOwnerDeskButtons = new pComponents.pPanel();
			this.btnPeriodUpdate = new pComponents.pToolButton();
			this.btnEditPeriod = new pComponents.pToolButton();
			this.btnDelete = new pComponents.pToolButton();
			this.btnNewCompany = new pComponents.pToolButton();
			this.btnEditCompany = new pComponents.pToolButton();
			this.btnDeleteCompany = new pComponents.pToolButton();
			this.btnNewBankAcc = new pComponents.pToolButton();
			this.btnEditBankAcc = new pComponents.pToolButton();
			this.btnDeleteBankAcc = new pComponents.pToolButton();
			this.btnDailyBalNew = new pComponents.pToolButton();
			this.btnDailyBalEdit = new pComponents.pToolButton();
			this.btnDailyБalDel = new pComponents.pToolButton();
			this.btnNewOwnerDesk = new pComponents.pToolButton();
			this.btnUpdateOwnerDesk = new pComponents.pToolButton();
			this.btnEditOwnerDesk = new pComponents.pToolButton();
			this.btnDeleteOwnerDesk = new pComponents.pToolButton();
			this.txCompanyNm = new pComponents.pTextBox();
			this.txTaxNo = new pComponents.pTextBox();
			this.txNrBelex = new pComponents.pTextBox();
			this.txCompName3 = new pComponents.pTextBox();
			this.txCompName4 = new pComponents.pTextBox();
			this.txCompNDS = new pComponents.pTextBox();
			this.txCompNDSpr = new pComponents.pTextBox();
			this.txCompNDSsta = new pComponents.pTextBox();
			this.txRemNDSSum = new pComponents.pTextBox();
			this.txSettRNDSvat = new pComponents.pTextBox();
			this.txCompCity = new pComponents.pTextBox();
			this.txCompAdd = new pComponents.pTextBox();
			this.txCompTel1 = new pComponents.pTextBox();
			this.txtTelefon2 = new pComponents.pTextBox();
			this.txCompEmail = new pComponents.pTextBox();
			this.txLocalCounryCode = new pComponents.pTextBox();
			this.txLocalCountryName = new pComponents.pTextBox();
			this.txtPayTax = new pComponents.pTextBox();
			this.txCoSettUSEEmail = new pComponents.pTextBox();
			this.txCoSettUSEPass = new pComponents.pTextBox();
			this.txCoSettUSEPortEmail = new pComponents.pTextBox();
			this.txCoSettUSESmtp = new pComponents.pTextBox();
			this.txtSettTaxOffice = new pComponents.pTextBox();
			this.txtSettManager = new pComponents.pTextBox();
			this.txDepoAmnt = new pComponents.pTextBox();
			this.dtpCoJmbg = new System.Windows.Forms.DateTimePicker();
			this.cmbSellerTax = new pComponents.pComboBox();
			this.cmbCompanyCurrency = new pComponents.pComboBox();
			this.cmbCompanyLanguage = new pComponents.pComboBox();
			this.cmbTaxCalculation = new pComponents.pComboBox();
			this.cmbxConfSimplInv = new pComponents.pComboBox();
			this.chbPrintDuaLang = new pComponents.pCheckBox();
			this.lblMenuPeriod = new pComponents.pLabel();
			this.lblMenuCompany = new pComponents.pLabel();
			this.lblMenuBankAccounts = new pComponents.pLabel();
			this.lblMenuOwnerDesks = new pComponents.pLabel();
			((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvBankAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDocumentsCategories)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvManagers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCreditCards)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvWorks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvAdscriptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTaxPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvOwnerBankAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDailyBalHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvOwnerDesks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDailyBalDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSurname
			// 
			this.lblSurname.Name = "lblSurname";
			this.lblSurname.Location = new System.Drawing.Point(8, 8);
			this.lblSurname.Size = new System.Drawing.Size(124, 20);
			this.lblSurname.Text = "lblSurname";
			// 
			// txtCompany
			// 
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Location = new System.Drawing.Point(138, 8);
			this.txtCompany.Size = new System.Drawing.Size(124, 20);
			// 
			// lblTitles
			// 
			this.lblTitles.Name = "lblTitles";
			this.lblTitles.Location = new System.Drawing.Point(268, 8);
			this.lblTitles.Size = new System.Drawing.Size(124, 20);
			this.lblTitles.Text = "lblTitles";
			// 
			// txtOperator
			// 
			this.txtOperator.Name = "txtOperator";
			this.txtOperator.Location = new System.Drawing.Point(398, 8);
			this.txtOperator.Size = new System.Drawing.Size(124, 20);
			// 
			// lblFirstName
			// 
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Location = new System.Drawing.Point(8, 34);
			this.lblFirstName.Size = new System.Drawing.Size(124, 20);
			this.lblFirstName.Text = "lblFirstName";
			// 
			// txtTitles
			// 
			this.txtTitles.Name = "txtTitles";
			this.txtTitles.Location = new System.Drawing.Point(138, 34);
			this.txtTitles.Size = new System.Drawing.Size(124, 20);
			// 
			// lblokres
			// 
			this.lblokres.Name = "lblokres";
			this.lblokres.Location = new System.Drawing.Point(268, 34);
			this.lblokres.Size = new System.Drawing.Size(124, 20);
			this.lblokres.Text = "lblokres";
			// 
			// txtName
			// 
			this.txtName.Name = "txtName";
			this.txtName.Location = new System.Drawing.Point(398, 34);
			this.txtName.Size = new System.Drawing.Size(124, 20);
			// 
			// lblClanovokr
			// 
			this.lblClanovokr.Name = "lblClanovokr";
			this.lblClanovokr.Location = new System.Drawing.Point(8, 60);
			this.lblClanovokr.Size = new System.Drawing.Size(124, 20);
			this.lblClanovokr.Text = "lblClanovokr";
			// 
			// txtOffice
			// 
			this.txtOffice.Name = "txtOffice";
			this.txtOffice.Location = new System.Drawing.Point(138, 60);
			this.txtOffice.Size = new System.Drawing.Size(124, 20);
			// 
			// lblBankUcet
			// 
			this.lblBankUcet.Name = "lblBankUcet";
			this.lblBankUcet.Location = new System.Drawing.Point(268, 60);
			this.lblBankUcet.Size = new System.Drawing.Size(124, 20);
			this.lblBankUcet.Text = "lblBankUcet";
			// 
			// txtClanovred
			// 
			this.txtClanovred.Name = "txtClanovred";
			this.txtClanovred.Location = new System.Drawing.Point(398, 60);
			this.txtClanovred.Size = new System.Drawing.Size(124, 20);
			// 
			// lblTelefon
			// 
			this.lblTelefon.Name = "lblTelefon";
			this.lblTelefon.Location = new System.Drawing.Point(8, 86);
			this.lblTelefon.Size = new System.Drawing.Size(124, 20);
			this.lblTelefon.Text = "lblTelefon";
			// 
			// txtokres
			// 
			this.txtokres.Name = "txtokres";
			this.txtokres.Location = new System.Drawing.Point(138, 86);
			this.txtokres.Size = new System.Drawing.Size(124, 20);
			// 
			// lblAccountNumber
			// 
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Location = new System.Drawing.Point(268, 86);
			this.lblAccountNumber.Size = new System.Drawing.Size(124, 20);
			this.lblAccountNumber.Text = "lblAccountNumber";
			// 
			// txtAccountNumber
			// 
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Location = new System.Drawing.Point(398, 86);
			this.txtAccountNumber.Size = new System.Drawing.Size(124, 20);
			// 
			// tbcmain
			// 
			this.tbcmain.Controls.Add(this.tpgMain);
			this.tbcmain.Controls.Add(this.tpgOptional);
			this.tbcmain.Controls.Add(this.tbpBankAccounts);
			this.tbcmain.Controls.Add(this.tbpPositions);
			this.tbcmain.Controls.Add(this.tpgRegistration);
			this.tbcmain.Controls.Add(this.tpgCreditCards);
			this.tbcmain.Controls.Add(this.tpgAddress);
			this.tbcmain.Controls.Add(this.tpgLogo);
			this.tbcmain.Controls.Add(this.tpgDocuments);
			this.tbcmain.Name = "tbcmain";
			this.tbcmain.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// tpgMain
			// 
			this.tpgMain.Controls.Add(this.lblSurname);
			this.tpgMain.Controls.Add(this.txtCompany);
			this.tpgMain.Controls.Add(this.lblTitles);
			this.tpgMain.Controls.Add(this.txtOperator);
			this.tpgMain.Controls.Add(this.lblFirstName);
			this.tpgMain.Controls.Add(this.txtTitles);
			this.tpgMain.Controls.Add(this.lblokres);
			this.tpgMain.Controls.Add(this.txtName);
			this.tpgMain.Controls.Add(this.lblClanovokr);
			this.tpgMain.Controls.Add(this.txtOffice);
			this.tpgMain.Controls.Add(this.lblBankUcet);
			this.tpgMain.Controls.Add(this.txtClanovred);
			this.tpgMain.Controls.Add(this.lblTelefon);
			this.tpgMain.Controls.Add(this.txtokres);
			this.tpgMain.Controls.Add(this.lblAccountNumber);
			this.tpgMain.Controls.Add(this.txtAccountNumber);
			this.tpgMain.Controls.Add(this.pLabel3);
			this.tpgMain.Controls.Add(this.lblOffice);
			this.tpgMain.Controls.Add(this.dtpEmp_DoB);
			this.tpgMain.Controls.Add(this.pnlFrom);
			this.tpgMain.Controls.Add(this.cmbBillingCountry);
			this.tpgMain.Controls.Add(this.pLabel5);
			this.tpgMain.Controls.Add(this.pLabel4);
			this.tpgMain.Controls.Add(this.cmbPriceType);
			this.tpgMain.Controls.Add(this.txtCredit);
			this.tpgMain.Controls.Add(this.pLabel42);
			this.tpgMain.Controls.Add(this.lblBIC);
			this.tpgMain.Controls.Add(this.pLabel8);
			this.tpgMain.Controls.Add(this.pLabel7);
			this.tpgMain.Controls.Add(this.pLabel6);
			this.tpgMain.Controls.Add(this.pLabel14);
			this.tpgMain.Controls.Add(this.pLabel19);
			this.tpgMain.Controls.Add(this.pLabel1);
			this.tpgMain.Controls.Add(this.txtCreditLimitsInPercent);
			this.tpgMain.Controls.Add(this.pGroupBox2);
			this.tpgMain.Controls.Add(this.pLabel9);
			this.tpgMain.Controls.Add(this.txtCompanyIdentifier);
			this.tpgMain.Controls.Add(this.txtWWW);
			this.tpgMain.Controls.Add(this.pLabel10);
			this.tpgMain.Controls.Add(this.txtPlant);
			this.tpgMain.Controls.Add(this.txtMail);
			this.tpgMain.Controls.Add(this.pLabel11);
			this.tpgMain.Controls.Add(this.lblICO);
			this.tpgMain.Controls.Add(this.lblDICCheckTSS);
			this.tpgMain.Controls.Add(this.pLabel15);
			this.tpgMain.Controls.Add(this.txtPersonBirthNumber);
			this.tpgMain.Controls.Add(this.pLabel12);
			this.tpgMain.Controls.Add(this.pLabel16);
			this.tpgMain.Controls.Add(this.txtTel);
			this.tpgMain.Controls.Add(this.pLabel17);
			this.tpgMain.Controls.Add(this.pLabel18);
			this.tpgMain.Controls.Add(this.txtReportAdditionalInfo);
			this.tpgMain.Controls.Add(this.lblReportAdditionalInfo);
			this.tpgMain.Controls.Add(this.pcreatorinfo);
			this.tpgMain.Controls.Add(this.pnlSettings);
			this.tpgMain.Controls.Add(this.pLabel28);
			this.tpgMain.Controls.Add(this.chkPrintDualLangSalesInv);
			this.tpgMain.Controls.Add(this.lblPayrollCompanyType);
			this.tpgMain.Controls.Add(this.cmbPayrollCompanyType);
			this.tpgMain.Controls.Add(this.txtBankAccount);
			this.tpgMain.Controls.Add(this.pLabel29);
			this.tpgMain.Controls.Add(this.cmbSecondLanguage);
			this.tpgMain.Controls.Add(this.pLabel13);
			this.tpgMain.Controls.Add(this.pLabel30);
			this.tpgMain.Controls.Add(this.cmbPaymentCurrency);
			this.tpgMain.Controls.Add(this.txtMinSchedFrom);
			this.tpgMain.Controls.Add(this.lblMinSchedFrom);
			this.tpgMain.Name = "tpgMain";
			this.tpgMain.Text = "tpgMain";
			// 
			// tpgOptional
			// 
			this.tpgOptional.Controls.Add(this.dgvContacts);
			this.tpgOptional.Controls.Add(this.pnlDetailButtons);
			this.tpgOptional.Name = "tpgOptional";
			this.tpgOptional.Text = "tpgOptional";
			// 
			// pLabel2
			// 
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.Location = new System.Drawing.Point(8, 60);
			this.pLabel2.Size = new System.Drawing.Size(140, 20);
			this.pLabel2.Tag = "0";
			this.pLabel2.Text = "Фирма";
			this.pLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftLabel_MouseDown);
			this.pLabel2.MouseEnter += new System.EventHandler(this.tabPage_MouseEnter);
			this.pLabel2.MouseLeave += new System.EventHandler(this.tabPage_MouseLeave);
			// 
			// pLabel3
			// 
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.Location = new System.Drawing.Point(8, 112);
			this.pLabel3.Size = new System.Drawing.Size(124, 20);
			this.pLabel3.Text = "pLabel3";
			// 
			// lblOffice
			// 
			this.lblOffice.Name = "lblOffice";
			this.lblOffice.Location = new System.Drawing.Point(138, 112);
			this.lblOffice.Size = new System.Drawing.Size(124, 20);
			this.lblOffice.Text = "lblOffice";
			// 
			// dtpEmp_DoB
			// 
			this.dtpEmp_DoB.Name = "dtpEmp_DoB";
			this.dtpEmp_DoB.Location = new System.Drawing.Point(268, 112);
			this.dtpEmp_DoB.Size = new System.Drawing.Size(124, 20);
			// 
			// pnlFrom
			// 
			this.pnlFrom.Name = "pnlFrom";
			this.pnlFrom.Location = new System.Drawing.Point(398, 112);
			this.pnlFrom.Size = new System.Drawing.Size(124, 20);
			// 
			// cmbBillingCountry
			// 
			this.cmbBillingCountry.Name = "cmbBillingCountry";
			this.cmbBillingCountry.Location = new System.Drawing.Point(8, 138);
			this.cmbBillingCountry.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel5
			// 
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.Location = new System.Drawing.Point(138, 138);
			this.pLabel5.Size = new System.Drawing.Size(124, 20);
			this.pLabel5.Text = "pLabel5";
			// 
			// pLabel4
			// 
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.Location = new System.Drawing.Point(268, 138);
			this.pLabel4.Size = new System.Drawing.Size(124, 20);
			this.pLabel4.Text = "pLabel4";
			// 
			// dgvContacts
			// 
			this.dgvContacts.Name = "dgvContacts";
			this.dgvContacts.GridSettings = this.grs;
			this.dgvContacts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvContacts.ReadOnly = true;
			// 
			// pnlDetailButtons
			// 
			this.pnlDetailButtons.Controls.Add(this.btnNewContact);
			this.pnlDetailButtons.Controls.Add(this.btnMarkContactDefault);
			this.pnlDetailButtons.Controls.Add(this.lblContactsFrom);
			this.pnlDetailButtons.Controls.Add(this.btnDeleteContact);
			this.pnlDetailButtons.Controls.Add(this.btnEditContact);
			this.pnlDetailButtons.Name = "pnlDetailButtons";
			this.pnlDetailButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDetailButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// btnNewContact
			// 
			this.btnNewContact.Name = "btnNewContact";
			this.btnNewContact.Location = new System.Drawing.Point(4, 4);
			this.btnNewContact.Size = new System.Drawing.Size(90, 24);
			this.btnNewContact.Text = "NewContact";
			// 
			// btnMarkContactDefault
			// 
			this.btnMarkContactDefault.Name = "btnMarkContactDefault";
			this.btnMarkContactDefault.Location = new System.Drawing.Point(98, 4);
			this.btnMarkContactDefault.Size = new System.Drawing.Size(90, 24);
			this.btnMarkContactDefault.Text = "MarkContactDefault";
			// 
			// lblContactsFrom
			// 
			this.lblContactsFrom.Name = "lblContactsFrom";
			this.lblContactsFrom.Location = new System.Drawing.Point(192, 4);
			this.lblContactsFrom.Size = new System.Drawing.Size(90, 24);
			this.lblContactsFrom.Text = "ContactsFrom";
			// 
			// cmbPriceType
			// 
			this.cmbPriceType.Name = "cmbPriceType";
			this.cmbPriceType.Location = new System.Drawing.Point(398, 138);
			this.cmbPriceType.Size = new System.Drawing.Size(124, 20);
			// 
			// txtCredit
			// 
			this.txtCredit.Name = "txtCredit";
			this.txtCredit.Location = new System.Drawing.Point(8, 164);
			this.txtCredit.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel42
			// 
			this.pLabel42.Name = "pLabel42";
			this.pLabel42.Location = new System.Drawing.Point(138, 164);
			this.pLabel42.Size = new System.Drawing.Size(124, 20);
			this.pLabel42.Text = "pLabel42";
			// 
			// lblBIC
			// 
			this.lblBIC.Name = "lblBIC";
			this.lblBIC.Location = new System.Drawing.Point(268, 164);
			this.lblBIC.Size = new System.Drawing.Size(124, 20);
			this.lblBIC.Text = "lblBIC";
			// 
			// tbpBankAccounts
			// 
			this.tbpBankAccounts.Controls.Add(this.dgvBankAccounts);
			this.tbpBankAccounts.Controls.Add(this.pbuttonBank);
			this.tbpBankAccounts.Name = "tbpBankAccounts";
			this.tbpBankAccounts.Text = "tbpBankAccounts";
			// 
			// dgvBankAccounts
			// 
			this.dgvBankAccounts.Name = "dgvBankAccounts";
			this.dgvBankAccounts.GridSettings = this.grs;
			this.dgvBankAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBankAccounts.ReadOnly = true;
			// 
			// pbuttonBank
			// 
			this.pbuttonBank.Controls.Add(this.btnNewBank);
			this.pbuttonBank.Controls.Add(this.btnEditBank);
			this.pbuttonBank.Controls.Add(this.btnDeleteBank);
			this.pbuttonBank.Controls.Add(this.btnMarkBankDefault);
			this.pbuttonBank.Name = "pbuttonBank";
			this.pbuttonBank.Dock = System.Windows.Forms.DockStyle.Top;
			this.pbuttonBank.Size = new System.Drawing.Size(540, 32);
			// 
			// btnNewBank
			// 
			this.btnNewBank.Name = "btnNewBank";
			this.btnNewBank.Location = new System.Drawing.Point(4, 4);
			this.btnNewBank.Size = new System.Drawing.Size(90, 24);
			this.btnNewBank.Text = "NewBank";
			// 
			// btnEditBank
			// 
			this.btnEditBank.Name = "btnEditBank";
			this.btnEditBank.Location = new System.Drawing.Point(98, 4);
			this.btnEditBank.Size = new System.Drawing.Size(90, 24);
			this.btnEditBank.Text = "EditBank";
			// 
			// btnDeleteBank
			// 
			this.btnDeleteBank.Name = "btnDeleteBank";
			this.btnDeleteBank.Location = new System.Drawing.Point(192, 4);
			this.btnDeleteBank.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteBank.Text = "DeleteBank";
			// 
			// pLabel8
			// 
			this.pLabel8.Name = "pLabel8";
			this.pLabel8.Location = new System.Drawing.Point(398, 164);
			this.pLabel8.Size = new System.Drawing.Size(124, 20);
			this.pLabel8.Text = "pLabel8";
			// 
			// pLabel7
			// 
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.Location = new System.Drawing.Point(8, 190);
			this.pLabel7.Size = new System.Drawing.Size(124, 20);
			this.pLabel7.Text = "pLabel7";
			// 
			// tbpPositions
			// 
			this.tbpPositions.Controls.Add(this.tlpWorks);
			this.tbpPositions.Name = "tbpPositions";
			this.tbpPositions.Text = "tbpPositions";
			// 
			// dgvDocumentsCategories
			// 
			this.dgvDocumentsCategories.Name = "dgvDocumentsCategories";
			this.dgvDocumentsCategories.GridSettings = this.grs;
			this.dgvDocumentsCategories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDocumentsCategories.ReadOnly = true;
			// 
			// dgvManagers
			// 
			this.dgvManagers.Name = "dgvManagers";
			this.dgvManagers.GridSettings = this.grs;
			this.dgvManagers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvManagers.ReadOnly = true;
			// 
			// pnlManagerButtons
			// 
			this.pnlManagerButtons.Controls.Add(this.btnNewManager);
			this.pnlManagerButtons.Controls.Add(this.btnEditManager);
			this.pnlManagerButtons.Controls.Add(this.btnDeleteManager);
			this.pnlManagerButtons.Controls.Add(this.btnMarkManagerDefault);
			this.pnlManagerButtons.Name = "pnlManagerButtons";
			this.pnlManagerButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlManagerButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// btnNewManager
			// 
			this.btnNewManager.Name = "btnNewManager";
			this.btnNewManager.Location = new System.Drawing.Point(4, 4);
			this.btnNewManager.Size = new System.Drawing.Size(90, 24);
			this.btnNewManager.Text = "NewManager";
			// 
			// btnEditManager
			// 
			this.btnEditManager.Name = "btnEditManager";
			this.btnEditManager.Location = new System.Drawing.Point(98, 4);
			this.btnEditManager.Size = new System.Drawing.Size(90, 24);
			this.btnEditManager.Text = "EditManager";
			// 
			// btnDeleteManager
			// 
			this.btnDeleteManager.Name = "btnDeleteManager";
			this.btnDeleteManager.Location = new System.Drawing.Point(192, 4);
			this.btnDeleteManager.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteManager.Text = "DeleteManager";
			// 
			// pnlCategoryButtons
			// 
			this.pnlCategoryButtons.Controls.Add(this.btnNewCategory);
			this.pnlCategoryButtons.Controls.Add(this.btnEditCategory);
			this.pnlCategoryButtons.Controls.Add(this.btnDeleteCategory);
			this.pnlCategoryButtons.Name = "pnlCategoryButtons";
			this.pnlCategoryButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCategoryButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// btnNewCategory
			// 
			this.btnNewCategory.Name = "btnNewCategory";
			this.btnNewCategory.Location = new System.Drawing.Point(4, 4);
			this.btnNewCategory.Size = new System.Drawing.Size(90, 24);
			this.btnNewCategory.Text = "NewCategory";
			// 
			// btnEditCategory
			// 
			this.btnEditCategory.Name = "btnEditCategory";
			this.btnEditCategory.Location = new System.Drawing.Point(98, 4);
			this.btnEditCategory.Size = new System.Drawing.Size(90, 24);
			this.btnEditCategory.Text = "EditCategory";
			// 
			// btnDeleteCategory
			// 
			this.btnDeleteCategory.Name = "btnDeleteCategory";
			this.btnDeleteCategory.Location = new System.Drawing.Point(192, 4);
			this.btnDeleteCategory.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteCategory.Text = "DeleteCategory";
			// 
			// pLabel6
			// 
			this.pLabel6.Name = "pLabel6";
			this.pLabel6.Location = new System.Drawing.Point(138, 190);
			this.pLabel6.Size = new System.Drawing.Size(124, 20);
			this.pLabel6.Text = "pLabel6";
			// 
			// pLabel14
			// 
			this.pLabel14.Name = "pLabel14";
			this.pLabel14.Location = new System.Drawing.Point(268, 190);
			this.pLabel14.Size = new System.Drawing.Size(124, 20);
			this.pLabel14.Text = "pLabel14";
			// 
			// pLabel19
			// 
			this.pLabel19.Name = "pLabel19";
			this.pLabel19.Location = new System.Drawing.Point(398, 190);
			this.pLabel19.Size = new System.Drawing.Size(124, 20);
			this.pLabel19.Text = "pLabel19";
			// 
			// tpgRegistration
			// 
			this.tpgRegistration.Controls.Add(this.pLabel20);
			this.tpgRegistration.Controls.Add(this.txtIDSpecRegister);
			this.tpgRegistration.Controls.Add(this.pLabel21);
			this.tpgRegistration.Controls.Add(this.txtNumberRegistration);
			this.tpgRegistration.Controls.Add(this.pLabel22);
			this.tpgRegistration.Controls.Add(this.txtMobile);
			this.tpgRegistration.Controls.Add(this.pLabel23);
			this.tpgRegistration.Controls.Add(this.txtCountReg);
			this.tpgRegistration.Controls.Add(this.pLabel24);
			this.tpgRegistration.Controls.Add(this.txtSectionRegistration);
			this.tpgRegistration.Controls.Add(this.pLabel27);
			this.tpgRegistration.Controls.Add(this.txtRegistrationCourt);
			this.tpgRegistration.Name = "tpgRegistration";
			this.tpgRegistration.Text = "tpgRegistration";
			// 
			// pLabel20
			// 
			this.pLabel20.Name = "pLabel20";
			this.pLabel20.Location = new System.Drawing.Point(8, 8);
			this.pLabel20.Size = new System.Drawing.Size(124, 20);
			this.pLabel20.Text = "pLabel20";
			// 
			// txtIDSpecRegister
			// 
			this.txtIDSpecRegister.Name = "txtIDSpecRegister";
			this.txtIDSpecRegister.Location = new System.Drawing.Point(138, 8);
			this.txtIDSpecRegister.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel21
			// 
			this.pLabel21.Name = "pLabel21";
			this.pLabel21.Location = new System.Drawing.Point(268, 8);
			this.pLabel21.Size = new System.Drawing.Size(124, 20);
			this.pLabel21.Text = "pLabel21";
			// 
			// txtNumberRegistration
			// 
			this.txtNumberRegistration.Name = "txtNumberRegistration";
			this.txtNumberRegistration.Location = new System.Drawing.Point(398, 8);
			this.txtNumberRegistration.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel22
			// 
			this.pLabel22.Name = "pLabel22";
			this.pLabel22.Location = new System.Drawing.Point(8, 34);
			this.pLabel22.Size = new System.Drawing.Size(124, 20);
			this.pLabel22.Text = "pLabel22";
			// 
			// txtMobile
			// 
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Location = new System.Drawing.Point(138, 34);
			this.txtMobile.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel23
			// 
			this.pLabel23.Name = "pLabel23";
			this.pLabel23.Location = new System.Drawing.Point(268, 34);
			this.pLabel23.Size = new System.Drawing.Size(124, 20);
			this.pLabel23.Text = "pLabel23";
			// 
			// txtCountReg
			// 
			this.txtCountReg.Name = "txtCountReg";
			this.txtCountReg.Location = new System.Drawing.Point(398, 34);
			this.txtCountReg.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel24
			// 
			this.pLabel24.Name = "pLabel24";
			this.pLabel24.Location = new System.Drawing.Point(8, 60);
			this.pLabel24.Size = new System.Drawing.Size(124, 20);
			this.pLabel24.Text = "pLabel24";
			// 
			// txtSectionRegistration
			// 
			this.txtSectionRegistration.Name = "txtSectionRegistration";
			this.txtSectionRegistration.Location = new System.Drawing.Point(138, 60);
			this.txtSectionRegistration.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel27
			// 
			this.pLabel27.Name = "pLabel27";
			this.pLabel27.Location = new System.Drawing.Point(268, 60);
			this.pLabel27.Size = new System.Drawing.Size(124, 20);
			this.pLabel27.Text = "pLabel27";
			// 
			// txtRegistrationCourt
			// 
			this.txtRegistrationCourt.Name = "txtRegistrationCourt";
			this.txtRegistrationCourt.Location = new System.Drawing.Point(398, 60);
			this.txtRegistrationCourt.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel1
			// 
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.Location = new System.Drawing.Point(8, 216);
			this.pLabel1.Size = new System.Drawing.Size(124, 20);
			this.pLabel1.Text = "pLabel1";
			// 
			// txtCreditLimitsInPercent
			// 
			this.txtCreditLimitsInPercent.Name = "txtCreditLimitsInPercent";
			this.txtCreditLimitsInPercent.Location = new System.Drawing.Point(138, 216);
			this.txtCreditLimitsInPercent.Size = new System.Drawing.Size(124, 20);
			// 
			// pGroupBox2
			// 
			this.pGroupBox2.Name = "pGroupBox2";
			this.pGroupBox2.Location = new System.Drawing.Point(268, 216);
			this.pGroupBox2.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel9
			// 
			this.pLabel9.Name = "pLabel9";
			this.pLabel9.Location = new System.Drawing.Point(398, 216);
			this.pLabel9.Size = new System.Drawing.Size(124, 20);
			this.pLabel9.Text = "pLabel9";
			// 
			// txtCompanyIdentifier
			// 
			this.txtCompanyIdentifier.Name = "txtCompanyIdentifier";
			this.txtCompanyIdentifier.Location = new System.Drawing.Point(8, 242);
			this.txtCompanyIdentifier.Size = new System.Drawing.Size(124, 20);
			// 
			// txtWWW
			// 
			this.txtWWW.Name = "txtWWW";
			this.txtWWW.Location = new System.Drawing.Point(138, 242);
			this.txtWWW.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel10
			// 
			this.pLabel10.Name = "pLabel10";
			this.pLabel10.Location = new System.Drawing.Point(268, 242);
			this.pLabel10.Size = new System.Drawing.Size(124, 20);
			this.pLabel10.Text = "pLabel10";
			// 
			// txtPlant
			// 
			this.txtPlant.Name = "txtPlant";
			this.txtPlant.Location = new System.Drawing.Point(398, 242);
			this.txtPlant.Size = new System.Drawing.Size(124, 20);
			// 
			// txtMail
			// 
			this.txtMail.Name = "txtMail";
			this.txtMail.Location = new System.Drawing.Point(8, 268);
			this.txtMail.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel11
			// 
			this.pLabel11.Name = "pLabel11";
			this.pLabel11.Location = new System.Drawing.Point(138, 268);
			this.pLabel11.Size = new System.Drawing.Size(124, 20);
			this.pLabel11.Text = "pLabel11";
			// 
			// lblICO
			// 
			this.lblICO.Name = "lblICO";
			this.lblICO.Location = new System.Drawing.Point(268, 268);
			this.lblICO.Size = new System.Drawing.Size(124, 20);
			this.lblICO.Text = "lblICO";
			// 
			// lblDICCheckTSS
			// 
			this.lblDICCheckTSS.Name = "lblDICCheckTSS";
			this.lblDICCheckTSS.Location = new System.Drawing.Point(398, 268);
			this.lblDICCheckTSS.Size = new System.Drawing.Size(124, 20);
			this.lblDICCheckTSS.Text = "lblDICCheckTSS";
			// 
			// tpgCreditCards
			// 
			this.tpgCreditCards.Controls.Add(this.dgvCreditCards);
			this.tpgCreditCards.Controls.Add(this.pnlCreditCardButtons);
			this.tpgCreditCards.Name = "tpgCreditCards";
			this.tpgCreditCards.Text = "tpgCreditCards";
			// 
			// dgvCreditCards
			// 
			this.dgvCreditCards.Name = "dgvCreditCards";
			this.dgvCreditCards.GridSettings = this.grs;
			this.dgvCreditCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCreditCards.ReadOnly = true;
			// 
			// pnlCreditCardButtons
			// 
			this.pnlCreditCardButtons.Controls.Add(this.btnNewCreditCard);
			this.pnlCreditCardButtons.Controls.Add(this.btnEditCreditCard);
			this.pnlCreditCardButtons.Controls.Add(this.btnDeleteCreditCard);
			this.pnlCreditCardButtons.Controls.Add(this.btnMarkCreditCardDefault);
			this.pnlCreditCardButtons.Name = "pnlCreditCardButtons";
			this.pnlCreditCardButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCreditCardButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// btnNewCreditCard
			// 
			this.btnNewCreditCard.Name = "btnNewCreditCard";
			this.btnNewCreditCard.Location = new System.Drawing.Point(4, 4);
			this.btnNewCreditCard.Size = new System.Drawing.Size(90, 24);
			this.btnNewCreditCard.Text = "NewCreditCard";
			// 
			// btnEditCreditCard
			// 
			this.btnEditCreditCard.Name = "btnEditCreditCard";
			this.btnEditCreditCard.Location = new System.Drawing.Point(98, 4);
			this.btnEditCreditCard.Size = new System.Drawing.Size(90, 24);
			this.btnEditCreditCard.Text = "EditCreditCard";
			// 
			// btnDeleteCreditCard
			// 
			this.btnDeleteCreditCard.Name = "btnDeleteCreditCard";
			this.btnDeleteCreditCard.Location = new System.Drawing.Point(192, 4);
			this.btnDeleteCreditCard.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteCreditCard.Text = "DeleteCreditCard";
			// 
			// pLabel15
			// 
			this.pLabel15.Name = "pLabel15";
			this.pLabel15.Location = new System.Drawing.Point(8, 294);
			this.pLabel15.Size = new System.Drawing.Size(124, 20);
			this.pLabel15.Text = "pLabel15";
			// 
			// btnMarkBankDefault
			// 
			this.btnMarkBankDefault.Name = "btnMarkBankDefault";
			this.btnMarkBankDefault.Location = new System.Drawing.Point(286, 4);
			this.btnMarkBankDefault.Size = new System.Drawing.Size(90, 24);
			this.btnMarkBankDefault.Text = "MarkBankDefault";
			// 
			// btnDeleteContact
			// 
			this.btnDeleteContact.Name = "btnDeleteContact";
			this.btnDeleteContact.Location = new System.Drawing.Point(286, 4);
			this.btnDeleteContact.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteContact.Text = "DeleteContact";
			// 
			// btnEditContact
			// 
			this.btnEditContact.Name = "btnEditContact";
			this.btnEditContact.Location = new System.Drawing.Point(380, 4);
			this.btnEditContact.Size = new System.Drawing.Size(90, 24);
			this.btnEditContact.Text = "EditContact";
			// 
			// btnMarkCreditCardDefault
			// 
			this.btnMarkCreditCardDefault.Name = "btnMarkCreditCardDefault";
			this.btnMarkCreditCardDefault.Location = new System.Drawing.Point(286, 4);
			this.btnMarkCreditCardDefault.Size = new System.Drawing.Size(90, 24);
			this.btnMarkCreditCardDefault.Text = "MarkCreditCardDefault";
			// 
			// btnMarkManagerDefault
			// 
			this.btnMarkManagerDefault.Name = "btnMarkManagerDefault";
			this.btnMarkManagerDefault.Location = new System.Drawing.Point(286, 4);
			this.btnMarkManagerDefault.Size = new System.Drawing.Size(90, 24);
			this.btnMarkManagerDefault.Text = "MarkManagerDefault";
			// 
			// txtPersonBirthNumber
			// 
			this.txtPersonBirthNumber.Name = "txtPersonBirthNumber";
			this.txtPersonBirthNumber.Location = new System.Drawing.Point(138, 294);
			this.txtPersonBirthNumber.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel12
			// 
			this.pLabel12.Name = "pLabel12";
			this.pLabel12.Location = new System.Drawing.Point(268, 294);
			this.pLabel12.Size = new System.Drawing.Size(124, 20);
			this.pLabel12.Text = "pLabel12";
			// 
			// pLabel16
			// 
			this.pLabel16.Name = "pLabel16";
			this.pLabel16.Location = new System.Drawing.Point(398, 294);
			this.pLabel16.Size = new System.Drawing.Size(124, 20);
			this.pLabel16.Text = "pLabel16";
			// 
			// tpgAddress
			// 
			this.tpgAddress.Controls.Add(this.ucAddress);
			this.tpgAddress.Name = "tpgAddress";
			this.tpgAddress.Text = "tpgAddress";
			// 
			// ucAddress
			// 
			this.ucAddress.Name = "ucAddress";
			this.ucAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// txtTel
			// 
			this.txtTel.Name = "txtTel";
			this.txtTel.Location = new System.Drawing.Point(8, 320);
			this.txtTel.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel17
			// 
			this.pLabel17.Name = "pLabel17";
			this.pLabel17.Location = new System.Drawing.Point(138, 320);
			this.pLabel17.Size = new System.Drawing.Size(124, 20);
			this.pLabel17.Text = "pLabel17";
			// 
			// pLabel18
			// 
			this.pLabel18.Name = "pLabel18";
			this.pLabel18.Location = new System.Drawing.Point(268, 320);
			this.pLabel18.Size = new System.Drawing.Size(124, 20);
			this.pLabel18.Text = "pLabel18";
			// 
			// tpgLogo
			// 
			this.tpgLogo.Controls.Add(this.picLogo);
			this.tpgLogo.Controls.Add(this.pPanel4);
			this.tpgLogo.Name = "tpgLogo";
			this.tpgLogo.Text = "tpgLogo";
			// 
			// picLogo
			// 
			this.picLogo.Name = "picLogo";
			this.picLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// btnSelectImage
			// 
			this.btnSelectImage.Name = "btnSelectImage";
			this.btnSelectImage.Location = new System.Drawing.Point(4, 4);
			this.btnSelectImage.Size = new System.Drawing.Size(90, 24);
			this.btnSelectImage.Text = "SelectImage";
			// 
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.btnSelectImage);
			this.pPanel4.Controls.Add(this.lblInfo);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel4.Size = new System.Drawing.Size(540, 32);
			// 
			// lblInfo
			// 
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Location = new System.Drawing.Point(98, 4);
			this.lblInfo.Size = new System.Drawing.Size(90, 24);
			this.lblInfo.Text = "Info";
			// 
			// tpgDocuments
			// 
			this.tpgDocuments.Controls.Add(this.ucDocuments);
			this.tpgDocuments.Name = "tpgDocuments";
			this.tpgDocuments.Text = "tpgDocuments";
			// 
			// ucDocuments
			// 
			this.ucDocuments.Name = "ucDocuments";
			this.ucDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// txtReportAdditionalInfo
			// 
			this.txtReportAdditionalInfo.Name = "txtReportAdditionalInfo";
			this.txtReportAdditionalInfo.Location = new System.Drawing.Point(398, 320);
			this.txtReportAdditionalInfo.Size = new System.Drawing.Size(124, 20);
			// 
			// lblReportAdditionalInfo
			// 
			this.lblReportAdditionalInfo.Name = "lblReportAdditionalInfo";
			this.lblReportAdditionalInfo.Location = new System.Drawing.Point(8, 346);
			this.lblReportAdditionalInfo.Size = new System.Drawing.Size(124, 20);
			this.lblReportAdditionalInfo.Text = "lblReportAdditionalInfo";
			// 
			// tlpWorks
			// 
			this.tlpWorks.Controls.Add(this.dgvDocumentsCategories);
			this.tlpWorks.Controls.Add(this.dgvManagers);
			this.tlpWorks.Controls.Add(this.pnlManagerButtons);
			this.tlpWorks.Controls.Add(this.pnlCategoryButtons);
			this.tlpWorks.Controls.Add(this.pnlWorks);
			this.tlpWorks.Controls.Add(this.pnlAdscriptions);
			this.tlpWorks.Name = "tlpWorks";
			this.tlpWorks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpWorks.ColumnCount = 2;
			this.tlpWorks.RowCount = 3;
			// 
			// pnlWorks
			// 
			this.pnlWorks.Controls.Add(this.dgvWorks);
			this.pnlWorks.Controls.Add(this.tls);
			this.pnlWorks.Controls.Add(this.pLabel25);
			this.pnlWorks.Name = "pnlWorks";
			this.pnlWorks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlWorks.Size = new System.Drawing.Size(540, 32);
			// 
			// dgvWorks
			// 
			this.dgvWorks.Name = "dgvWorks";
			this.dgvWorks.GridSettings = this.grs;
			this.dgvWorks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvWorks.ReadOnly = true;
			// 
			// tls
			// 
			this.tls.Items.Add(this.btnNewWork);
			this.tls.Items.Add(this.btnEditWork);
			this.tls.Items.Add(this.btnDeleteWork);
			this.tls.Name = "tls";
			// 
			// btnNewWork
			// 
			this.btnNewWork.Name = "btnNewWork";
			this.btnNewWork.Text = "NewWork";
			// 
			// btnEditWork
			// 
			this.btnEditWork.Name = "btnEditWork";
			this.btnEditWork.Text = "EditWork";
			// 
			// btnDeleteWork
			// 
			this.btnDeleteWork.Name = "btnDeleteWork";
			this.btnDeleteWork.Text = "DeleteWork";
			// 
			// pLabel25
			// 
			this.pLabel25.Name = "pLabel25";
			this.pLabel25.Dock = System.Windows.Forms.DockStyle.Top;
			this.pLabel25.Text = "pLabel25";
			// 
			// pnlAdscriptions
			// 
			this.pnlAdscriptions.Controls.Add(this.dgvAdscriptions);
			this.pnlAdscriptions.Controls.Add(this.tlsFOp);
			this.pnlAdscriptions.Controls.Add(this.pLabel26);
			this.pnlAdscriptions.Name = "pnlAdscriptions";
			this.pnlAdscriptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAdscriptions.Size = new System.Drawing.Size(540, 32);
			// 
			// dgvAdscriptions
			// 
			this.dgvAdscriptions.Name = "dgvAdscriptions";
			this.dgvAdscriptions.GridSettings = this.grs;
			this.dgvAdscriptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvAdscriptions.ReadOnly = true;
			// 
			// tlsFOp
			// 
			this.tlsFOp.Items.Add(this.btnNewAdscription);
			this.tlsFOp.Items.Add(this.btnEditAdscription);
			this.tlsFOp.Items.Add(this.btnDeleteAdscription);
			this.tlsFOp.Name = "tlsFOp";
			// 
			// btnNewAdscription
			// 
			this.btnNewAdscription.Name = "btnNewAdscription";
			this.btnNewAdscription.Text = "NewAdscription";
			// 
			// btnEditAdscription
			// 
			this.btnEditAdscription.Name = "btnEditAdscription";
			this.btnEditAdscription.Text = "EditAdscription";
			// 
			// btnDeleteAdscription
			// 
			this.btnDeleteAdscription.Name = "btnDeleteAdscription";
			this.btnDeleteAdscription.Text = "DeleteAdscription";
			// 
			// pLabel26
			// 
			this.pLabel26.Name = "pLabel26";
			this.pLabel26.Dock = System.Windows.Forms.DockStyle.Top;
			this.pLabel26.Text = "pLabel26";
			// 
			// pcreatorinfo
			// 
			this.pcreatorinfo.Name = "pcreatorinfo";
			this.pcreatorinfo.Location = new System.Drawing.Point(138, 346);
			this.pcreatorinfo.Size = new System.Drawing.Size(124, 20);
			// 
			// pnlSettings
			// 
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.Location = new System.Drawing.Point(268, 346);
			this.pnlSettings.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel28
			// 
			this.pLabel28.Name = "pLabel28";
			this.pLabel28.Location = new System.Drawing.Point(398, 346);
			this.pLabel28.Size = new System.Drawing.Size(124, 20);
			this.pLabel28.Text = "pLabel28";
			// 
			// chkPrintDualLangSalesInv
			// 
			this.chkPrintDualLangSalesInv.Name = "chkPrintDualLangSalesInv";
			this.chkPrintDualLangSalesInv.Location = new System.Drawing.Point(8, 372);
			this.chkPrintDualLangSalesInv.Size = new System.Drawing.Size(124, 20);
			this.chkPrintDualLangSalesInv.Text = "chkPrintDualLangSalesInv";
			// 
			// lblPayrollCompanyType
			// 
			this.lblPayrollCompanyType.Name = "lblPayrollCompanyType";
			this.lblPayrollCompanyType.Location = new System.Drawing.Point(138, 372);
			this.lblPayrollCompanyType.Size = new System.Drawing.Size(124, 20);
			this.lblPayrollCompanyType.Text = "lblPayrollCompanyType";
			// 
			// cmbPayrollCompanyType
			// 
			this.cmbPayrollCompanyType.Name = "cmbPayrollCompanyType";
			this.cmbPayrollCompanyType.Location = new System.Drawing.Point(268, 372);
			this.cmbPayrollCompanyType.Size = new System.Drawing.Size(124, 20);
			// 
			// txtBankAccount
			// 
			this.txtBankAccount.Name = "txtBankAccount";
			this.txtBankAccount.Location = new System.Drawing.Point(398, 372);
			this.txtBankAccount.Size = new System.Drawing.Size(124, 20);
			// 
			// pLabel29
			// 
			this.pLabel29.Name = "pLabel29";
			this.pLabel29.Location = new System.Drawing.Point(8, 398);
			this.pLabel29.Size = new System.Drawing.Size(124, 20);
			this.pLabel29.Text = "pLabel29";
			// 
			// cmbSecondLanguage
			// 
			this.cmbSecondLanguage.Name = "cmbSecondLanguage";
			this.cmbSecondLanguage.Location = new System.Drawing.Point(138, 398);
			this.cmbSecondLanguage.Size = new System.Drawing.Size(124, 20);
			this.cmbSecondLanguage.Items.AddRange(new object[] {"English", "Deutsch"});
			// 
			// pLabel13
			// 
			this.pLabel13.Name = "pLabel13";
			this.pLabel13.Location = new System.Drawing.Point(268, 398);
			this.pLabel13.Size = new System.Drawing.Size(124, 20);
			this.pLabel13.Text = "pLabel13";
			// 
			// pLabel30
			// 
			this.pLabel30.Name = "pLabel30";
			this.pLabel30.Location = new System.Drawing.Point(398, 398);
			this.pLabel30.Size = new System.Drawing.Size(124, 20);
			this.pLabel30.Text = "pLabel30";
			// 
			// cmbPaymentCurrency
			// 
			this.cmbPaymentCurrency.Name = "cmbPaymentCurrency";
			this.cmbPaymentCurrency.Location = new System.Drawing.Point(8, 424);
			this.cmbPaymentCurrency.Size = new System.Drawing.Size(124, 20);
			// 
			// txtMinSchedFrom
			// 
			this.txtMinSchedFrom.Name = "txtMinSchedFrom";
			this.txtMinSchedFrom.Location = new System.Drawing.Point(138, 424);
			this.txtMinSchedFrom.Size = new System.Drawing.Size(124, 20);
			// 
			// lblMinSchedFrom
			// 
			this.lblMinSchedFrom.Name = "lblMinSchedFrom";
			this.lblMinSchedFrom.Location = new System.Drawing.Point(268, 424);
			this.lblMinSchedFrom.Size = new System.Drawing.Size(124, 20);
			this.lblMinSchedFrom.Text = "lblMinSchedFrom";
			// 
			// pageDlgLeftMenu
			// 
			this.pageDlgLeftMenu.Controls.Add(this.tbGeneral);
			this.pageDlgLeftMenu.Controls.Add(this.tbPeriod);
			this.pageDlgLeftMenu.Controls.Add(this.tbCompany);
			this.pageDlgLeftMenu.Controls.Add(this.tbCompanyBankAccounts);
			this.pageDlgLeftMenu.Controls.Add(this.tbOwnerDesks);
			this.pageDlgLeftMenu.Name = "pageDlgLeftMenu";
			this.pageDlgLeftMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pageDlgLeftMenu.SelectedIndexChanged += new System.EventHandler(this.pageDlgLeftMenu_SelectedIndexChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageBankAccounts);
			this.tabControl1.Controls.Add(this.tabPageDailyBalanceReports);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPageOwnerDesks);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// tbGeneral
			// 
			this.tbGeneral.Controls.Add(this.tbcmain);
			this.tbGeneral.Name = "tbGeneral";
			this.tbGeneral.Text = "Фирма";
			// 
			// tbPeriod
			// 
			this.tbPeriod.Controls.Add(this.gvTaxPeriod);
			this.tbPeriod.Controls.Add(this.pnlPeriodButtons);
			this.tbPeriod.Name = "tbPeriod";
			this.tbPeriod.Text = "Периоди";
			// 
			// tbCompany
			// 
			this.tbCompany.Controls.Add(this.gvCompany);
			this.tbCompany.Controls.Add(this.pnlCompanyButtons);
			this.tbCompany.Controls.Add(this.pnlCoInfo);
			this.tbCompany.Name = "tbCompany";
			this.tbCompany.Text = "Фирми";
			// 
			// tbCompanyBankAccounts
			// 
			this.tbCompanyBankAccounts.Controls.Add(this.tabControl1);
			this.tbCompanyBankAccounts.Name = "tbCompanyBankAccounts";
			this.tbCompanyBankAccounts.Text = "Банкови сметки";
			// 
			// tbOwnerDesks
			// 
			this.tbOwnerDesks.Controls.Add(this.tabControl2);
			this.tbOwnerDesks.Name = "tbOwnerDesks";
			this.tbOwnerDesks.Text = "Каси";
			// 
			// tabPageBankAccounts
			// 
			this.tabPageBankAccounts.Controls.Add(this.gvOwnerBankAccounts);
			this.tabPageBankAccounts.Controls.Add(this.pnlBankAccButtons);
			this.tabPageBankAccounts.Name = "tabPageBankAccounts";
			this.tabPageBankAccounts.Text = "Банкови сметки";
			// 
			// tabPageDailyBalanceReports
			// 
			this.tabPageDailyBalanceReports.Controls.Add(this.gvDailyBalHeader);
			this.tabPageDailyBalanceReports.Controls.Add(this.gvDailyBalDetails);
			this.tabPageDailyBalanceReports.Controls.Add(this.pnlDailyBalButtons);
			this.tabPageDailyBalanceReports.Name = "tabPageDailyBalanceReports";
			this.tabPageDailyBalanceReports.Text = "Сальдови справки";
			// 
			// tabPageOwnerDesks
			// 
			this.tabPageOwnerDesks.Controls.Add(this.gvOwnerDesks);
			this.tabPageOwnerDesks.Controls.Add(this.pnlOwnerDeskButtons);
			this.tabPageOwnerDesks.Name = "tabPageOwnerDesks";
			this.tabPageOwnerDesks.Text = "Каси";
			this.tabPageOwnerDesks.Tag = "ftbl_cash_desk";
			// 
			// gvTaxPeriod
			// 
			this.gvTaxPeriod.Name = "gvTaxPeriod";
			this.gvTaxPeriod.GridSettings = this.grs;
			this.gvTaxPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvTaxPeriod.ReadOnly = true;
			// 
			// gvCompany
			// 
			this.gvCompany.Name = "gvCompany";
			this.gvCompany.GridSettings = this.grs;
			this.gvCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvCompany.ReadOnly = true;
			this.gvCompany.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCompany_CellDoubleClick);
			// 
			// gvOwnerBankAccounts
			// 
			this.gvOwnerBankAccounts.Name = "gvOwnerBankAccounts";
			this.gvOwnerBankAccounts.GridSettings = this.grs;
			this.gvOwnerBankAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvOwnerBankAccounts.ReadOnly = true;
			this.gvOwnerBankAccounts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOwnerBankAccounts_CellDoubleClick);
			// 
			// gvDailyBalHeader
			// 
			this.gvDailyBalHeader.Name = "gvDailyBalHeader";
			this.gvDailyBalHeader.GridSettings = this.grs;
			this.gvDailyBalHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvDailyBalHeader.ReadOnly = true;
			this.gvDailyBalHeader.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvDailyBalHeader_CellDoubleClick);
			// 
			// gvOwnerDesks
			// 
			this.gvOwnerDesks.Name = "gvOwnerDesks";
			this.gvOwnerDesks.GridSettings = this.grs;
			this.gvOwnerDesks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvOwnerDesks.ReadOnly = true;
			this.gvOwnerDesks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvOwnerDesks_CellDoubleClick);
			// 
			// gvDailyBalDetails
			// 
			this.gvDailyBalDetails.Name = "gvDailyBalDetails";
			this.gvDailyBalDetails.GridSettings = this.grs;
			this.gvDailyBalDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvDailyBalDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gvDailyBalDetails.Size = new System.Drawing.Size(540, 120);
			this.gvDailyBalDetails.ReadOnly = true;
			// 
			// pnlPeriodButtons
			// 
			this.pnlPeriodButtons.Controls.Add(this.btnPeriodUpdate);
			this.pnlPeriodButtons.Controls.Add(this.btnEditPeriod);
			this.pnlPeriodButtons.Controls.Add(this.btnDelete);
			this.pnlPeriodButtons.Name = "pnlPeriodButtons";
			this.pnlPeriodButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPeriodButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// pnlCompanyButtons
			// 
			this.pnlCompanyButtons.Controls.Add(this.btnNewCompany);
			this.pnlCompanyButtons.Controls.Add(this.btnEditCompany);
			this.pnlCompanyButtons.Controls.Add(this.btnDeleteCompany);
			this.pnlCompanyButtons.Name = "pnlCompanyButtons";
			this.pnlCompanyButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCompanyButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// pnlCoInfo
			// 
			this.pnlCoInfo.Controls.Add(this.txCompanyNm);
			this.pnlCoInfo.Controls.Add(this.txTaxNo);
			this.pnlCoInfo.Controls.Add(this.txNrBelex);
			this.pnlCoInfo.Controls.Add(this.txCompName3);
			this.pnlCoInfo.Controls.Add(this.txCompName4);
			this.pnlCoInfo.Controls.Add(this.txCompNDS);
			this.pnlCoInfo.Controls.Add(this.txCompNDSpr);
			this.pnlCoInfo.Controls.Add(this.txCompNDSsta);
			this.pnlCoInfo.Controls.Add(this.txRemNDSSum);
			this.pnlCoInfo.Controls.Add(this.txSettRNDSvat);
			this.pnlCoInfo.Controls.Add(this.txCompCity);
			this.pnlCoInfo.Controls.Add(this.txCompAdd);
			this.pnlCoInfo.Controls.Add(this.txCompTel1);
			this.pnlCoInfo.Controls.Add(this.txtTelefon2);
			this.pnlCoInfo.Controls.Add(this.txCompEmail);
			this.pnlCoInfo.Controls.Add(this.txLocalCounryCode);
			this.pnlCoInfo.Controls.Add(this.txLocalCountryName);
			this.pnlCoInfo.Controls.Add(this.txtPayTax);
			this.pnlCoInfo.Controls.Add(this.txCoSettUSEEmail);
			this.pnlCoInfo.Controls.Add(this.txCoSettUSEPass);
			this.pnlCoInfo.Controls.Add(this.txCoSettUSEPortEmail);
			this.pnlCoInfo.Controls.Add(this.txCoSettUSESmtp);
			this.pnlCoInfo.Controls.Add(this.txtSettTaxOffice);
			this.pnlCoInfo.Controls.Add(this.txtSettManager);
			this.pnlCoInfo.Controls.Add(this.txDepoAmnt);
			this.pnlCoInfo.Controls.Add(this.dtpCoJmbg);
			this.pnlCoInfo.Controls.Add(this.cmbSellerTax);
			this.pnlCoInfo.Controls.Add(this.cmbCompanyCurrency);
			this.pnlCoInfo.Controls.Add(this.cmbCompanyLanguage);
			this.pnlCoInfo.Controls.Add(this.cmbTaxCalculation);
			this.pnlCoInfo.Controls.Add(this.cmbxConfSimplInv);
			this.pnlCoInfo.Controls.Add(this.chbPrintDuaLang);
			this.pnlCoInfo.Name = "pnlCoInfo";
			this.pnlCoInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCoInfo.Size = new System.Drawing.Size(540, 446);
			// 
			// pnlBankAccButtons
			// 
			this.pnlBankAccButtons.Controls.Add(this.btnNewBankAcc);
			this.pnlBankAccButtons.Controls.Add(this.btnEditBankAcc);
			this.pnlBankAccButtons.Controls.Add(this.btnDeleteBankAcc);
			this.pnlBankAccButtons.Name = "pnlBankAccButtons";
			this.pnlBankAccButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBankAccButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// pnlDailyBalButtons
			// 
			this.pnlDailyBalButtons.Controls.Add(this.btnDailyBalNew);
			this.pnlDailyBalButtons.Controls.Add(this.btnDailyBalEdit);
			this.pnlDailyBalButtons.Controls.Add(this.btnDailyБalDel);
			this.pnlDailyBalButtons.Name = "pnlDailyBalButtons";
			this.pnlDailyBalButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDailyBalButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// pnlOwnerDeskButtons
			// 
			this.pnlOwnerDeskButtons.Controls.Add(this.btnNewOwnerDesk);
			this.pnlOwnerDeskButtons.Controls.Add(this.btnUpdateOwnerDesk);
			this.pnlOwnerDeskButtons.Controls.Add(this.btnEditOwnerDesk);
			this.pnlOwnerDeskButtons.Controls.Add(this.btnDeleteOwnerDesk);
			this.pnlOwnerDeskButtons.Name = "pnlOwnerDeskButtons";
			this.pnlOwnerDeskButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlOwnerDeskButtons.Size = new System.Drawing.Size(540, 32);
			// 
			// btnPeriodUpdate
			// 
			this.btnPeriodUpdate.Name = "btnPeriodUpdate";
			this.btnPeriodUpdate.Location = new System.Drawing.Point(4, 4);
			this.btnPeriodUpdate.Size = new System.Drawing.Size(90, 24);
			this.btnPeriodUpdate.Text = "PeriodUpdate";
			this.btnPeriodUpdate.Click += new System.EventHandler(this.btnNewPeriod_Click);
			// 
			// btnEditPeriod
			// 
			this.btnEditPeriod.Name = "btnEditPeriod";
			this.btnEditPeriod.Location = new System.Drawing.Point(98, 4);
			this.btnEditPeriod.Size = new System.Drawing.Size(90, 24);
			this.btnEditPeriod.Text = "EditPeriod";
			this.btnEditPeriod.Click += new System.EventHandler(this.btnEditPeriod_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Location = new System.Drawing.Point(192, 4);
			this.btnDelete.Size = new System.Drawing.Size(90, 24);
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnNewCompany
			// 
			this.btnNewCompany.Name = "btnNewCompany";
			this.btnNewCompany.Location = new System.Drawing.Point(4, 4);
			this.btnNewCompany.Size = new System.Drawing.Size(90, 24);
			this.btnNewCompany.Text = "NewCompany";
			this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
			// 
			// btnEditCompany
			// 
			this.btnEditCompany.Name = "btnEditCompany";
			this.btnEditCompany.Location = new System.Drawing.Point(98, 4);
			this.btnEditCompany.Size = new System.Drawing.Size(90, 24);
			this.btnEditCompany.Text = "EditCompany";
			this.btnEditCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
			// 
			// btnDeleteCompany
			// 
			this.btnDeleteCompany.Name = "btnDeleteCompany";
			this.btnDeleteCompany.Location = new System.Drawing.Point(192, 4);
			this.btnDeleteCompany.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteCompany.Text = "DeleteCompany";
			this.btnDeleteCompany.Click += new System.EventHandler(this.btnDeleteCompany_Click);
			// 
			// btnNewBankAcc
			// 
			this.btnNewBankAcc.Name = "btnNewBankAcc";
			this.btnNewBankAcc.Location = new System.Drawing.Point(4, 4);
			this.btnNewBankAcc.Size = new System.Drawing.Size(90, 24);
			this.btnNewBankAcc.Text = "NewBankAcc";
			this.btnNewBankAcc.Click += new System.EventHandler(this.btnNewBankAcc_Click);
			// 
			// btnEditBankAcc
			// 
			this.btnEditBankAcc.Name = "btnEditBankAcc";
			this.btnEditBankAcc.Location = new System.Drawing.Point(98, 4);
			this.btnEditBankAcc.Size = new System.Drawing.Size(90, 24);
			this.btnEditBankAcc.Text = "EditBankAcc";
			this.btnEditBankAcc.Click += new System.EventHandler(this.btnNewBankAcc_Click);
			// 
			// btnDeleteBankAcc
			// 
			this.btnDeleteBankAcc.Name = "btnDeleteBankAcc";
			this.btnDeleteBankAcc.Location = new System.Drawing.Point(192, 4);
			this.btnDeleteBankAcc.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteBankAcc.Text = "DeleteBankAcc";
			this.btnDeleteBankAcc.Click += new System.EventHandler(this.btnDeleteBankAcc_Click);
			// 
			// btnDailyBalNew
			// 
			this.btnDailyBalNew.Name = "btnDailyBalNew";
			this.btnDailyBalNew.Location = new System.Drawing.Point(4, 4);
			this.btnDailyBalNew.Size = new System.Drawing.Size(90, 24);
			this.btnDailyBalNew.Text = "DailyBalNew";
			this.btnDailyBalNew.Click += new System.EventHandler(this.btnDailyBalNew_Click);
			// 
			// btnDailyBalEdit
			// 
			this.btnDailyBalEdit.Name = "btnDailyBalEdit";
			this.btnDailyBalEdit.Location = new System.Drawing.Point(98, 4);
			this.btnDailyBalEdit.Size = new System.Drawing.Size(90, 24);
			this.btnDailyBalEdit.Text = "DailyBalEdit";
			this.btnDailyBalEdit.Click += new System.EventHandler(this.btnDailyBalNew_Click);
			// 
			// btnDailyБalDel
			// 
			this.btnDailyБalDel.Name = "btnDailyБalDel";
			this.btnDailyБalDel.Location = new System.Drawing.Point(192, 4);
			this.btnDailyБalDel.Size = new System.Drawing.Size(90, 24);
			this.btnDailyБalDel.Text = "DailyБalDel";
			this.btnDailyБalDel.Click += new System.EventHandler(this.btnDailyБalDel_Click);
			// 
			// btnNewOwnerDesk
			// 
			this.btnNewOwnerDesk.Name = "btnNewOwnerDesk";
			this.btnNewOwnerDesk.Location = new System.Drawing.Point(4, 4);
			this.btnNewOwnerDesk.Size = new System.Drawing.Size(90, 24);
			this.btnNewOwnerDesk.Text = "NewOwnerDesk";
			this.btnNewOwnerDesk.Click += new System.EventHandler(this.btnNewOwnerDesk_Click);
			// 
			// btnUpdateOwnerDesk
			// 
			this.btnUpdateOwnerDesk.Name = "btnUpdateOwnerDesk";
			this.btnUpdateOwnerDesk.Location = new System.Drawing.Point(98, 4);
			this.btnUpdateOwnerDesk.Size = new System.Drawing.Size(90, 24);
			this.btnUpdateOwnerDesk.Text = "UpdateOwnerDesk";
			this.btnUpdateOwnerDesk.Click += new System.EventHandler(this.btnNewOwnerDesk_Click);
			// 
			// btnEditOwnerDesk
			// 
			this.btnEditOwnerDesk.Name = "btnEditOwnerDesk";
			this.btnEditOwnerDesk.Location = new System.Drawing.Point(192, 4);
			this.btnEditOwnerDesk.Size = new System.Drawing.Size(90, 24);
			this.btnEditOwnerDesk.Text = "EditOwnerDesk";
			this.btnEditOwnerDesk.Click += new System.EventHandler(this.btnEditOwnerDesk_Click);
			// 
			// btnDeleteOwnerDesk
			// 
			this.btnDeleteOwnerDesk.Name = "btnDeleteOwnerDesk";
			this.btnDeleteOwnerDesk.Location = new System.Drawing.Point(286, 4);
			this.btnDeleteOwnerDesk.Size = new System.Drawing.Size(90, 24);
			this.btnDeleteOwnerDesk.Text = "DeleteOwnerDesk";
			this.btnDeleteOwnerDesk.Click += new System.EventHandler(this.btnDeleteOwnerDesk_Click);
			// 
			// txCompanyNm
			// 
			this.txCompanyNm.Name = "txCompanyNm";
			this.txCompanyNm.Location = new System.Drawing.Point(8, 8);
			this.txCompanyNm.Size = new System.Drawing.Size(124, 20);
			// 
			// txTaxNo
			// 
			this.txTaxNo.Name = "txTaxNo";
			this.txTaxNo.Location = new System.Drawing.Point(138, 8);
			this.txTaxNo.Size = new System.Drawing.Size(124, 20);
			// 
			// txNrBelex
			// 
			this.txNrBelex.Name = "txNrBelex";
			this.txNrBelex.Location = new System.Drawing.Point(268, 8);
			this.txNrBelex.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompName3
			// 
			this.txCompName3.Name = "txCompName3";
			this.txCompName3.Location = new System.Drawing.Point(398, 8);
			this.txCompName3.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompName4
			// 
			this.txCompName4.Name = "txCompName4";
			this.txCompName4.Location = new System.Drawing.Point(8, 34);
			this.txCompName4.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompNDS
			// 
			this.txCompNDS.Name = "txCompNDS";
			this.txCompNDS.Location = new System.Drawing.Point(138, 34);
			this.txCompNDS.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompNDSpr
			// 
			this.txCompNDSpr.Name = "txCompNDSpr";
			this.txCompNDSpr.Location = new System.Drawing.Point(268, 34);
			this.txCompNDSpr.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompNDSsta
			// 
			this.txCompNDSsta.Name = "txCompNDSsta";
			this.txCompNDSsta.Location = new System.Drawing.Point(398, 34);
			this.txCompNDSsta.Size = new System.Drawing.Size(124, 20);
			// 
			// txRemNDSSum
			// 
			this.txRemNDSSum.Name = "txRemNDSSum";
			this.txRemNDSSum.Location = new System.Drawing.Point(8, 60);
			this.txRemNDSSum.Size = new System.Drawing.Size(124, 20);
			// 
			// txSettRNDSvat
			// 
			this.txSettRNDSvat.Name = "txSettRNDSvat";
			this.txSettRNDSvat.Location = new System.Drawing.Point(138, 60);
			this.txSettRNDSvat.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompCity
			// 
			this.txCompCity.Name = "txCompCity";
			this.txCompCity.Location = new System.Drawing.Point(268, 60);
			this.txCompCity.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompAdd
			// 
			this.txCompAdd.Name = "txCompAdd";
			this.txCompAdd.Location = new System.Drawing.Point(398, 60);
			this.txCompAdd.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompTel1
			// 
			this.txCompTel1.Name = "txCompTel1";
			this.txCompTel1.Location = new System.Drawing.Point(8, 86);
			this.txCompTel1.Size = new System.Drawing.Size(124, 20);
			// 
			// txtTelefon2
			// 
			this.txtTelefon2.Name = "txtTelefon2";
			this.txtTelefon2.Location = new System.Drawing.Point(138, 86);
			this.txtTelefon2.Size = new System.Drawing.Size(124, 20);
			// 
			// txCompEmail
			// 
			this.txCompEmail.Name = "txCompEmail";
			this.txCompEmail.Location = new System.Drawing.Point(268, 86);
			this.txCompEmail.Size = new System.Drawing.Size(124, 20);
			// 
			// txLocalCounryCode
			// 
			this.txLocalCounryCode.Name = "txLocalCounryCode";
			this.txLocalCounryCode.Location = new System.Drawing.Point(398, 86);
			this.txLocalCounryCode.Size = new System.Drawing.Size(124, 20);
			// 
			// txLocalCountryName
			// 
			this.txLocalCountryName.Name = "txLocalCountryName";
			this.txLocalCountryName.Location = new System.Drawing.Point(8, 112);
			this.txLocalCountryName.Size = new System.Drawing.Size(124, 20);
			// 
			// txtPayTax
			// 
			this.txtPayTax.Name = "txtPayTax";
			this.txtPayTax.Location = new System.Drawing.Point(138, 112);
			this.txtPayTax.Size = new System.Drawing.Size(124, 20);
			// 
			// txCoSettUSEEmail
			// 
			this.txCoSettUSEEmail.Name = "txCoSettUSEEmail";
			this.txCoSettUSEEmail.Location = new System.Drawing.Point(268, 112);
			this.txCoSettUSEEmail.Size = new System.Drawing.Size(124, 20);
			// 
			// txCoSettUSEPass
			// 
			this.txCoSettUSEPass.Name = "txCoSettUSEPass";
			this.txCoSettUSEPass.Location = new System.Drawing.Point(398, 112);
			this.txCoSettUSEPass.Size = new System.Drawing.Size(124, 20);
			// 
			// txCoSettUSEPortEmail
			// 
			this.txCoSettUSEPortEmail.Name = "txCoSettUSEPortEmail";
			this.txCoSettUSEPortEmail.Location = new System.Drawing.Point(8, 138);
			this.txCoSettUSEPortEmail.Size = new System.Drawing.Size(124, 20);
			// 
			// txCoSettUSESmtp
			// 
			this.txCoSettUSESmtp.Name = "txCoSettUSESmtp";
			this.txCoSettUSESmtp.Location = new System.Drawing.Point(138, 138);
			this.txCoSettUSESmtp.Size = new System.Drawing.Size(124, 20);
			// 
			// txtSettTaxOffice
			// 
			this.txtSettTaxOffice.Name = "txtSettTaxOffice";
			this.txtSettTaxOffice.Location = new System.Drawing.Point(268, 138);
			this.txtSettTaxOffice.Size = new System.Drawing.Size(124, 20);
			// 
			// txtSettManager
			// 
			this.txtSettManager.Name = "txtSettManager";
			this.txtSettManager.Location = new System.Drawing.Point(398, 138);
			this.txtSettManager.Size = new System.Drawing.Size(124, 20);
			// 
			// txDepoAmnt
			// 
			this.txDepoAmnt.Name = "txDepoAmnt";
			this.txDepoAmnt.Location = new System.Drawing.Point(8, 164);
			this.txDepoAmnt.Size = new System.Drawing.Size(124, 20);
			// 
			// dtpCoJmbg
			// 
			this.dtpCoJmbg.Name = "dtpCoJmbg";
			this.dtpCoJmbg.Location = new System.Drawing.Point(138, 164);
			this.dtpCoJmbg.Size = new System.Drawing.Size(124, 20);
			// 
			// cmbSellerTax
			// 
			this.cmbSellerTax.Name = "cmbSellerTax";
			this.cmbSellerTax.Location = new System.Drawing.Point(268, 164);
			this.cmbSellerTax.Size = new System.Drawing.Size(124, 20);
			// 
			// cmbCompanyCurrency
			// 
			this.cmbCompanyCurrency.Name = "cmbCompanyCurrency";
			this.cmbCompanyCurrency.Location = new System.Drawing.Point(398, 164);
			this.cmbCompanyCurrency.Size = new System.Drawing.Size(124, 20);
			// 
			// cmbCompanyLanguage
			// 
			this.cmbCompanyLanguage.Name = "cmbCompanyLanguage";
			this.cmbCompanyLanguage.Location = new System.Drawing.Point(8, 190);
			this.cmbCompanyLanguage.Size = new System.Drawing.Size(124, 20);
			// 
			// cmbTaxCalculation
			// 
			this.cmbTaxCalculation.Name = "cmbTaxCalculation";
			this.cmbTaxCalculation.Location = new System.Drawing.Point(138, 190);
			this.cmbTaxCalculation.Size = new System.Drawing.Size(124, 20);
			// 
			// cmbxConfSimplInv
			// 
			this.cmbxConfSimplInv.Name = "cmbxConfSimplInv";
			this.cmbxConfSimplInv.Location = new System.Drawing.Point(268, 190);
			this.cmbxConfSimplInv.Size = new System.Drawing.Size(124, 20);
			this.cmbxConfSimplInv.Items.AddRange(new object[] {"да", "YES"});
			// 
			// chbPrintDuaLang
			// 
			this.chbPrintDuaLang.Name = "chbPrintDuaLang";
			this.chbPrintDuaLang.Location = new System.Drawing.Point(398, 190);
			this.chbPrintDuaLang.Size = new System.Drawing.Size(124, 20);
			this.chbPrintDuaLang.Text = "chbPrintDuaLang";
			// 
			// lblMenuPeriod
			// 
			this.lblMenuPeriod.Name = "lblMenuPeriod";
			this.lblMenuPeriod.Location = new System.Drawing.Point(8, 84);
			this.lblMenuPeriod.Size = new System.Drawing.Size(140, 20);
			this.lblMenuPeriod.Tag = "1";
			this.lblMenuPeriod.Text = "Периоди";
			this.lblMenuPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftLabel_MouseDown);
			this.lblMenuPeriod.MouseEnter += new System.EventHandler(this.tabPage_MouseEnter);
			this.lblMenuPeriod.MouseLeave += new System.EventHandler(this.tabPage_MouseLeave);
			// 
			// lblMenuCompany
			// 
			this.lblMenuCompany.Name = "lblMenuCompany";
			this.lblMenuCompany.Location = new System.Drawing.Point(8, 108);
			this.lblMenuCompany.Size = new System.Drawing.Size(140, 20);
			this.lblMenuCompany.Tag = "2";
			this.lblMenuCompany.Text = "Фирми";
			this.lblMenuCompany.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftLabel_MouseDown);
			this.lblMenuCompany.MouseEnter += new System.EventHandler(this.tabPage_MouseEnter);
			this.lblMenuCompany.MouseLeave += new System.EventHandler(this.tabPage_MouseLeave);
			// 
			// lblMenuBankAccounts
			// 
			this.lblMenuBankAccounts.Name = "lblMenuBankAccounts";
			this.lblMenuBankAccounts.Location = new System.Drawing.Point(8, 132);
			this.lblMenuBankAccounts.Size = new System.Drawing.Size(140, 20);
			this.lblMenuBankAccounts.Tag = "3";
			this.lblMenuBankAccounts.Text = "Банкови сметки";
			this.lblMenuBankAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftLabel_MouseDown);
			this.lblMenuBankAccounts.MouseEnter += new System.EventHandler(this.tabPage_MouseEnter);
			this.lblMenuBankAccounts.MouseLeave += new System.EventHandler(this.tabPage_MouseLeave);
			// 
			// lblMenuOwnerDesks
			// 
			this.lblMenuOwnerDesks.Name = "lblMenuOwnerDesks";
			this.lblMenuOwnerDesks.Location = new System.Drawing.Point(8, 156);
			this.lblMenuOwnerDesks.Size = new System.Drawing.Size(140, 20);
			this.lblMenuOwnerDesks.Tag = "4";
			this.lblMenuOwnerDesks.Text = "Каси";
			this.lblMenuOwnerDesks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LeftLabel_MouseDown);
			this.lblMenuOwnerDesks.MouseEnter += new System.EventHandler(this.tabPage_MouseEnter);
			this.lblMenuOwnerDesks.MouseLeave += new System.EventHandler(this.tabPage_MouseLeave);
			// 
			// dlgCompanyInfo
			// 
			this.pnlLeftMenu.Controls.AddRange(new System.Windows.Forms.Control[] {this.pLabel2, this.lblMenuPeriod, this.lblMenuCompany, this.lblMenuBankAccounts, this.lblMenuOwnerDesks});
			this.pnlCenter.Controls.Add(this.pageDlgLeftMenu);
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Name = "dlgCompanyInfo";
			this.btnOK.Click += new System.EventHandler(this.btnApply_Click);
			this.Shown += new System.EventHandler(this.DlgCompanyInfo_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPlanTypeValue_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgvContacts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvBankAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDocumentsCategories)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvManagers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCreditCards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvWorks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvAdscriptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTaxPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvOwnerBankAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDailyBalHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvOwnerDesks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDailyBalDetails)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
