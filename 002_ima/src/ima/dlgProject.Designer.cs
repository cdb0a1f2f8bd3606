using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO.Compression;
using System.Data.OleDb;
#pragma warning disable 114
namespace ima
{
	public partial class dlgProject : Repository.dlgLeftMenuBase
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgProject));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblProjectName = new pComponents.pLabel();
			this.txtProjectName = new pComponents.pTextBox();
			this.cmsHistory = new pComponents.pContextMenuStrip();
			this.mnuHistory = new System.Windows.Forms.ToolStripMenuItem();
			this.txtProjectId = new pComponents.pTextBox();
			this.lblProjectId = new pComponents.pLabel();
			this.tabProject = new pComponents.pTabControl();
			this.tpMain = new System.Windows.Forms.TabPage();
			this.hpDeviceDirection = new ima.UserControls.ucHuePicker();
			this.cbProfileType = new pComponents.pComboBox();
			this.lblDeviceDirection = new pComponents.pLabel();
			this.lblProfileType = new pComponents.pLabel();
			this.chkShow = new pComponents.pCheckBox();
			this.cbDeviceType = new pComponents.pComboBox();
			this.lblDeviceType = new pComponents.pLabel();
			this.lblStartTime = new pComponents.pLabel();
			this.lblEndTime = new pComponents.pLabel();
			this.btnStartTime = new pComponents.pToolButton();
			this.btnEndTime = new pComponents.pToolButton();
			this.cbStartTime = new pComponents.pComboBox();
			this.cbEndTime = new pComponents.pComboBox();
			this.dtpStartDate = new pComponents.pSpecialDateTimePicker();
			this.lblStartDate = new pComponents.pLabel();
			this.dtpEndDate = new pComponents.pSpecialDateTimePicker();
			this.lblEndDate = new pComponents.pLabel();
			this.tpDescription = new System.Windows.Forms.TabPage();
			this.rtbDescription = new ima.ucRichEdit();
			this.lblDescription = new pComponents.pLabel();
			this.tpData = new System.Windows.Forms.TabPage();
			this.pnlData = new pComponents.pPanel();
			this.chkCommonDataProject = new pComponents.pCheckBox();
			this.lblDataHeader = new pComponents.pLabel();
			this.pnlDataGrid = new pComponents.pPanel();
			this.grdData = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlDataToolbar = new pComponents.pPanel();
			this.tsData = new pComponents.pToolStrip();
			this.tsbDataAdd = new System.Windows.Forms.ToolStripButton();
			this.tsbDataEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbDataRefresh = new System.Windows.Forms.ToolStripButton();
			this.pnlDataLegend = new pComponents.pPanel();
			this.tlpDataLegend = new pComponents.pTableLayoutPanel();
			this.pnlLegendOldColor = new pComponents.pPanel();
			this.lblLegendNew = new pComponents.pLabel();
			this.pnlLegendNewColor = new pComponents.pPanel();
			this.lblLegendOld = new pComponents.pLabel();
			this.tpPreconfiguration = new System.Windows.Forms.TabPage();
			this.pnlPreconfiguration = new pComponents.pPanel();
			this.pnlPreconfigurationGrid = new pComponents.pPanel();
			this.grdPreconfiguration = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlPreconfigurationSeparator = new pComponents.pPanel();
			this.pnlPreconfigurationLegend = new pComponents.pPanel();
			this.tlpPreconfigurationLegend = new pComponents.pTableLayoutPanel();
			this.lblLegendInfo = new pComponents.pLabel();
			this.lblLegendCustom = new pComponents.pLabel();
			this.pnlLegendCustomColor = new pComponents.pPanel();
			this.lblLegendOldItems = new pComponents.pLabel();
			this.lblLegendDataSet = new pComponents.pLabel();
			this.pnlLegendDataSetColor = new pComponents.pPanel();
			this.pnlLegendOldItemsColor = new pComponents.pPanel();
			this.pnlPreconfigurationButtons = new pComponents.pPanel();
			this.btnPreconfigurationRemove = new pComponents.pToolButton();
			this.btnPreconfigurationEdit = new pComponents.pToolButton();
			this.btnPreconfigurationNew = new pComponents.pToolButton();
			this.lblPreconfigurationHeader = new pComponents.pLabel();
			this.tpServices = new System.Windows.Forms.TabPage();
			this.pnlServices = new pComponents.pPanel();
			this.pnlServicesGrid = new pComponents.pPanel();
			this.grdServices = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlServicesSeparator = new pComponents.pPanel();
			this.pnlServicesButtons = new pComponents.pPanel();
			this.btnServiceRemove = new pComponents.pToolButton();
			this.btnServiceEdit = new pComponents.pToolButton();
			this.btnServiceNew = new pComponents.pToolButton();
			this.lblServicesHeader = new pComponents.pLabel();
			this.tpMonitoring = new System.Windows.Forms.TabPage();
			this.pnlMonitoring = new pComponents.pPanel();
			this.pnlDnsServers = new pComponents.pPanel();
			this.grdDnsServers = new pComponents.pDBGridViewSpecial_Ima2();
			this.lblDnsServers = new pComponents.pLabel();
			this.splMonitoring = new pComponents.pSplitter();
			this.pnlMonitoringServices = new pComponents.pPanel();
			this.grdMonitoringServices = new pComponents.pDBGridViewSpecial_Ima2();
			this.lblMonitoringHeader = new pComponents.pLabel();
			this.lblMenuProject = new pComponents.pLabel();
			this.lblMenuGeneral = new pComponents.pLabel();
			this.lblMenuData = new pComponents.pLabel();
			this.lblMenuPreconfiguration = new pComponents.pLabel();
			this.btnTestEmail = new pComponents.pButton();
			this.flpMenu = new pComponents.Basic.pFlowLayoutPanel();
			this.lblMenuCdpServer = new pComponents.pLabel();
			this.lblMenuPreconfigurationList = new pComponents.pLabel();
			this.pnlLeftMenu.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.cmsHistory.SuspendLayout();
			this.tabProject.SuspendLayout();
			this.tpMain.SuspendLayout();
			this.tpDescription.SuspendLayout();
			this.tpData.SuspendLayout();
			this.pnlData.SuspendLayout();
			this.pnlDataGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.pnlDataToolbar.SuspendLayout();
			this.tsData.SuspendLayout();
			this.pnlDataLegend.SuspendLayout();
			this.tlpDataLegend.SuspendLayout();
			this.tpPreconfiguration.SuspendLayout();
			this.pnlPreconfiguration.SuspendLayout();
			this.pnlPreconfigurationGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPreconfiguration)).BeginInit();
			this.pnlPreconfigurationLegend.SuspendLayout();
			this.tlpPreconfigurationLegend.SuspendLayout();
			this.pnlPreconfigurationButtons.SuspendLayout();
			this.tpServices.SuspendLayout();
			this.pnlServices.SuspendLayout();
			this.pnlServicesGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdServices)).BeginInit();
			this.pnlServicesButtons.SuspendLayout();
			this.tpMonitoring.SuspendLayout();
			this.pnlMonitoring.SuspendLayout();
			this.pnlDnsServers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDnsServers)).BeginInit();
			this.pnlMonitoringServices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMonitoringServices)).BeginInit();
			this.flpMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.flpMenu);
			this.pnlLeftMenu.Size = new System.Drawing.Size(200, 476);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.flpMenu, 0);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblProjectId);
			this.pnlTop.Controls.Add(this.lblProjectName);
			this.pnlTop.Controls.Add(this.txtProjectId);
			this.pnlTop.Controls.Add(this.txtProjectName);
			this.pnlTop.Size = new System.Drawing.Size(571, 66);
			this.pnlTop.Controls.SetChildIndex(this.txtProjectName, 0);
			this.pnlTop.Controls.SetChildIndex(this.txtProjectId, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblProjectName, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblProjectId, 0);
			// 
			// pnlCenter
			// 
			this.pnlCenter.Controls.Add(this.tabProject);
			this.pnlCenter.Size = new System.Drawing.Size(571, 408);
			// 
			// imgLeftMenu
			// 
			this.imgLeftMenu.Location = new System.Drawing.Point(0, 342);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 476);
			this.pPanel1.Size = new System.Drawing.Size(771, 36);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(126, 5);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(219, 5);
			// 
			// pPanel3
			// 
			this.pPanel3.Controls.Add(this.btnTestEmail);
			this.pPanel3.Location = new System.Drawing.Point(443, 1);
			this.pPanel3.Size = new System.Drawing.Size(328, 35);
			this.pPanel3.Controls.SetChildIndex(this.btnTestEmail, 0);
			this.pPanel3.Controls.SetChildIndex(this.btnOK, 0);
			this.pPanel3.Controls.SetChildIndex(this.btnCancel, 0);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "print.png");
			this.imlGridMenu.Images.SetKeyName(1, "copy.png");
			this.imlGridMenu.Images.SetKeyName(2, "excel.png");
			this.imlGridMenu.Images.SetKeyName(3, "graph16.png");
			this.imlGridMenu.Images.SetKeyName(4, "userdefined.png");
			// 
			// lblProjectName
			// 
			this.lblProjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblProjectName.Int1 = 0;
			this.lblProjectName.Location = new System.Drawing.Point(110, 9);
			this.lblProjectName.Name = "lblProjectName";
			this.lblProjectName.pText1 = "";
			this.lblProjectName.pText2 = "";
			this.lblProjectName.pText3 = "";
			this.lblProjectName.Size = new System.Drawing.Size(446, 15);
			this.lblProjectName.TabIndex = 13;
			this.lblProjectName.Text = "Project name";
			this.lblProjectName.UseCompatibleTextRendering = true;
			// 
			// txtProjectName
			// 
			this.txtProjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtProjectName.BackColor = System.Drawing.Color.White;
			this.txtProjectName.ContextMenuStrip = this.cmsHistory;
			this.txtProjectName.DefaultValue = double.NaN;
			this.txtProjectName.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectName.Location = new System.Drawing.Point(110, 27);
			this.txtProjectName.MaxLength = 150;
			this.txtProjectName.Name = "txtProjectName";
			this.txtProjectName.pColor = System.Drawing.Color.White;
			this.txtProjectName.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtProjectName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtProjectName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectName.pText1 = "";
			this.txtProjectName.pText2 = "";
			this.txtProjectName.pText3 = "";
			this.txtProjectName.pType = TEditType.etText;
			this.txtProjectName.Size = new System.Drawing.Size(449, 22);
			this.txtProjectName.TabIndex = 1;
			this.txtProjectName.Tag = "210,14";
			this.txtProjectName.Value = "";
			this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
			// 
			// cmsHistory
			// 
			this.cmsHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHistory});
			this.cmsHistory.Name = "cmsHistory";
			this.cmsHistory.Size = new System.Drawing.Size(113, 26);
			// 
			// mnuHistory
			// 
			this.mnuHistory.Image = global::ima.Properties.Resources.History;
			this.mnuHistory.Name = "mnuHistory";
			this.mnuHistory.Size = new System.Drawing.Size(112, 22);
			this.mnuHistory.Text = "History";
			this.mnuHistory.Click += new System.EventHandler(this.mnuHistory_Click);
			// 
			// txtProjectId
			// 
			this.txtProjectId.BackColor = System.Drawing.Color.White;
			this.txtProjectId.ContextMenuStrip = this.cmsHistory;
			this.txtProjectId.DefaultValue = double.NaN;
			this.txtProjectId.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectId.Location = new System.Drawing.Point(6, 28);
			this.txtProjectId.MaxLength = 50;
			this.txtProjectId.Name = "txtProjectId";
			this.txtProjectId.pColor = System.Drawing.Color.White;
			this.txtProjectId.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectId.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtProjectId.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectId.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtProjectId.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtProjectId.pText1 = "";
			this.txtProjectId.pText2 = "";
			this.txtProjectId.pText3 = "";
			this.txtProjectId.pType = TEditType.etText;
			this.txtProjectId.Size = new System.Drawing.Size(98, 22);
			this.txtProjectId.TabIndex = 0;
			this.txtProjectId.Tag = "Project ID";
			this.txtProjectId.Value = "";
			this.txtProjectId.TextChanged += new System.EventHandler(this.txtProjectId_TextChanged);
			// 
			// lblProjectId
			// 
			this.lblProjectId.Int1 = 0;
			this.lblProjectId.Location = new System.Drawing.Point(6, 10);
			this.lblProjectId.Name = "lblProjectId";
			this.lblProjectId.pText1 = "";
			this.lblProjectId.pText2 = "";
			this.lblProjectId.pText3 = "";
			this.lblProjectId.Size = new System.Drawing.Size(98, 15);
			this.lblProjectId.TabIndex = 13;
			this.lblProjectId.Text = "Project ID";
			this.lblProjectId.UseCompatibleTextRendering = true;
			// 
			// tabProject
			// 
			this.tabProject.Controls.Add(this.tpMain);
			this.tabProject.Controls.Add(this.tpDescription);
			this.tabProject.Controls.Add(this.tpData);
			this.tabProject.Controls.Add(this.tpPreconfiguration);
			this.tabProject.Controls.Add(this.tpServices);
			this.tabProject.Controls.Add(this.tpMonitoring);
			this.tabProject.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabProject.Location = new System.Drawing.Point(0, 0);
			this.tabProject.Name = "tabProject";
			this.tabProject.SelectedIndex = 0;
			this.tabProject.Size = new System.Drawing.Size(571, 408);
			this.tabProject.TabIndex = 0;
			this.tabProject.TabStop = false;
			this.tabProject.SelectedIndexChanged += new System.EventHandler(this.tabProject_SelectedIndexChanged);
			// 
			// tpMain
			// 
			this.tpMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpMain.Controls.Add(this.hpDeviceDirection);
			this.tpMain.Controls.Add(this.cbProfileType);
			this.tpMain.Controls.Add(this.lblDeviceDirection);
			this.tpMain.Controls.Add(this.lblProfileType);
			this.tpMain.Controls.Add(this.chkShow);
			this.tpMain.Controls.Add(this.cbDeviceType);
			this.tpMain.Controls.Add(this.lblDeviceType);
			this.tpMain.Controls.Add(this.lblStartTime);
			this.tpMain.Controls.Add(this.lblEndTime);
			this.tpMain.Controls.Add(this.btnStartTime);
			this.tpMain.Controls.Add(this.btnEndTime);
			this.tpMain.Controls.Add(this.cbStartTime);
			this.tpMain.Controls.Add(this.cbEndTime);
			this.tpMain.Controls.Add(this.dtpStartDate);
			this.tpMain.Controls.Add(this.lblStartDate);
			this.tpMain.Controls.Add(this.dtpEndDate);
			this.tpMain.Controls.Add(this.lblEndDate);
			this.tpMain.Location = new System.Drawing.Point(4, 24);
			this.tpMain.Name = "tpMain";
			this.tpMain.Padding = new System.Windows.Forms.Padding(3);
			this.tpMain.Size = new System.Drawing.Size(563, 380);
			this.tpMain.TabIndex = 0;
			this.tpMain.Text = "Project";
			// 
			// hpDeviceDirection
			// 
			this.hpDeviceDirection.BackColor = System.Drawing.Color.WhiteSmoke;
			this.hpDeviceDirection.Location = new System.Drawing.Point(9, 251);
			this.hpDeviceDirection.Name = "hpDeviceDirection";
			this.hpDeviceDirection.Size = new System.Drawing.Size(182, 48);
			this.hpDeviceDirection.TabIndex = 107;
			this.hpDeviceDirection.Value = 0D;
			// 
			// cbProfileType
			// 
			this.cbProfileType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbProfileType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbProfileType.ContextMenuStrip = this.cmsHistory;
			this.cbProfileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbProfileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProfileType.FormattingEnabled = true;
			this.cbProfileType.Location = new System.Drawing.Point(9, 196);
			this.cbProfileType.Name = "cbProfileType";
			this.cbProfileType.SearchValueResetInterval = 2000D;
			this.cbProfileType.Size = new System.Drawing.Size(178, 23);
			this.cbProfileType.TabIndex = 8;
			this.cbProfileType.TranslateIt = false;
			// 
			// lblDeviceDirection
			// 
			this.lblDeviceDirection.Int1 = 0;
			this.lblDeviceDirection.Location = new System.Drawing.Point(9, 232);
			this.lblDeviceDirection.Name = "lblDeviceDirection";
			this.lblDeviceDirection.pText1 = "";
			this.lblDeviceDirection.pText2 = "";
			this.lblDeviceDirection.pText3 = "";
			this.lblDeviceDirection.Size = new System.Drawing.Size(134, 16);
			this.lblDeviceDirection.TabIndex = 105;
			this.lblDeviceDirection.Text = "CDP device direction";
			this.lblDeviceDirection.UseCompatibleTextRendering = true;
			// 
			// lblProfileType
			// 
			this.lblProfileType.Int1 = 0;
			this.lblProfileType.Location = new System.Drawing.Point(9, 177);
			this.lblProfileType.Name = "lblProfileType";
			this.lblProfileType.pText1 = "";
			this.lblProfileType.pText2 = "";
			this.lblProfileType.pText3 = "";
			this.lblProfileType.Size = new System.Drawing.Size(134, 16);
			this.lblProfileType.TabIndex = 105;
			this.lblProfileType.Text = "Profile type";
			this.lblProfileType.UseCompatibleTextRendering = true;
			// 
			// chkShow
			// 
			this.chkShow.Location = new System.Drawing.Point(221, 142);
			this.chkShow.Name = "chkShow";
			this.chkShow.Size = new System.Drawing.Size(66, 24);
			this.chkShow.TabIndex = 7;
			this.chkShow.Tag = "Zobraz";
			this.chkShow.Text = "Show";
			this.chkShow.UseVisualStyleBackColor = true;
			// 
			// cbDeviceType
			// 
			this.cbDeviceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbDeviceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbDeviceType.ContextMenuStrip = this.cmsHistory;
			this.cbDeviceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDeviceType.FormattingEnabled = true;
			this.cbDeviceType.Location = new System.Drawing.Point(9, 143);
			this.cbDeviceType.Name = "cbDeviceType";
			this.cbDeviceType.SearchValueResetInterval = 2000D;
			this.cbDeviceType.Size = new System.Drawing.Size(178, 23);
			this.cbDeviceType.TabIndex = 6;
			this.cbDeviceType.Tag = "Charakter";
			this.cbDeviceType.TranslateIt = false;
			// 
			// lblDeviceType
			// 
			this.lblDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDeviceType.Int1 = 0;
			this.lblDeviceType.Location = new System.Drawing.Point(9, 122);
			this.lblDeviceType.Name = "lblDeviceType";
			this.lblDeviceType.pText1 = "";
			this.lblDeviceType.pText2 = "";
			this.lblDeviceType.pText3 = "";
			this.lblDeviceType.Size = new System.Drawing.Size(178, 18);
			this.lblDeviceType.TabIndex = 103;
			this.lblDeviceType.Text = "Device type";
			this.lblDeviceType.UseCompatibleTextRendering = true;
			// 
			// lblStartTime
			// 
			this.lblStartTime.Int1 = 0;
			this.lblStartTime.Location = new System.Drawing.Point(9, 67);
			this.lblStartTime.Name = "lblStartTime";
			this.lblStartTime.pText1 = "";
			this.lblStartTime.pText2 = "";
			this.lblStartTime.pText3 = "";
			this.lblStartTime.Size = new System.Drawing.Size(174, 16);
			this.lblStartTime.TabIndex = 101;
			this.lblStartTime.Text = "Start time";
			this.lblStartTime.UseCompatibleTextRendering = true;
			// 
			// lblEndTime
			// 
			this.lblEndTime.Int1 = 0;
			this.lblEndTime.Location = new System.Drawing.Point(221, 67);
			this.lblEndTime.Name = "lblEndTime";
			this.lblEndTime.pText1 = "";
			this.lblEndTime.pText2 = "";
			this.lblEndTime.pText3 = "";
			this.lblEndTime.Size = new System.Drawing.Size(174, 16);
			this.lblEndTime.TabIndex = 101;
			this.lblEndTime.Text = "End time";
			this.lblEndTime.UseCompatibleTextRendering = true;
			// 
			// btnStartTime
			// 
			this.btnStartTime.BackColor = System.Drawing.Color.Transparent;
			this.btnStartTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnStartTime.Checked = false;
			this.btnStartTime.Down = false;
			this.btnStartTime.FlatAppearance.BorderSize = 0;
			this.btnStartTime.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnStartTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnStartTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStartTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnStartTime.FormNameToStart = "";
			this.btnStartTime.Image = ((System.Drawing.Image)(resources.GetObject("c7b7e9b2042540a8f34bbccd33668b175.Image")));
			this.btnStartTime.Location = new System.Drawing.Point(192, 85);
			this.btnStartTime.Name = "btnStartTime";
			this.btnStartTime.RightName = "";
			this.btnStartTime.Size = new System.Drawing.Size(18, 23);
			this.btnStartTime.TabIndex = 100;
			this.btnStartTime.TabStop = false;
			this.btnStartTime.Tag = "";
			this.btnStartTime.UseVisualStyleBackColor = true;
			this.btnStartTime.Click += new System.EventHandler(this.btnStartTime_Click);
			// 
			// btnEndTime
			// 
			this.btnEndTime.BackColor = System.Drawing.Color.Transparent;
			this.btnEndTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnEndTime.Checked = false;
			this.btnEndTime.Down = false;
			this.btnEndTime.FlatAppearance.BorderSize = 0;
			this.btnEndTime.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnEndTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnEndTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnEndTime.FormNameToStart = "";
			this.btnEndTime.Image = ((System.Drawing.Image)(resources.GetObject("c2fc136b4cc317fdd6ea1be1f809796f8.Image")));
			this.btnEndTime.Location = new System.Drawing.Point(404, 85);
			this.btnEndTime.Name = "btnEndTime";
			this.btnEndTime.RightName = "";
			this.btnEndTime.Size = new System.Drawing.Size(18, 23);
			this.btnEndTime.TabIndex = 100;
			this.btnEndTime.TabStop = false;
			this.btnEndTime.Tag = "";
			this.btnEndTime.UseVisualStyleBackColor = true;
			this.btnEndTime.Click += new System.EventHandler(this.btnEndTime_Click);
			// 
			// cbStartTime
			// 
			this.cbStartTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbStartTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbStartTime.ContextMenuStrip = this.cmsHistory;
			this.cbStartTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbStartTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStartTime.FormattingEnabled = true;
			this.cbStartTime.Location = new System.Drawing.Point(9, 86);
			this.cbStartTime.Name = "cbStartTime";
			this.cbStartTime.SearchValueResetInterval = 2000D;
			this.cbStartTime.Size = new System.Drawing.Size(178, 23);
			this.cbStartTime.TabIndex = 4;
			this.cbStartTime.Tag = "Nabehnuti";
			this.cbStartTime.TranslateIt = false;
			// 
			// cbEndTime
			// 
			this.cbEndTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbEndTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbEndTime.ContextMenuStrip = this.cmsHistory;
			this.cbEndTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbEndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEndTime.FormattingEnabled = true;
			this.cbEndTime.Location = new System.Drawing.Point(221, 86);
			this.cbEndTime.Name = "cbEndTime";
			this.cbEndTime.SearchValueResetInterval = 2000D;
			this.cbEndTime.Size = new System.Drawing.Size(178, 23);
			this.cbEndTime.TabIndex = 5;
			this.cbEndTime.Tag = "Sestupne";
			this.cbEndTime.TranslateIt = false;
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.ContextMenuStrip = this.cmsHistory;
			this.dtpStartDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpStartDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpStartDate.Location = new System.Drawing.Point(9, 30);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(111, 22);
			this.dtpStartDate.TabIndex = 0;
			this.dtpStartDate.Tag = "659,26";
			this.dtpStartDate.UseShortTimeFormat = false;
			this.dtpStartDate.Value = -1;
			// 
			// lblStartDate
			// 
			this.lblStartDate.Int1 = 0;
			this.lblStartDate.Location = new System.Drawing.Point(9, 8);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.pText1 = "";
			this.lblStartDate.pText2 = "";
			this.lblStartDate.pText3 = "";
			this.lblStartDate.Size = new System.Drawing.Size(111, 19);
			this.lblStartDate.TabIndex = 11;
			this.lblStartDate.Text = "Start date";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblStartDate.UseCompatibleTextRendering = true;
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEndDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEndDate.Location = new System.Drawing.Point(221, 30);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(111, 22);
			this.dtpEndDate.TabIndex = 1;
			this.dtpEndDate.Tag = "Stredni cas";
			this.dtpEndDate.UseShortTimeFormat = false;
			this.dtpEndDate.Value = -1;
			// 
			// lblEndDate
			// 
			this.lblEndDate.Int1 = 0;
			this.lblEndDate.Location = new System.Drawing.Point(221, 9);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.pText1 = "";
			this.lblEndDate.pText2 = "";
			this.lblEndDate.pText3 = "";
			this.lblEndDate.Size = new System.Drawing.Size(111, 19);
			this.lblEndDate.TabIndex = 11;
			this.lblEndDate.Text = "End date";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblEndDate.UseCompatibleTextRendering = true;
			// 
			// tpDescription
			// 
			this.tpDescription.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpDescription.Controls.Add(this.rtbDescription);
			this.tpDescription.Controls.Add(this.lblDescription);
			this.tpDescription.Location = new System.Drawing.Point(4, 24);
			this.tpDescription.Name = "tpDescription";
			this.tpDescription.Size = new System.Drawing.Size(563, 380);
			this.tpDescription.TabIndex = 1;
			this.tpDescription.Tag = "3313,12";
			this.tpDescription.Text = "Project name";
			// 
			// rtbDescription
			// 
			this.rtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtbDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.rtbDescription.ContextMenuStrip = this.cmsHistory;
			this.rtbDescription.Location = new System.Drawing.Point(5, 32);
			this.rtbDescription.Name = "rtbDescription";
			this.rtbDescription.Padding = new System.Windows.Forms.Padding(1);
			this.rtbDescription.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft" +
    " Sans Serif;}{\\f1\\fnil Microsoft Sans Serif;}}\r\n{\\colortbl ;\\red0\\green0\\blue0;}\r" +
    "\n\\viewkind4\\uc1\\pard\\ltrpar\\cf1\\lang1038\\f0\\fs17\\par\r\n}\r\n";
			this.rtbDescription.SelectedText = "";
			this.rtbDescription.Size = new System.Drawing.Size(516, 333);
			this.rtbDescription.TabIndex = 9;
			this.rtbDescription.Tag = "3313,12";
			// 
			// lblDescription
			// 
			this.lblDescription.ContextMenuStrip = this.cmsHistory;
			this.lblDescription.Int1 = 0;
			this.lblDescription.Location = new System.Drawing.Point(7, 8);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.pText1 = "";
			this.lblDescription.pText2 = "";
			this.lblDescription.pText3 = "";
			this.lblDescription.Size = new System.Drawing.Size(126, 18);
			this.lblDescription.TabIndex = 8;
			this.lblDescription.Tag = "3313,12";
			this.lblDescription.Text = "Description";
			this.lblDescription.UseCompatibleTextRendering = true;
			// 
			// tpData
			// 
			this.tpData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tpData.Controls.Add(this.pnlData);
			this.tpData.Location = new System.Drawing.Point(4, 24);
			this.tpData.Name = "tpData";
			this.tpData.Size = new System.Drawing.Size(563, 380);
			this.tpData.TabIndex = 2;
			this.tpData.Text = "Data";
			// 
			// pnlData
			// 
			this.pnlData.Controls.Add(this.chkCommonDataProject);
			this.pnlData.Controls.Add(this.lblDataHeader);
			this.pnlData.Controls.Add(this.pnlDataGrid);
			this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlData.Location = new System.Drawing.Point(0, 0);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new System.Drawing.Size(563, 380);
			this.pnlData.TabIndex = 12;
			// 
			// chkCommonDataProject
			// 
			this.chkCommonDataProject.Location = new System.Drawing.Point(106, 6);
			this.chkCommonDataProject.Name = "chkCommonDataProject";
			this.chkCommonDataProject.Size = new System.Drawing.Size(172, 24);
			this.chkCommonDataProject.TabIndex = 8;
			this.chkCommonDataProject.Text = "CommonDataProject";
			this.chkCommonDataProject.UseVisualStyleBackColor = true;
			this.chkCommonDataProject.CheckedChanged += new System.EventHandler(this.chkCommonDataProject_CheckedChanged);
			// 
			// lblDataHeader
			// 
			this.lblDataHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataHeader.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDataHeader.Int1 = 0;
			this.lblDataHeader.Location = new System.Drawing.Point(12, 7);
			this.lblDataHeader.Name = "lblDataHeader";
			this.lblDataHeader.pText1 = "";
			this.lblDataHeader.pText2 = "";
			this.lblDataHeader.pText3 = "";
			this.lblDataHeader.Size = new System.Drawing.Size(157, 20);
			this.lblDataHeader.TabIndex = 28;
			this.lblDataHeader.Text = "Data";
			this.lblDataHeader.UseCompatibleTextRendering = true;
			// 
			// pnlDataGrid
			// 
			this.pnlDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDataGrid.Controls.Add(this.grdData);
			this.pnlDataGrid.Controls.Add(this.pnlDataToolbar);
			this.pnlDataGrid.Controls.Add(this.pnlDataLegend);
			this.pnlDataGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDataGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDataGrid.Location = new System.Drawing.Point(5, 30);
			this.pnlDataGrid.Name = "pnlDataGrid";
			this.pnlDataGrid.Size = new System.Drawing.Size(553, 347);
			this.pnlDataGrid.TabIndex = 30;
			// 
			// grdData
			// 
			this.grdData.AllowUserToAddRows = false;
			this.grdData.AllowUserToDeleteRows = false;
			this.grdData.AllowUserToResizeRows = false;
			this.grdData.BackgroundColor = System.Drawing.Color.Silver;
			this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdData.DisplayBlobRectangle = true;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.GridSettings = grsWhite;
			this.grdData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c6fe9432944d0845496d0f0a9c63a05fe.HiddenFields")));
			this.grdData.HideFieldsSetAsHidden = true;
			this.grdData.Language = null;
			this.grdData.Location = new System.Drawing.Point(0, 33);
			this.grdData.MenuImageList = null;
			this.grdData.MultiSelect = false;
			this.grdData.Name = "grdData";
			this.grdData.NoOrderFields = null;
			this.grdData.OrderingColumnDiffColor = false;
			this.grdData.ReadOnly = true;
			this.grdData.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdData.RowTemplate.Height = 30;
			this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdData.ShowChecks = false;
			this.grdData.ShowColProp = false;
			this.grdData.ShowExport = true;
			this.grdData.ShowZeros = true;
			this.grdData.Size = new System.Drawing.Size(553, 286);
			this.grdData.StandardTab = true;
			this.grdData.TabIndex = 26;
			this.grdData.WrapTitle = false;
			this.grdData.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdData_pBeforeCellPainting);
			this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
			this.grdData.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdData_CellPainting);
			// 
			// pnlDataToolbar
			// 
			this.pnlDataToolbar.BackColor = System.Drawing.Color.Transparent;
			this.pnlDataToolbar.Controls.Add(this.tsData);
			this.pnlDataToolbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDataToolbar.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDataToolbar.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDataToolbar.Location = new System.Drawing.Point(0, 0);
			this.pnlDataToolbar.Name = "pnlDataToolbar";
			this.pnlDataToolbar.Padding = new System.Windows.Forms.Padding(1);
			this.pnlDataToolbar.Size = new System.Drawing.Size(553, 33);
			this.pnlDataToolbar.TabIndex = 27;
			// 
			// tsData
			// 
			this.tsData.AutoSize = false;
			this.tsData.BackColor = System.Drawing.Color.Transparent;
			this.tsData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsData.GradientBegin = System.Drawing.Color.White;
			this.tsData.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsData.GradientEnd = System.Drawing.Color.Gainsboro;
			this.tsData.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsData.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDataAdd,
            this.tsbDataEdit,
            this.tsbDataRefresh});
			this.tsData.Location = new System.Drawing.Point(1, 1);
			this.tsData.Name = "tsData";
			this.tsData.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
			this.tsData.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsData.Size = new System.Drawing.Size(551, 31);
			this.tsData.TabIndex = 5;
			this.tsData.Text = "pToolStrip1";
			// 
			// tsbDataAdd
			// 
			this.tsbDataAdd.Image = global::ima.Properties.Resources.document_add;
			this.tsbDataAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDataAdd.Name = "tsbDataAdd";
			this.tsbDataAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbDataAdd.Size = new System.Drawing.Size(71, 20);
			this.tsbDataAdd.Text = "New";
			this.tsbDataAdd.Click += new System.EventHandler(this.tsbDataAddEdit_Click);
			// 
			// tsbDataEdit
			// 
			this.tsbDataEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.tsbDataEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDataEdit.Name = "tsbDataEdit";
			this.tsbDataEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbDataEdit.Size = new System.Drawing.Size(67, 20);
			this.tsbDataEdit.Text = "Edit";
			this.tsbDataEdit.Click += new System.EventHandler(this.tsbDataAddEdit_Click);
			// 
			// tsbDataRefresh
			// 
			this.tsbDataRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tsbDataRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDataRefresh.Name = "tsbDataRefresh";
			this.tsbDataRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbDataRefresh.Size = new System.Drawing.Size(86, 20);
			this.tsbDataRefresh.Text = "Refresh";
			this.tsbDataRefresh.Click += new System.EventHandler(this.tsbDataRefresh_Click);
			// 
			// pnlDataLegend
			// 
			this.pnlDataLegend.Controls.Add(this.tlpDataLegend);
			this.pnlDataLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDataLegend.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDataLegend.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDataLegend.Location = new System.Drawing.Point(0, 319);
			this.pnlDataLegend.Name = "pnlDataLegend";
			this.pnlDataLegend.Padding = new System.Windows.Forms.Padding(3);
			this.pnlDataLegend.Size = new System.Drawing.Size(553, 28);
			this.pnlDataLegend.TabIndex = 25;
			// 
			// tlpDataLegend
			// 
			this.tlpDataLegend.ColumnCount = 4;
			this.tlpDataLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpDataLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpDataLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpDataLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpDataLegend.Controls.Add(this.pnlLegendOldColor, 3, 0);
			this.tlpDataLegend.Controls.Add(this.lblLegendNew, 0, 0);
			this.tlpDataLegend.Controls.Add(this.pnlLegendNewColor, 1, 0);
			this.tlpDataLegend.Controls.Add(this.lblLegendOld, 2, 0);
			this.tlpDataLegend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpDataLegend.Location = new System.Drawing.Point(3, 3);
			this.tlpDataLegend.Name = "tlpDataLegend";
			this.tlpDataLegend.RowCount = 1;
			this.tlpDataLegend.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpDataLegend.Size = new System.Drawing.Size(547, 22);
			this.tlpDataLegend.TabIndex = 24;
			// 
			// pnlLegendOldColor
			// 
			this.pnlLegendOldColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
			this.pnlLegendOldColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegendOldColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlLegendOldColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlLegendOldColor.Location = new System.Drawing.Point(189, 3);
			this.pnlLegendOldColor.Name = "pnlLegendOldColor";
			this.pnlLegendOldColor.Size = new System.Drawing.Size(14, 16);
			this.pnlLegendOldColor.TabIndex = 25;
			// 
			// lblLegendNew
			// 
			this.lblLegendNew.AutoSize = true;
			this.lblLegendNew.Int1 = 0;
			this.lblLegendNew.Location = new System.Drawing.Point(3, 0);
			this.lblLegendNew.Name = "lblLegendNew";
			this.lblLegendNew.pText1 = "";
			this.lblLegendNew.pText2 = "";
			this.lblLegendNew.pText3 = "";
			this.lblLegendNew.Size = new System.Drawing.Size(79, 19);
			this.lblLegendNew.TabIndex = 22;
			this.lblLegendNew.Text = "New region";
			this.lblLegendNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendNew.UseCompatibleTextRendering = true;
			// 
			// pnlLegendNewColor
			// 
			this.pnlLegendNewColor.BackColor = System.Drawing.Color.MistyRose;
			this.pnlLegendNewColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegendNewColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlLegendNewColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlLegendNewColor.Location = new System.Drawing.Point(88, 3);
			this.pnlLegendNewColor.Name = "pnlLegendNewColor";
			this.pnlLegendNewColor.Size = new System.Drawing.Size(14, 16);
			this.pnlLegendNewColor.TabIndex = 21;
			// 
			// lblLegendOld
			// 
			this.lblLegendOld.AutoSize = true;
			this.lblLegendOld.Int1 = 0;
			this.lblLegendOld.Location = new System.Drawing.Point(108, 0);
			this.lblLegendOld.Name = "lblLegendOld";
			this.lblLegendOld.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegendOld.pText1 = "";
			this.lblLegendOld.pText2 = "";
			this.lblLegendOld.pText3 = "";
			this.lblLegendOld.Size = new System.Drawing.Size(75, 19);
			this.lblLegendOld.TabIndex = 23;
			this.lblLegendOld.Text = "Old region";
			this.lblLegendOld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendOld.UseCompatibleTextRendering = true;
			// 
			// tpPreconfiguration
			// 
			this.tpPreconfiguration.Controls.Add(this.pnlPreconfiguration);
			this.tpPreconfiguration.Controls.Add(this.lblPreconfigurationHeader);
			this.tpPreconfiguration.Location = new System.Drawing.Point(4, 24);
			this.tpPreconfiguration.Name = "tpPreconfiguration";
			this.tpPreconfiguration.Size = new System.Drawing.Size(563, 380);
			this.tpPreconfiguration.TabIndex = 3;
			this.tpPreconfiguration.Text = "Preconfiguration";
			this.tpPreconfiguration.UseVisualStyleBackColor = true;
			// 
			// pnlPreconfiguration
			// 
			this.pnlPreconfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
			this.pnlPreconfiguration.Controls.Add(this.pnlPreconfigurationGrid);
			this.pnlPreconfiguration.Controls.Add(this.pnlPreconfigurationSeparator);
			this.pnlPreconfiguration.Controls.Add(this.pnlPreconfigurationLegend);
			this.pnlPreconfiguration.Controls.Add(this.pnlPreconfigurationButtons);
			this.pnlPreconfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPreconfiguration.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPreconfiguration.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPreconfiguration.Location = new System.Drawing.Point(0, 30);
			this.pnlPreconfiguration.Name = "pnlPreconfiguration";
			this.pnlPreconfiguration.Padding = new System.Windows.Forms.Padding(1);
			this.pnlPreconfiguration.Size = new System.Drawing.Size(563, 350);
			this.pnlPreconfiguration.TabIndex = 96;
			// 
			// pnlPreconfigurationGrid
			// 
			this.pnlPreconfigurationGrid.BackColor = System.Drawing.Color.Transparent;
			this.pnlPreconfigurationGrid.Controls.Add(this.grdPreconfiguration);
			this.pnlPreconfigurationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPreconfigurationGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationGrid.Location = new System.Drawing.Point(1, 29);
			this.pnlPreconfigurationGrid.Name = "pnlPreconfigurationGrid";
			this.pnlPreconfigurationGrid.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.pnlPreconfigurationGrid.Size = new System.Drawing.Size(561, 291);
			this.pnlPreconfigurationGrid.TabIndex = 93;
			// 
			// grdPreconfiguration
			// 
			this.grdPreconfiguration.AllowUserToAddRows = false;
			this.grdPreconfiguration.AllowUserToDeleteRows = false;
			this.grdPreconfiguration.BackgroundColor = System.Drawing.Color.White;
			this.grdPreconfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdPreconfiguration.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grdPreconfiguration.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdPreconfiguration.DefaultCellStyle = dataGridViewCellStyle4;
			this.grdPreconfiguration.DisplayBlobRectangle = true;
			this.grdPreconfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPreconfiguration.GridSettings = grsWhiteWhite;
			this.grdPreconfiguration.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ce49f8c948627c4ef8c8f5bc03ae1068b.HiddenFields")));
			this.grdPreconfiguration.HideFieldsSetAsHidden = true;
			this.grdPreconfiguration.Language = null;
			this.grdPreconfiguration.Location = new System.Drawing.Point(0, 1);
			this.grdPreconfiguration.MenuImageList = null;
			this.grdPreconfiguration.Name = "grdPreconfiguration";
			this.grdPreconfiguration.NoOrderFields = "RID,rowtype";
			this.grdPreconfiguration.OrderingColumnDiffColor = false;
			this.grdPreconfiguration.ReadOnly = true;
			this.grdPreconfiguration.RowTemplate.Height = 17;
			this.grdPreconfiguration.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdPreconfiguration.ShowChecks = false;
			this.grdPreconfiguration.ShowColProp = false;
			this.grdPreconfiguration.ShowExport = true;
			this.grdPreconfiguration.ShowZeros = true;
			this.grdPreconfiguration.Size = new System.Drawing.Size(561, 290);
			this.grdPreconfiguration.StandardTab = true;
			this.grdPreconfiguration.TabIndex = 93;
			this.grdPreconfiguration.TabStop = false;
			this.grdPreconfiguration.WrapTitle = false;
			this.grdPreconfiguration.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdPreconfiguration_pBeforeCellPainting);
			this.grdPreconfiguration.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPreconfiguration_CellDoubleClick);
			this.grdPreconfiguration.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdPreconfiguration_CellPainting);
			// 
			// pnlPreconfigurationSeparator
			// 
			this.pnlPreconfigurationSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlPreconfigurationSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationSeparator.Location = new System.Drawing.Point(1, 320);
			this.pnlPreconfigurationSeparator.Name = "pnlPreconfigurationSeparator";
			this.pnlPreconfigurationSeparator.Padding = new System.Windows.Forms.Padding(3);
			this.pnlPreconfigurationSeparator.Size = new System.Drawing.Size(561, 1);
			this.pnlPreconfigurationSeparator.TabIndex = 95;
			// 
			// pnlPreconfigurationLegend
			// 
			this.pnlPreconfigurationLegend.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlPreconfigurationLegend.Controls.Add(this.tlpPreconfigurationLegend);
			this.pnlPreconfigurationLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlPreconfigurationLegend.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationLegend.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPreconfigurationLegend.Location = new System.Drawing.Point(1, 321);
			this.pnlPreconfigurationLegend.Name = "pnlPreconfigurationLegend";
			this.pnlPreconfigurationLegend.Padding = new System.Windows.Forms.Padding(3);
			this.pnlPreconfigurationLegend.Size = new System.Drawing.Size(561, 28);
			this.pnlPreconfigurationLegend.TabIndex = 94;
			// 
			// tlpPreconfigurationLegend
			// 
			this.tlpPreconfigurationLegend.ColumnCount = 7;
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpPreconfigurationLegend.Controls.Add(this.lblLegendInfo, 0, 0);
			this.tlpPreconfigurationLegend.Controls.Add(this.lblLegendCustom, 1, 0);
			this.tlpPreconfigurationLegend.Controls.Add(this.pnlLegendCustomColor, 2, 0);
			this.tlpPreconfigurationLegend.Controls.Add(this.lblLegendOldItems, 3, 0);
			this.tlpPreconfigurationLegend.Controls.Add(this.lblLegendDataSet, 5, 0);
			this.tlpPreconfigurationLegend.Controls.Add(this.pnlLegendDataSetColor, 6, 0);
			this.tlpPreconfigurationLegend.Controls.Add(this.pnlLegendOldItemsColor, 4, 0);
			this.tlpPreconfigurationLegend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPreconfigurationLegend.Location = new System.Drawing.Point(3, 3);
			this.tlpPreconfigurationLegend.Name = "tlpPreconfigurationLegend";
			this.tlpPreconfigurationLegend.RowCount = 1;
			this.tlpPreconfigurationLegend.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpPreconfigurationLegend.Size = new System.Drawing.Size(555, 22);
			this.tlpPreconfigurationLegend.TabIndex = 24;
			// 
			// lblLegendInfo
			// 
			this.lblLegendInfo.AutoSize = true;
			this.lblLegendInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblLegendInfo.Int1 = 0;
			this.lblLegendInfo.Location = new System.Drawing.Point(3, 0);
			this.lblLegendInfo.Name = "lblLegendInfo";
			this.lblLegendInfo.pText1 = "";
			this.lblLegendInfo.pText2 = "";
			this.lblLegendInfo.pText3 = "";
			this.lblLegendInfo.Size = new System.Drawing.Size(39, 19);
			this.lblLegendInfo.TabIndex = 26;
			this.lblLegendInfo.Text = "Info";
			this.lblLegendInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendInfo.UseCompatibleTextRendering = true;
			// 
			// lblLegendCustom
			// 
			this.lblLegendCustom.AutoSize = true;
			this.lblLegendCustom.Int1 = 0;
			this.lblLegendCustom.Location = new System.Drawing.Point(48, 0);
			this.lblLegendCustom.Name = "lblLegendCustom";
			this.lblLegendCustom.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegendCustom.pText1 = "";
			this.lblLegendCustom.pText2 = "";
			this.lblLegendCustom.pText3 = "";
			this.lblLegendCustom.Size = new System.Drawing.Size(90, 19);
			this.lblLegendCustom.TabIndex = 22;
			this.lblLegendCustom.Text = "Custom items";
			this.lblLegendCustom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendCustom.UseCompatibleTextRendering = true;
			// 
			// pnlLegendCustomColor
			// 
			this.pnlLegendCustomColor.BackColor = System.Drawing.Color.White;
			this.pnlLegendCustomColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegendCustomColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlLegendCustomColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlLegendCustomColor.Location = new System.Drawing.Point(144, 3);
			this.pnlLegendCustomColor.Name = "pnlLegendCustomColor";
			this.pnlLegendCustomColor.Size = new System.Drawing.Size(14, 16);
			this.pnlLegendCustomColor.TabIndex = 21;
			// 
			// lblLegendOldItems
			// 
			this.lblLegendOldItems.AutoSize = true;
			this.lblLegendOldItems.Int1 = 0;
			this.lblLegendOldItems.Location = new System.Drawing.Point(164, 0);
			this.lblLegendOldItems.Name = "lblLegendOldItems";
			this.lblLegendOldItems.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegendOldItems.pText1 = "";
			this.lblLegendOldItems.pText2 = "";
			this.lblLegendOldItems.pText3 = "";
			this.lblLegendOldItems.Size = new System.Drawing.Size(68, 19);
			this.lblLegendOldItems.TabIndex = 23;
			this.lblLegendOldItems.Text = "Old items";
			this.lblLegendOldItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendOldItems.UseCompatibleTextRendering = true;
			// 
			// lblLegendDataSet
			// 
			this.lblLegendDataSet.AutoSize = true;
			this.lblLegendDataSet.Int1 = 0;
			this.lblLegendDataSet.Location = new System.Drawing.Point(258, 0);
			this.lblLegendDataSet.Name = "lblLegendDataSet";
			this.lblLegendDataSet.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegendDataSet.pText1 = "";
			this.lblLegendDataSet.pText2 = "";
			this.lblLegendDataSet.pText3 = "";
			this.lblLegendDataSet.Size = new System.Drawing.Size(63, 19);
			this.lblLegendDataSet.TabIndex = 22;
			this.lblLegendDataSet.Text = "Data set";
			this.lblLegendDataSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendDataSet.UseCompatibleTextRendering = true;
			// 
			// pnlLegendDataSetColor
			// 
			this.pnlLegendDataSetColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
			this.pnlLegendDataSetColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegendDataSetColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlLegendDataSetColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlLegendDataSetColor.Location = new System.Drawing.Point(327, 3);
			this.pnlLegendDataSetColor.Name = "pnlLegendDataSetColor";
			this.pnlLegendDataSetColor.Size = new System.Drawing.Size(14, 16);
			this.pnlLegendDataSetColor.TabIndex = 25;
			// 
			// pnlLegendOldItemsColor
			// 
			this.pnlLegendOldItemsColor.BackColor = System.Drawing.Color.MistyRose;
			this.pnlLegendOldItemsColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLegendOldItemsColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlLegendOldItemsColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlLegendOldItemsColor.Location = new System.Drawing.Point(238, 3);
			this.pnlLegendOldItemsColor.Name = "pnlLegendOldItemsColor";
			this.pnlLegendOldItemsColor.Size = new System.Drawing.Size(14, 16);
			this.pnlLegendOldItemsColor.TabIndex = 21;
			// 
			// pnlPreconfigurationButtons
			// 
			this.pnlPreconfigurationButtons.Controls.Add(this.btnPreconfigurationRemove);
			this.pnlPreconfigurationButtons.Controls.Add(this.btnPreconfigurationEdit);
			this.pnlPreconfigurationButtons.Controls.Add(this.btnPreconfigurationNew);
			this.pnlPreconfigurationButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPreconfigurationButtons.Gradient = true;
			this.pnlPreconfigurationButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pnlPreconfigurationButtons.GradientStartColor = System.Drawing.Color.WhiteSmoke;
			this.pnlPreconfigurationButtons.Location = new System.Drawing.Point(1, 1);
			this.pnlPreconfigurationButtons.Name = "pnlPreconfigurationButtons";
			this.pnlPreconfigurationButtons.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.pnlPreconfigurationButtons.Size = new System.Drawing.Size(561, 28);
			this.pnlPreconfigurationButtons.TabIndex = 92;
			// 
			// btnPreconfigurationRemove
			// 
			this.btnPreconfigurationRemove.BackColor = System.Drawing.Color.Transparent;
			this.btnPreconfigurationRemove.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnPreconfigurationRemove.Checked = false;
			this.btnPreconfigurationRemove.Down = false;
			this.btnPreconfigurationRemove.FlatAppearance.BorderSize = 0;
			this.btnPreconfigurationRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnPreconfigurationRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnPreconfigurationRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreconfigurationRemove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnPreconfigurationRemove.FormNameToStart = "";
			this.btnPreconfigurationRemove.Image = global::ima.Properties.Resources.document_delete;
			this.btnPreconfigurationRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreconfigurationRemove.Location = new System.Drawing.Point(175, 0);
			this.btnPreconfigurationRemove.Name = "btnPreconfigurationRemove";
			this.btnPreconfigurationRemove.RightName = "";
			this.btnPreconfigurationRemove.Size = new System.Drawing.Size(85, 28);
			this.btnPreconfigurationRemove.TabIndex = 2;
			this.btnPreconfigurationRemove.TabStop = false;
			this.btnPreconfigurationRemove.Text = "Remove";
			this.btnPreconfigurationRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPreconfigurationRemove.UseVisualStyleBackColor = true;
			this.btnPreconfigurationRemove.Click += new System.EventHandler(this.btnPreconfigurationRemove_Click);
			// 
			// btnPreconfigurationEdit
			// 
			this.btnPreconfigurationEdit.BackColor = System.Drawing.Color.Transparent;
			this.btnPreconfigurationEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnPreconfigurationEdit.Checked = false;
			this.btnPreconfigurationEdit.Down = false;
			this.btnPreconfigurationEdit.FlatAppearance.BorderSize = 0;
			this.btnPreconfigurationEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnPreconfigurationEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnPreconfigurationEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreconfigurationEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnPreconfigurationEdit.FormNameToStart = "";
			this.btnPreconfigurationEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.btnPreconfigurationEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPreconfigurationEdit.Location = new System.Drawing.Point(84, 0);
			this.btnPreconfigurationEdit.Name = "btnPreconfigurationEdit";
			this.btnPreconfigurationEdit.RightName = "";
			this.btnPreconfigurationEdit.Size = new System.Drawing.Size(85, 28);
			this.btnPreconfigurationEdit.TabIndex = 1;
			this.btnPreconfigurationEdit.TabStop = false;
			this.btnPreconfigurationEdit.Text = "Edit";
			this.btnPreconfigurationEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPreconfigurationEdit.UseVisualStyleBackColor = true;
			this.btnPreconfigurationEdit.Click += new System.EventHandler(this.btnPreconfigurationNewEdit_Click);
			// 
			// btnPreconfigurationNew
			// 
			this.btnPreconfigurationNew.BackColor = System.Drawing.Color.Transparent;
			this.btnPreconfigurationNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnPreconfigurationNew.Checked = false;
			this.btnPreconfigurationNew.Down = false;
			this.btnPreconfigurationNew.FlatAppearance.BorderSize = 0;
			this.btnPreconfigurationNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnPreconfigurationNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnPreconfigurationNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreconfigurationNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnPreconfigurationNew.FormNameToStart = "";
			this.btnPreconfigurationNew.Image = global::ima.Properties.Resources.document_add;
			this.btnPreconfigurationNew.Location = new System.Drawing.Point(3, 0);
			this.btnPreconfigurationNew.Name = "btnPreconfigurationNew";
			this.btnPreconfigurationNew.RightName = "";
			this.btnPreconfigurationNew.Size = new System.Drawing.Size(75, 28);
			this.btnPreconfigurationNew.TabIndex = 0;
			this.btnPreconfigurationNew.TabStop = false;
			this.btnPreconfigurationNew.Text = "New";
			this.btnPreconfigurationNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPreconfigurationNew.UseVisualStyleBackColor = true;
			this.btnPreconfigurationNew.Click += new System.EventHandler(this.btnPreconfigurationNewEdit_Click);
			// 
			// lblPreconfigurationHeader
			// 
			this.lblPreconfigurationHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPreconfigurationHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblPreconfigurationHeader.Int1 = 0;
			this.lblPreconfigurationHeader.Location = new System.Drawing.Point(0, 0);
			this.lblPreconfigurationHeader.Name = "lblPreconfigurationHeader";
			this.lblPreconfigurationHeader.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.lblPreconfigurationHeader.pText1 = "";
			this.lblPreconfigurationHeader.pText2 = "";
			this.lblPreconfigurationHeader.pText3 = "";
			this.lblPreconfigurationHeader.Size = new System.Drawing.Size(563, 30);
			this.lblPreconfigurationHeader.TabIndex = 14;
			this.lblPreconfigurationHeader.Text = "Preconfiguration";
			this.lblPreconfigurationHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPreconfigurationHeader.UseCompatibleTextRendering = true;
			// 
			// tpServices
			// 
			this.tpServices.Controls.Add(this.pnlServices);
			this.tpServices.Controls.Add(this.lblServicesHeader);
			this.tpServices.Location = new System.Drawing.Point(4, 24);
			this.tpServices.Name = "tpServices";
			this.tpServices.Size = new System.Drawing.Size(563, 380);
			this.tpServices.TabIndex = 4;
			this.tpServices.Text = "Services";
			this.tpServices.UseVisualStyleBackColor = true;
			// 
			// pnlServices
			// 
			this.pnlServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
			this.pnlServices.Controls.Add(this.pnlServicesGrid);
			this.pnlServices.Controls.Add(this.pnlServicesSeparator);
			this.pnlServices.Controls.Add(this.pnlServicesButtons);
			this.pnlServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlServices.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlServices.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlServices.Location = new System.Drawing.Point(0, 30);
			this.pnlServices.Name = "pnlServices";
			this.pnlServices.Padding = new System.Windows.Forms.Padding(1);
			this.pnlServices.Size = new System.Drawing.Size(563, 350);
			this.pnlServices.TabIndex = 97;
			// 
			// pnlServicesGrid
			// 
			this.pnlServicesGrid.BackColor = System.Drawing.Color.Transparent;
			this.pnlServicesGrid.Controls.Add(this.grdServices);
			this.pnlServicesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlServicesGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlServicesGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlServicesGrid.Location = new System.Drawing.Point(1, 29);
			this.pnlServicesGrid.Name = "pnlServicesGrid";
			this.pnlServicesGrid.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.pnlServicesGrid.Size = new System.Drawing.Size(561, 319);
			this.pnlServicesGrid.TabIndex = 93;
			// 
			// grdServices
			// 
			this.grdServices.AllowUserToAddRows = false;
			this.grdServices.AllowUserToDeleteRows = false;
			this.grdServices.BackgroundColor = System.Drawing.Color.White;
			this.grdServices.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.grdServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdServices.DefaultCellStyle = dataGridViewCellStyle6;
			this.grdServices.DisplayBlobRectangle = true;
			this.grdServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdServices.GridSettings = grsWhiteWhite;
			this.grdServices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cf6dba15ecc3fd525b3e77f5aee051925.HiddenFields")));
			this.grdServices.HideFieldsSetAsHidden = true;
			this.grdServices.Language = null;
			this.grdServices.Location = new System.Drawing.Point(0, 1);
			this.grdServices.MenuImageList = null;
			this.grdServices.Name = "grdServices";
			this.grdServices.NoOrderFields = "RID,rowtype";
			this.grdServices.OrderingColumnDiffColor = false;
			this.grdServices.ReadOnly = true;
			this.grdServices.RowTemplate.Height = 17;
			this.grdServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdServices.ShowChecks = false;
			this.grdServices.ShowColProp = false;
			this.grdServices.ShowExport = true;
			this.grdServices.ShowZeros = true;
			this.grdServices.Size = new System.Drawing.Size(561, 318);
			this.grdServices.StandardTab = true;
			this.grdServices.TabIndex = 93;
			this.grdServices.TabStop = false;
			this.grdServices.WrapTitle = false;
			this.grdServices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdServices_CellDoubleClick);
			// 
			// pnlServicesSeparator
			// 
			this.pnlServicesSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
			this.pnlServicesSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlServicesSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlServicesSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlServicesSeparator.Location = new System.Drawing.Point(1, 348);
			this.pnlServicesSeparator.Name = "pnlServicesSeparator";
			this.pnlServicesSeparator.Padding = new System.Windows.Forms.Padding(3);
			this.pnlServicesSeparator.Size = new System.Drawing.Size(561, 1);
			this.pnlServicesSeparator.TabIndex = 95;
			// 
			// pnlServicesButtons
			// 
			this.pnlServicesButtons.Controls.Add(this.btnServiceRemove);
			this.pnlServicesButtons.Controls.Add(this.btnServiceEdit);
			this.pnlServicesButtons.Controls.Add(this.btnServiceNew);
			this.pnlServicesButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlServicesButtons.Gradient = true;
			this.pnlServicesButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pnlServicesButtons.GradientStartColor = System.Drawing.Color.WhiteSmoke;
			this.pnlServicesButtons.Location = new System.Drawing.Point(1, 1);
			this.pnlServicesButtons.Name = "pnlServicesButtons";
			this.pnlServicesButtons.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.pnlServicesButtons.Size = new System.Drawing.Size(561, 28);
			this.pnlServicesButtons.TabIndex = 92;
			// 
			// btnServiceRemove
			// 
			this.btnServiceRemove.BackColor = System.Drawing.Color.Transparent;
			this.btnServiceRemove.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnServiceRemove.Checked = false;
			this.btnServiceRemove.Down = false;
			this.btnServiceRemove.FlatAppearance.BorderSize = 0;
			this.btnServiceRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnServiceRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnServiceRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnServiceRemove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnServiceRemove.FormNameToStart = "";
			this.btnServiceRemove.Image = global::ima.Properties.Resources.document_delete;
			this.btnServiceRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnServiceRemove.Location = new System.Drawing.Point(175, 0);
			this.btnServiceRemove.Name = "btnServiceRemove";
			this.btnServiceRemove.RightName = "";
			this.btnServiceRemove.Size = new System.Drawing.Size(85, 28);
			this.btnServiceRemove.TabIndex = 2;
			this.btnServiceRemove.TabStop = false;
			this.btnServiceRemove.Text = "Remove";
			this.btnServiceRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnServiceRemove.UseVisualStyleBackColor = true;
			this.btnServiceRemove.Click += new System.EventHandler(this.btnServiceRemove_Click);
			// 
			// btnServiceEdit
			// 
			this.btnServiceEdit.BackColor = System.Drawing.Color.Transparent;
			this.btnServiceEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnServiceEdit.Checked = false;
			this.btnServiceEdit.Down = false;
			this.btnServiceEdit.FlatAppearance.BorderSize = 0;
			this.btnServiceEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnServiceEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnServiceEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnServiceEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnServiceEdit.FormNameToStart = "";
			this.btnServiceEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.btnServiceEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnServiceEdit.Location = new System.Drawing.Point(84, 0);
			this.btnServiceEdit.Name = "btnServiceEdit";
			this.btnServiceEdit.RightName = "";
			this.btnServiceEdit.Size = new System.Drawing.Size(85, 28);
			this.btnServiceEdit.TabIndex = 1;
			this.btnServiceEdit.TabStop = false;
			this.btnServiceEdit.Text = "Edit";
			this.btnServiceEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnServiceEdit.UseVisualStyleBackColor = true;
			this.btnServiceEdit.Click += new System.EventHandler(this.btnServiceNewEdit_Click);
			// 
			// btnServiceNew
			// 
			this.btnServiceNew.BackColor = System.Drawing.Color.Transparent;
			this.btnServiceNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnServiceNew.Checked = false;
			this.btnServiceNew.Down = false;
			this.btnServiceNew.FlatAppearance.BorderSize = 0;
			this.btnServiceNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnServiceNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnServiceNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnServiceNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnServiceNew.FormNameToStart = "";
			this.btnServiceNew.Image = global::ima.Properties.Resources.document_add;
			this.btnServiceNew.Location = new System.Drawing.Point(3, 0);
			this.btnServiceNew.Name = "btnServiceNew";
			this.btnServiceNew.RightName = "";
			this.btnServiceNew.Size = new System.Drawing.Size(75, 28);
			this.btnServiceNew.TabIndex = 0;
			this.btnServiceNew.TabStop = false;
			this.btnServiceNew.Text = "New";
			this.btnServiceNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnServiceNew.UseVisualStyleBackColor = true;
			this.btnServiceNew.Click += new System.EventHandler(this.btnServiceNewEdit_Click);
			// 
			// lblServicesHeader
			// 
			this.lblServicesHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblServicesHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblServicesHeader.Int1 = 0;
			this.lblServicesHeader.Location = new System.Drawing.Point(0, 0);
			this.lblServicesHeader.Name = "lblServicesHeader";
			this.lblServicesHeader.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.lblServicesHeader.pText1 = "";
			this.lblServicesHeader.pText2 = "";
			this.lblServicesHeader.pText3 = "";
			this.lblServicesHeader.Size = new System.Drawing.Size(563, 30);
			this.lblServicesHeader.TabIndex = 15;
			this.lblServicesHeader.Text = "Preconfiguration";
			this.lblServicesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblServicesHeader.UseCompatibleTextRendering = true;
			// 
			// tpMonitoring
			// 
			this.tpMonitoring.Controls.Add(this.pnlMonitoring);
			this.tpMonitoring.Controls.Add(this.lblMonitoringHeader);
			this.tpMonitoring.Location = new System.Drawing.Point(4, 24);
			this.tpMonitoring.Name = "tpMonitoring";
			this.tpMonitoring.Padding = new System.Windows.Forms.Padding(3);
			this.tpMonitoring.Size = new System.Drawing.Size(563, 380);
			this.tpMonitoring.TabIndex = 5;
			this.tpMonitoring.Text = "Services";
			this.tpMonitoring.UseVisualStyleBackColor = true;
			// 
			// pnlMonitoring
			// 
			this.pnlMonitoring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
			this.pnlMonitoring.Controls.Add(this.pnlDnsServers);
			this.pnlMonitoring.Controls.Add(this.lblDnsServers);
			this.pnlMonitoring.Controls.Add(this.splMonitoring);
			this.pnlMonitoring.Controls.Add(this.pnlMonitoringServices);
			this.pnlMonitoring.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMonitoring.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlMonitoring.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlMonitoring.Location = new System.Drawing.Point(3, 33);
			this.pnlMonitoring.Name = "pnlMonitoring";
			this.pnlMonitoring.Size = new System.Drawing.Size(557, 344);
			this.pnlMonitoring.TabIndex = 98;
			// 
			// pnlDnsServers
			// 
			this.pnlDnsServers.BackColor = System.Drawing.Color.Transparent;
			this.pnlDnsServers.Controls.Add(this.grdDnsServers);
			this.pnlDnsServers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDnsServers.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDnsServers.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDnsServers.Location = new System.Drawing.Point(0, 190);
			this.pnlDnsServers.Name = "pnlDnsServers";
			this.pnlDnsServers.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.pnlDnsServers.Size = new System.Drawing.Size(557, 154);
			this.pnlDnsServers.TabIndex = 97;
			// 
			// grdDnsServers
			// 
			this.grdDnsServers.AllowUserToAddRows = false;
			this.grdDnsServers.AllowUserToDeleteRows = false;
			this.grdDnsServers.BackgroundColor = System.Drawing.Color.White;
			this.grdDnsServers.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdDnsServers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.grdDnsServers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdDnsServers.DefaultCellStyle = dataGridViewCellStyle8;
			this.grdDnsServers.DisplayBlobRectangle = true;
			this.grdDnsServers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDnsServers.GridSettings = grsWhiteWhite;
			this.grdDnsServers.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cf63925c04008b8027d48f4f215ee4674.HiddenFields")));
			this.grdDnsServers.HideFieldsSetAsHidden = true;
			this.grdDnsServers.Language = null;
			this.grdDnsServers.Location = new System.Drawing.Point(0, 1);
			this.grdDnsServers.MenuImageList = null;
			this.grdDnsServers.Name = "grdDnsServers";
			this.grdDnsServers.NoOrderFields = "RID,rowtype";
			this.grdDnsServers.OrderingColumnDiffColor = false;
			this.grdDnsServers.ReadOnly = true;
			this.grdDnsServers.RowTemplate.Height = 17;
			this.grdDnsServers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdDnsServers.ShowChecks = false;
			this.grdDnsServers.ShowColProp = true;
			this.grdDnsServers.ShowExport = true;
			this.grdDnsServers.ShowZeros = true;
			this.grdDnsServers.Size = new System.Drawing.Size(557, 153);
			this.grdDnsServers.StandardTab = true;
			this.grdDnsServers.TabIndex = 93;
			this.grdDnsServers.TabStop = false;
			this.grdDnsServers.WrapTitle = false;
			// 
			// lblDnsServers
			// 
			this.lblDnsServers.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblDnsServers.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDnsServers.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblDnsServers.Int1 = 0;
			this.lblDnsServers.Location = new System.Drawing.Point(0, 160);
			this.lblDnsServers.Name = "lblDnsServers";
			this.lblDnsServers.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.lblDnsServers.pText1 = "";
			this.lblDnsServers.pText2 = "";
			this.lblDnsServers.pText3 = "";
			this.lblDnsServers.Size = new System.Drawing.Size(557, 30);
			this.lblDnsServers.TabIndex = 17;
			this.lblDnsServers.Text = "DNS Servers";
			this.lblDnsServers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDnsServers.UseCompatibleTextRendering = true;
			// 
			// splMonitoring
			// 
			this.splMonitoring.Dock = System.Windows.Forms.DockStyle.Top;
			this.splMonitoring.Location = new System.Drawing.Point(0, 154);
			this.splMonitoring.Name = "splMonitoring";
			this.splMonitoring.Size = new System.Drawing.Size(557, 6);
			this.splMonitoring.TabIndex = 96;
			this.splMonitoring.TabStop = false;
			// 
			// pnlMonitoringServices
			// 
			this.pnlMonitoringServices.BackColor = System.Drawing.Color.Transparent;
			this.pnlMonitoringServices.Controls.Add(this.grdMonitoringServices);
			this.pnlMonitoringServices.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMonitoringServices.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlMonitoringServices.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlMonitoringServices.Location = new System.Drawing.Point(0, 0);
			this.pnlMonitoringServices.Name = "pnlMonitoringServices";
			this.pnlMonitoringServices.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.pnlMonitoringServices.Size = new System.Drawing.Size(557, 154);
			this.pnlMonitoringServices.TabIndex = 93;
			// 
			// grdMonitoringServices
			// 
			this.grdMonitoringServices.AllowUserToAddRows = false;
			this.grdMonitoringServices.AllowUserToDeleteRows = false;
			this.grdMonitoringServices.BackgroundColor = System.Drawing.Color.White;
			this.grdMonitoringServices.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdMonitoringServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.grdMonitoringServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle10.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdMonitoringServices.DefaultCellStyle = dataGridViewCellStyle10;
			this.grdMonitoringServices.DisplayBlobRectangle = true;
			this.grdMonitoringServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMonitoringServices.GridSettings = grsWhiteWhite;
			this.grdMonitoringServices.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cefca0ae44dd382b9689e3398bc6a28fa.HiddenFields")));
			this.grdMonitoringServices.HideFieldsSetAsHidden = true;
			this.grdMonitoringServices.Language = null;
			this.grdMonitoringServices.Location = new System.Drawing.Point(0, 1);
			this.grdMonitoringServices.MenuImageList = null;
			this.grdMonitoringServices.Name = "grdMonitoringServices";
			this.grdMonitoringServices.NoOrderFields = "RID,rowtype";
			this.grdMonitoringServices.OrderingColumnDiffColor = false;
			this.grdMonitoringServices.ReadOnly = true;
			this.grdMonitoringServices.RowTemplate.Height = 17;
			this.grdMonitoringServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdMonitoringServices.ShowChecks = false;
			this.grdMonitoringServices.ShowColProp = true;
			this.grdMonitoringServices.ShowExport = true;
			this.grdMonitoringServices.ShowZeros = true;
			this.grdMonitoringServices.Size = new System.Drawing.Size(557, 153);
			this.grdMonitoringServices.StandardTab = true;
			this.grdMonitoringServices.TabIndex = 93;
			this.grdMonitoringServices.TabStop = false;
			this.grdMonitoringServices.WrapTitle = false;
			this.grdMonitoringServices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMonitoringServices_CellClick);
			// 
			// lblMonitoringHeader
			// 
			this.lblMonitoringHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMonitoringHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblMonitoringHeader.Int1 = 0;
			this.lblMonitoringHeader.Location = new System.Drawing.Point(3, 3);
			this.lblMonitoringHeader.Name = "lblMonitoringHeader";
			this.lblMonitoringHeader.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.lblMonitoringHeader.pText1 = "";
			this.lblMonitoringHeader.pText2 = "";
			this.lblMonitoringHeader.pText3 = "";
			this.lblMonitoringHeader.Size = new System.Drawing.Size(557, 30);
			this.lblMonitoringHeader.TabIndex = 16;
			this.lblMonitoringHeader.Text = "Services";
			this.lblMonitoringHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMonitoringHeader.UseCompatibleTextRendering = true;
			// 
			// lblMenuProject
			// 
			this.lblMenuProject.AutoSize = true;
			this.lblMenuProject.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMenuProject.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblMenuProject.Int1 = 0;
			this.lblMenuProject.Location = new System.Drawing.Point(3, 15);
			this.lblMenuProject.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
			this.lblMenuProject.Name = "lblMenuProject";
			this.lblMenuProject.pText1 = "";
			this.lblMenuProject.pText2 = "";
			this.lblMenuProject.pText3 = "";
			this.lblMenuProject.Size = new System.Drawing.Size(60, 19);
			this.lblMenuProject.TabIndex = 10;
			this.lblMenuProject.Tag = "Project";
			this.lblMenuProject.Text = "Project";
			this.lblMenuProject.UseCompatibleTextRendering = true;
			this.lblMenuProject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
			this.lblMenuProject.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
			this.lblMenuProject.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
			// 
			// lblMenuGeneral
			// 
			this.lblMenuGeneral.AutoSize = true;
			this.lblMenuGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMenuGeneral.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblMenuGeneral.Int1 = 0;
			this.lblMenuGeneral.Location = new System.Drawing.Point(3, 44);
			this.lblMenuGeneral.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.lblMenuGeneral.Name = "lblMenuGeneral";
			this.lblMenuGeneral.pText1 = "";
			this.lblMenuGeneral.pText2 = "";
			this.lblMenuGeneral.pText3 = "";
			this.lblMenuGeneral.Size = new System.Drawing.Size(88, 19);
			this.lblMenuGeneral.TabIndex = 10;
			this.lblMenuGeneral.Tag = "General";
			this.lblMenuGeneral.Text = "Description";
			this.lblMenuGeneral.UseCompatibleTextRendering = true;
			this.lblMenuGeneral.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
			this.lblMenuGeneral.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
			this.lblMenuGeneral.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
			// 
			// lblMenuData
			// 
			this.lblMenuData.AutoSize = true;
			this.lblMenuData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMenuData.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblMenuData.Int1 = 0;
			this.lblMenuData.Location = new System.Drawing.Point(3, 73);
			this.lblMenuData.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.lblMenuData.Name = "lblMenuData";
			this.lblMenuData.pText1 = "";
			this.lblMenuData.pText2 = "";
			this.lblMenuData.pText3 = "";
			this.lblMenuData.Size = new System.Drawing.Size(35, 19);
			this.lblMenuData.TabIndex = 10;
			this.lblMenuData.Tag = "JSON";
			this.lblMenuData.Text = "Data";
			this.lblMenuData.UseCompatibleTextRendering = true;
			this.lblMenuData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
			this.lblMenuData.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
			this.lblMenuData.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
			// 
			// lblMenuPreconfiguration
			// 
			this.lblMenuPreconfiguration.AutoSize = true;
			this.lblMenuPreconfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMenuPreconfiguration.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblMenuPreconfiguration.Int1 = 0;
			this.lblMenuPreconfiguration.Location = new System.Drawing.Point(3, 102);
			this.lblMenuPreconfiguration.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.lblMenuPreconfiguration.Name = "lblMenuPreconfiguration";
			this.lblMenuPreconfiguration.pText1 = "";
			this.lblMenuPreconfiguration.pText2 = "";
			this.lblMenuPreconfiguration.pText3 = "";
			this.lblMenuPreconfiguration.Size = new System.Drawing.Size(93, 19);
			this.lblMenuPreconfiguration.TabIndex = 10;
			this.lblMenuPreconfiguration.Tag = "Preconfiguration";
			this.lblMenuPreconfiguration.Text = "Preconfiguration";
			this.lblMenuPreconfiguration.UseCompatibleTextRendering = true;
			this.lblMenuPreconfiguration.Visible = false;
			this.lblMenuPreconfiguration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
			this.lblMenuPreconfiguration.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
			this.lblMenuPreconfiguration.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
			// 
			// btnTestEmail
			// 
			this.btnTestEmail.Image = global::ima.Properties.Resources.Envelope;
			this.btnTestEmail.Location = new System.Drawing.Point(16, 5);
			this.btnTestEmail.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
			this.btnTestEmail.Name = "btnTestEmail";
			this.btnTestEmail.Size = new System.Drawing.Size(104, 28);
			this.btnTestEmail.TabIndex = 2;
			this.btnTestEmail.Text = "Test Email";
			this.btnTestEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnTestEmail.UseVisualStyleBackColor = true;
			this.btnTestEmail.Visible = false;
			this.btnTestEmail.Click += new System.EventHandler(this.btnTestEmail_Click);
			// 
			// flpMenu
			// 
			this.flpMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.flpMenu.Controls.Add(this.lblMenuProject);
			this.flpMenu.Controls.Add(this.lblMenuGeneral);
			this.flpMenu.Controls.Add(this.lblMenuData);
			this.flpMenu.Controls.Add(this.lblMenuPreconfiguration);
			this.flpMenu.Controls.Add(this.lblMenuCdpServer);
			this.flpMenu.Controls.Add(this.lblMenuPreconfigurationList);
			this.flpMenu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flpMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.flpMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.flpMenu.Location = new System.Drawing.Point(3, 12);
			this.flpMenu.Name = "flpMenu";
			this.flpMenu.Size = new System.Drawing.Size(191, 305);
			this.flpMenu.TabIndex = 11;
			// 
			// lblMenuCdpServer
			// 
			this.lblMenuCdpServer.AutoSize = true;
			this.lblMenuCdpServer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMenuCdpServer.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblMenuCdpServer.Int1 = 0;
			this.lblMenuCdpServer.Location = new System.Drawing.Point(3, 131);
			this.lblMenuCdpServer.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.lblMenuCdpServer.Name = "lblMenuCdpServer";
			this.lblMenuCdpServer.pText1 = "";
			this.lblMenuCdpServer.pText2 = "";
			this.lblMenuCdpServer.pText3 = "";
			this.lblMenuCdpServer.Size = new System.Drawing.Size(64, 19);
			this.lblMenuCdpServer.TabIndex = 11;
			this.lblMenuCdpServer.Tag = "CDP server";
			this.lblMenuCdpServer.Text = "Services";
			this.lblMenuCdpServer.UseCompatibleTextRendering = true;
			this.lblMenuCdpServer.Visible = false;
			this.lblMenuCdpServer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
			this.lblMenuCdpServer.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
			this.lblMenuCdpServer.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
			// 
			// lblMenuPreconfigurationList
			// 
			this.lblMenuPreconfigurationList.AutoSize = true;
			this.lblMenuPreconfigurationList.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblMenuPreconfigurationList.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblMenuPreconfigurationList.Int1 = 0;
			this.lblMenuPreconfigurationList.Location = new System.Drawing.Point(3, 160);
			this.lblMenuPreconfigurationList.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
			this.lblMenuPreconfigurationList.Name = "lblMenuPreconfigurationList";
			this.lblMenuPreconfigurationList.pText1 = "";
			this.lblMenuPreconfigurationList.pText2 = "";
			this.lblMenuPreconfigurationList.pText3 = "";
			this.lblMenuPreconfigurationList.Size = new System.Drawing.Size(90, 19);
			this.lblMenuPreconfigurationList.TabIndex = 11;
			this.lblMenuPreconfigurationList.Tag = "Preconfiguration";
			this.lblMenuPreconfigurationList.Text = "Preconfiguration";
			this.lblMenuPreconfigurationList.UseCompatibleTextRendering = true;
			this.lblMenuPreconfigurationList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMenu_MouseClick);
			this.lblMenuPreconfigurationList.MouseEnter += new System.EventHandler(this.lblMenu_MouseEnter);
			this.lblMenuPreconfigurationList.MouseLeave += new System.EventHandler(this.lblMenu_MouseLeave);
			// 
			// dlgProject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(771, 512);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgProject";
			this.SaveSettings = true;
			this.Text = "New project";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgProject_FormClosing);
			this.Load += new System.EventHandler(this.dlgProject_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pnlLeftMenu, 0);
			this.Controls.SetChildIndex(this.pnlTop, 0);
			this.Controls.SetChildIndex(this.pnlCenter, 0);
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.cmsHistory.ResumeLayout(false);
			this.tabProject.ResumeLayout(false);
			this.tpMain.ResumeLayout(false);
			this.tpDescription.ResumeLayout(false);
			this.tpData.ResumeLayout(false);
			this.pnlData.ResumeLayout(false);
			this.pnlDataGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.pnlDataToolbar.ResumeLayout(false);
			this.tsData.ResumeLayout(false);
			this.tsData.PerformLayout();
			this.pnlDataLegend.ResumeLayout(false);
			this.tlpDataLegend.ResumeLayout(false);
			this.tlpDataLegend.PerformLayout();
			this.tpPreconfiguration.ResumeLayout(false);
			this.pnlPreconfiguration.ResumeLayout(false);
			this.pnlPreconfigurationGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPreconfiguration)).EndInit();
			this.pnlPreconfigurationLegend.ResumeLayout(false);
			this.tlpPreconfigurationLegend.ResumeLayout(false);
			this.tlpPreconfigurationLegend.PerformLayout();
			this.pnlPreconfigurationButtons.ResumeLayout(false);
			this.tpServices.ResumeLayout(false);
			this.pnlServices.ResumeLayout(false);
			this.pnlServicesGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdServices)).EndInit();
			this.pnlServicesButtons.ResumeLayout(false);
			this.tpMonitoring.ResumeLayout(false);
			this.pnlMonitoring.ResumeLayout(false);
			this.pnlDnsServers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDnsServers)).EndInit();
			this.pnlMonitoringServices.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMonitoringServices)).EndInit();
			this.flpMenu.ResumeLayout(false);
			this.flpMenu.PerformLayout();
			this.ResumeLayout(false);

		}

		private pComponents.pLabel lblProjectName;
		private pComponents.pTextBox txtProjectName;
		private pComponents.pTextBox txtProjectId;
		private pComponents.pTabControl tabProject;
		private System.Windows.Forms.TabPage tpMain;
		private pComponents.pComboBox cbStartTime;
		private pComponents.pCheckBox chkShow;
		private pComponents.pComboBox cbDeviceType;
		private pComponents.pComboBox cbEndTime;
		private pComponents.pSpecialDateTimePicker dtpStartDate;
		private pComponents.pSpecialDateTimePicker dtpEndDate;
		private pComponents.pLabel lblDeviceDirection;
		private pComponents.pLabel lblProfileType;
		private pComponents.pLabel lblDeviceType;
		private pComponents.pLabel lblStartTime;
		private pComponents.pLabel lblEndTime;
		private pComponents.pLabel lblStartDate;
		private pComponents.pLabel lblEndDate;
		private System.Windows.Forms.TabPage tpDescription;
		private ucRichEdit rtbDescription;
		private pComponents.pLabel lblDescription;
		private System.Windows.Forms.TabPage tpData;
		private pComponents.pToolButton btnStartTime;
		private pComponents.pToolButton btnEndTime;
		private pComponents.pLabel lblDataHeader;
		private pComponents.pCheckBox chkCommonDataProject;
		private pComponents.pPanel pnlData;
		private pComponents.pPanel pnlDataGrid;
		private pComponents.pDBGridViewSpecial_Ima2 grdData;
		private pComponents.pPanel pnlDataToolbar;
		private pComponents.pToolStrip tsData;
		private System.Windows.Forms.ToolStripButton tsbDataAdd;
		private System.Windows.Forms.ToolStripButton tsbDataEdit;
		private System.Windows.Forms.ToolStripButton tsbDataRefresh;
		private pComponents.pPanel pnlDataLegend;
		private pComponents.pTableLayoutPanel tlpDataLegend;
		private pComponents.pPanel pnlLegendOldColor;
		private pComponents.pLabel lblLegendNew;
		private pComponents.pPanel pnlLegendNewColor;
		private pComponents.pLabel lblLegendOld;
		private System.Windows.Forms.TabPage tpPreconfiguration;
		private pComponents.pPanel pnlPreconfiguration;
		private pComponents.pPanel pnlPreconfigurationGrid;
		private pComponents.pDBGridViewSpecial_Ima2 grdPreconfiguration;
		private pComponents.pPanel pnlPreconfigurationSeparator;
		private pComponents.pPanel pnlPreconfigurationLegend;
		private pComponents.pTableLayoutPanel tlpPreconfigurationLegend;
		private pComponents.pLabel lblLegendInfo;
		private pComponents.pLabel lblLegendCustom;
		private pComponents.pPanel pnlLegendCustomColor;
		private pComponents.pLabel lblLegendOldItems;
		private pComponents.pLabel lblLegendDataSet;
		private pComponents.pPanel pnlLegendDataSetColor;
		private pComponents.pPanel pnlLegendOldItemsColor;
		private pComponents.pPanel pnlPreconfigurationButtons;
		private pComponents.pToolButton btnPreconfigurationRemove;
		private pComponents.pToolButton btnPreconfigurationEdit;
		private pComponents.pToolButton btnPreconfigurationNew;
		private pComponents.pLabel lblPreconfigurationHeader;
		private System.Windows.Forms.TabPage tpServices;
		private pComponents.pPanel pnlServices;
		private pComponents.pPanel pnlServicesGrid;
		private pComponents.pDBGridViewSpecial_Ima2 grdServices;
		private pComponents.pPanel pnlServicesSeparator;
		private pComponents.pPanel pnlServicesButtons;
		private pComponents.pToolButton btnServiceRemove;
		private pComponents.pToolButton btnServiceEdit;
		private pComponents.pToolButton btnServiceNew;
		private pComponents.pLabel lblServicesHeader;
		private ima.UserControls.ucHuePicker hpDeviceDirection;
		private System.Windows.Forms.TabPage tpMonitoring;
		private pComponents.pPanel pnlMonitoring;
		private pComponents.pPanel pnlDnsServers;
		private pComponents.pDBGridViewSpecial_Ima2 grdDnsServers;
		private pComponents.pLabel lblDnsServers;
		private pComponents.pSplitter splMonitoring;
		private pComponents.pPanel pnlMonitoringServices;
		private pComponents.pDBGridViewSpecial_Ima2 grdMonitoringServices;
		private pComponents.pLabel lblMonitoringHeader;
		private pComponents.pLabel lblMenuProject;
		private pComponents.pLabel lblMenuGeneral;
		private pComponents.pLabel lblMenuData;
		private pComponents.pLabel lblMenuPreconfiguration;
		private pComponents.pButton btnTestEmail;
		private pComponents.Basic.pFlowLayoutPanel flpMenu;
		private pComponents.pLabel lblMenuCdpServer;
		private pComponents.pLabel lblMenuPreconfigurationList;
		private pComponents.pContextMenuStrip cmsHistory;
		private System.Windows.Forms.ToolStripMenuItem mnuHistory;
		private pComponents.pComboBox cbProfileType;
		private pComponents.pLabel lblProjectId;
	}
}
#pragma warning restore 114
