using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using pComponents;


namespace TordeRia
{
    public partial class dlgServiceDocument : Repository.dlgLeftMenuBase
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocument));
            System.Windows.Forms.DataGridViewCellStyle gridTitleRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridTitleRowStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridTitleRowStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridTitleRowStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.tbWorkNo = new pComponents.pTextBox();
            this.pLabel9 = new pComponents.pLabel();
            this.tbExtNo = new pComponents.pTextBox();
            this.tbDocNo = new pComponents.pTextBox();
            this.pLabel12 = new pComponents.pLabel();
            this.tcMain = new pComponents.pTabControl();
            this.pgBasicData = new System.Windows.Forms.TabPage();
            this.pnlBasicData = new pComponents.pPanel();
            this.pLabel48 = new pComponents.pLabel();
            this.cbxVehicle = new pComponents.pComboBox();
            this.dtpBeginTime = new pComponents.pTimePicker(this.components);
            this.dtpStart = new pComponents.pSpecialDateTimePicker();
            this.pLabel46 = new pComponents.pLabel();
            this.tbSDoc_WorkAllowedBy = new pComponents.pTextBox();
            this.pLabel28 = new pComponents.pLabel();
            this.chbApplicantSameAsWorkplace = new pComponents.pCheckBox();
            this.pGroupBox2 = new pComponents.pGroupBox();
            this.cbxApplicantPerson = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.cbxApplicantPartner = new pComponents.pMultiColumnCombo();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel5 = new pComponents.pLabel();
            this.pGroupBox1 = new pComponents.pGroupBox();
            this.pToolButton3 = new pComponents.pToolButton();
            this.pLabel51 = new pComponents.pLabel();
            this.tbFindAddress = new pComponents.pTextBox();
            this.cbxWpAddress = new pComponents.pMultiColumnCombo();
            this.cbxWpPartner = new pComponents.pMultiColumnCombo();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnNewWP = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditWP = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnPartner = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnNewPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlFaultReport = new pComponents.pPanel();
            this.pLabel20 = new pComponents.pLabel();
            this.tbBrokenEquipment = new pComponents.pTextBox();
            this.pLabel19 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.cbxAppliance = new pComponents.pMultiColumnCombo();
            this.tbFault = new pComponents.pTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlFaultReal = new pComponents.pPanel();
            this.pLabel10 = new pComponents.pLabel();
            this.tbApplianceReal = new pComponents.pTextBox();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.cbxApplianceReal = new pComponents.pMultiColumnCombo();
            this.tbFaultReal = new pComponents.pTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnlEHS = new pComponents.pPanel();
            this.pLabel30 = new pComponents.pLabel();
            this.chbSDoc_WorkAccident = new pComponents.pCheckBox();
            this.chbSDoc_ElectricalShockHazards = new pComponents.pCheckBox();
            this.chbSDoc_EvaluationOfConfinedSpaces = new pComponents.pCheckBox();
            this.chbSDoc_ChemicalHazards = new pComponents.pCheckBox();
            this.chbSDoc_FireIgnitionPermit = new pComponents.pCheckBox();
            this.chbSDoc_WorkAble = new pComponents.pCheckBox();
            this.chbSDoc_LackOfPersonalProtectiveEquipment = new pComponents.pCheckBox();
            this.chbSDoc_FallingHazards = new pComponents.pCheckBox();
            this.chbSDoc_MainPowerSwitchNotAccesible = new pComponents.pCheckBox();
            this.chbSDoc_MechanicalWorkHazards = new pComponents.pCheckBox();
            this.chbSDoc_LackOfAnchorPoints = new pComponents.pCheckBox();
            this.chbSDoc_EhsDocumentsExists = new pComponents.pCheckBox();
            this.chbSDoc_InadequateWorkEquipment = new pComponents.pCheckBox();
            this.chbSDoc_ErgonomicHazards = new pComponents.pCheckBox();
            this.chbSDoc_SafetyFirstCardUsage = new pComponents.pCheckBox();
            this.chbSDoc_HighNoiseHazards = new pComponents.pCheckBox();
            this.chbSDoc_BordingLicense = new pComponents.pCheckBox();
            this.chbSDoc_CheckListPerused = new pComponents.pCheckBox();
            this.pLabel31 = new pComponents.pLabel();
            this.chbSDoc_SlippingHazards = new pComponents.pCheckBox();
            this.chbSDoc_DustyEnvironment = new pComponents.pCheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnlAdditionalInfo = new pComponents.pPanel();
            this.pLabel33 = new pComponents.pLabel();
            this.cbxItem = new pComponents.pMultiColumnCombo();
            this.tbSDoc_Tempretaure_Outside = new pComponents.pTextBox();
            this.pLabel40 = new pComponents.pLabel();
            this.pLabel34 = new pComponents.pLabel();
            this.pLabel41 = new pComponents.pLabel();
            this.pLabel36 = new pComponents.pLabel();
            this.tbSDoc_Tempretaure_CoolingPoint = new pComponents.pTextBox();
            this.tbSDoc_Tempretaure_Inside = new pComponents.pTextBox();
            this.pLabel42 = new pComponents.pLabel();
            this.pLabel35 = new pComponents.pLabel();
            this.pLabel37 = new pComponents.pLabel();
            this.lblSDoc_Tempretaure_BeforeRepair = new pComponents.pLabel();
            this.tbSDoc_Tempretaure_AfterRepair = new pComponents.pTextBox();
            this.tbSDoc_Tempretaure_BeforeRepair = new pComponents.pTextBox();
            this.pLabel38 = new pComponents.pLabel();
            this.pLabel39 = new pComponents.pLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbComment = new pComponents.pTextBox();
            this.pLabel24 = new pComponents.pLabel();
            this.pgTimes = new System.Windows.Forms.TabPage();
            this.pnlTimes = new pComponents.pPanel();
            this.grdTimes = new pComponents.pDBGridViewSpecial_Ima2();
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.tsTimes = new pComponents.pToolStrip();
            this.btnNewTime = new System.Windows.Forms.ToolStripButton();
            this.btnEditTime = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshTime = new System.Windows.Forms.ToolStripButton();
            this.pPanel6 = new pComponents.pPanel();
            this.pToolButton2 = new pComponents.pToolButton();
            this.tbLastServiceDocSameClientMax48H = new pComponents.pTextBox();
            this.tbLastServiceDocMax48H = new pComponents.pTextBox();
            this.pLabel50 = new pComponents.pLabel();
            this.pLabel49 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.pgEmployees = new System.Windows.Forms.TabPage();
            this.pPanel4 = new pComponents.pPanel();
            this.grdEmpl = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsEmpl = new pComponents.pToolStrip();
            this.btnNewEmpl = new System.Windows.Forms.ToolStripButton();
            this.btnEditEmpl = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteEmpl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshEmpl = new System.Windows.Forms.ToolStripButton();
            this.pPanel10 = new pComponents.pPanel();
            this.pLabel16 = new pComponents.pLabel();
            this.pgLines = new System.Windows.Forms.TabPage();
            this.pPanel5 = new pComponents.pPanel();
            this.grdLines = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsItems = new pComponents.pToolStrip();
            this.btnNewLine = new System.Windows.Forms.ToolStripButton();
            this.btnEditLine = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeliveryLetter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshLine = new System.Windows.Forms.ToolStripButton();
            this.pPanel7 = new pComponents.pPanel();
            this.btnStockCheck = new pComponents.pButton();
            this.pToolButton1 = new pComponents.pToolButton();
            this.tbNewItem = new pComponents.pTextBox();
            this.pLabel47 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pPanel8 = new pComponents.pPanel();
            this.grdMaterialsToContinue = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsMaterialsToContinue = new pComponents.pToolStrip();
            this.btnNewMaterialsToContinue = new System.Windows.Forms.ToolStripButton();
            this.btnEditMaterialsToContinue = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteMaterialsToContinue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshMaterialsToContinue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUploadedImages = new System.Windows.Forms.ToolStripButton();
            this.btnUploadedFiles = new System.Windows.Forms.ToolStripButton();
            this.pPanel9 = new pComponents.pPanel();
            this.pLabel44 = new pComponents.pLabel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.reInternalData = new pComponents.pTextBox();
            this.pLabel45 = new pComponents.pLabel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.lblGivenTo = new pComponents.pLabel();
            this.pLabel27 = new pComponents.pLabel();
            this.pLabel26 = new pComponents.pLabel();
            this.lblWorkFinishedBy = new pComponents.pLabel();
            this.lblRejected = new pComponents.pLabel();
            this.lblWorkStartedBy = new pComponents.pLabel();
            this.pLabel25 = new pComponents.pLabel();
            this.lblAcceptedBy = new pComponents.pLabel();
            this.lblAccepted = new pComponents.pLabel();
            this.lblRejectedBy = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.lblWorkFinished = new pComponents.pLabel();
            this.lblWorkStarted = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.chbSDoc_IsSubmitted = new pComponents.pCheckBox();
            this.pLabel2 = new pComponents.pLabel();
            this.lblNoSeries = new pComponents.pLabel();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.pgBasicData.SuspendLayout();
            this.pnlBasicData.SuspendLayout();
            this.pGroupBox2.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.pGroupBox1.SuspendLayout();
            this.pToolStrip3.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlFaultReport.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlFaultReal.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlEHS.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.pnlAdditionalInfo.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pgTimes.SuspendLayout();
            this.pnlTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimes)).BeginInit();
            this.tsTimes.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pgEmployees.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmpl)).BeginInit();
            this.tsEmpl.SuspendLayout();
            this.pPanel10.SuspendLayout();
            this.pgLines.SuspendLayout();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.tsItems.SuspendLayout();
            this.pPanel7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterialsToContinue)).BeginInit();
            this.tsMaterialsToContinue.SuspendLayout();
            this.pPanel9.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblNoSeries);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.chbSDoc_IsSubmitted);
            this.pnlTop.Controls.Add(this.pLabel4);
            this.pnlTop.Controls.Add(this.dtpDate);
            this.pnlTop.Size = new System.Drawing.Size(1026, 66);
            this.pnlTop.Controls.SetChildIndex(this.dtpDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlTop.Controls.SetChildIndex(this.chbSDoc_IsSubmitted, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblNoSeries, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tcMain);
            this.pnlCenter.Size = new System.Drawing.Size(1026, 558);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 624);
            this.pPanel1.Size = new System.Drawing.Size(1026, 49);
            this.pPanel1.TabIndex = 12;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(764, 2);
            this.pPanel3.Size = new System.Drawing.Size(262, 47);
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(248, 32);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(125, 26);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            this.dtpDate.Enter += new System.EventHandler(this.dtpDate_Enter);
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(248, 5);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(111, 24);
            this.pLabel4.TabIndex = 7;
            this.pLabel4.Text = "D_SDoc_Date";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(12, 13);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(100, 24);
            this.pLabel7.TabIndex = 1;
            this.pLabel7.Text = "SDoc_ExtNo";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // tbWorkNo
            // 
            this.tbWorkNo.BackColor = System.Drawing.Color.White;
            this.tbWorkNo.DefaultValue = double.NaN;
            this.tbWorkNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWorkNo.Location = new System.Drawing.Point(217, 41);
            this.tbWorkNo.MaxLength = 255;
            this.tbWorkNo.Name = "tbWorkNo";
            this.tbWorkNo.pColor = System.Drawing.Color.White;
            this.tbWorkNo.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWorkNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWorkNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbWorkNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWorkNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbWorkNo.pText1 = "";
            this.tbWorkNo.pText2 = "";
            this.tbWorkNo.pText3 = "";
            this.tbWorkNo.pType = TEditType.etText;
            this.tbWorkNo.Size = new System.Drawing.Size(181, 26);
            this.tbWorkNo.TabIndex = 1;
            this.tbWorkNo.Value = "";
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(217, 12);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(115, 24);
            this.pLabel9.TabIndex = 1;
            this.pLabel9.Text = "SDoc_WorkNo";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // tbExtNo
            // 
            this.tbExtNo.BackColor = System.Drawing.Color.White;
            this.tbExtNo.DefaultValue = double.NaN;
            this.tbExtNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExtNo.Location = new System.Drawing.Point(12, 41);
            this.tbExtNo.MaxLength = 255;
            this.tbExtNo.Name = "tbExtNo";
            this.tbExtNo.pColor = System.Drawing.Color.White;
            this.tbExtNo.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExtNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbExtNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExtNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbExtNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbExtNo.pText1 = "";
            this.tbExtNo.pText2 = "";
            this.tbExtNo.pText3 = "";
            this.tbExtNo.pType = TEditType.etText;
            this.tbExtNo.Size = new System.Drawing.Size(198, 26);
            this.tbExtNo.TabIndex = 0;
            this.tbExtNo.Value = "";
            // 
            // tbDocNo
            // 
            this.tbDocNo.BackColor = System.Drawing.Color.White;
            this.tbDocNo.DefaultValue = double.NaN;
            this.tbDocNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDocNo.Location = new System.Drawing.Point(404, 41);
            this.tbDocNo.MaxLength = 255;
            this.tbDocNo.Name = "tbDocNo";
            this.tbDocNo.pColor = System.Drawing.Color.White;
            this.tbDocNo.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDocNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDocNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDocNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDocNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbDocNo.pText1 = "";
            this.tbDocNo.pText2 = "";
            this.tbDocNo.pText3 = "";
            this.tbDocNo.pType = TEditType.etText;
            this.tbDocNo.Size = new System.Drawing.Size(181, 26);
            this.tbDocNo.TabIndex = 2;
            this.tbDocNo.Value = "";
            // 
            // pLabel12
            // 
            this.pLabel12.AutoSize = true;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(404, 12);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(106, 24);
            this.pLabel12.TabIndex = 89;
            this.pLabel12.Text = "SDoc_DocNo";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.pgBasicData);
            this.tcMain.Controls.Add(this.tabPage1);
            this.tcMain.Controls.Add(this.tabPage2);
            this.tcMain.Controls.Add(this.tabPage4);
            this.tcMain.Controls.Add(this.tabPage5);
            this.tcMain.Controls.Add(this.tabPage3);
            this.tcMain.Controls.Add(this.pgTimes);
            this.tcMain.Controls.Add(this.pgEmployees);
            this.tcMain.Controls.Add(this.pgLines);
            this.tcMain.Controls.Add(this.tabPage6);
            this.tcMain.Controls.Add(this.tabPage7);
            this.tcMain.Controls.Add(this.tabPage8);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Multiline = true;
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1026, 558);
            this.tcMain.TabIndex = 90;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // pgBasicData
            // 
            this.pgBasicData.Controls.Add(this.pnlBasicData);
            this.pgBasicData.Controls.Add(this.pToolStrip1);
            this.pgBasicData.Location = new System.Drawing.Point(4, 55);
            this.pgBasicData.Name = "pgBasicData";
            this.pgBasicData.Padding = new System.Windows.Forms.Padding(3);
            this.pgBasicData.Size = new System.Drawing.Size(1018, 499);
            this.pgBasicData.TabIndex = 1;
            this.pgBasicData.Text = "Basic data";
            this.pgBasicData.UseVisualStyleBackColor = true;
            // 
            // pnlBasicData
            // 
            this.pnlBasicData.Controls.Add(this.pLabel48);
            this.pnlBasicData.Controls.Add(this.cbxVehicle);
            this.pnlBasicData.Controls.Add(this.dtpBeginTime);
            this.pnlBasicData.Controls.Add(this.pLabel9);
            this.pnlBasicData.Controls.Add(this.dtpStart);
            this.pnlBasicData.Controls.Add(this.pLabel12);
            this.pnlBasicData.Controls.Add(this.pLabel46);
            this.pnlBasicData.Controls.Add(this.tbWorkNo);
            this.pnlBasicData.Controls.Add(this.tbSDoc_WorkAllowedBy);
            this.pnlBasicData.Controls.Add(this.tbExtNo);
            this.pnlBasicData.Controls.Add(this.pLabel28);
            this.pnlBasicData.Controls.Add(this.tbDocNo);
            this.pnlBasicData.Controls.Add(this.chbApplicantSameAsWorkplace);
            this.pnlBasicData.Controls.Add(this.pGroupBox2);
            this.pnlBasicData.Controls.Add(this.pGroupBox1);
            this.pnlBasicData.Controls.Add(this.pLabel7);
            this.pnlBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBasicData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBasicData.Location = new System.Drawing.Point(3, 3);
            this.pnlBasicData.Name = "pnlBasicData";
            this.pnlBasicData.Size = new System.Drawing.Size(1012, 493);
            this.pnlBasicData.TabIndex = 128;
            // 
            // pLabel48
            // 
            this.pLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel48.AutoSize = true;
            this.pLabel48.Int1 = 0;
            this.pLabel48.Location = new System.Drawing.Point(404, 73);
            this.pLabel48.Name = "pLabel48";
            this.pLabel48.pText1 = "";
            this.pLabel48.pText2 = "";
            this.pLabel48.pText3 = "";
            this.pLabel48.Size = new System.Drawing.Size(60, 24);
            this.pLabel48.TabIndex = 129;
            this.pLabel48.Text = "Vehicle";
            this.pLabel48.UseCompatibleTextRendering = true;
            // 
            // cbxVehicle
            // 
            this.cbxVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVehicle.FormattingEnabled = true;
            this.cbxVehicle.Location = new System.Drawing.Point(404, 102);
            this.cbxVehicle.Name = "cbxVehicle";
            this.cbxVehicle.SearchValueResetInterval = 2000D;
            this.cbxVehicle.Size = new System.Drawing.Size(230, 28);
            this.cbxVehicle.TabIndex = 5;
            this.cbxVehicle.TranslateIt = false;
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.Location = new System.Drawing.Point(131, 103);
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.Size = new System.Drawing.Size(57, 27);
            this.dtpBeginTime.TabIndex = 4;
            this.dtpBeginTime.Value = -1;
            // 
            // dtpStart
            // 
            this.dtpStart.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStart.Location = new System.Drawing.Point(12, 103);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(106, 27);
            this.dtpStart.TabIndex = 3;
            this.dtpStart.UseShortTimeFormat = false;
            this.dtpStart.Value = -1;
            // 
            // pLabel46
            // 
            this.pLabel46.AutoSize = true;
            this.pLabel46.Int1 = 0;
            this.pLabel46.Location = new System.Drawing.Point(12, 74);
            this.pLabel46.Name = "pLabel46";
            this.pLabel46.pText1 = "";
            this.pLabel46.pText2 = "";
            this.pLabel46.pText3 = "";
            this.pLabel46.Size = new System.Drawing.Size(130, 24);
            this.pLabel46.TabIndex = 127;
            this.pLabel46.Text = "WorkMustStartAt";
            this.pLabel46.UseCompatibleTextRendering = true;
            // 
            // tbSDoc_WorkAllowedBy
            // 
            this.tbSDoc_WorkAllowedBy.BackColor = System.Drawing.Color.White;
            this.tbSDoc_WorkAllowedBy.DefaultValue = double.NaN;
            this.tbSDoc_WorkAllowedBy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_WorkAllowedBy.Location = new System.Drawing.Point(16, 448);
            this.tbSDoc_WorkAllowedBy.MaxLength = 255;
            this.tbSDoc_WorkAllowedBy.Name = "tbSDoc_WorkAllowedBy";
            this.tbSDoc_WorkAllowedBy.pColor = System.Drawing.Color.White;
            this.tbSDoc_WorkAllowedBy.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_WorkAllowedBy.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSDoc_WorkAllowedBy.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_WorkAllowedBy.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSDoc_WorkAllowedBy.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_WorkAllowedBy.pText1 = "";
            this.tbSDoc_WorkAllowedBy.pText2 = "";
            this.tbSDoc_WorkAllowedBy.pText3 = "";
            this.tbSDoc_WorkAllowedBy.pType = TEditType.etText;
            this.tbSDoc_WorkAllowedBy.Size = new System.Drawing.Size(325, 26);
            this.tbSDoc_WorkAllowedBy.TabIndex = 9;
            this.tbSDoc_WorkAllowedBy.Value = "";
            // 
            // pLabel28
            // 
            this.pLabel28.AutoSize = true;
            this.pLabel28.Int1 = 0;
            this.pLabel28.Location = new System.Drawing.Point(16, 421);
            this.pLabel28.Name = "pLabel28";
            this.pLabel28.pText1 = "";
            this.pLabel28.pText2 = "";
            this.pLabel28.pText3 = "";
            this.pLabel28.Size = new System.Drawing.Size(171, 24);
            this.pLabel28.TabIndex = 93;
            this.pLabel28.Text = "SDoc_WorkAllowedBy";
            this.pLabel28.UseCompatibleTextRendering = true;
            // 
            // chbApplicantSameAsWorkplace
            // 
            this.chbApplicantSameAsWorkplace.Location = new System.Drawing.Point(16, 228);
            this.chbApplicantSameAsWorkplace.Name = "chbApplicantSameAsWorkplace";
            this.chbApplicantSameAsWorkplace.Size = new System.Drawing.Size(662, 24);
            this.chbApplicantSameAsWorkplace.TabIndex = 7;
            this.chbApplicantSameAsWorkplace.Text = "ApplicantSameAsWorkplace";
            this.chbApplicantSameAsWorkplace.UseVisualStyleBackColor = true;
            this.chbApplicantSameAsWorkplace.CheckedChanged += new System.EventHandler(this.chbApplicantSameAsWorkplace_CheckedChanged);
            // 
            // pGroupBox2
            // 
            this.pGroupBox2.BackColor = System.Drawing.Color.Beige;
            this.pGroupBox2.Controls.Add(this.cbxApplicantPerson);
            this.pGroupBox2.Controls.Add(this.pLabel3);
            this.pGroupBox2.Controls.Add(this.cbxApplicantPartner);
            this.pGroupBox2.Controls.Add(this.pToolStrip2);
            this.pGroupBox2.Controls.Add(this.pLabel5);
            this.pGroupBox2.Location = new System.Drawing.Point(6, 142);
            this.pGroupBox2.Name = "pGroupBox2";
            this.pGroupBox2.Size = new System.Drawing.Size(685, 81);
            this.pGroupBox2.TabIndex = 6;
            this.pGroupBox2.TabStop = false;
            this.pGroupBox2.Text = "Applicant";
            // 
            // cbxApplicantPerson
            // 
            this.cbxApplicantPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxApplicantPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxApplicantPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxApplicantPerson.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxApplicantPerson.columnNames")));
            this.cbxApplicantPerson.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxApplicantPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxApplicantPerson.FormattingEnabled = true;
            this.cbxApplicantPerson.Location = new System.Drawing.Point(343, 50);
            this.cbxApplicantPerson.Name = "cbxApplicantPerson";
            this.cbxApplicantPerson.Size = new System.Drawing.Size(329, 27);
            this.cbxApplicantPerson.TabIndex = 1;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(343, 25);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(213, 24);
            this.pLabel3.TabIndex = 124;
            this.pLabel3.Text = "SDoc_AnnouncingPartnerID";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cbxApplicantPartner
            // 
            this.cbxApplicantPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxApplicantPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxApplicantPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxApplicantPartner.columnNames")));
            this.cbxApplicantPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxApplicantPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxApplicantPartner.FormattingEnabled = true;
            this.cbxApplicantPartner.Location = new System.Drawing.Point(6, 50);
            this.cbxApplicantPartner.Name = "cbxApplicantPartner";
            this.cbxApplicantPartner.Size = new System.Drawing.Size(329, 27);
            this.cbxApplicantPartner.TabIndex = 0;
            this.cbxApplicantPartner.SelectedValueChanged += new System.EventHandler(this.cbxApplicantPartner_SelectedValueChanged);
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton2});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip2.Location = new System.Drawing.Point(441, 38);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip2.TabIndex = 89;
            this.pToolStrip2.Text = "pToolStrip2";
            this.pToolStrip2.Visible = false;
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(19, 20);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem1.Text = "New";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem2.Text = "Edit";
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(3, 25);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(60, 24);
            this.pLabel5.TabIndex = 17;
            this.pLabel5.Text = "Partner";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pGroupBox1
            // 
            this.pGroupBox1.BackColor = System.Drawing.Color.Linen;
            this.pGroupBox1.Controls.Add(this.pToolButton3);
            this.pGroupBox1.Controls.Add(this.pLabel51);
            this.pGroupBox1.Controls.Add(this.tbFindAddress);
            this.pGroupBox1.Controls.Add(this.cbxWpAddress);
            this.pGroupBox1.Controls.Add(this.cbxWpPartner);
            this.pGroupBox1.Controls.Add(this.pToolStrip3);
            this.pGroupBox1.Controls.Add(this.pLabel11);
            this.pGroupBox1.Controls.Add(this.pLabel8);
            this.pGroupBox1.Location = new System.Drawing.Point(6, 263);
            this.pGroupBox1.Name = "pGroupBox1";
            this.pGroupBox1.Size = new System.Drawing.Size(685, 155);
            this.pGroupBox1.TabIndex = 8;
            this.pGroupBox1.TabStop = false;
            this.pGroupBox1.Text = " sdocWorkingPlace ";
            // 
            // pToolButton3
            // 
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton3.Checked = false;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = global::TordeRia.Properties.Resources.document_view;
            this.pToolButton3.Location = new System.Drawing.Point(347, 61);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(27, 22);
            this.pToolButton3.TabIndex = 125;
            this.pToolButton3.UseVisualStyleBackColor = false;
            this.pToolButton3.Click += new System.EventHandler(this.pToolButton3_Click);
            // 
            // pLabel51
            // 
            this.pLabel51.AutoSize = true;
            this.pLabel51.Int1 = 0;
            this.pLabel51.Location = new System.Drawing.Point(10, 34);
            this.pLabel51.Name = "pLabel51";
            this.pLabel51.pText1 = "";
            this.pLabel51.pText2 = "";
            this.pLabel51.pText3 = "";
            this.pLabel51.Size = new System.Drawing.Size(118, 24);
            this.pLabel51.TabIndex = 124;
            this.pLabel51.Text = "SearchAddress";
            this.pLabel51.UseCompatibleTextRendering = true;
            // 
            // tbFindAddress
            // 
            this.tbFindAddress.BackColor = System.Drawing.Color.White;
            this.tbFindAddress.DefaultValue = double.NaN;
            this.tbFindAddress.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFindAddress.Location = new System.Drawing.Point(10, 60);
            this.tbFindAddress.MaxLength = 255;
            this.tbFindAddress.Name = "tbFindAddress";
            this.tbFindAddress.pColor = System.Drawing.Color.White;
            this.tbFindAddress.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFindAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFindAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFindAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFindAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFindAddress.pText1 = "";
            this.tbFindAddress.pText2 = "";
            this.tbFindAddress.pText3 = "";
            this.tbFindAddress.pType = TEditType.etText;
            this.tbFindAddress.Size = new System.Drawing.Size(329, 26);
            this.tbFindAddress.TabIndex = 123;
            this.tbFindAddress.Value = "";
            // 
            // cbxWpAddress
            // 
            this.cbxWpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxWpAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWpAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWpAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxWpAddress.columnNames")));
            this.cbxWpAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxWpAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWpAddress.FormattingEnabled = true;
            this.cbxWpAddress.Location = new System.Drawing.Point(347, 118);
            this.cbxWpAddress.Name = "cbxWpAddress";
            this.cbxWpAddress.Size = new System.Drawing.Size(329, 27);
            this.cbxWpAddress.TabIndex = 1;
            this.cbxWpAddress.SelectedValueChanged += new System.EventHandler(this.cbxWpAddress_SelectedValueChanged);
            // 
            // cbxWpPartner
            // 
            this.cbxWpPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWpPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWpPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxWpPartner.columnNames")));
            this.cbxWpPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxWpPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWpPartner.FormattingEnabled = true;
            this.cbxWpPartner.Location = new System.Drawing.Point(10, 118);
            this.cbxWpPartner.Name = "cbxWpPartner";
            this.cbxWpPartner.Size = new System.Drawing.Size(329, 27);
            this.cbxWpPartner.TabIndex = 0;
            this.cbxWpPartner.SelectedValueChanged += new System.EventHandler(this.cbxWpPartner_SelectedValueChanged_1);
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip3.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.pToolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip3.Location = new System.Drawing.Point(441, 38);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip3.TabIndex = 89;
            this.pToolStrip3.Text = "pToolStrip3";
            this.pToolStrip3.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewWP,
            this.btnEditWP});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(19, 20);
            // 
            // btnNewWP
            // 
            this.btnNewWP.Image = ((System.Drawing.Image)(resources.GetObject("btnNewWP.Image")));
            this.btnNewWP.Name = "btnNewWP";
            this.btnNewWP.Size = new System.Drawing.Size(98, 22);
            this.btnNewWP.Text = "New";
            // 
            // btnEditWP
            // 
            this.btnEditWP.Image = ((System.Drawing.Image)(resources.GetObject("btnEditWP.Image")));
            this.btnEditWP.Name = "btnEditWP";
            this.btnEditWP.Size = new System.Drawing.Size(98, 22);
            this.btnEditWP.Text = "Edit";
            // 
            // pLabel11
            // 
            this.pLabel11.AutoSize = true;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(344, 89);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(66, 24);
            this.pLabel11.TabIndex = 122;
            this.pLabel11.Text = "Address";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(7, 89);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(60, 24);
            this.pLabel8.TabIndex = 17;
            this.pLabel8.Text = "Partner";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.White;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.White;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPartner});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(691, 72);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 88;
            this.pToolStrip1.Text = "pToolStrip1";
            this.pToolStrip1.Visible = false;
            // 
            // btnPartner
            // 
            this.btnPartner.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPartner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewPartner,
            this.btnEditPartner});
            this.btnPartner.Image = ((System.Drawing.Image)(resources.GetObject("btnPartner.Image")));
            this.btnPartner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPartner.Name = "btnPartner";
            this.btnPartner.ShowDropDownArrow = false;
            this.btnPartner.Size = new System.Drawing.Size(19, 20);
            // 
            // btnNewPartner
            // 
            this.btnNewPartner.Image = ((System.Drawing.Image)(resources.GetObject("btnNewPartner.Image")));
            this.btnNewPartner.Name = "btnNewPartner";
            this.btnNewPartner.Size = new System.Drawing.Size(98, 22);
            this.btnNewPartner.Text = "New";
            // 
            // btnEditPartner
            // 
            this.btnEditPartner.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPartner.Image")));
            this.btnEditPartner.Name = "btnEditPartner";
            this.btnEditPartner.Size = new System.Drawing.Size(98, 22);
            this.btnEditPartner.Text = "Edit";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlFaultReport);
            this.tabPage1.Location = new System.Drawing.Point(4, 55);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1018, 499);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "Fault_Reported";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlFaultReport
            // 
            this.pnlFaultReport.Controls.Add(this.pLabel20);
            this.pnlFaultReport.Controls.Add(this.tbBrokenEquipment);
            this.pnlFaultReport.Controls.Add(this.pLabel19);
            this.pnlFaultReport.Controls.Add(this.pLabel18);
            this.pnlFaultReport.Controls.Add(this.cbxAppliance);
            this.pnlFaultReport.Controls.Add(this.tbFault);
            this.pnlFaultReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFaultReport.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFaultReport.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFaultReport.Location = new System.Drawing.Point(0, 0);
            this.pnlFaultReport.Name = "pnlFaultReport";
            this.pnlFaultReport.Size = new System.Drawing.Size(1018, 499);
            this.pnlFaultReport.TabIndex = 38;
            // 
            // pLabel20
            // 
            this.pLabel20.AutoSize = true;
            this.pLabel20.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(10, 8);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(126, 23);
            this.pLabel20.TabIndex = 37;
            this.pLabel20.Text = "Fault_Reported";
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // tbBrokenEquipment
            // 
            this.tbBrokenEquipment.BackColor = System.Drawing.Color.White;
            this.tbBrokenEquipment.DefaultValue = double.NaN;
            this.tbBrokenEquipment.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBrokenEquipment.Location = new System.Drawing.Point(10, 100);
            this.tbBrokenEquipment.MaxLength = 255;
            this.tbBrokenEquipment.Name = "tbBrokenEquipment";
            this.tbBrokenEquipment.pColor = System.Drawing.Color.White;
            this.tbBrokenEquipment.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBrokenEquipment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBrokenEquipment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbBrokenEquipment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbBrokenEquipment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbBrokenEquipment.pText1 = "";
            this.tbBrokenEquipment.pText2 = "";
            this.tbBrokenEquipment.pText3 = "";
            this.tbBrokenEquipment.pType = TEditType.etText;
            this.tbBrokenEquipment.Size = new System.Drawing.Size(777, 26);
            this.tbBrokenEquipment.TabIndex = 33;
            this.tbBrokenEquipment.Value = "";
            // 
            // pLabel19
            // 
            this.pLabel19.AutoSize = true;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(10, 38);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(186, 24);
            this.pLabel19.TabIndex = 36;
            this.pLabel19.Text = "SDoc_BrokenEquipment";
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.AutoSize = true;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(10, 134);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(92, 24);
            this.pLabel18.TabIndex = 35;
            this.pLabel18.Text = "SDoc_Fault";
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // cbxAppliance
            // 
            this.cbxAppliance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxAppliance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxAppliance.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxAppliance.columnNames")));
            this.cbxAppliance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxAppliance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAppliance.FormattingEnabled = true;
            this.cbxAppliance.Location = new System.Drawing.Point(10, 66);
            this.cbxAppliance.Name = "cbxAppliance";
            this.cbxAppliance.Size = new System.Drawing.Size(777, 27);
            this.cbxAppliance.TabIndex = 32;
            // 
            // tbFault
            // 
            this.tbFault.AcceptsReturn = true;
            this.tbFault.BackColor = System.Drawing.Color.White;
            this.tbFault.DefaultValue = double.NaN;
            this.tbFault.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFault.Location = new System.Drawing.Point(10, 162);
            this.tbFault.MaxLength = 255;
            this.tbFault.Multiline = true;
            this.tbFault.Name = "tbFault";
            this.tbFault.pColor = System.Drawing.Color.White;
            this.tbFault.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFault.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFault.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFault.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFault.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFault.pText1 = "";
            this.tbFault.pText2 = "";
            this.tbFault.pText3 = "";
            this.tbFault.pType = TEditType.etText;
            this.tbFault.Size = new System.Drawing.Size(777, 325);
            this.tbFault.TabIndex = 34;
            this.tbFault.Value = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlFaultReal);
            this.tabPage2.Location = new System.Drawing.Point(4, 55);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1018, 499);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "Fault_Real";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlFaultReal
            // 
            this.pnlFaultReal.Controls.Add(this.pLabel10);
            this.pnlFaultReal.Controls.Add(this.tbApplianceReal);
            this.pnlFaultReal.Controls.Add(this.pLabel21);
            this.pnlFaultReal.Controls.Add(this.pLabel22);
            this.pnlFaultReal.Controls.Add(this.cbxApplianceReal);
            this.pnlFaultReal.Controls.Add(this.tbFaultReal);
            this.pnlFaultReal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFaultReal.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFaultReal.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFaultReal.Location = new System.Drawing.Point(0, 0);
            this.pnlFaultReal.Name = "pnlFaultReal";
            this.pnlFaultReal.Size = new System.Drawing.Size(1018, 499);
            this.pnlFaultReal.TabIndex = 44;
            // 
            // pLabel10
            // 
            this.pLabel10.AutoSize = true;
            this.pLabel10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(5, 9);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(89, 23);
            this.pLabel10.TabIndex = 43;
            this.pLabel10.Text = "Fault_Real";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // tbApplianceReal
            // 
            this.tbApplianceReal.BackColor = System.Drawing.Color.White;
            this.tbApplianceReal.DefaultValue = double.NaN;
            this.tbApplianceReal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbApplianceReal.Location = new System.Drawing.Point(5, 94);
            this.tbApplianceReal.MaxLength = 255;
            this.tbApplianceReal.Name = "tbApplianceReal";
            this.tbApplianceReal.pColor = System.Drawing.Color.White;
            this.tbApplianceReal.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbApplianceReal.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbApplianceReal.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbApplianceReal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbApplianceReal.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbApplianceReal.pText1 = "";
            this.tbApplianceReal.pText2 = "";
            this.tbApplianceReal.pText3 = "";
            this.tbApplianceReal.pType = TEditType.etText;
            this.tbApplianceReal.Size = new System.Drawing.Size(770, 26);
            this.tbApplianceReal.TabIndex = 39;
            this.tbApplianceReal.Value = "";
            // 
            // pLabel21
            // 
            this.pLabel21.AutoSize = true;
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(5, 37);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(186, 24);
            this.pLabel21.TabIndex = 42;
            this.pLabel21.Text = "SDoc_BrokenEquipment";
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.AutoSize = true;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(5, 131);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(92, 24);
            this.pLabel22.TabIndex = 41;
            this.pLabel22.Text = "SDoc_Fault";
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // cbxApplianceReal
            // 
            this.cbxApplianceReal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxApplianceReal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxApplianceReal.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxApplianceReal.columnNames")));
            this.cbxApplianceReal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxApplianceReal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxApplianceReal.FormattingEnabled = true;
            this.cbxApplianceReal.Location = new System.Drawing.Point(5, 63);
            this.cbxApplianceReal.Name = "cbxApplianceReal";
            this.cbxApplianceReal.Size = new System.Drawing.Size(770, 27);
            this.cbxApplianceReal.TabIndex = 38;
            // 
            // tbFaultReal
            // 
            this.tbFaultReal.AcceptsReturn = true;
            this.tbFaultReal.BackColor = System.Drawing.Color.White;
            this.tbFaultReal.DefaultValue = double.NaN;
            this.tbFaultReal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFaultReal.Location = new System.Drawing.Point(5, 159);
            this.tbFaultReal.MaxLength = 255;
            this.tbFaultReal.Multiline = true;
            this.tbFaultReal.Name = "tbFaultReal";
            this.tbFaultReal.pColor = System.Drawing.Color.White;
            this.tbFaultReal.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFaultReal.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFaultReal.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFaultReal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFaultReal.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbFaultReal.pText1 = "";
            this.tbFaultReal.pText2 = "";
            this.tbFaultReal.pText3 = "";
            this.tbFaultReal.pType = TEditType.etText;
            this.tbFaultReal.Size = new System.Drawing.Size(770, 330);
            this.tbFaultReal.TabIndex = 40;
            this.tbFaultReal.Value = "";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnlEHS);
            this.tabPage4.Location = new System.Drawing.Point(4, 55);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1018, 499);
            this.tabPage4.TabIndex = 9;
            this.tabPage4.Text = "EH&&S";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pnlEHS
            // 
            this.pnlEHS.Controls.Add(this.pLabel30);
            this.pnlEHS.Controls.Add(this.chbSDoc_WorkAccident);
            this.pnlEHS.Controls.Add(this.chbSDoc_ElectricalShockHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_EvaluationOfConfinedSpaces);
            this.pnlEHS.Controls.Add(this.chbSDoc_ChemicalHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_FireIgnitionPermit);
            this.pnlEHS.Controls.Add(this.chbSDoc_WorkAble);
            this.pnlEHS.Controls.Add(this.chbSDoc_LackOfPersonalProtectiveEquipment);
            this.pnlEHS.Controls.Add(this.chbSDoc_FallingHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_MainPowerSwitchNotAccesible);
            this.pnlEHS.Controls.Add(this.chbSDoc_MechanicalWorkHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_LackOfAnchorPoints);
            this.pnlEHS.Controls.Add(this.chbSDoc_EhsDocumentsExists);
            this.pnlEHS.Controls.Add(this.chbSDoc_InadequateWorkEquipment);
            this.pnlEHS.Controls.Add(this.chbSDoc_ErgonomicHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_SafetyFirstCardUsage);
            this.pnlEHS.Controls.Add(this.chbSDoc_HighNoiseHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_BordingLicense);
            this.pnlEHS.Controls.Add(this.chbSDoc_CheckListPerused);
            this.pnlEHS.Controls.Add(this.pLabel31);
            this.pnlEHS.Controls.Add(this.chbSDoc_SlippingHazards);
            this.pnlEHS.Controls.Add(this.chbSDoc_DustyEnvironment);
            this.pnlEHS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEHS.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlEHS.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlEHS.Location = new System.Drawing.Point(3, 3);
            this.pnlEHS.Name = "pnlEHS";
            this.pnlEHS.Size = new System.Drawing.Size(1012, 493);
            this.pnlEHS.TabIndex = 21;
            // 
            // pLabel30
            // 
            this.pLabel30.AutoSize = true;
            this.pLabel30.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel30.Int1 = 0;
            this.pLabel30.Location = new System.Drawing.Point(8, 6);
            this.pLabel30.Name = "pLabel30";
            this.pLabel30.pText1 = "";
            this.pLabel30.pText2 = "";
            this.pLabel30.pText3 = "";
            this.pLabel30.Size = new System.Drawing.Size(135, 23);
            this.pLabel30.TabIndex = 8;
            this.pLabel30.Text = "EH&&S_SelfCheck";
            this.pLabel30.UseCompatibleTextRendering = true;
            // 
            // chbSDoc_WorkAccident
            // 
            this.chbSDoc_WorkAccident.AutoSize = true;
            this.chbSDoc_WorkAccident.Location = new System.Drawing.Point(32, 442);
            this.chbSDoc_WorkAccident.Name = "chbSDoc_WorkAccident";
            this.chbSDoc_WorkAccident.Size = new System.Drawing.Size(176, 24);
            this.chbSDoc_WorkAccident.TabIndex = 19;
            this.chbSDoc_WorkAccident.Text = "SDoc_WorkAccident";
            this.chbSDoc_WorkAccident.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_ElectricalShockHazards
            // 
            this.chbSDoc_ElectricalShockHazards.AutoSize = true;
            this.chbSDoc_ElectricalShockHazards.Location = new System.Drawing.Point(345, 110);
            this.chbSDoc_ElectricalShockHazards.Name = "chbSDoc_ElectricalShockHazards";
            this.chbSDoc_ElectricalShockHazards.Size = new System.Drawing.Size(246, 24);
            this.chbSDoc_ElectricalShockHazards.TabIndex = 5;
            this.chbSDoc_ElectricalShockHazards.Text = "SDoc_ElectricalShockHazards";
            this.chbSDoc_ElectricalShockHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_EvaluationOfConfinedSpaces
            // 
            this.chbSDoc_EvaluationOfConfinedSpaces.AutoSize = true;
            this.chbSDoc_EvaluationOfConfinedSpaces.Location = new System.Drawing.Point(345, 406);
            this.chbSDoc_EvaluationOfConfinedSpaces.Name = "chbSDoc_EvaluationOfConfinedSpaces";
            this.chbSDoc_EvaluationOfConfinedSpaces.Size = new System.Drawing.Size(286, 24);
            this.chbSDoc_EvaluationOfConfinedSpaces.TabIndex = 18;
            this.chbSDoc_EvaluationOfConfinedSpaces.Text = "SDoc_EvaluationOfConfinedSpaces";
            this.chbSDoc_EvaluationOfConfinedSpaces.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_ChemicalHazards
            // 
            this.chbSDoc_ChemicalHazards.AutoSize = true;
            this.chbSDoc_ChemicalHazards.Location = new System.Drawing.Point(345, 34);
            this.chbSDoc_ChemicalHazards.Name = "chbSDoc_ChemicalHazards";
            this.chbSDoc_ChemicalHazards.Size = new System.Drawing.Size(202, 24);
            this.chbSDoc_ChemicalHazards.TabIndex = 1;
            this.chbSDoc_ChemicalHazards.Text = "SDoc_ChemicalHazards";
            this.chbSDoc_ChemicalHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_FireIgnitionPermit
            // 
            this.chbSDoc_FireIgnitionPermit.AutoSize = true;
            this.chbSDoc_FireIgnitionPermit.Location = new System.Drawing.Point(32, 406);
            this.chbSDoc_FireIgnitionPermit.Name = "chbSDoc_FireIgnitionPermit";
            this.chbSDoc_FireIgnitionPermit.Size = new System.Drawing.Size(201, 24);
            this.chbSDoc_FireIgnitionPermit.TabIndex = 17;
            this.chbSDoc_FireIgnitionPermit.Text = "SDoc_FireIgnitionPermit";
            this.chbSDoc_FireIgnitionPermit.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_WorkAble
            // 
            this.chbSDoc_WorkAble.AutoSize = true;
            this.chbSDoc_WorkAble.Location = new System.Drawing.Point(32, 34);
            this.chbSDoc_WorkAble.Name = "chbSDoc_WorkAble";
            this.chbSDoc_WorkAble.Size = new System.Drawing.Size(146, 24);
            this.chbSDoc_WorkAble.TabIndex = 0;
            this.chbSDoc_WorkAble.Text = "SDoc_WorkAble";
            this.chbSDoc_WorkAble.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_LackOfPersonalProtectiveEquipment
            // 
            this.chbSDoc_LackOfPersonalProtectiveEquipment.AutoSize = true;
            this.chbSDoc_LackOfPersonalProtectiveEquipment.Location = new System.Drawing.Point(345, 370);
            this.chbSDoc_LackOfPersonalProtectiveEquipment.Name = "chbSDoc_LackOfPersonalProtectiveEquipment";
            this.chbSDoc_LackOfPersonalProtectiveEquipment.Size = new System.Drawing.Size(337, 24);
            this.chbSDoc_LackOfPersonalProtectiveEquipment.TabIndex = 16;
            this.chbSDoc_LackOfPersonalProtectiveEquipment.Text = "SDoc_LackOfPersonalProtectiveEquipment";
            this.chbSDoc_LackOfPersonalProtectiveEquipment.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_FallingHazards
            // 
            this.chbSDoc_FallingHazards.AutoSize = true;
            this.chbSDoc_FallingHazards.Location = new System.Drawing.Point(345, 72);
            this.chbSDoc_FallingHazards.Name = "chbSDoc_FallingHazards";
            this.chbSDoc_FallingHazards.Size = new System.Drawing.Size(183, 24);
            this.chbSDoc_FallingHazards.TabIndex = 3;
            this.chbSDoc_FallingHazards.Text = "SDoc_FallingHazards";
            this.chbSDoc_FallingHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_MainPowerSwitchNotAccesible
            // 
            this.chbSDoc_MainPowerSwitchNotAccesible.AutoSize = true;
            this.chbSDoc_MainPowerSwitchNotAccesible.Location = new System.Drawing.Point(32, 370);
            this.chbSDoc_MainPowerSwitchNotAccesible.Name = "chbSDoc_MainPowerSwitchNotAccesible";
            this.chbSDoc_MainPowerSwitchNotAccesible.Size = new System.Drawing.Size(295, 24);
            this.chbSDoc_MainPowerSwitchNotAccesible.TabIndex = 15;
            this.chbSDoc_MainPowerSwitchNotAccesible.Text = "SDoc_MainPowerSwitchNotAccesible";
            this.chbSDoc_MainPowerSwitchNotAccesible.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_MechanicalWorkHazards
            // 
            this.chbSDoc_MechanicalWorkHazards.AutoSize = true;
            this.chbSDoc_MechanicalWorkHazards.Location = new System.Drawing.Point(32, 186);
            this.chbSDoc_MechanicalWorkHazards.Name = "chbSDoc_MechanicalWorkHazards";
            this.chbSDoc_MechanicalWorkHazards.Size = new System.Drawing.Size(254, 24);
            this.chbSDoc_MechanicalWorkHazards.TabIndex = 8;
            this.chbSDoc_MechanicalWorkHazards.Text = "SDoc_MechanicalWorkHazards";
            this.chbSDoc_MechanicalWorkHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_LackOfAnchorPoints
            // 
            this.chbSDoc_LackOfAnchorPoints.AutoSize = true;
            this.chbSDoc_LackOfAnchorPoints.Location = new System.Drawing.Point(345, 334);
            this.chbSDoc_LackOfAnchorPoints.Name = "chbSDoc_LackOfAnchorPoints";
            this.chbSDoc_LackOfAnchorPoints.Size = new System.Drawing.Size(223, 24);
            this.chbSDoc_LackOfAnchorPoints.TabIndex = 14;
            this.chbSDoc_LackOfAnchorPoints.Text = "SDoc_LackOfAnchorPoints";
            this.chbSDoc_LackOfAnchorPoints.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_EhsDocumentsExists
            // 
            this.chbSDoc_EhsDocumentsExists.AutoSize = true;
            this.chbSDoc_EhsDocumentsExists.Location = new System.Drawing.Point(32, 110);
            this.chbSDoc_EhsDocumentsExists.Name = "chbSDoc_EhsDocumentsExists";
            this.chbSDoc_EhsDocumentsExists.Size = new System.Drawing.Size(229, 24);
            this.chbSDoc_EhsDocumentsExists.TabIndex = 4;
            this.chbSDoc_EhsDocumentsExists.Text = "SDoc_EhsDocumentsExists";
            this.chbSDoc_EhsDocumentsExists.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_InadequateWorkEquipment
            // 
            this.chbSDoc_InadequateWorkEquipment.AutoSize = true;
            this.chbSDoc_InadequateWorkEquipment.Location = new System.Drawing.Point(32, 334);
            this.chbSDoc_InadequateWorkEquipment.Name = "chbSDoc_InadequateWorkEquipment";
            this.chbSDoc_InadequateWorkEquipment.Size = new System.Drawing.Size(273, 24);
            this.chbSDoc_InadequateWorkEquipment.TabIndex = 13;
            this.chbSDoc_InadequateWorkEquipment.Text = "SDoc_InadequateWorkEquipment";
            this.chbSDoc_InadequateWorkEquipment.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_ErgonomicHazards
            // 
            this.chbSDoc_ErgonomicHazards.AutoSize = true;
            this.chbSDoc_ErgonomicHazards.Location = new System.Drawing.Point(32, 148);
            this.chbSDoc_ErgonomicHazards.Name = "chbSDoc_ErgonomicHazards";
            this.chbSDoc_ErgonomicHazards.Size = new System.Drawing.Size(213, 24);
            this.chbSDoc_ErgonomicHazards.TabIndex = 6;
            this.chbSDoc_ErgonomicHazards.Text = "SDoc_ErgonomicHazards";
            this.chbSDoc_ErgonomicHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_SafetyFirstCardUsage
            // 
            this.chbSDoc_SafetyFirstCardUsage.AutoSize = true;
            this.chbSDoc_SafetyFirstCardUsage.Location = new System.Drawing.Point(345, 298);
            this.chbSDoc_SafetyFirstCardUsage.Name = "chbSDoc_SafetyFirstCardUsage";
            this.chbSDoc_SafetyFirstCardUsage.Size = new System.Drawing.Size(235, 24);
            this.chbSDoc_SafetyFirstCardUsage.TabIndex = 12;
            this.chbSDoc_SafetyFirstCardUsage.Text = "SDoc_SafetyFirstCardUsage";
            this.chbSDoc_SafetyFirstCardUsage.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_HighNoiseHazards
            // 
            this.chbSDoc_HighNoiseHazards.AutoSize = true;
            this.chbSDoc_HighNoiseHazards.Location = new System.Drawing.Point(345, 148);
            this.chbSDoc_HighNoiseHazards.Name = "chbSDoc_HighNoiseHazards";
            this.chbSDoc_HighNoiseHazards.Size = new System.Drawing.Size(210, 24);
            this.chbSDoc_HighNoiseHazards.TabIndex = 7;
            this.chbSDoc_HighNoiseHazards.Text = "SDoc_HighNoiseHazards";
            this.chbSDoc_HighNoiseHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_BordingLicense
            // 
            this.chbSDoc_BordingLicense.AutoSize = true;
            this.chbSDoc_BordingLicense.Location = new System.Drawing.Point(32, 298);
            this.chbSDoc_BordingLicense.Name = "chbSDoc_BordingLicense";
            this.chbSDoc_BordingLicense.Size = new System.Drawing.Size(187, 24);
            this.chbSDoc_BordingLicense.TabIndex = 11;
            this.chbSDoc_BordingLicense.Text = "SDoc_BordingLicense";
            this.chbSDoc_BordingLicense.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_CheckListPerused
            // 
            this.chbSDoc_CheckListPerused.AutoSize = true;
            this.chbSDoc_CheckListPerused.Location = new System.Drawing.Point(32, 72);
            this.chbSDoc_CheckListPerused.Name = "chbSDoc_CheckListPerused";
            this.chbSDoc_CheckListPerused.Size = new System.Drawing.Size(206, 24);
            this.chbSDoc_CheckListPerused.TabIndex = 2;
            this.chbSDoc_CheckListPerused.Text = "SDoc_CheckListPerused";
            this.chbSDoc_CheckListPerused.UseVisualStyleBackColor = true;
            // 
            // pLabel31
            // 
            this.pLabel31.AutoSize = true;
            this.pLabel31.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(3, 272);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(150, 23);
            this.pLabel31.TabIndex = 20;
            this.pLabel31.Text = "EH&&S_Notification";
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // chbSDoc_SlippingHazards
            // 
            this.chbSDoc_SlippingHazards.AutoSize = true;
            this.chbSDoc_SlippingHazards.Location = new System.Drawing.Point(345, 186);
            this.chbSDoc_SlippingHazards.Name = "chbSDoc_SlippingHazards";
            this.chbSDoc_SlippingHazards.Size = new System.Drawing.Size(193, 24);
            this.chbSDoc_SlippingHazards.TabIndex = 9;
            this.chbSDoc_SlippingHazards.Text = "SDoc_SlippingHazards";
            this.chbSDoc_SlippingHazards.UseVisualStyleBackColor = true;
            // 
            // chbSDoc_DustyEnvironment
            // 
            this.chbSDoc_DustyEnvironment.AutoSize = true;
            this.chbSDoc_DustyEnvironment.Location = new System.Drawing.Point(31, 228);
            this.chbSDoc_DustyEnvironment.Name = "chbSDoc_DustyEnvironment";
            this.chbSDoc_DustyEnvironment.Size = new System.Drawing.Size(207, 24);
            this.chbSDoc_DustyEnvironment.TabIndex = 10;
            this.chbSDoc_DustyEnvironment.Text = "SDoc_DustyEnvironment";
            this.chbSDoc_DustyEnvironment.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlAdditionalInfo);
            this.tabPage5.Location = new System.Drawing.Point(4, 55);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1018, 499);
            this.tabPage5.TabIndex = 10;
            this.tabPage5.Text = "Additional info";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlAdditionalInfo
            // 
            this.pnlAdditionalInfo.Controls.Add(this.pLabel33);
            this.pnlAdditionalInfo.Controls.Add(this.cbxItem);
            this.pnlAdditionalInfo.Controls.Add(this.tbSDoc_Tempretaure_Outside);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel40);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel34);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel41);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel36);
            this.pnlAdditionalInfo.Controls.Add(this.tbSDoc_Tempretaure_CoolingPoint);
            this.pnlAdditionalInfo.Controls.Add(this.tbSDoc_Tempretaure_Inside);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel42);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel35);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel37);
            this.pnlAdditionalInfo.Controls.Add(this.lblSDoc_Tempretaure_BeforeRepair);
            this.pnlAdditionalInfo.Controls.Add(this.tbSDoc_Tempretaure_AfterRepair);
            this.pnlAdditionalInfo.Controls.Add(this.tbSDoc_Tempretaure_BeforeRepair);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel38);
            this.pnlAdditionalInfo.Controls.Add(this.pLabel39);
            this.pnlAdditionalInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAdditionalInfo.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlAdditionalInfo.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlAdditionalInfo.Location = new System.Drawing.Point(3, 3);
            this.pnlAdditionalInfo.Name = "pnlAdditionalInfo";
            this.pnlAdditionalInfo.Size = new System.Drawing.Size(1012, 493);
            this.pnlAdditionalInfo.TabIndex = 25;
            // 
            // pLabel33
            // 
            this.pLabel33.AutoSize = true;
            this.pLabel33.Int1 = 0;
            this.pLabel33.Location = new System.Drawing.Point(13, 13);
            this.pLabel33.Name = "pLabel33";
            this.pLabel33.pText1 = "";
            this.pLabel33.pText2 = "";
            this.pLabel33.pText3 = "";
            this.pLabel33.Size = new System.Drawing.Size(216, 24);
            this.pLabel33.TabIndex = 8;
            this.pLabel33.Text = "SDoc_Tempretaure_Outside";
            this.pLabel33.UseCompatibleTextRendering = true;
            // 
            // cbxItem
            // 
            this.cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxItem.columnNames")));
            this.cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxItem.FormattingEnabled = true;
            this.cbxItem.Location = new System.Drawing.Point(13, 180);
            this.cbxItem.Name = "cbxItem";
            this.cbxItem.Size = new System.Drawing.Size(405, 27);
            this.cbxItem.TabIndex = 24;
            // 
            // tbSDoc_Tempretaure_Outside
            // 
            this.tbSDoc_Tempretaure_Outside.BackColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_Outside.DefaultValue = double.NaN;
            this.tbSDoc_Tempretaure_Outside.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_Outside.Location = new System.Drawing.Point(13, 46);
            this.tbSDoc_Tempretaure_Outside.Name = "tbSDoc_Tempretaure_Outside";
            this.tbSDoc_Tempretaure_Outside.pColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_Outside.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_Outside.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSDoc_Tempretaure_Outside.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_Outside.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSDoc_Tempretaure_Outside.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_Outside.pText1 = "";
            this.tbSDoc_Tempretaure_Outside.pText2 = "";
            this.tbSDoc_Tempretaure_Outside.pText3 = "";
            this.tbSDoc_Tempretaure_Outside.pType = TEditType.etFloat;
            this.tbSDoc_Tempretaure_Outside.Size = new System.Drawing.Size(98, 26);
            this.tbSDoc_Tempretaure_Outside.TabIndex = 0;
            this.tbSDoc_Tempretaure_Outside.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSDoc_Tempretaure_Outside.Value = null;
            // 
            // pLabel40
            // 
            this.pLabel40.AutoSize = true;
            this.pLabel40.Int1 = 0;
            this.pLabel40.Location = new System.Drawing.Point(13, 158);
            this.pLabel40.Name = "pLabel40";
            this.pLabel40.pText1 = "";
            this.pLabel40.pText2 = "";
            this.pLabel40.pText3 = "";
            this.pLabel40.Size = new System.Drawing.Size(100, 24);
            this.pLabel40.TabIndex = 23;
            this.pLabel40.Text = "IsRefrigerant";
            this.pLabel40.UseCompatibleTextRendering = true;
            // 
            // pLabel34
            // 
            this.pLabel34.AutoSize = true;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(117, 49);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(24, 24);
            this.pLabel34.TabIndex = 10;
            this.pLabel34.Text = "C°";
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // pLabel41
            // 
            this.pLabel41.AutoSize = true;
            this.pLabel41.Int1 = 0;
            this.pLabel41.Location = new System.Drawing.Point(614, 45);
            this.pLabel41.Name = "pLabel41";
            this.pLabel41.pText1 = "";
            this.pLabel41.pText2 = "";
            this.pLabel41.pText3 = "";
            this.pLabel41.Size = new System.Drawing.Size(24, 24);
            this.pLabel41.TabIndex = 22;
            this.pLabel41.Text = "C°";
            this.pLabel41.UseCompatibleTextRendering = true;
            // 
            // pLabel36
            // 
            this.pLabel36.AutoSize = true;
            this.pLabel36.Int1 = 0;
            this.pLabel36.Location = new System.Drawing.Point(284, 10);
            this.pLabel36.Name = "pLabel36";
            this.pLabel36.pText1 = "";
            this.pLabel36.pText2 = "";
            this.pLabel36.pText3 = "";
            this.pLabel36.Size = new System.Drawing.Size(203, 24);
            this.pLabel36.TabIndex = 11;
            this.pLabel36.Text = "SDoc_Tempretaure_Inside";
            this.pLabel36.UseCompatibleTextRendering = true;
            // 
            // tbSDoc_Tempretaure_CoolingPoint
            // 
            this.tbSDoc_Tempretaure_CoolingPoint.BackColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_CoolingPoint.DefaultValue = double.NaN;
            this.tbSDoc_Tempretaure_CoolingPoint.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_CoolingPoint.Location = new System.Drawing.Point(510, 43);
            this.tbSDoc_Tempretaure_CoolingPoint.Name = "tbSDoc_Tempretaure_CoolingPoint";
            this.tbSDoc_Tempretaure_CoolingPoint.pColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_CoolingPoint.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_CoolingPoint.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSDoc_Tempretaure_CoolingPoint.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_CoolingPoint.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSDoc_Tempretaure_CoolingPoint.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_CoolingPoint.pText1 = "";
            this.tbSDoc_Tempretaure_CoolingPoint.pText2 = "";
            this.tbSDoc_Tempretaure_CoolingPoint.pText3 = "";
            this.tbSDoc_Tempretaure_CoolingPoint.pType = TEditType.etFloat;
            this.tbSDoc_Tempretaure_CoolingPoint.Size = new System.Drawing.Size(98, 26);
            this.tbSDoc_Tempretaure_CoolingPoint.TabIndex = 2;
            this.tbSDoc_Tempretaure_CoolingPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSDoc_Tempretaure_CoolingPoint.Value = null;
            // 
            // tbSDoc_Tempretaure_Inside
            // 
            this.tbSDoc_Tempretaure_Inside.BackColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_Inside.DefaultValue = double.NaN;
            this.tbSDoc_Tempretaure_Inside.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_Inside.Location = new System.Drawing.Point(284, 43);
            this.tbSDoc_Tempretaure_Inside.Name = "tbSDoc_Tempretaure_Inside";
            this.tbSDoc_Tempretaure_Inside.pColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_Inside.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_Inside.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSDoc_Tempretaure_Inside.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_Inside.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSDoc_Tempretaure_Inside.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_Inside.pText1 = "";
            this.tbSDoc_Tempretaure_Inside.pText2 = "";
            this.tbSDoc_Tempretaure_Inside.pText3 = "";
            this.tbSDoc_Tempretaure_Inside.pType = TEditType.etFloat;
            this.tbSDoc_Tempretaure_Inside.Size = new System.Drawing.Size(98, 26);
            this.tbSDoc_Tempretaure_Inside.TabIndex = 1;
            this.tbSDoc_Tempretaure_Inside.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSDoc_Tempretaure_Inside.Value = null;
            // 
            // pLabel42
            // 
            this.pLabel42.AutoSize = true;
            this.pLabel42.Int1 = 0;
            this.pLabel42.Location = new System.Drawing.Point(510, 10);
            this.pLabel42.Name = "pLabel42";
            this.pLabel42.pText1 = "";
            this.pLabel42.pText2 = "";
            this.pLabel42.pText3 = "";
            this.pLabel42.Size = new System.Drawing.Size(252, 24);
            this.pLabel42.TabIndex = 20;
            this.pLabel42.Text = "SDoc_Tempretaure_CoolingPoint";
            this.pLabel42.UseCompatibleTextRendering = true;
            // 
            // pLabel35
            // 
            this.pLabel35.AutoSize = true;
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(388, 46);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(24, 24);
            this.pLabel35.TabIndex = 13;
            this.pLabel35.Text = "C°";
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // pLabel37
            // 
            this.pLabel37.AutoSize = true;
            this.pLabel37.Int1 = 0;
            this.pLabel37.Location = new System.Drawing.Point(388, 120);
            this.pLabel37.Name = "pLabel37";
            this.pLabel37.pText1 = "";
            this.pLabel37.pText2 = "";
            this.pLabel37.pText3 = "";
            this.pLabel37.Size = new System.Drawing.Size(24, 24);
            this.pLabel37.TabIndex = 19;
            this.pLabel37.Text = "C°";
            this.pLabel37.UseCompatibleTextRendering = true;
            // 
            // lblSDoc_Tempretaure_BeforeRepair
            // 
            this.lblSDoc_Tempretaure_BeforeRepair.AutoSize = true;
            this.lblSDoc_Tempretaure_BeforeRepair.Int1 = 0;
            this.lblSDoc_Tempretaure_BeforeRepair.Location = new System.Drawing.Point(13, 88);
            this.lblSDoc_Tempretaure_BeforeRepair.Name = "lblSDoc_Tempretaure_BeforeRepair";
            this.lblSDoc_Tempretaure_BeforeRepair.pText1 = "";
            this.lblSDoc_Tempretaure_BeforeRepair.pText2 = "";
            this.lblSDoc_Tempretaure_BeforeRepair.pText3 = "";
            this.lblSDoc_Tempretaure_BeforeRepair.Size = new System.Drawing.Size(256, 24);
            this.lblSDoc_Tempretaure_BeforeRepair.TabIndex = 14;
            this.lblSDoc_Tempretaure_BeforeRepair.Text = "SDoc_Tempretaure_BeforeRepair";
            this.lblSDoc_Tempretaure_BeforeRepair.UseCompatibleTextRendering = true;
            // 
            // tbSDoc_Tempretaure_AfterRepair
            // 
            this.tbSDoc_Tempretaure_AfterRepair.BackColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_AfterRepair.DefaultValue = double.NaN;
            this.tbSDoc_Tempretaure_AfterRepair.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_AfterRepair.Location = new System.Drawing.Point(284, 117);
            this.tbSDoc_Tempretaure_AfterRepair.Name = "tbSDoc_Tempretaure_AfterRepair";
            this.tbSDoc_Tempretaure_AfterRepair.pColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_AfterRepair.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_AfterRepair.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSDoc_Tempretaure_AfterRepair.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_AfterRepair.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSDoc_Tempretaure_AfterRepair.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_AfterRepair.pText1 = "";
            this.tbSDoc_Tempretaure_AfterRepair.pText2 = "";
            this.tbSDoc_Tempretaure_AfterRepair.pText3 = "";
            this.tbSDoc_Tempretaure_AfterRepair.pType = TEditType.etFloat;
            this.tbSDoc_Tempretaure_AfterRepair.Size = new System.Drawing.Size(98, 26);
            this.tbSDoc_Tempretaure_AfterRepair.TabIndex = 4;
            this.tbSDoc_Tempretaure_AfterRepair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSDoc_Tempretaure_AfterRepair.Value = null;
            // 
            // tbSDoc_Tempretaure_BeforeRepair
            // 
            this.tbSDoc_Tempretaure_BeforeRepair.BackColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_BeforeRepair.DefaultValue = double.NaN;
            this.tbSDoc_Tempretaure_BeforeRepair.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_BeforeRepair.Location = new System.Drawing.Point(13, 117);
            this.tbSDoc_Tempretaure_BeforeRepair.Name = "tbSDoc_Tempretaure_BeforeRepair";
            this.tbSDoc_Tempretaure_BeforeRepair.pColor = System.Drawing.Color.White;
            this.tbSDoc_Tempretaure_BeforeRepair.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSDoc_Tempretaure_BeforeRepair.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSDoc_Tempretaure_BeforeRepair.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_BeforeRepair.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSDoc_Tempretaure_BeforeRepair.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbSDoc_Tempretaure_BeforeRepair.pText1 = "";
            this.tbSDoc_Tempretaure_BeforeRepair.pText2 = "";
            this.tbSDoc_Tempretaure_BeforeRepair.pText3 = "";
            this.tbSDoc_Tempretaure_BeforeRepair.pType = TEditType.etFloat;
            this.tbSDoc_Tempretaure_BeforeRepair.Size = new System.Drawing.Size(98, 26);
            this.tbSDoc_Tempretaure_BeforeRepair.TabIndex = 3;
            this.tbSDoc_Tempretaure_BeforeRepair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSDoc_Tempretaure_BeforeRepair.Value = null;
            // 
            // pLabel38
            // 
            this.pLabel38.AutoSize = true;
            this.pLabel38.Int1 = 0;
            this.pLabel38.Location = new System.Drawing.Point(284, 88);
            this.pLabel38.Name = "pLabel38";
            this.pLabel38.pText1 = "";
            this.pLabel38.pText2 = "";
            this.pLabel38.pText3 = "";
            this.pLabel38.Size = new System.Drawing.Size(242, 24);
            this.pLabel38.TabIndex = 17;
            this.pLabel38.Text = "SDoc_Tempretaure_AfterRepair";
            this.pLabel38.UseCompatibleTextRendering = true;
            // 
            // pLabel39
            // 
            this.pLabel39.AutoSize = true;
            this.pLabel39.Int1 = 0;
            this.pLabel39.Location = new System.Drawing.Point(117, 123);
            this.pLabel39.Name = "pLabel39";
            this.pLabel39.pText1 = "";
            this.pLabel39.pText2 = "";
            this.pLabel39.pText3 = "";
            this.pLabel39.Size = new System.Drawing.Size(24, 24);
            this.pLabel39.TabIndex = 16;
            this.pLabel39.Text = "C°";
            this.pLabel39.UseCompatibleTextRendering = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbComment);
            this.tabPage3.Controls.Add(this.pLabel24);
            this.tabPage3.Location = new System.Drawing.Point(4, 55);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1018, 499);
            this.tabPage3.TabIndex = 8;
            this.tabPage3.Text = "DetailedWorkDescription";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbComment
            // 
            this.tbComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComment.BackColor = System.Drawing.Color.White;
            this.tbComment.DefaultValue = double.NaN;
            this.tbComment.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbComment.Location = new System.Drawing.Point(6, 36);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.pColor = System.Drawing.Color.White;
            this.tbComment.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbComment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbComment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbComment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbComment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbComment.pText1 = "";
            this.tbComment.pText2 = "";
            this.tbComment.pText3 = "";
            this.tbComment.pType = TEditType.etText;
            this.tbComment.Size = new System.Drawing.Size(1006, 457);
            this.tbComment.TabIndex = 13;
            this.tbComment.Value = "";
            // 
            // pLabel24
            // 
            this.pLabel24.AutoSize = true;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(6, 9);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(188, 24);
            this.pLabel24.TabIndex = 12;
            this.pLabel24.Text = "DetailedWorkDescription";
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pgTimes
            // 
            this.pgTimes.Controls.Add(this.pnlTimes);
            this.pgTimes.Location = new System.Drawing.Point(4, 55);
            this.pgTimes.Name = "pgTimes";
            this.pgTimes.Size = new System.Drawing.Size(1018, 499);
            this.pgTimes.TabIndex = 3;
            this.pgTimes.Text = "ServiceDocs_Times";
            this.pgTimes.UseVisualStyleBackColor = true;
            // 
            // pnlTimes
            // 
            this.pnlTimes.Controls.Add(this.grdTimes);
            this.pnlTimes.Controls.Add(this.tsTimes);
            this.pnlTimes.Controls.Add(this.pPanel6);
            this.pnlTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTimes.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTimes.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTimes.Location = new System.Drawing.Point(0, 0);
            this.pnlTimes.Name = "pnlTimes";
            this.pnlTimes.Padding = new System.Windows.Forms.Padding(0, 6, 6, 0);
            this.pnlTimes.Size = new System.Drawing.Size(1018, 499);
            this.pnlTimes.TabIndex = 4;
            // 
            // grdTimes
            // 
            this.grdTimes.AllowUserToAddRows = false;
            this.grdTimes.AllowUserToDeleteRows = false;
            this.grdTimes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdTimes.BackgroundColor = System.Drawing.Color.Silver;
            gridTitleRowStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridTitleRowStyle.BackColor = System.Drawing.SystemColors.Control;
            gridTitleRowStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTitleRowStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            gridTitleRowStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridTitleRowStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridTitleRowStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTimes.ColumnHeadersDefaultCellStyle = gridTitleRowStyle;
            this.grdTimes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.Color.DimGray;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTimes.DefaultCellStyle = gridCellStyle;
            this.grdTimes.DisplayBlobRectangle = true;
            this.grdTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTimes.GridSettings = this.grs;
            this.grdTimes.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdTimes.HiddenFields")));
            this.grdTimes.HideFieldsSetAsHidden = true;
            this.grdTimes.Language = null;
            this.grdTimes.Location = new System.Drawing.Point(0, 197);
            this.grdTimes.MenuImageList = null;
            this.grdTimes.MultiSelect = false;
            this.grdTimes.Name = "grdTimes";
            this.grdTimes.NoOrderFields = "D_SDocT_Begin,T_SDocT_Begin,D_SDocT_End,T_SDocT_End,Type,SDocT_Desc,SDocT_Distanc" +
    "e,SDocT_ID ,SDocT_Type";
            this.grdTimes.OrderingColumnDiffColor = true;
            this.grdTimes.ReadOnly = true;
            this.grdTimes.RowHeadersWidth = 25;
            this.grdTimes.RowTemplate.Height = 17;
            this.grdTimes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTimes.ShowChecks = false;
            this.grdTimes.ShowColProp = true;
            this.grdTimes.ShowExport = true;
            this.grdTimes.ShowZeros = true;
            this.grdTimes.Size = new System.Drawing.Size(1012, 302);
            this.grdTimes.TabIndex = 0;
            this.grdTimes.WrapTitle = false;
            this.grdTimes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTimes_CellDoubleClick);
            // 
            // grs
            // 
            this.grs.BackColor = System.Drawing.Color.Silver;
            this.grs.CellFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grs.CellForeColor = System.Drawing.Color.Black;
            this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grs.DecimalPlaces = 2;
            this.grs.GridColor = System.Drawing.Color.Gainsboro;
            this.grs.RowColorEven = System.Drawing.Color.White;
            this.grs.RowColorEvenOrder = System.Drawing.Color.Honeydew;
            this.grs.RowColorOdd = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(251)))), ((int)(((byte)(230)))));
            this.grs.TitleFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grs.TitleForeColor = System.Drawing.Color.Black;
            this.grs.TitleGradientEndColor = System.Drawing.Color.Gainsboro;
            this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // tsTimes
            // 
            this.tsTimes.AutoSize = false;
            this.tsTimes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTimes.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsTimes.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.tsTimes.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsTimes.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTimes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTimes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewTime,
            this.btnEditTime,
            this.btnDeleteTime,
            this.toolStripSeparator2,
            this.btnRefreshTime});
            this.tsTimes.Location = new System.Drawing.Point(0, 167);
            this.tsTimes.Name = "tsTimes";
            this.tsTimes.Padding = new System.Windows.Forms.Padding(2);
            this.tsTimes.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsTimes.Size = new System.Drawing.Size(1012, 30);
            this.tsTimes.TabIndex = 28;
            this.tsTimes.Text = "pToolStrip1";
            // 
            // btnNewTime
            // 
            this.btnNewTime.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTime.Image")));
            this.btnNewTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewTime.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnNewTime.Name = "btnNewTime";
            this.btnNewTime.Size = new System.Drawing.Size(59, 23);
            this.btnNewTime.Text = "New";
            this.btnNewTime.Click += new System.EventHandler(this.btnNewTime_Click);
            // 
            // btnEditTime
            // 
            this.btnEditTime.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTime.Image")));
            this.btnEditTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditTime.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnEditTime.Name = "btnEditTime";
            this.btnEditTime.Size = new System.Drawing.Size(55, 23);
            this.btnEditTime.Text = "Edit";
            this.btnEditTime.Click += new System.EventHandler(this.btnNewTime_Click);
            // 
            // btnDeleteTime
            // 
            this.btnDeleteTime.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTime.Image")));
            this.btnDeleteTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteTime.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnDeleteTime.Name = "btnDeleteTime";
            this.btnDeleteTime.Size = new System.Drawing.Size(73, 23);
            this.btnDeleteTime.Text = "Delete";
            this.btnDeleteTime.Click += new System.EventHandler(this.btnDeleteTime_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRefreshTime
            // 
            this.btnRefreshTime.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshTime.Image")));
            this.btnRefreshTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshTime.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefreshTime.Name = "btnRefreshTime";
            this.btnRefreshTime.Size = new System.Drawing.Size(78, 23);
            this.btnRefreshTime.Text = "Refresh";
            this.btnRefreshTime.Click += new System.EventHandler(this.btnRefreshTime_Click);
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel6.Controls.Add(this.pToolButton2);
            this.pPanel6.Controls.Add(this.tbLastServiceDocSameClientMax48H);
            this.pPanel6.Controls.Add(this.tbLastServiceDocMax48H);
            this.pPanel6.Controls.Add(this.pLabel50);
            this.pPanel6.Controls.Add(this.pLabel49);
            this.pPanel6.Controls.Add(this.pLabel15);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 6);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(1012, 161);
            this.pPanel6.TabIndex = 29;
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::TordeRia.Properties.Resources.Refresh;
            this.pToolButton2.Location = new System.Drawing.Point(148, 4);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(22, 22);
            this.pToolButton2.TabIndex = 5;
            this.pToolButton2.UseVisualStyleBackColor = false;
            this.pToolButton2.Click += new System.EventHandler(this.pToolButton2_Click);
            // 
            // tbLastServiceDocSameClientMax48H
            // 
            this.tbLastServiceDocSameClientMax48H.BackColor = System.Drawing.Color.Beige;
            this.tbLastServiceDocSameClientMax48H.DefaultValue = double.NaN;
            this.tbLastServiceDocSameClientMax48H.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbLastServiceDocSameClientMax48H.Location = new System.Drawing.Point(395, 67);
            this.tbLastServiceDocSameClientMax48H.Multiline = true;
            this.tbLastServiceDocSameClientMax48H.Name = "tbLastServiceDocSameClientMax48H";
            this.tbLastServiceDocSameClientMax48H.pColor = System.Drawing.Color.White;
            this.tbLastServiceDocSameClientMax48H.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLastServiceDocSameClientMax48H.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbLastServiceDocSameClientMax48H.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLastServiceDocSameClientMax48H.pReadOnly = true;
            this.tbLastServiceDocSameClientMax48H.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbLastServiceDocSameClientMax48H.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLastServiceDocSameClientMax48H.pText1 = "";
            this.tbLastServiceDocSameClientMax48H.pText2 = "";
            this.tbLastServiceDocSameClientMax48H.pText3 = "";
            this.tbLastServiceDocSameClientMax48H.pType = TEditType.etText;
            this.tbLastServiceDocSameClientMax48H.ReadOnly = true;
            this.tbLastServiceDocSameClientMax48H.Size = new System.Drawing.Size(359, 89);
            this.tbLastServiceDocSameClientMax48H.TabIndex = 4;
            this.tbLastServiceDocSameClientMax48H.TabStop = false;
            this.tbLastServiceDocSameClientMax48H.Value = "";
            // 
            // tbLastServiceDocMax48H
            // 
            this.tbLastServiceDocMax48H.BackColor = System.Drawing.Color.Beige;
            this.tbLastServiceDocMax48H.DefaultValue = double.NaN;
            this.tbLastServiceDocMax48H.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbLastServiceDocMax48H.Location = new System.Drawing.Point(7, 67);
            this.tbLastServiceDocMax48H.Multiline = true;
            this.tbLastServiceDocMax48H.Name = "tbLastServiceDocMax48H";
            this.tbLastServiceDocMax48H.pColor = System.Drawing.Color.White;
            this.tbLastServiceDocMax48H.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLastServiceDocMax48H.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbLastServiceDocMax48H.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLastServiceDocMax48H.pReadOnly = true;
            this.tbLastServiceDocMax48H.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbLastServiceDocMax48H.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLastServiceDocMax48H.pText1 = "";
            this.tbLastServiceDocMax48H.pText2 = "";
            this.tbLastServiceDocMax48H.pText3 = "";
            this.tbLastServiceDocMax48H.pType = TEditType.etText;
            this.tbLastServiceDocMax48H.ReadOnly = true;
            this.tbLastServiceDocMax48H.Size = new System.Drawing.Size(359, 89);
            this.tbLastServiceDocMax48H.TabIndex = 3;
            this.tbLastServiceDocMax48H.TabStop = false;
            this.tbLastServiceDocMax48H.Value = "";
            // 
            // pLabel50
            // 
            this.pLabel50.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel50.ForeColor = System.Drawing.Color.Gray;
            this.pLabel50.Int1 = 0;
            this.pLabel50.Location = new System.Drawing.Point(395, 28);
            this.pLabel50.Name = "pLabel50";
            this.pLabel50.pText1 = "";
            this.pLabel50.pText2 = "";
            this.pLabel50.pText3 = "";
            this.pLabel50.Size = new System.Drawing.Size(359, 36);
            this.pLabel50.TabIndex = 2;
            this.pLabel50.Text = "LastServiceDocSameClientMax48H";
            this.pLabel50.UseCompatibleTextRendering = true;
            // 
            // pLabel49
            // 
            this.pLabel49.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel49.ForeColor = System.Drawing.Color.Gray;
            this.pLabel49.Int1 = 0;
            this.pLabel49.Location = new System.Drawing.Point(7, 28);
            this.pLabel49.Name = "pLabel49";
            this.pLabel49.pText1 = "";
            this.pLabel49.pText2 = "";
            this.pLabel49.pText3 = "";
            this.pLabel49.Size = new System.Drawing.Size(330, 36);
            this.pLabel49.TabIndex = 1;
            this.pLabel49.Text = "LastServiceDocMax48H";
            this.pLabel49.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.AutoSize = true;
            this.pLabel15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel15.ForeColor = System.Drawing.Color.Gray;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(7, 6);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(152, 22);
            this.pLabel15.TabIndex = 0;
            this.pLabel15.Text = "ServiceDocs_Times";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pgEmployees
            // 
            this.pgEmployees.Controls.Add(this.pPanel4);
            this.pgEmployees.Location = new System.Drawing.Point(4, 55);
            this.pgEmployees.Name = "pgEmployees";
            this.pgEmployees.Size = new System.Drawing.Size(1018, 499);
            this.pgEmployees.TabIndex = 4;
            this.pgEmployees.Text = "Colleagues";
            this.pgEmployees.UseVisualStyleBackColor = true;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.grdEmpl);
            this.pPanel4.Controls.Add(this.tsEmpl);
            this.pPanel4.Controls.Add(this.pPanel10);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pPanel4.Size = new System.Drawing.Size(1018, 499);
            this.pPanel4.TabIndex = 31;
            // 
            // grdEmpl
            // 
            this.grdEmpl.AllowUserToAddRows = false;
            this.grdEmpl.AllowUserToDeleteRows = false;
            this.grdEmpl.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdEmpl.BackgroundColor = System.Drawing.Color.Silver;
            gridTitleRowStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridTitleRowStyle2.BackColor = System.Drawing.SystemColors.Control;
            gridTitleRowStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTitleRowStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            gridTitleRowStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridTitleRowStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridTitleRowStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmpl.ColumnHeadersDefaultCellStyle = gridTitleRowStyle2;
            this.grdEmpl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            gridCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEmpl.DefaultCellStyle = gridCellStyle2;
            this.grdEmpl.DisplayBlobRectangle = true;
            this.grdEmpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEmpl.GridSettings = this.grs;
            this.grdEmpl.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdEmpl.HiddenFields")));
            this.grdEmpl.HideFieldsSetAsHidden = true;
            this.grdEmpl.Language = null;
            this.grdEmpl.Location = new System.Drawing.Point(0, 57);
            this.grdEmpl.MenuImageList = null;
            this.grdEmpl.MultiSelect = false;
            this.grdEmpl.Name = "grdEmpl";
            this.grdEmpl.NoOrderFields = null;
            this.grdEmpl.OrderingColumnDiffColor = true;
            this.grdEmpl.ReadOnly = true;
            this.grdEmpl.RowHeadersWidth = 25;
            this.grdEmpl.RowTemplate.Height = 17;
            this.grdEmpl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdEmpl.ShowChecks = false;
            this.grdEmpl.ShowColProp = true;
            this.grdEmpl.ShowExport = true;
            this.grdEmpl.ShowZeros = true;
            this.grdEmpl.Size = new System.Drawing.Size(1012, 442);
            this.grdEmpl.TabIndex = 0;
            this.grdEmpl.WrapTitle = false;
            // 
            // tsEmpl
            // 
            this.tsEmpl.AutoSize = false;
            this.tsEmpl.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEmpl.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsEmpl.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.tsEmpl.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsEmpl.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsEmpl.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsEmpl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewEmpl,
            this.btnEditEmpl,
            this.btnDeleteEmpl,
            this.toolStripSeparator6,
            this.btnRefreshEmpl});
            this.tsEmpl.Location = new System.Drawing.Point(0, 27);
            this.tsEmpl.Name = "tsEmpl";
            this.tsEmpl.Padding = new System.Windows.Forms.Padding(2);
            this.tsEmpl.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsEmpl.Size = new System.Drawing.Size(1012, 30);
            this.tsEmpl.TabIndex = 28;
            this.tsEmpl.Text = "pToolStrip1";
            // 
            // btnNewEmpl
            // 
            this.btnNewEmpl.Image = ((System.Drawing.Image)(resources.GetObject("btnNewEmpl.Image")));
            this.btnNewEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewEmpl.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnNewEmpl.Name = "btnNewEmpl";
            this.btnNewEmpl.Size = new System.Drawing.Size(57, 23);
            this.btnNewEmpl.Text = "Add";
            this.btnNewEmpl.Click += new System.EventHandler(this.btnNewEmpl_Click);
            // 
            // btnEditEmpl
            // 
            this.btnEditEmpl.Image = ((System.Drawing.Image)(resources.GetObject("btnEditEmpl.Image")));
            this.btnEditEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditEmpl.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnEditEmpl.Name = "btnEditEmpl";
            this.btnEditEmpl.Size = new System.Drawing.Size(55, 23);
            this.btnEditEmpl.Text = "Edit";
            this.btnEditEmpl.Click += new System.EventHandler(this.btnNewEmpl_Click);
            // 
            // btnDeleteEmpl
            // 
            this.btnDeleteEmpl.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEmpl.Image")));
            this.btnDeleteEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteEmpl.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnDeleteEmpl.Name = "btnDeleteEmpl";
            this.btnDeleteEmpl.Size = new System.Drawing.Size(83, 23);
            this.btnDeleteEmpl.Text = "Remove";
            this.btnDeleteEmpl.Click += new System.EventHandler(this.btnDeleteEmpl_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRefreshEmpl
            // 
            this.btnRefreshEmpl.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshEmpl.Image")));
            this.btnRefreshEmpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshEmpl.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefreshEmpl.Name = "btnRefreshEmpl";
            this.btnRefreshEmpl.Size = new System.Drawing.Size(78, 23);
            this.btnRefreshEmpl.Text = "Refresh";
            this.btnRefreshEmpl.Click += new System.EventHandler(this.btnRefreshEmpl_Click);
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel10.Controls.Add(this.pLabel16);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(0, 0);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(1012, 27);
            this.pPanel10.TabIndex = 29;
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel16.ForeColor = System.Drawing.Color.Indigo;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(12, 6);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(78, 20);
            this.pLabel16.TabIndex = 0;
            this.pLabel16.Text = "Colleagues";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pgLines
            // 
            this.pgLines.Controls.Add(this.pPanel5);
            this.pgLines.Location = new System.Drawing.Point(4, 55);
            this.pgLines.Name = "pgLines";
            this.pgLines.Size = new System.Drawing.Size(1018, 499);
            this.pgLines.TabIndex = 5;
            this.pgLines.Text = "ServiceDocs_Lines";
            this.pgLines.UseVisualStyleBackColor = true;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.grdLines);
            this.pPanel5.Controls.Add(this.tsItems);
            this.pPanel5.Controls.Add(this.pPanel7);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Padding = new System.Windows.Forms.Padding(0, 0, 6, 6);
            this.pPanel5.Size = new System.Drawing.Size(1018, 499);
            this.pPanel5.TabIndex = 5;
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.AllowUserToDeleteRows = false;
            this.grdLines.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdLines.BackgroundColor = System.Drawing.Color.Silver;
            gridTitleRowStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridTitleRowStyle3.BackColor = System.Drawing.SystemColors.Control;
            gridTitleRowStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTitleRowStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            gridTitleRowStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridTitleRowStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridTitleRowStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.ColumnHeadersDefaultCellStyle = gridTitleRowStyle3;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle3.ForeColor = System.Drawing.Color.DimGray;
            gridCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = gridCellStyle3;
            this.grdLines.DisplayBlobRectangle = true;
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLines.GridSettings = this.grs;
            this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLines.HiddenFields")));
            this.grdLines.HideFieldsSetAsHidden = false;
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point(0, 128);
            this.grdLines.MenuImageList = null;
            this.grdLines.MultiSelect = false;
            this.grdLines.Name = "grdLines";
            this.grdLines.NoOrderFields = "ItemInternalCode,Item_Name,Item_Quantity,UM_Code,Real amount,UM_CodeReal,WH_Name" +
    ",Item_HasSerials";
            this.grdLines.OrderingColumnDiffColor = false;
            this.grdLines.ReadOnly = true;
            this.grdLines.RowHeadersWidth = 25;
            this.grdLines.RowTemplate.Height = 17;
            this.grdLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLines.ShowChecks = false;
            this.grdLines.ShowColProp = true;
            this.grdLines.ShowExport = true;
            this.grdLines.ShowZeros = true;
            this.grdLines.Size = new System.Drawing.Size(1012, 365);
            this.grdLines.TabIndex = 2;
            this.grdLines.WrapTitle = false;
            this.grdLines.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLines_CellDoubleClick);
            // 
            // tsItems
            // 
            this.tsItems.AutoSize = false;
            this.tsItems.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsItems.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsItems.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.tsItems.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsItems.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewLine,
            this.btnEditLine,
            this.btnDeleteLine,
            this.toolStripSeparator7,
            this.btnDeliveryLetter,
            this.toolStripSeparator3,
            this.btnRefreshLine});
            this.tsItems.Location = new System.Drawing.Point(0, 98);
            this.tsItems.Name = "tsItems";
            this.tsItems.Padding = new System.Windows.Forms.Padding(2);
            this.tsItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsItems.Size = new System.Drawing.Size(1012, 30);
            this.tsItems.TabIndex = 30;
            this.tsItems.Text = "pToolStrip1";
            // 
            // btnNewLine
            // 
            this.btnNewLine.Image = ((System.Drawing.Image)(resources.GetObject("btnNewLine.Image")));
            this.btnNewLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLine.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnNewLine.Name = "btnNewLine";
            this.btnNewLine.Size = new System.Drawing.Size(59, 23);
            this.btnNewLine.Text = "New";
            this.btnNewLine.Click += new System.EventHandler(this.btnNewLine_Click);
            // 
            // btnEditLine
            // 
            this.btnEditLine.Image = ((System.Drawing.Image)(resources.GetObject("btnEditLine.Image")));
            this.btnEditLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditLine.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnEditLine.Name = "btnEditLine";
            this.btnEditLine.Size = new System.Drawing.Size(55, 23);
            this.btnEditLine.Text = "Edit";
            this.btnEditLine.Click += new System.EventHandler(this.btnNewLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLine.Image")));
            this.btnDeleteLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteLine.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(73, 23);
            this.btnDeleteLine.Text = "Delete";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 26);
            // 
            // btnDeliveryLetter
            // 
            this.btnDeliveryLetter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeliveryLetter.Name = "btnDeliveryLetter";
            this.btnDeliveryLetter.Size = new System.Drawing.Size(164, 23);
            this.btnDeliveryLetter.Text = "Generate deliveryletter";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRefreshLine
            // 
            this.btnRefreshLine.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshLine.Image")));
            this.btnRefreshLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshLine.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefreshLine.Name = "btnRefreshLine";
            this.btnRefreshLine.Size = new System.Drawing.Size(78, 23);
            this.btnRefreshLine.Text = "Refresh";
            this.btnRefreshLine.Click += new System.EventHandler(this.btnRefreshLine_Click);
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel7.Controls.Add(this.btnStockCheck);
            this.pPanel7.Controls.Add(this.pToolButton1);
            this.pPanel7.Controls.Add(this.tbNewItem);
            this.pPanel7.Controls.Add(this.pLabel47);
            this.pPanel7.Controls.Add(this.pLabel17);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(1012, 98);
            this.pPanel7.TabIndex = 29;
            // 
            // btnStockCheck
            // 
            this.btnStockCheck.Location = new System.Drawing.Point(452, 59);
            this.btnStockCheck.Name = "btnStockCheck";
            this.btnStockCheck.Size = new System.Drawing.Size(148, 28);
            this.btnStockCheck.TabIndex = 105;
            this.btnStockCheck.Text = "StockCheck";
            this.btnStockCheck.UseVisualStyleBackColor = true;
            this.btnStockCheck.Click += new System.EventHandler(this.btnStockCheck_Click);
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::TordeRia.Properties.Resources.document_view;
            this.pToolButton1.Location = new System.Drawing.Point(405, 62);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(18, 23);
            this.pToolButton1.TabIndex = 104;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
            // 
            // tbNewItem
            // 
            this.tbNewItem.BackColor = System.Drawing.Color.White;
            this.tbNewItem.DefaultValue = double.NaN;
            this.tbNewItem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNewItem.ForeColor = System.Drawing.Color.OrangeRed;
            this.tbNewItem.Location = new System.Drawing.Point(12, 63);
            this.tbNewItem.MaxLength = 30;
            this.tbNewItem.Name = "tbNewItem";
            this.tbNewItem.pColor = System.Drawing.Color.White;
            this.tbNewItem.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNewItem.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNewItem.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNewItem.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNewItem.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNewItem.pText1 = "";
            this.tbNewItem.pText2 = "";
            this.tbNewItem.pText3 = "";
            this.tbNewItem.pType = TEditType.etText;
            this.tbNewItem.Size = new System.Drawing.Size(391, 26);
            this.tbNewItem.TabIndex = 102;
            this.tbNewItem.Value = "";
            this.tbNewItem.Enter += new System.EventHandler(this.tbNewItem_Enter);
            this.tbNewItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNewItem_KeyDown);
            this.tbNewItem.Leave += new System.EventHandler(this.tbNewItem_Leave);
            // 
            // pLabel47
            // 
            this.pLabel47.Int1 = 0;
            this.pLabel47.Location = new System.Drawing.Point(12, 36);
            this.pLabel47.Name = "pLabel47";
            this.pLabel47.pText1 = "";
            this.pLabel47.pText2 = "";
            this.pLabel47.pText3 = "";
            this.pLabel47.Size = new System.Drawing.Size(366, 24);
            this.pLabel47.TabIndex = 103;
            this.pLabel47.Text = "Find item [F12]";
            this.pLabel47.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.AutoSize = true;
            this.pLabel17.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel17.ForeColor = System.Drawing.Color.DarkGreen;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(12, 6);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(157, 23);
            this.pLabel17.TabIndex = 0;
            this.pLabel17.Text = "ServiceDocs_Lines";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pPanel8);
            this.tabPage6.Location = new System.Drawing.Point(4, 55);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1018, 499);
            this.tabPage6.TabIndex = 11;
            this.tabPage6.Text = "Materials for continue";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.grdMaterialsToContinue);
            this.pPanel8.Controls.Add(this.tsMaterialsToContinue);
            this.pPanel8.Controls.Add(this.pPanel9);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Padding = new System.Windows.Forms.Padding(0, 0, 6, 6);
            this.pPanel8.Size = new System.Drawing.Size(1018, 499);
            this.pPanel8.TabIndex = 6;
            // 
            // grdMaterialsToContinue
            // 
            this.grdMaterialsToContinue.AllowUserToAddRows = false;
            this.grdMaterialsToContinue.AllowUserToDeleteRows = false;
            this.grdMaterialsToContinue.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdMaterialsToContinue.BackgroundColor = System.Drawing.Color.Silver;
            gridTitleRowStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridTitleRowStyle4.BackColor = System.Drawing.SystemColors.Control;
            gridTitleRowStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTitleRowStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            gridTitleRowStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridTitleRowStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridTitleRowStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMaterialsToContinue.ColumnHeadersDefaultCellStyle = gridTitleRowStyle4;
            this.grdMaterialsToContinue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            gridCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMaterialsToContinue.DefaultCellStyle = gridCellStyle4;
            this.grdMaterialsToContinue.DisplayBlobRectangle = true;
            this.grdMaterialsToContinue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaterialsToContinue.GridSettings = this.grs;
            this.grdMaterialsToContinue.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMaterialsToContinue.HiddenFields")));
            this.grdMaterialsToContinue.HideFieldsSetAsHidden = false;
            this.grdMaterialsToContinue.Language = null;
            this.grdMaterialsToContinue.Location = new System.Drawing.Point(0, 65);
            this.grdMaterialsToContinue.MenuImageList = null;
            this.grdMaterialsToContinue.MultiSelect = false;
            this.grdMaterialsToContinue.Name = "grdMaterialsToContinue";
            this.grdMaterialsToContinue.NoOrderFields = "ItemInternalCode,Item_Name,Item_Quantity,UM_Code,Real amount,UM_CodeReal,WH_Name" +
    ",Item_HasSerials";
            this.grdMaterialsToContinue.OrderingColumnDiffColor = false;
            this.grdMaterialsToContinue.ReadOnly = true;
            this.grdMaterialsToContinue.RowHeadersWidth = 25;
            this.grdMaterialsToContinue.RowTemplate.Height = 17;
            this.grdMaterialsToContinue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMaterialsToContinue.ShowChecks = false;
            this.grdMaterialsToContinue.ShowColProp = true;
            this.grdMaterialsToContinue.ShowExport = true;
            this.grdMaterialsToContinue.ShowZeros = true;
            this.grdMaterialsToContinue.Size = new System.Drawing.Size(1012, 428);
            this.grdMaterialsToContinue.TabIndex = 2;
            this.grdMaterialsToContinue.WrapTitle = false;
            // 
            // tsMaterialsToContinue
            // 
            this.tsMaterialsToContinue.AutoSize = false;
            this.tsMaterialsToContinue.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMaterialsToContinue.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMaterialsToContinue.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.tsMaterialsToContinue.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMaterialsToContinue.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMaterialsToContinue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMaterialsToContinue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewMaterialsToContinue,
            this.btnEditMaterialsToContinue,
            this.btnDeleteMaterialsToContinue,
            this.toolStripSeparator1,
            this.btnRefreshMaterialsToContinue,
            this.toolStripSeparator5,
            this.btnUploadedImages,
            this.btnUploadedFiles});
            this.tsMaterialsToContinue.Location = new System.Drawing.Point(0, 35);
            this.tsMaterialsToContinue.Name = "tsMaterialsToContinue";
            this.tsMaterialsToContinue.Padding = new System.Windows.Forms.Padding(2);
            this.tsMaterialsToContinue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMaterialsToContinue.Size = new System.Drawing.Size(1012, 30);
            this.tsMaterialsToContinue.TabIndex = 30;
            this.tsMaterialsToContinue.Text = "pToolStrip1";
            // 
            // btnNewMaterialsToContinue
            // 
            this.btnNewMaterialsToContinue.Image = ((System.Drawing.Image)(resources.GetObject("btnNewMaterialsToContinue.Image")));
            this.btnNewMaterialsToContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewMaterialsToContinue.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnNewMaterialsToContinue.Name = "btnNewMaterialsToContinue";
            this.btnNewMaterialsToContinue.Size = new System.Drawing.Size(59, 23);
            this.btnNewMaterialsToContinue.Text = "New";
            this.btnNewMaterialsToContinue.Click += new System.EventHandler(this.btnNewMaterialsToContinue_Click);
            // 
            // btnEditMaterialsToContinue
            // 
            this.btnEditMaterialsToContinue.Image = ((System.Drawing.Image)(resources.GetObject("btnEditMaterialsToContinue.Image")));
            this.btnEditMaterialsToContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditMaterialsToContinue.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnEditMaterialsToContinue.Name = "btnEditMaterialsToContinue";
            this.btnEditMaterialsToContinue.Size = new System.Drawing.Size(55, 23);
            this.btnEditMaterialsToContinue.Text = "Edit";
            this.btnEditMaterialsToContinue.Click += new System.EventHandler(this.btnNewMaterialsToContinue_Click);
            // 
            // btnDeleteMaterialsToContinue
            // 
            this.btnDeleteMaterialsToContinue.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteMaterialsToContinue.Image")));
            this.btnDeleteMaterialsToContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteMaterialsToContinue.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnDeleteMaterialsToContinue.Name = "btnDeleteMaterialsToContinue";
            this.btnDeleteMaterialsToContinue.Size = new System.Drawing.Size(73, 23);
            this.btnDeleteMaterialsToContinue.Text = "Delete";
            this.btnDeleteMaterialsToContinue.Click += new System.EventHandler(this.btnDeleteMaterialsToContinue_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // btnRefreshMaterialsToContinue
            // 
            this.btnRefreshMaterialsToContinue.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshMaterialsToContinue.Image")));
            this.btnRefreshMaterialsToContinue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshMaterialsToContinue.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.btnRefreshMaterialsToContinue.Name = "btnRefreshMaterialsToContinue";
            this.btnRefreshMaterialsToContinue.Size = new System.Drawing.Size(78, 23);
            this.btnRefreshMaterialsToContinue.Text = "Refresh";
            this.btnRefreshMaterialsToContinue.Click += new System.EventHandler(this.btnRefreshMaterialsToContinue_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 26);
            // 
            // btnUploadedImages
            // 
            this.btnUploadedImages.Image = global::TordeRia.Properties.Resources.photo_scenery;
            this.btnUploadedImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUploadedImages.Name = "btnUploadedImages";
            this.btnUploadedImages.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnUploadedImages.Size = new System.Drawing.Size(163, 23);
            this.btnUploadedImages.Text = "UploadedImages";
            this.btnUploadedImages.Click += new System.EventHandler(this.btnUploadedImages_Click);
            // 
            // btnUploadedFiles
            // 
            this.btnUploadedFiles.Image = global::TordeRia.Properties.Resources.Document_Web;
            this.btnUploadedFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUploadedFiles.Name = "btnUploadedFiles";
            this.btnUploadedFiles.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnUploadedFiles.Size = new System.Drawing.Size(144, 23);
            this.btnUploadedFiles.Text = "UploadedFiles";
            this.btnUploadedFiles.Click += new System.EventHandler(this.btnUploadedFiles_Click);
            // 
            // pPanel9
            // 
            this.pPanel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel9.Controls.Add(this.pLabel44);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(1012, 35);
            this.pPanel9.TabIndex = 29;
            // 
            // pLabel44
            // 
            this.pLabel44.AutoSize = true;
            this.pLabel44.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel44.ForeColor = System.Drawing.Color.DarkGreen;
            this.pLabel44.Int1 = 0;
            this.pLabel44.Location = new System.Drawing.Point(12, 6);
            this.pLabel44.Name = "pLabel44";
            this.pLabel44.pText1 = "";
            this.pLabel44.pText2 = "";
            this.pLabel44.pText3 = "";
            this.pLabel44.Size = new System.Drawing.Size(177, 23);
            this.pLabel44.TabIndex = 0;
            this.pLabel44.Text = "Materials for continue";
            this.pLabel44.UseCompatibleTextRendering = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.reInternalData);
            this.tabPage7.Controls.Add(this.pLabel45);
            this.tabPage7.Location = new System.Drawing.Point(4, 55);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1018, 499);
            this.tabPage7.TabIndex = 12;
            this.tabPage7.Text = "Belső adatok";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // reInternalData
            // 
            this.reInternalData.AcceptsReturn = true;
            this.reInternalData.BackColor = System.Drawing.Color.White;
            this.reInternalData.DefaultValue = double.NaN;
            this.reInternalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reInternalData.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reInternalData.Location = new System.Drawing.Point(3, 3);
            this.reInternalData.Multiline = true;
            this.reInternalData.Name = "reInternalData";
            this.reInternalData.pColor = System.Drawing.Color.White;
            this.reInternalData.pFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reInternalData.pNegativeColor = System.Drawing.Color.MistyRose;
            this.reInternalData.pNegativeFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reInternalData.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.reInternalData.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.reInternalData.pText1 = "";
            this.reInternalData.pText2 = "";
            this.reInternalData.pText3 = "";
            this.reInternalData.pType = TEditType.etText;
            this.reInternalData.Size = new System.Drawing.Size(1012, 493);
            this.reInternalData.TabIndex = 23;
            this.reInternalData.Value = "";
            this.reInternalData.Enter += new System.EventHandler(this.reInternalData_Enter);
            this.reInternalData.Leave += new System.EventHandler(this.reInternalData_Leave);
            // 
            // pLabel45
            // 
            this.pLabel45.AutoSize = true;
            this.pLabel45.Int1 = 0;
            this.pLabel45.Location = new System.Drawing.Point(6, 5);
            this.pLabel45.Name = "pLabel45";
            this.pLabel45.pText1 = "";
            this.pLabel45.pText2 = "";
            this.pLabel45.pText3 = "";
            this.pLabel45.Size = new System.Drawing.Size(96, 24);
            this.pLabel45.TabIndex = 22;
            this.pLabel45.Text = "InternalData";
            this.pLabel45.UseCompatibleTextRendering = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.lblGivenTo);
            this.tabPage8.Controls.Add(this.pLabel27);
            this.tabPage8.Controls.Add(this.pLabel26);
            this.tabPage8.Controls.Add(this.lblWorkFinishedBy);
            this.tabPage8.Controls.Add(this.lblRejected);
            this.tabPage8.Controls.Add(this.lblWorkStartedBy);
            this.tabPage8.Controls.Add(this.pLabel25);
            this.tabPage8.Controls.Add(this.lblAcceptedBy);
            this.tabPage8.Controls.Add(this.lblAccepted);
            this.tabPage8.Controls.Add(this.lblRejectedBy);
            this.tabPage8.Controls.Add(this.pLabel13);
            this.tabPage8.Controls.Add(this.lblWorkFinished);
            this.tabPage8.Controls.Add(this.lblWorkStarted);
            this.tabPage8.Controls.Add(this.pLabel1);
            this.tabPage8.Location = new System.Drawing.Point(4, 55);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1018, 499);
            this.tabPage8.TabIndex = 13;
            this.tabPage8.Text = "Állapotok";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // lblGivenTo
            // 
            this.lblGivenTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGivenTo.ForeColor = System.Drawing.Color.Gray;
            this.lblGivenTo.Int1 = 0;
            this.lblGivenTo.Location = new System.Drawing.Point(27, 44);
            this.lblGivenTo.Name = "lblGivenTo";
            this.lblGivenTo.pText1 = "";
            this.lblGivenTo.pText2 = "";
            this.lblGivenTo.pText3 = "";
            this.lblGivenTo.Size = new System.Drawing.Size(358, 22);
            this.lblGivenTo.TabIndex = 64;
            this.lblGivenTo.Text = "D_SDoc_Date";
            this.lblGivenTo.UseCompatibleTextRendering = true;
            // 
            // pLabel27
            // 
            this.pLabel27.ForeColor = System.Drawing.Color.Gray;
            this.pLabel27.Int1 = 0;
            this.pLabel27.Location = new System.Drawing.Point(27, 17);
            this.pLabel27.Name = "pLabel27";
            this.pLabel27.pText1 = "";
            this.pLabel27.pText2 = "";
            this.pLabel27.pText3 = "";
            this.pLabel27.Size = new System.Drawing.Size(351, 22);
            this.pLabel27.TabIndex = 63;
            this.pLabel27.Text = "Ticket_Issued";
            this.pLabel27.UseCompatibleTextRendering = true;
            // 
            // pLabel26
            // 
            this.pLabel26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel26.ForeColor = System.Drawing.Color.Gray;
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(27, 87);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(329, 23);
            this.pLabel26.TabIndex = 51;
            this.pLabel26.Tag = "dontchange";
            this.pLabel26.Text = "Rejected";
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // lblWorkFinishedBy
            // 
            this.lblWorkFinishedBy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWorkFinishedBy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkFinishedBy.ForeColor = System.Drawing.Color.Gray;
            this.lblWorkFinishedBy.Int1 = 0;
            this.lblWorkFinishedBy.Location = new System.Drawing.Point(420, 178);
            this.lblWorkFinishedBy.Name = "lblWorkFinishedBy";
            this.lblWorkFinishedBy.pText1 = "";
            this.lblWorkFinishedBy.pText2 = "";
            this.lblWorkFinishedBy.pText3 = "";
            this.lblWorkFinishedBy.Size = new System.Drawing.Size(364, 23);
            this.lblWorkFinishedBy.TabIndex = 62;
            this.lblWorkFinishedBy.Tag = "dontchange";
            this.lblWorkFinishedBy.Text = "ServiceDocs_Lines";
            this.lblWorkFinishedBy.UseCompatibleTextRendering = true;
            // 
            // lblRejected
            // 
            this.lblRejected.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRejected.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRejected.ForeColor = System.Drawing.Color.Gray;
            this.lblRejected.Int1 = 0;
            this.lblRejected.Location = new System.Drawing.Point(27, 112);
            this.lblRejected.Name = "lblRejected";
            this.lblRejected.pText1 = "";
            this.lblRejected.pText2 = "";
            this.lblRejected.pText3 = "";
            this.lblRejected.Size = new System.Drawing.Size(329, 25);
            this.lblRejected.TabIndex = 52;
            this.lblRejected.Tag = "dontchange";
            this.lblRejected.Text = "ServiceDocs_Lines";
            this.lblRejected.UseCompatibleTextRendering = true;
            // 
            // lblWorkStartedBy
            // 
            this.lblWorkStartedBy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWorkStartedBy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkStartedBy.ForeColor = System.Drawing.Color.Gray;
            this.lblWorkStartedBy.Int1 = 0;
            this.lblWorkStartedBy.Location = new System.Drawing.Point(420, 77);
            this.lblWorkStartedBy.Name = "lblWorkStartedBy";
            this.lblWorkStartedBy.pText1 = "";
            this.lblWorkStartedBy.pText2 = "";
            this.lblWorkStartedBy.pText3 = "";
            this.lblWorkStartedBy.Size = new System.Drawing.Size(364, 23);
            this.lblWorkStartedBy.TabIndex = 61;
            this.lblWorkStartedBy.Tag = "dontchange";
            this.lblWorkStartedBy.Text = "ServiceDocs_Lines";
            this.lblWorkStartedBy.UseCompatibleTextRendering = true;
            // 
            // pLabel25
            // 
            this.pLabel25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel25.ForeColor = System.Drawing.Color.Gray;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(27, 193);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(329, 22);
            this.pLabel25.TabIndex = 53;
            this.pLabel25.Tag = "dontchange";
            this.pLabel25.Text = "B_Accepted";
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // lblAcceptedBy
            // 
            this.lblAcceptedBy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAcceptedBy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcceptedBy.ForeColor = System.Drawing.Color.Gray;
            this.lblAcceptedBy.Int1 = 0;
            this.lblAcceptedBy.Location = new System.Drawing.Point(27, 244);
            this.lblAcceptedBy.Name = "lblAcceptedBy";
            this.lblAcceptedBy.pText1 = "";
            this.lblAcceptedBy.pText2 = "";
            this.lblAcceptedBy.pText3 = "";
            this.lblAcceptedBy.Size = new System.Drawing.Size(329, 23);
            this.lblAcceptedBy.TabIndex = 60;
            this.lblAcceptedBy.Tag = "dontchange";
            this.lblAcceptedBy.Text = "ServiceDocs_Lines";
            this.lblAcceptedBy.UseCompatibleTextRendering = true;
            // 
            // lblAccepted
            // 
            this.lblAccepted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccepted.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccepted.ForeColor = System.Drawing.Color.Gray;
            this.lblAccepted.Int1 = 0;
            this.lblAccepted.Location = new System.Drawing.Point(27, 218);
            this.lblAccepted.Name = "lblAccepted";
            this.lblAccepted.pText1 = "";
            this.lblAccepted.pText2 = "";
            this.lblAccepted.pText3 = "";
            this.lblAccepted.Size = new System.Drawing.Size(329, 24);
            this.lblAccepted.TabIndex = 54;
            this.lblAccepted.Tag = "dontchange";
            this.lblAccepted.Text = "ServiceDocs_Lines";
            this.lblAccepted.UseCompatibleTextRendering = true;
            // 
            // lblRejectedBy
            // 
            this.lblRejectedBy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRejectedBy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRejectedBy.ForeColor = System.Drawing.Color.Gray;
            this.lblRejectedBy.Int1 = 0;
            this.lblRejectedBy.Location = new System.Drawing.Point(27, 143);
            this.lblRejectedBy.Name = "lblRejectedBy";
            this.lblRejectedBy.pText1 = "";
            this.lblRejectedBy.pText2 = "";
            this.lblRejectedBy.pText3 = "";
            this.lblRejectedBy.Size = new System.Drawing.Size(329, 24);
            this.lblRejectedBy.TabIndex = 59;
            this.lblRejectedBy.Tag = "dontchange";
            this.lblRejectedBy.Text = "ServiceDocs_Lines";
            this.lblRejectedBy.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel13.ForeColor = System.Drawing.Color.Gray;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(420, 17);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(364, 23);
            this.pLabel13.TabIndex = 55;
            this.pLabel13.Tag = "dontchange";
            this.pLabel13.Text = "WorkStarted";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // lblWorkFinished
            // 
            this.lblWorkFinished.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWorkFinished.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkFinished.ForeColor = System.Drawing.Color.Gray;
            this.lblWorkFinished.Int1 = 0;
            this.lblWorkFinished.Location = new System.Drawing.Point(420, 152);
            this.lblWorkFinished.Name = "lblWorkFinished";
            this.lblWorkFinished.pText1 = "";
            this.lblWorkFinished.pText2 = "";
            this.lblWorkFinished.pText3 = "";
            this.lblWorkFinished.Size = new System.Drawing.Size(364, 23);
            this.lblWorkFinished.TabIndex = 58;
            this.lblWorkFinished.Tag = "dontchange";
            this.lblWorkFinished.Text = "ServiceDocs_Lines";
            this.lblWorkFinished.UseCompatibleTextRendering = true;
            // 
            // lblWorkStarted
            // 
            this.lblWorkStarted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWorkStarted.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkStarted.ForeColor = System.Drawing.Color.Gray;
            this.lblWorkStarted.Int1 = 0;
            this.lblWorkStarted.Location = new System.Drawing.Point(420, 44);
            this.lblWorkStarted.Name = "lblWorkStarted";
            this.lblWorkStarted.pText1 = "";
            this.lblWorkStarted.pText2 = "";
            this.lblWorkStarted.pText3 = "";
            this.lblWorkStarted.Size = new System.Drawing.Size(364, 23);
            this.lblWorkStarted.TabIndex = 56;
            this.lblWorkStarted.Tag = "dontchange";
            this.lblWorkStarted.Text = "ServiceDocs_Lines";
            this.lblWorkStarted.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel1.ForeColor = System.Drawing.Color.Gray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(420, 122);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(364, 23);
            this.pLabel1.TabIndex = 57;
            this.pLabel1.Tag = "dontchange";
            this.pLabel1.Text = "WorkFinished";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // chbSDoc_IsSubmitted
            // 
            this.chbSDoc_IsSubmitted.Location = new System.Drawing.Point(388, 34);
            this.chbSDoc_IsSubmitted.Name = "chbSDoc_IsSubmitted";
            this.chbSDoc_IsSubmitted.Size = new System.Drawing.Size(297, 24);
            this.chbSDoc_IsSubmitted.TabIndex = 8;
            this.chbSDoc_IsSubmitted.Text = "SDoc_IsSubmitted";
            this.chbSDoc_IsSubmitted.UseVisualStyleBackColor = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 5);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(71, 24);
            this.pLabel2.TabIndex = 9;
            this.pLabel2.Text = "Sorszám";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // lblNoSeries
            // 
            this.lblNoSeries.AutoSize = true;
            this.lblNoSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoSeries.ForeColor = System.Drawing.Color.LightSalmon;
            this.lblNoSeries.Int1 = 0;
            this.lblNoSeries.Location = new System.Drawing.Point(12, 34);
            this.lblNoSeries.Name = "lblNoSeries";
            this.lblNoSeries.pText1 = "";
            this.lblNoSeries.pText2 = "";
            this.lblNoSeries.pText3 = "";
            this.lblNoSeries.Size = new System.Drawing.Size(115, 24);
            this.lblNoSeries.TabIndex = 10;
            this.lblNoSeries.Text = "D_SDoc_Date";
            this.lblNoSeries.UseCompatibleTextRendering = true;
            // 
            // dlgServiceDocument
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1026, 673);
            this.Name = "dlgServiceDocument";
            this.Text = "ServiceDocument";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgServiceDocument_FormClosing);
            this.Load += new System.EventHandler(this.dlgServiceDocument_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tcMain.ResumeLayout(false);
            this.pgBasicData.ResumeLayout(false);
            this.pgBasicData.PerformLayout();
            this.pnlBasicData.ResumeLayout(false);
            this.pnlBasicData.PerformLayout();
            this.pGroupBox2.ResumeLayout(false);
            this.pGroupBox2.PerformLayout();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.pGroupBox1.ResumeLayout(false);
            this.pGroupBox1.PerformLayout();
            this.pToolStrip3.ResumeLayout(false);
            this.pToolStrip3.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.pnlFaultReport.ResumeLayout(false);
            this.pnlFaultReport.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.pnlFaultReal.ResumeLayout(false);
            this.pnlFaultReal.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.pnlEHS.ResumeLayout(false);
            this.pnlEHS.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.pnlAdditionalInfo.ResumeLayout(false);
            this.pnlAdditionalInfo.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.pgTimes.ResumeLayout(false);
            this.pnlTimes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTimes)).EndInit();
            this.tsTimes.ResumeLayout(false);
            this.tsTimes.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.pgEmployees.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmpl)).EndInit();
            this.tsEmpl.ResumeLayout(false);
            this.tsEmpl.PerformLayout();
            this.pPanel10.ResumeLayout(false);
            this.pPanel10.PerformLayout();
            this.pgLines.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.tsItems.ResumeLayout(false);
            this.tsItems.PerformLayout();
            this.pPanel7.ResumeLayout(false);
            this.pPanel7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterialsToContinue)).EndInit();
            this.tsMaterialsToContinue.ResumeLayout(false);
            this.tsMaterialsToContinue.PerformLayout();
            this.pPanel9.ResumeLayout(false);
            this.pPanel9.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    
        private pComponents.pSpecialDateTimePicker dtpDate;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel7;
        private pComponents.pTextBox tbWorkNo;
        private pComponents.pLabel pLabel9;
        private pComponents.pTextBox tbExtNo;
        private pComponents.pTextBox tbDocNo;
        private pComponents.pLabel pLabel12;
        private pComponents.pTabControl tcMain;
        private System.Windows.Forms.TabPage pgBasicData;
        private pComponents.pPanel pnlBasicData;
        private pComponents.pLabel pLabel48;
        private pComponents.pComboBox cbxVehicle;
        private pComponents.pTimePicker dtpBeginTime;
        private pComponents.pSpecialDateTimePicker dtpStart;
        private pComponents.pLabel pLabel46;
        private pComponents.pTextBox tbSDoc_WorkAllowedBy;
        private pComponents.pLabel pLabel28;
        private pComponents.pCheckBox chbApplicantSameAsWorkplace;
        private pComponents.pGroupBox pGroupBox2;
        private pComponents.pMultiColumnCombo cbxApplicantPerson;
        private pComponents.pLabel pLabel3;
        private pComponents.pMultiColumnCombo cbxApplicantPartner;
        private pComponents.pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private pComponents.pLabel pLabel5;
        private pComponents.pGroupBox pGroupBox1;
        private pComponents.pToolButton pToolButton3;
        private pComponents.pLabel pLabel51;
        private pComponents.pTextBox tbFindAddress;
        private pComponents.pMultiColumnCombo cbxWpAddress;
        private pComponents.pMultiColumnCombo cbxWpPartner;
        private pComponents.pToolStrip pToolStrip3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btnNewWP;
        private System.Windows.Forms.ToolStripMenuItem btnEditWP;
        private pComponents.pLabel pLabel11;
        private pComponents.pLabel pLabel8;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton btnPartner;
        private System.Windows.Forms.ToolStripMenuItem btnNewPartner;
        private System.Windows.Forms.ToolStripMenuItem btnEditPartner;
        private System.Windows.Forms.TabPage tabPage1;
        private pComponents.pPanel pnlFaultReport;
        private pComponents.pLabel pLabel20;
        private pComponents.pTextBox tbBrokenEquipment;
        private pComponents.pLabel pLabel19;
        private pComponents.pLabel pLabel18;
        private pComponents.pMultiColumnCombo cbxAppliance;
        private pComponents.pTextBox tbFault;
        private System.Windows.Forms.TabPage tabPage2;
        private pComponents.pPanel pnlFaultReal;
        private pComponents.pLabel pLabel10;
        private pComponents.pTextBox tbApplianceReal;
        private pComponents.pLabel pLabel21;
        private pComponents.pLabel pLabel22;
        private pComponents.pMultiColumnCombo cbxApplianceReal;
        private pComponents.pTextBox tbFaultReal;
        private System.Windows.Forms.TabPage tabPage4;
        private pComponents.pPanel pnlEHS;
        private pComponents.pLabel pLabel30;
        private pComponents.pCheckBox chbSDoc_WorkAccident;
        private pComponents.pCheckBox chbSDoc_ElectricalShockHazards;
        private pComponents.pCheckBox chbSDoc_EvaluationOfConfinedSpaces;
        private pComponents.pCheckBox chbSDoc_ChemicalHazards;
        private pComponents.pCheckBox chbSDoc_FireIgnitionPermit;
        private pComponents.pCheckBox chbSDoc_WorkAble;
        private pComponents.pCheckBox chbSDoc_LackOfPersonalProtectiveEquipment;
        private pComponents.pCheckBox chbSDoc_FallingHazards;
        private pComponents.pCheckBox chbSDoc_MainPowerSwitchNotAccesible;
        private pComponents.pCheckBox chbSDoc_MechanicalWorkHazards;
        private pComponents.pCheckBox chbSDoc_LackOfAnchorPoints;
        private pComponents.pCheckBox chbSDoc_EhsDocumentsExists;
        private pComponents.pCheckBox chbSDoc_InadequateWorkEquipment;
        private pComponents.pCheckBox chbSDoc_ErgonomicHazards;
        private pComponents.pCheckBox chbSDoc_SafetyFirstCardUsage;
        private pComponents.pCheckBox chbSDoc_HighNoiseHazards;
        private pComponents.pCheckBox chbSDoc_BordingLicense;
        private pComponents.pCheckBox chbSDoc_CheckListPerused;
        private pComponents.pLabel pLabel31;
        private pComponents.pCheckBox chbSDoc_SlippingHazards;
        private pComponents.pCheckBox chbSDoc_DustyEnvironment;
        private System.Windows.Forms.TabPage tabPage5;
        private pComponents.pPanel pnlAdditionalInfo;
        private pComponents.pLabel pLabel33;
        private pComponents.pMultiColumnCombo cbxItem;
        private pComponents.pTextBox tbSDoc_Tempretaure_Outside;
        private pComponents.pLabel pLabel40;
        private pComponents.pLabel pLabel34;
        private pComponents.pLabel pLabel41;
        private pComponents.pLabel pLabel36;
        private pComponents.pTextBox tbSDoc_Tempretaure_CoolingPoint;
        private pComponents.pTextBox tbSDoc_Tempretaure_Inside;
        private pComponents.pLabel pLabel42;
        private pComponents.pLabel pLabel35;
        private pComponents.pLabel pLabel37;
        private pComponents.pLabel lblSDoc_Tempretaure_BeforeRepair;
        private pComponents.pTextBox tbSDoc_Tempretaure_AfterRepair;
        private pComponents.pTextBox tbSDoc_Tempretaure_BeforeRepair;
        private pComponents.pLabel pLabel38;
        private pComponents.pLabel pLabel39;
        private System.Windows.Forms.TabPage tabPage3;
        private pComponents.pTextBox tbComment;
        private pComponents.pLabel pLabel24;
        private System.Windows.Forms.TabPage pgTimes;
        private pComponents.pPanel pnlTimes;
        private pComponents.pDBGridViewSpecial_Ima2 grdTimes;
        private pComponents.pToolStrip tsTimes;
        private System.Windows.Forms.ToolStripButton btnNewTime;
        private System.Windows.Forms.ToolStripButton btnEditTime;
        private System.Windows.Forms.ToolStripButton btnDeleteTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefreshTime;
        private pComponents.pPanel pPanel6;
        private pComponents.pToolButton pToolButton2;
        private pComponents.pTextBox tbLastServiceDocSameClientMax48H;
        private pComponents.pTextBox tbLastServiceDocMax48H;
        private pComponents.pLabel pLabel50;
        private pComponents.pLabel pLabel49;
        private pComponents.pLabel pLabel15;
        private System.Windows.Forms.TabPage pgEmployees;
        private pComponents.pPanel pPanel4;
        private pComponents.pDBGridViewSpecial_Ima2 grdEmpl;
        private pComponents.pToolStrip tsEmpl;
        private System.Windows.Forms.ToolStripButton btnNewEmpl;
        private System.Windows.Forms.ToolStripButton btnEditEmpl;
        private System.Windows.Forms.ToolStripButton btnDeleteEmpl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnRefreshEmpl;
        private pComponents.pPanel pPanel10;
        private pComponents.pLabel pLabel16;
        private System.Windows.Forms.TabPage pgLines;
        private pComponents.pPanel pPanel5;
        private pComponents.pDBGridViewSpecial_Ima2 grdLines;
        private pComponents.pToolStrip tsItems;
        private System.Windows.Forms.ToolStripButton btnNewLine;
        private System.Windows.Forms.ToolStripButton btnEditLine;
        private System.Windows.Forms.ToolStripButton btnDeleteLine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnDeliveryLetter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefreshLine;
        private pComponents.pPanel pPanel7;
        private pComponents.pButton btnStockCheck;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pTextBox tbNewItem;
        private pComponents.pLabel pLabel47;
        private pComponents.pLabel pLabel17;
        private System.Windows.Forms.TabPage tabPage6;
        private pComponents.pPanel pPanel8;
        private pComponents.pDBGridViewSpecial_Ima2 grdMaterialsToContinue;
        private pComponents.pToolStrip tsMaterialsToContinue;
        private System.Windows.Forms.ToolStripButton btnNewMaterialsToContinue;
        private System.Windows.Forms.ToolStripButton btnEditMaterialsToContinue;
        private System.Windows.Forms.ToolStripButton btnDeleteMaterialsToContinue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefreshMaterialsToContinue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnUploadedImages;
        private System.Windows.Forms.ToolStripButton btnUploadedFiles;
        private pComponents.pPanel pPanel9;
        private pComponents.pLabel pLabel44;
        private System.Windows.Forms.TabPage tabPage7;
        private pComponents.pTextBox reInternalData;
        private pComponents.pLabel pLabel45;
        private System.Windows.Forms.TabPage tabPage8;
        private pComponents.pLabel lblGivenTo;
        private pComponents.pLabel pLabel27;
        private pComponents.pLabel pLabel26;
        private pComponents.pLabel lblWorkFinishedBy;
        private pComponents.pLabel lblRejected;
        private pComponents.pLabel lblWorkStartedBy;
        private pComponents.pLabel pLabel25;
        private pComponents.pLabel lblAcceptedBy;
        private pComponents.pLabel lblAccepted;
        private pComponents.pLabel lblRejectedBy;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel lblWorkFinished;
        private pComponents.pLabel lblWorkStarted;
        private pComponents.pLabel pLabel1;
        private pComponents.pCheckBox chbSDoc_IsSubmitted;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel lblNoSeries;
    }
}
