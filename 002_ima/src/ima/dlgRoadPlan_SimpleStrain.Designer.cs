using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using pComponents;
using System.Collections.Specialized;
using pCommon;

namespace ima
{
    public partial class dlgRoadPlan_SimpleStrain : Repository.dlgLeftMenuBase
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRoadPlan_SimpleStrain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pFlowLayoutPanel1 = new pComponents.Basic.pFlowLayoutPanel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.pLabel23 = new pComponents.pLabel();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pToolButton18 = new pComponents.pToolButton();
            this.pComboBox1 = new pComponents.pComboBox();
            this.pTabControl1 = new pComponents.pTabControl();
            this.pTabPage1 = new System.Windows.Forms.TabPage();
            this.ucGoogleMap1 = new ima.ucGoogleMap.ucGoogleMap();
            this.pSplitter1 = new pComponents.pSplitter();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pGroupBox3 = new pComponents.pGroupBox();
            this.pFlowLayoutPanel11 = new pComponents.Basic.pFlowLayoutPanel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel25 = new pComponents.pLabel();
            this.pLabel29 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pGroupBox2 = new pComponents.pGroupBox();
            this.pFlowLayoutPanel10 = new pComponents.Basic.pFlowLayoutPanel();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel31 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel35 = new pComponents.pLabel();
            this.pLabel37 = new pComponents.pLabel();
            this.pTabPage2 = new System.Windows.Forms.TabPage();
            this.pPanel10 = new pComponents.pPanel();
            this.pPanel15 = new pComponents.pPanel();
            this.gridInterSubstations = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel14 = new pComponents.pPanel();
            this.btnCancelEditInterGrid = new pComponents.pToolButton();
            this.btnRemoveInter = new pComponents.pToolButton();
            this.btnAddInter = new pComponents.pToolButton();
            this.pLabel38 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pFlowLayoutPanel1.SuspendLayout();
            this.pTabControl1.SuspendLayout();
            this.pTabPage1.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pGroupBox3.SuspendLayout();
            this.pFlowLayoutPanel11.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pGroupBox2.SuspendLayout();
            this.pFlowLayoutPanel10.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.pTabPage2.SuspendLayout();
            this.pPanel10.SuspendLayout();
            this.pPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInterSubstations)).BeginInit();
            this.pPanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pFlowLayoutPanel1);
            this.pnlLeftMenu.Controls.Add(this.pLabel23);
            this.pnlLeftMenu.Controls.Add(this.pLabel24);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 461);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel24, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel23, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pFlowLayoutPanel1, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.pTextBox1);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.pToolButton18);
            this.pnlTop.Controls.Add(this.pComboBox1);
            this.pnlTop.Size = new System.Drawing.Size(557, 66);
            this.pnlTop.Controls.SetChildIndex(this.pComboBox1, 0);
            this.pnlTop.Controls.SetChildIndex(this.pToolButton18, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlTop.Controls.SetChildIndex(this.pTextBox1, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.pTabControl1);
            this.pnlCenter.Size = new System.Drawing.Size(557, 393);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 327);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 461);
            this.pPanel1.Size = new System.Drawing.Size(757, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(547, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Fogel.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Excel.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Word.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Xml_file.ico");
            this.imlGridMenu.Images.SetKeyName(4, "pdf.jpg");
            // 
            // pFlowLayoutPanel1
            // 
            this.pFlowLayoutPanel1.AutoSize = true;
            this.pFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pFlowLayoutPanel1.Controls.Add(this.pLabel21);
            this.pFlowLayoutPanel1.Controls.Add(this.pLabel22);
            this.pFlowLayoutPanel1.Controls.Add(this.pLabel1);
            this.pFlowLayoutPanel1.Controls.Add(this.pLabel4);
            this.pFlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pFlowLayoutPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pFlowLayoutPanel1.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pFlowLayoutPanel1.Location = new System.Drawing.Point(12, 80);
            this.pFlowLayoutPanel1.Name = "pFlowLayoutPanel1";
            this.pFlowLayoutPanel1.Size = new System.Drawing.Size(121, 82);
            this.pFlowLayoutPanel1.TabIndex = 120;
            this.pFlowLayoutPanel1.WrapContents = false;
            // 
            // pLabel21
            // 
            this.pLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel21.AutoSize = true;
            this.pLabel21.BackColor = System.Drawing.Color.Transparent;
            this.pLabel21.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(3, 0);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(115, 19);
            this.pLabel21.TabIndex = 112;
            this.pLabel21.Text = "PDF";
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel22.AutoSize = true;
            this.pLabel22.BackColor = System.Drawing.Color.Transparent;
            this.pLabel22.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel22.ForeColor = System.Drawing.Color.Wheat;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(3, 19);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(0, 17);
            this.pLabel22.TabIndex = 113;
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel1.AutoSize = true;
            this.pLabel1.BackColor = System.Drawing.Color.Transparent;
            this.pLabel1.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 46);
            this.pLabel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(96, 19);
            this.pLabel1.TabIndex = 112;
            this.pLabel1.Text = "pLabel1";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel4.AutoSize = true;
            this.pLabel4.BackColor = System.Drawing.Color.Transparent;
            this.pLabel4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel4.ForeColor = System.Drawing.Color.Wheat;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(3, 65);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(0, 17);
            this.pLabel4.TabIndex = 113;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel23
            // 
            this.pLabel23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel23.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(12, 51);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(147, 15);
            this.pLabel23.TabIndex = 119;
            this.pLabel23.Tag = "Сбросить";
            this.pLabel23.Text = "Сбросить фильтр";
            this.pLabel23.UseCompatibleTextRendering = true;
            this.pLabel23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel24_MouseClick);
            this.pLabel23.MouseEnter += new System.EventHandler(this.pLabel24_MouseEnter);
            this.pLabel23.MouseLeave += new System.EventHandler(this.pLabel24_MouseLeave);
            // 
            // pLabel24
            // 
            this.pLabel24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel24.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(12, 28);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(147, 15);
            this.pLabel24.TabIndex = 118;
            this.pLabel24.Tag = "Фильтр";
            this.pLabel24.Text = "Фильтр";
            this.pLabel24.UseCompatibleTextRendering = true;
            this.pLabel24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pLabel24_MouseClick);
            this.pLabel24.MouseEnter += new System.EventHandler(this.pLabel24_MouseEnter);
            this.pLabel24.MouseLeave += new System.EventHandler(this.pLabel24_MouseLeave);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(6, 8);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(277, 16);
            this.pLabel2.TabIndex = 139;
            this.pLabel2.Text = "Выберите ЦУ";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(6, 27);
            this.pTextBox1.MaxLength = 255;
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(277, 22);
            this.pTextBox1.TabIndex = 0;
            this.pTextBox1.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(289, 8);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(119, 16);
            this.pLabel3.TabIndex = 138;
            this.pLabel3.Text = "Год постройки";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pToolButton18
            // 
            this.pToolButton18.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pToolButton18.Checked = false;
            this.pToolButton18.Down = false;
            this.pToolButton18.FlatAppearance.BorderSize = 0;
            this.pToolButton18.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pToolButton18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pToolButton18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pToolButton18.FormNameToStart = "";
            this.pToolButton18.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton18.Location = new System.Drawing.Point(414, 27);
            this.pToolButton18.Name = "pToolButton18";
            this.pToolButton18.RightName = "";
            this.pToolButton18.Size = new System.Drawing.Size(18, 23);
            this.pToolButton18.TabIndex = 140;
            this.pToolButton18.TabStop = false;
            this.pToolButton18.Tag = "Выбрать ЦУ из списка";
            this.pToolButton18.UseVisualStyleBackColor = true;
            this.pToolButton18.Click += new System.EventHandler(this.pToolButton18_Click);
            // 
            // pComboBox1
            // 
            this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBox1.FormattingEnabled = true;
            this.pComboBox1.Location = new System.Drawing.Point(289, 27);
            this.pComboBox1.Name = "pComboBox1";
            this.pComboBox1.Size = new System.Drawing.Size(119, 22);
            this.pComboBox1.TabIndex = 1;
            this.pComboBox1.TranslateIt = false;
            // 
            // pTabControl1
            // 
            this.pTabControl1.Controls.Add(this.pTabPage1);
            this.pTabControl1.Controls.Add(this.pTabPage2);
            this.pTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTabControl1.Location = new System.Drawing.Point(0, 0);
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.SelectedIndex = 0;
            this.pTabControl1.Size = new System.Drawing.Size(557, 393);
            this.pTabControl1.TabIndex = 2;
            this.pTabControl1.SelectedIndexChanged += new System.EventHandler(this.pTabControl1_SelectedIndexChanged);
            // 
            // pTabPage1
            // 
            this.pTabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTabPage1.Controls.Add(this.ucGoogleMap1);
            this.pTabPage1.Controls.Add(this.pSplitter1);
            this.pTabPage1.Controls.Add(this.pCollapsePanel1);
            this.pTabPage1.Location = new System.Drawing.Point(4, 24);
            this.pTabPage1.Name = "pTabPage1";
            this.pTabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.pTabPage1.Size = new System.Drawing.Size(549, 365);
            this.pTabPage1.TabIndex = 0;
            this.pTabPage1.Text = "pTabPage1";
            // 
            // ucGoogleMap1
            // 
            this.ucGoogleMap1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGoogleMap1.Location = new System.Drawing.Point(3, 91);
            this.ucGoogleMap1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ucGoogleMap1.Name = "ucGoogleMap1";
            this.ucGoogleMap1.Size = new System.Drawing.Size(543, 271);
            this.ucGoogleMap1.TabIndex = 104;
            // 
            // pSplitter1
            // 
            this.pSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSplitter1.Location = new System.Drawing.Point(3, 88);
            this.pSplitter1.Name = "pSplitter1";
            this.pSplitter1.Size = new System.Drawing.Size(543, 3);
            this.pSplitter1.TabIndex = 103;
            this.pSplitter1.TabStop = false;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 85;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(3, 3);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(543, 85);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 100;
            this.pCollapsePanel1.Title = "Общая информация";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 3;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.Controls.Add(this.pGroupBox3, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pGroupBox2, 0, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(6, 26);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(532, 54);
            this.pTableLayoutPanel1.TabIndex = 0;
            // 
            // pGroupBox3
            // 
            this.pGroupBox3.AutoSize = true;
            this.pGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.pGroupBox3.Controls.Add(this.pFlowLayoutPanel11);
            this.pGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGroupBox3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox3.ForeColor = System.Drawing.Color.DarkGreen;
            this.pGroupBox3.Location = new System.Drawing.Point(272, 3);
            this.pGroupBox3.Name = "pGroupBox3";
            this.pGroupBox3.Size = new System.Drawing.Size(257, 48);
            this.pGroupBox3.TabIndex = 105;
            this.pGroupBox3.TabStop = false;
            this.pGroupBox3.Text = "Пропускная способность ЛЭП, А";
            // 
            // pFlowLayoutPanel11
            // 
            this.pFlowLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pFlowLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
            this.pFlowLayoutPanel11.Controls.Add(this.pToolStrip1);
            this.pFlowLayoutPanel11.Controls.Add(this.pLabel25);
            this.pFlowLayoutPanel11.Controls.Add(this.pLabel29);
            this.pFlowLayoutPanel11.Controls.Add(this.pLabel7);
            this.pFlowLayoutPanel11.Controls.Add(this.pLabel9);
            this.pFlowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFlowLayoutPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pFlowLayoutPanel11.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pFlowLayoutPanel11.Location = new System.Drawing.Point(3, 18);
            this.pFlowLayoutPanel11.Name = "pFlowLayoutPanel11";
            this.pFlowLayoutPanel11.Size = new System.Drawing.Size(251, 27);
            this.pFlowLayoutPanel11.TabIndex = 96;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton2});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 88;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.exportXMLToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(19, 20);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selectAllToolStripMenuItem.Image")));
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.selectAllToolStripMenuItem.Tag = "MENU";
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::ima.Properties.Resources.document_add;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Tag = "MENU";
            this.copyToolStripMenuItem.Text = "Копировать";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // exportXMLToolStripMenuItem
            // 
            this.exportXMLToolStripMenuItem.Image = global::ima.Properties.Resources.Edit_new;
            this.exportXMLToolStripMenuItem.Name = "exportXMLToolStripMenuItem";
            this.exportXMLToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exportXMLToolStripMenuItem.Tag = "MENU";
            this.exportXMLToolStripMenuItem.Text = "Экспорт в XML";
            this.exportXMLToolStripMenuItem.Click += new System.EventHandler(this.exportXMLToolStripMenuItem_Click);
            // 
            // pLabel25
            // 
            this.pLabel25.AutoSize = true;
            this.pLabel25.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel25.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(24, 0);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(48, 19);
            this.pLabel25.TabIndex = 133;
            this.pLabel25.Text = "2500 А";
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pLabel29
            // 
            this.pLabel29.AutoSize = true;
            this.pLabel29.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pLabel29.Int1 = 0;
            this.pLabel29.Location = new System.Drawing.Point(78, 0);
            this.pLabel29.Name = "pLabel29";
            this.pLabel29.pText1 = "";
            this.pLabel29.pText2 = "";
            this.pLabel29.pText3 = "";
            this.pLabel29.Size = new System.Drawing.Size(8, 19);
            this.pLabel29.TabIndex = 133;
            this.pLabel29.Text = "[";
            this.pLabel29.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(92, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(44, 19);
            this.pLabel7.TabIndex = 133;
            this.pLabel7.Text = "(80 кВ)";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pFlowLayoutPanel11.SetFlowBreak(this.pLabel9, true);
            this.pLabel9.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(142, 0);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(8, 19);
            this.pLabel9.TabIndex = 133;
            this.pLabel9.Text = "]";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pGroupBox2
            // 
            this.pGroupBox2.AutoSize = true;
            this.pGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.pGroupBox2.Controls.Add(this.pFlowLayoutPanel10);
            this.pGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGroupBox2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox2.ForeColor = System.Drawing.Color.DarkGreen;
            this.pGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.pGroupBox2.Name = "pGroupBox2";
            this.pGroupBox2.Size = new System.Drawing.Size(257, 48);
            this.pGroupBox2.TabIndex = 105;
            this.pGroupBox2.TabStop = false;
            this.pGroupBox2.Text = "При допустимом провисании [L]:";
            // 
            // pFlowLayoutPanel10
            // 
            this.pFlowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pFlowLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            this.pFlowLayoutPanel10.Controls.Add(this.pToolStrip2);
            this.pFlowLayoutPanel10.Controls.Add(this.pLabel31);
            this.pFlowLayoutPanel10.Controls.Add(this.pLabel8);
            this.pFlowLayoutPanel10.Controls.Add(this.pLabel35);
            this.pFlowLayoutPanel10.Controls.Add(this.pLabel37);
            this.pFlowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFlowLayoutPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pFlowLayoutPanel10.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pFlowLayoutPanel10.Location = new System.Drawing.Point(3, 18);
            this.pFlowLayoutPanel10.Name = "pFlowLayoutPanel10";
            this.pFlowLayoutPanel10.Size = new System.Drawing.Size(251, 27);
            this.pFlowLayoutPanel10.TabIndex = 96;
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton3});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip2.TabIndex = 88;
            this.pToolStrip2.Text = "pToolStrip2";
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.editToolStripMenuItem,
            this.toolStripMenuItem3});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.ShowDropDownArrow = false;
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(19, 20);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Tag = "MENU";
            this.toolStripMenuItem1.Text = "Select All";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::ima.Properties.Resources.document_add;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editToolStripMenuItem.Tag = "MENU";
            this.editToolStripMenuItem.Text = "Копировать";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::ima.Properties.Resources.Edit_new;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Tag = "MENU";
            this.toolStripMenuItem3.Text = "Экспорт в XML";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.exportXMLToolStripMenuItem_Click);
            // 
            // pLabel31
            // 
            this.pLabel31.AutoSize = true;
            this.pLabel31.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel31.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(24, 0);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(48, 19);
            this.pLabel31.TabIndex = 133;
            this.pLabel31.Text = "600 м.";
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(78, 0);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(8, 19);
            this.pLabel8.TabIndex = 133;
            this.pLabel8.Text = "[";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel35
            // 
            this.pLabel35.AutoSize = true;
            this.pLabel35.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel35.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(92, 0);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(44, 19);
            this.pLabel35.TabIndex = 133;
            this.pLabel35.Text = "(80 кВ)";
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // pLabel37
            // 
            this.pLabel37.AutoSize = true;
            this.pFlowLayoutPanel10.SetFlowBreak(this.pLabel37, true);
            this.pLabel37.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel37.ForeColor = System.Drawing.Color.RoyalBlue;
            this.pLabel37.Int1 = 0;
            this.pLabel37.Location = new System.Drawing.Point(142, 0);
            this.pLabel37.Name = "pLabel37";
            this.pLabel37.pText1 = "";
            this.pLabel37.pText2 = "";
            this.pLabel37.pText3 = "";
            this.pLabel37.Size = new System.Drawing.Size(8, 19);
            this.pLabel37.TabIndex = 133;
            this.pLabel37.Text = "]";
            this.pLabel37.UseCompatibleTextRendering = true;
            // 
            // pTabPage2
            // 
            this.pTabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTabPage2.Controls.Add(this.pPanel10);
            this.pTabPage2.Controls.Add(this.pLabel38);
            this.pTabPage2.Location = new System.Drawing.Point(4, 24);
            this.pTabPage2.Name = "pTabPage2";
            this.pTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.pTabPage2.Size = new System.Drawing.Size(549, 365);
            this.pTabPage2.TabIndex = 1;
            this.pTabPage2.Text = "pTabPage2";
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pPanel10.Controls.Add(this.pPanel15);
            this.pPanel10.Controls.Add(this.pPanel14);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(3, 33);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel10.Size = new System.Drawing.Size(543, 329);
            this.pPanel10.TabIndex = 97;
            // 
            // pPanel15
            // 
            this.pPanel15.BackColor = System.Drawing.Color.Transparent;
            this.pPanel15.Controls.Add(this.gridInterSubstations);
            this.pPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel15.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel15.Location = new System.Drawing.Point(1, 29);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pPanel15.Size = new System.Drawing.Size(541, 299);
            this.pPanel15.TabIndex = 93;
            // 
            // gridInterSubstations
            // 
            this.gridInterSubstations.AllowUserToAddRows = false;
            this.gridInterSubstations.AllowUserToDeleteRows = false;
            this.gridInterSubstations.BackgroundColor = System.Drawing.Color.White;
            this.gridInterSubstations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInterSubstations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridInterSubstations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Semibold", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInterSubstations.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridInterSubstations.DisplayBlobRectangle = true;
            this.gridInterSubstations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInterSubstations.GridSettings = grsWhiteWhite;
            this.gridInterSubstations.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridInterSubstations.HiddenFields")));
            this.gridInterSubstations.Language = null;
            this.gridInterSubstations.Location = new System.Drawing.Point(0, 1);
            this.gridInterSubstations.MenuImageList = null;
            this.gridInterSubstations.Name = "gridInterSubstations";
            this.gridInterSubstations.NoOrderFields = "IDPROP;sum_float2"
                + "8;";
            this.gridInterSubstations.OrderingColumnDiffColor = true;
            this.gridInterSubstations.ReadOnly = true;
            this.gridInterSubstations.RowHeadersWidth = 25;
            this.gridInterSubstations.RowTemplate.Height = 17;
            this.gridInterSubstations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInterSubstations.ShowChecks = false;
            this.gridInterSubstations.ShowColProp = true;
            this.gridInterSubstations.ShowExport = true;
            this.gridInterSubstations.ShowZeros = true;
            this.gridInterSubstations.Size = new System.Drawing.Size(541, 298);
            this.gridInterSubstations.TabIndex = 93;
            this.gridInterSubstations.TabStop = false;
            this.gridInterSubstations.WrapTitle = false;
            this.gridInterSubstations.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.ditedInterSubstationChanged);
            this.gridInterSubstations.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInterSubstations_CellDoubleClick);
            // 
            // pPanel14
            // 
            this.pPanel14.Controls.Add(this.btnCancelEditInterGrid);
            this.pPanel14.Controls.Add(this.btnRemoveInter);
            this.pPanel14.Controls.Add(this.btnAddInter);
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel14.Gradient = true;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pPanel14.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel14.Location = new System.Drawing.Point(1, 1);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pPanel14.Size = new System.Drawing.Size(541, 28);
            this.pPanel14.TabIndex = 92;
            // 
            // btnCancelEditInterGrid
            // 
            this.btnCancelEditInterGrid.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelEditInterGrid.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnCancelEditInterGrid.Checked = false;
            this.btnCancelEditInterGrid.Down = false;
            this.btnCancelEditInterGrid.FlatAppearance.BorderSize = 0;
            this.btnCancelEditInterGrid.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnCancelEditInterGrid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnCancelEditInterGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelEditInterGrid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnCancelEditInterGrid.FormNameToStart = "";
            this.btnCancelEditInterGrid.Image = global::ima.Properties.Resources.document_delete;
            this.btnCancelEditInterGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelEditInterGrid.Location = new System.Drawing.Point(175, 0);
            this.btnCancelEditInterGrid.Name = "btnCancelEditInterGrid";
            this.btnCancelEditInterGrid.RightName = "";
            this.btnCancelEditInterGrid.Size = new System.Drawing.Size(85, 28);
            this.btnCancelEditInterGrid.TabIndex = 2;
            this.btnCancelEditInterGrid.TabStop = false;
            this.btnCancelEditInterGrid.Text = "Отменить";
            this.btnCancelEditInterGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelEditInterGrid.UseVisualStyleBackColor = true;
            this.btnCancelEditInterGrid.Click += new System.EventHandler(this.btnCancelEditInterGrid_Click);
            // 
            // btnRemoveInter
            // 
            this.btnRemoveInter.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveInter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRemoveInter.Checked = false;
            this.btnRemoveInter.Down = false;
            this.btnRemoveInter.FlatAppearance.BorderSize = 0;
            this.btnRemoveInter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRemoveInter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRemoveInter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveInter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRemoveInter.FormNameToStart = "";
            this.btnRemoveInter.Image = global::ima.Properties.Resources.Edit_new;
            this.btnRemoveInter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveInter.Location = new System.Drawing.Point(84, 0);
            this.btnRemoveInter.Name = "btnRemoveInter";
            this.btnRemoveInter.RightName = "";
            this.btnRemoveInter.Size = new System.Drawing.Size(85, 28);
            this.btnRemoveInter.TabIndex = 1;
            this.btnRemoveInter.TabStop = false;
            this.btnRemoveInter.Text = "Изменить";
            this.btnRemoveInter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoveInter.UseVisualStyleBackColor = true;
            this.btnRemoveInter.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddInter
            // 
            this.btnAddInter.BackColor = System.Drawing.Color.Transparent;
            this.btnAddInter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAddInter.Checked = false;
            this.btnAddInter.Down = false;
            this.btnAddInter.FlatAppearance.BorderSize = 0;
            this.btnAddInter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAddInter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAddInter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddInter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAddInter.FormNameToStart = "";
            this.btnAddInter.Image = global::ima.Properties.Resources.document_add;
            this.btnAddInter.Location = new System.Drawing.Point(3, 0);
            this.btnAddInter.Name = "btnAddInter";
            this.btnAddInter.RightName = "";
            this.btnAddInter.Size = new System.Drawing.Size(75, 28);
            this.btnAddInter.TabIndex = 0;
            this.btnAddInter.TabStop = false;
            this.btnAddInter.Text = "Создать";
            this.btnAddInter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddInter.UseVisualStyleBackColor = true;
            this.btnAddInter.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pLabel38
            // 
            this.pLabel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel38.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel38.Int1 = 0;
            this.pLabel38.Location = new System.Drawing.Point(3, 3);
            this.pLabel38.Name = "pLabel38";
            this.pLabel38.pText1 = "";
            this.pLabel38.pText2 = "";
            this.pLabel38.pText3 = "";
            this.pLabel38.Size = new System.Drawing.Size(543, 30);
            this.pLabel38.TabIndex = 15;
            this.pLabel38.Text = "Промежуточные подстации";
            this.pLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel38.UseCompatibleTextRendering = true;
            // 
            // dlgRoadPlan_SimpleStrain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 497);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgRoadPlan_SimpleStrain";
            this.SaveSettings = true;
            this.Text = "Расчет стрелы провиса провода";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlg_FormClosed);
            this.Load += new System.EventHandler(this.dlgRoadPlan_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pFlowLayoutPanel1.ResumeLayout(false);
            this.pFlowLayoutPanel1.PerformLayout();
            this.pTabControl1.ResumeLayout(false);
            this.pTabPage1.ResumeLayout(false);
            this.pCollapsePanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pGroupBox3.ResumeLayout(false);
            this.pFlowLayoutPanel11.ResumeLayout(false);
            this.pFlowLayoutPanel11.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pGroupBox2.ResumeLayout(false);
            this.pFlowLayoutPanel10.ResumeLayout(false);
            this.pFlowLayoutPanel10.PerformLayout();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.pTabPage2.ResumeLayout(false);
            this.pPanel10.ResumeLayout(false);
            this.pPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInterSubstations)).EndInit();
            this.pPanel14.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel1;
        private pLabel pLabel21;
        private pLabel pLabel22;
        private pLabel pLabel23;
        private pLabel pLabel24;
        private pLabel pLabel2;
        private pLabel pLabel1;
        private pLabel pLabel3;
        private pTextBox pTextBox1;
        private pLabel pLabel4;
        private pToolButton pToolButton18;
        private pComboBox pComboBox1;
        private pTabControl pTabControl1;
        private System.Windows.Forms.TabPage pTabPage1;
        private System.Windows.Forms.TabPage pTabPage2;
        private ucGoogleMap.ucGoogleMap ucGoogleMap1;
        private pSplitter pSplitter1;
        private pCollapsePanel pCollapsePanel1;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pGroupBox pGroupBox3;
        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel11;
        private pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportXMLToolStripMenuItem;
        private pLabel pLabel25;
        private pLabel pLabel29;
        private pLabel pLabel7;
        private pLabel pLabel9;
        private pGroupBox pGroupBox2;
        private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel10;
        private pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private pLabel pLabel31;
        private pLabel pLabel8;
        private pLabel pLabel35;
        private pLabel pLabel37;
        private pPanel pPanel10;
        private pPanel pPanel15;
        private pDBGridViewSpecial_Ima2 gridInterSubstations;
        private pPanel pPanel14;
        private pToolButton btnCancelEditInterGrid;
        private pToolButton btnRemoveInter;
        private pToolButton btnAddInter;
        private pLabel pLabel38;
    }
}
