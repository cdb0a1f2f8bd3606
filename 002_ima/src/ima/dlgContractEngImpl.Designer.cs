using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    // The contract's layout (engineering and implementation): the controls that dlgContractEngImpl.cs declares and .SaveAndTabs, .PartnerAndFocus and Funcs use, which no InitializeComponent creates; placed plainly, one page of tcMain each.
    public partial class dlgContractEngImpl
    {
        private TabPage tpComponents;
        private TabPage tpPaperwork;
        private pPanel panel27;
        private pLabel lblComponents;
        private pLabel lblPaperwork;
        private pDBGridViewSpecial_Ima2 gridView1;
        private pToolButton btnAddComponent;
        private pToolButton btnEditBD;
        private pToolButton btnDelBD;
        private pToolButton btnTableupBD;
        private pToolButton btnGridBD;
        private pDBGridViewSpecial_Ima2 ggItemComponents;
        private pDBGridViewSpecial_Ima2 gridView2;
        private pToolButton btnAddPaperWork;
        private pToolButton btnEditDocuments;
        private pToolButton btnDelDocuments;
        private pToolButton btnUpdateDocuments;
        private pToolButton btnGridDocuments;
        private pDBGridViewSpecial_Ima2 ggItemPaper1;
        private pDBGridViewSpecial_Ima2 ggItemPaper2;
        private pToolButton btnAddress;
        private pTextBox textBox1;
        private pCheckBox cbFixedPrice;
        private pSpecialDateTimePicker dateInterval;
        private pTextBox textBox2;
        private pTextBox textBox4;
        private pTextBox textBox3;
        private pTextBox textBox5;
        private pSpecialDateTimePicker dtSigned;
        private pSpecialDateTimePicker dateTimePicker2;
        private pCheckBox cbExtraTimeIVT;
        private pCheckBox cbSalePrice;
        private pCheckBox cbMatAssembly;
        private pCheckBox cbOfflineSrv;
        private pCheckBox cbOnsiteSrv;
        private ucRichEdit rteAbb;
        private ucRichEdit rteSubject;
        private ucRichEdit rteWorkingHours;
        private ucRichEdit rteEngin;
        private ucRichEdit rteUTTesting;
        private ucRichEdit rteOffice;
        private ucRichEdit rteCancel;
        private ucRichEdit rtePrelim;
        private ucRichEdit rteSupervision;
        private ucRichEdit c9633e9d6b9c2aff420bee68cf5237f31;
        private ucRichEdit c0eda47bd24ac17cb060a20837fba4dcf;
        private ucRichEdit c102a8caacf2b45cb5bb1ec711c39e47c;
        private ucRichEdit reServices;
        private ucRichEdit c147b0653fee38d40537ee961a53bd594;
        private ucRichEdit c3f96924e99a82e1ae58fdf01e67ffd0e;
        private ucRichEdit reAdditional;
        private pCheckBox cd90d4a49305fa52cf58841819cf958be;
        private pToolButton tbPartnerEdit;
        private pToolButton toolButton;

        private void InitializeComponent()
        {
            this.lblNumber = new pLabel();
            this.txtNumber = new pTextBox();
            this.lblLabel1 = new pLabel();
            this.lblLabel2 = new pLabel();
            this.lblLabel3 = new pLabel();
            this.tcMain = new pTabControl();
            this.tpBasicData = new TabPage();
            this.tpSubject = new TabPage();
            this.tpSupervision = new TabPage();
            this.tpInvoicing = new TabPage();
            this.tpGuarantee = new TabPage();
            this.tpChanges = new TabPage();
            this.tpAdditional = new TabPage();
            this.pnlRequiredOperations = new pPanel();
            this.grdRequiredOperations = new pDBGridViewSpecial_Ima2();
            this.pnlRequiredOperationsButtons = new pPanel();
            this.btnRequiredOperations1 = new pToolButton();
            this.btnRequiredOperations2 = new pToolButton();
            this.btnRequiredOperations3 = new pToolButton();
            this.btnRequiredOperations4 = new pToolButton();
            this.lblRequiredOperations = new pLabel();
            this.pnlText = new pPanel();
            this.splText = new pSplitter();
            this.pnlTextEditor = new pPanel();
            this.rtfText = new ucRichEdit();
            this.rtfOwnResult = new ucRichEdit();
            this.rtfChanges = new ucRichEdit();
            this.chkTermsOfPaymentCanEdit = new pCheckBox();
            this.pnlTermsOfPaymentOptions = new pPanel();
            this.tlpRequiredOperationsOptions = new pTableLayoutPanel();
            this.chkRequiredOperationsCanEdit = new pCheckBox();
            this.tcSpecialistTabs = new pTabControl();
            this.tpSpecialist1 = new TabPage();
            this.tpSpecialist2 = new TabPage();
            this.pnlSpecialist1 = new pPanel();
            this.pnlLeftMenu = new pPanel();
            this.imgLeftMenu = new pPictureBox();
            this.lblTitle1 = new pLabel();
            this.lblTitle2 = new pLabel();
            this.chkWorkProtocolCanEdit = new pCheckBox();
            this.tlpWorkProtocolOptions = new pTableLayoutPanel();
            this.pnlWorkItems = new pPanel();
            this.grdWorkItems = new pDBGridViewSpecial_Ima2();
            this.pnlWorkItemsButtons = new pPanel();
            this.btnWorkItems1 = new pToolButton();
            this.btnWorkItems2 = new pToolButton();
            this.btnWorkItems3 = new pToolButton();
            this.btnWorkItems4 = new pToolButton();
            this.pnlWorkItemsOptions = new pPanel();
            this.tlpWorkItemsOptions = new pTableLayoutPanel();
            this.chkRequiredOperationsCanEditAddNew = new pCheckBox();
            this.lblWorkItems = new pLabel();
            this.chkChangesCanEdit = new pCheckBox();
            this.chkCalculation = new pCheckBox();
            this.tsConditions = new pToolStrip();
            this.ddbConditions = new ToolStripDropDownButton();
            this.mnuForProject = new ToolStripMenuItem();
            this.mnuForCustomer = new ToolStripMenuItem();
            this.cmbContactPerson = new pMultiColumnCombo();
            this.lblContactPerson = new pLabel();
            this.pnlContactPerson = new pPanel();
            this.lblAddresses = new pLabel();
            this.pnlAddressesHeader = new pPanel();
            this.pnlAddresses = new pPanel();
            this.grdAddresses = new pDBGridViewSpecial_Ima2();
            this.pnlAddressesButtons = new pPanel();
            this.btnAddresses1 = new pToolButton();
            this.btnAddresses2 = new pToolButton();
            this.btnAddresses3 = new pToolButton();
            this.btnAddresses4 = new pToolButton();
            this.pnlPartnerContactsHeader = new pPanel();
            this.lblPartnerContacts = new pLabel();
            this.pnlPartnerContacts = new pPanel();
            this.pnlPartnerContactsGrid = new pPanel();
            this.grdPartnerContacts = new pDBGridViewSpecial_Ima2();
            this.pnlPartnerContactsButtons = new pPanel();
            this.btnPartnerContacts1 = new pToolButton();
            this.btnPartnerContacts2 = new pToolButton();
            this.btnPartnerContacts3 = new pToolButton();
            this.btnPartnerContacts4 = new pToolButton();
            this.pnlOwnContacts = new pPanel();
            this.pnlOwnContactsGrid = new pPanel();
            this.grdOwnContacts = new pDBGridViewSpecial_Ima2();
            this.pnlOwnContactsButtons = new pPanel();
            this.btnOwnContacts1 = new pToolButton();
            this.btnOwnContacts2 = new pToolButton();
            this.btnOwnContacts3 = new pToolButton();
            this.btnOwnContacts4 = new pToolButton();
            this.pnlOwnContactsHeader = new pPanel();
            this.lblOwnContacts = new pLabel();
            this.pnlTermsOfPaymentHeader = new pPanel();
            this.lblTermsOfPayment = new pLabel();
            this.rtfTermsOfPayment = new ucRichEdit();
            this.pnlDeadlinesHeader = new pPanel();
            this.lblDeadlines = new pLabel();
            this.pnlDeadlines = new pPanel();
            this.pnlDeadlinesGrid = new pPanel();
            this.grdDeadlines = new pDBGridViewSpecial_Ima2();
            this.pnlDeadlinesButtons = new pPanel();
            this.btnDeadlines1 = new pToolButton();
            this.btnDeadlines2 = new pToolButton();
            this.btnDeadlines3 = new pToolButton();
            this.btnDeadlines4 = new pToolButton();
            this.splDeadlines = new pSplitter();
            this.pnlImportantInformation = new pPanel();
            this.rtfImportantInformation = new ucRichEdit();
            this.pnlImportantInformationHeader = new pPanel();
            this.lblImportantInformation = new pLabel();
            this.rtfWorkProtocol = new ucRichEdit();
            this.pnlWorkProtocolHeader = new pPanel();
            this.lblWorkProtocol = new pLabel();
            this.rtfOther = new ucRichEdit();
            this.pnlOtherHeader = new pPanel();
            this.lblOther = new pLabel();
            this.rtfOwnRequirements = new ucRichEdit();
            this.pnlOwnRequirementsHeader = new pPanel();
            this.lblOwnRequirements = new pLabel();
            this.rtfGuarantee = new ucRichEdit();
            this.pnlGuaranteeHeader = new pPanel();
            this.lblGuarantee = new pLabel();
            this.tpAdresseAddress = new TabPage();
            this.tpPartnerContacts = new TabPage();
            this.tpOwnContacts = new TabPage();
            this.tpDeadLine = new TabPage();
            this.tpServices = new TabPage();
            this.tpJurisdiction = new TabPage();
            this.dtpProjectTime = new pSpecialDateTimePicker();
            this.lblProjectTime = new pLabel();
            this.lblWorkerName = new pLabel();
            this.txtWorkerName = new pTextBox();
            this.lblOurContactPerson = new pLabel();
            this.txtOurContactPerson = new pTextBox();
            this.lblCustomContact = new pLabel();
            this.txtCustomContact = new pTextBox();
            this.lblSignerName = new pLabel();
            this.txtSignerName = new pTextBox();
            this.dtpServiceTime = new pSpecialDateTimePicker();
            this.lblServiceTime = new pLabel();
            this.tpComponents = new TabPage();
            this.tpPaperwork = new TabPage();
            this.panel27 = new pPanel();
            this.lblComponents = new pLabel();
            this.lblPaperwork = new pLabel();
            this.gridView1 = new pDBGridViewSpecial_Ima2();
            this.btnAddComponent = new pToolButton();
            this.btnEditBD = new pToolButton();
            this.btnDelBD = new pToolButton();
            this.btnTableupBD = new pToolButton();
            this.btnGridBD = new pToolButton();
            this.ggItemComponents = new pDBGridViewSpecial_Ima2();
            this.gridView2 = new pDBGridViewSpecial_Ima2();
            this.btnAddPaperWork = new pToolButton();
            this.btnEditDocuments = new pToolButton();
            this.btnDelDocuments = new pToolButton();
            this.btnUpdateDocuments = new pToolButton();
            this.btnGridDocuments = new pToolButton();
            this.ggItemPaper1 = new pDBGridViewSpecial_Ima2();
            this.ggItemPaper2 = new pDBGridViewSpecial_Ima2();
            this.btnAddress = new pToolButton();
            this.textBox1 = new pTextBox();
            this.cbFixedPrice = new pCheckBox();
            this.dateInterval = new pSpecialDateTimePicker();
            this.textBox2 = new pTextBox();
            this.textBox4 = new pTextBox();
            this.textBox3 = new pTextBox();
            this.textBox5 = new pTextBox();
            this.dtSigned = new pSpecialDateTimePicker();
            this.dateTimePicker2 = new pSpecialDateTimePicker();
            this.cbExtraTimeIVT = new pCheckBox();
            this.cbSalePrice = new pCheckBox();
            this.cbMatAssembly = new pCheckBox();
            this.cbOfflineSrv = new pCheckBox();
            this.cbOnsiteSrv = new pCheckBox();
            this.rteAbb = new ucRichEdit();
            this.rteSubject = new ucRichEdit();
            this.rteWorkingHours = new ucRichEdit();
            this.rteEngin = new ucRichEdit();
            this.rteUTTesting = new ucRichEdit();
            this.rteOffice = new ucRichEdit();
            this.rteCancel = new ucRichEdit();
            this.rtePrelim = new ucRichEdit();
            this.rteSupervision = new ucRichEdit();
            this.c9633e9d6b9c2aff420bee68cf5237f31 = new ucRichEdit();
            this.c0eda47bd24ac17cb060a20837fba4dcf = new ucRichEdit();
            this.c102a8caacf2b45cb5bb1ec711c39e47c = new ucRichEdit();
            this.reServices = new ucRichEdit();
            this.c147b0653fee38d40537ee961a53bd594 = new ucRichEdit();
            this.c3f96924e99a82e1ae58fdf01e67ffd0e = new ucRichEdit();
            this.reAdditional = new ucRichEdit();
            this.cd90d4a49305fa52cf58841819cf958be = new pCheckBox();
            this.tbPartnerEdit = new pToolButton();
            this.toolButton = new pToolButton();
            this.SuspendLayout();
            // 
            // lblNumber
            // 
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Location = new System.Drawing.Point(8, 8);
            this.lblNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblNumber);
            // 
            // txtNumber
            // 
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Location = new System.Drawing.Point(8, 36);
            this.txtNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtNumber);
            // 
            // lblLabel1
            // 
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Location = new System.Drawing.Point(8, 64);
            this.lblLabel1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblLabel1);
            // 
            // lblLabel2
            // 
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Location = new System.Drawing.Point(8, 92);
            this.lblLabel2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblLabel2);
            // 
            // lblLabel3
            // 
            this.lblLabel3.Name = "lblLabel3";
            this.lblLabel3.Location = new System.Drawing.Point(8, 120);
            this.lblLabel3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblLabel3);
            // 
            // tcMain
            // 
            this.tcMain.Name = "tcMain";
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tcMain);
            this.tcMain.BringToFront();
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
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
            // tpGuarantee
            // 
            this.tpGuarantee.Name = "tpGuarantee";
            this.tcMain.Controls.Add(this.tpGuarantee);
            this.tpGuarantee.AutoScroll = true;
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
            // pnlRequiredOperations
            // 
            this.pnlRequiredOperations.Name = "pnlRequiredOperations";
            this.pnlRequiredOperations.Location = new System.Drawing.Point(8, 8);
            this.pnlRequiredOperations.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRequiredOperations);
            // 
            // grdRequiredOperations
            // 
            this.grdRequiredOperations.Name = "grdRequiredOperations";
            this.grdRequiredOperations.GridSettings = this.grs;
            this.grdRequiredOperations.Location = new System.Drawing.Point(8, 134);
            this.grdRequiredOperations.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.grdRequiredOperations);
            // 
            // pnlRequiredOperationsButtons
            // 
            this.pnlRequiredOperationsButtons.Name = "pnlRequiredOperationsButtons";
            this.pnlRequiredOperationsButtons.Location = new System.Drawing.Point(8, 300);
            this.pnlRequiredOperationsButtons.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlRequiredOperationsButtons);
            // 
            // btnRequiredOperations1
            // 
            this.btnRequiredOperations1.Name = "btnRequiredOperations1";
            this.btnRequiredOperations1.Location = new System.Drawing.Point(8, 426);
            this.btnRequiredOperations1.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.btnRequiredOperations1);
            // 
            // btnRequiredOperations2
            // 
            this.btnRequiredOperations2.Name = "btnRequiredOperations2";
            this.btnRequiredOperations2.Location = new System.Drawing.Point(8, 454);
            this.btnRequiredOperations2.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.btnRequiredOperations2);
            // 
            // btnRequiredOperations3
            // 
            this.btnRequiredOperations3.Name = "btnRequiredOperations3";
            this.btnRequiredOperations3.Location = new System.Drawing.Point(8, 482);
            this.btnRequiredOperations3.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.btnRequiredOperations3);
            // 
            // btnRequiredOperations4
            // 
            this.btnRequiredOperations4.Name = "btnRequiredOperations4";
            this.btnRequiredOperations4.Location = new System.Drawing.Point(8, 510);
            this.btnRequiredOperations4.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.btnRequiredOperations4);
            // 
            // lblRequiredOperations
            // 
            this.lblRequiredOperations.Name = "lblRequiredOperations";
            this.lblRequiredOperations.Location = new System.Drawing.Point(8, 538);
            this.lblRequiredOperations.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.lblRequiredOperations);
            // 
            // pnlText
            // 
            this.pnlText.Name = "pnlText";
            this.pnlText.Location = new System.Drawing.Point(428, 8);
            this.pnlText.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlText);
            // 
            // splText
            // 
            this.splText.Name = "splText";
            this.splText.Location = new System.Drawing.Point(428, 134);
            this.splText.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.splText);
            // 
            // pnlTextEditor
            // 
            this.pnlTextEditor.Name = "pnlTextEditor";
            this.pnlTextEditor.Location = new System.Drawing.Point(428, 162);
            this.pnlTextEditor.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.pnlTextEditor);
            // 
            // rtfText
            // 
            this.rtfText.Name = "rtfText";
            this.rtfText.Location = new System.Drawing.Point(428, 288);
            this.rtfText.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.rtfText);
            // 
            // rtfOwnResult
            // 
            this.rtfOwnResult.Name = "rtfOwnResult";
            this.rtfOwnResult.Location = new System.Drawing.Point(8, 8);
            this.rtfOwnResult.Size = new System.Drawing.Size(400, 160);
            this.tpChanges.Controls.Add(this.rtfOwnResult);
            // 
            // rtfChanges
            // 
            this.rtfChanges.Name = "rtfChanges";
            this.rtfChanges.Location = new System.Drawing.Point(8, 174);
            this.rtfChanges.Size = new System.Drawing.Size(400, 160);
            this.tpChanges.Controls.Add(this.rtfChanges);
            // 
            // chkTermsOfPaymentCanEdit
            // 
            this.chkTermsOfPaymentCanEdit.Name = "chkTermsOfPaymentCanEdit";
            this.chkTermsOfPaymentCanEdit.Location = new System.Drawing.Point(8, 8);
            this.chkTermsOfPaymentCanEdit.Size = new System.Drawing.Size(250, 22);
            this.tpInvoicing.Controls.Add(this.chkTermsOfPaymentCanEdit);
            // 
            // pnlTermsOfPaymentOptions
            // 
            this.pnlTermsOfPaymentOptions.Name = "pnlTermsOfPaymentOptions";
            this.pnlTermsOfPaymentOptions.Location = new System.Drawing.Point(8, 36);
            this.pnlTermsOfPaymentOptions.Size = new System.Drawing.Size(400, 120);
            this.tpInvoicing.Controls.Add(this.pnlTermsOfPaymentOptions);
            // 
            // tlpRequiredOperationsOptions
            // 
            this.tlpRequiredOperationsOptions.Name = "tlpRequiredOperationsOptions";
            this.tlpRequiredOperationsOptions.Location = new System.Drawing.Point(848, 8);
            this.tlpRequiredOperationsOptions.Size = new System.Drawing.Size(400, 120);
            this.tpSubject.Controls.Add(this.tlpRequiredOperationsOptions);
            // 
            // chkRequiredOperationsCanEdit
            // 
            this.chkRequiredOperationsCanEdit.Name = "chkRequiredOperationsCanEdit";
            this.chkRequiredOperationsCanEdit.Location = new System.Drawing.Point(848, 134);
            this.chkRequiredOperationsCanEdit.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.chkRequiredOperationsCanEdit);
            // 
            // tcSpecialistTabs
            // 
            this.tcSpecialistTabs.Name = "tcSpecialistTabs";
            this.tcSpecialistTabs.Location = new System.Drawing.Point(8, 8);
            this.tcSpecialistTabs.Size = new System.Drawing.Size(400, 200);
            this.tpSupervision.Controls.Add(this.tcSpecialistTabs);
            // 
            // tpSpecialist1
            // 
            this.tpSpecialist1.Name = "tpSpecialist1";
            this.tcSpecialistTabs.Controls.Add(this.tpSpecialist1);
            this.tpSpecialist1.AutoScroll = true;
            // 
            // tpSpecialist2
            // 
            this.tpSpecialist2.Name = "tpSpecialist2";
            this.tcSpecialistTabs.Controls.Add(this.tpSpecialist2);
            this.tpSpecialist2.AutoScroll = true;
            // 
            // pnlSpecialist1
            // 
            this.pnlSpecialist1.Name = "pnlSpecialist1";
            this.pnlSpecialist1.Location = new System.Drawing.Point(8, 214);
            this.pnlSpecialist1.Size = new System.Drawing.Size(400, 120);
            this.tpSupervision.Controls.Add(this.pnlSpecialist1);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.Controls.Add(this.pnlLeftMenu);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Name = "imgLeftMenu";
            this.imgLeftMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            this.imgLeftMenu.BringToFront();
            // 
            // lblTitle1
            // 
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Location = new System.Drawing.Point(8, 340);
            this.lblTitle1.Size = new System.Drawing.Size(250, 22);
            this.tpSupervision.Controls.Add(this.lblTitle1);
            // 
            // lblTitle2
            // 
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Location = new System.Drawing.Point(8, 368);
            this.lblTitle2.Size = new System.Drawing.Size(250, 22);
            this.tpSupervision.Controls.Add(this.lblTitle2);
            // 
            // chkWorkProtocolCanEdit
            // 
            this.chkWorkProtocolCanEdit.Name = "chkWorkProtocolCanEdit";
            this.chkWorkProtocolCanEdit.Location = new System.Drawing.Point(8, 8);
            this.chkWorkProtocolCanEdit.Size = new System.Drawing.Size(250, 22);
            this.tpAdditional.Controls.Add(this.chkWorkProtocolCanEdit);
            // 
            // tlpWorkProtocolOptions
            // 
            this.tlpWorkProtocolOptions.Name = "tlpWorkProtocolOptions";
            this.tlpWorkProtocolOptions.Location = new System.Drawing.Point(8, 36);
            this.tlpWorkProtocolOptions.Size = new System.Drawing.Size(400, 120);
            this.tpAdditional.Controls.Add(this.tlpWorkProtocolOptions);
            // 
            // pnlWorkItems
            // 
            this.pnlWorkItems.Name = "pnlWorkItems";
            this.pnlWorkItems.Location = new System.Drawing.Point(8, 8);
            this.pnlWorkItems.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlWorkItems);
            // 
            // grdWorkItems
            // 
            this.grdWorkItems.Name = "grdWorkItems";
            this.grdWorkItems.GridSettings = this.grs;
            this.grdWorkItems.Location = new System.Drawing.Point(8, 134);
            this.grdWorkItems.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.grdWorkItems);
            // 
            // pnlWorkItemsButtons
            // 
            this.pnlWorkItemsButtons.Name = "pnlWorkItemsButtons";
            this.pnlWorkItemsButtons.Location = new System.Drawing.Point(8, 300);
            this.pnlWorkItemsButtons.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlWorkItemsButtons);
            // 
            // btnWorkItems1
            // 
            this.btnWorkItems1.Name = "btnWorkItems1";
            this.btnWorkItems1.Location = new System.Drawing.Point(8, 426);
            this.btnWorkItems1.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnWorkItems1);
            // 
            // btnWorkItems2
            // 
            this.btnWorkItems2.Name = "btnWorkItems2";
            this.btnWorkItems2.Location = new System.Drawing.Point(8, 454);
            this.btnWorkItems2.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnWorkItems2);
            // 
            // btnWorkItems3
            // 
            this.btnWorkItems3.Name = "btnWorkItems3";
            this.btnWorkItems3.Location = new System.Drawing.Point(8, 482);
            this.btnWorkItems3.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnWorkItems3);
            // 
            // btnWorkItems4
            // 
            this.btnWorkItems4.Name = "btnWorkItems4";
            this.btnWorkItems4.Location = new System.Drawing.Point(8, 510);
            this.btnWorkItems4.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.btnWorkItems4);
            // 
            // pnlWorkItemsOptions
            // 
            this.pnlWorkItemsOptions.Name = "pnlWorkItemsOptions";
            this.pnlWorkItemsOptions.Location = new System.Drawing.Point(428, 8);
            this.pnlWorkItemsOptions.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.pnlWorkItemsOptions);
            // 
            // tlpWorkItemsOptions
            // 
            this.tlpWorkItemsOptions.Name = "tlpWorkItemsOptions";
            this.tlpWorkItemsOptions.Location = new System.Drawing.Point(428, 134);
            this.tlpWorkItemsOptions.Size = new System.Drawing.Size(400, 120);
            this.tpServices.Controls.Add(this.tlpWorkItemsOptions);
            // 
            // chkRequiredOperationsCanEditAddNew
            // 
            this.chkRequiredOperationsCanEditAddNew.Name = "chkRequiredOperationsCanEditAddNew";
            this.chkRequiredOperationsCanEditAddNew.Location = new System.Drawing.Point(848, 162);
            this.chkRequiredOperationsCanEditAddNew.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.chkRequiredOperationsCanEditAddNew);
            // 
            // lblWorkItems
            // 
            this.lblWorkItems.Name = "lblWorkItems";
            this.lblWorkItems.Location = new System.Drawing.Point(428, 260);
            this.lblWorkItems.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.lblWorkItems);
            // 
            // chkChangesCanEdit
            // 
            this.chkChangesCanEdit.Name = "chkChangesCanEdit";
            this.chkChangesCanEdit.Location = new System.Drawing.Point(8, 340);
            this.chkChangesCanEdit.Size = new System.Drawing.Size(250, 22);
            this.tpChanges.Controls.Add(this.chkChangesCanEdit);
            // 
            // chkCalculation
            // 
            this.chkCalculation.Name = "chkCalculation";
            this.chkCalculation.Location = new System.Drawing.Point(8, 148);
            this.chkCalculation.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.chkCalculation);
            // 
            // tsConditions
            // 
            this.tsConditions.Name = "tsConditions";
            this.tsConditions.Location = new System.Drawing.Point(8, 176);
            this.tsConditions.Size = new System.Drawing.Size(250, 25);
            this.tpBasicData.Controls.Add(this.tsConditions);
            // 
            // ddbConditions
            // 
            this.ddbConditions.Name = "ddbConditions";
            this.tsConditions.Items.Add(this.ddbConditions);
            // 
            // mnuForProject
            // 
            this.mnuForProject.Name = "mnuForProject";
            this.ddbConditions.DropDownItems.Add(this.mnuForProject);
            // 
            // mnuForCustomer
            // 
            this.mnuForCustomer.Name = "mnuForCustomer";
            this.ddbConditions.DropDownItems.Add(this.mnuForCustomer);
            // 
            // cmbContactPerson
            // 
            this.cmbContactPerson.Name = "cmbContactPerson";
            this.cmbContactPerson.Location = new System.Drawing.Point(8, 207);
            this.cmbContactPerson.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cmbContactPerson);
            this.cmbContactPerson.SelectedValueChanged += new System.EventHandler(this.synIsEnabled);
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Location = new System.Drawing.Point(8, 235);
            this.lblContactPerson.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblContactPerson);
            // 
            // pnlContactPerson
            // 
            this.pnlContactPerson.Name = "pnlContactPerson";
            this.pnlContactPerson.Location = new System.Drawing.Point(8, 263);
            this.pnlContactPerson.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlContactPerson);
            // 
            // lblAddresses
            // 
            this.lblAddresses.Name = "lblAddresses";
            this.lblAddresses.Location = new System.Drawing.Point(8, 8);
            this.lblAddresses.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.lblAddresses);
            // 
            // pnlAddressesHeader
            // 
            this.pnlAddressesHeader.Name = "pnlAddressesHeader";
            this.pnlAddressesHeader.Location = new System.Drawing.Point(8, 36);
            this.pnlAddressesHeader.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddressesHeader);
            // 
            // pnlAddresses
            // 
            this.pnlAddresses.Name = "pnlAddresses";
            this.pnlAddresses.Location = new System.Drawing.Point(8, 162);
            this.pnlAddresses.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddresses);
            // 
            // grdAddresses
            // 
            this.grdAddresses.Name = "grdAddresses";
            this.grdAddresses.GridSettings = this.grs;
            this.grdAddresses.Location = new System.Drawing.Point(8, 288);
            this.grdAddresses.Size = new System.Drawing.Size(400, 160);
            this.tpAdresseAddress.Controls.Add(this.grdAddresses);
            // 
            // pnlAddressesButtons
            // 
            this.pnlAddressesButtons.Name = "pnlAddressesButtons";
            this.pnlAddressesButtons.Location = new System.Drawing.Point(428, 8);
            this.pnlAddressesButtons.Size = new System.Drawing.Size(400, 120);
            this.tpAdresseAddress.Controls.Add(this.pnlAddressesButtons);
            // 
            // btnAddresses1
            // 
            this.btnAddresses1.Name = "btnAddresses1";
            this.btnAddresses1.Text = "+";
            this.btnAddresses1.Location = new System.Drawing.Point(428, 134);
            this.btnAddresses1.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses1);
            this.btnAddresses1.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // btnAddresses2
            // 
            this.btnAddresses2.Name = "btnAddresses2";
            this.btnAddresses2.Location = new System.Drawing.Point(428, 162);
            this.btnAddresses2.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses2);
            // 
            // btnAddresses3
            // 
            this.btnAddresses3.Name = "btnAddresses3";
            this.btnAddresses3.Location = new System.Drawing.Point(428, 190);
            this.btnAddresses3.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses3);
            this.btnAddresses3.Click += new System.EventHandler(this.cbtDel1_Click);
            // 
            // btnAddresses4
            // 
            this.btnAddresses4.Name = "btnAddresses4";
            this.btnAddresses4.Location = new System.Drawing.Point(428, 218);
            this.btnAddresses4.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddresses4);
            this.btnAddresses4.Click += new System.EventHandler(this.cbtRefresh1_Click);
            // 
            // pnlPartnerContactsHeader
            // 
            this.pnlPartnerContactsHeader.Name = "pnlPartnerContactsHeader";
            this.pnlPartnerContactsHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlPartnerContactsHeader.Size = new System.Drawing.Size(400, 120);
            this.tpPartnerContacts.Controls.Add(this.pnlPartnerContactsHeader);
            // 
            // lblPartnerContacts
            // 
            this.lblPartnerContacts.Name = "lblPartnerContacts";
            this.lblPartnerContacts.Location = new System.Drawing.Point(8, 134);
            this.lblPartnerContacts.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.lblPartnerContacts);
            // 
            // pnlPartnerContacts
            // 
            this.pnlPartnerContacts.Name = "pnlPartnerContacts";
            this.pnlPartnerContacts.Location = new System.Drawing.Point(8, 162);
            this.pnlPartnerContacts.Size = new System.Drawing.Size(400, 120);
            this.tpPartnerContacts.Controls.Add(this.pnlPartnerContacts);
            // 
            // pnlPartnerContactsGrid
            // 
            this.pnlPartnerContactsGrid.Name = "pnlPartnerContactsGrid";
            this.pnlPartnerContactsGrid.Location = new System.Drawing.Point(8, 288);
            this.pnlPartnerContactsGrid.Size = new System.Drawing.Size(400, 120);
            this.tpPartnerContacts.Controls.Add(this.pnlPartnerContactsGrid);
            // 
            // grdPartnerContacts
            // 
            this.grdPartnerContacts.Name = "grdPartnerContacts";
            this.grdPartnerContacts.GridSettings = this.grs;
            this.grdPartnerContacts.Location = new System.Drawing.Point(428, 8);
            this.grdPartnerContacts.Size = new System.Drawing.Size(400, 160);
            this.tpPartnerContacts.Controls.Add(this.grdPartnerContacts);
            this.grdPartnerContacts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPersons_CellDoubleClick);
            // 
            // pnlPartnerContactsButtons
            // 
            this.pnlPartnerContactsButtons.Name = "pnlPartnerContactsButtons";
            this.pnlPartnerContactsButtons.Location = new System.Drawing.Point(428, 174);
            this.pnlPartnerContactsButtons.Size = new System.Drawing.Size(400, 120);
            this.tpPartnerContacts.Controls.Add(this.pnlPartnerContactsButtons);
            // 
            // btnPartnerContacts1
            // 
            this.btnPartnerContacts1.Name = "btnPartnerContacts1";
            this.btnPartnerContacts1.Text = "+";
            this.btnPartnerContacts1.Location = new System.Drawing.Point(428, 300);
            this.btnPartnerContacts1.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts1);
            this.btnPartnerContacts1.Click += new System.EventHandler(this.cbtNew2_Click);
            // 
            // btnPartnerContacts2
            // 
            this.btnPartnerContacts2.Name = "btnPartnerContacts2";
            this.btnPartnerContacts2.Location = new System.Drawing.Point(428, 328);
            this.btnPartnerContacts2.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts2);
            this.btnPartnerContacts2.Click += new System.EventHandler(this.cbtNew2_Click);
            // 
            // btnPartnerContacts3
            // 
            this.btnPartnerContacts3.Name = "btnPartnerContacts3";
            this.btnPartnerContacts3.Location = new System.Drawing.Point(428, 356);
            this.btnPartnerContacts3.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts3);
            // 
            // btnPartnerContacts4
            // 
            this.btnPartnerContacts4.Name = "btnPartnerContacts4";
            this.btnPartnerContacts4.Location = new System.Drawing.Point(428, 384);
            this.btnPartnerContacts4.Size = new System.Drawing.Size(250, 22);
            this.tpPartnerContacts.Controls.Add(this.btnPartnerContacts4);
            this.btnPartnerContacts4.Click += new System.EventHandler(this.cbtRefresh2_Click);
            // 
            // pnlOwnContacts
            // 
            this.pnlOwnContacts.Name = "pnlOwnContacts";
            this.pnlOwnContacts.Location = new System.Drawing.Point(8, 8);
            this.pnlOwnContacts.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContacts);
            // 
            // pnlOwnContactsGrid
            // 
            this.pnlOwnContactsGrid.Name = "pnlOwnContactsGrid";
            this.pnlOwnContactsGrid.Location = new System.Drawing.Point(8, 134);
            this.pnlOwnContactsGrid.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContactsGrid);
            // 
            // grdOwnContacts
            // 
            this.grdOwnContacts.Name = "grdOwnContacts";
            this.grdOwnContacts.GridSettings = this.grs;
            this.grdOwnContacts.Location = new System.Drawing.Point(8, 260);
            this.grdOwnContacts.Size = new System.Drawing.Size(400, 160);
            this.tpOwnContacts.Controls.Add(this.grdOwnContacts);
            this.grdOwnContacts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPartners_CellDoubleClick);
            // 
            // pnlOwnContactsButtons
            // 
            this.pnlOwnContactsButtons.Name = "pnlOwnContactsButtons";
            this.pnlOwnContactsButtons.Location = new System.Drawing.Point(8, 426);
            this.pnlOwnContactsButtons.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContactsButtons);
            // 
            // btnOwnContacts1
            // 
            this.btnOwnContacts1.Name = "btnOwnContacts1";
            this.btnOwnContacts1.Text = "+";
            this.btnOwnContacts1.Location = new System.Drawing.Point(428, 8);
            this.btnOwnContacts1.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts1);
            this.btnOwnContacts1.Click += new System.EventHandler(this.cbtNew4_Click);
            // 
            // btnOwnContacts2
            // 
            this.btnOwnContacts2.Name = "btnOwnContacts2";
            this.btnOwnContacts2.Location = new System.Drawing.Point(428, 36);
            this.btnOwnContacts2.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts2);
            this.btnOwnContacts2.Click += new System.EventHandler(this.cbtNew4_Click);
            // 
            // btnOwnContacts3
            // 
            this.btnOwnContacts3.Name = "btnOwnContacts3";
            this.btnOwnContacts3.Location = new System.Drawing.Point(428, 64);
            this.btnOwnContacts3.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts3);
            this.btnOwnContacts3.Click += new System.EventHandler(this.cbtDel4_Click);
            // 
            // btnOwnContacts4
            // 
            this.btnOwnContacts4.Name = "btnOwnContacts4";
            this.btnOwnContacts4.Location = new System.Drawing.Point(428, 92);
            this.btnOwnContacts4.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.btnOwnContacts4);
            this.btnOwnContacts4.Click += new System.EventHandler(this.cbtRefresh3_Click);
            // 
            // pnlOwnContactsHeader
            // 
            this.pnlOwnContactsHeader.Name = "pnlOwnContactsHeader";
            this.pnlOwnContactsHeader.Location = new System.Drawing.Point(428, 120);
            this.pnlOwnContactsHeader.Size = new System.Drawing.Size(400, 120);
            this.tpOwnContacts.Controls.Add(this.pnlOwnContactsHeader);
            // 
            // lblOwnContacts
            // 
            this.lblOwnContacts.Name = "lblOwnContacts";
            this.lblOwnContacts.Location = new System.Drawing.Point(428, 246);
            this.lblOwnContacts.Size = new System.Drawing.Size(250, 22);
            this.tpOwnContacts.Controls.Add(this.lblOwnContacts);
            // 
            // pnlTermsOfPaymentHeader
            // 
            this.pnlTermsOfPaymentHeader.Name = "pnlTermsOfPaymentHeader";
            this.pnlTermsOfPaymentHeader.Location = new System.Drawing.Point(8, 162);
            this.pnlTermsOfPaymentHeader.Size = new System.Drawing.Size(400, 120);
            this.tpInvoicing.Controls.Add(this.pnlTermsOfPaymentHeader);
            // 
            // lblTermsOfPayment
            // 
            this.lblTermsOfPayment.Name = "lblTermsOfPayment";
            this.lblTermsOfPayment.Location = new System.Drawing.Point(8, 288);
            this.lblTermsOfPayment.Size = new System.Drawing.Size(250, 22);
            this.tpInvoicing.Controls.Add(this.lblTermsOfPayment);
            // 
            // rtfTermsOfPayment
            // 
            this.rtfTermsOfPayment.Name = "rtfTermsOfPayment";
            this.rtfTermsOfPayment.Location = new System.Drawing.Point(8, 316);
            this.rtfTermsOfPayment.Size = new System.Drawing.Size(400, 160);
            this.tpInvoicing.Controls.Add(this.rtfTermsOfPayment);
            // 
            // pnlDeadlinesHeader
            // 
            this.pnlDeadlinesHeader.Name = "pnlDeadlinesHeader";
            this.pnlDeadlinesHeader.Location = new System.Drawing.Point(8, 8);
            this.pnlDeadlinesHeader.Size = new System.Drawing.Size(400, 120);
            this.tpDeadLine.Controls.Add(this.pnlDeadlinesHeader);
            // 
            // lblDeadlines
            // 
            this.lblDeadlines.Name = "lblDeadlines";
            this.lblDeadlines.Location = new System.Drawing.Point(8, 134);
            this.lblDeadlines.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.lblDeadlines);
            // 
            // pnlDeadlines
            // 
            this.pnlDeadlines.Name = "pnlDeadlines";
            this.pnlDeadlines.Location = new System.Drawing.Point(8, 162);
            this.pnlDeadlines.Size = new System.Drawing.Size(400, 120);
            this.tpDeadLine.Controls.Add(this.pnlDeadlines);
            // 
            // pnlDeadlinesGrid
            // 
            this.pnlDeadlinesGrid.Name = "pnlDeadlinesGrid";
            this.pnlDeadlinesGrid.Location = new System.Drawing.Point(8, 288);
            this.pnlDeadlinesGrid.Size = new System.Drawing.Size(400, 120);
            this.tpDeadLine.Controls.Add(this.pnlDeadlinesGrid);
            // 
            // grdDeadlines
            // 
            this.grdDeadlines.Name = "grdDeadlines";
            this.grdDeadlines.GridSettings = this.grs;
            this.grdDeadlines.Location = new System.Drawing.Point(428, 8);
            this.grdDeadlines.Size = new System.Drawing.Size(400, 160);
            this.tpDeadLine.Controls.Add(this.grdDeadlines);
            this.grdDeadlines.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDeadLines_CellDoubleClick);
            // 
            // pnlDeadlinesButtons
            // 
            this.pnlDeadlinesButtons.Name = "pnlDeadlinesButtons";
            this.pnlDeadlinesButtons.Location = new System.Drawing.Point(428, 174);
            this.pnlDeadlinesButtons.Size = new System.Drawing.Size(400, 120);
            this.tpDeadLine.Controls.Add(this.pnlDeadlinesButtons);
            // 
            // btnDeadlines1
            // 
            this.btnDeadlines1.Name = "btnDeadlines1";
            this.btnDeadlines1.Text = "+";
            this.btnDeadlines1.Location = new System.Drawing.Point(428, 300);
            this.btnDeadlines1.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlines1);
            this.btnDeadlines1.Click += new System.EventHandler(this.cbtEdit4_Click);
            // 
            // btnDeadlines2
            // 
            this.btnDeadlines2.Name = "btnDeadlines2";
            this.btnDeadlines2.Location = new System.Drawing.Point(428, 328);
            this.btnDeadlines2.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlines2);
            this.btnDeadlines2.Click += new System.EventHandler(this.cbtEdit4_Click);
            // 
            // btnDeadlines3
            // 
            this.btnDeadlines3.Name = "btnDeadlines3";
            this.btnDeadlines3.Location = new System.Drawing.Point(428, 356);
            this.btnDeadlines3.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlines3);
            this.btnDeadlines3.Click += new System.EventHandler(this.cbtDel5_Click);
            // 
            // btnDeadlines4
            // 
            this.btnDeadlines4.Name = "btnDeadlines4";
            this.btnDeadlines4.Location = new System.Drawing.Point(428, 384);
            this.btnDeadlines4.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.btnDeadlines4);
            this.btnDeadlines4.Click += new System.EventHandler(this.cbtRefresh4_Click);
            // 
            // splDeadlines
            // 
            this.splDeadlines.Name = "splDeadlines";
            this.splDeadlines.Location = new System.Drawing.Point(428, 412);
            this.splDeadlines.Size = new System.Drawing.Size(250, 22);
            this.tpDeadLine.Controls.Add(this.splDeadlines);
            // 
            // pnlImportantInformation
            // 
            this.pnlImportantInformation.Name = "pnlImportantInformation";
            this.pnlImportantInformation.Location = new System.Drawing.Point(8, 162);
            this.pnlImportantInformation.Size = new System.Drawing.Size(400, 120);
            this.tpAdditional.Controls.Add(this.pnlImportantInformation);
            // 
            // rtfImportantInformation
            // 
            this.rtfImportantInformation.Name = "rtfImportantInformation";
            this.rtfImportantInformation.Location = new System.Drawing.Point(8, 288);
            this.rtfImportantInformation.Size = new System.Drawing.Size(400, 160);
            this.tpAdditional.Controls.Add(this.rtfImportantInformation);
            // 
            // pnlImportantInformationHeader
            // 
            this.pnlImportantInformationHeader.Name = "pnlImportantInformationHeader";
            this.pnlImportantInformationHeader.Location = new System.Drawing.Point(428, 8);
            this.pnlImportantInformationHeader.Size = new System.Drawing.Size(400, 120);
            this.tpAdditional.Controls.Add(this.pnlImportantInformationHeader);
            // 
            // lblImportantInformation
            // 
            this.lblImportantInformation.Name = "lblImportantInformation";
            this.lblImportantInformation.Location = new System.Drawing.Point(428, 134);
            this.lblImportantInformation.Size = new System.Drawing.Size(250, 22);
            this.tpAdditional.Controls.Add(this.lblImportantInformation);
            // 
            // rtfWorkProtocol
            // 
            this.rtfWorkProtocol.Name = "rtfWorkProtocol";
            this.rtfWorkProtocol.Location = new System.Drawing.Point(428, 162);
            this.rtfWorkProtocol.Size = new System.Drawing.Size(400, 160);
            this.tpAdditional.Controls.Add(this.rtfWorkProtocol);
            // 
            // pnlWorkProtocolHeader
            // 
            this.pnlWorkProtocolHeader.Name = "pnlWorkProtocolHeader";
            this.pnlWorkProtocolHeader.Location = new System.Drawing.Point(428, 328);
            this.pnlWorkProtocolHeader.Size = new System.Drawing.Size(400, 120);
            this.tpAdditional.Controls.Add(this.pnlWorkProtocolHeader);
            // 
            // lblWorkProtocol
            // 
            this.lblWorkProtocol.Name = "lblWorkProtocol";
            this.lblWorkProtocol.Location = new System.Drawing.Point(428, 454);
            this.lblWorkProtocol.Size = new System.Drawing.Size(250, 22);
            this.tpAdditional.Controls.Add(this.lblWorkProtocol);
            // 
            // rtfOther
            // 
            this.rtfOther.Name = "rtfOther";
            this.rtfOther.Location = new System.Drawing.Point(848, 8);
            this.rtfOther.Size = new System.Drawing.Size(400, 160);
            this.tpAdditional.Controls.Add(this.rtfOther);
            // 
            // pnlOtherHeader
            // 
            this.pnlOtherHeader.Name = "pnlOtherHeader";
            this.pnlOtherHeader.Location = new System.Drawing.Point(848, 174);
            this.pnlOtherHeader.Size = new System.Drawing.Size(400, 120);
            this.tpAdditional.Controls.Add(this.pnlOtherHeader);
            // 
            // lblOther
            // 
            this.lblOther.Name = "lblOther";
            this.lblOther.Location = new System.Drawing.Point(848, 300);
            this.lblOther.Size = new System.Drawing.Size(250, 22);
            this.tpAdditional.Controls.Add(this.lblOther);
            // 
            // rtfOwnRequirements
            // 
            this.rtfOwnRequirements.Name = "rtfOwnRequirements";
            this.rtfOwnRequirements.Location = new System.Drawing.Point(848, 328);
            this.rtfOwnRequirements.Size = new System.Drawing.Size(400, 160);
            this.tpAdditional.Controls.Add(this.rtfOwnRequirements);
            // 
            // pnlOwnRequirementsHeader
            // 
            this.pnlOwnRequirementsHeader.Name = "pnlOwnRequirementsHeader";
            this.pnlOwnRequirementsHeader.Location = new System.Drawing.Point(1268, 8);
            this.pnlOwnRequirementsHeader.Size = new System.Drawing.Size(400, 120);
            this.tpAdditional.Controls.Add(this.pnlOwnRequirementsHeader);
            // 
            // lblOwnRequirements
            // 
            this.lblOwnRequirements.Name = "lblOwnRequirements";
            this.lblOwnRequirements.Location = new System.Drawing.Point(1268, 134);
            this.lblOwnRequirements.Size = new System.Drawing.Size(250, 22);
            this.tpAdditional.Controls.Add(this.lblOwnRequirements);
            // 
            // rtfGuarantee
            // 
            this.rtfGuarantee.Name = "rtfGuarantee";
            this.rtfGuarantee.Location = new System.Drawing.Point(8, 8);
            this.rtfGuarantee.Size = new System.Drawing.Size(400, 160);
            this.tpGuarantee.Controls.Add(this.rtfGuarantee);
            // 
            // pnlGuaranteeHeader
            // 
            this.pnlGuaranteeHeader.Name = "pnlGuaranteeHeader";
            this.pnlGuaranteeHeader.Location = new System.Drawing.Point(8, 174);
            this.pnlGuaranteeHeader.Size = new System.Drawing.Size(400, 120);
            this.tpGuarantee.Controls.Add(this.pnlGuaranteeHeader);
            // 
            // lblGuarantee
            // 
            this.lblGuarantee.Name = "lblGuarantee";
            this.lblGuarantee.Location = new System.Drawing.Point(8, 300);
            this.lblGuarantee.Size = new System.Drawing.Size(250, 22);
            this.tpGuarantee.Controls.Add(this.lblGuarantee);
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
            // dtpProjectTime
            // 
            this.dtpProjectTime.Name = "dtpProjectTime";
            this.dtpProjectTime.Location = new System.Drawing.Point(8, 389);
            this.dtpProjectTime.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtpProjectTime);
            // 
            // lblProjectTime
            // 
            this.lblProjectTime.Name = "lblProjectTime";
            this.lblProjectTime.Location = new System.Drawing.Point(8, 417);
            this.lblProjectTime.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblProjectTime);
            // 
            // lblWorkerName
            // 
            this.lblWorkerName.Name = "lblWorkerName";
            this.lblWorkerName.Location = new System.Drawing.Point(8, 445);
            this.lblWorkerName.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblWorkerName);
            // 
            // txtWorkerName
            // 
            this.txtWorkerName.Name = "txtWorkerName";
            this.txtWorkerName.Location = new System.Drawing.Point(8, 473);
            this.txtWorkerName.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtWorkerName);
            // 
            // lblOurContactPerson
            // 
            this.lblOurContactPerson.Name = "lblOurContactPerson";
            this.lblOurContactPerson.Location = new System.Drawing.Point(8, 501);
            this.lblOurContactPerson.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblOurContactPerson);
            // 
            // txtOurContactPerson
            // 
            this.txtOurContactPerson.Name = "txtOurContactPerson";
            this.txtOurContactPerson.Location = new System.Drawing.Point(8, 529);
            this.txtOurContactPerson.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtOurContactPerson);
            // 
            // lblCustomContact
            // 
            this.lblCustomContact.Name = "lblCustomContact";
            this.lblCustomContact.Location = new System.Drawing.Point(428, 8);
            this.lblCustomContact.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblCustomContact);
            // 
            // txtCustomContact
            // 
            this.txtCustomContact.Name = "txtCustomContact";
            this.txtCustomContact.Location = new System.Drawing.Point(428, 36);
            this.txtCustomContact.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtCustomContact);
            // 
            // lblSignerName
            // 
            this.lblSignerName.Name = "lblSignerName";
            this.lblSignerName.Location = new System.Drawing.Point(428, 64);
            this.lblSignerName.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblSignerName);
            // 
            // txtSignerName
            // 
            this.txtSignerName.Name = "txtSignerName";
            this.txtSignerName.Location = new System.Drawing.Point(428, 92);
            this.txtSignerName.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtSignerName);
            // 
            // dtpServiceTime
            // 
            this.dtpServiceTime.Name = "dtpServiceTime";
            this.dtpServiceTime.Location = new System.Drawing.Point(428, 120);
            this.dtpServiceTime.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtpServiceTime);
            // 
            // lblServiceTime
            // 
            this.lblServiceTime.Name = "lblServiceTime";
            this.lblServiceTime.Location = new System.Drawing.Point(428, 148);
            this.lblServiceTime.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lblServiceTime);
            // 
            // tpComponents
            // 
            this.tpComponents.Name = "tpComponents";
            this.tcMain.Controls.Add(this.tpComponents);
            this.tpComponents.AutoScroll = true;
            // 
            // tpPaperwork
            // 
            this.tpPaperwork.Name = "tpPaperwork";
            this.tcMain.Controls.Add(this.tpPaperwork);
            this.tpPaperwork.AutoScroll = true;
            // 
            // panel27
            // 
            this.panel27.Name = "panel27";
            this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
            this.Controls.Add(this.panel27);
            // 
            // lblComponents
            // 
            this.lblComponents.Name = "lblComponents";
            this.lblComponents.Text = "Components";
            this.lblComponents.Tag = "13";
            this.lblComponents.Location = new System.Drawing.Point(8, 8);
            this.lblComponents.Size = new System.Drawing.Size(250, 22);
            this.panel27.Controls.Add(this.lblComponents);
            this.lblComponents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClick);
            this.lblComponents.MouseEnter += new System.EventHandler(this.HeaderMouseDown);
            this.lblComponents.MouseLeave += new System.EventHandler(this.HeaderMouseLeave);
            // 
            // lblPaperwork
            // 
            this.lblPaperwork.Name = "lblPaperwork";
            this.lblPaperwork.Text = "Paperwork";
            this.lblPaperwork.Tag = "14";
            this.lblPaperwork.Location = new System.Drawing.Point(8, 36);
            this.lblPaperwork.Size = new System.Drawing.Size(250, 22);
            this.panel27.Controls.Add(this.lblPaperwork);
            this.lblPaperwork.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClick);
            this.lblPaperwork.MouseEnter += new System.EventHandler(this.HeaderMouseDown);
            this.lblPaperwork.MouseLeave += new System.EventHandler(this.HeaderMouseLeave);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridSettings = this.grs;
            this.gridView1.Location = new System.Drawing.Point(8, 8);
            this.gridView1.Size = new System.Drawing.Size(400, 160);
            this.tpComponents.Controls.Add(this.gridView1);
            this.gridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView1_CellContentDoubleClick);
            // 
            // btnAddComponent
            // 
            this.btnAddComponent.Name = "btnAddComponent";
            this.btnAddComponent.Text = "+";
            this.btnAddComponent.Location = new System.Drawing.Point(8, 174);
            this.btnAddComponent.Size = new System.Drawing.Size(250, 22);
            this.tpComponents.Controls.Add(this.btnAddComponent);
            this.btnAddComponent.Click += new System.EventHandler(this.btnAddComponent_Click);
            // 
            // btnEditBD
            // 
            this.btnEditBD.Name = "btnEditBD";
            this.btnEditBD.Location = new System.Drawing.Point(8, 202);
            this.btnEditBD.Size = new System.Drawing.Size(250, 22);
            this.tpComponents.Controls.Add(this.btnEditBD);
            this.btnEditBD.Click += new System.EventHandler(this.btnAddComponent_Click);
            // 
            // btnDelBD
            // 
            this.btnDelBD.Name = "btnDelBD";
            this.btnDelBD.Location = new System.Drawing.Point(8, 230);
            this.btnDelBD.Size = new System.Drawing.Size(250, 22);
            this.tpComponents.Controls.Add(this.btnDelBD);
            this.btnDelBD.Click += new System.EventHandler(this.DelComponent);
            // 
            // btnTableupBD
            // 
            this.btnTableupBD.Name = "btnTableupBD";
            this.btnTableupBD.Location = new System.Drawing.Point(8, 258);
            this.btnTableupBD.Size = new System.Drawing.Size(250, 22);
            this.tpComponents.Controls.Add(this.btnTableupBD);
            this.btnTableupBD.Click += new System.EventHandler(this.btnTableupBD_Click);
            // 
            // btnGridBD
            // 
            this.btnGridBD.Name = "btnGridBD";
            this.btnGridBD.Location = new System.Drawing.Point(8, 286);
            this.btnGridBD.Size = new System.Drawing.Size(250, 22);
            this.tpComponents.Controls.Add(this.btnGridBD);
            this.btnGridBD.Click += new System.EventHandler(this.btnEditBD_Click);
            // 
            // ggItemComponents
            // 
            this.ggItemComponents.Name = "ggItemComponents";
            this.ggItemComponents.GridSettings = this.grs;
            this.ggItemComponents.Location = new System.Drawing.Point(8, 314);
            this.ggItemComponents.Size = new System.Drawing.Size(400, 160);
            this.tpComponents.Controls.Add(this.ggItemComponents);
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            this.gridView2.GridSettings = this.grs;
            this.gridView2.Location = new System.Drawing.Point(8, 8);
            this.gridView2.Size = new System.Drawing.Size(400, 160);
            this.tpPaperwork.Controls.Add(this.gridView2);
            this.gridView2.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView2_CellContentDoubleClick);
            // 
            // btnAddPaperWork
            // 
            this.btnAddPaperWork.Name = "btnAddPaperWork";
            this.btnAddPaperWork.Text = "+";
            this.btnAddPaperWork.Location = new System.Drawing.Point(8, 174);
            this.btnAddPaperWork.Size = new System.Drawing.Size(250, 22);
            this.tpPaperwork.Controls.Add(this.btnAddPaperWork);
            this.btnAddPaperWork.Click += new System.EventHandler(this.btnAddPaperWork_Click);
            // 
            // btnEditDocuments
            // 
            this.btnEditDocuments.Name = "btnEditDocuments";
            this.btnEditDocuments.Location = new System.Drawing.Point(8, 202);
            this.btnEditDocuments.Size = new System.Drawing.Size(250, 22);
            this.tpPaperwork.Controls.Add(this.btnEditDocuments);
            this.btnEditDocuments.Click += new System.EventHandler(this.btnAddPaperWork_Click);
            // 
            // btnDelDocuments
            // 
            this.btnDelDocuments.Name = "btnDelDocuments";
            this.btnDelDocuments.Location = new System.Drawing.Point(8, 230);
            this.btnDelDocuments.Size = new System.Drawing.Size(250, 22);
            this.tpPaperwork.Controls.Add(this.btnDelDocuments);
            this.btnDelDocuments.Click += new System.EventHandler(this.DelPaperWork);
            // 
            // btnUpdateDocuments
            // 
            this.btnUpdateDocuments.Name = "btnUpdateDocuments";
            this.btnUpdateDocuments.Location = new System.Drawing.Point(8, 258);
            this.btnUpdateDocuments.Size = new System.Drawing.Size(250, 22);
            this.tpPaperwork.Controls.Add(this.btnUpdateDocuments);
            this.btnUpdateDocuments.Click += new System.EventHandler(this.btnUpdateDocuments_Click);
            // 
            // btnGridDocuments
            // 
            this.btnGridDocuments.Name = "btnGridDocuments";
            this.btnGridDocuments.Location = new System.Drawing.Point(8, 286);
            this.btnGridDocuments.Size = new System.Drawing.Size(250, 22);
            this.tpPaperwork.Controls.Add(this.btnGridDocuments);
            this.btnGridDocuments.Click += new System.EventHandler(this.btnEditDocuments_Click);
            // 
            // ggItemPaper1
            // 
            this.ggItemPaper1.Name = "ggItemPaper1";
            this.ggItemPaper1.GridSettings = this.grs;
            this.ggItemPaper1.Location = new System.Drawing.Point(8, 314);
            this.ggItemPaper1.Size = new System.Drawing.Size(400, 160);
            this.tpPaperwork.Controls.Add(this.ggItemPaper1);
            // 
            // ggItemPaper2
            // 
            this.ggItemPaper2.Name = "ggItemPaper2";
            this.ggItemPaper2.GridSettings = this.grs;
            this.ggItemPaper2.Location = new System.Drawing.Point(428, 8);
            this.ggItemPaper2.Size = new System.Drawing.Size(400, 160);
            this.tpPaperwork.Controls.Add(this.ggItemPaper2);
            // 
            // btnAddress
            // 
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Text = "+";
            this.btnAddress.Location = new System.Drawing.Point(428, 246);
            this.btnAddress.Size = new System.Drawing.Size(250, 22);
            this.tpAdresseAddress.Controls.Add(this.btnAddress);
            this.btnAddress.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(428, 176);
            this.textBox1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.textBox1);
            // 
            // cbFixedPrice
            // 
            this.cbFixedPrice.Name = "cbFixedPrice";
            this.cbFixedPrice.Text = "Fixed_Price";
            this.cbFixedPrice.Location = new System.Drawing.Point(428, 204);
            this.cbFixedPrice.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cbFixedPrice);
            // 
            // dateInterval
            // 
            this.dateInterval.Name = "dateInterval";
            this.dateInterval.Location = new System.Drawing.Point(428, 232);
            this.dateInterval.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dateInterval);
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(428, 260);
            this.textBox2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.textBox2);
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new System.Drawing.Point(428, 288);
            this.textBox4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.textBox4);
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Location = new System.Drawing.Point(428, 316);
            this.textBox3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.textBox3);
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Location = new System.Drawing.Point(428, 344);
            this.textBox5.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.textBox5);
            // 
            // dtSigned
            // 
            this.dtSigned.Name = "dtSigned";
            this.dtSigned.Location = new System.Drawing.Point(428, 372);
            this.dtSigned.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtSigned);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Location = new System.Drawing.Point(428, 400);
            this.dateTimePicker2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dateTimePicker2);
            // 
            // cbExtraTimeIVT
            // 
            this.cbExtraTimeIVT.Name = "cbExtraTimeIVT";
            this.cbExtraTimeIVT.Text = "IVT_Extra_Time";
            this.cbExtraTimeIVT.Location = new System.Drawing.Point(428, 288);
            this.cbExtraTimeIVT.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.cbExtraTimeIVT);
            // 
            // cbSalePrice
            // 
            this.cbSalePrice.Name = "cbSalePrice";
            this.cbSalePrice.Text = "SalePrice";
            this.cbSalePrice.Location = new System.Drawing.Point(428, 316);
            this.cbSalePrice.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.cbSalePrice);
            // 
            // cbMatAssembly
            // 
            this.cbMatAssembly.Name = "cbMatAssembly";
            this.cbMatAssembly.Text = "MaterialAssembly";
            this.cbMatAssembly.Location = new System.Drawing.Point(428, 344);
            this.cbMatAssembly.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.cbMatAssembly);
            // 
            // cbOfflineSrv
            // 
            this.cbOfflineSrv.Name = "cbOfflineSrv";
            this.cbOfflineSrv.Text = "Off_Site_Services";
            this.cbOfflineSrv.Location = new System.Drawing.Point(428, 372);
            this.cbOfflineSrv.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.cbOfflineSrv);
            // 
            // cbOnsiteSrv
            // 
            this.cbOnsiteSrv.Name = "cbOnsiteSrv";
            this.cbOnsiteSrv.Text = "On_Site_Services";
            this.cbOnsiteSrv.Location = new System.Drawing.Point(428, 400);
            this.cbOnsiteSrv.Size = new System.Drawing.Size(250, 22);
            this.tpServices.Controls.Add(this.cbOnsiteSrv);
            // 
            // rteAbb
            // 
            this.rteAbb.Name = "rteAbb";
            this.rteAbb.Location = new System.Drawing.Point(848, 190);
            this.rteAbb.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.rteAbb);
            // 
            // rteSubject
            // 
            this.rteSubject.Name = "rteSubject";
            this.rteSubject.Location = new System.Drawing.Point(848, 356);
            this.rteSubject.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.rteSubject);
            // 
            // rteWorkingHours
            // 
            this.rteWorkingHours.Name = "rteWorkingHours";
            this.rteWorkingHours.Location = new System.Drawing.Point(1268, 8);
            this.rteWorkingHours.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.rteWorkingHours);
            // 
            // rteEngin
            // 
            this.rteEngin.Name = "rteEngin";
            this.rteEngin.Location = new System.Drawing.Point(848, 8);
            this.rteEngin.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.rteEngin);
            // 
            // rteUTTesting
            // 
            this.rteUTTesting.Name = "rteUTTesting";
            this.rteUTTesting.Location = new System.Drawing.Point(848, 174);
            this.rteUTTesting.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.rteUTTesting);
            // 
            // rteOffice
            // 
            this.rteOffice.Name = "rteOffice";
            this.rteOffice.Location = new System.Drawing.Point(848, 340);
            this.rteOffice.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.rteOffice);
            // 
            // rteCancel
            // 
            this.rteCancel.Name = "rteCancel";
            this.rteCancel.Location = new System.Drawing.Point(428, 8);
            this.rteCancel.Size = new System.Drawing.Size(400, 160);
            this.tpInvoicing.Controls.Add(this.rteCancel);
            // 
            // rtePrelim
            // 
            this.rtePrelim.Name = "rtePrelim";
            this.rtePrelim.Location = new System.Drawing.Point(8, 396);
            this.rtePrelim.Size = new System.Drawing.Size(400, 160);
            this.tpSupervision.Controls.Add(this.rtePrelim);
            // 
            // rteSupervision
            // 
            this.rteSupervision.Name = "rteSupervision";
            this.rteSupervision.Location = new System.Drawing.Point(428, 8);
            this.rteSupervision.Size = new System.Drawing.Size(400, 160);
            this.tpSupervision.Controls.Add(this.rteSupervision);
            // 
            // c9633e9d6b9c2aff420bee68cf5237f31
            // 
            this.c9633e9d6b9c2aff420bee68cf5237f31.Name = "c9633e9d6b9c2aff420bee68cf5237f31";
            this.c9633e9d6b9c2aff420bee68cf5237f31.Location = new System.Drawing.Point(1268, 174);
            this.c9633e9d6b9c2aff420bee68cf5237f31.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.c9633e9d6b9c2aff420bee68cf5237f31);
            // 
            // c0eda47bd24ac17cb060a20837fba4dcf
            // 
            this.c0eda47bd24ac17cb060a20837fba4dcf.Name = "c0eda47bd24ac17cb060a20837fba4dcf";
            this.c0eda47bd24ac17cb060a20837fba4dcf.Location = new System.Drawing.Point(428, 174);
            this.c0eda47bd24ac17cb060a20837fba4dcf.Size = new System.Drawing.Size(400, 160);
            this.tpSupervision.Controls.Add(this.c0eda47bd24ac17cb060a20837fba4dcf);
            // 
            // c102a8caacf2b45cb5bb1ec711c39e47c
            // 
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Name = "c102a8caacf2b45cb5bb1ec711c39e47c";
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Location = new System.Drawing.Point(848, 8);
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Size = new System.Drawing.Size(400, 160);
            this.tpDeadLine.Controls.Add(this.c102a8caacf2b45cb5bb1ec711c39e47c);
            // 
            // reServices
            // 
            this.reServices.Name = "c5a574f317dbf0b083bb681fa4a234459";
            this.reServices.Location = new System.Drawing.Point(1268, 8);
            this.reServices.Size = new System.Drawing.Size(400, 160);
            this.tpServices.Controls.Add(this.reServices);
            // 
            // c147b0653fee38d40537ee961a53bd594
            // 
            this.c147b0653fee38d40537ee961a53bd594.Name = "c147b0653fee38d40537ee961a53bd594";
            this.c147b0653fee38d40537ee961a53bd594.Location = new System.Drawing.Point(428, 174);
            this.c147b0653fee38d40537ee961a53bd594.Size = new System.Drawing.Size(400, 160);
            this.tpInvoicing.Controls.Add(this.c147b0653fee38d40537ee961a53bd594);
            // 
            // c3f96924e99a82e1ae58fdf01e67ffd0e
            // 
            this.c3f96924e99a82e1ae58fdf01e67ffd0e.Name = "c3f96924e99a82e1ae58fdf01e67ffd0e";
            this.c3f96924e99a82e1ae58fdf01e67ffd0e.Location = new System.Drawing.Point(8, 368);
            this.c3f96924e99a82e1ae58fdf01e67ffd0e.Size = new System.Drawing.Size(400, 160);
            this.tpChanges.Controls.Add(this.c3f96924e99a82e1ae58fdf01e67ffd0e);
            // 
            // reAdditional
            // 
            this.reAdditional.Name = "c77ec910426fc243967cc7563653befd9";
            this.reAdditional.Location = new System.Drawing.Point(1268, 162);
            this.reAdditional.Size = new System.Drawing.Size(400, 160);
            this.tpAdditional.Controls.Add(this.reAdditional);
            // 
            // cd90d4a49305fa52cf58841819cf958be
            // 
            this.cd90d4a49305fa52cf58841819cf958be.Name = "cd90d4a49305fa52cf58841819cf958be";
            this.cd90d4a49305fa52cf58841819cf958be.Location = new System.Drawing.Point(428, 340);
            this.cd90d4a49305fa52cf58841819cf958be.Size = new System.Drawing.Size(250, 22);
            this.tpInvoicing.Controls.Add(this.cd90d4a49305fa52cf58841819cf958be);
            this.cd90d4a49305fa52cf58841819cf958be.CheckedChanged += new System.EventHandler(this.cbInvoiceChanged);
            // 
            // tbPartnerEdit
            // 
            this.tbPartnerEdit.Name = "c49be40bf1dd4385c4018a2922d02a615";
            this.tbPartnerEdit.Location = new System.Drawing.Point(428, 428);
            this.tbPartnerEdit.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tbPartnerEdit);
            this.tbPartnerEdit.Click += new System.EventHandler(this.tbiPartnerAdd);
            // 
            // toolButton
            // 
            this.toolButton.Name = "toolButton";
            this.toolButton.Location = new System.Drawing.Point(428, 456);
            this.toolButton.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.toolButton);
            this.toolButton.Click += new System.EventHandler(this.toolButton_Click);
            // 
            // dlgContractEngImpl
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Name = "dlgContractEngImpl";
            this.Text = "dlgContractEngImpl";
            this.Load += new System.EventHandler(this.dlgContractEngImpl_Load);
            this.Activated += new System.EventHandler(this.dlgContractEngImpl_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgContractEngImpl_FormClosing);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.ResumeLayout(false);
        }
    }
}
