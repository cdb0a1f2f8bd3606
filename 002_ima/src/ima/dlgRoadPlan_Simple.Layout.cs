/*
 * Builds the dialog's controls: fields on the top panel, a map tab with two matching summary
 * groups, a read-only plans grid tab, and their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ImaRemoteObjects;
using FastReport;
using ImaCommonSettings;
using ima.ucGoogleMap;
using pCommon;
using pComponents;


namespace ima 
{
    public partial class dlgRoadPlan_Simple : Repository.dlgLeftMenuBase 
    {
        private System.ComponentModel.IContainer components=null;

        /// <summary>
        /// Layout is suspended on each container before children are added and resumed only at the
        /// end, so positions are computed once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRoadPlan_Simple));
            System.Windows.Forms.DataGridViewCellStyle cellStyleHeaders = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyleDefault = new System.Windows.Forms.DataGridViewCellStyle();
            this.flpInfo = new pComponents.Basic.pFlowLayoutPanel();
            this.lblInfoTitle1 = new pComponents.pLabel();
            this.lblInfoValue1 = new pComponents.pLabel();
            this.lblInfoTitle2 = new pComponents.pLabel();
            this.lblInfoValue2 = new pComponents.pLabel();
            this.lblMenuPlans = new pComponents.pLabel();
            this.lblMenuMap = new pComponents.pLabel();
            this.dtpEndDate = new pComponents.pSpecialDateTimePicker();
            this.btnNew = new pComponents.pToolButton();
            this.lblDriver = new pComponents.pLabel();
            this.lblVehicle = new pComponents.pLabel();
            this.lblName = new pComponents.pLabel();
            this.cmbDriver = new pComponents.pComboBox();
            this.txtName = new pComponents.pTextBox();
            this.dtpStartTime = new pComponents.pSpecialDateTimePicker();
            this.dtpStartDate = new pComponents.pSpecialDateTimePicker();
            this.lblRoute = new pComponents.pLabel();
            this.cmbVehicle = new pComponents.pComboBox();
            this.lblType = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.btnAddVehicle = new pComponents.pToolButton();
            this.btnAddDriver = new pComponents.pToolButton();
            this.btnAddType = new pComponents.pToolButton();
            this.lblStart = new pComponents.pLabel();
            this.cmbRoute = new pComponents.pComboBox();
            this.cmbType = new pComponents.pComboBox();
            this.tabMain = new pComponents.pTabControl();
            this.tabPageMap = new System.Windows.Forms.TabPage();
            this.ucMap = new ima.ucGoogleMap.ucGoogleMap();
            this.splMap = new pComponents.pSplitter();
            this.cpnlSummary = new pComponents.pCollapsePanel();
            this.tlpSummary = new pComponents.pTableLayoutPanel();
            this.grpRight = new pComponents.pGroupBox();
            this.flpRight = new pComponents.Basic.pFlowLayoutPanel();
            this.tsRight = new pComponents.pToolStrip();
            this.ddbRight = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuRightSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRightAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRightEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblRightCaption1 = new pComponents.pLabel();
            this.lblRightValue1 = new pComponents.pLabel();
            this.lblRightCaption2 = new pComponents.pLabel();
            this.lblRightValue2 = new pComponents.pLabel();
            this.lblRightCaption3 = new pComponents.pLabel();
            this.lblRightValue3 = new pComponents.pLabel();
            this.lblRightValue4 = new pComponents.pLabel();
            this.lblRightCaption4 = new pComponents.pLabel();
            this.lblRightValue5 = new pComponents.pLabel();
            this.lblRightValue6 = new pComponents.pLabel();
            this.grpLeft = new pComponents.pGroupBox();
            this.flpLeft = new pComponents.Basic.pFlowLayoutPanel();
            this.tsLeft = new pComponents.pToolStrip();
            this.ddbLeft = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuLeftSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLeftAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLeftEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblLeftCaption1 = new pComponents.pLabel();
            this.lblLeftValue1 = new pComponents.pLabel();
            this.lblLeftCaption2 = new pComponents.pLabel();
            this.lblLeftValue2 = new pComponents.pLabel();
            this.lblLeftCaption3 = new pComponents.pLabel();
            this.lblLeftValue3 = new pComponents.pLabel();
            this.lblLeftValue4 = new pComponents.pLabel();
            this.lblLeftCaption4 = new pComponents.pLabel();
            this.lblLeftValue5 = new pComponents.pLabel();
            this.lblLeftValue6 = new pComponents.pLabel();
            this.tabPagePlans = new System.Windows.Forms.TabPage();
            this.pnlPlans = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.grdPlans = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGridButtons = new pComponents.pPanel();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnAdd = new pComponents.pToolButton();
            this.lblPlansTitle = new pComponents.pLabel();
            this.tsExtra = new pComponents.pToolStrip();
            this.dtpEndTime = new pComponents.pSpecialDateTimePicker();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.flpInfo.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageMap.SuspendLayout();
            this.cpnlSummary.SuspendLayout();
            this.tlpSummary.SuspendLayout();
            this.grpRight.SuspendLayout();
            this.flpRight.SuspendLayout();
            this.tsRight.SuspendLayout();
            this.grpLeft.SuspendLayout();
            this.flpLeft.SuspendLayout();
            this.tsLeft.SuspendLayout();
            this.tabPagePlans.SuspendLayout();
            this.pnlPlans.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlans)).BeginInit();
            this.pnlGridButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.flpInfo);
            this.pnlLeftMenu.Controls.Add(this.lblMenuPlans);
            this.pnlLeftMenu.Controls.Add(this.lblMenuMap);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 459);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuMap, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuPlans, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.flpInfo, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.dtpEndTime);
            this.pnlTop.Controls.Add(this.dtpEndDate);
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.lblDriver);
            this.pnlTop.Controls.Add(this.lblVehicle);
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.cmbDriver);
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.Controls.Add(this.dtpStartTime);
            this.pnlTop.Controls.Add(this.dtpStartDate);
            this.pnlTop.Controls.Add(this.lblRoute);
            this.pnlTop.Controls.Add(this.cmbVehicle);
            this.pnlTop.Controls.Add(this.lblType);
            this.pnlTop.Controls.Add(this.lblEnd);
            this.pnlTop.Controls.Add(this.btnAddVehicle);
            this.pnlTop.Controls.Add(this.btnAddDriver);
            this.pnlTop.Controls.Add(this.btnAddType);
            this.pnlTop.Controls.Add(this.lblStart);
            this.pnlTop.Controls.Add(this.cmbRoute);
            this.pnlTop.Controls.Add(this.cmbType);
            this.pnlTop.Size = new System.Drawing.Size(889, 116);
            this.pnlTop.Controls.SetChildIndex(this.cmbType, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbRoute, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblStart, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnAddType, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnAddDriver, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnAddVehicle, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblType, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbVehicle, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblRoute, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpStartTime, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtName, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbDriver, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblName, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblVehicle, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDriver, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnNew, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpEndDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpEndTime, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tabMain);
            this.pnlCenter.Location = new System.Drawing.Point(200, 115);
            this.pnlCenter.Size = new System.Drawing.Size(889, 344);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 315);
            this.imgLeftMenu.Size = new System.Drawing.Size(200, 144);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 459);
            this.pPanel1.Size = new System.Drawing.Size(1089, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(879, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // flpInfo
            // 
            this.flpInfo.AutoSize = true;
            this.flpInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpInfo.Controls.Add(this.lblInfoTitle1);
            this.flpInfo.Controls.Add(this.lblInfoValue1);
            this.flpInfo.Controls.Add(this.lblInfoTitle2);
            this.flpInfo.Controls.Add(this.lblInfoValue2);
            this.flpInfo.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpInfo.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.flpInfo.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.flpInfo.Location = new System.Drawing.Point(12, 80);
            this.flpInfo.Name = "";
            this.flpInfo.Size = new System.Drawing.Size(121, 82);
            this.flpInfo.TabIndex = 117;
            this.flpInfo.WrapContents = false;
            // 
            // lblInfoTitle1
            // 
            this.lblInfoTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoTitle1.AutoSize = true;
            this.lblInfoTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoTitle1.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.lblInfoTitle1.Int1 = 0;
            this.lblInfoTitle1.Location = new System.Drawing.Point(3, 0);
            this.lblInfoTitle1.Name = "";
            this.lblInfoTitle1.pText1 = "";
            this.lblInfoTitle1.pText2 = "";
            this.lblInfoTitle1.pText3 = "";
            this.lblInfoTitle1.Size = new System.Drawing.Size(115, 19);
            this.lblInfoTitle1.TabIndex = 112;
            this.lblInfoTitle1.Text = "";
            this.lblInfoTitle1.UseCompatibleTextRendering = true;
            // 
            // lblInfoValue1
            // 
            this.lblInfoValue1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoValue1.AutoSize = true;
            this.lblInfoValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoValue1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfoValue1.ForeColor = System.Drawing.Color.Wheat;
            this.lblInfoValue1.Int1 = 0;
            this.lblInfoValue1.Location = new System.Drawing.Point(3, 19);
            this.lblInfoValue1.Name = "";
            this.lblInfoValue1.pText1 = "";
            this.lblInfoValue1.pText2 = "";
            this.lblInfoValue1.pText3 = "";
            this.lblInfoValue1.Size = new System.Drawing.Size(0, 17);
            this.lblInfoValue1.TabIndex = 113;
            this.lblInfoValue1.UseCompatibleTextRendering = true;
            // 
            // lblInfoTitle2
            // 
            this.lblInfoTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoTitle2.AutoSize = true;
            this.lblInfoTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoTitle2.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.lblInfoTitle2.Int1 = 0;
            this.lblInfoTitle2.Location = new System.Drawing.Point(3, 46);
            this.lblInfoTitle2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lblInfoTitle2.Name = "";
            this.lblInfoTitle2.pText1 = "";
            this.lblInfoTitle2.pText2 = "";
            this.lblInfoTitle2.pText3 = "";
            this.lblInfoTitle2.Size = new System.Drawing.Size(96, 19);
            this.lblInfoTitle2.TabIndex = 112;
            this.lblInfoTitle2.Text = "";
            this.lblInfoTitle2.UseCompatibleTextRendering = true;
            // 
            // lblInfoValue2
            // 
            this.lblInfoValue2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoValue2.AutoSize = true;
            this.lblInfoValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoValue2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfoValue2.ForeColor = System.Drawing.Color.Wheat;
            this.lblInfoValue2.Int1 = 0;
            this.lblInfoValue2.Location = new System.Drawing.Point(3, 65);
            this.lblInfoValue2.Name = "";
            this.lblInfoValue2.pText1 = "";
            this.lblInfoValue2.pText2 = "";
            this.lblInfoValue2.pText3 = "";
            this.lblInfoValue2.Size = new System.Drawing.Size(0, 17);
            this.lblInfoValue2.TabIndex = 113;
            this.lblInfoValue2.UseCompatibleTextRendering = true;
            // 
            // lblMenuPlans
            // 
            this.lblMenuPlans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuPlans.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuPlans.Int1 = 0;
            this.lblMenuPlans.Location = new System.Drawing.Point(12, 51);
            this.lblMenuPlans.Name = "";
            this.lblMenuPlans.pText1 = "";
            this.lblMenuPlans.pText2 = "";
            this.lblMenuPlans.pText3 = "";
            this.lblMenuPlans.Size = new System.Drawing.Size(147, 15);
            this.lblMenuPlans.TabIndex = 116;
            this.lblMenuPlans.Tag = "1";
            this.lblMenuPlans.Text = "";
            this.lblMenuPlans.UseCompatibleTextRendering = true;
            this.lblMenuPlans.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LeftNavigationControl_MouseDown);
            this.lblMenuPlans.MouseEnter += new System.EventHandler(this.LeftNavigationControl_MouseOver);
            this.lblMenuPlans.MouseLeave += new System.EventHandler(this.LeftNavigationControl_MouseLeave);
            // 
            // lblMenuMap
            // 
            this.lblMenuMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuMap.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuMap.Int1 = 0;
            this.lblMenuMap.Location = new System.Drawing.Point(12, 28);
            this.lblMenuMap.Name = "";
            this.lblMenuMap.pText1 = "";
            this.lblMenuMap.pText2 = "";
            this.lblMenuMap.pText3 = "";
            this.lblMenuMap.Size = new System.Drawing.Size(147, 15);
            this.lblMenuMap.TabIndex = 115;
            this.lblMenuMap.Tag = "0";
            this.lblMenuMap.Text = "";
            this.lblMenuMap.UseCompatibleTextRendering = true;
            this.lblMenuMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LeftNavigationControl_MouseDown);
            this.lblMenuMap.MouseEnter += new System.EventHandler(this.LeftNavigationControl_MouseOver);
            this.lblMenuMap.MouseLeave += new System.EventHandler(this.LeftNavigationControl_MouseLeave);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEndDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEndDate.Location = new System.Drawing.Point(682, 85);
            this.dtpEndDate.Name = "";
            this.dtpEndDate.Size = new System.Drawing.Size(95, 22);
            this.dtpEndDate.TabIndex = 7;
            this.dtpEndDate.UseShortTimeFormat = false;
            this.dtpEndDate.Value = -1;
            this.dtpEndDate.Leave += new System.EventHandler(this.MarkModified);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = Properties.Resources.document_new;
            this.btnNew.Location = new System.Drawing.Point(459, 26);
            this.btnNew.Name = "";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(130, 23);
            this.btnNew.TabIndex = 141;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "";
            this.btnNew.Text = "";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Int1 = 0;
            this.lblDriver.Location = new System.Drawing.Point(6, 63);
            this.lblDriver.Name = "";
            this.lblDriver.pText1 = "";
            this.lblDriver.pText2 = "";
            this.lblDriver.pText3 = "";
            this.lblDriver.Size = new System.Drawing.Size(37, 19);
            this.lblDriver.TabIndex = 137;
            this.lblDriver.Text = "";
            this.lblDriver.UseCompatibleTextRendering = true;
            // 
            // lblVehicle
            // 
            this.lblVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.Int1 = 0;
            this.lblVehicle.Location = new System.Drawing.Point(289, 63);
            this.lblVehicle.Name = "";
            this.lblVehicle.pText1 = "";
            this.lblVehicle.pText2 = "";
            this.lblVehicle.pText3 = "";
            this.lblVehicle.Size = new System.Drawing.Size(43, 19);
            this.lblVehicle.TabIndex = 138;
            this.lblVehicle.Text = "";
            this.lblVehicle.UseCompatibleTextRendering = true;
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(6, 9);
            this.lblName.Name = "";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(277, 16);
            this.lblName.TabIndex = 133;
            this.lblName.Text = "";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // cmbDriver
            // 
            this.cmbDriver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDriver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriver.FormattingEnabled = true;
            this.cmbDriver.Location = new System.Drawing.Point(6, 85);
            this.cmbDriver.Name = "";
            this.cmbDriver.Size = new System.Drawing.Size(253, 22);
            this.cmbDriver.TabIndex = 3;
            this.cmbDriver.TranslateIt = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("", 9F);
            this.txtName.Location = new System.Drawing.Point(6, 28);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(277, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.dtpStartTime.Location = new System.Drawing.Point(595, 85);
            this.dtpStartTime.Name = "";
            this.dtpStartTime.Size = new System.Drawing.Size(58, 22);
            this.dtpStartTime.TabIndex = 6;
            this.dtpStartTime.UseShortTimeFormat = false;
            this.dtpStartTime.Value = -1;
            this.dtpStartTime.Leave += new System.EventHandler(this.MarkModified);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartDate.Location = new System.Drawing.Point(494, 85);
            this.dtpStartDate.Name = "";
            this.dtpStartDate.Size = new System.Drawing.Size(95, 22);
            this.dtpStartDate.TabIndex = 5;
            this.dtpStartDate.UseShortTimeFormat = false;
            this.dtpStartDate.Value = -1;
            this.dtpStartDate.Leave += new System.EventHandler(this.MarkModified);
            // 
            // lblRoute
            // 
            this.lblRoute.Int1 = 0;
            this.lblRoute.Location = new System.Drawing.Point(289, 9);
            this.lblRoute.Name = "";
            this.lblRoute.pText1 = "";
            this.lblRoute.pText2 = "";
            this.lblRoute.pText3 = "";
            this.lblRoute.Size = new System.Drawing.Size(158, 16);
            this.lblRoute.TabIndex = 132;
            this.lblRoute.Text = "";
            this.lblRoute.UseCompatibleTextRendering = true;
            // 
            // cmbVehicle
            // 
            this.cmbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVehicle.FormattingEnabled = true;
            this.cmbVehicle.Location = new System.Drawing.Point(289, 84);
            this.cmbVehicle.Name = "";
            this.cmbVehicle.Size = new System.Drawing.Size(164, 22);
            this.cmbVehicle.TabIndex = 4;
            this.cmbVehicle.TranslateIt = false;
            // 
            // lblType
            // 
            this.lblType.Int1 = 0;
            this.lblType.Location = new System.Drawing.Point(595, 9);
            this.lblType.Name = "";
            this.lblType.pText1 = "";
            this.lblType.pText2 = "";
            this.lblType.pText3 = "";
            this.lblType.Size = new System.Drawing.Size(119, 16);
            this.lblType.TabIndex = 131;
            this.lblType.Text = "";
            this.lblType.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(683, 63);
            this.lblEnd.Name = "";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(62, 19);
            this.lblEnd.TabIndex = 139;
            this.lblEnd.Text = "";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // btnAddVehicle
            // 
            this.btnAddVehicle.BackColor = System.Drawing.Color.Transparent;
            this.btnAddVehicle.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddVehicle.Checked = false;
            this.btnAddVehicle.Down = false;
            this.btnAddVehicle.FlatAppearance.BorderSize = 0;
            this.btnAddVehicle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddVehicle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddVehicle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddVehicle.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddVehicle.FormNameToStart = "";
            this.btnAddVehicle.Image = Properties.Resources.document_add;
            this.btnAddVehicle.Location = new System.Drawing.Point(459, 84);
            this.btnAddVehicle.Name = "";
            this.btnAddVehicle.RightName = "";
            this.btnAddVehicle.Size = new System.Drawing.Size(18, 23);
            this.btnAddVehicle.TabIndex = 134;
            this.btnAddVehicle.TabStop = false;
            this.btnAddVehicle.Tag = "";
            this.btnAddVehicle.UseVisualStyleBackColor = true;
            this.btnAddVehicle.Click += new System.EventHandler(this.addCarToolStripMenuItem_Click);
            // 
            // btnAddDriver
            // 
            this.btnAddDriver.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDriver.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddDriver.Checked = false;
            this.btnAddDriver.Down = false;
            this.btnAddDriver.FlatAppearance.BorderSize = 0;
            this.btnAddDriver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddDriver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddDriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDriver.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddDriver.FormNameToStart = "";
            this.btnAddDriver.Image = Properties.Resources.document_add;
            this.btnAddDriver.Location = new System.Drawing.Point(265, 84);
            this.btnAddDriver.Name = "";
            this.btnAddDriver.RightName = "";
            this.btnAddDriver.Size = new System.Drawing.Size(18, 23);
            this.btnAddDriver.TabIndex = 136;
            this.btnAddDriver.TabStop = false;
            this.btnAddDriver.Tag = "";
            this.btnAddDriver.UseVisualStyleBackColor = true;
            this.btnAddDriver.Click += new System.EventHandler(this.addCarrierToolStripMenuItem_Click);
            // 
            // btnAddType
            // 
            this.btnAddType.BackColor = System.Drawing.Color.Transparent;
            this.btnAddType.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddType.Checked = false;
            this.btnAddType.Down = false;
            this.btnAddType.FlatAppearance.BorderSize = 0;
            this.btnAddType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddType.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddType.FormNameToStart = "";
            this.btnAddType.Image = Properties.Resources.document_add;
            this.btnAddType.Location = new System.Drawing.Point(720, 28);
            this.btnAddType.Name = "";
            this.btnAddType.RightName = "";
            this.btnAddType.Size = new System.Drawing.Size(18, 23);
            this.btnAddType.TabIndex = 135;
            this.btnAddType.TabStop = false;
            this.btnAddType.Tag = "";
            this.btnAddType.UseVisualStyleBackColor = true;
            this.btnAddType.Click += new System.EventHandler(this.addGroupToolStripMenuItem_Click);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.Int1 = 0;
            this.lblStart.Location = new System.Drawing.Point(494, 63);
            this.lblStart.Name = "";
            this.lblStart.pText1 = "";
            this.lblStart.pText2 = "";
            this.lblStart.pText3 = "";
            this.lblStart.Size = new System.Drawing.Size(71, 19);
            this.lblStart.TabIndex = 140;
            this.lblStart.Text = "";
            this.lblStart.UseCompatibleTextRendering = true;
            // 
            // cmbRoute
            // 
            this.cmbRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoute.FormattingEnabled = true;
            this.cmbRoute.Location = new System.Drawing.Point(289, 28);
            this.cmbRoute.Name = "";
            this.cmbRoute.Size = new System.Drawing.Size(164, 22);
            this.cmbRoute.TabIndex = 1;
            this.cmbRoute.TranslateIt = false;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(595, 28);
            this.cmbType.Name = "";
            this.cmbType.Size = new System.Drawing.Size(119, 22);
            this.cmbType.TabIndex = 2;
            this.cmbType.TranslateIt = false;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageMap);
            this.tabMain.Controls.Add(this.tabPagePlans);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(889, 344);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPageMap
            // 
            this.tabPageMap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageMap.Controls.Add(this.ucMap);
            this.tabPageMap.Controls.Add(this.splMap);
            this.tabPageMap.Controls.Add(this.cpnlSummary);
            this.tabPageMap.Location = new System.Drawing.Point(4, 24);
            this.tabPageMap.Name = "";
            this.tabPageMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMap.Size = new System.Drawing.Size(881, 316);
            this.tabPageMap.TabIndex = 0;
            this.tabPageMap.Text = "";
            // 
            // ucMap
            // 
            this.ucMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMap.Location = new System.Drawing.Point(3, 132);
            this.ucMap.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ucMap.Name = "";
            this.ucMap.Size = new System.Drawing.Size(875, 181);
            this.ucMap.TabIndex = 104;
            // 
            // splMap
            // 
            this.splMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.splMap.Location = new System.Drawing.Point(3, 129);
            this.splMap.Name = "";
            this.splMap.Size = new System.Drawing.Size(875, 3);
            this.splMap.TabIndex = 103;
            this.splMap.TabStop = false;
            // 
            // cpnlSummary
            // 
            this.cpnlSummary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpnlSummary.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnlSummary.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnlSummary.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlSummary.Controls.Add(this.tlpSummary);
            this.cpnlSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlSummary.FullHeight = 126;
            this.cpnlSummary.FullWidth = 200;
            this.cpnlSummary.Int1 = 0;
            this.cpnlSummary.Int2 = 0;
            this.cpnlSummary.Int3 = 0;
            this.cpnlSummary.Int4 = 0;
            this.cpnlSummary.Location = new System.Drawing.Point(3, 3);
            this.cpnlSummary.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnlSummary.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnlSummary.Name = "";
            this.cpnlSummary.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlSummary.Size = new System.Drawing.Size(875, 126);
            this.cpnlSummary.Str1 = null;
            this.cpnlSummary.Str2 = null;
            this.cpnlSummary.Str3 = null;
            this.cpnlSummary.Str4 = null;
            this.cpnlSummary.TabIndex = 100;
            this.cpnlSummary.Title = "";
            this.cpnlSummary.TitleAntiAlias = false;
            this.cpnlSummary.TitleFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlSummary.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpnlSummary.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpnlSummary.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tlpSummary
            // 
            this.tlpSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSummary.ColumnCount = 3;
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSummary.Controls.Add(this.grpRight, 2, 0);
            this.tlpSummary.Controls.Add(this.grpLeft, 0, 0);
            this.tlpSummary.Location = new System.Drawing.Point(6, 26);
            this.tlpSummary.Name = "";
            this.tlpSummary.RowCount = 1;
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSummary.Size = new System.Drawing.Size(864, 95);
            this.tlpSummary.TabIndex = 0;
            // 
            // grpRight
            // 
            this.grpRight.AutoSize = true;
            this.grpRight.BackColor = System.Drawing.Color.Transparent;
            this.grpRight.Controls.Add(this.flpRight);
            this.grpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRight.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.grpRight.ForeColor = System.Drawing.Color.DarkGreen;
            this.grpRight.Location = new System.Drawing.Point(438, 3);
            this.grpRight.Name = "";
            this.grpRight.Size = new System.Drawing.Size(423, 89);
            this.grpRight.TabIndex = 105;
            this.grpRight.TabStop = false;
            this.grpRight.Text = "";
            // 
            // flpRight
            // 
            this.flpRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpRight.BackColor = System.Drawing.Color.Transparent;
            this.flpRight.Controls.Add(this.tsRight);
            this.flpRight.Controls.Add(this.lblRightCaption1);
            this.flpRight.Controls.Add(this.lblRightValue1);
            this.flpRight.Controls.Add(this.lblRightCaption2);
            this.flpRight.Controls.Add(this.lblRightValue2);
            this.flpRight.Controls.Add(this.lblRightCaption3);
            this.flpRight.Controls.Add(this.lblRightValue3);
            this.flpRight.Controls.Add(this.lblRightValue4);
            this.flpRight.Controls.Add(this.lblRightCaption4);
            this.flpRight.Controls.Add(this.lblRightValue5);
            this.flpRight.Controls.Add(this.lblRightValue6);
            this.flpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRight.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.flpRight.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.flpRight.Location = new System.Drawing.Point(3, 18);
            this.flpRight.Name = "";
            this.flpRight.Size = new System.Drawing.Size(417, 68);
            this.flpRight.TabIndex = 96;
            // 
            // tsRight
            // 
            this.tsRight.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRight.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsRight.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsRight.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsRight.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbRight});
            this.tsRight.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsRight.Location = new System.Drawing.Point(0, 0);
            this.tsRight.Name = "";
            this.tsRight.Size = new System.Drawing.Size(21, 25);
            this.tsRight.TabIndex = 88;
            this.tsRight.Text = "";
            // 
            // ddbRight
            // 
            this.ddbRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbRight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRightSelect,
            this.mnuRightAdd,
            this.mnuRightEdit});
            this.ddbRight.Image = ((System.Drawing.Image)(resources.GetObject("ddbRight.Image")));
            this.ddbRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbRight.Name = "";
            this.ddbRight.ShowDropDownArrow = false;
            this.ddbRight.Size = new System.Drawing.Size(19, 20);
            this.ddbRight.DropDownOpened += new System.EventHandler(this.cMenuRoadPlan_Opening_2);
            // 
            // mnuRightSelect
            // 
            this.mnuRightSelect.Image = ((System.Drawing.Image)(resources.GetObject("mnuRightSelect.Image")));
            this.mnuRightSelect.Name = "";
            this.mnuRightSelect.Size = new System.Drawing.Size(141, 22);
            this.mnuRightSelect.Tag = "";
            this.mnuRightSelect.Text = "";
            this.mnuRightSelect.Click += new System.EventHandler(this.btnSelectPartner_Click);
            // 
            // mnuRightAdd
            // 
            this.mnuRightAdd.Image = Properties.Resources.document_add;
            this.mnuRightAdd.Name = "";
            this.mnuRightAdd.Size = new System.Drawing.Size(141, 22);
            this.mnuRightAdd.Tag = "";
            this.mnuRightAdd.Text = "";
            this.mnuRightAdd.Click += new System.EventHandler(this.addNewPointToWaypointsTB);
            // 
            // mnuRightEdit
            // 
            this.mnuRightEdit.Image = Properties.Resources.Edit_new;
            this.mnuRightEdit.Name = "";
            this.mnuRightEdit.Size = new System.Drawing.Size(141, 22);
            this.mnuRightEdit.Tag = "";
            this.mnuRightEdit.Text = "";
            this.mnuRightEdit.Click += new System.EventHandler(this.modifyAddressToolStripMenuItem_Click);
            // 
            // lblRightCaption1
            // 
            this.lblRightCaption1.AutoSize = true;
            this.lblRightCaption1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightCaption1.ForeColor = System.Drawing.Color.DimGray;
            this.lblRightCaption1.Int1 = 0;
            this.lblRightCaption1.Location = new System.Drawing.Point(24, 0);
            this.lblRightCaption1.Name = "";
            this.lblRightCaption1.pText1 = "";
            this.lblRightCaption1.pText2 = "";
            this.lblRightCaption1.pText3 = "";
            this.lblRightCaption1.Size = new System.Drawing.Size(48, 19);
            this.lblRightCaption1.TabIndex = 133;
            this.lblRightCaption1.Text = "";
            this.lblRightCaption1.UseCompatibleTextRendering = true;
            // 
            // lblRightValue1
            // 
            this.lblRightValue1.AutoSize = true;
            this.lblRightValue1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightValue1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRightValue1.Int1 = 0;
            this.lblRightValue1.Location = new System.Drawing.Point(78, 0);
            this.lblRightValue1.Name = "";
            this.lblRightValue1.pText1 = "";
            this.lblRightValue1.pText2 = "";
            this.lblRightValue1.pText3 = "";
            this.lblRightValue1.Size = new System.Drawing.Size(8, 19);
            this.lblRightValue1.TabIndex = 133;
            this.lblRightValue1.Text = "";
            this.lblRightValue1.UseCompatibleTextRendering = true;
            // 
            // lblRightCaption2
            // 
            this.lblRightCaption2.AutoSize = true;
            this.lblRightCaption2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightCaption2.ForeColor = System.Drawing.Color.DimGray;
            this.lblRightCaption2.Int1 = 0;
            this.lblRightCaption2.Location = new System.Drawing.Point(92, 0);
            this.lblRightCaption2.Name = "";
            this.lblRightCaption2.pText1 = "";
            this.lblRightCaption2.pText2 = "";
            this.lblRightCaption2.pText3 = "";
            this.lblRightCaption2.Size = new System.Drawing.Size(44, 19);
            this.lblRightCaption2.TabIndex = 133;
            this.lblRightCaption2.Text = "";
            this.lblRightCaption2.UseCompatibleTextRendering = true;
            // 
            // lblRightValue2
            // 
            this.lblRightValue2.AutoSize = true;
            this.flpRight.SetFlowBreak(this.lblRightValue2, true);
            this.lblRightValue2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightValue2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRightValue2.Int1 = 0;
            this.lblRightValue2.Location = new System.Drawing.Point(142, 0);
            this.lblRightValue2.Name = "";
            this.lblRightValue2.pText1 = "";
            this.lblRightValue2.pText2 = "";
            this.lblRightValue2.pText3 = "";
            this.lblRightValue2.Size = new System.Drawing.Size(8, 19);
            this.lblRightValue2.TabIndex = 133;
            this.lblRightValue2.Text = "";
            this.lblRightValue2.UseCompatibleTextRendering = true;
            // 
            // lblRightCaption3
            // 
            this.lblRightCaption3.AutoSize = true;
            this.lblRightCaption3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightCaption3.ForeColor = System.Drawing.Color.DimGray;
            this.lblRightCaption3.Int1 = 0;
            this.lblRightCaption3.Location = new System.Drawing.Point(3, 25);
            this.lblRightCaption3.Name = "";
            this.lblRightCaption3.pText1 = "";
            this.lblRightCaption3.pText2 = "";
            this.lblRightCaption3.pText3 = "";
            this.lblRightCaption3.Size = new System.Drawing.Size(71, 19);
            this.lblRightCaption3.TabIndex = 133;
            this.lblRightCaption3.Text = "";
            this.lblRightCaption3.UseCompatibleTextRendering = true;
            // 
            // lblRightValue3
            // 
            this.lblRightValue3.AutoSize = true;
            this.lblRightValue3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightValue3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRightValue3.Int1 = 0;
            this.lblRightValue3.Location = new System.Drawing.Point(80, 25);
            this.lblRightValue3.Name = "";
            this.lblRightValue3.pText1 = "";
            this.lblRightValue3.pText2 = "";
            this.lblRightValue3.pText3 = "";
            this.lblRightValue3.Size = new System.Drawing.Size(8, 19);
            this.lblRightValue3.TabIndex = 133;
            this.lblRightValue3.Text = "";
            this.lblRightValue3.UseCompatibleTextRendering = true;
            // 
            // lblRightValue4
            // 
            this.lblRightValue4.AutoSize = true;
            this.flpRight.SetFlowBreak(this.lblRightValue4, true);
            this.lblRightValue4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightValue4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRightValue4.Int1 = 0;
            this.lblRightValue4.Location = new System.Drawing.Point(94, 25);
            this.lblRightValue4.Name = "";
            this.lblRightValue4.pText1 = "";
            this.lblRightValue4.pText2 = "";
            this.lblRightValue4.pText3 = "";
            this.lblRightValue4.Size = new System.Drawing.Size(8, 19);
            this.lblRightValue4.TabIndex = 133;
            this.lblRightValue4.Text = "";
            this.lblRightValue4.UseCompatibleTextRendering = true;
            // 
            // lblRightCaption4
            // 
            this.lblRightCaption4.AutoSize = true;
            this.lblRightCaption4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightCaption4.ForeColor = System.Drawing.Color.DimGray;
            this.lblRightCaption4.Int1 = 0;
            this.lblRightCaption4.Location = new System.Drawing.Point(3, 44);
            this.lblRightCaption4.Name = "";
            this.lblRightCaption4.pText1 = "";
            this.lblRightCaption4.pText2 = "";
            this.lblRightCaption4.pText3 = "";
            this.lblRightCaption4.Size = new System.Drawing.Size(62, 19);
            this.lblRightCaption4.TabIndex = 150;
            this.lblRightCaption4.Text = "";
            this.lblRightCaption4.UseCompatibleTextRendering = true;
            // 
            // lblRightValue5
            // 
            this.lblRightValue5.AutoSize = true;
            this.lblRightValue5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightValue5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRightValue5.Int1 = 0;
            this.lblRightValue5.Location = new System.Drawing.Point(71, 44);
            this.lblRightValue5.Name = "";
            this.lblRightValue5.pText1 = "";
            this.lblRightValue5.pText2 = "";
            this.lblRightValue5.pText3 = "";
            this.lblRightValue5.Size = new System.Drawing.Size(8, 19);
            this.lblRightValue5.TabIndex = 133;
            this.lblRightValue5.Text = "";
            this.lblRightValue5.UseCompatibleTextRendering = true;
            // 
            // lblRightValue6
            // 
            this.lblRightValue6.AutoSize = true;
            this.flpRight.SetFlowBreak(this.lblRightValue6, true);
            this.lblRightValue6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightValue6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRightValue6.Int1 = 0;
            this.lblRightValue6.Location = new System.Drawing.Point(85, 44);
            this.lblRightValue6.Name = "";
            this.lblRightValue6.pText1 = "";
            this.lblRightValue6.pText2 = "";
            this.lblRightValue6.pText3 = "";
            this.lblRightValue6.Size = new System.Drawing.Size(8, 19);
            this.lblRightValue6.TabIndex = 133;
            this.lblRightValue6.Text = "";
            this.lblRightValue6.UseCompatibleTextRendering = true;
            // 
            // grpLeft
            // 
            this.grpLeft.AutoSize = true;
            this.grpLeft.BackColor = System.Drawing.Color.Transparent;
            this.grpLeft.Controls.Add(this.flpLeft);
            this.grpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLeft.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.grpLeft.ForeColor = System.Drawing.Color.DarkGreen;
            this.grpLeft.Location = new System.Drawing.Point(3, 3);
            this.grpLeft.Name = "";
            this.grpLeft.Size = new System.Drawing.Size(423, 89);
            this.grpLeft.TabIndex = 105;
            this.grpLeft.TabStop = false;
            this.grpLeft.Text = "";
            // 
            // flpLeft
            // 
            this.flpLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpLeft.BackColor = System.Drawing.Color.Transparent;
            this.flpLeft.Controls.Add(this.tsLeft);
            this.flpLeft.Controls.Add(this.lblLeftCaption1);
            this.flpLeft.Controls.Add(this.lblLeftValue1);
            this.flpLeft.Controls.Add(this.lblLeftCaption2);
            this.flpLeft.Controls.Add(this.lblLeftValue2);
            this.flpLeft.Controls.Add(this.lblLeftCaption3);
            this.flpLeft.Controls.Add(this.lblLeftValue3);
            this.flpLeft.Controls.Add(this.lblLeftValue4);
            this.flpLeft.Controls.Add(this.lblLeftCaption4);
            this.flpLeft.Controls.Add(this.lblLeftValue5);
            this.flpLeft.Controls.Add(this.lblLeftValue6);
            this.flpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpLeft.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.flpLeft.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.flpLeft.Location = new System.Drawing.Point(3, 18);
            this.flpLeft.Name = "";
            this.flpLeft.Size = new System.Drawing.Size(417, 68);
            this.flpLeft.TabIndex = 96;
            // 
            // tsLeft
            // 
            this.tsLeft.Dock = System.Windows.Forms.DockStyle.None;
            this.tsLeft.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsLeft.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsLeft.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbLeft});
            this.tsLeft.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsLeft.Location = new System.Drawing.Point(0, 0);
            this.tsLeft.Name = "";
            this.tsLeft.Size = new System.Drawing.Size(21, 25);
            this.tsLeft.TabIndex = 88;
            this.tsLeft.Text = "";
            // 
            // ddbLeft
            // 
            this.ddbLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddbLeft.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLeftSelect,
            this.mnuLeftAdd,
            this.mnuLeftEdit});
            this.ddbLeft.Image = ((System.Drawing.Image)(resources.GetObject("ddbLeft.Image")));
            this.ddbLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbLeft.Name = "";
            this.ddbLeft.ShowDropDownArrow = false;
            this.ddbLeft.Size = new System.Drawing.Size(19, 20);
            this.ddbLeft.DropDownOpened += new System.EventHandler(this.cMenuRoadPlan_Opening_1);
            // 
            // mnuLeftSelect
            // 
            this.mnuLeftSelect.Image = ((System.Drawing.Image)(resources.GetObject("mnuLeftSelect.Image")));
            this.mnuLeftSelect.Name = "";
            this.mnuLeftSelect.Size = new System.Drawing.Size(141, 22);
            this.mnuLeftSelect.Tag = "";
            this.mnuLeftSelect.Text = "";
            this.mnuLeftSelect.Click += new System.EventHandler(this.btnSelectPartner_Click);
            // 
            // mnuLeftAdd
            // 
            this.mnuLeftAdd.Image = Properties.Resources.document_add;
            this.mnuLeftAdd.Name = "";
            this.mnuLeftAdd.Size = new System.Drawing.Size(141, 22);
            this.mnuLeftAdd.Tag = "";
            this.mnuLeftAdd.Text = "";
            this.mnuLeftAdd.Click += new System.EventHandler(this.addNewPointToWaypointsTB);
            // 
            // mnuLeftEdit
            // 
            this.mnuLeftEdit.Image = Properties.Resources.Edit_new;
            this.mnuLeftEdit.Name = "";
            this.mnuLeftEdit.Size = new System.Drawing.Size(141, 22);
            this.mnuLeftEdit.Tag = "";
            this.mnuLeftEdit.Text = "";
            this.mnuLeftEdit.Click += new System.EventHandler(this.modifyAddressToolStripMenuItem_Click);
            // 
            // lblLeftCaption1
            // 
            this.lblLeftCaption1.AutoSize = true;
            this.lblLeftCaption1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftCaption1.ForeColor = System.Drawing.Color.DimGray;
            this.lblLeftCaption1.Int1 = 0;
            this.lblLeftCaption1.Location = new System.Drawing.Point(24, 0);
            this.lblLeftCaption1.Name = "";
            this.lblLeftCaption1.pText1 = "";
            this.lblLeftCaption1.pText2 = "";
            this.lblLeftCaption1.pText3 = "";
            this.lblLeftCaption1.Size = new System.Drawing.Size(48, 19);
            this.lblLeftCaption1.TabIndex = 133;
            this.lblLeftCaption1.Text = "";
            this.lblLeftCaption1.UseCompatibleTextRendering = true;
            // 
            // lblLeftValue1
            // 
            this.lblLeftValue1.AutoSize = true;
            this.lblLeftValue1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftValue1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLeftValue1.Int1 = 0;
            this.lblLeftValue1.Location = new System.Drawing.Point(78, 0);
            this.lblLeftValue1.Name = "";
            this.lblLeftValue1.pText1 = "";
            this.lblLeftValue1.pText2 = "";
            this.lblLeftValue1.pText3 = "";
            this.lblLeftValue1.Size = new System.Drawing.Size(8, 19);
            this.lblLeftValue1.TabIndex = 133;
            this.lblLeftValue1.Text = "";
            this.lblLeftValue1.UseCompatibleTextRendering = true;
            // 
            // lblLeftCaption2
            // 
            this.lblLeftCaption2.AutoSize = true;
            this.lblLeftCaption2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftCaption2.ForeColor = System.Drawing.Color.DimGray;
            this.lblLeftCaption2.Int1 = 0;
            this.lblLeftCaption2.Location = new System.Drawing.Point(92, 0);
            this.lblLeftCaption2.Name = "";
            this.lblLeftCaption2.pText1 = "";
            this.lblLeftCaption2.pText2 = "";
            this.lblLeftCaption2.pText3 = "";
            this.lblLeftCaption2.Size = new System.Drawing.Size(44, 19);
            this.lblLeftCaption2.TabIndex = 133;
            this.lblLeftCaption2.Text = "";
            this.lblLeftCaption2.UseCompatibleTextRendering = true;
            // 
            // lblLeftValue2
            // 
            this.lblLeftValue2.AutoSize = true;
            this.flpLeft.SetFlowBreak(this.lblLeftValue2, true);
            this.lblLeftValue2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftValue2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLeftValue2.Int1 = 0;
            this.lblLeftValue2.Location = new System.Drawing.Point(142, 0);
            this.lblLeftValue2.Name = "";
            this.lblLeftValue2.pText1 = "";
            this.lblLeftValue2.pText2 = "";
            this.lblLeftValue2.pText3 = "";
            this.lblLeftValue2.Size = new System.Drawing.Size(8, 19);
            this.lblLeftValue2.TabIndex = 133;
            this.lblLeftValue2.Text = "";
            this.lblLeftValue2.UseCompatibleTextRendering = true;
            // 
            // lblLeftCaption3
            // 
            this.lblLeftCaption3.AutoSize = true;
            this.lblLeftCaption3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftCaption3.ForeColor = System.Drawing.Color.DimGray;
            this.lblLeftCaption3.Int1 = 0;
            this.lblLeftCaption3.Location = new System.Drawing.Point(3, 25);
            this.lblLeftCaption3.Name = "";
            this.lblLeftCaption3.pText1 = "";
            this.lblLeftCaption3.pText2 = "";
            this.lblLeftCaption3.pText3 = "";
            this.lblLeftCaption3.Size = new System.Drawing.Size(71, 19);
            this.lblLeftCaption3.TabIndex = 133;
            this.lblLeftCaption3.Text = "";
            this.lblLeftCaption3.UseCompatibleTextRendering = true;
            // 
            // lblLeftValue3
            // 
            this.lblLeftValue3.AutoSize = true;
            this.lblLeftValue3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftValue3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLeftValue3.Int1 = 0;
            this.lblLeftValue3.Location = new System.Drawing.Point(80, 25);
            this.lblLeftValue3.Name = "";
            this.lblLeftValue3.pText1 = "";
            this.lblLeftValue3.pText2 = "";
            this.lblLeftValue3.pText3 = "";
            this.lblLeftValue3.Size = new System.Drawing.Size(8, 19);
            this.lblLeftValue3.TabIndex = 133;
            this.lblLeftValue3.Text = "";
            this.lblLeftValue3.UseCompatibleTextRendering = true;
            // 
            // lblLeftValue4
            // 
            this.lblLeftValue4.AutoSize = true;
            this.flpLeft.SetFlowBreak(this.lblLeftValue4, true);
            this.lblLeftValue4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftValue4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLeftValue4.Int1 = 0;
            this.lblLeftValue4.Location = new System.Drawing.Point(94, 25);
            this.lblLeftValue4.Name = "";
            this.lblLeftValue4.pText1 = "";
            this.lblLeftValue4.pText2 = "";
            this.lblLeftValue4.pText3 = "";
            this.lblLeftValue4.Size = new System.Drawing.Size(8, 19);
            this.lblLeftValue4.TabIndex = 133;
            this.lblLeftValue4.Text = "";
            this.lblLeftValue4.UseCompatibleTextRendering = true;
            // 
            // lblLeftCaption4
            // 
            this.lblLeftCaption4.AutoSize = true;
            this.lblLeftCaption4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftCaption4.ForeColor = System.Drawing.Color.DimGray;
            this.lblLeftCaption4.Int1 = 0;
            this.lblLeftCaption4.Location = new System.Drawing.Point(3, 44);
            this.lblLeftCaption4.Name = "";
            this.lblLeftCaption4.pText1 = "";
            this.lblLeftCaption4.pText2 = "";
            this.lblLeftCaption4.pText3 = "";
            this.lblLeftCaption4.Size = new System.Drawing.Size(62, 19);
            this.lblLeftCaption4.TabIndex = 150;
            this.lblLeftCaption4.Text = "";
            this.lblLeftCaption4.UseCompatibleTextRendering = true;
            // 
            // lblLeftValue5
            // 
            this.lblLeftValue5.AutoSize = true;
            this.lblLeftValue5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftValue5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLeftValue5.Int1 = 0;
            this.lblLeftValue5.Location = new System.Drawing.Point(71, 44);
            this.lblLeftValue5.Name = "";
            this.lblLeftValue5.pText1 = "";
            this.lblLeftValue5.pText2 = "";
            this.lblLeftValue5.pText3 = "";
            this.lblLeftValue5.Size = new System.Drawing.Size(8, 19);
            this.lblLeftValue5.TabIndex = 133;
            this.lblLeftValue5.Text = "";
            this.lblLeftValue5.UseCompatibleTextRendering = true;
            // 
            // lblLeftValue6
            // 
            this.lblLeftValue6.AutoSize = true;
            this.flpLeft.SetFlowBreak(this.lblLeftValue6, true);
            this.lblLeftValue6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftValue6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLeftValue6.Int1 = 0;
            this.lblLeftValue6.Location = new System.Drawing.Point(85, 44);
            this.lblLeftValue6.Name = "";
            this.lblLeftValue6.pText1 = "";
            this.lblLeftValue6.pText2 = "";
            this.lblLeftValue6.pText3 = "";
            this.lblLeftValue6.Size = new System.Drawing.Size(8, 19);
            this.lblLeftValue6.TabIndex = 133;
            this.lblLeftValue6.Text = "";
            this.lblLeftValue6.UseCompatibleTextRendering = true;
            // 
            // tabPagePlans
            // 
            this.tabPagePlans.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPagePlans.Controls.Add(this.pnlPlans);
            this.tabPagePlans.Controls.Add(this.lblPlansTitle);
            this.tabPagePlans.Location = new System.Drawing.Point(4, 24);
            this.tabPagePlans.Name = "";
            this.tabPagePlans.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlans.Size = new System.Drawing.Size(881, 316);
            this.tabPagePlans.TabIndex = 1;
            this.tabPagePlans.Text = "";
            // 
            // pnlPlans
            // 
            this.pnlPlans.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlPlans.Controls.Add(this.pnlGrid);
            this.pnlPlans.Controls.Add(this.pnlGridButtons);
            this.pnlPlans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPlans.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlPlans.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlPlans.Location = new System.Drawing.Point(3, 33);
            this.pnlPlans.Name = "";
            this.pnlPlans.Padding = new System.Windows.Forms.Padding(1);
            this.pnlPlans.Size = new System.Drawing.Size(892, 382);
            this.pnlPlans.TabIndex = 97;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrid.Controls.Add(this.grdPlans);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(1, 29);
            this.pnlGrid.Name = "";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlGrid.Size = new System.Drawing.Size(890, 352);
            this.pnlGrid.TabIndex = 93;
            // 
            // grdPlans
            // 
            this.grdPlans.AllowUserToAddRows = false;
            this.grdPlans.AllowUserToDeleteRows = false;
            this.grdPlans.BackgroundColor = System.Drawing.Color.White;
            this.grdPlans.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cellStyleHeaders.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyleHeaders.BackColor = System.Drawing.SystemColors.Control;
            cellStyleHeaders.Font = new System.Drawing.Font("", 9F);
            cellStyleHeaders.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyleHeaders.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyleHeaders.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyleHeaders.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPlans.ColumnHeadersDefaultCellStyle = cellStyleHeaders;
            this.grdPlans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyleDefault.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyleDefault.BackColor = System.Drawing.SystemColors.Window;
            cellStyleDefault.Font = new System.Drawing.Font("", 8F);
            cellStyleDefault.ForeColor = System.Drawing.Color.DimGray;
            cellStyleDefault.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyleDefault.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyleDefault.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPlans.DefaultCellStyle = cellStyleDefault;
            this.grdPlans.DisplayBlobRectangle = true;
            this.grdPlans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPlans.GridSettings = this.grsWhiteWhite;
            this.grdPlans.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdPlans.HiddenFields")));
            this.grdPlans.Language = null;
            this.grdPlans.Location = new System.Drawing.Point(0, 1);
            this.grdPlans.MenuImageList = null;
            this.grdPlans.Name = "";
            this.grdPlans.NoOrderFields = "";
            this.grdPlans.OrderingColumnDiffColor = true;
            this.grdPlans.ReadOnly = true;
            this.grdPlans.RowHeadersWidth = 25;
            this.grdPlans.RowTemplate.Height = 17;
            this.grdPlans.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPlans.ShowChecks = false;
            this.grdPlans.ShowColProp = true;
            this.grdPlans.ShowExport = true;
            this.grdPlans.ShowZeros = true;
            this.grdPlans.Size = new System.Drawing.Size(890, 351);
            this.grdPlans.TabIndex = 93;
            this.grdPlans.TabStop = false;
            this.grdPlans.WrapTitle = false;
            this.grdPlans.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.btnSetup_Click);
            this.grdPlans.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMarks_CellDoubleClick);
            // 
            // pnlGridButtons
            // 
            this.pnlGridButtons.Controls.Add(this.btnDelete);
            this.pnlGridButtons.Controls.Add(this.btnEdit);
            this.pnlGridButtons.Controls.Add(this.btnAdd);
            this.pnlGridButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridButtons.Gradient = true;
            this.pnlGridButtons.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlGridButtons.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGridButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlGridButtons.Name = "";
            this.pnlGridButtons.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlGridButtons.Size = new System.Drawing.Size(890, 28);
            this.pnlGridButtons.TabIndex = 92;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(175, 0);
            this.btnDelete.Name = "";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDeleteTimeCounts_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEditTimeCounts_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAdd.Checked = false;
            this.btnAdd.Down = false;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAdd.FormNameToStart = "";
            this.btnAdd.Image = Properties.Resources.document_add;
            this.btnAdd.Location = new System.Drawing.Point(3, 0);
            this.btnAdd.Name = "";
            this.btnAdd.RightName = "";
            this.btnAdd.Size = new System.Drawing.Size(75, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnEditTimeCounts_Click);
            // 
            // lblPlansTitle
            // 
            this.lblPlansTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPlansTitle.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.lblPlansTitle.Int1 = 0;
            this.lblPlansTitle.Location = new System.Drawing.Point(3, 3);
            this.lblPlansTitle.Name = "";
            this.lblPlansTitle.pText1 = "";
            this.lblPlansTitle.pText2 = "";
            this.lblPlansTitle.pText3 = "";
            this.lblPlansTitle.Size = new System.Drawing.Size(892, 30);
            this.lblPlansTitle.TabIndex = 15;
            this.lblPlansTitle.Text = "";
            this.lblPlansTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlansTitle.UseCompatibleTextRendering = true;
            // 
            // tsExtra
            // 
            this.tsExtra.AutoSize = false;
            this.tsExtra.CanOverflow = false;
            this.tsExtra.Dock = System.Windows.Forms.DockStyle.None;
            this.tsExtra.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.tsExtra.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsExtra.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsExtra.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsExtra.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsExtra.Location = new System.Drawing.Point(0, 23);
            this.tsExtra.Name = "";
            this.tsExtra.Size = new System.Drawing.Size(21, 25);
            this.tsExtra.TabIndex = 88;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEndTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.dtpEndTime.Location = new System.Drawing.Point(780, 85);
            this.dtpEndTime.Name = "";
            this.dtpEndTime.Size = new System.Drawing.Size(58, 22);
            this.dtpEndTime.TabIndex = 8;
            this.dtpEndTime.UseShortTimeFormat = false;
            this.dtpEndTime.Value = -1;
            this.dtpEndTime.Leave += new System.EventHandler(this.MarkModified);
            // 
            // dlgRoadPlan_Simple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 495);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "";
            this.SaveSettings = true;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSpecification_FormClosing);
            this.Load += new System.EventHandler(this.dlgRoadPlan_Simple_Activated);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.flpInfo.ResumeLayout(false);
            this.flpInfo.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageMap.ResumeLayout(false);
            this.cpnlSummary.ResumeLayout(false);
            this.tlpSummary.ResumeLayout(false);
            this.tlpSummary.PerformLayout();
            this.grpRight.ResumeLayout(false);
            this.flpRight.ResumeLayout(false);
            this.flpRight.PerformLayout();
            this.tsRight.ResumeLayout(false);
            this.tsRight.PerformLayout();
            this.grpLeft.ResumeLayout(false);
            this.flpLeft.ResumeLayout(false);
            this.flpLeft.PerformLayout();
            this.tsLeft.ResumeLayout(false);
            this.tsLeft.PerformLayout();
            this.tabPagePlans.ResumeLayout(false);
            this.pnlPlans.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlans)).EndInit();
            this.pnlGridButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
