using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    // The maintenance contract's layout: the controls that dlgMaintenanceContract.cs declares and .SaveSubjectsAndIssues, .AddressesContactsDeadlines and .GridsAndPartner use, which no InitializeComponent creates; placed plainly, one page of tcMain each.
    public partial class dlgMaintenanceContract
    {
        private TabPage tpPrintSubject;
        private TabPage tpEng;
        private pLabel btnSubject;
        private pLabel btnIssues;
        private pDBGridViewSpecial_Ima2 grdSubject;
        private pToolButton btnAddGridSubject;
        private pToolButton btnEditGridSubject;
        private pToolButton btnDeleteGridSubject;
        private pToolButton btnRefreshGridSubject;
        private pDBGridViewSpecial_Ima2 grdIssues;
        private pToolButton btnAddIssues;
        private pToolButton btnEditIssues;
        private pToolButton btnDeleteIssues;
        private pToolButton btnRefreshGridIssues;
        private pDBGridViewSpecial_Ima2 grdSoftware;
        private pDBGridViewSpecial_Ima2 grdHardware;
        private pDBGridViewSpecial_Ima2 grdCalc;
        private pMultiColumnCombo cbReseller;
        private pTextBox tbReseller;
        private pCheckBox cbShow_Serial;
        private pSpecialDateTimePicker edComments;
        private ucRichEdit dcHeader;
        private ucRichEdit dcFooter;
        private ucRichEdit dcRemarks;
        private ucRichEdit dcSubject;
        private ucRichEdit dcEngChanges;
        private ucRichEdit dcPrintHeader;
        private ucRichEdit dcPrintFooter;
        private ucRichEdit dcPrintRemarks;
        private ucRichEdit dcPrintSubject;
        private ucRichEdit dcPrintEng;
        private pCheckBox cbShow_resp_emp;
        private pCheckBox cbShow_Del_Time;
        private pCheckBox cbCopyinSite;
        private pCheckBox cbCCinPrint;
        private pCheckBox cbCreateCalEntry;
        private pSpecialDateTimePicker dtpOffer_Date;
        private pSpecialDateTimePicker dtpFirst_InformationDate;
        private pTextBox tbContactPh;
        private pTextBox tbContactFax;
        private pTextBox tbContact_Mobile;
        private pTextBox tbContactMail;
        private ucRichEdit c9633e9d6b9c2aff420bee68cf5237f31;
        private ucRichEdit c0eda47bd24ac17cb060a20837fba4dcf;
        private ucRichEdit c102a8caacf2b45cb5bb1ec711c39e47c;
        private ucRichEdit reServices;
        private ucRichEdit c147b0653fee38d40537ee961a53bd594;
        private ucRichEdit c3f96924e99a82e1ae58fdf01e67ffd0e;
        private ucRichEdit reAdditional;
        private pCheckBox cd90d4a49305fa52cf58841819cf958be;
        private pToolButton tbPartnerEdit;
        private pDBGridViewSpecial_Ima2 c857435ebf57ca4a7de2de4a6fa597eaa;
        private pToolButton c950d512af75025235e80b5f2b22f8a56;
        private pToolButton cea955533e57f0bd56f95b8e2e0fae866;
        private pToolButton btnDeadlineNew;
        private pToolButton btnDeadlineGrid;
        private pToolButton btnDeadlineRefresh;
        private pToolButton btnGridSubjectProperties;
        private pToolButton btnGridIssuesProperties;

        private void InitializeComponent()
        {
            this.lblPeriodNumber = new pComponents.pLabel();
            this.tbCashinPeriodNumber = new pComponents.pTextBox();
            this.lblHeader1 = new pComponents.pLabel();
            this.lblHeader2 = new pComponents.pLabel();
            this.lblHeader3 = new pComponents.pLabel();
            this.tcMain = new pComponents.pTabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.tpSubject = new System.Windows.Forms.TabPage();
            this.tpSupervision = new System.Windows.Forms.TabPage();
            this.tpInvoicing = new System.Windows.Forms.TabPage();
            this.tpEquipment = new System.Windows.Forms.TabPage();
            this.tpChanges = new System.Windows.Forms.TabPage();
            this.tpAdditional = new System.Windows.Forms.TabPage();
            this.pnlPartnerContactsGrid = new pComponents.pPanel();
            this.grdPartnerContacts = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlPartnerContactsButtons = new pComponents.pPanel();
            this.btnPartnerContacts1 = new pComponents.pToolButton();
            this.btnPartnerContacts2 = new pComponents.pToolButton();
            this.btnPartnerContacts3 = new pComponents.pToolButton();
            this.btnPartnerContacts4 = new pComponents.pToolButton();
            this.lblPartnerContacts = new pComponents.pLabel();
            this.pnlSubject = new pComponents.pPanel();
            this.splSubject = new pComponents.pSplitter();
            this.pnlSubjectTexts = new pComponents.pPanel();
            this.reDescriptionShort = new ucRichEdit();
            this.reRiskDefault = new ucRichEdit();
            this.reRiskEffect = new ucRichEdit();
            this.chkPartialBilling = new pComponents.pCheckBox();
            this.pnlInvoicing = new pComponents.pPanel();
            this.tlpInvoicing = new pComponents.pTableLayoutPanel();
            this.chkForeignContract = new pComponents.pCheckBox();
            this.tcSupervision = new pComponents.pTabControl();
            this.tpSupervisionPage1 = new System.Windows.Forms.TabPage();
            this.tpSupervisionPage2 = new System.Windows.Forms.TabPage();
            this.pnlLeftMenu = new pComponents.pPanel();
            this.pnlMain = new pComponents.pPanel();
            this.imgLeftMenu = new pComponents.pPictureBox();
            this.lblPeriod = new pComponents.pLabel();
            this.lblOptions = new pComponents.pLabel();
            this.chkAutoRenew = new pComponents.pCheckBox();
            this.tlpBasicData = new pComponents.pTableLayoutPanel();
            this.pnlEquipmentGrid = new pComponents.pPanel();
            this.grdEquipment = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlEquipmentButtons = new pComponents.pPanel();
            this.btnEquipment1 = new pComponents.pToolButton();
            this.btnEquipment2 = new pComponents.pToolButton();
            this.btnEquipment3 = new pComponents.pToolButton();
            this.btnEquipment4 = new pComponents.pToolButton();
            this.pnlContractOptions = new pComponents.pPanel();
            this.tlpContractOptions = new pComponents.pTableLayoutPanel();
            this.chkContractAllowsBilling = new pComponents.pCheckBox();
            this.lblPartner = new pComponents.pLabel();
            this.chkPartialTermination = new pComponents.pCheckBox();
            this.chkNumberManual = new pComponents.pCheckBox();
            this.tsNumberMode = new pComponents.pToolStrip();
            this.ddbNumberMode = new System.Windows.Forms.ToolStripDropDownButton();
            this.miNumberManual = new System.Windows.Forms.ToolStripMenuItem();
            this.miNumberAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.cbPartner = new pComponents.pMultiColumnCombo();
            this.lblNumber = new pComponents.pLabel();
            this.pnlAddressesHeader = new pComponents.pPanel();
            this.lblAddresses = new pComponents.pLabel();
            this.pnlAddresses = new pComponents.pPanel();
            this.pnlAddressesGrid = new pComponents.pPanel();
            this.grdAddresses = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlAddressesButtons = new pComponents.pPanel();
            this.btnAddresses1 = new pComponents.pToolButton();
            this.btnAddresses2 = new pComponents.pToolButton();
            this.btnAddresses3 = new pComponents.pToolButton();
            this.btnAddresses4 = new pComponents.pToolButton();
            this.pnlServicesHeader = new pComponents.pPanel();
            this.lblServices = new pComponents.pLabel();
            this.pnlServices = new pComponents.pPanel();
            this.pnlServicesGrid = new pComponents.pPanel();
            this.grdServices = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlServicesButtons = new pComponents.pPanel();
            this.btnServices1 = new pComponents.pToolButton();
            this.btnServices2 = new pComponents.pToolButton();
            this.btnServices3 = new pComponents.pToolButton();
            this.btnServices4 = new pComponents.pToolButton();
            this.pnlJurisdiction = new pComponents.pPanel();
            this.pnlJurisdictionGrid = new pComponents.pPanel();
            this.grdJurisdiction = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlJurisdictionButtons = new pComponents.pPanel();
            this.btnJurisdiction1 = new pComponents.pToolButton();
            this.btnJurisdiction2 = new pComponents.pToolButton();
            this.btnJurisdiction3 = new pComponents.pToolButton();
            this.btnJurisdiction4 = new pComponents.pToolButton();
            this.pnlJurisdictionHeader = new pComponents.pPanel();
            this.lblJurisdiction = new pComponents.pLabel();
            this.pnlDescriptionLongHeader = new pComponents.pPanel();
            this.lblDescriptionLong = new pComponents.pLabel();
            this.reDescriptionLong = new ucRichEdit();
            this.pnlOwnContactsHeader = new pComponents.pPanel();
            this.lblOwnContacts = new pComponents.pLabel();
            this.pnlOwnContacts = new pComponents.pPanel();
            this.pnlOwnContactsGrid = new pComponents.pPanel();
            this.grdOwnContacts = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlOwnContactsButtons = new pComponents.pPanel();
            this.btnOwnContacts1 = new pComponents.pToolButton();
            this.btnOwnContacts2 = new pComponents.pToolButton();
            this.btnOwnContacts3 = new pComponents.pToolButton();
            this.btnOwnContacts4 = new pComponents.pToolButton();
            this.splRisk = new pComponents.pSplitter();
            this.pnlRisk = new pComponents.pPanel();
            this.reSupplierDescription = new ucRichEdit();
            this.pnlSupplierDescriptionHeader = new pComponents.pPanel();
            this.lblSupplierDescription = new pComponents.pLabel();
            this.reRiskDescription = new ucRichEdit();
            this.pnlRiskDescriptionHeader = new pComponents.pPanel();
            this.lblRiskDescription = new pComponents.pLabel();
            this.reRiskRecFinances = new ucRichEdit();
            this.pnlRiskRecFinancesHeader = new pComponents.pPanel();
            this.lblRiskRecFinances = new pComponents.pLabel();
            this.reRiskRecOrg = new ucRichEdit();
            this.pnlRiskRecOrgHeader = new pComponents.pPanel();
            this.lblRiskRecOrg = new pComponents.pLabel();
            this.reRiskRecTechn = new ucRichEdit();
            this.pnlRiskRecTechnHeader = new pComponents.pPanel();
            this.lblRiskRecTechn = new pComponents.pLabel();
            this.tpAdresseAddress = new System.Windows.Forms.TabPage();
            this.tpPartnerContacts = new System.Windows.Forms.TabPage();
            this.tpOwnContacts = new System.Windows.Forms.TabPage();
            this.tpDeadLine = new System.Windows.Forms.TabPage();
            this.tpServices = new System.Windows.Forms.TabPage();
            this.tpJurisdiction = new System.Windows.Forms.TabPage();
            this.cfdbDateFrom1 = new pComponents.pSpecialDateTimePicker();
            this.lblDateFrom = new pComponents.pLabel();
            this.lblName = new pComponents.pLabel();
            this.tbCashinName = new pComponents.pTextBox();
            this.lblNumber3 = new pComponents.pLabel();
            this.tbNumber3 = new pComponents.pTextBox();
            this.lblNumber2 = new pComponents.pLabel();
            this.tbNumber2 = new pComponents.pTextBox();
            this.lblNumber1 = new pComponents.pLabel();
            this.tbNumber1 = new pComponents.pTextBox();
            this.cfdbDateTo1 = new pComponents.pSpecialDateTimePicker();
            this.lblDateTo = new pComponents.pLabel();
            this.tpPeriodicMaintenance = new System.Windows.Forms.TabPage();
            this.pnlPeriodicMaintenanceHeader = new pComponents.pPanel();
            this.lblPeriodicMaintenance = new pComponents.pLabel();
            this.rePeriodicMaintenance = new ucRichEdit();
            this.grpNumber = new pComponents.pGroupBox();
            this.ucNoSeries1 = new ima.UserControls.ucNoSeries();
            this.tpPrintSubject = new TabPage();
            this.tpEng = new TabPage();
            this.btnSubject = new pLabel();
            this.btnIssues = new pLabel();
            this.grdSubject = new pDBGridViewSpecial_Ima2();
            this.btnAddGridSubject = new pToolButton();
            this.btnEditGridSubject = new pToolButton();
            this.btnDeleteGridSubject = new pToolButton();
            this.btnRefreshGridSubject = new pToolButton();
            this.grdIssues = new pDBGridViewSpecial_Ima2();
            this.btnAddIssues = new pToolButton();
            this.btnEditIssues = new pToolButton();
            this.btnDeleteIssues = new pToolButton();
            this.btnRefreshGridIssues = new pToolButton();
            this.grdSoftware = new pDBGridViewSpecial_Ima2();
            this.grdHardware = new pDBGridViewSpecial_Ima2();
            this.grdCalc = new pDBGridViewSpecial_Ima2();
            this.cbReseller = new pMultiColumnCombo();
            this.tbReseller = new pTextBox();
            this.cbShow_Serial = new pCheckBox();
            this.edComments = new pSpecialDateTimePicker();
            this.dcHeader = new ucRichEdit();
            this.dcFooter = new ucRichEdit();
            this.dcRemarks = new ucRichEdit();
            this.dcSubject = new ucRichEdit();
            this.dcEngChanges = new ucRichEdit();
            this.dcPrintHeader = new ucRichEdit();
            this.dcPrintFooter = new ucRichEdit();
            this.dcPrintRemarks = new ucRichEdit();
            this.dcPrintSubject = new ucRichEdit();
            this.dcPrintEng = new ucRichEdit();
            this.cbShow_resp_emp = new pCheckBox();
            this.cbShow_Del_Time = new pCheckBox();
            this.cbCopyinSite = new pCheckBox();
            this.cbCCinPrint = new pCheckBox();
            this.cbCreateCalEntry = new pCheckBox();
            this.dtpOffer_Date = new pSpecialDateTimePicker();
            this.dtpFirst_InformationDate = new pSpecialDateTimePicker();
            this.tbContactPh = new pTextBox();
            this.tbContactFax = new pTextBox();
            this.tbContact_Mobile = new pTextBox();
            this.tbContactMail = new pTextBox();
            this.c9633e9d6b9c2aff420bee68cf5237f31 = new ucRichEdit();
            this.c0eda47bd24ac17cb060a20837fba4dcf = new ucRichEdit();
            this.c102a8caacf2b45cb5bb1ec711c39e47c = new ucRichEdit();
            this.reServices = new ucRichEdit();
            this.c147b0653fee38d40537ee961a53bd594 = new ucRichEdit();
            this.c3f96924e99a82e1ae58fdf01e67ffd0e = new ucRichEdit();
            this.reAdditional = new ucRichEdit();
            this.cd90d4a49305fa52cf58841819cf958be = new pCheckBox();
            this.tbPartnerEdit = new pToolButton();
            this.c857435ebf57ca4a7de2de4a6fa597eaa = new pDBGridViewSpecial_Ima2();
            this.c950d512af75025235e80b5f2b22f8a56 = new pToolButton();
            this.cea955533e57f0bd56f95b8e2e0fae866 = new pToolButton();
            this.btnDeadlineNew = new pToolButton();
            this.btnDeadlineGrid = new pToolButton();
            this.btnDeadlineRefresh = new pToolButton();
            this.btnGridSubjectProperties = new pToolButton();
            this.btnGridIssuesProperties = new pToolButton();
            this.SuspendLayout();
            // 
            // lblPeriodNumber
            // 
            this.lblPeriodNumber.Name = "lblPeriodNumber";
            this.lblPeriodNumber.Location = new System.Drawing.Point(8, 8);
            this.lblPeriodNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblPeriodNumber);
            // 
            // tbCashinPeriodNumber
            // 
            this.tbCashinPeriodNumber.Name = "tbCashinPeriodNumber";
            this.tbCashinPeriodNumber.Location = new System.Drawing.Point(8, 36);
            this.tbCashinPeriodNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbCashinPeriodNumber);
            // 
            // lblHeader1
            // 
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Location = new System.Drawing.Point(8, 64);
            this.lblHeader1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblHeader1);
            // 
            // lblHeader2
            // 
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Location = new System.Drawing.Point(8, 92);
            this.lblHeader2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblHeader2);
            // 
            // lblHeader3
            // 
            this.lblHeader3.Name = "lblHeader3";
            this.lblHeader3.Location = new System.Drawing.Point(8, 120);
            this.lblHeader3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblHeader3);
            // 
            // tcMain
            // 
            this.tcMain.Name = "tcMain";
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tcMain);
            this.tcMain.BringToFront();
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.TabMain_SelectedIndexChanged);
            // 
            // tpBasicData
            // 
            this.tpBasicData.Name = "tpBasicData";
            this.tcMain.Controls.Add(this.tpBasicData);
            this.tpBasicData.AutoScroll = true;
            // 
            // tpSubject
            // 
            this.tpSubject.Name = "tpSubject";
            this.tcMain.Controls.Add(this.tpSubject);
            this.tpSubject.AutoScroll = true;
            // 
            // tpSupervision
            // 
            this.tpSupervision.Name = "tpSupervision";
            this.tcMain.Controls.Add(this.tpSupervision);
            this.tpSupervision.AutoScroll = true;
            // 
            // tpInvoicing
            // 
            this.tpInvoicing.Name = "tpInvoicing";
            this.tcMain.Controls.Add(this.tpInvoicing);
            this.tpInvoicing.AutoScroll = true;
            // 
            // tpEquipment
            // 
            this.tpEquipment.Name = "tpEquipment";
            this.tcMain.Controls.Add(this.tpEquipment);
            this.tpEquipment.AutoScroll = true;
            // 
            // tpChanges
            // 
            this.tpChanges.Name = "tpChanges";
            this.tcMain.Controls.Add(this.tpChanges);
            this.tpChanges.AutoScroll = true;
            // 
            // tpAdditional
            // 
            this.tpAdditional.Name = "tpAdditional";
            this.tcMain.Controls.Add(this.tpAdditional);
            this.tpAdditional.AutoScroll = true;
            // 
            // pnlPartnerContactsGrid
            // 
            this.pnlPartnerContactsGrid.Name = "pnlPartnerContactsGrid";
            this.pnlPartnerContactsGrid.Location = new System.Drawing.Point(8, 8);
            this.pnlPartnerContactsGrid.Size = new System.Drawing.Size(400, 120);
            this.tpPartnerContacts.Controls.Add(this.pnlPartnerContactsGrid);
            // 
            // grdPartnerContacts
            // 
            this.grdPartnerContacts.Name = "grdPartnerContacts";
            this.grdPartnerContacts.GridSettings = this.grs;
            this.grdPartnerContacts.Location = new System.Drawing.Point(8, 134);
            this.grdPartnerContacts.Size = new System.Drawing.Size(400, 160);
            this.tpPartnerContacts.Controls.Add(this.grdPartnerContacts);
            this.grdPartnerContacts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PartnerContacts_CellDoubleClick);
            // 
            // pnlPartnerContactsButtons
            // 
            this.pnlPartnerContactsButtons.Name = "pnlPartnerContactsButtons";
            this.pnlPartnerContactsButtons.Location = new System.Drawing.Point(8, 300);
            this.pnlPartnerContactsButtons.Size = new System.Drawing.Size(400, 120);
            this.tpPartnerContacts.Controls.Add(this.pnlPartnerContactsButtons);
            // 
            // btnPartnerContacts1
            // 
            this.btnPartnerContacts1.Name = "btnPartnerContacts1";
            this.btnPartnerContacts1.Text = "+";
            this.btnPartnerContacts1.Location = new System.Drawing.Point(8, 426);
            this.btnPartnerContacts1.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts1);
            this.btnPartnerContacts1.Click += new System.EventHandler(this.EditPartnerContact_Click);
            // 
            // btnPartnerContacts2
            // 
            this.btnPartnerContacts2.Name = "btnPartnerContacts2";
            this.btnPartnerContacts2.Location = new System.Drawing.Point(8, 454);
            this.btnPartnerContacts2.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts2);
            this.btnPartnerContacts2.Click += new System.EventHandler(this.EditPartnerContact_Click);
            // 
            // btnPartnerContacts3
            // 
            this.btnPartnerContacts3.Name = "btnPartnerContacts3";
            this.btnPartnerContacts3.Location = new System.Drawing.Point(8, 482);
            this.btnPartnerContacts3.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts3);
            // 
            // btnPartnerContacts4
            // 
            this.btnPartnerContacts4.Name = "btnPartnerContacts4";
            this.btnPartnerContacts4.Location = new System.Drawing.Point(8, 510);
            this.btnPartnerContacts4.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts4);
            this.btnPartnerContacts4.Click += new System.EventHandler(this.RefreshPartnerContacts_Click);
            // 
            // lblPartnerContacts
            // 
            this.lblPartnerContacts.Name = "lblPartnerContacts";
            this.lblPartnerContacts.Location = new System.Drawing.Point(8, 538);
            this.lblPartnerContacts.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.lblPartnerContacts);
            // 
            // pnlSubject
            // 
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Location = new System.Drawing.Point(8, 8);
            this.pnlSubject.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlSubject);
            // 
            // splSubject
            // 
            this.splSubject.Name = "splSubject";
            this.splSubject.Location = new System.Drawing.Point(8, 134);
            this.splSubject.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.splSubject);
            // 
            // pnlSubjectTexts
            // 
            this.pnlSubjectTexts.Name = "pnlSubjectTexts";
            this.pnlSubjectTexts.Location = new System.Drawing.Point(8, 162);
            this.pnlSubjectTexts.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlSubjectTexts);
            // 
            // reDescriptionShort
            // 
            this.reDescriptionShort.Name = "reDescriptionShort";
            this.reDescriptionShort.Location = new System.Drawing.Point(8, 288);
            this.reDescriptionShort.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reDescriptionShort);
            // 
            // reRiskDefault
            // 
            this.reRiskDefault.Name = "reRiskDefault";
            this.reRiskDefault.Location = new System.Drawing.Point(428, 8);
            this.reRiskDefault.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reRiskDefault);
            // 
            // reRiskEffect
            // 
            this.reRiskEffect.Name = "reRiskEffect";
            this.reRiskEffect.Location = new System.Drawing.Point(428, 174);
            this.reRiskEffect.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reRiskEffect);
            // 
            // chkPartialBilling
            // 
            this.chkPartialBilling.Name = "chkPartialBilling";
            this.chkPartialBilling.Location = new System.Drawing.Point(8, 8);
            this.chkPartialBilling.Size = new System.Drawing.Size(250, 22);
            this.tpInvoicing.Controls.Add(this.chkPartialBilling);
            // 
            // pnlInvoicing
            // 
            this.pnlInvoicing.Name = "pnlInvoicing";
            this.pnlInvoicing.Location = new System.Drawing.Point(8, 36);
            this.pnlInvoicing.Size = new System.Drawing.Size(400, 120);
            this.tpInvoicing.Controls.Add(this.pnlInvoicing);
            // 
            // tlpInvoicing
            // 
            this.tlpInvoicing.Name = "tlpInvoicing";
            this.tlpInvoicing.Location = new System.Drawing.Point(8, 162);
            this.tlpInvoicing.Size = new System.Drawing.Size(400, 120);
            this.tpInvoicing.Controls.Add(this.tlpInvoicing);
            // 
            // chkForeignContract
            // 
            this.chkForeignContract.Name = "chkForeignContract";
            this.chkForeignContract.Location = new System.Drawing.Point(8, 288);
            this.chkForeignContract.Size = new System.Drawing.Size(250, 22);
            this.tpInvoicing.Controls.Add(this.chkForeignContract);
            // 
            // tcSupervision
            // 
            this.tcSupervision.Name = "tcSupervision";
            this.tcSupervision.Location = new System.Drawing.Point(8, 8);
            this.tcSupervision.Size = new System.Drawing.Size(400, 200);
            this.tpSupervision.Controls.Add(this.tcSupervision);
            // 
            // tpSupervisionPage1
            // 
            this.tpSupervisionPage1.Name = "tpSupervisionPage1";
            this.tcSupervision.Controls.Add(this.tpSupervisionPage1);
            this.tpSupervisionPage1.AutoScroll = true;
            // 
            // tpSupervisionPage2
            // 
            this.tpSupervisionPage2.Name = "tpSupervisionPage2";
            this.tcSupervision.Controls.Add(this.tpSupervisionPage2);
            this.tpSupervisionPage2.AutoScroll = true;
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.Controls.Add(this.pnlLeftMenu);
            // 
            // pnlMain
            // 
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Location = new System.Drawing.Point(8, 148);
            this.pnlMain.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlMain);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Name = "imgLeftMenu";
            this.imgLeftMenu.Location = new System.Drawing.Point(8, 8);
            this.imgLeftMenu.Size = new System.Drawing.Size(150, 100);
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Location = new System.Drawing.Point(8, 274);
            this.lblPeriod.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblPeriod);
            // 
            // lblOptions
            // 
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Location = new System.Drawing.Point(8, 302);
            this.lblOptions.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblOptions);
            // 
            // chkAutoRenew
            // 
            this.chkAutoRenew.Name = "chkAutoRenew";
            this.chkAutoRenew.Location = new System.Drawing.Point(8, 330);
            this.chkAutoRenew.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.chkAutoRenew);
            // 
            // tlpBasicData
            // 
            this.tlpBasicData.Name = "tlpBasicData";
            this.tlpBasicData.Location = new System.Drawing.Point(8, 358);
            this.tlpBasicData.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tlpBasicData);
            // 
            // pnlEquipmentGrid
            // 
            this.pnlEquipmentGrid.Name = "pnlEquipmentGrid";
            this.pnlEquipmentGrid.Location = new System.Drawing.Point(8, 8);
            this.pnlEquipmentGrid.Size = new System.Drawing.Size(400, 120);
            this.tpEquipment.Controls.Add(this.pnlEquipmentGrid);
            // 
            // grdEquipment
            // 
            this.grdEquipment.Name = "grdEquipment";
            this.grdEquipment.GridSettings = this.grs;
            this.grdEquipment.Location = new System.Drawing.Point(8, 134);
            this.grdEquipment.Size = new System.Drawing.Size(400, 160);
            this.tpEquipment.Controls.Add(this.grdEquipment);
            // 
            // pnlEquipmentButtons
            // 
            this.pnlEquipmentButtons.Name = "pnlEquipmentButtons";
            this.pnlEquipmentButtons.Location = new System.Drawing.Point(8, 300);
            this.pnlEquipmentButtons.Size = new System.Drawing.Size(400, 120);
            this.tpEquipment.Controls.Add(this.pnlEquipmentButtons);
            // 
            // btnEquipment1
            // 
            this.btnEquipment1.Name = "btnEquipment1";
            this.btnEquipment1.Location = new System.Drawing.Point(8, 426);
            this.btnEquipment1.Size = new System.Drawing.Size(250, 22);
            this.tpEquipment.Controls.Add(this.btnEquipment1);
            // 
            // btnEquipment2
            // 
            this.btnEquipment2.Name = "btnEquipment2";
            this.btnEquipment2.Location = new System.Drawing.Point(8, 454);
            this.btnEquipment2.Size = new System.Drawing.Size(250, 22);
            this.tpEquipment.Controls.Add(this.btnEquipment2);
            // 
            // btnEquipment3
            // 
            this.btnEquipment3.Name = "btnEquipment3";
            this.btnEquipment3.Location = new System.Drawing.Point(8, 482);
            this.btnEquipment3.Size = new System.Drawing.Size(250, 22);
            this.tpEquipment.Controls.Add(this.btnEquipment3);
            // 
            // btnEquipment4
            // 
            this.btnEquipment4.Name = "btnEquipment4";
            this.btnEquipment4.Location = new System.Drawing.Point(8, 510);
            this.btnEquipment4.Size = new System.Drawing.Size(250, 22);
            this.tpEquipment.Controls.Add(this.btnEquipment4);
            // 
            // pnlContractOptions
            // 
            this.pnlContractOptions.Name = "pnlContractOptions";
            this.pnlContractOptions.Location = new System.Drawing.Point(428, 8);
            this.pnlContractOptions.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlContractOptions);
            // 
            // tlpContractOptions
            // 
            this.tlpContractOptions.Name = "tlpContractOptions";
            this.tlpContractOptions.Location = new System.Drawing.Point(428, 134);
            this.tlpContractOptions.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tlpContractOptions);
            // 
            // chkContractAllowsBilling
            // 
            this.chkContractAllowsBilling.Name = "chkContractAllowsBilling";
            this.chkContractAllowsBilling.Location = new System.Drawing.Point(428, 260);
            this.chkContractAllowsBilling.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.chkContractAllowsBilling);
            // 
            // lblPartner
            // 
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Location = new System.Drawing.Point(428, 288);
            this.lblPartner.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblPartner);
            // 
            // chkPartialTermination
            // 
            this.chkPartialTermination.Name = "chkPartialTermination";
            this.chkPartialTermination.Location = new System.Drawing.Point(428, 316);
            this.chkPartialTermination.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.chkPartialTermination);
            // 
            // chkNumberManual
            // 
            this.chkNumberManual.Name = "chkNumberManual";
            this.chkNumberManual.Location = new System.Drawing.Point(428, 344);
            this.chkNumberManual.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.chkNumberManual);
            // 
            // tsNumberMode
            // 
            this.tsNumberMode.Name = "tsNumberMode";
            this.tsNumberMode.Location = new System.Drawing.Point(428, 372);
            this.tsNumberMode.Size = new System.Drawing.Size(250, 25);
            this.tpBasicData.Controls.Add(this.tsNumberMode);
            // 
            // ddbNumberMode
            // 
            this.ddbNumberMode.Name = "ddbNumberMode";
            this.tsNumberMode.Items.Add(this.ddbNumberMode);
            // 
            // miNumberManual
            // 
            this.miNumberManual.Name = "miNumberManual";
            this.ddbNumberMode.DropDownItems.Add(this.miNumberManual);
            // 
            // miNumberAuto
            // 
            this.miNumberAuto.Name = "miNumberAuto";
            this.ddbNumberMode.DropDownItems.Add(this.miNumberAuto);
            // 
            // cbPartner
            // 
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.Location = new System.Drawing.Point(428, 403);
            this.cbPartner.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbPartner);
            this.cbPartner.SelectedValueChanged += new System.EventHandler(this.PartnerCombo_SelectedValueChanged);
            // 
            // lblNumber
            // 
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Location = new System.Drawing.Point(428, 431);
            this.lblNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblNumber);
            // 
            // pnlAddressesHeader
            // 
            this.pnlAddressesHeader.Name = "pnlAddressesHeader";
            this.pnlAddressesHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlAddressesHeader.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddressesHeader);
            // 
            // lblAddresses
            // 
            this.lblAddresses.Name = "lblAddresses";
            this.lblAddresses.Location = new System.Drawing.Point(8, 134);
            this.lblAddresses.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.lblAddresses);
            // 
            // pnlAddresses
            // 
            this.pnlAddresses.Name = "pnlAddresses";
            this.pnlAddresses.Location = new System.Drawing.Point(8, 162);
            this.pnlAddresses.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddresses);
            // 
            // pnlAddressesGrid
            // 
            this.pnlAddressesGrid.Name = "pnlAddressesGrid";
            this.pnlAddressesGrid.Location = new System.Drawing.Point(8, 288);
            this.pnlAddressesGrid.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddressesGrid);
            // 
            // grdAddresses
            // 
            this.grdAddresses.Name = "grdAddresses";
            this.grdAddresses.GridSettings = this.grs;
            this.grdAddresses.Location = new System.Drawing.Point(428, 8);
            this.grdAddresses.Size = new System.Drawing.Size(400, 160);
            this.tpAdresseAddress.Controls.Add(this.grdAddresses);
            // 
            // pnlAddressesButtons
            // 
            this.pnlAddressesButtons.Name = "pnlAddressesButtons";
            this.pnlAddressesButtons.Location = new System.Drawing.Point(428, 174);
            this.pnlAddressesButtons.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddressesButtons);
            // 
            // btnAddresses1
            // 
            this.btnAddresses1.Name = "btnAddresses1";
            this.btnAddresses1.Text = "+";
            this.btnAddresses1.Location = new System.Drawing.Point(428, 300);
            this.btnAddresses1.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses1);
            this.btnAddresses1.Click += new System.EventHandler(this.AddAddress_Click);
            // 
            // btnAddresses2
            // 
            this.btnAddresses2.Name = "btnAddresses2";
            this.btnAddresses2.Location = new System.Drawing.Point(428, 328);
            this.btnAddresses2.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses2);
            // 
            // btnAddresses3
            // 
            this.btnAddresses3.Name = "btnAddresses3";
            this.btnAddresses3.Location = new System.Drawing.Point(428, 356);
            this.btnAddresses3.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses3);
            this.btnAddresses3.Click += new System.EventHandler(this.DeleteAddress_Click);
            // 
            // btnAddresses4
            // 
            this.btnAddresses4.Name = "btnAddresses4";
            this.btnAddresses4.Location = new System.Drawing.Point(428, 384);
            this.btnAddresses4.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses4);
            this.btnAddresses4.Click += new System.EventHandler(this.RefreshAddresses_Click);
            // 
            // pnlServicesHeader
            // 
            this.pnlServicesHeader.Name = "pnlServicesHeader";
            this.pnlServicesHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlServicesHeader.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlServicesHeader);
            // 
            // lblServices
            // 
            this.lblServices.Name = "lblServices";
            this.lblServices.Location = new System.Drawing.Point(8, 134);
            this.lblServices.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.lblServices);
            // 
            // pnlServices
            // 
            this.pnlServices.Name = "pnlServices";
            this.pnlServices.Location = new System.Drawing.Point(8, 162);
            this.pnlServices.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlServices);
            // 
            // pnlServicesGrid
            // 
            this.pnlServicesGrid.Name = "pnlServicesGrid";
            this.pnlServicesGrid.Location = new System.Drawing.Point(8, 288);
            this.pnlServicesGrid.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlServicesGrid);
            // 
            // grdServices
            // 
            this.grdServices.Name = "grdServices";
            this.grdServices.GridSettings = this.grs;
            this.grdServices.Location = new System.Drawing.Point(428, 8);
            this.grdServices.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.grdServices);
            // 
            // pnlServicesButtons
            // 
            this.pnlServicesButtons.Name = "pnlServicesButtons";
            this.pnlServicesButtons.Location = new System.Drawing.Point(428, 174);
            this.pnlServicesButtons.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlServicesButtons);
            // 
            // btnServices1
            // 
            this.btnServices1.Name = "btnServices1";
            this.btnServices1.Location = new System.Drawing.Point(428, 300);
            this.btnServices1.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnServices1);
            // 
            // btnServices2
            // 
            this.btnServices2.Name = "btnServices2";
            this.btnServices2.Location = new System.Drawing.Point(428, 328);
            this.btnServices2.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnServices2);
            // 
            // btnServices3
            // 
            this.btnServices3.Name = "btnServices3";
            this.btnServices3.Location = new System.Drawing.Point(428, 356);
            this.btnServices3.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnServices3);
            // 
            // btnServices4
            // 
            this.btnServices4.Name = "btnServices4";
            this.btnServices4.Location = new System.Drawing.Point(428, 384);
            this.btnServices4.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnServices4);
            // 
            // pnlJurisdiction
            // 
            this.pnlJurisdiction.Name = "pnlJurisdiction";
            this.pnlJurisdiction.Location = new System.Drawing.Point(8, 8);
            this.pnlJurisdiction.Size = new System.Drawing.Size(400, 120);
            this.tpJurisdiction.Controls.Add(this.pnlJurisdiction);
            // 
            // pnlJurisdictionGrid
            // 
            this.pnlJurisdictionGrid.Name = "pnlJurisdictionGrid";
            this.pnlJurisdictionGrid.Location = new System.Drawing.Point(8, 134);
            this.pnlJurisdictionGrid.Size = new System.Drawing.Size(400, 120);
            this.tpJurisdiction.Controls.Add(this.pnlJurisdictionGrid);
            // 
            // grdJurisdiction
            // 
            this.grdJurisdiction.Name = "grdJurisdiction";
            this.grdJurisdiction.GridSettings = this.grs;
            this.grdJurisdiction.Location = new System.Drawing.Point(8, 260);
            this.grdJurisdiction.Size = new System.Drawing.Size(400, 160);
            this.tpJurisdiction.Controls.Add(this.grdJurisdiction);
            // 
            // pnlJurisdictionButtons
            // 
            this.pnlJurisdictionButtons.Name = "pnlJurisdictionButtons";
            this.pnlJurisdictionButtons.Location = new System.Drawing.Point(8, 426);
            this.pnlJurisdictionButtons.Size = new System.Drawing.Size(400, 120);
            this.tpJurisdiction.Controls.Add(this.pnlJurisdictionButtons);
            // 
            // btnJurisdiction1
            // 
            this.btnJurisdiction1.Name = "btnJurisdiction1";
            this.btnJurisdiction1.Location = new System.Drawing.Point(428, 8);
            this.btnJurisdiction1.Size = new System.Drawing.Size(250, 22);
            this.tpJurisdiction.Controls.Add(this.btnJurisdiction1);
            // 
            // btnJurisdiction2
            // 
            this.btnJurisdiction2.Name = "btnJurisdiction2";
            this.btnJurisdiction2.Location = new System.Drawing.Point(428, 36);
            this.btnJurisdiction2.Size = new System.Drawing.Size(250, 22);
            this.tpJurisdiction.Controls.Add(this.btnJurisdiction2);
            // 
            // btnJurisdiction3
            // 
            this.btnJurisdiction3.Name = "btnJurisdiction3";
            this.btnJurisdiction3.Location = new System.Drawing.Point(428, 64);
            this.btnJurisdiction3.Size = new System.Drawing.Size(250, 22);
            this.tpJurisdiction.Controls.Add(this.btnJurisdiction3);
            // 
            // btnJurisdiction4
            // 
            this.btnJurisdiction4.Name = "btnJurisdiction4";
            this.btnJurisdiction4.Location = new System.Drawing.Point(428, 92);
            this.btnJurisdiction4.Size = new System.Drawing.Size(250, 22);
            this.tpJurisdiction.Controls.Add(this.btnJurisdiction4);
            // 
            // pnlJurisdictionHeader
            // 
            this.pnlJurisdictionHeader.Name = "pnlJurisdictionHeader";
            this.pnlJurisdictionHeader.Location = new System.Drawing.Point(428, 120);
            this.pnlJurisdictionHeader.Size = new System.Drawing.Size(400, 120);
            this.tpJurisdiction.Controls.Add(this.pnlJurisdictionHeader);
            // 
            // lblJurisdiction
            // 
            this.lblJurisdiction.Name = "lblJurisdiction";
            this.lblJurisdiction.Location = new System.Drawing.Point(428, 246);
            this.lblJurisdiction.Size = new System.Drawing.Size(250, 22);
            this.tpJurisdiction.Controls.Add(this.lblJurisdiction);
            // 
            // pnlDescriptionLongHeader
            // 
            this.pnlDescriptionLongHeader.Name = "pnlDescriptionLongHeader";
            this.pnlDescriptionLongHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlDescriptionLongHeader.Size = new System.Drawing.Size(400, 120);
            this.tpChanges.Controls.Add(this.pnlDescriptionLongHeader);
            // 
            // lblDescriptionLong
            // 
            this.lblDescriptionLong.Name = "lblDescriptionLong";
            this.lblDescriptionLong.Location = new System.Drawing.Point(8, 134);
            this.lblDescriptionLong.Size = new System.Drawing.Size(250, 22);
            this.tpChanges.Controls.Add(this.lblDescriptionLong);
            // 
            // reDescriptionLong
            // 
            this.reDescriptionLong.Name = "reDescriptionLong";
            this.reDescriptionLong.Location = new System.Drawing.Point(8, 162);
            this.reDescriptionLong.Size = new System.Drawing.Size(400, 160);
            this.tpChanges.Controls.Add(this.reDescriptionLong);
            // 
            // pnlOwnContactsHeader
            // 
            this.pnlOwnContactsHeader.Name = "pnlOwnContactsHeader";
            this.pnlOwnContactsHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlOwnContactsHeader.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContactsHeader);
            // 
            // lblOwnContacts
            // 
            this.lblOwnContacts.Name = "lblOwnContacts";
            this.lblOwnContacts.Location = new System.Drawing.Point(8, 134);
            this.lblOwnContacts.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.lblOwnContacts);
            // 
            // pnlOwnContacts
            // 
            this.pnlOwnContacts.Name = "pnlOwnContacts";
            this.pnlOwnContacts.Location = new System.Drawing.Point(8, 162);
            this.pnlOwnContacts.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContacts);
            // 
            // pnlOwnContactsGrid
            // 
            this.pnlOwnContactsGrid.Name = "pnlOwnContactsGrid";
            this.pnlOwnContactsGrid.Location = new System.Drawing.Point(8, 288);
            this.pnlOwnContactsGrid.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContactsGrid);
            // 
            // grdOwnContacts
            // 
            this.grdOwnContacts.Name = "grdOwnContacts";
            this.grdOwnContacts.GridSettings = this.grs;
            this.grdOwnContacts.Location = new System.Drawing.Point(428, 8);
            this.grdOwnContacts.Size = new System.Drawing.Size(400, 160);
            this.tpOwnContacts.Controls.Add(this.grdOwnContacts);
            this.grdOwnContacts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OwnContacts_CellDoubleClick);
            // 
            // pnlOwnContactsButtons
            // 
            this.pnlOwnContactsButtons.Name = "pnlOwnContactsButtons";
            this.pnlOwnContactsButtons.Location = new System.Drawing.Point(428, 174);
            this.pnlOwnContactsButtons.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContactsButtons);
            // 
            // btnOwnContacts1
            // 
            this.btnOwnContacts1.Name = "btnOwnContacts1";
            this.btnOwnContacts1.Text = "+";
            this.btnOwnContacts1.Location = new System.Drawing.Point(428, 300);
            this.btnOwnContacts1.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts1);
            this.btnOwnContacts1.Click += new System.EventHandler(this.EditOwnContact_Click);
            // 
            // btnOwnContacts2
            // 
            this.btnOwnContacts2.Name = "btnOwnContacts2";
            this.btnOwnContacts2.Location = new System.Drawing.Point(428, 328);
            this.btnOwnContacts2.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts2);
            this.btnOwnContacts2.Click += new System.EventHandler(this.EditOwnContact_Click);
            // 
            // btnOwnContacts3
            // 
            this.btnOwnContacts3.Name = "btnOwnContacts3";
            this.btnOwnContacts3.Location = new System.Drawing.Point(428, 356);
            this.btnOwnContacts3.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts3);
            this.btnOwnContacts3.Click += new System.EventHandler(this.DeleteOwnContact_Click);
            // 
            // btnOwnContacts4
            // 
            this.btnOwnContacts4.Name = "btnOwnContacts4";
            this.btnOwnContacts4.Location = new System.Drawing.Point(428, 384);
            this.btnOwnContacts4.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts4);
            this.btnOwnContacts4.Click += new System.EventHandler(this.RefreshOwnContacts_Click);
            // 
            // splRisk
            // 
            this.splRisk.Name = "splRisk";
            this.splRisk.Location = new System.Drawing.Point(428, 340);
            this.splRisk.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.splRisk);
            // 
            // pnlRisk
            // 
            this.pnlRisk.Name = "pnlRisk";
            this.pnlRisk.Location = new System.Drawing.Point(428, 368);
            this.pnlRisk.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRisk);
            // 
            // reSupplierDescription
            // 
            this.reSupplierDescription.Name = "reSupplierDescription";
            this.reSupplierDescription.Location = new System.Drawing.Point(848, 8);
            this.reSupplierDescription.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reSupplierDescription);
            // 
            // pnlSupplierDescriptionHeader
            // 
            this.pnlSupplierDescriptionHeader.Name = "pnlSupplierDescriptionHeader";
            this.pnlSupplierDescriptionHeader.Location = new System.Drawing.Point(848, 174);
            this.pnlSupplierDescriptionHeader.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlSupplierDescriptionHeader);
            // 
            // lblSupplierDescription
            // 
            this.lblSupplierDescription.Name = "lblSupplierDescription";
            this.lblSupplierDescription.Location = new System.Drawing.Point(848, 300);
            this.lblSupplierDescription.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.lblSupplierDescription);
            // 
            // reRiskDescription
            // 
            this.reRiskDescription.Name = "reRiskDescription";
            this.reRiskDescription.Location = new System.Drawing.Point(848, 328);
            this.reRiskDescription.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reRiskDescription);
            // 
            // pnlRiskDescriptionHeader
            // 
            this.pnlRiskDescriptionHeader.Name = "pnlRiskDescriptionHeader";
            this.pnlRiskDescriptionHeader.Location = new System.Drawing.Point(1268, 8);
            this.pnlRiskDescriptionHeader.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRiskDescriptionHeader);
            // 
            // lblRiskDescription
            // 
            this.lblRiskDescription.Name = "lblRiskDescription";
            this.lblRiskDescription.Location = new System.Drawing.Point(1268, 134);
            this.lblRiskDescription.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.lblRiskDescription);
            // 
            // reRiskRecFinances
            // 
            this.reRiskRecFinances.Name = "reRiskRecFinances";
            this.reRiskRecFinances.Location = new System.Drawing.Point(1268, 162);
            this.reRiskRecFinances.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reRiskRecFinances);
            // 
            // pnlRiskRecFinancesHeader
            // 
            this.pnlRiskRecFinancesHeader.Name = "pnlRiskRecFinancesHeader";
            this.pnlRiskRecFinancesHeader.Location = new System.Drawing.Point(1268, 328);
            this.pnlRiskRecFinancesHeader.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRiskRecFinancesHeader);
            // 
            // lblRiskRecFinances
            // 
            this.lblRiskRecFinances.Name = "lblRiskRecFinances";
            this.lblRiskRecFinances.Location = new System.Drawing.Point(1268, 454);
            this.lblRiskRecFinances.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.lblRiskRecFinances);
            // 
            // reRiskRecOrg
            // 
            this.reRiskRecOrg.Name = "reRiskRecOrg";
            this.reRiskRecOrg.Location = new System.Drawing.Point(1688, 8);
            this.reRiskRecOrg.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reRiskRecOrg);
            // 
            // pnlRiskRecOrgHeader
            // 
            this.pnlRiskRecOrgHeader.Name = "pnlRiskRecOrgHeader";
            this.pnlRiskRecOrgHeader.Location = new System.Drawing.Point(1688, 174);
            this.pnlRiskRecOrgHeader.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRiskRecOrgHeader);
            // 
            // lblRiskRecOrg
            // 
            this.lblRiskRecOrg.Name = "lblRiskRecOrg";
            this.lblRiskRecOrg.Location = new System.Drawing.Point(1688, 300);
            this.lblRiskRecOrg.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.lblRiskRecOrg);
            // 
            // reRiskRecTechn
            // 
            this.reRiskRecTechn.Name = "reRiskRecTechn";
            this.reRiskRecTechn.Location = new System.Drawing.Point(1688, 328);
            this.reRiskRecTechn.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.reRiskRecTechn);
            // 
            // pnlRiskRecTechnHeader
            // 
            this.pnlRiskRecTechnHeader.Name = "pnlRiskRecTechnHeader";
            this.pnlRiskRecTechnHeader.Location = new System.Drawing.Point(2108, 8);
            this.pnlRiskRecTechnHeader.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRiskRecTechnHeader);
            // 
            // lblRiskRecTechn
            // 
            this.lblRiskRecTechn.Name = "lblRiskRecTechn";
            this.lblRiskRecTechn.Location = new System.Drawing.Point(2108, 134);
            this.lblRiskRecTechn.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.lblRiskRecTechn);
            // 
            // tpAdresseAddress
            // 
            this.tpAdresseAddress.Name = "tpAdresseAddress";
            this.tcMain.Controls.Add(this.tpAdresseAddress);
            this.tpAdresseAddress.AutoScroll = true;
            // 
            // tpPartnerContacts
            // 
            this.tpPartnerContacts.Name = "tpPartnerContacts";
            this.tcMain.Controls.Add(this.tpPartnerContacts);
            this.tpPartnerContacts.AutoScroll = true;
            // 
            // tpOwnContacts
            // 
            this.tpOwnContacts.Name = "tpOwnContacts";
            this.tcMain.Controls.Add(this.tpOwnContacts);
            this.tpOwnContacts.AutoScroll = true;
            // 
            // tpDeadLine
            // 
            this.tpDeadLine.Name = "tpDeadLine";
            this.tcMain.Controls.Add(this.tpDeadLine);
            this.tpDeadLine.AutoScroll = true;
            // 
            // tpServices
            // 
            this.tpServices.Name = "tpServices";
            this.tcMain.Controls.Add(this.tpServices);
            this.tpServices.AutoScroll = true;
            // 
            // tpJurisdiction
            // 
            this.tpJurisdiction.Name = "tpJurisdiction";
            this.tcMain.Controls.Add(this.tpJurisdiction);
            this.tpJurisdiction.AutoScroll = true;
            // 
            // cfdbDateFrom1
            // 
            this.cfdbDateFrom1.Name = "cfdbDateFrom1";
            this.cfdbDateFrom1.Location = new System.Drawing.Point(428, 459);
            this.cfdbDateFrom1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cfdbDateFrom1);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Location = new System.Drawing.Point(428, 487);
            this.lblDateFrom.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblDateFrom);
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.Location = new System.Drawing.Point(428, 515);
            this.lblName.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblName);
            // 
            // tbCashinName
            // 
            this.tbCashinName.Name = "tbCashinName";
            this.tbCashinName.Location = new System.Drawing.Point(848, 8);
            this.tbCashinName.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbCashinName);
            // 
            // lblNumber3
            // 
            this.lblNumber3.Name = "lblNumber3";
            this.lblNumber3.Location = new System.Drawing.Point(848, 36);
            this.lblNumber3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblNumber3);
            // 
            // tbNumber3
            // 
            this.tbNumber3.Name = "tbNumber3";
            this.tbNumber3.Location = new System.Drawing.Point(848, 64);
            this.tbNumber3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbNumber3);
            // 
            // lblNumber2
            // 
            this.lblNumber2.Name = "lblNumber2";
            this.lblNumber2.Location = new System.Drawing.Point(848, 92);
            this.lblNumber2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblNumber2);
            // 
            // tbNumber2
            // 
            this.tbNumber2.Name = "tbNumber2";
            this.tbNumber2.Location = new System.Drawing.Point(848, 120);
            this.tbNumber2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbNumber2);
            // 
            // lblNumber1
            // 
            this.lblNumber1.Name = "lblNumber1";
            this.lblNumber1.Location = new System.Drawing.Point(848, 148);
            this.lblNumber1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblNumber1);
            // 
            // tbNumber1
            // 
            this.tbNumber1.Name = "tbNumber1";
            this.tbNumber1.Location = new System.Drawing.Point(848, 176);
            this.tbNumber1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbNumber1);
            // 
            // cfdbDateTo1
            // 
            this.cfdbDateTo1.Name = "cfdbDateTo1";
            this.cfdbDateTo1.Location = new System.Drawing.Point(848, 204);
            this.cfdbDateTo1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cfdbDateTo1);
            // 
            // lblDateTo
            // 
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Location = new System.Drawing.Point(848, 232);
            this.lblDateTo.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblDateTo);
            // 
            // tpPeriodicMaintenance
            // 
            this.tpPeriodicMaintenance.Name = "tpPeriodicMaintenance";
            this.tcMain.Controls.Add(this.tpPeriodicMaintenance);
            this.tpPeriodicMaintenance.AutoScroll = true;
            // 
            // pnlPeriodicMaintenanceHeader
            // 
            this.pnlPeriodicMaintenanceHeader.Name = "pnlPeriodicMaintenanceHeader";
            this.pnlPeriodicMaintenanceHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlPeriodicMaintenanceHeader.Size = new System.Drawing.Size(400, 120);
            this.tpPeriodicMaintenance.Controls.Add(this.pnlPeriodicMaintenanceHeader);
            // 
            // lblPeriodicMaintenance
            // 
            this.lblPeriodicMaintenance.Name = "lblPeriodicMaintenance";
            this.lblPeriodicMaintenance.Location = new System.Drawing.Point(8, 134);
            this.lblPeriodicMaintenance.Size = new System.Drawing.Size(250, 22);
            this.tpPeriodicMaintenance.Controls.Add(this.lblPeriodicMaintenance);
            // 
            // rePeriodicMaintenance
            // 
            this.rePeriodicMaintenance.Name = "rePeriodicMaintenance";
            this.rePeriodicMaintenance.Location = new System.Drawing.Point(8, 162);
            this.rePeriodicMaintenance.Size = new System.Drawing.Size(400, 160);
            this.tpPeriodicMaintenance.Controls.Add(this.rePeriodicMaintenance);
            // 
            // grpNumber
            // 
            this.grpNumber.Name = "grpNumber";
            this.grpNumber.Location = new System.Drawing.Point(848, 260);
            this.grpNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.grpNumber);
            // 
            // ucNoSeries1
            // 
            this.ucNoSeries1.Name = "ucNoSeries1";
            this.ucNoSeries1.Location = new System.Drawing.Point(848, 288);
            this.ucNoSeries1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.ucNoSeries1);
            // 
            // tpPrintSubject
            // 
            this.tpPrintSubject.Name = "tpPrintSubject";
            this.tcMain.Controls.Add(this.tpPrintSubject);
            this.tpPrintSubject.AutoScroll = true;
            // 
            // tpEng
            // 
            this.tpEng.Name = "tpEng";
            this.tcMain.Controls.Add(this.tpEng);
            this.tpEng.AutoScroll = true;
            // 
            // btnSubject
            // 
            this.btnSubject.Name = "btnSubject";
            this.btnSubject.Text = "Subject";
            this.btnSubject.Tag = "14";
            this.btnSubject.Location = new System.Drawing.Point(8, 114);
            this.btnSubject.Size = new System.Drawing.Size(250, 22);
            this.pnlLeftMenu.Controls.Add(this.btnSubject);
            this.btnSubject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBasicData_MouseClick);
            this.btnSubject.MouseEnter += new System.EventHandler(this.btnBasicData_Click);
            this.btnSubject.MouseLeave += new System.EventHandler(this.btnOtherCompData_Click);
            // 
            // btnIssues
            // 
            this.btnIssues.Name = "btnIssues";
            this.btnIssues.Text = "Issues";
            this.btnIssues.Tag = "15";
            this.btnIssues.Location = new System.Drawing.Point(8, 142);
            this.btnIssues.Size = new System.Drawing.Size(250, 22);
            this.pnlLeftMenu.Controls.Add(this.btnIssues);
            this.btnIssues.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBasicData_MouseClick);
            this.btnIssues.MouseEnter += new System.EventHandler(this.btnBasicData_Click);
            this.btnIssues.MouseLeave += new System.EventHandler(this.btnOtherCompData_Click);
            // 
            // grdSubject
            // 
            this.grdSubject.Name = "grdSubject";
            this.grdSubject.GridSettings = this.grs;
            this.grdSubject.Location = new System.Drawing.Point(8, 8);
            this.grdSubject.Size = new System.Drawing.Size(400, 160);
            this.tpPrintSubject.Controls.Add(this.grdSubject);
            this.grdSubject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubject_CellDoubleClick);
            // 
            // btnAddGridSubject
            // 
            this.btnAddGridSubject.Name = "btnAddGridSubject";
            this.btnAddGridSubject.Text = "+";
            this.btnAddGridSubject.Location = new System.Drawing.Point(8, 174);
            this.btnAddGridSubject.Size = new System.Drawing.Size(250, 22);
            this.tpPrintSubject.Controls.Add(this.btnAddGridSubject);
            this.btnAddGridSubject.Click += new System.EventHandler(this.btnAddGridSubject_Click);
            // 
            // btnEditGridSubject
            // 
            this.btnEditGridSubject.Name = "btnEditGridSubject";
            this.btnEditGridSubject.Location = new System.Drawing.Point(8, 202);
            this.btnEditGridSubject.Size = new System.Drawing.Size(250, 22);
            this.tpPrintSubject.Controls.Add(this.btnEditGridSubject);
            this.btnEditGridSubject.Click += new System.EventHandler(this.btnAddGridSubject_Click);
            // 
            // btnDeleteGridSubject
            // 
            this.btnDeleteGridSubject.Name = "btnDeleteGridSubject";
            this.btnDeleteGridSubject.Location = new System.Drawing.Point(8, 230);
            this.btnDeleteGridSubject.Size = new System.Drawing.Size(250, 22);
            this.tpPrintSubject.Controls.Add(this.btnDeleteGridSubject);
            this.btnDeleteGridSubject.Click += new System.EventHandler(this.btnDeleteGridSubject_Click);
            // 
            // btnRefreshGridSubject
            // 
            this.btnRefreshGridSubject.Name = "btnRefreshGridSubject";
            this.btnRefreshGridSubject.Location = new System.Drawing.Point(8, 258);
            this.btnRefreshGridSubject.Size = new System.Drawing.Size(250, 22);
            this.tpPrintSubject.Controls.Add(this.btnRefreshGridSubject);
            this.btnRefreshGridSubject.Click += new System.EventHandler(this.btnRefreshGridSubject_Click);
            // 
            // grdIssues
            // 
            this.grdIssues.Name = "grdIssues";
            this.grdIssues.GridSettings = this.grs;
            this.grdIssues.Location = new System.Drawing.Point(8, 8);
            this.grdIssues.Size = new System.Drawing.Size(400, 160);
            this.tpEng.Controls.Add(this.grdIssues);
            this.grdIssues.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdIssues_CellDoubleClick);
            // 
            // btnAddIssues
            // 
            this.btnAddIssues.Name = "btnAddIssues";
            this.btnAddIssues.Text = "+";
            this.btnAddIssues.Location = new System.Drawing.Point(8, 174);
            this.btnAddIssues.Size = new System.Drawing.Size(250, 22);
            this.tpEng.Controls.Add(this.btnAddIssues);
            this.btnAddIssues.Click += new System.EventHandler(this.btnAddIssues_Click);
            // 
            // btnEditIssues
            // 
            this.btnEditIssues.Name = "btnEditIssues";
            this.btnEditIssues.Location = new System.Drawing.Point(8, 202);
            this.btnEditIssues.Size = new System.Drawing.Size(250, 22);
            this.tpEng.Controls.Add(this.btnEditIssues);
            this.btnEditIssues.Click += new System.EventHandler(this.btnAddIssues_Click);
            // 
            // btnDeleteIssues
            // 
            this.btnDeleteIssues.Name = "btnDeleteIssues";
            this.btnDeleteIssues.Location = new System.Drawing.Point(8, 230);
            this.btnDeleteIssues.Size = new System.Drawing.Size(250, 22);
            this.tpEng.Controls.Add(this.btnDeleteIssues);
            this.btnDeleteIssues.Click += new System.EventHandler(this.btnDeleteIssues_Click);
            // 
            // btnRefreshGridIssues
            // 
            this.btnRefreshGridIssues.Name = "btnRefreshGridIssues";
            this.btnRefreshGridIssues.Location = new System.Drawing.Point(8, 258);
            this.btnRefreshGridIssues.Size = new System.Drawing.Size(250, 22);
            this.tpEng.Controls.Add(this.btnRefreshGridIssues);
            this.btnRefreshGridIssues.Click += new System.EventHandler(this.btnRefreshGridIssues_Click);
            // 
            // grdSoftware
            // 
            this.grdSoftware.Name = "grdSoftware";
            this.grdSoftware.GridSettings = this.grs;
            this.grdSoftware.Location = new System.Drawing.Point(428, 8);
            this.grdSoftware.Size = new System.Drawing.Size(400, 160);
            this.tpEquipment.Controls.Add(this.grdSoftware);
            // 
            // grdHardware
            // 
            this.grdHardware.Name = "grdHardware";
            this.grdHardware.GridSettings = this.grs;
            this.grdHardware.Location = new System.Drawing.Point(428, 174);
            this.grdHardware.Size = new System.Drawing.Size(400, 160);
            this.tpEquipment.Controls.Add(this.grdHardware);
            // 
            // grdCalc
            // 
            this.grdCalc.Name = "grdCalc";
            this.grdCalc.GridSettings = this.grs;
            this.grdCalc.Location = new System.Drawing.Point(8, 316);
            this.grdCalc.Size = new System.Drawing.Size(400, 160);
            this.tpInvoicing.Controls.Add(this.grdCalc);
            // 
            // cbReseller
            // 
            this.cbReseller.Name = "cbReseller";
            this.cbReseller.Location = new System.Drawing.Point(848, 316);
            this.cbReseller.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbReseller);
            // 
            // tbReseller
            // 
            this.tbReseller.Name = "tbReseller";
            this.tbReseller.Location = new System.Drawing.Point(848, 344);
            this.tbReseller.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbReseller);
            // 
            // cbShow_Serial
            // 
            this.cbShow_Serial.Name = "cbShow_Serial";
            this.cbShow_Serial.Text = "Show_Serial";
            this.cbShow_Serial.Location = new System.Drawing.Point(848, 372);
            this.cbShow_Serial.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbShow_Serial);
            // 
            // edComments
            // 
            this.edComments.Name = "edComments";
            this.edComments.Location = new System.Drawing.Point(848, 400);
            this.edComments.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.edComments);
            // 
            // dcHeader
            // 
            this.dcHeader.Name = "dcHeader";
            this.dcHeader.Location = new System.Drawing.Point(2108, 162);
            this.dcHeader.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.dcHeader);
            // 
            // dcFooter
            // 
            this.dcFooter.Name = "dcFooter";
            this.dcFooter.Location = new System.Drawing.Point(2108, 328);
            this.dcFooter.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.dcFooter);
            // 
            // dcRemarks
            // 
            this.dcRemarks.Name = "dcRemarks";
            this.dcRemarks.Location = new System.Drawing.Point(2528, 8);
            this.dcRemarks.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.dcRemarks);
            // 
            // dcSubject
            // 
            this.dcSubject.Name = "dcSubject";
            this.dcSubject.Location = new System.Drawing.Point(2528, 174);
            this.dcSubject.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.dcSubject);
            // 
            // dcEngChanges
            // 
            this.dcEngChanges.Name = "dcEngChanges";
            this.dcEngChanges.Location = new System.Drawing.Point(8, 328);
            this.dcEngChanges.Size = new System.Drawing.Size(400, 160);
            this.tpChanges.Controls.Add(this.dcEngChanges);
            // 
            // dcPrintHeader
            // 
            this.dcPrintHeader.Name = "dcPrintHeader";
            this.dcPrintHeader.Location = new System.Drawing.Point(8, 286);
            this.dcPrintHeader.Size = new System.Drawing.Size(400, 160);
            this.tpPrintSubject.Controls.Add(this.dcPrintHeader);
            // 
            // dcPrintFooter
            // 
            this.dcPrintFooter.Name = "dcPrintFooter";
            this.dcPrintFooter.Location = new System.Drawing.Point(428, 8);
            this.dcPrintFooter.Size = new System.Drawing.Size(400, 160);
            this.tpPrintSubject.Controls.Add(this.dcPrintFooter);
            // 
            // dcPrintRemarks
            // 
            this.dcPrintRemarks.Name = "dcPrintRemarks";
            this.dcPrintRemarks.Location = new System.Drawing.Point(428, 174);
            this.dcPrintRemarks.Size = new System.Drawing.Size(400, 160);
            this.tpPrintSubject.Controls.Add(this.dcPrintRemarks);
            // 
            // dcPrintSubject
            // 
            this.dcPrintSubject.Name = "dcPrintSubject";
            this.dcPrintSubject.Location = new System.Drawing.Point(428, 340);
            this.dcPrintSubject.Size = new System.Drawing.Size(400, 160);
            this.tpPrintSubject.Controls.Add(this.dcPrintSubject);
            // 
            // dcPrintEng
            // 
            this.dcPrintEng.Name = "dcPrintEng";
            this.dcPrintEng.Location = new System.Drawing.Point(8, 286);
            this.dcPrintEng.Size = new System.Drawing.Size(400, 160);
            this.tpEng.Controls.Add(this.dcPrintEng);
            // 
            // cbShow_resp_emp
            // 
            this.cbShow_resp_emp.Name = "cbShow_resp_emp";
            this.cbShow_resp_emp.Text = "Show_resp_emp";
            this.cbShow_resp_emp.Location = new System.Drawing.Point(848, 428);
            this.cbShow_resp_emp.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbShow_resp_emp);
            // 
            // cbShow_Del_Time
            // 
            this.cbShow_Del_Time.Name = "cbShow_Del_Time";
            this.cbShow_Del_Time.Text = "Show_Del_Time";
            this.cbShow_Del_Time.Location = new System.Drawing.Point(848, 456);
            this.cbShow_Del_Time.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbShow_Del_Time);
            // 
            // cbCopyinSite
            // 
            this.cbCopyinSite.Name = "cbCopyinSite";
            this.cbCopyinSite.Text = "Site_Customer_Copy";
            this.cbCopyinSite.Location = new System.Drawing.Point(848, 484);
            this.cbCopyinSite.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbCopyinSite);
            // 
            // cbCCinPrint
            // 
            this.cbCCinPrint.Name = "cbCCinPrint";
            this.cbCCinPrint.Text = "CC_Print";
            this.cbCCinPrint.Location = new System.Drawing.Point(848, 512);
            this.cbCCinPrint.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbCCinPrint);
            // 
            // cbCreateCalEntry
            // 
            this.cbCreateCalEntry.Name = "cbCreateCalEntry";
            this.cbCreateCalEntry.Text = "Create_Calendar_Entry";
            this.cbCreateCalEntry.Location = new System.Drawing.Point(1268, 8);
            this.cbCreateCalEntry.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbCreateCalEntry);
            // 
            // dtpOffer_Date
            // 
            this.dtpOffer_Date.Name = "dtpOffer_Date";
            this.dtpOffer_Date.Location = new System.Drawing.Point(1268, 36);
            this.dtpOffer_Date.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtpOffer_Date);
            // 
            // dtpFirst_InformationDate
            // 
            this.dtpFirst_InformationDate.Name = "dtpFirst_InformationDate";
            this.dtpFirst_InformationDate.Location = new System.Drawing.Point(1268, 64);
            this.dtpFirst_InformationDate.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtpFirst_InformationDate);
            // 
            // tbContactPh
            // 
            this.tbContactPh.Name = "tbContactPh";
            this.tbContactPh.Location = new System.Drawing.Point(428, 8);
            this.tbContactPh.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.tbContactPh);
            // 
            // tbContactFax
            // 
            this.tbContactFax.Name = "tbContactFax";
            this.tbContactFax.Location = new System.Drawing.Point(428, 36);
            this.tbContactFax.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.tbContactFax);
            // 
            // tbContact_Mobile
            // 
            this.tbContact_Mobile.Name = "tbContact_Mobile";
            this.tbContact_Mobile.Location = new System.Drawing.Point(428, 64);
            this.tbContact_Mobile.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.tbContact_Mobile);
            // 
            // tbContactMail
            // 
            this.tbContactMail.Name = "tbContactMail";
            this.tbContactMail.Location = new System.Drawing.Point(428, 92);
            this.tbContactMail.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.tbContactMail);
            // 
            // c9633e9d6b9c2aff420bee68cf5237f31
            // 
            this.c9633e9d6b9c2aff420bee68cf5237f31.Name = "c9633e9d6b9c2aff420bee68cf5237f31";
            this.c9633e9d6b9c2aff420bee68cf5237f31.Location = new System.Drawing.Point(2528, 340);
            this.c9633e9d6b9c2aff420bee68cf5237f31.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.c9633e9d6b9c2aff420bee68cf5237f31);
            // 
            // c0eda47bd24ac17cb060a20837fba4dcf
            // 
            this.c0eda47bd24ac17cb060a20837fba4dcf.Name = "c0eda47bd24ac17cb060a20837fba4dcf";
            this.c0eda47bd24ac17cb060a20837fba4dcf.Location = new System.Drawing.Point(8, 214);
            this.c0eda47bd24ac17cb060a20837fba4dcf.Size = new System.Drawing.Size(400, 160);
            this.tpSupervision.Controls.Add(this.c0eda47bd24ac17cb060a20837fba4dcf);
            // 
            // c102a8caacf2b45cb5bb1ec711c39e47c
            // 
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Name = "c102a8caacf2b45cb5bb1ec711c39e47c";
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Location = new System.Drawing.Point(8, 8);
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Size = new System.Drawing.Size(400, 160);
            this.tpDeadLine.Controls.Add(this.c102a8caacf2b45cb5bb1ec711c39e47c);
            // 
            // reServices
            // 
            this.reServices.Name = "c5a574f317dbf0b083bb681fa4a234459";
            this.reServices.Location = new System.Drawing.Point(848, 8);
            this.reServices.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.reServices);
            // 
            // c147b0653fee38d40537ee961a53bd594
            // 
            this.c147b0653fee38d40537ee961a53bd594.Name = "c147b0653fee38d40537ee961a53bd594";
            this.c147b0653fee38d40537ee961a53bd594.Location = new System.Drawing.Point(428, 8);
            this.c147b0653fee38d40537ee961a53bd594.Size = new System.Drawing.Size(400, 160);
            this.tpInvoicing.Controls.Add(this.c147b0653fee38d40537ee961a53bd594);
            // 
            // c3f96924e99a82e1ae58fdf01e67ffd0e
            // 
            this.c3f96924e99a82e1ae58fdf01e67ffd0e.Name = "c3f96924e99a82e1ae58fdf01e67ffd0e";
            this.c3f96924e99a82e1ae58fdf01e67ffd0e.Location = new System.Drawing.Point(428, 8);
            this.c3f96924e99a82e1ae58fdf01e67ffd0e.Size = new System.Drawing.Size(400, 160);
            this.tpChanges.Controls.Add(this.c3f96924e99a82e1ae58fdf01e67ffd0e);
            // 
            // reAdditional
            // 
            this.reAdditional.Name = "c77ec910426fc243967cc7563653befd9";
            this.reAdditional.Location = new System.Drawing.Point(8, 8);
            this.reAdditional.Size = new System.Drawing.Size(400, 160);
            this.tpAdditional.Controls.Add(this.reAdditional);
            // 
            // cd90d4a49305fa52cf58841819cf958be
            // 
            this.cd90d4a49305fa52cf58841819cf958be.Name = "cd90d4a49305fa52cf58841819cf958be";
            this.cd90d4a49305fa52cf58841819cf958be.Location = new System.Drawing.Point(428, 174);
            this.cd90d4a49305fa52cf58841819cf958be.Size = new System.Drawing.Size(250, 22);
            this.tpInvoicing.Controls.Add(this.cd90d4a49305fa52cf58841819cf958be);
            this.cd90d4a49305fa52cf58841819cf958be.CheckedChanged += new System.EventHandler(this.cbInvoiceChanged);
            // 
            // tbPartnerEdit
            // 
            this.tbPartnerEdit.Name = "c49be40bf1dd4385c4018a2922d02a615";
            this.tbPartnerEdit.Location = new System.Drawing.Point(1268, 92);
            this.tbPartnerEdit.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbPartnerEdit);
            this.tbPartnerEdit.Click += new System.EventHandler(this.Partner_Click);
            // 
            // c857435ebf57ca4a7de2de4a6fa597eaa
            // 
            this.c857435ebf57ca4a7de2de4a6fa597eaa.Name = "c857435ebf57ca4a7de2de4a6fa597eaa";
            this.c857435ebf57ca4a7de2de4a6fa597eaa.GridSettings = this.grs;
            this.c857435ebf57ca4a7de2de4a6fa597eaa.Location = new System.Drawing.Point(8, 174);
            this.c857435ebf57ca4a7de2de4a6fa597eaa.Size = new System.Drawing.Size(400, 160);
            this.tpDeadLine.Controls.Add(this.c857435ebf57ca4a7de2de4a6fa597eaa);
            this.c857435ebf57ca4a7de2de4a6fa597eaa.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // c950d512af75025235e80b5f2b22f8a56
            // 
            this.c950d512af75025235e80b5f2b22f8a56.Name = "c950d512af75025235e80b5f2b22f8a56";
            this.c950d512af75025235e80b5f2b22f8a56.Location = new System.Drawing.Point(8, 340);
            this.c950d512af75025235e80b5f2b22f8a56.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.c950d512af75025235e80b5f2b22f8a56);
            this.c950d512af75025235e80b5f2b22f8a56.Click += new System.EventHandler(this.EditDeadline_Click);
            // 
            // cea955533e57f0bd56f95b8e2e0fae866
            // 
            this.cea955533e57f0bd56f95b8e2e0fae866.Name = "cea955533e57f0bd56f95b8e2e0fae866";
            this.cea955533e57f0bd56f95b8e2e0fae866.Location = new System.Drawing.Point(8, 368);
            this.cea955533e57f0bd56f95b8e2e0fae866.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.cea955533e57f0bd56f95b8e2e0fae866);
            this.cea955533e57f0bd56f95b8e2e0fae866.Click += new System.EventHandler(this.DeleteRecord_Click);
            // 
            // btnDeadlineNew
            // 
            this.btnDeadlineNew.Name = "btnDeadlineNew";
            this.btnDeadlineNew.Text = "+";
            this.btnDeadlineNew.Location = new System.Drawing.Point(8, 396);
            this.btnDeadlineNew.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlineNew);
            this.btnDeadlineNew.Click += new System.EventHandler(this.EditDeadline_Click);
            // 
            // btnDeadlineGrid
            // 
            this.btnDeadlineGrid.Name = "btnDeadlineGrid";
            this.btnDeadlineGrid.Location = new System.Drawing.Point(8, 424);
            this.btnDeadlineGrid.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlineGrid);
            this.btnDeadlineGrid.Click += new System.EventHandler(this.GridProperties_Click);
            // 
            // btnDeadlineRefresh
            // 
            this.btnDeadlineRefresh.Name = "btnDeadlineRefresh";
            this.btnDeadlineRefresh.Location = new System.Drawing.Point(8, 452);
            this.btnDeadlineRefresh.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlineRefresh);
            this.btnDeadlineRefresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // btnGridSubjectProperties
            // 
            this.btnGridSubjectProperties.Name = "btnGridSubjectProperties";
            this.btnGridSubjectProperties.Location = new System.Drawing.Point(428, 506);
            this.btnGridSubjectProperties.Size = new System.Drawing.Size(250, 22);
            this.tpPrintSubject.Controls.Add(this.btnGridSubjectProperties);
            this.btnGridSubjectProperties.Click += new System.EventHandler(this.grdSubject_DGPreferencesClick);
            // 
            // btnGridIssuesProperties
            // 
            this.btnGridIssuesProperties.Name = "btnGridIssuesProperties";
            this.btnGridIssuesProperties.Location = new System.Drawing.Point(8, 452);
            this.btnGridIssuesProperties.Size = new System.Drawing.Size(250, 22);
            this.tpEng.Controls.Add(this.btnGridIssuesProperties);
            this.btnGridIssuesProperties.Click += new System.EventHandler(this.grdIssues_DGPreferencesClick);
            // 
            // dlgMaintenanceContract
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Name = "dlgMaintenanceContract";
            this.Text = "dlgMaintenanceContract";
            this.Load += new System.EventHandler(this.dlgMaintenanceContract_Load);
            this.SizeChanged += new System.EventHandler(this.dlgMaintenanceContract_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgMaintenanceContract_FormClosing);
            this.btnOK.Click += new System.EventHandler(this.bOKClicked);
            this.ResumeLayout(false);
        }
    }
}
