using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    // The quotation's layout: the controls that dlgQuotation.cs declares and .SaveAndLines.cs, .PagesAndGrids.cs and .ItemsAndPartners.cs use, which no InitializeComponent creates; placed plainly, one page of tcMain each.
    public partial class dlgQuotation
    {
        private TabPage PriceLines;
        private TabPage DelivSchedule;
        private pLabel MenuBtnPriceLines;
        private pLabel MenuBtnDelivSchedule;
        private pDBGridViewSpecial_Ima2 datagrid;
        private pToolButton btnAdd;
        private pToolButton btnEdit;
        private pToolButton btnDelete;
        private pToolButton btnGridSetting;
        private pToolButton btnMoveUp;
        private pToolButton btnMoveDown;
        private pDBGridViewSpecial_Ima2 datagridSub;
        private pDBGridViewSpecial_Ima2 datagridSec;
        private pDBGridViewSpecial_Ima2 datagridThr;
        private pDBGridViewSpecial_Ima2 datagridPrice;
        private ucRichEdit recBody;
        private ucRichEdit recBodySec;
        private ucRichEdit recBodyThi;
        private ucRichEdit recPrintHeader;
        private ucRichEdit recPrintFooter;
        private pTextBox txtComments;
        private pComboBox placeissue;
        private pComboBox placeclient;
        private pComboBox csUser;
        private pComboBox projectid;
        private pSpecialDateTimePicker deRecipient;
        private pTextBox txtPsc;
        private pTextBox txtAddress;
        private pTextBox txtMobile;
        private pSpecialDateTimePicker dtValidity;
        private pSpecialDateTimePicker dtDelivery;
        private pCheckBox chPageNumber;
        private pCheckBox chUseCliAdr;
        private pCheckBox cxIDPrinting;
        private pCheckBox cxPrintConectPersonEmail;
        private pCheckBox cxValidityStampVisibility;
        private pCheckBox chNotatka;
        private pDBGridViewSpecial_Ima2 GridPriceLines;
        private pToolButton btnEditPriceLine;
        private pToolButton btnRemovePriceLine;
        private pToolButton btnMoveUpPriceLine;
        private pToolButton btnMoveDownPriceLine;
        private pToolButton btnGridPropertiesPriceLines;
        private pToolButton btnCancelPriceLines;
        private pTextBox TxtPriceLinesTotalObject;
        private pTextBox TxtPriceLinesTotalClient;
        private pTextBox TxtPriceTotal;
        private pComboBox cboProject;
        private pSpecialDateTimePicker txtDate;
        private pDBGridViewSpecial_Ima2 GridDelivSchedule;
        private pToolButton btnAddDelivSchedule;
        private pToolButton btnEditDelivSchedule;
        private pToolButton btnRemoveDelivSchedule;
        private pToolButton btnGridPropertiesDelivSchedule;
        private pToolButton btnCancelDelivSchedule;
        private pDBGridViewSpecial_Ima2 gridDeadlines;
        private pToolButton btnAddDeadline;
        private pToolButton btnEditDeadline;
        private pToolButton btnRemoveDeadline;
        private pToolButton btnGridPropertiesDead;
        private pToolButton btnCancelDeadline;
        private pDBGridViewSpecial_Ima2 GridQuotationToTeam;
        private pToolButton btnEditQuotationTeam;
        private pToolButton btnRemoveQuotationTeam;
        private pDBGridViewSpecial_Ima2 datagridItems;
        private pDBGridViewSpecial_Ima2 grdQuotationItems;
        private pToolButton uiAddButton;
        private pToolButton btnEditItem;
        private pToolButton uiDeleteButton;
        private pToolButton uiEditGridPropertiesButton;
        private pToolButton uiClearInputsButton;
        private pToolButton uiRefreshButton;
        private pToolButton cmdQuotationDelete;
        private pToolButton btnAddrMaintenance;
        private pTextBox tbAddressSearch;
        private pToolButton uiSearchAddrBTN;
        private pToolButton cmdAddressMaintenance;
        private pToolButton cmdSupplierMaintenance;
        private pToolButton btnEditSupplier;
        private pToolButton cmdAddresseePartnerMaintenance;
        private pToolButton btnEditAddresseePartner;
        private pToolButton uiCopyQuotDescFromTemplateButton;
        private pToolButton uiCopyGuaranteeFromTemplateButton;
        private pToolButton uiCopyRespFromTemplateButton;
        private ucRichEdit c102a8caacf2b45cb5bb1ec711c39e47c;
        private pToolButton uiCalculateDatesButton;
        private pToolButton uiCalculateVaildToDateButton;
        private pCheckBox cd90d4a49305fa52cf58841819cf958be;

        private void InitializeComponent()
        {
            this.lb_Nr = new pLabel();
            this.tb_Nr = new pTextBox();
            this.lb_EmployeeNumber = new pLabel();
            this.cb_EmployeeNumber = new pComboBox();
            this.lb_Date = new pLabel();
            this.dtp_Date = new pSpecialDateTimePicker();
            this.pnlGrid1Tools = new pPanel();
            this.btnGrid1Tool1 = new pToolButton();
            this.btnGrid1Tool2 = new pToolButton();
            this.btnGrid1Tool3 = new pToolButton();
            this.dgGrid1 = new pDBGridViewSpecial_Ima2();
            this.btnGrid1Tool4 = new pToolButton();
            this.tb_ExtNr = new pTextBox();
            this.lb_ExtNr = new pLabel();
            this.tb_Notification = new pTextBox();
            this.lb_Notification = new pLabel();
            this.tb_DeliveryLocation = new pTextBox();
            this.lb_DeliveryLocation = new pLabel();
            this.label1 = new pLabel();
            this.label2 = new pLabel();
            this.label3 = new pLabel();
            this.label4 = new pLabel();
            this.label5 = new pLabel();
            this.label6 = new pLabel();
            this.label7 = new pLabel();
            this.tcMain = new pTabControl();
            this.tpBasicData = new TabPage();
            this.tpSubject = new TabPage();
            this.tpAddresse = new TabPage();
            this.tpLines = new TabPage();
            this.tpPriceResponse = new TabPage();
            this.tpExecDeadline = new TabPage();
            this.tpGuarantee = new TabPage();
            this.tpPayment = new TabPage();
            this.tpValidity = new TabPage();
            this.tsSearchterm1 = new pToolStrip();
            this.tsddSearchterm1 = new ToolStripDropDownButton();
            this.tsmiSearchterm1Item1 = new ToolStripMenuItem();
            this.tsmiSearchterm1Item2 = new ToolStripMenuItem();
            this.cb_Searchterm1 = new pMultiColumnCombo();
            this.lb_Searchterm1 = new pLabel();
            this.tsAddressee = new pToolStrip();
            this.tsddAddressee = new ToolStripDropDownButton();
            this.tsmiAddresseeItem1 = new ToolStripMenuItem();
            this.tsmiAddresseeItem2 = new ToolStripMenuItem();
            this.lb_Subaddress = new pLabel();
            this.cb_Subaddress = new pMultiColumnCombo();
            this.cb_AddresseeIDNr = new pMultiColumnCombo();
            this.lb_AddresseeIDNr = new pLabel();
            this.pnlGrid2 = new pPanel();
            this.dgGrid2 = new pDBGridViewSpecial_Ima2();
            this.pnlGrid2Tools = new pPanel();
            this.btnGrid2Tool1 = new pToolButton();
            this.btnGrid2Tool2 = new pToolButton();
            this.btnGrid2Tool3 = new pToolButton();
            this.btnGrid2Tool4 = new pToolButton();
            this.lb_Grid2 = new pLabel();
            this.pnlGrid3 = new pPanel();
            this.dgGrid3 = new pDBGridViewSpecial_Ima2();
            this.pnlGrid3Tools = new pPanel();
            this.btnGrid3Tool1 = new pToolButton();
            this.btnGrid3Tool2 = new pToolButton();
            this.btnGrid3Tool3 = new pToolButton();
            this.btnGrid3Tool4 = new pToolButton();
            this.lb_Till = new pLabel();
            this.dtp_Till = new pSpecialDateTimePicker();
            this.pnlBottom = new pPanel();
            this.pnlButtons = new pPanel();
            this.btnOK = new pButton();
            this.btnCancel = new pButton();
            this.btnTool1 = new pToolButton();
            this.lb_DataCreated = new pLabel();
            this.lb_DataCreatedCaption = new pLabel();
            this.tlpInfo = new pTableLayoutPanel();
            this.lb_idCaption = new pLabel();
            this.lb_id = new pLabel();
            this.label8 = new pLabel();
            this.nud_Value = new pNumericUpDown();
            this.label9 = new pLabel();
            this.btnApply = new pButton();
            this.splitter1 = new pSplitter();
            this.pnlLeft = new pPanel();
            this.splitter2 = new pSplitter();
            this.pnlRight = new pPanel();
            this.ucre_Payment = new ucRichEdit();
            this.ucre_Delivery = new ucRichEdit();
            this.ucre_Warranty = new ucRichEdit();
            this.ucre_PaymentTerms = new ucRichEdit();
            this.ucre_Quotation = new ucRichEdit();
            this.pnlGrid4 = new pPanel();
            this.dgGrid4 = new pDBGridViewSpecial_Ima2();
            this.pnlGrid4Tools = new pPanel();
            this.btnGrid4Tool1 = new pToolButton();
            this.btnGrid4Tool2 = new pToolButton();
            this.btnGrid4Tool3 = new pToolButton();
            this.btnGrid4Tool4 = new pToolButton();
            this.lb_Grid4 = new pLabel();
            this.pnlTools = new pPanel();
            this.btnTool2 = new pToolButton();
            this.btnTool3 = new pToolButton();
            this.ch_MailPrice = new pCheckBox();
            this.pnlOptions = new pPanel();
            this.tlpOptions = new pTableLayoutPanel();
            this.cb_EMail = new pCheckBox();
            this.tcDetails = new pTabControl();
            this.tpDetails1 = new TabPage();
            this.tpDetails2 = new TabPage();
            this.pnlDetails1 = new pPanel();
            this.pnlLeftMenu = new pPanel();
            this.imgLeftMenu = new pPictureBox();
            this.tlbEmail = new pLabel();
            this.label10 = new pLabel();
            this.cb_PrintSingle = new pCheckBox();
            this.tlpGrid5 = new pTableLayoutPanel();
            this.pnlGrid5 = new pPanel();
            this.dgGrid5 = new pDBGridViewSpecial_Ima2();
            this.pnlGrid5Tools = new pPanel();
            this.btnGrid5Tool1 = new pToolButton();
            this.btnGrid5Tool2 = new pToolButton();
            this.btnGrid5Tool3 = new pToolButton();
            this.btnGrid5Tool4 = new pToolButton();
            this.pnlFlags = new pPanel();
            this.tlpFlags = new pTableLayoutPanel();
            this.cb_CustomerQuotation = new pCheckBox();
            this.label11 = new pLabel();
            this.ch_Tender = new pCheckBox();
            this.tb_AdditionNr = new pTextBox();
            this.lb_AdditionNr = new pLabel();
            this.label12 = new pLabel();
            this.label13 = new pLabel();
            this.label14 = new pLabel();
            this.label15 = new pLabel();
            this.ucNoSeries1 = new UserControls.ucNoSeries();
            this.cb_CustomerBinding = new pCheckBox();
            this.dgGrid6 = new pDBGridViewSpecial_Ima2();
            this.pnlGrid6Tools = new pPanel();
            this.btnGrid6Tool1 = new pToolButton();
            this.btnGrid6Tool2 = new pToolButton();
            this.label16 = new pLabel();
            this.label17 = new pLabel();
            this.label18 = new pLabel();
            this.PriceLines = new TabPage();
            this.DelivSchedule = new TabPage();
            this.MenuBtnPriceLines = new pLabel();
            this.MenuBtnDelivSchedule = new pLabel();
            this.datagrid = new pDBGridViewSpecial_Ima2();
            this.btnAdd = new pToolButton();
            this.btnEdit = new pToolButton();
            this.btnDelete = new pToolButton();
            this.btnGridSetting = new pToolButton();
            this.btnMoveUp = new pToolButton();
            this.btnMoveDown = new pToolButton();
            this.datagridSub = new pDBGridViewSpecial_Ima2();
            this.datagridSec = new pDBGridViewSpecial_Ima2();
            this.datagridThr = new pDBGridViewSpecial_Ima2();
            this.datagridPrice = new pDBGridViewSpecial_Ima2();
            this.recBody = new ucRichEdit();
            this.recBodySec = new ucRichEdit();
            this.recBodyThi = new ucRichEdit();
            this.recPrintHeader = new ucRichEdit();
            this.recPrintFooter = new ucRichEdit();
            this.txtComments = new pTextBox();
            this.placeissue = new pComboBox();
            this.placeclient = new pComboBox();
            this.csUser = new pComboBox();
            this.projectid = new pComboBox();
            this.deRecipient = new pSpecialDateTimePicker();
            this.txtPsc = new pTextBox();
            this.txtAddress = new pTextBox();
            this.txtMobile = new pTextBox();
            this.dtValidity = new pSpecialDateTimePicker();
            this.dtDelivery = new pSpecialDateTimePicker();
            this.chPageNumber = new pCheckBox();
            this.chUseCliAdr = new pCheckBox();
            this.cxIDPrinting = new pCheckBox();
            this.cxPrintConectPersonEmail = new pCheckBox();
            this.cxValidityStampVisibility = new pCheckBox();
            this.chNotatka = new pCheckBox();
            this.GridPriceLines = new pDBGridViewSpecial_Ima2();
            this.btnEditPriceLine = new pToolButton();
            this.btnRemovePriceLine = new pToolButton();
            this.btnMoveUpPriceLine = new pToolButton();
            this.btnMoveDownPriceLine = new pToolButton();
            this.btnGridPropertiesPriceLines = new pToolButton();
            this.btnCancelPriceLines = new pToolButton();
            this.TxtPriceLinesTotalObject = new pTextBox();
            this.TxtPriceLinesTotalClient = new pTextBox();
            this.TxtPriceTotal = new pTextBox();
            this.cboProject = new pComboBox();
            this.txtDate = new pSpecialDateTimePicker();
            this.GridDelivSchedule = new pDBGridViewSpecial_Ima2();
            this.btnAddDelivSchedule = new pToolButton();
            this.btnEditDelivSchedule = new pToolButton();
            this.btnRemoveDelivSchedule = new pToolButton();
            this.btnGridPropertiesDelivSchedule = new pToolButton();
            this.btnCancelDelivSchedule = new pToolButton();
            this.gridDeadlines = new pDBGridViewSpecial_Ima2();
            this.btnAddDeadline = new pToolButton();
            this.btnEditDeadline = new pToolButton();
            this.btnRemoveDeadline = new pToolButton();
            this.btnGridPropertiesDead = new pToolButton();
            this.btnCancelDeadline = new pToolButton();
            this.GridQuotationToTeam = new pDBGridViewSpecial_Ima2();
            this.btnEditQuotationTeam = new pToolButton();
            this.btnRemoveQuotationTeam = new pToolButton();
            this.datagridItems = new pDBGridViewSpecial_Ima2();
            this.grdQuotationItems = new pDBGridViewSpecial_Ima2();
            this.uiAddButton = new pToolButton();
            this.btnEditItem = new pToolButton();
            this.uiDeleteButton = new pToolButton();
            this.uiEditGridPropertiesButton = new pToolButton();
            this.uiClearInputsButton = new pToolButton();
            this.uiRefreshButton = new pToolButton();
            this.cmdQuotationDelete = new pToolButton();
            this.btnAddrMaintenance = new pToolButton();
            this.tbAddressSearch = new pTextBox();
            this.uiSearchAddrBTN = new pToolButton();
            this.cmdAddressMaintenance = new pToolButton();
            this.cmdSupplierMaintenance = new pToolButton();
            this.btnEditSupplier = new pToolButton();
            this.cmdAddresseePartnerMaintenance = new pToolButton();
            this.btnEditAddresseePartner = new pToolButton();
            this.uiCopyQuotDescFromTemplateButton = new pToolButton();
            this.uiCopyGuaranteeFromTemplateButton = new pToolButton();
            this.uiCopyRespFromTemplateButton = new pToolButton();
            this.c102a8caacf2b45cb5bb1ec711c39e47c = new ucRichEdit();
            this.uiCalculateDatesButton = new pToolButton();
            this.uiCalculateVaildToDateButton = new pToolButton();
            this.cd90d4a49305fa52cf58841819cf958be = new pCheckBox();
            this.SuspendLayout();
            // 
            // lb_Nr
            // 
            this.lb_Nr.Name = "lb_Nr";
            this.lb_Nr.Location = new System.Drawing.Point(8, 8);
            this.lb_Nr.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_Nr);
            // 
            // tb_Nr
            // 
            this.tb_Nr.Name = "tb_Nr";
            this.tb_Nr.Location = new System.Drawing.Point(8, 36);
            this.tb_Nr.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tb_Nr);
            // 
            // lb_EmployeeNumber
            // 
            this.lb_EmployeeNumber.Name = "lb_EmployeeNumber";
            this.lb_EmployeeNumber.Location = new System.Drawing.Point(8, 64);
            this.lb_EmployeeNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_EmployeeNumber);
            // 
            // cb_EmployeeNumber
            // 
            this.cb_EmployeeNumber.Name = "cb_EmployeeNumber";
            this.cb_EmployeeNumber.Location = new System.Drawing.Point(8, 92);
            this.cb_EmployeeNumber.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cb_EmployeeNumber);
            // 
            // lb_Date
            // 
            this.lb_Date.Name = "lb_Date";
            this.lb_Date.Location = new System.Drawing.Point(8, 120);
            this.lb_Date.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_Date);
            // 
            // dtp_Date
            // 
            this.dtp_Date.Name = "dtp_Date";
            this.dtp_Date.Location = new System.Drawing.Point(8, 148);
            this.dtp_Date.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtp_Date);
            // 
            // pnlGrid1Tools
            // 
            this.pnlGrid1Tools.Name = "pnlGrid1Tools";
            this.pnlGrid1Tools.Location = new System.Drawing.Point(8, 176);
            this.pnlGrid1Tools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid1Tools);
            // 
            // btnGrid1Tool1
            // 
            this.btnGrid1Tool1.Name = "btnGrid1Tool1";
            this.btnGrid1Tool1.Location = new System.Drawing.Point(8, 302);
            this.btnGrid1Tool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid1Tool1);
            // 
            // btnGrid1Tool2
            // 
            this.btnGrid1Tool2.Name = "btnGrid1Tool2";
            this.btnGrid1Tool2.Location = new System.Drawing.Point(8, 330);
            this.btnGrid1Tool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid1Tool2);
            // 
            // btnGrid1Tool3
            // 
            this.btnGrid1Tool3.Name = "btnGrid1Tool3";
            this.btnGrid1Tool3.Location = new System.Drawing.Point(8, 358);
            this.btnGrid1Tool3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid1Tool3);
            // 
            // dgGrid1
            // 
            this.dgGrid1.Name = "dgGrid1";
            this.dgGrid1.GridSettings = this.grs;
            this.dgGrid1.Location = new System.Drawing.Point(8, 386);
            this.dgGrid1.Size = new System.Drawing.Size(400, 160);
            this.tpBasicData.Controls.Add(this.dgGrid1);
            // 
            // btnGrid1Tool4
            // 
            this.btnGrid1Tool4.Name = "btnGrid1Tool4";
            this.btnGrid1Tool4.Location = new System.Drawing.Point(428, 8);
            this.btnGrid1Tool4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid1Tool4);
            // 
            // tb_ExtNr
            // 
            this.tb_ExtNr.Name = "tb_ExtNr";
            this.tb_ExtNr.Location = new System.Drawing.Point(428, 36);
            this.tb_ExtNr.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tb_ExtNr);
            // 
            // lb_ExtNr
            // 
            this.lb_ExtNr.Name = "lb_ExtNr";
            this.lb_ExtNr.Location = new System.Drawing.Point(428, 64);
            this.lb_ExtNr.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_ExtNr);
            // 
            // tb_Notification
            // 
            this.tb_Notification.Name = "tb_Notification";
            this.tb_Notification.Location = new System.Drawing.Point(428, 92);
            this.tb_Notification.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tb_Notification);
            // 
            // lb_Notification
            // 
            this.lb_Notification.Name = "lb_Notification";
            this.lb_Notification.Location = new System.Drawing.Point(428, 120);
            this.lb_Notification.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_Notification);
            // 
            // tb_DeliveryLocation
            // 
            this.tb_DeliveryLocation.Name = "tb_DeliveryLocation";
            this.tb_DeliveryLocation.Location = new System.Drawing.Point(428, 148);
            this.tb_DeliveryLocation.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tb_DeliveryLocation);
            // 
            // lb_DeliveryLocation
            // 
            this.lb_DeliveryLocation.Name = "lb_DeliveryLocation";
            this.lb_DeliveryLocation.Location = new System.Drawing.Point(428, 176);
            this.lb_DeliveryLocation.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_DeliveryLocation);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(428, 204);
            this.label1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label1);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(428, 232);
            this.label2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label2);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(428, 260);
            this.label3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label3);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(428, 288);
            this.label4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label4);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(428, 316);
            this.label5.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label5);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(428, 344);
            this.label6.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label6);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(428, 372);
            this.label7.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label7);
            // 
            // tcMain
            // 
            this.tcMain.Name = "tcMain";
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tcMain);
            this.tcMain.BringToFront();
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanging);
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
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
            // tpAddresse
            // 
            this.tpAddresse.Name = "tpAddresse";
            this.tcMain.Controls.Add(this.tpAddresse);
            this.tpAddresse.AutoScroll = true;
            // 
            // tpLines
            // 
            this.tpLines.Name = "tpLines";
            this.tcMain.Controls.Add(this.tpLines);
            this.tpLines.AutoScroll = true;
            // 
            // tpPriceResponse
            // 
            this.tpPriceResponse.Name = "tpPriceResponse";
            this.tcMain.Controls.Add(this.tpPriceResponse);
            this.tpPriceResponse.AutoScroll = true;
            // 
            // tpExecDeadline
            // 
            this.tpExecDeadline.Name = "tpExecDeadline";
            this.tcMain.Controls.Add(this.tpExecDeadline);
            this.tpExecDeadline.AutoScroll = true;
            // 
            // tpGuarantee
            // 
            this.tpGuarantee.Name = "tpGuarantee";
            this.tcMain.Controls.Add(this.tpGuarantee);
            this.tpGuarantee.AutoScroll = true;
            // 
            // tpPayment
            // 
            this.tpPayment.Name = "tpPayment";
            this.tcMain.Controls.Add(this.tpPayment);
            this.tpPayment.AutoScroll = true;
            // 
            // tpValidity
            // 
            this.tpValidity.Name = "tpValidity";
            this.tcMain.Controls.Add(this.tpValidity);
            this.tpValidity.AutoScroll = true;
            // 
            // tsSearchterm1
            // 
            this.tsSearchterm1.Name = "tsSearchterm1";
            this.tsSearchterm1.Location = new System.Drawing.Point(8, 8);
            this.tsSearchterm1.Size = new System.Drawing.Size(400, 120);
            this.tpAddresse.Controls.Add(this.tsSearchterm1);
            // 
            // tsddSearchterm1
            // 
            this.tsddSearchterm1.Name = "tsddSearchterm1";
            this.tsSearchterm1.Items.Add(this.tsddSearchterm1);
            // 
            // tsmiSearchterm1Item1
            // 
            this.tsmiSearchterm1Item1.Name = "tsmiSearchterm1Item1";
            this.tsddSearchterm1.DropDownItems.Add(this.tsmiSearchterm1Item1);
            // 
            // tsmiSearchterm1Item2
            // 
            this.tsmiSearchterm1Item2.Name = "tsmiSearchterm1Item2";
            this.tsddSearchterm1.DropDownItems.Add(this.tsmiSearchterm1Item2);
            // 
            // cb_Searchterm1
            // 
            this.cb_Searchterm1.Name = "cb_Searchterm1";
            this.cb_Searchterm1.Location = new System.Drawing.Point(8, 134);
            this.cb_Searchterm1.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.cb_Searchterm1);
            this.cb_Searchterm1.SelectedValueChanged += new System.EventHandler(this.uiPartnerCombo_SelectedValueChanged);
            // 
            // lb_Searchterm1
            // 
            this.lb_Searchterm1.Name = "lb_Searchterm1";
            this.lb_Searchterm1.Location = new System.Drawing.Point(8, 162);
            this.lb_Searchterm1.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.lb_Searchterm1);
            // 
            // tsAddressee
            // 
            this.tsAddressee.Name = "tsAddressee";
            this.tsAddressee.Location = new System.Drawing.Point(8, 190);
            this.tsAddressee.Size = new System.Drawing.Size(400, 120);
            this.tpAddresse.Controls.Add(this.tsAddressee);
            // 
            // tsddAddressee
            // 
            this.tsddAddressee.Name = "tsddAddressee";
            this.tsAddressee.Items.Add(this.tsddAddressee);
            // 
            // tsmiAddresseeItem1
            // 
            this.tsmiAddresseeItem1.Name = "tsmiAddresseeItem1";
            this.tsddAddressee.DropDownItems.Add(this.tsmiAddresseeItem1);
            // 
            // tsmiAddresseeItem2
            // 
            this.tsmiAddresseeItem2.Name = "tsmiAddresseeItem2";
            this.tsddAddressee.DropDownItems.Add(this.tsmiAddresseeItem2);
            // 
            // lb_Subaddress
            // 
            this.lb_Subaddress.Name = "lb_Subaddress";
            this.lb_Subaddress.Location = new System.Drawing.Point(8, 316);
            this.lb_Subaddress.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.lb_Subaddress);
            // 
            // cb_Subaddress
            // 
            this.cb_Subaddress.Name = "cb_Subaddress";
            this.cb_Subaddress.Location = new System.Drawing.Point(8, 344);
            this.cb_Subaddress.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.cb_Subaddress);
            // 
            // cb_AddresseeIDNr
            // 
            this.cb_AddresseeIDNr.Name = "cb_AddresseeIDNr";
            this.cb_AddresseeIDNr.Location = new System.Drawing.Point(8, 372);
            this.cb_AddresseeIDNr.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.cb_AddresseeIDNr);
            this.cb_AddresseeIDNr.SelectedValueChanged += new System.EventHandler(this.uiRefreshData);
            // 
            // lb_AddresseeIDNr
            // 
            this.lb_AddresseeIDNr.Name = "lb_AddresseeIDNr";
            this.lb_AddresseeIDNr.Location = new System.Drawing.Point(8, 400);
            this.lb_AddresseeIDNr.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.lb_AddresseeIDNr);
            // 
            // pnlGrid2
            // 
            this.pnlGrid2.Name = "pnlGrid2";
            this.pnlGrid2.Location = new System.Drawing.Point(428, 400);
            this.pnlGrid2.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid2);
            // 
            // dgGrid2
            // 
            this.dgGrid2.Name = "dgGrid2";
            this.dgGrid2.GridSettings = this.grs;
            this.dgGrid2.Location = new System.Drawing.Point(848, 8);
            this.dgGrid2.Size = new System.Drawing.Size(400, 160);
            this.tpBasicData.Controls.Add(this.dgGrid2);
            // 
            // pnlGrid2Tools
            // 
            this.pnlGrid2Tools.Name = "pnlGrid2Tools";
            this.pnlGrid2Tools.Location = new System.Drawing.Point(848, 174);
            this.pnlGrid2Tools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid2Tools);
            // 
            // btnGrid2Tool1
            // 
            this.btnGrid2Tool1.Name = "btnGrid2Tool1";
            this.btnGrid2Tool1.Location = new System.Drawing.Point(848, 300);
            this.btnGrid2Tool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid2Tool1);
            // 
            // btnGrid2Tool2
            // 
            this.btnGrid2Tool2.Name = "btnGrid2Tool2";
            this.btnGrid2Tool2.Location = new System.Drawing.Point(848, 328);
            this.btnGrid2Tool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid2Tool2);
            // 
            // btnGrid2Tool3
            // 
            this.btnGrid2Tool3.Name = "btnGrid2Tool3";
            this.btnGrid2Tool3.Location = new System.Drawing.Point(848, 356);
            this.btnGrid2Tool3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid2Tool3);
            // 
            // btnGrid2Tool4
            // 
            this.btnGrid2Tool4.Name = "btnGrid2Tool4";
            this.btnGrid2Tool4.Location = new System.Drawing.Point(848, 384);
            this.btnGrid2Tool4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid2Tool4);
            // 
            // lb_Grid2
            // 
            this.lb_Grid2.Name = "lb_Grid2";
            this.lb_Grid2.Location = new System.Drawing.Point(848, 412);
            this.lb_Grid2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_Grid2);
            // 
            // pnlGrid3
            // 
            this.pnlGrid3.Name = "pnlGrid3";
            this.pnlGrid3.Location = new System.Drawing.Point(848, 440);
            this.pnlGrid3.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid3);
            // 
            // dgGrid3
            // 
            this.dgGrid3.Name = "dgGrid3";
            this.dgGrid3.GridSettings = this.grs;
            this.dgGrid3.Location = new System.Drawing.Point(1268, 8);
            this.dgGrid3.Size = new System.Drawing.Size(400, 160);
            this.tpBasicData.Controls.Add(this.dgGrid3);
            // 
            // pnlGrid3Tools
            // 
            this.pnlGrid3Tools.Name = "pnlGrid3Tools";
            this.pnlGrid3Tools.Location = new System.Drawing.Point(1268, 174);
            this.pnlGrid3Tools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid3Tools);
            // 
            // btnGrid3Tool1
            // 
            this.btnGrid3Tool1.Name = "btnGrid3Tool1";
            this.btnGrid3Tool1.Location = new System.Drawing.Point(1268, 300);
            this.btnGrid3Tool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid3Tool1);
            // 
            // btnGrid3Tool2
            // 
            this.btnGrid3Tool2.Name = "btnGrid3Tool2";
            this.btnGrid3Tool2.Location = new System.Drawing.Point(1268, 328);
            this.btnGrid3Tool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid3Tool2);
            // 
            // btnGrid3Tool3
            // 
            this.btnGrid3Tool3.Name = "btnGrid3Tool3";
            this.btnGrid3Tool3.Location = new System.Drawing.Point(1268, 356);
            this.btnGrid3Tool3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid3Tool3);
            // 
            // btnGrid3Tool4
            // 
            this.btnGrid3Tool4.Name = "btnGrid3Tool4";
            this.btnGrid3Tool4.Location = new System.Drawing.Point(1268, 384);
            this.btnGrid3Tool4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid3Tool4);
            // 
            // lb_Till
            // 
            this.lb_Till.Name = "lb_Till";
            this.lb_Till.Location = new System.Drawing.Point(8, 8);
            this.lb_Till.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.lb_Till);
            // 
            // dtp_Till
            // 
            this.dtp_Till.Name = "dtp_Till";
            this.dtp_Till.Location = new System.Drawing.Point(8, 36);
            this.dtp_Till.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.dtp_Till);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Location = new System.Drawing.Point(1268, 412);
            this.pnlBottom.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlBottom);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Location = new System.Drawing.Point(1688, 8);
            this.pnlButtons.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlButtons);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new System.Drawing.Point(1688, 134);
            this.btnOK.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnOK);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(1688, 162);
            this.btnCancel.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnCancel);
            // 
            // btnTool1
            // 
            this.btnTool1.Name = "btnTool1";
            this.btnTool1.Location = new System.Drawing.Point(1688, 190);
            this.btnTool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnTool1);
            // 
            // lb_DataCreated
            // 
            this.lb_DataCreated.Name = "lb_DataCreated";
            this.lb_DataCreated.Location = new System.Drawing.Point(1688, 218);
            this.lb_DataCreated.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_DataCreated);
            // 
            // lb_DataCreatedCaption
            // 
            this.lb_DataCreatedCaption.Name = "lb_DataCreatedCaption";
            this.lb_DataCreatedCaption.Location = new System.Drawing.Point(1688, 246);
            this.lb_DataCreatedCaption.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_DataCreatedCaption);
            // 
            // tlpInfo
            // 
            this.tlpInfo.Name = "tlpInfo";
            this.tlpInfo.Location = new System.Drawing.Point(1688, 274);
            this.tlpInfo.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tlpInfo);
            // 
            // lb_idCaption
            // 
            this.lb_idCaption.Name = "lb_idCaption";
            this.lb_idCaption.Location = new System.Drawing.Point(1688, 400);
            this.lb_idCaption.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_idCaption);
            // 
            // lb_id
            // 
            this.lb_id.Name = "lb_id";
            this.lb_id.Location = new System.Drawing.Point(1688, 428);
            this.lb_id.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_id);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(1688, 456);
            this.label8.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label8);
            // 
            // nud_Value
            // 
            this.nud_Value.Name = "nud_Value";
            this.nud_Value.Location = new System.Drawing.Point(8, 64);
            this.nud_Value.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.nud_Value);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(1688, 484);
            this.label9.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label9);
            // 
            // btnApply
            // 
            this.btnApply.Name = "btnApply";
            this.btnApply.Location = new System.Drawing.Point(8, 92);
            this.btnApply.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.btnApply);
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            this.splitter1.Location = new System.Drawing.Point(1688, 512);
            this.splitter1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.splitter1);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Location = new System.Drawing.Point(2108, 8);
            this.pnlLeft.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlLeft);
            // 
            // splitter2
            // 
            this.splitter2.Name = "splitter2";
            this.splitter2.Location = new System.Drawing.Point(2108, 134);
            this.splitter2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.splitter2);
            // 
            // pnlRight
            // 
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Location = new System.Drawing.Point(2108, 162);
            this.pnlRight.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlRight);
            // 
            // ucre_Payment
            // 
            this.ucre_Payment.Name = "ucre_Payment";
            this.ucre_Payment.Location = new System.Drawing.Point(8, 8);
            this.ucre_Payment.Size = new System.Drawing.Size(400, 160);
            this.tpPayment.Controls.Add(this.ucre_Payment);
            // 
            // ucre_Delivery
            // 
            this.ucre_Delivery.Name = "ucre_Delivery";
            this.ucre_Delivery.Location = new System.Drawing.Point(8, 8);
            this.ucre_Delivery.Size = new System.Drawing.Size(400, 160);
            this.tpExecDeadline.Controls.Add(this.ucre_Delivery);
            // 
            // ucre_Warranty
            // 
            this.ucre_Warranty.Name = "ucre_Warranty";
            this.ucre_Warranty.Location = new System.Drawing.Point(8, 8);
            this.ucre_Warranty.Size = new System.Drawing.Size(400, 160);
            this.tpGuarantee.Controls.Add(this.ucre_Warranty);
            // 
            // ucre_PaymentTerms
            // 
            this.ucre_PaymentTerms.Name = "ucre_PaymentTerms";
            this.ucre_PaymentTerms.Location = new System.Drawing.Point(8, 174);
            this.ucre_PaymentTerms.Size = new System.Drawing.Size(400, 160);
            this.tpPayment.Controls.Add(this.ucre_PaymentTerms);
            // 
            // ucre_Quotation
            // 
            this.ucre_Quotation.Name = "ucre_Quotation";
            this.ucre_Quotation.Location = new System.Drawing.Point(8, 8);
            this.ucre_Quotation.Size = new System.Drawing.Size(400, 160);
            this.tpPriceResponse.Controls.Add(this.ucre_Quotation);
            // 
            // pnlGrid4
            // 
            this.pnlGrid4.Name = "pnlGrid4";
            this.pnlGrid4.Location = new System.Drawing.Point(2108, 288);
            this.pnlGrid4.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid4);
            // 
            // dgGrid4
            // 
            this.dgGrid4.Name = "dgGrid4";
            this.dgGrid4.GridSettings = this.grs;
            this.dgGrid4.Location = new System.Drawing.Point(2528, 8);
            this.dgGrid4.Size = new System.Drawing.Size(400, 160);
            this.tpBasicData.Controls.Add(this.dgGrid4);
            // 
            // pnlGrid4Tools
            // 
            this.pnlGrid4Tools.Name = "pnlGrid4Tools";
            this.pnlGrid4Tools.Location = new System.Drawing.Point(2528, 174);
            this.pnlGrid4Tools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid4Tools);
            // 
            // btnGrid4Tool1
            // 
            this.btnGrid4Tool1.Name = "btnGrid4Tool1";
            this.btnGrid4Tool1.Location = new System.Drawing.Point(2528, 300);
            this.btnGrid4Tool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid4Tool1);
            // 
            // btnGrid4Tool2
            // 
            this.btnGrid4Tool2.Name = "btnGrid4Tool2";
            this.btnGrid4Tool2.Location = new System.Drawing.Point(2528, 328);
            this.btnGrid4Tool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid4Tool2);
            // 
            // btnGrid4Tool3
            // 
            this.btnGrid4Tool3.Name = "btnGrid4Tool3";
            this.btnGrid4Tool3.Location = new System.Drawing.Point(2528, 356);
            this.btnGrid4Tool3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid4Tool3);
            // 
            // btnGrid4Tool4
            // 
            this.btnGrid4Tool4.Name = "btnGrid4Tool4";
            this.btnGrid4Tool4.Location = new System.Drawing.Point(2528, 384);
            this.btnGrid4Tool4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid4Tool4);
            // 
            // lb_Grid4
            // 
            this.lb_Grid4.Name = "lb_Grid4";
            this.lb_Grid4.Location = new System.Drawing.Point(2528, 412);
            this.lb_Grid4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_Grid4);
            // 
            // pnlTools
            // 
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Location = new System.Drawing.Point(2528, 440);
            this.pnlTools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlTools);
            // 
            // btnTool2
            // 
            this.btnTool2.Name = "btnTool2";
            this.btnTool2.Location = new System.Drawing.Point(2948, 8);
            this.btnTool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnTool2);
            // 
            // btnTool3
            // 
            this.btnTool3.Name = "btnTool3";
            this.btnTool3.Location = new System.Drawing.Point(2948, 36);
            this.btnTool3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnTool3);
            // 
            // ch_MailPrice
            // 
            this.ch_MailPrice.Name = "ch_MailPrice";
            this.ch_MailPrice.Location = new System.Drawing.Point(2948, 64);
            this.ch_MailPrice.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.ch_MailPrice);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Location = new System.Drawing.Point(2948, 92);
            this.pnlOptions.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlOptions);
            // 
            // tlpOptions
            // 
            this.tlpOptions.Name = "tlpOptions";
            this.tlpOptions.Location = new System.Drawing.Point(2948, 218);
            this.tlpOptions.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tlpOptions);
            // 
            // cb_EMail
            // 
            this.cb_EMail.Name = "cb_EMail";
            this.cb_EMail.Location = new System.Drawing.Point(2948, 344);
            this.cb_EMail.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cb_EMail);
            // 
            // tcDetails
            // 
            this.tcDetails.Name = "tcDetails";
            this.tcDetails.Location = new System.Drawing.Point(2948, 372);
            this.tcDetails.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tcDetails);
            this.tcDetails.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpDetails1
            // 
            this.tpDetails1.Name = "tpDetails1";
            this.tcDetails.Controls.Add(this.tpDetails1);
            this.tpDetails1.AutoScroll = true;
            // 
            // tpDetails2
            // 
            this.tpDetails2.Name = "tpDetails2";
            this.tcDetails.Controls.Add(this.tpDetails2);
            this.tpDetails2.AutoScroll = true;
            // 
            // pnlDetails1
            // 
            this.pnlDetails1.Name = "pnlDetails1";
            this.pnlDetails1.Location = new System.Drawing.Point(3368, 8);
            this.pnlDetails1.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlDetails1);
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
            this.imgLeftMenu.Location = new System.Drawing.Point(8, 8);
            this.imgLeftMenu.Size = new System.Drawing.Size(150, 100);
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            // 
            // tlbEmail
            // 
            this.tlbEmail.Name = "tlbEmail";
            this.tlbEmail.Location = new System.Drawing.Point(8, 114);
            this.tlbEmail.Size = new System.Drawing.Size(250, 22);
            this.pnlLeftMenu.Controls.Add(this.tlbEmail);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(3368, 134);
            this.label10.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label10);
            // 
            // cb_PrintSingle
            // 
            this.cb_PrintSingle.Name = "cb_PrintSingle";
            this.cb_PrintSingle.Location = new System.Drawing.Point(3368, 162);
            this.cb_PrintSingle.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cb_PrintSingle);
            // 
            // tlpGrid5
            // 
            this.tlpGrid5.Name = "tlpGrid5";
            this.tlpGrid5.Location = new System.Drawing.Point(3368, 190);
            this.tlpGrid5.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tlpGrid5);
            // 
            // pnlGrid5
            // 
            this.pnlGrid5.Name = "pnlGrid5";
            this.pnlGrid5.Location = new System.Drawing.Point(3368, 316);
            this.pnlGrid5.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid5);
            // 
            // dgGrid5
            // 
            this.dgGrid5.Name = "dgGrid5";
            this.dgGrid5.GridSettings = this.grs;
            this.dgGrid5.Location = new System.Drawing.Point(3788, 8);
            this.dgGrid5.Size = new System.Drawing.Size(400, 160);
            this.tpBasicData.Controls.Add(this.dgGrid5);
            // 
            // pnlGrid5Tools
            // 
            this.pnlGrid5Tools.Name = "pnlGrid5Tools";
            this.pnlGrid5Tools.Location = new System.Drawing.Point(3788, 174);
            this.pnlGrid5Tools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid5Tools);
            // 
            // btnGrid5Tool1
            // 
            this.btnGrid5Tool1.Name = "btnGrid5Tool1";
            this.btnGrid5Tool1.Location = new System.Drawing.Point(3788, 300);
            this.btnGrid5Tool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid5Tool1);
            // 
            // btnGrid5Tool2
            // 
            this.btnGrid5Tool2.Name = "btnGrid5Tool2";
            this.btnGrid5Tool2.Location = new System.Drawing.Point(3788, 328);
            this.btnGrid5Tool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid5Tool2);
            // 
            // btnGrid5Tool3
            // 
            this.btnGrid5Tool3.Name = "btnGrid5Tool3";
            this.btnGrid5Tool3.Location = new System.Drawing.Point(3788, 356);
            this.btnGrid5Tool3.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid5Tool3);
            // 
            // btnGrid5Tool4
            // 
            this.btnGrid5Tool4.Name = "btnGrid5Tool4";
            this.btnGrid5Tool4.Location = new System.Drawing.Point(3788, 384);
            this.btnGrid5Tool4.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid5Tool4);
            // 
            // pnlFlags
            // 
            this.pnlFlags.Name = "pnlFlags";
            this.pnlFlags.Location = new System.Drawing.Point(3788, 412);
            this.pnlFlags.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlFlags);
            // 
            // tlpFlags
            // 
            this.tlpFlags.Name = "tlpFlags";
            this.tlpFlags.Location = new System.Drawing.Point(4208, 8);
            this.tlpFlags.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.tlpFlags);
            // 
            // cb_CustomerQuotation
            // 
            this.cb_CustomerQuotation.Name = "cb_CustomerQuotation";
            this.cb_CustomerQuotation.Location = new System.Drawing.Point(4208, 134);
            this.cb_CustomerQuotation.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cb_CustomerQuotation);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(4208, 162);
            this.label11.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label11);
            // 
            // ch_Tender
            // 
            this.ch_Tender.Name = "ch_Tender";
            this.ch_Tender.Location = new System.Drawing.Point(4208, 190);
            this.ch_Tender.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.ch_Tender);
            // 
            // tb_AdditionNr
            // 
            this.tb_AdditionNr.Name = "tb_AdditionNr";
            this.tb_AdditionNr.Location = new System.Drawing.Point(4208, 218);
            this.tb_AdditionNr.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.tb_AdditionNr);
            // 
            // lb_AdditionNr
            // 
            this.lb_AdditionNr.Name = "lb_AdditionNr";
            this.lb_AdditionNr.Location = new System.Drawing.Point(4208, 246);
            this.lb_AdditionNr.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.lb_AdditionNr);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(4208, 274);
            this.label12.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label12);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(4208, 302);
            this.label13.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label13);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(4208, 330);
            this.label14.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label14);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(4208, 358);
            this.label15.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label15);
            // 
            // ucNoSeries1
            // 
            this.ucNoSeries1.Name = "ucNoSeries1";
            this.ucNoSeries1.Location = new System.Drawing.Point(4208, 386);
            this.ucNoSeries1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.ucNoSeries1);
            // 
            // cb_CustomerBinding
            // 
            this.cb_CustomerBinding.Name = "cb_CustomerBinding";
            this.cb_CustomerBinding.Location = new System.Drawing.Point(4208, 414);
            this.cb_CustomerBinding.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cb_CustomerBinding);
            // 
            // dgGrid6
            // 
            this.dgGrid6.Name = "dgGrid6";
            this.dgGrid6.GridSettings = this.grs;
            this.dgGrid6.Location = new System.Drawing.Point(4628, 8);
            this.dgGrid6.Size = new System.Drawing.Size(400, 160);
            this.tpBasicData.Controls.Add(this.dgGrid6);
            // 
            // pnlGrid6Tools
            // 
            this.pnlGrid6Tools.Name = "pnlGrid6Tools";
            this.pnlGrid6Tools.Location = new System.Drawing.Point(4628, 174);
            this.pnlGrid6Tools.Size = new System.Drawing.Size(400, 120);
            this.tpBasicData.Controls.Add(this.pnlGrid6Tools);
            // 
            // btnGrid6Tool1
            // 
            this.btnGrid6Tool1.Name = "btnGrid6Tool1";
            this.btnGrid6Tool1.Location = new System.Drawing.Point(4628, 300);
            this.btnGrid6Tool1.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid6Tool1);
            // 
            // btnGrid6Tool2
            // 
            this.btnGrid6Tool2.Name = "btnGrid6Tool2";
            this.btnGrid6Tool2.Location = new System.Drawing.Point(4628, 328);
            this.btnGrid6Tool2.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnGrid6Tool2);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(4628, 356);
            this.label16.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label16);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(4628, 384);
            this.label17.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label17);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(4628, 412);
            this.label18.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.label18);
            // 
            // PriceLines
            // 
            this.PriceLines.Name = "PriceLines";
            this.tcMain.Controls.Add(this.PriceLines);
            this.PriceLines.AutoScroll = true;
            // 
            // DelivSchedule
            // 
            this.DelivSchedule.Name = "DelivSchedule";
            this.tcMain.Controls.Add(this.DelivSchedule);
            this.DelivSchedule.AutoScroll = true;
            // 
            // MenuBtnPriceLines
            // 
            this.MenuBtnPriceLines.Name = "MenuBtnPriceLines";
            this.MenuBtnPriceLines.Text = "PriceLines";
            this.MenuBtnPriceLines.Tag = "9";
            this.MenuBtnPriceLines.Location = new System.Drawing.Point(8, 142);
            this.MenuBtnPriceLines.Size = new System.Drawing.Size(250, 22);
            this.pnlLeftMenu.Controls.Add(this.MenuBtnPriceLines);
            this.MenuBtnPriceLines.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPagesDown);
            this.MenuBtnPriceLines.MouseEnter += new System.EventHandler(this.btnPagesOver);
            this.MenuBtnPriceLines.MouseLeave += new System.EventHandler(this.btnPagesOut);
            // 
            // MenuBtnDelivSchedule
            // 
            this.MenuBtnDelivSchedule.Name = "MenuBtnDelivSchedule";
            this.MenuBtnDelivSchedule.Text = "DelivSchedule";
            this.MenuBtnDelivSchedule.Tag = "10";
            this.MenuBtnDelivSchedule.Location = new System.Drawing.Point(8, 170);
            this.MenuBtnDelivSchedule.Size = new System.Drawing.Size(250, 22);
            this.pnlLeftMenu.Controls.Add(this.MenuBtnDelivSchedule);
            this.MenuBtnDelivSchedule.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPagesDown);
            this.MenuBtnDelivSchedule.MouseEnter += new System.EventHandler(this.btnPagesOver);
            this.MenuBtnDelivSchedule.MouseLeave += new System.EventHandler(this.btnPagesOut);
            // 
            // datagrid
            // 
            this.datagrid.Name = "datagrid";
            this.datagrid.GridSettings = this.grs;
            this.datagrid.Location = new System.Drawing.Point(8, 8);
            this.datagrid.Size = new System.Drawing.Size(400, 160);
            this.tpLines.Controls.Add(this.datagrid);
            this.datagrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridSub_CellDoubleClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "+";
            this.btnAdd.Location = new System.Drawing.Point(8, 174);
            this.btnAdd.Size = new System.Drawing.Size(250, 22);
            this.tpLines.Controls.Add(this.btnAdd);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Location = new System.Drawing.Point(8, 202);
            this.btnEdit.Size = new System.Drawing.Size(250, 22);
            this.tpLines.Controls.Add(this.btnEdit);
            this.btnEdit.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(8, 230);
            this.btnDelete.Size = new System.Drawing.Size(250, 22);
            this.tpLines.Controls.Add(this.btnDelete);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Location = new System.Drawing.Point(8, 258);
            this.btnGridSetting.Size = new System.Drawing.Size(250, 22);
            this.tpLines.Controls.Add(this.btnGridSetting);
            this.btnGridSetting.Click += new System.EventHandler(this.btnGridSetting_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Location = new System.Drawing.Point(8, 286);
            this.btnMoveUp.Size = new System.Drawing.Size(250, 22);
            this.tpLines.Controls.Add(this.btnMoveUp);
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Location = new System.Drawing.Point(8, 314);
            this.btnMoveDown.Size = new System.Drawing.Size(250, 22);
            this.tpLines.Controls.Add(this.btnMoveDown);
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // datagridSub
            // 
            this.datagridSub.Name = "datagridSub";
            this.datagridSub.GridSettings = this.grs;
            this.datagridSub.Location = new System.Drawing.Point(8, 342);
            this.datagridSub.Size = new System.Drawing.Size(400, 160);
            this.tpLines.Controls.Add(this.datagridSub);
            // 
            // datagridSec
            // 
            this.datagridSec.Name = "datagridSec";
            this.datagridSec.GridSettings = this.grs;
            this.datagridSec.Location = new System.Drawing.Point(428, 8);
            this.datagridSec.Size = new System.Drawing.Size(400, 160);
            this.tpLines.Controls.Add(this.datagridSec);
            this.datagridSec.CurrentCellChanged += new System.EventHandler(this.dagridSec_CurrentCellChanged);
            // 
            // datagridThr
            // 
            this.datagridThr.Name = "datagridThr";
            this.datagridThr.GridSettings = this.grs;
            this.datagridThr.Location = new System.Drawing.Point(428, 174);
            this.datagridThr.Size = new System.Drawing.Size(400, 160);
            this.tpLines.Controls.Add(this.datagridThr);
            // 
            // datagridPrice
            // 
            this.datagridPrice.Name = "datagridPrice";
            this.datagridPrice.GridSettings = this.grs;
            this.datagridPrice.Location = new System.Drawing.Point(8, 174);
            this.datagridPrice.Size = new System.Drawing.Size(400, 160);
            this.tpPriceResponse.Controls.Add(this.datagridPrice);
            // 
            // recBody
            // 
            this.recBody.Name = "recBody";
            this.recBody.Location = new System.Drawing.Point(8, 8);
            this.recBody.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.recBody);
            // 
            // recBodySec
            // 
            this.recBodySec.Name = "recBodySec";
            this.recBodySec.Location = new System.Drawing.Point(8, 340);
            this.recBodySec.Size = new System.Drawing.Size(400, 160);
            this.tpPriceResponse.Controls.Add(this.recBodySec);
            // 
            // recBodyThi
            // 
            this.recBodyThi.Name = "recBodyThi";
            this.recBodyThi.Location = new System.Drawing.Point(8, 120);
            this.recBodyThi.Size = new System.Drawing.Size(400, 160);
            this.tpValidity.Controls.Add(this.recBodyThi);
            // 
            // recPrintHeader
            // 
            this.recPrintHeader.Name = "recPrintHeader";
            this.recPrintHeader.Location = new System.Drawing.Point(8, 340);
            this.recPrintHeader.Size = new System.Drawing.Size(400, 160);
            this.tpPayment.Controls.Add(this.recPrintHeader);
            // 
            // recPrintFooter
            // 
            this.recPrintFooter.Name = "recPrintFooter";
            this.recPrintFooter.Location = new System.Drawing.Point(428, 8);
            this.recPrintFooter.Size = new System.Drawing.Size(400, 160);
            this.tpPayment.Controls.Add(this.recPrintFooter);
            // 
            // txtComments
            // 
            this.txtComments.Name = "txtComments";
            this.txtComments.Location = new System.Drawing.Point(4628, 440);
            this.txtComments.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtComments);
            // 
            // placeissue
            // 
            this.placeissue.Name = "placeissue";
            this.placeissue.Location = new System.Drawing.Point(4628, 468);
            this.placeissue.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.placeissue);
            // 
            // placeclient
            // 
            this.placeclient.Name = "placeclient";
            this.placeclient.Location = new System.Drawing.Point(4628, 496);
            this.placeclient.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.placeclient);
            this.placeclient.SelectedIndexChanged += new System.EventHandler(this.setTabSpace);
            // 
            // csUser
            // 
            this.csUser.Name = "csUser";
            this.csUser.Location = new System.Drawing.Point(4628, 524);
            this.csUser.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.csUser);
            // 
            // projectid
            // 
            this.projectid.Name = "projectid";
            this.projectid.Location = new System.Drawing.Point(5048, 8);
            this.projectid.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.projectid);
            // 
            // deRecipient
            // 
            this.deRecipient.Name = "deRecipient";
            this.deRecipient.Location = new System.Drawing.Point(5048, 36);
            this.deRecipient.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.deRecipient);
            // 
            // txtPsc
            // 
            this.txtPsc.Name = "txtPsc";
            this.txtPsc.Location = new System.Drawing.Point(5048, 64);
            this.txtPsc.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtPsc);
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Location = new System.Drawing.Point(5048, 92);
            this.txtAddress.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtAddress);
            // 
            // txtMobile
            // 
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Location = new System.Drawing.Point(5048, 120);
            this.txtMobile.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtMobile);
            // 
            // dtValidity
            // 
            this.dtValidity.Name = "dtValidity";
            this.dtValidity.Location = new System.Drawing.Point(8, 286);
            this.dtValidity.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.dtValidity);
            // 
            // dtDelivery
            // 
            this.dtDelivery.Name = "dtDelivery";
            this.dtDelivery.Location = new System.Drawing.Point(5048, 148);
            this.dtDelivery.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.dtDelivery);
            // 
            // chPageNumber
            // 
            this.chPageNumber.Name = "chPageNumber";
            this.chPageNumber.Text = "PrintPages";
            this.chPageNumber.Location = new System.Drawing.Point(428, 174);
            this.chPageNumber.Size = new System.Drawing.Size(250, 22);
            this.tpPayment.Controls.Add(this.chPageNumber);
            // 
            // chUseCliAdr
            // 
            this.chUseCliAdr.Name = "chUseCliAdr";
            this.chUseCliAdr.Text = "PrintClient";
            this.chUseCliAdr.Location = new System.Drawing.Point(428, 202);
            this.chUseCliAdr.Size = new System.Drawing.Size(250, 22);
            this.tpPayment.Controls.Add(this.chUseCliAdr);
            // 
            // cxIDPrinting
            // 
            this.cxIDPrinting.Name = "cxIDPrinting";
            this.cxIDPrinting.Text = "PrintID";
            this.cxIDPrinting.Location = new System.Drawing.Point(428, 230);
            this.cxIDPrinting.Size = new System.Drawing.Size(250, 22);
            this.tpPayment.Controls.Add(this.cxIDPrinting);
            // 
            // cxPrintConectPersonEmail
            // 
            this.cxPrintConectPersonEmail.Name = "cxPrintConectPersonEmail";
            this.cxPrintConectPersonEmail.Text = "PrintConectPersonEmail";
            this.cxPrintConectPersonEmail.Location = new System.Drawing.Point(428, 258);
            this.cxPrintConectPersonEmail.Size = new System.Drawing.Size(250, 22);
            this.tpPayment.Controls.Add(this.cxPrintConectPersonEmail);
            // 
            // cxValidityStampVisibility
            // 
            this.cxValidityStampVisibility.Name = "cxValidityStampVisibility";
            this.cxValidityStampVisibility.Text = "PrintExpirationDate";
            this.cxValidityStampVisibility.Location = new System.Drawing.Point(428, 286);
            this.cxValidityStampVisibility.Size = new System.Drawing.Size(250, 22);
            this.tpPayment.Controls.Add(this.cxValidityStampVisibility);
            // 
            // chNotatka
            // 
            this.chNotatka.Name = "chNotatka";
            this.chNotatka.Text = "toClosed";
            this.chNotatka.Location = new System.Drawing.Point(5048, 176);
            this.chNotatka.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.chNotatka);
            // 
            // GridPriceLines
            // 
            this.GridPriceLines.Name = "GridPriceLines";
            this.GridPriceLines.GridSettings = this.grs;
            this.GridPriceLines.Location = new System.Drawing.Point(8, 8);
            this.GridPriceLines.Size = new System.Drawing.Size(400, 160);
            this.PriceLines.Controls.Add(this.GridPriceLines);
            this.GridPriceLines.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridPriceLines_CellDoubleClick);
            this.GridPriceLines.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridPriceLines_SelectionChanged);
            // 
            // btnEditPriceLine
            // 
            this.btnEditPriceLine.Name = "btnEditPriceLine";
            this.btnEditPriceLine.Location = new System.Drawing.Point(8, 174);
            this.btnEditPriceLine.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.btnEditPriceLine);
            // 
            // btnRemovePriceLine
            // 
            this.btnRemovePriceLine.Name = "btnRemovePriceLine";
            this.btnRemovePriceLine.Location = new System.Drawing.Point(8, 202);
            this.btnRemovePriceLine.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.btnRemovePriceLine);
            this.btnRemovePriceLine.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnMoveUpPriceLine
            // 
            this.btnMoveUpPriceLine.Name = "btnMoveUpPriceLine";
            this.btnMoveUpPriceLine.Location = new System.Drawing.Point(8, 230);
            this.btnMoveUpPriceLine.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.btnMoveUpPriceLine);
            // 
            // btnMoveDownPriceLine
            // 
            this.btnMoveDownPriceLine.Name = "btnMoveDownPriceLine";
            this.btnMoveDownPriceLine.Location = new System.Drawing.Point(8, 258);
            this.btnMoveDownPriceLine.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.btnMoveDownPriceLine);
            // 
            // btnGridPropertiesPriceLines
            // 
            this.btnGridPropertiesPriceLines.Name = "btnGridPropertiesPriceLines";
            this.btnGridPropertiesPriceLines.Location = new System.Drawing.Point(8, 286);
            this.btnGridPropertiesPriceLines.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.btnGridPropertiesPriceLines);
            this.btnGridPropertiesPriceLines.Click += new System.EventHandler(this.btnGridPropertiesPriceLines_Click);
            // 
            // btnCancelPriceLines
            // 
            this.btnCancelPriceLines.Name = "btnCancelPriceLines";
            this.btnCancelPriceLines.Location = new System.Drawing.Point(8, 314);
            this.btnCancelPriceLines.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.btnCancelPriceLines);
            this.btnCancelPriceLines.Click += new System.EventHandler(this.btnCancelPriceLines_Click);
            // 
            // TxtPriceLinesTotalObject
            // 
            this.TxtPriceLinesTotalObject.Name = "TxtPriceLinesTotalObject";
            this.TxtPriceLinesTotalObject.Location = new System.Drawing.Point(8, 342);
            this.TxtPriceLinesTotalObject.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.TxtPriceLinesTotalObject);
            // 
            // TxtPriceLinesTotalClient
            // 
            this.TxtPriceLinesTotalClient.Name = "TxtPriceLinesTotalClient";
            this.TxtPriceLinesTotalClient.Location = new System.Drawing.Point(8, 370);
            this.TxtPriceLinesTotalClient.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.TxtPriceLinesTotalClient);
            // 
            // TxtPriceTotal
            // 
            this.TxtPriceTotal.Name = "TxtPriceTotal";
            this.TxtPriceTotal.Location = new System.Drawing.Point(8, 398);
            this.TxtPriceTotal.Size = new System.Drawing.Size(250, 22);
            this.PriceLines.Controls.Add(this.TxtPriceTotal);
            // 
            // cboProject
            // 
            this.cboProject.Name = "cboProject";
            this.cboProject.Location = new System.Drawing.Point(5048, 204);
            this.cboProject.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cboProject);
            // 
            // txtDate
            // 
            this.txtDate.Name = "txtDate";
            this.txtDate.Location = new System.Drawing.Point(5048, 232);
            this.txtDate.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.txtDate);
            // 
            // GridDelivSchedule
            // 
            this.GridDelivSchedule.Name = "GridDelivSchedule";
            this.GridDelivSchedule.GridSettings = this.grs;
            this.GridDelivSchedule.Location = new System.Drawing.Point(8, 8);
            this.GridDelivSchedule.Size = new System.Drawing.Size(400, 160);
            this.DelivSchedule.Controls.Add(this.GridDelivSchedule);
            this.GridDelivSchedule.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDelivSchedule_CellDoubleClick);
            // 
            // btnAddDelivSchedule
            // 
            this.btnAddDelivSchedule.Name = "btnAddDelivSchedule";
            this.btnAddDelivSchedule.Text = "+";
            this.btnAddDelivSchedule.Location = new System.Drawing.Point(8, 174);
            this.btnAddDelivSchedule.Size = new System.Drawing.Size(250, 22);
            this.DelivSchedule.Controls.Add(this.btnAddDelivSchedule);
            this.btnAddDelivSchedule.Click += new System.EventHandler(this.btnAddDelivSchedule_Click);
            // 
            // btnEditDelivSchedule
            // 
            this.btnEditDelivSchedule.Name = "btnEditDelivSchedule";
            this.btnEditDelivSchedule.Location = new System.Drawing.Point(8, 202);
            this.btnEditDelivSchedule.Size = new System.Drawing.Size(250, 22);
            this.DelivSchedule.Controls.Add(this.btnEditDelivSchedule);
            // 
            // btnRemoveDelivSchedule
            // 
            this.btnRemoveDelivSchedule.Name = "btnRemoveDelivSchedule";
            this.btnRemoveDelivSchedule.Location = new System.Drawing.Point(8, 230);
            this.btnRemoveDelivSchedule.Size = new System.Drawing.Size(250, 22);
            this.DelivSchedule.Controls.Add(this.btnRemoveDelivSchedule);
            this.btnRemoveDelivSchedule.Click += new System.EventHandler(this.btnRemoveDelivSchedule_Click);
            // 
            // btnGridPropertiesDelivSchedule
            // 
            this.btnGridPropertiesDelivSchedule.Name = "btnGridPropertiesDelivSchedule";
            this.btnGridPropertiesDelivSchedule.Location = new System.Drawing.Point(8, 258);
            this.btnGridPropertiesDelivSchedule.Size = new System.Drawing.Size(250, 22);
            this.DelivSchedule.Controls.Add(this.btnGridPropertiesDelivSchedule);
            this.btnGridPropertiesDelivSchedule.Click += new System.EventHandler(this.btnGridPropertiesDelivSchedule_Click);
            // 
            // btnCancelDelivSchedule
            // 
            this.btnCancelDelivSchedule.Name = "btnCancelDelivSchedule";
            this.btnCancelDelivSchedule.Location = new System.Drawing.Point(8, 286);
            this.btnCancelDelivSchedule.Size = new System.Drawing.Size(250, 22);
            this.DelivSchedule.Controls.Add(this.btnCancelDelivSchedule);
            this.btnCancelDelivSchedule.Click += new System.EventHandler(this.btnCancelDelivSchedule_Click);
            // 
            // gridDeadlines
            // 
            this.gridDeadlines.Name = "gridDeadlines";
            this.gridDeadlines.GridSettings = this.grs;
            this.gridDeadlines.Location = new System.Drawing.Point(8, 174);
            this.gridDeadlines.Size = new System.Drawing.Size(400, 160);
            this.tpExecDeadline.Controls.Add(this.gridDeadlines);
            this.gridDeadlines.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDeadlines_CellDoubleClick);
            // 
            // btnAddDeadline
            // 
            this.btnAddDeadline.Name = "btnAddDeadline";
            this.btnAddDeadline.Text = "+";
            this.btnAddDeadline.Location = new System.Drawing.Point(8, 340);
            this.btnAddDeadline.Size = new System.Drawing.Size(250, 22);
            this.tpExecDeadline.Controls.Add(this.btnAddDeadline);
            this.btnAddDeadline.Click += new System.EventHandler(this.btnAddDeadline_Click);
            // 
            // btnEditDeadline
            // 
            this.btnEditDeadline.Name = "btnEditDeadline";
            this.btnEditDeadline.Location = new System.Drawing.Point(8, 368);
            this.btnEditDeadline.Size = new System.Drawing.Size(250, 22);
            this.tpExecDeadline.Controls.Add(this.btnEditDeadline);
            // 
            // btnRemoveDeadline
            // 
            this.btnRemoveDeadline.Name = "btnRemoveDeadline";
            this.btnRemoveDeadline.Location = new System.Drawing.Point(8, 396);
            this.btnRemoveDeadline.Size = new System.Drawing.Size(250, 22);
            this.tpExecDeadline.Controls.Add(this.btnRemoveDeadline);
            this.btnRemoveDeadline.Click += new System.EventHandler(this.btnRemoveDeadline_Click);
            // 
            // btnGridPropertiesDead
            // 
            this.btnGridPropertiesDead.Name = "btnGridPropertiesDead";
            this.btnGridPropertiesDead.Location = new System.Drawing.Point(8, 424);
            this.btnGridPropertiesDead.Size = new System.Drawing.Size(250, 22);
            this.tpExecDeadline.Controls.Add(this.btnGridPropertiesDead);
            this.btnGridPropertiesDead.Click += new System.EventHandler(this.btnGridPropertiesDead_Click);
            // 
            // btnCancelDeadline
            // 
            this.btnCancelDeadline.Name = "btnCancelDeadline";
            this.btnCancelDeadline.Location = new System.Drawing.Point(8, 452);
            this.btnCancelDeadline.Size = new System.Drawing.Size(250, 22);
            this.tpExecDeadline.Controls.Add(this.btnCancelDeadline);
            this.btnCancelDeadline.Click += new System.EventHandler(this.btnCancelDeadline_Click);
            // 
            // GridQuotationToTeam
            // 
            this.GridQuotationToTeam.Name = "GridQuotationToTeam";
            this.GridQuotationToTeam.GridSettings = this.grs;
            this.GridQuotationToTeam.Location = new System.Drawing.Point(428, 8);
            this.GridQuotationToTeam.Size = new System.Drawing.Size(400, 160);
            this.tpAddresse.Controls.Add(this.GridQuotationToTeam);
            // 
            // btnEditQuotationTeam
            // 
            this.btnEditQuotationTeam.Name = "btnEditQuotationTeam";
            this.btnEditQuotationTeam.Location = new System.Drawing.Point(428, 174);
            this.btnEditQuotationTeam.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.btnEditQuotationTeam);
            // 
            // btnRemoveQuotationTeam
            // 
            this.btnRemoveQuotationTeam.Name = "btnRemoveQuotationTeam";
            this.btnRemoveQuotationTeam.Location = new System.Drawing.Point(428, 202);
            this.btnRemoveQuotationTeam.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.btnRemoveQuotationTeam);
            // 
            // datagridItems
            // 
            this.datagridItems.Name = "cb412eb8068499893cf9f04a94275c8e8";
            this.datagridItems.GridSettings = this.grs;
            this.datagridItems.Location = new System.Drawing.Point(8, 174);
            this.datagridItems.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.datagridItems);
            this.datagridItems.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellContentDoubleClick);
            // 
            // grdQuotationItems
            // 
            this.grdQuotationItems.Name = "c41c035b3555add6311b3757429aebde1";
            this.grdQuotationItems.GridSettings = this.grs;
            this.grdQuotationItems.Location = new System.Drawing.Point(8, 340);
            this.grdQuotationItems.Size = new System.Drawing.Size(400, 160);
            this.tpSubject.Controls.Add(this.grdQuotationItems);
            // 
            // uiAddButton
            // 
            this.uiAddButton.Name = "uiAddButton";
            this.uiAddButton.Text = "+";
            this.uiAddButton.Location = new System.Drawing.Point(8, 506);
            this.uiAddButton.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.uiAddButton);
            this.uiAddButton.Click += new System.EventHandler(this.uiAddButton_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.Name = "ca99b9ca8afa93ef668fa3f82411a4749";
            this.btnEditItem.Location = new System.Drawing.Point(8, 534);
            this.btnEditItem.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.btnEditItem);
            this.btnEditItem.Click += new System.EventHandler(this.uiAddButton_Click);
            // 
            // uiDeleteButton
            // 
            this.uiDeleteButton.Name = "uiDeleteButton";
            this.uiDeleteButton.Location = new System.Drawing.Point(428, 8);
            this.uiDeleteButton.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.uiDeleteButton);
            this.uiDeleteButton.Click += new System.EventHandler(this.uiDeleteButton_Click);
            // 
            // uiEditGridPropertiesButton
            // 
            this.uiEditGridPropertiesButton.Name = "uiEditGridPropertiesButton";
            this.uiEditGridPropertiesButton.Location = new System.Drawing.Point(428, 36);
            this.uiEditGridPropertiesButton.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.uiEditGridPropertiesButton);
            this.uiEditGridPropertiesButton.Click += new System.EventHandler(this.dlgQuotation_EditGridPropertiesClick);
            // 
            // uiClearInputsButton
            // 
            this.uiClearInputsButton.Name = "uiClearInputsButton";
            this.uiClearInputsButton.Location = new System.Drawing.Point(428, 64);
            this.uiClearInputsButton.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.uiClearInputsButton);
            this.uiClearInputsButton.Click += new System.EventHandler(this.dlgQuotation_ClearInputsClick);
            // 
            // uiRefreshButton
            // 
            this.uiRefreshButton.Name = "uiRefreshButton";
            this.uiRefreshButton.Location = new System.Drawing.Point(428, 92);
            this.uiRefreshButton.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.uiRefreshButton);
            this.uiRefreshButton.Click += new System.EventHandler(this.uiRefreshData);
            // 
            // cmdQuotationDelete
            // 
            this.cmdQuotationDelete.Name = "cmdQuotationDelete";
            this.cmdQuotationDelete.Location = new System.Drawing.Point(428, 120);
            this.cmdQuotationDelete.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.cmdQuotationDelete);
            this.cmdQuotationDelete.Click += new System.EventHandler(this.cmdQuotationDelete_Click);
            // 
            // btnAddrMaintenance
            // 
            this.btnAddrMaintenance.Name = "btnAddrMaintenance";
            this.btnAddrMaintenance.Location = new System.Drawing.Point(428, 148);
            this.btnAddrMaintenance.Size = new System.Drawing.Size(250, 22);
            this.tpSubject.Controls.Add(this.btnAddrMaintenance);
            this.btnAddrMaintenance.Click += new System.EventHandler(this.btnAddrMaintenance_Click);
            // 
            // tbAddressSearch
            // 
            this.tbAddressSearch.Name = "c677dcf8aac9c4ef7a30fccdbc3e4028a";
            this.tbAddressSearch.Location = new System.Drawing.Point(428, 230);
            this.tbAddressSearch.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.tbAddressSearch);
            // 
            // uiSearchAddrBTN
            // 
            this.uiSearchAddrBTN.Name = "uiSearchAddrBTN";
            this.uiSearchAddrBTN.Location = new System.Drawing.Point(428, 258);
            this.uiSearchAddrBTN.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.uiSearchAddrBTN);
            this.uiSearchAddrBTN.Click += new System.EventHandler(this.uiSearchAddrBTN_Click);
            // 
            // cmdAddressMaintenance
            // 
            this.cmdAddressMaintenance.Name = "cmdAddressMaintenance";
            this.cmdAddressMaintenance.Location = new System.Drawing.Point(428, 286);
            this.cmdAddressMaintenance.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.cmdAddressMaintenance);
            this.cmdAddressMaintenance.Click += new System.EventHandler(this.cmdAddressMaintenance_Click);
            // 
            // cmdSupplierMaintenance
            // 
            this.cmdSupplierMaintenance.Name = "cmdSupplierMaintenance";
            this.cmdSupplierMaintenance.Location = new System.Drawing.Point(5048, 260);
            this.cmdSupplierMaintenance.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.cmdSupplierMaintenance);
            this.cmdSupplierMaintenance.Click += new System.EventHandler(this.cmdSupplierMaintenance_Click);
            // 
            // btnEditSupplier
            // 
            this.btnEditSupplier.Name = "cbb2c8d0280f8484ee59854082725bdce";
            this.btnEditSupplier.Location = new System.Drawing.Point(5048, 288);
            this.btnEditSupplier.Size = new System.Drawing.Size(250, 22);
            this.tpBasicData.Controls.Add(this.btnEditSupplier);
            this.btnEditSupplier.Click += new System.EventHandler(this.cmdEditSupplier_Click);
            // 
            // cmdAddresseePartnerMaintenance
            // 
            this.cmdAddresseePartnerMaintenance.Name = "cmdAddresseePartnerMaintenance";
            this.cmdAddresseePartnerMaintenance.Location = new System.Drawing.Point(428, 314);
            this.cmdAddresseePartnerMaintenance.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.cmdAddresseePartnerMaintenance);
            this.cmdAddresseePartnerMaintenance.Click += new System.EventHandler(this.cmdAddresseePartnerMaintenance_Click);
            // 
            // btnEditAddresseePartner
            // 
            this.btnEditAddresseePartner.Name = "cfc1df6944e4f66ac82c5e774eabaa5e2";
            this.btnEditAddresseePartner.Location = new System.Drawing.Point(428, 342);
            this.btnEditAddresseePartner.Size = new System.Drawing.Size(250, 22);
            this.tpAddresse.Controls.Add(this.btnEditAddresseePartner);
            this.btnEditAddresseePartner.Click += new System.EventHandler(this.cmdEditAddresseePartner_Click);
            // 
            // uiCopyQuotDescFromTemplateButton
            // 
            this.uiCopyQuotDescFromTemplateButton.Name = "uiCopyQuotDescFromTemplateButton";
            this.uiCopyQuotDescFromTemplateButton.Location = new System.Drawing.Point(428, 314);
            this.uiCopyQuotDescFromTemplateButton.Size = new System.Drawing.Size(250, 22);
            this.tpPayment.Controls.Add(this.uiCopyQuotDescFromTemplateButton);
            this.uiCopyQuotDescFromTemplateButton.Click += new System.EventHandler(this.uiCopyQuotDescFromTemplateButton_Click);
            // 
            // uiCopyGuaranteeFromTemplateButton
            // 
            this.uiCopyGuaranteeFromTemplateButton.Name = "uiCopyGuaranteeFromTemplateButton";
            this.uiCopyGuaranteeFromTemplateButton.Location = new System.Drawing.Point(8, 174);
            this.uiCopyGuaranteeFromTemplateButton.Size = new System.Drawing.Size(250, 22);
            this.tpGuarantee.Controls.Add(this.uiCopyGuaranteeFromTemplateButton);
            this.uiCopyGuaranteeFromTemplateButton.Click += new System.EventHandler(this.uiCopyGuaranteeFromTemplateButton_Click);
            // 
            // uiCopyRespFromTemplateButton
            // 
            this.uiCopyRespFromTemplateButton.Name = "uiCopyRespFromTemplateButton";
            this.uiCopyRespFromTemplateButton.Location = new System.Drawing.Point(8, 506);
            this.uiCopyRespFromTemplateButton.Size = new System.Drawing.Size(250, 22);
            this.tpPriceResponse.Controls.Add(this.uiCopyRespFromTemplateButton);
            this.uiCopyRespFromTemplateButton.Click += new System.EventHandler(this.uiCopyRespFromTemplateButton_Click);
            // 
            // c102a8caacf2b45cb5bb1ec711c39e47c
            // 
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Name = "c102a8caacf2b45cb5bb1ec711c39e47c";
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Location = new System.Drawing.Point(428, 8);
            this.c102a8caacf2b45cb5bb1ec711c39e47c.Size = new System.Drawing.Size(400, 160);
            this.tpPriceResponse.Controls.Add(this.c102a8caacf2b45cb5bb1ec711c39e47c);
            // 
            // uiCalculateDatesButton
            // 
            this.uiCalculateDatesButton.Name = "uiCalculateDatesButton";
            this.uiCalculateDatesButton.Location = new System.Drawing.Point(8, 314);
            this.uiCalculateDatesButton.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.uiCalculateDatesButton);
            this.uiCalculateDatesButton.Click += new System.EventHandler(this.uiCalculateDatesButton_Click);
            // 
            // uiCalculateVaildToDateButton
            // 
            this.uiCalculateVaildToDateButton.Name = "uiCalculateVaildToDateButton";
            this.uiCalculateVaildToDateButton.Location = new System.Drawing.Point(8, 342);
            this.uiCalculateVaildToDateButton.Size = new System.Drawing.Size(250, 22);
            this.tpValidity.Controls.Add(this.uiCalculateVaildToDateButton);
            this.uiCalculateVaildToDateButton.Click += new System.EventHandler(this.uiCalculateVaildToDateButton_Click);
            // 
            // cd90d4a49305fa52cf58841819cf958be
            // 
            this.cd90d4a49305fa52cf58841819cf958be.Name = "cd90d4a49305fa52cf58841819cf958be";
            this.cd90d4a49305fa52cf58841819cf958be.Location = new System.Drawing.Point(428, 174);
            this.cd90d4a49305fa52cf58841819cf958be.Size = new System.Drawing.Size(250, 22);
            this.tpPriceResponse.Controls.Add(this.cd90d4a49305fa52cf58841819cf958be);
            this.cd90d4a49305fa52cf58841819cf958be.CheckedChanged += new System.EventHandler(this.cbInvoiceChanged);
            // 
            // dlgQuotation
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Name = "dlgQuotation";
            this.Text = "dlgQuotation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgQuotation_FormClosing);
            this.btnOK.Click += new System.EventHandler(this.dlgQuotation_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
