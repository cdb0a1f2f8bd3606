/*
 * Builds the tour card dialog: header fields, five tab pages, and left-menu labels wired to shared
 * handlers.
 */
using pCommon;
using pComponents;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgTour : Repository.dlgLeftMenuBase
    {        

        #region InitializeComponent
        /// <summary>
        /// Layout is suspended before children are added and resumed at the end; left-menu label
        /// tags 0–4 follow the tab page order.
        /// </summary>
        private void InitializeComponent()
        {            
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgTour));
            DataGridViewCellStyle dataGridViewCellStyle92 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle93 = new DataGridViewCellStyle();
            this.tbTitle = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.tbCode = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.dtBeginDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.dtEndDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel12 = new pComponents.pLabel();
            this.tbMainTabs = new pComponents.pTabControl();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.tbCatalogObject1 = new ima.ucMasterDataCombo();
            this.tbCatalogObject2 = new ima.ucMasterDataCombo();
            this.tbCatalogObject3 = new ima.ucMasterDataCombo();
            this.tbEmployee = new ima.ucMasterDataCombo();
            this.tbCatalogChair = new ima.ucMasterDataCombo();
            this.tbCatalogSubject = new ima.ucMasterDataCombo();
            this.pStripUp = new pComponents.pToolStrip();
            this.pDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.imlSelectSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.imlSelectCard = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel6a = new pComponents.pLabel();
            this.pLabel35 = new pComponents.pLabel();
            this.cbOccasionKind = new pComponents.pComboBox();
            this.pnlMarkRule = new pComponents.pPanel();
            this.pLabel29 = new pComponents.pLabel();
            this.chbMarkRulePerDate = new pComponents.pCheckBox();
            this.chbMarkRuleMustAll = new pComponents.pCheckBox();
            this.chbMarkRuleOnlyHours = new pComponents.pCheckBox();
            this.pStripTabMain = new pComponents.pToolStrip();
            this.pDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.pMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pStripTabMain3 = new pComponents.pToolStrip();
            this.pDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.pMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.pStripMain = new pComponents.pToolStrip();
            this.pDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.pMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCatalogObject2 = new pComponents.pToolButton();
            this.tbCutKind = new pComponents.pMultiColumnCombo();
            this.pLabel41 = new pComponents.pLabel();
            this.pLabel3a = new pComponents.pLabel();
            this.tbCategory = new pComponents.pComboBox();
            this.mccCategory = new pComponents.pMultiColumnCombo();
            this.pLabel2a = new pComponents.pLabel();
            this.ndMissionTime = new pComponents.pNumericUpDown();
            this.ndBreakTime = new pComponents.pNumericUpDown();
            this.pLabel34 = new pComponents.pLabel();
            this.pLabel33 = new pComponents.pLabel();
            this.pLabel6b = new pComponents.pLabel();
            this.cbFlat = new pComponents.pComboBox();
            this.cbOccasionYear = new pComponents.pComboBox();
            this.tpDescription = new System.Windows.Forms.TabPage();
            this.rteMain = new ima.ucRichEdit();
            this.pPanel88 = new pComponents.pPanel();
            this.pLabel13 = new pComponents.pLabel();
            this.tpInvitatins = new System.Windows.Forms.TabPage();
            this.pnlInvitations = new pComponents.pPanel();
            this.pnlInvitationsGrid = new pComponents.pPanel();
            this.dbgInvitations = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlInvitationsButtons = new pComponents.pPanel();
            this.btnInvitationsRefresh = new pComponents.pToolButton();
            this.btnInvitationsRemove = new pComponents.pToolButton();
            this.btnInvitationsUpdate = new pComponents.pToolButton();
            this.btnInvitationsAssign = new pComponents.pToolButton();
            this.pnlCaption7 = new pComponents.pPanel();
            this.pLabel53 = new pComponents.pLabel();
            this.tpUploadedFiles = new System.Windows.Forms.TabPage();
            this.ucUploadedFiles1 = new ima.ucUploadedFiles();
            this.pPanel17 = new pComponents.pPanel();
            this.pLabel56 = new pComponents.pLabel();
            this.tpUploadedPhotos = new System.Windows.Forms.TabPage();
            this.ucUploadedPhotos1 = new ima.ucUploadedPhotos();
            this.pPanel18 = new pComponents.pPanel();
            this.pLabel57 = new pComponents.pLabel();
            this.ndTopTime = new pComponents.pNumericUpDown();
            this.ndLeftTime = new pComponents.pNumericUpDown();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel1a = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tbMainTabs.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.pStripUp.SuspendLayout();
            this.pnlMarkRule.SuspendLayout();
            this.pStripTabMain.SuspendLayout();
            this.pStripTabMain3.SuspendLayout();
            this.pStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndMissionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndBreakTime)).BeginInit();
            this.tpDescription.SuspendLayout();
            this.pPanel88.SuspendLayout();
            this.tpInvitatins.SuspendLayout();
            this.pnlInvitations.SuspendLayout();
            this.pnlInvitationsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgInvitations)).BeginInit();
            this.pnlInvitationsButtons.SuspendLayout();
            this.pnlCaption7.SuspendLayout();
            this.tpUploadedFiles.SuspendLayout();
            this.pPanel17.SuspendLayout();
            this.tpUploadedPhotos.SuspendLayout();
            this.pPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndTopTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndLeftTime)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pLabel11);
            this.pnlLeftMenu.Controls.Add(this.pLabel10);
            this.pnlLeftMenu.Controls.Add(this.pLabel1a);
            this.pnlLeftMenu.Controls.Add(this.pLabel9);
            this.pnlLeftMenu.Controls.Add(this.pLabel12);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 535);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel12, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel9, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1a, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel10, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel11, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.dtEndDate);
            this.pnlTop.Controls.Add(this.ndLeftTime);
            this.pnlTop.Controls.Add(this.dtBeginDate);
            this.pnlTop.Controls.Add(this.ndTopTime);
            this.pnlTop.Controls.Add(this.tbTitle);
            this.pnlTop.Controls.Add(this.pLabel5);
            this.pnlTop.Controls.Add(this.pLabel4);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.pLabel6);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.tbCode);
            this.pnlTop.Controls.Add(this.pLabel1);
            this.pnlTop.Size = new System.Drawing.Size(675, 66);
            this.pnlTop.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbCode, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel6, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel5, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbTitle, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndTopTime, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtBeginDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndLeftTime, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtEndDate, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tbMainTabs);
            this.pnlCenter.Size = new System.Drawing.Size(675, 468);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 401);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 535);
            this.pPanel1.Size = new System.Drawing.Size(875, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(199, 5);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(292, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(474, 1);
            this.pPanel3.Size = new System.Drawing.Size(401, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "document_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit_new.png");
            this.imlGridMenu.Images.SetKeyName(2, "document_delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "printer.png");
            // 
            // tbTitle
            // 
            this.tbTitle.BackColor = System.Drawing.Color.White;
            this.tbTitle.DefaultValue = double.NaN;
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbTitle.Location = new System.Drawing.Point(107, 33);
            this.tbTitle.MaxLength = 255;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.pColor = System.Drawing.Color.White;
            this.tbTitle.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTitle.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbTitle.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTitle.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbTitle.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTitle.pText1 = "";
            this.tbTitle.pText2 = "";
            this.tbTitle.pText3 = "";
            this.tbTitle.pType = TEditType.etText;
            this.tbTitle.Size = new System.Drawing.Size(220, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Value = "";
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(107, 13);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(157, 17);
            this.pLabel5.TabIndex = 5;
            this.pLabel5.Text = "Наименование";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.Color.White;
            this.tbCode.DefaultValue = double.NaN;
            this.tbCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.Location = new System.Drawing.Point(10, 33);
            this.tbCode.MaxLength = 255;
            this.tbCode.Name = "tbCode";
            this.tbCode.pColor = System.Drawing.Color.White;
            this.tbCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.pText1 = "";
            this.tbCode.pText2 = "";
            this.tbCode.pText3 = "";
            this.tbCode.pType = TEditType.etText;
            this.tbCode.Size = new System.Drawing.Size(91, 22);
            this.tbCode.TabIndex = 0;
            this.tbCode.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(10, 13);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(91, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Код";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(333, 13);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(106, 17);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Время";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(381, 36);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(9, 19);
            this.pLabel3.TabIndex = 3;
            this.pLabel3.Text = ":";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // dtBeginDate
            // 
            this.dtBeginDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtBeginDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtBeginDate.Location = new System.Drawing.Point(445, 33);
            this.dtBeginDate.Name = "dtBeginDate";
            this.dtBeginDate.Size = new System.Drawing.Size(106, 22);
            this.dtBeginDate.TabIndex = 4;
            this.dtBeginDate.UseShortTimeFormat = false;
            this.dtBeginDate.Value = -1;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(445, 13);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(106, 17);
            this.pLabel6.TabIndex = 3;
            this.pLabel6.Text = "Дата начала";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(557, 13);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(106, 17);
            this.pLabel4.TabIndex = 3;
            this.pLabel4.Text = "Дата окончания";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtEndDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtEndDate.Location = new System.Drawing.Point(557, 33);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(106, 22);
            this.dtEndDate.TabIndex = 5;
            this.dtEndDate.UseShortTimeFormat = false;
            this.dtEndDate.Value = -1;
            // 
            // pLabel12
            // 
            this.pLabel12.BackColor = System.Drawing.Color.Transparent;
            this.pLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel12.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(12, 12);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(147, 15);
            this.pLabel12.TabIndex = 0;
            this.pLabel12.Tag = "0";
            this.pLabel12.Text = "Основное";
            this.pLabel12.UseCompatibleTextRendering = true;
            this.pLabel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLeftMenu_MouseClick);
            this.pLabel12.MouseEnter += new System.EventHandler(this.lblLeftMenu_MouseEnter);
            this.pLabel12.MouseLeave += new System.EventHandler(this.lblLeftMenu_MouseLeave);
            // 
            // tbMainTabs
            // 
            this.tbMainTabs.Controls.Add(this.tpMain);
            this.tbMainTabs.Controls.Add(this.tpDescription);
            this.tbMainTabs.Controls.Add(this.tpInvitatins);
            this.tbMainTabs.Controls.Add(this.tpUploadedFiles);
            this.tbMainTabs.Controls.Add(this.tpUploadedPhotos);
            this.tbMainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMainTabs.Location = new System.Drawing.Point(0, 0);
            this.tbMainTabs.Name = "tbMainTabs";
            this.tbMainTabs.SelectedIndex = 0;
            this.tbMainTabs.Size = new System.Drawing.Size(675, 468);
            this.tbMainTabs.TabIndex = 0;
            this.tbMainTabs.TabStop = false;
            this.tbMainTabs.SelectedIndexChanged += new System.EventHandler(this.tbMainTabs_SelectedIndexChanged);
            this.tbMainTabs.TabIndexChanged += new System.EventHandler(this.tbMainTabs_SelectedIndexChanged);
            // 
            // tpMain
            // 
            this.tpMain.AutoScroll = true;
            this.tpMain.AutoScrollMargin = new System.Drawing.Size(0, 6);
            this.tpMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpMain.Controls.Add(this.tbCatalogObject1);
            this.tpMain.Controls.Add(this.tbCatalogObject2);
            this.tpMain.Controls.Add(this.tbCatalogObject3);
            this.tpMain.Controls.Add(this.tbEmployee);
            this.tpMain.Controls.Add(this.tbCatalogChair);
            this.tpMain.Controls.Add(this.tbCatalogSubject);
            this.tpMain.Controls.Add(this.pStripUp);
            this.tpMain.Controls.Add(this.pLabel6a);
            this.tpMain.Controls.Add(this.pLabel35);
            this.tpMain.Controls.Add(this.cbOccasionKind);
            this.tpMain.Controls.Add(this.pnlMarkRule);
            this.tpMain.Controls.Add(this.chbMarkRulePerDate);
            this.tpMain.Controls.Add(this.chbMarkRuleMustAll);
            this.tpMain.Controls.Add(this.chbMarkRuleOnlyHours);
            this.tpMain.Controls.Add(this.pStripTabMain);
            this.tpMain.Controls.Add(this.pStripTabMain3);
            this.tpMain.Controls.Add(this.pStripMain);
            this.tpMain.Controls.Add(this.btnCatalogObject2);
            this.tpMain.Controls.Add(this.tbCutKind);
            this.tpMain.Controls.Add(this.pLabel41);
            this.tpMain.Controls.Add(this.pLabel3a);
            this.tpMain.Controls.Add(this.tbCategory);
            this.tpMain.Controls.Add(this.mccCategory);
            this.tpMain.Controls.Add(this.pLabel2a);
            this.tpMain.Controls.Add(this.ndMissionTime);
            this.tpMain.Controls.Add(this.ndBreakTime);
            this.tpMain.Controls.Add(this.pLabel34);
            this.tpMain.Controls.Add(this.pLabel33);
            this.tpMain.Controls.Add(this.pLabel6b);
            this.tpMain.Controls.Add(this.cbFlat);
            this.tpMain.Controls.Add(this.cbOccasionYear);
            this.tpMain.Location = new System.Drawing.Point(4, 24);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(667, 440);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "Основное";
            // 
            // tbCatalogObject1
            // 
            this.tbCatalogObject1.Location = new System.Drawing.Point(6, 508);
            this.tbCatalogObject1.Name = "tbCatalogObject1";
            this.tbCatalogObject1.Size = new System.Drawing.Size(502, 48);
            this.tbCatalogObject1.TabIndex = 14;
            // 
            // tbCatalogObject2
            // 
            this.tbCatalogObject2.Location = new System.Drawing.Point(6, 563);
            this.tbCatalogObject2.Name = "tbCatalogObject2";
            this.tbCatalogObject2.Size = new System.Drawing.Size(502, 48);
            this.tbCatalogObject2.TabIndex = 15;
            // 
            // tbCatalogObject3
            // 
            this.tbCatalogObject3.Location = new System.Drawing.Point(6, 618);
            this.tbCatalogObject3.Name = "tbCatalogObject3";
            this.tbCatalogObject3.Size = new System.Drawing.Size(502, 48);
            this.tbCatalogObject3.TabIndex = 16;
            // 
            // tbEmployee
            // 
            this.tbEmployee.Location = new System.Drawing.Point(6, 453);
            this.tbEmployee.Name = "tbEmployee";
            this.tbEmployee.Size = new System.Drawing.Size(502, 48);
            this.tbEmployee.TabIndex = 13;
            // 
            // tbCatalogChair
            // 
            this.tbCatalogChair.Location = new System.Drawing.Point(6, 398);
            this.tbCatalogChair.Name = "tbCatalogChair";
            this.tbCatalogChair.Size = new System.Drawing.Size(502, 48);
            this.tbCatalogChair.TabIndex = 12;
            // 
            // tbCatalogSubject
            // 
            this.tbCatalogSubject.Location = new System.Drawing.Point(6, 342);
            this.tbCatalogSubject.Name = "tbCatalogSubject";
            this.tbCatalogSubject.Size = new System.Drawing.Size(502, 48);
            this.tbCatalogSubject.TabIndex = 11;
            // 
            // pStripUp
            // 
            this.pStripUp.Dock = System.Windows.Forms.DockStyle.None;
            this.pStripUp.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pStripUp.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pStripUp.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pStripUp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pStripUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDropDownButton1});
            this.pStripUp.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pStripUp.Location = new System.Drawing.Point(427, 58);
            this.pStripUp.Name = "pStripUp";
            this.pStripUp.Size = new System.Drawing.Size(32, 44);
            this.pStripUp.TabIndex = 119;
            this.pStripUp.Text = "pStripUp";
            // 
            // pDropDownButton1
            // 
            this.pDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imlSelectSearch,
            this.imlSelectCard});
            this.pDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("pDropDownButton1.Image")));
            this.pDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pDropDownButton1.Name = "pDropDownButton1";
            this.pDropDownButton1.ShowDropDownArrow = false;
            this.pDropDownButton1.Size = new System.Drawing.Size(19, 20);
            this.pDropDownButton1.Click += new System.EventHandler(this.pDropDownButton1_Click);
            // 
            // imlSelectSearch
            // 
            this.imlSelectSearch.Image = ((System.Drawing.Image)(resources.GetObject("imlSelectSearch.Image")));
            this.imlSelectSearch.Name = "imlSelectSearch";
            this.imlSelectSearch.Size = new System.Drawing.Size(152, 22);
            this.imlSelectSearch.Text = "Выбрать";
            this.imlSelectSearch.Click += new System.EventHandler(this.imlSelect_Click);
            // 
            // imlSelectCard
            // 
            this.imlSelectCard.Image = ((System.Drawing.Image)(resources.GetObject("imlSelectCard.Image")));
            this.imlSelectCard.Name = "imlSelectCard";
            this.imlSelectCard.Size = new System.Drawing.Size(98, 22);
            this.imlSelectCard.Text = "Карточка";
            this.imlSelectCard.Click += new System.EventHandler(this.imlSelect_Click);
            // 
            // pLabel6a
            // 
            this.pLabel6a.Int1 = 0;
            this.pLabel6a.Location = new System.Drawing.Point(6, 91);
            this.pLabel6a.Name = "pLabel6a";
            this.pLabel6a.pText1 = "";
            this.pLabel6a.pText2 = "";
            this.pLabel6a.pText3 = "";
            this.pLabel6a.Size = new System.Drawing.Size(284, 16);
            this.pLabel6a.TabIndex = 110;
            this.pLabel6a.Text = "Год";
            this.pLabel6a.UseCompatibleTextRendering = true;
            // 
            // pLabel35
            // 
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(6, 39);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(284, 16);
            this.pLabel35.TabIndex = 110;
            this.pLabel35.Text = "Вид мероприятия";
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // cbOccasionKind
            // 
            this.cbOccasionKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbOccasionKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOccasionKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOccasionKind.FormattingEnabled = true;
            this.cbOccasionKind.Location = new System.Drawing.Point(6, 58);
            this.cbOccasionKind.Name = "cbOccasionKind";
            this.cbOccasionKind.Size = new System.Drawing.Size(418, 22);
            this.cbOccasionKind.TabIndex = 0;
            this.cbOccasionKind.TranslateIt = false;
            // 
            // pnlMarkRule
            // 
            this.pnlMarkRule.Controls.Add(this.pLabel29);
            this.pnlMarkRule.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMarkRule.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMarkRule.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMarkRule.Location = new System.Drawing.Point(3, 3);
            this.pnlMarkRule.Name = "pnlMarkRule";
            this.pnlMarkRule.Size = new System.Drawing.Size(645, 33);
            this.pnlMarkRule.TabIndex = 123;
            // 
            // pLabel29
            // 
            this.pLabel29.AutoSize = true;
            this.pLabel29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel29.Int1 = 0;
            this.pLabel29.Location = new System.Drawing.Point(3, 6);
            this.pLabel29.Name = "pLabel29";
            this.pLabel29.pText1 = "";
            this.pLabel29.pText2 = "";
            this.pLabel29.pText3 = "";
            this.pLabel29.Size = new System.Drawing.Size(68, 19);
            this.pLabel29.TabIndex = 0;
            this.pLabel29.Text = "Основное";
            this.pLabel29.UseCompatibleTextRendering = true;
            // 
            // chbMarkRulePerDate
            // 
            this.chbMarkRulePerDate.Location = new System.Drawing.Point(245, 312);
            this.chbMarkRulePerDate.Name = "chbMarkRulePerDate";
            this.chbMarkRulePerDate.Size = new System.Drawing.Size(184, 24);
            this.chbMarkRulePerDate.TabIndex = 10;
            this.chbMarkRulePerDate.Text = "Отметка по дням";
            this.chbMarkRulePerDate.UseVisualStyleBackColor = true;
            // 
            // chbMarkRuleMustAll
            // 
            this.chbMarkRuleMustAll.Location = new System.Drawing.Point(6, 312);
            this.chbMarkRuleMustAll.Name = "chbMarkRuleMustAll";
            this.chbMarkRuleMustAll.Size = new System.Drawing.Size(184, 24);
            this.chbMarkRuleMustAll.TabIndex = 9;
            this.chbMarkRuleMustAll.Text = "Обязательны все";
            this.chbMarkRuleMustAll.UseVisualStyleBackColor = true;
            // 
            // chbMarkRuleOnlyHours
            // 
            this.chbMarkRuleOnlyHours.Location = new System.Drawing.Point(464, 271);
            this.chbMarkRuleOnlyHours.Name = "chbMarkRuleOnlyHours";
            this.chbMarkRuleOnlyHours.Size = new System.Drawing.Size(184, 24);
            this.chbMarkRuleOnlyHours.TabIndex = 8;
            this.chbMarkRuleOnlyHours.Text = "Только часы";
            this.chbMarkRuleOnlyHours.UseVisualStyleBackColor = true;
            // 
            // pStripTabMain
            // 
            this.pStripTabMain.Dock = System.Windows.Forms.DockStyle.None;
            this.pStripTabMain.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pStripTabMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pStripTabMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pStripTabMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pStripTabMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDropDownButton3});
            this.pStripTabMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pStripTabMain.Location = new System.Drawing.Point(427, 162);
            this.pStripTabMain.Name = "pStripTabMain";
            this.pStripTabMain.Size = new System.Drawing.Size(21, 25);
            this.pStripTabMain.TabIndex = 121;
            this.pStripTabMain.Text = "pStripTabMain";
            // 
            // pDropDownButton3
            // 
            this.pDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pMenuItem2,
            this.pMenuItem1});
            this.pDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("pDropDownButton3.Image")));
            this.pDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pDropDownButton3.Name = "pDropDownButton3";
            this.pDropDownButton3.ShowDropDownArrow = false;
            this.pDropDownButton3.Size = new System.Drawing.Size(19, 20);
            this.pDropDownButton3.Click += new System.EventHandler(this.pDropDownButton3_Click);
            // 
            // pMenuItem2
            // 
            this.pMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("pMenuItem2.Image")));
            this.pMenuItem2.Name = "pMenuItem2";
            this.pMenuItem2.Size = new System.Drawing.Size(98, 22);
            this.pMenuItem2.Text = "Выбрать";
            this.pMenuItem2.Click += new System.EventHandler(this.pMenuItem1_Click);
            // 
            // pMenuItem1
            // 
            this.pMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("pMenuItem1.Image")));
            this.pMenuItem1.Name = "pMenuItem1";
            this.pMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.pMenuItem1.Text = "Карточка";
            this.pMenuItem1.Click += new System.EventHandler(this.pMenuItem1_Click);
            // 
            // pStripTabMain3
            // 
            this.pStripTabMain3.Dock = System.Windows.Forms.DockStyle.None;
            this.pStripTabMain3.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pStripTabMain3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pStripTabMain3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pStripTabMain3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pStripTabMain3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDropDownButton4});
            this.pStripTabMain3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pStripTabMain3.Location = new System.Drawing.Point(427, 110);
            this.pStripTabMain3.Name = "pStripTabMain3";
            this.pStripTabMain3.Size = new System.Drawing.Size(21, 25);
            this.pStripTabMain3.TabIndex = 120;
            this.pStripTabMain3.Text = "pStripTabMain3";
            // 
            // pDropDownButton4
            // 
            this.pDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pMenuItem3,
            this.pMenuItem4});
            this.pDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("pDropDownButton4.Image")));
            this.pDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pDropDownButton4.Name = "pDropDownButton4";
            this.pDropDownButton4.ShowDropDownArrow = false;
            this.pDropDownButton4.Size = new System.Drawing.Size(19, 20);
            this.pDropDownButton4.Click += new System.EventHandler(this.pDropDownButton4_Click);
            // 
            // pMenuItem3
            // 
            this.pMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("pMenuItem3.Image")));
            this.pMenuItem3.Name = "pMenuItem3";
            this.pMenuItem3.Size = new System.Drawing.Size(98, 22);
            this.pMenuItem3.Text = "Выбрать";
            this.pMenuItem3.Click += new System.EventHandler(this.pMenuItem3_Click);
            // 
            // pMenuItem4
            // 
            this.pMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("pMenuItem4.Image")));
            this.pMenuItem4.Name = "pMenuItem4";
            this.pMenuItem4.Size = new System.Drawing.Size(98, 22);
            this.pMenuItem4.Text = "Карточка";
            this.pMenuItem4.Click += new System.EventHandler(this.pMenuItem3_Click);
            // 
            // pStripMain
            // 
            this.pStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.pStripMain.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pStripMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pStripMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDropDownButton2});
            this.pStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pStripMain.Location = new System.Drawing.Point(440, 273);
            this.pStripMain.Name = "pStripMain";
            this.pStripMain.Size = new System.Drawing.Size(21, 25);
            this.pStripMain.TabIndex = 118;
            this.pStripMain.Text = "pStripMain";
            // 
            // pDropDownButton2
            // 
            this.pDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pMenuItem5,
            this.pMenuItem6});
            this.pDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("pDropDownButton2.Image")));
            this.pDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pDropDownButton2.Name = "pDropDownButton2";
            this.pDropDownButton2.ShowDropDownArrow = false;
            this.pDropDownButton2.Size = new System.Drawing.Size(19, 20);
            this.pDropDownButton2.Click += new System.EventHandler(this.pDropDownButton2_Click);
            // 
            // pMenuItem5
            // 
            this.pMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("pMenuItem5.Image")));
            this.pMenuItem5.Name = "pMenuItem5";
            this.pMenuItem5.Size = new System.Drawing.Size(98, 22);
            this.pMenuItem5.Text = "Выбрать";
            this.pMenuItem5.Click += new System.EventHandler(this.pMenuItem5_Click);
            // 
            // pMenuItem6
            // 
            this.pMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("pMenuItem6.Image")));
            this.pMenuItem6.Name = "pMenuItem6";
            this.pMenuItem6.Size = new System.Drawing.Size(98, 22);
            this.pMenuItem6.Text = "Карточка";
            this.pMenuItem6.Click += new System.EventHandler(this.pMenuItem6_Click);
            // 
            // btnCatalogObject2
            // 
            this.btnCatalogObject2.BackColor = System.Drawing.Color.Transparent;
            this.btnCatalogObject2.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnCatalogObject2.Checked = false;
            this.btnCatalogObject2.Down = false;
            this.btnCatalogObject2.FlatAppearance.BorderSize = 0;
            this.btnCatalogObject2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnCatalogObject2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnCatalogObject2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCatalogObject2.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnCatalogObject2.FormNameToStart = "";
            this.btnCatalogObject2.Image = ((System.Drawing.Image)(resources.GetObject("btnCatalogObject2.Image")));
            this.btnCatalogObject2.Location = new System.Drawing.Point(216, 272);
            this.btnCatalogObject2.Name = "btnCatalogObject2";
            this.btnCatalogObject2.RightName = "";
            this.btnCatalogObject2.Size = new System.Drawing.Size(18, 23);
            this.btnCatalogObject2.TabIndex = 117;
            this.btnCatalogObject2.TabStop = false;
            this.btnCatalogObject2.UseVisualStyleBackColor = true;
            this.btnCatalogObject2.Click += new System.EventHandler(this.btnCatalogObject2_Click);
            // 
            // tbCutKind
            // 
            this.tbCutKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tbCutKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbCutKind.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("tbCutKind.columnNames")));
            this.tbCutKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.tbCutKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbCutKind.FormattingEnabled = true;
            this.tbCutKind.Location = new System.Drawing.Point(6, 273);
            this.tbCutKind.Name = "tbCutKind";
            this.tbCutKind.Size = new System.Drawing.Size(204, 23);
            this.tbCutKind.TabIndex = 6;
            this.tbCutKind.SelectedValueChanged += new System.EventHandler(this.tbCutKind_SelectedValueChanged);
            // 
            // pLabel41
            // 
            this.pLabel41.Int1 = 0;
            this.pLabel41.Location = new System.Drawing.Point(6, 254);
            this.pLabel41.Name = "pLabel41";
            this.pLabel41.pText1 = "";
            this.pLabel41.pText2 = "";
            this.pLabel41.pText3 = "";
            this.pLabel41.Size = new System.Drawing.Size(124, 15);
            this.pLabel41.TabIndex = 116;
            this.pLabel41.Text = "Вид";
            this.pLabel41.UseCompatibleTextRendering = true;
            // 
            // pLabel3a
            // 
            this.pLabel3a.Int1 = 0;
            this.pLabel3a.Location = new System.Drawing.Point(245, 253);
            this.pLabel3a.Name = "pLabel3a";
            this.pLabel3a.pText1 = "";
            this.pLabel3a.pText2 = "";
            this.pLabel3a.pText3 = "";
            this.pLabel3a.Size = new System.Drawing.Size(189, 17);
            this.pLabel3a.TabIndex = 114;
            this.pLabel3a.Text = "Категория";
            this.pLabel3a.UseCompatibleTextRendering = true;
            // 
            // tbCategory
            // 
            this.tbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbCategory.FormattingEnabled = true;
            this.tbCategory.Location = new System.Drawing.Point(245, 273);
            this.tbCategory.Name = "tbCategory";
            this.tbCategory.Size = new System.Drawing.Size(189, 22);
            this.tbCategory.TabIndex = 7;
            this.tbCategory.TranslateIt = false;
            // 
            // mccCategory
            // 
            this.mccCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccCategory.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccCategory.columnNames")));
            this.mccCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccCategory.FormattingEnabled = true;
            this.mccCategory.Location = new System.Drawing.Point(300, 213);
            this.mccCategory.Name = "mccCategory";
            this.mccCategory.Size = new System.Drawing.Size(270, 23);
            this.mccCategory.TabIndex = 5;
            // 
            // pLabel2a
            // 
            this.pLabel2a.Int1 = 0;
            this.pLabel2a.Location = new System.Drawing.Point(300, 195);
            this.pLabel2a.Name = "pLabel2a";
            this.pLabel2a.pText1 = "";
            this.pLabel2a.pText2 = "";
            this.pLabel2a.pText3 = "";
            this.pLabel2a.Size = new System.Drawing.Size(208, 15);
            this.pLabel2a.TabIndex = 112;
            this.pLabel2a.Text = "Группа";
            this.pLabel2a.UseCompatibleTextRendering = true;
            // 
            // ndMissionTime
            // 
            this.ndMissionTime.Location = new System.Drawing.Point(153, 214);
            this.ndMissionTime.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.ndMissionTime.Name = "ndMissionTime";
            this.ndMissionTime.Size = new System.Drawing.Size(80, 22);
            this.ndMissionTime.TabIndex = 4;
            // 
            // ndBreakTime
            // 
            this.ndBreakTime.Location = new System.Drawing.Point(6, 214);
            this.ndBreakTime.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.ndBreakTime.Name = "ndBreakTime";
            this.ndBreakTime.Size = new System.Drawing.Size(80, 22);
            this.ndBreakTime.TabIndex = 3;
            // 
            // pLabel34
            // 
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(153, 195);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(141, 16);
            this.pLabel34.TabIndex = 110;
            this.pLabel34.Text = "Продолжительность";
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // pLabel33
            // 
            this.pLabel33.Int1 = 0;
            this.pLabel33.Location = new System.Drawing.Point(6, 195);
            this.pLabel33.Name = "pLabel33";
            this.pLabel33.pText1 = "";
            this.pLabel33.pText2 = "";
            this.pLabel33.pText3 = "";
            this.pLabel33.Size = new System.Drawing.Size(141, 16);
            this.pLabel33.TabIndex = 110;
            this.pLabel33.Text = "Перерыв";
            this.pLabel33.UseCompatibleTextRendering = true;
            // 
            // pLabel6b
            // 
            this.pLabel6b.Int1 = 0;
            this.pLabel6b.Location = new System.Drawing.Point(6, 143);
            this.pLabel6b.Name = "pLabel6b";
            this.pLabel6b.pText1 = "";
            this.pLabel6b.pText2 = "";
            this.pLabel6b.pText3 = "";
            this.pLabel6b.Size = new System.Drawing.Size(284, 16);
            this.pLabel6b.TabIndex = 110;
            this.pLabel6b.Text = "Площадка";
            this.pLabel6b.UseCompatibleTextRendering = true;
            // 
            // cbFlat
            // 
            this.cbFlat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFlat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFlat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlat.FormattingEnabled = true;
            this.cbFlat.Location = new System.Drawing.Point(6, 162);
            this.cbFlat.Name = "cbFlat";
            this.cbFlat.Size = new System.Drawing.Size(418, 22);
            this.cbFlat.TabIndex = 2;
            this.cbFlat.TranslateIt = false;
            // 
            // cbOccasionYear
            // 
            this.cbOccasionYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbOccasionYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOccasionYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOccasionYear.FormattingEnabled = true;
            this.cbOccasionYear.Location = new System.Drawing.Point(6, 110);
            this.cbOccasionYear.Name = "cbOccasionYear";
            this.cbOccasionYear.Size = new System.Drawing.Size(418, 22);
            this.cbOccasionYear.TabIndex = 1;
            this.cbOccasionYear.TranslateIt = false;
            // 
            // tpDescription
            // 
            this.tpDescription.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpDescription.Controls.Add(this.rteMain);
            this.tpDescription.Controls.Add(this.pPanel88);
            this.tpDescription.Location = new System.Drawing.Point(4, 24);
            this.tpDescription.Name = "tpDescription";
            this.tpDescription.Size = new System.Drawing.Size(667, 440);
            this.tpDescription.TabIndex = 2;
            this.tpDescription.Text = "Описание";
            // 
            // rteMain
            // 
            this.rteMain.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.rteMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rteMain.Location = new System.Drawing.Point(0, 33);
            this.rteMain.Name = "rteMain";
            this.rteMain.Padding = new System.Windows.Forms.Padding(1);
            this.rteMain.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Tahoma;}}\\pard\\f0\\fs18\\par\r\n}\r\n";
            this.rteMain.SelectedText = "";
            this.rteMain.Size = new System.Drawing.Size(667, 407);
            this.rteMain.TabIndex = 0;
            // 
            // pPanel88
            // 
            this.pPanel88.Controls.Add(this.pLabel13);
            this.pPanel88.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel88.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel88.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel88.Location = new System.Drawing.Point(0, 0);
            this.pPanel88.Name = "pPanel88";
            this.pPanel88.Size = new System.Drawing.Size(667, 33);
            this.pPanel88.TabIndex = 124;
            // 
            // pLabel13
            // 
            this.pLabel13.AutoSize = true;
            this.pLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(3, 6);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(101, 19);
            this.pLabel13.TabIndex = 0;
            this.pLabel13.Text = "Описание";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // tpInvitatins
            // 
            this.tpInvitatins.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpInvitatins.Controls.Add(this.pnlInvitations);
            this.tpInvitatins.Controls.Add(this.pnlCaption7);
            this.tpInvitatins.Location = new System.Drawing.Point(4, 24);
            this.tpInvitatins.Name = "tpInvitatins";
            this.tpInvitatins.Size = new System.Drawing.Size(667, 440);
            this.tpInvitatins.TabIndex = 3;
            this.tpInvitatins.Text = "Приглашения";
            // 
            // pnlInvitations
            // 
            this.pnlInvitations.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlInvitations.Controls.Add(this.pnlInvitationsGrid);
            this.pnlInvitations.Controls.Add(this.pnlInvitationsButtons);
            this.pnlInvitations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInvitations.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlInvitations.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlInvitations.Location = new System.Drawing.Point(0, 33);
            this.pnlInvitations.Name = "pnlInvitations";
            this.pnlInvitations.Padding = new System.Windows.Forms.Padding(1);
            this.pnlInvitations.Size = new System.Drawing.Size(667, 407);
            this.pnlInvitations.TabIndex = 98;
            // 
            // pnlInvitationsGrid
            // 
            this.pnlInvitationsGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlInvitationsGrid.Controls.Add(this.dbgInvitations);
            this.pnlInvitationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInvitationsGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlInvitationsGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlInvitationsGrid.Location = new System.Drawing.Point(1, 29);
            this.pnlInvitationsGrid.Name = "pnlInvitationsGrid";
            this.pnlInvitationsGrid.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlInvitationsGrid.Size = new System.Drawing.Size(665, 377);
            this.pnlInvitationsGrid.TabIndex = 93;
            // 
            // dbgInvitations
            // 
            this.dbgInvitations.AllowUserToAddRows = false;
            this.dbgInvitations.AllowUserToDeleteRows = false;
            this.dbgInvitations.BackgroundColor = System.Drawing.Color.White;
            this.dbgInvitations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle92.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle92.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle92.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle92.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle92.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgInvitations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle92;
            this.dbgInvitations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle93.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle93.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle93.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle93.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle93.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle93.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgInvitations.DefaultCellStyle = dataGridViewCellStyle93;
            this.dbgInvitations.DisplayBlobRectangle = true;
            this.dbgInvitations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgInvitations.GridSettings = this.grsWhiteWhite;
            this.dbgInvitations.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgInvitations.HiddenFields")));
            this.dbgInvitations.Language = null;
            this.dbgInvitations.Location = new System.Drawing.Point(0, 1);
            this.dbgInvitations.MenuImageList = null;
            this.dbgInvitations.Name = "dbgInvitations";
            this.dbgInvitations.NoOrderFields = "";
            this.dbgInvitations.OrderingColumnDiffColor = true;
            this.dbgInvitations.ReadOnly = true;
            this.dbgInvitations.RowHeadersWidth = 25;
            this.dbgInvitations.RowTemplate.Height = 17;
            this.dbgInvitations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgInvitations.ShowChecks = false;
            this.dbgInvitations.ShowColProp = true;
            this.dbgInvitations.ShowExport = true;
            this.dbgInvitations.ShowZeros = true;
            this.dbgInvitations.Size = new System.Drawing.Size(665, 376);
            this.dbgInvitations.TabIndex = 93;
            this.dbgInvitations.TabStop = false;
            this.dbgInvitations.WrapTitle = false;
            this.dbgInvitations.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgInvitations_pOnPropChangeClick);
            this.dbgInvitations.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgInvitations_CellDoubleClick);
            // 
            // pnlInvitationsButtons
            // 
            this.pnlInvitationsButtons.Controls.Add(this.btnInvitationsRefresh);
            this.pnlInvitationsButtons.Controls.Add(this.btnInvitationsRemove);
            this.pnlInvitationsButtons.Controls.Add(this.btnInvitationsUpdate);
            this.pnlInvitationsButtons.Controls.Add(this.btnInvitationsAssign);
            this.pnlInvitationsButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInvitationsButtons.Gradient = true;
            this.pnlInvitationsButtons.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlInvitationsButtons.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInvitationsButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlInvitationsButtons.Name = "pnlInvitationsButtons";
            this.pnlInvitationsButtons.Size = new System.Drawing.Size(665, 28);
            this.pnlInvitationsButtons.TabIndex = 92;
            // 
            // btnInvitationsRefresh
            // 
            this.btnInvitationsRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnInvitationsRefresh.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnInvitationsRefresh.Checked = false;
            this.btnInvitationsRefresh.Down = false;
            this.btnInvitationsRefresh.FlatAppearance.BorderSize = 0;
            this.btnInvitationsRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnInvitationsRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnInvitationsRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvitationsRefresh.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnInvitationsRefresh.FormNameToStart = "";
            this.btnInvitationsRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnInvitationsRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvitationsRefresh.Location = new System.Drawing.Point(266, 0);
            this.btnInvitationsRefresh.Name = "btnInvitationsRefresh";
            this.btnInvitationsRefresh.RightName = "";
            this.btnInvitationsRefresh.Size = new System.Drawing.Size(101, 28);
            this.btnInvitationsRefresh.TabIndex = 2;
            this.btnInvitationsRefresh.TabStop = false;
            this.btnInvitationsRefresh.Text = "Обновить";
            this.btnInvitationsRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvitationsRefresh.UseVisualStyleBackColor = true;
            this.btnInvitationsRefresh.Click += new System.EventHandler(this.btnInvitationsRefresh_Click);
            // 
            // btnInvitationsRemove
            // 
            this.btnInvitationsRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnInvitationsRemove.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnInvitationsRemove.Checked = false;
            this.btnInvitationsRemove.Down = false;
            this.btnInvitationsRemove.FlatAppearance.BorderSize = 0;
            this.btnInvitationsRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnInvitationsRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnInvitationsRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvitationsRemove.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnInvitationsRemove.FormNameToStart = "";
            this.btnInvitationsRemove.Image = global::ima.Properties.Resources.document_delete;
            this.btnInvitationsRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvitationsRemove.Location = new System.Drawing.Point(175, 0);
            this.btnInvitationsRemove.Name = "btnInvitationsRemove";
            this.btnInvitationsRemove.RightName = "";
            this.btnInvitationsRemove.Size = new System.Drawing.Size(85, 28);
            this.btnInvitationsRemove.TabIndex = 2;
            this.btnInvitationsRemove.TabStop = false;
            this.btnInvitationsRemove.Text = "Удалить";
            this.btnInvitationsRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvitationsRemove.UseVisualStyleBackColor = true;
            this.btnInvitationsRemove.Click += new System.EventHandler(this.btnInvitationsRemove_Click);
            // 
            // btnInvitationsUpdate
            // 
            this.btnInvitationsUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnInvitationsUpdate.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnInvitationsUpdate.Checked = false;
            this.btnInvitationsUpdate.Down = false;
            this.btnInvitationsUpdate.FlatAppearance.BorderSize = 0;
            this.btnInvitationsUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnInvitationsUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnInvitationsUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvitationsUpdate.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnInvitationsUpdate.FormNameToStart = "";
            this.btnInvitationsUpdate.Image = global::ima.Properties.Resources.Edit_new;
            this.btnInvitationsUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvitationsUpdate.Location = new System.Drawing.Point(84, 0);
            this.btnInvitationsUpdate.Name = "btnInvitationsUpdate";
            this.btnInvitationsUpdate.RightName = "";
            this.btnInvitationsUpdate.Size = new System.Drawing.Size(85, 28);
            this.btnInvitationsUpdate.TabIndex = 1;
            this.btnInvitationsUpdate.TabStop = false;
            this.btnInvitationsUpdate.Text = "Карточка";
            this.btnInvitationsUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvitationsUpdate.UseVisualStyleBackColor = true;
            this.btnInvitationsUpdate.Click += new System.EventHandler(this.btnInvitationsAssign_Click);
            // 
            // btnInvitationsAssign
            // 
            this.btnInvitationsAssign.BackColor = System.Drawing.Color.Transparent;
            this.btnInvitationsAssign.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnInvitationsAssign.Checked = false;
            this.btnInvitationsAssign.Down = false;
            this.btnInvitationsAssign.FlatAppearance.BorderSize = 0;
            this.btnInvitationsAssign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnInvitationsAssign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnInvitationsAssign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvitationsAssign.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnInvitationsAssign.FormNameToStart = "";
            this.btnInvitationsAssign.Image = global::ima.Properties.Resources.document_add;
            this.btnInvitationsAssign.Location = new System.Drawing.Point(3, 0);
            this.btnInvitationsAssign.Name = "btnInvitationsAssign";
            this.btnInvitationsAssign.RightName = "";
            this.btnInvitationsAssign.Size = new System.Drawing.Size(75, 28);
            this.btnInvitationsAssign.TabIndex = 0;
            this.btnInvitationsAssign.TabStop = false;
            this.btnInvitationsAssign.Text = "Выбрать";
            this.btnInvitationsAssign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvitationsAssign.UseVisualStyleBackColor = true;
            this.btnInvitationsAssign.Click += new System.EventHandler(this.btnInvitationsAssign_Click);
            // 
            // pnlCaption7
            // 
            this.pnlCaption7.Controls.Add(this.pLabel53);
            this.pnlCaption7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCaption7.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlCaption7.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlCaption7.Location = new System.Drawing.Point(0, 0);
            this.pnlCaption7.Name = "pnlCaption7";
            this.pnlCaption7.Size = new System.Drawing.Size(667, 33);
            this.pnlCaption7.TabIndex = 125;
            // 
            // pLabel53
            // 
            this.pLabel53.AutoSize = true;
            this.pLabel53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel53.Int1 = 0;
            this.pLabel53.Location = new System.Drawing.Point(3, 6);
            this.pLabel53.Name = "pLabel53";
            this.pLabel53.pText1 = "";
            this.pLabel53.pText2 = "";
            this.pLabel53.pText3 = "";
            this.pLabel53.Size = new System.Drawing.Size(78, 19);
            this.pLabel53.TabIndex = 0;
            this.pLabel53.Text = "Меню утверждения";
            this.pLabel53.UseCompatibleTextRendering = true;
            // 
            // tpUploadedFiles
            // 
            this.tpUploadedFiles.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpUploadedFiles.Controls.Add(this.ucUploadedFiles1);
            this.tpUploadedFiles.Controls.Add(this.pPanel17);
            this.tpUploadedFiles.Location = new System.Drawing.Point(4, 24);
            this.tpUploadedFiles.Name = "tpUploadedFiles";
            this.tpUploadedFiles.Size = new System.Drawing.Size(667, 440);
            this.tpUploadedFiles.TabIndex = 4;
            this.tpUploadedFiles.Text = "Файлы";
            // 
            // ucUploadedFiles1
            // 
            this.ucUploadedFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUploadedFiles1.Location = new System.Drawing.Point(0, 33);
            this.ucUploadedFiles1.Name = "ucUploadedFiles1";
            this.ucUploadedFiles1.Size = new System.Drawing.Size(667, 407);
            this.ucUploadedFiles1.TabIndex = 0;
            // 
            // pPanel17
            // 
            this.pPanel17.Controls.Add(this.pLabel56);
            this.pPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel17.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel17.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel17.Location = new System.Drawing.Point(0, 0);
            this.pPanel17.Name = "pPanel17";
            this.pPanel17.Size = new System.Drawing.Size(667, 33);
            this.pPanel17.TabIndex = 126;
            // 
            // pLabel56
            // 
            this.pLabel56.AutoSize = true;
            this.pLabel56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel56.Int1 = 0;
            this.pLabel56.Location = new System.Drawing.Point(3, 6);
            this.pLabel56.Name = "pLabel56";
            this.pLabel56.pText1 = "";
            this.pLabel56.pText2 = "";
            this.pLabel56.pText3 = "";
            this.pLabel56.Size = new System.Drawing.Size(91, 19);
            this.pLabel56.TabIndex = 0;
            this.pLabel56.Text = "Файлы";
            this.pLabel56.UseCompatibleTextRendering = true;
            // 
            // tpUploadedPhotos
            // 
            this.tpUploadedPhotos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpUploadedPhotos.Controls.Add(this.ucUploadedPhotos1);
            this.tpUploadedPhotos.Controls.Add(this.pPanel18);
            this.tpUploadedPhotos.Location = new System.Drawing.Point(4, 24);
            this.tpUploadedPhotos.Name = "tpUploadedPhotos";
            this.tpUploadedPhotos.Size = new System.Drawing.Size(667, 440);
            this.tpUploadedPhotos.TabIndex = 5;
            this.tpUploadedPhotos.Text = "Фотографии";
            // 
            // ucUploadedPhotos1
            // 
            this.ucUploadedPhotos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUploadedPhotos1.Location = new System.Drawing.Point(0, 33);
            this.ucUploadedPhotos1.Name = "ucUploadedPhotos1";
            this.ucUploadedPhotos1.Size = new System.Drawing.Size(667, 407);
            this.ucUploadedPhotos1.TabIndex = 0;
            // 
            // pPanel18
            // 
            this.pPanel18.Controls.Add(this.pLabel57);
            this.pPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel18.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel18.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel18.Location = new System.Drawing.Point(0, 0);
            this.pPanel18.Name = "pPanel18";
            this.pPanel18.Size = new System.Drawing.Size(667, 33);
            this.pPanel18.TabIndex = 127;
            // 
            // pLabel57
            // 
            this.pLabel57.AutoSize = true;
            this.pLabel57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel57.Int1 = 0;
            this.pLabel57.Location = new System.Drawing.Point(3, 6);
            this.pLabel57.Name = "pLabel57";
            this.pLabel57.pText1 = "";
            this.pLabel57.pText2 = "";
            this.pLabel57.pText3 = "";
            this.pLabel57.Size = new System.Drawing.Size(110, 19);
            this.pLabel57.TabIndex = 0;
            this.pLabel57.Text = "Фотографии";
            this.pLabel57.UseCompatibleTextRendering = true;
            // 
            // ndTopTime
            // 
            this.ndTopTime.Location = new System.Drawing.Point(333, 33);
            this.ndTopTime.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.ndTopTime.Name = "ndTopTime";
            this.ndTopTime.Size = new System.Drawing.Size(42, 22);
            this.ndTopTime.TabIndex = 2;
            // 
            // ndLeftTime
            // 
            this.ndLeftTime.Location = new System.Drawing.Point(396, 33);
            this.ndLeftTime.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.ndLeftTime.Name = "ndLeftTime";
            this.ndLeftTime.Size = new System.Drawing.Size(43, 22);
            this.ndLeftTime.TabIndex = 3;
            // 
            // pLabel11
            // 
            this.pLabel11.BackColor = System.Drawing.Color.Transparent;
            this.pLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel11.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(12, 37);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(147, 15);
            this.pLabel11.TabIndex = 1;
            this.pLabel11.Tag = "1";
            this.pLabel11.Text = "Описание";
            this.pLabel11.UseCompatibleTextRendering = true;
            this.pLabel11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLeftMenu_MouseClick);
            this.pLabel11.MouseEnter += new System.EventHandler(this.lblLeftMenu_MouseEnter);
            this.pLabel11.MouseLeave += new System.EventHandler(this.lblLeftMenu_MouseLeave);
            // 
            // pLabel9
            // 
            this.pLabel9.BackColor = System.Drawing.Color.Transparent;
            this.pLabel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel9.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(12, 62);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(147, 15);
            this.pLabel9.TabIndex = 0;
            this.pLabel9.Tag = "2";
            this.pLabel9.Text = "Меню утверждения";
            this.pLabel9.UseCompatibleTextRendering = true;
            this.pLabel9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLeftMenu_MouseClick);
            this.pLabel9.MouseEnter += new System.EventHandler(this.lblLeftMenu_MouseEnter);
            this.pLabel9.MouseLeave += new System.EventHandler(this.lblLeftMenu_MouseLeave);
            // 
            // pLabel1a
            // 
            this.pLabel1a.BackColor = System.Drawing.Color.Transparent;
            this.pLabel1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel1a.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1a.Int1 = 0;
            this.pLabel1a.Location = new System.Drawing.Point(12, 112);
            this.pLabel1a.Name = "pLabel1a";
            this.pLabel1a.pText1 = "";
            this.pLabel1a.pText2 = "";
            this.pLabel1a.pText3 = "";
            this.pLabel1a.Size = new System.Drawing.Size(147, 15);
            this.pLabel1a.TabIndex = 0;
            this.pLabel1a.Tag = "4";
            this.pLabel1a.Text = "Фотографии";
            this.pLabel1a.UseCompatibleTextRendering = true;
            this.pLabel1a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLeftMenu_MouseClick);
            this.pLabel1a.MouseEnter += new System.EventHandler(this.lblLeftMenu_MouseEnter);
            this.pLabel1a.MouseLeave += new System.EventHandler(this.lblLeftMenu_MouseLeave);
            // 
            // pLabel10
            // 
            this.pLabel10.BackColor = System.Drawing.Color.Transparent;
            this.pLabel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel10.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(12, 87);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(147, 15);
            this.pLabel10.TabIndex = 0;
            this.pLabel10.Tag = "3";
            this.pLabel10.Text = "Файлы";
            this.pLabel10.UseCompatibleTextRendering = true;
            this.pLabel10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblLeftMenu_MouseClick);
            this.pLabel10.MouseEnter += new System.EventHandler(this.lblLeftMenu_MouseEnter);
            this.pLabel10.MouseLeave += new System.EventHandler(this.lblLeftMenu_MouseLeave);
            // 
            // TourForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 571);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(883, 500);
            this.Name = "TourForm";
            this.SaveSettings = true;
            this.Text = "Карточка тура";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddEditTourForm_FormClosing);
            this.Load += new System.EventHandler(this.AddEditTourForm_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tbMainTabs.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.pStripUp.ResumeLayout(false);
            this.pStripUp.PerformLayout();
            this.pnlMarkRule.ResumeLayout(false);
            this.pnlMarkRule.PerformLayout();
            this.pStripTabMain.ResumeLayout(false);
            this.pStripTabMain.PerformLayout();
            this.pStripTabMain3.ResumeLayout(false);
            this.pStripTabMain3.PerformLayout();
            this.pStripMain.ResumeLayout(false);
            this.pStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndMissionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndBreakTime)).EndInit();
            this.tpDescription.ResumeLayout(false);
            this.pPanel88.ResumeLayout(false);
            this.pPanel88.PerformLayout();
            this.tpInvitatins.ResumeLayout(false);
            this.pnlInvitations.ResumeLayout(false);
            this.pnlInvitationsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgInvitations)).EndInit();
            this.pnlInvitationsButtons.ResumeLayout(false);
            this.pnlCaption7.ResumeLayout(false);
            this.pnlCaption7.PerformLayout();
            this.tpUploadedFiles.ResumeLayout(false);
            this.pPanel17.ResumeLayout(false);
            this.pPanel17.PerformLayout();
            this.tpUploadedPhotos.ResumeLayout(false);
            this.pPanel18.ResumeLayout(false);
            this.pPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndTopTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndLeftTime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
