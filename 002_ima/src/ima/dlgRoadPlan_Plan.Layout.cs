/*
 * Builds the road-planning form's controls, a map tab and a data tab, and wires their event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;


using Repository;
using NHunspell;

namespace ima
{
    public partial class dlgRoadPlan_Plan : dlgLeftMenuBase
    {
        /// <summary>
        /// Containers suspend layout while their children are added and placed, then resume
        /// together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRoadPlan_Plan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab = new pComponents.pTabControl();
            this.tpP2 = new System.Windows.Forms.TabPage();
            this.gm = new global::ima.ucGoogleMap.ucGoogleMap();
            this.pSplitter1 = new pComponents.pSplitter();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pPanelCP1 = new pComponents.pPanel();
            this.pPanel12 = new pComponents.pPanel();
            this.pFilterGridCP1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel5 = new pComponents.Basic.pFlowLayoutPanel();
            this.pButtonP11 = new pComponents.pToolButton();
            this.pButtonP9 = new pComponents.pToolButton();
            this.pButtonP1 = new pComponents.pToolButton();
            this.pButton2 = new pComponents.pToolButton();
            this.pButtonP2 = new pComponents.pToolButton();
            this.pButton1 = new pComponents.pToolButton();
            this.pButtonP4 = new pComponents.pToolButton();
            this.tpData = new System.Windows.Forms.TabPage();
            this.pLeftPanel4 = new pComponents.pPanel();
            this.gPanel = new pComponents.pPanel();
            this.gData = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLeftHeaderPanel1 = new pComponents.pPanel();
            this.pToolButtonP15 = new pComponents.pToolButton();
            this.pToolButtonP13 = new pComponents.pToolButton();
            this.pToolButton3 = new pComponents.pToolButton();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pButton5 = new pComponents.pToolButton();
            this.cbRoadPlanList = new pComponents.pComboBox();
            this.pLabel20 = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.tbNameVehiclePA = new pComponents.pTextBox();
            this.cbTypePA = new pComponents.pComboBox();
            this.cbKarPA = new pComponents.pComboBox();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.cbToVzitCasPA = new pComponents.pSpecialDateTimePicker();
            this.cbToPrebVzitCasPA = new pComponents.pSpecialDateTimePicker();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.cbPARefuel = new pComponents.pComboBox();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pFlowLayoutPanelP21 = new pComponents.Basic.pFlowLayoutPanel();
            this.pBaseLeftBT1 = new pComponents.pToolButton();
            this.pBaseLeftBT7 = new pComponents.pToolButton();
            this.pBaseLeftBT5 = new pComponents.pToolButton();
            this.cbToVzitCasPB = new pComponents.pSpecialDateTimePicker();
            this.cbFromVzitCasPB = new pComponents.pSpecialDateTimePicker();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tab.SuspendLayout();
            this.tpP2.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pPanelCP1.SuspendLayout();
            this.pPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pFilterGridCP1)).BeginInit();
            this.pPanel5.SuspendLayout();
            this.tpData.SuspendLayout();
            this.pLeftPanel4.SuspendLayout();
            this.gPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gData)).BeginInit();
            this.pLeftHeaderPanel1.SuspendLayout();
            this.pFlowLayoutPanelP21.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pFlowLayoutPanelP21);
            this.pnlLeftMenu.Controls.Add(this.pLabel2);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 544);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pFlowLayoutPanelP21, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cbToVzitCasPA);
            this.pnlTop.Controls.Add(this.pBaseLeftBT1);
            this.pnlTop.Controls.Add(this.pLabel6);
            this.pnlTop.Controls.Add(this.pLabel7);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.cbKarPA);
            this.pnlTop.Controls.Add(this.tbNameVehiclePA);
            this.pnlTop.Controls.Add(this.cbFromVzitCasPB);
            this.pnlTop.Controls.Add(this.cbToVzitCasPB);
            this.pnlTop.Controls.Add(this.cbToPrebVzitCasPA);
            this.pnlTop.Controls.Add(this.pLabel13);
            this.pnlTop.Controls.Add(this.cbTypePA);
            this.pnlTop.Controls.Add(this.pLabel4);
            this.pnlTop.Controls.Add(this.pLabel9);
            this.pnlTop.Controls.Add(this.pBaseLeftBT5);
            this.pnlTop.Controls.Add(this.pBaseLeftBT7);
            this.pnlTop.Controls.Add(this.pButton5);
            this.pnlTop.Controls.Add(this.pLabel11);
            this.pnlTop.Controls.Add(this.cbPARefuel);
            this.pnlTop.Controls.Add(this.cbRoadPlanList);
            this.pnlTop.Size = new System.Drawing.Size(836, 116);
            this.pnlTop.Controls.SetChildIndex(this.cbRoadPlanList, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbPARefuel, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel11, 0);
            this.pnlTop.Controls.SetChildIndex(this.pButton5, 0);
            this.pnlTop.Controls.SetChildIndex(this.pBaseLeftBT7, 0);
            this.pnlTop.Controls.SetChildIndex(this.pBaseLeftBT5, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel9, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbTypePA, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel13, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbToPrebVzitCasPA, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbToVzitCasPB, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbFromVzitCasPB, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbNameVehiclePA, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbKarPA, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel7, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel6, 0);
            this.pnlTop.Controls.SetChildIndex(this.pBaseLeftBT1, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbToVzitCasPA, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tab);
            this.pnlCenter.Location = new System.Drawing.Point(200, 116);
            this.pnlCenter.Size = new System.Drawing.Size(836, 428);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 410);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 544);
            this.pPanel1.Size = new System.Drawing.Size(1036, 36);
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(836, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "rec_58616.ico");
            this.imlGridMenu.Images.SetKeyName(1, "pFilter2.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Vizualizace.ico");
            this.imlGridMenu.Images.SetKeyName(3, "map.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Excel.ico");
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tpP2);
            this.tab.Controls.Add(this.tpData);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(836, 428);
            this.tab.TabIndex = 0;
            this.tab.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tpP2
            // 
            this.tpP2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpP2.Controls.Add(this.gm);
            this.tpP2.Controls.Add(this.pSplitter1);
            this.tpP2.Controls.Add(this.pCollapsePanel1);
            this.tpP2.Location = new System.Drawing.Point(4, 24);
            this.tpP2.Name = "tpP2";
            this.tpP2.Padding = new System.Windows.Forms.Padding(3);
            this.tpP2.Size = new System.Drawing.Size(828, 400);
            this.tpP2.TabIndex = 0;
            this.tpP2.Text = "Mapa";
            // 
            // gm
            // 
            this.gm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gm.Location = new System.Drawing.Point(3, 146);
            this.gm.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.gm.Name = "gm";
            this.gm.Size = new System.Drawing.Size(822, 251);
            this.gm.TabIndex = 104;
            this.gm.Load += new System.EventHandler(this.gm_Load);
            // 
            // pSplitter1
            // 
            this.pSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSplitter1.Location = new System.Drawing.Point(3, 143);
            this.pSplitter1.Name = "pSplitter1";
            this.pSplitter1.Size = new System.Drawing.Size(822, 3);
            this.pSplitter1.TabIndex = 103;
            this.pSplitter1.TabStop = false;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.pPanelCP1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 140;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(3, 3);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(822, 140);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 100;
            this.pCollapsePanel1.Title = "Voľby";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // pPanelCP1
            // 
            this.pPanelCP1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanelCP1.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pPanelCP1.Controls.Add(this.pPanel12);
            this.pPanelCP1.Controls.Add(this.pPanel5);
            this.pPanelCP1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanelCP1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanelCP1.Location = new System.Drawing.Point(6, 28);
            this.pPanelCP1.Name = "pPanelCP1";
            this.pPanelCP1.Padding = new System.Windows.Forms.Padding(1);
            this.pPanelCP1.Size = new System.Drawing.Size(809, 105);
            this.pPanelCP1.TabIndex = 98;
            // 
            // pPanel12
            // 
            this.pPanel12.BackColor = System.Drawing.Color.Transparent;
            this.pPanel12.Controls.Add(this.pFilterGridCP1);
            this.pPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel12.Location = new System.Drawing.Point(1, 29);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pPanel12.Size = new System.Drawing.Size(807, 75);
            this.pPanel12.TabIndex = 93;
            // 
            // pFilterGridCP1
            // 
            this.pFilterGridCP1.AllowUserToAddRows = false;
            this.pFilterGridCP1.AllowUserToDeleteRows = false;
            this.pFilterGridCP1.BackgroundColor = System.Drawing.Color.White;
            this.pFilterGridCP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pFilterGridCP1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.pFilterGridCP1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pFilterGridCP1.DefaultCellStyle = dataGridViewCellStyle3;
            this.pFilterGridCP1.DisplayBlobRectangle = true;
            this.pFilterGridCP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFilterGridCP1.GridSettings = grsWhiteWhite;
            this.pFilterGridCP1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pFilterGridCP1.HiddenFields")));
            this.pFilterGridCP1.HideFieldsSetAsHidden = true;
            this.pFilterGridCP1.Language = null;
            this.pFilterGridCP1.Location = new System.Drawing.Point(0, 1);
            this.pFilterGridCP1.MenuImageList = null;
            this.pFilterGridCP1.Name = "pFilterGridCP1";
            this.pFilterGridCP1.NoOrderFields = "Id_users_w,Id_tasks_w,Longitude,Latitude,Rec5,Zoom,Address,Infowindow,Id_type,isRt" +
    "z,DT_zmeny";
            this.pFilterGridCP1.OrderingColumnDiffColor = true;
            this.pFilterGridCP1.ReadOnly = true;
            this.pFilterGridCP1.RowHeadersWidth = 25;
            this.pFilterGridCP1.RowTemplate.Height = 17;
            this.pFilterGridCP1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pFilterGridCP1.ShowChecks = false;
            this.pFilterGridCP1.ShowColProp = true;
            this.pFilterGridCP1.ShowExport = true;
            this.pFilterGridCP1.ShowZeros = true;
            this.pFilterGridCP1.Size = new System.Drawing.Size(807, 74);
            this.pFilterGridCP1.TabIndex = 93;
            this.pFilterGridCP1.WrapTitle = false;
            this.pFilterGridCP1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.btnGridProperties_Click);
            this.pFilterGridCP1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pFilterGridP1_CellDoubleClick);
            this.pFilterGridCP1.SelectionChanged += new System.EventHandler(this.pFilterGridP1_SelectionChanged);
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pButtonP11);
            this.pPanel5.Controls.Add(this.pButtonP9);
            this.pPanel5.Controls.Add(this.pButtonP1);
            this.pPanel5.Controls.Add(this.pButton2);
            this.pPanel5.Controls.Add(this.pButtonP2);
            this.pPanel5.Controls.Add(this.pButton1);
            this.pPanel5.Controls.Add(this.pButtonP4);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.Gradient = true;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pPanel5.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel5.Location = new System.Drawing.Point(1, 1);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(807, 28);
            this.pPanel5.TabIndex = 95;
            this.pPanel5.WrapContents = false;
            // 
            // pButtonP11
            // 
            this.pButtonP11.BackColor = System.Drawing.Color.Transparent;
            this.pButtonP11.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButtonP11.Checked = false;
            this.pButtonP11.Down = false;
            this.pButtonP11.FlatAppearance.BorderSize = 0;
            this.pButtonP11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButtonP11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButtonP11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButtonP11.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButtonP11.FormNameToStart = "";
            this.pButtonP11.Image = global::ima.Properties.Resources.document_add;
            this.pButtonP11.Location = new System.Drawing.Point(6, 3);
            this.pButtonP11.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButtonP11.Name = "pButtonP11";
            this.pButtonP11.RightName = "";
            this.pButtonP11.Size = new System.Drawing.Size(75, 22);
            this.pButtonP11.TabIndex = 0;
            this.pButtonP11.TabStop = false;
            this.pButtonP11.Text = "Nový";
            this.pButtonP11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButtonP11.UseVisualStyleBackColor = true;
            this.pButtonP11.Click += new System.EventHandler(this.addLocation_Click);
            // 
            // pButtonP9
            // 
            this.pButtonP9.BackColor = System.Drawing.Color.Transparent;
            this.pButtonP9.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButtonP9.Checked = false;
            this.pButtonP9.Down = false;
            this.pButtonP9.FlatAppearance.BorderSize = 0;
            this.pButtonP9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButtonP9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButtonP9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButtonP9.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButtonP9.FormNameToStart = "";
            this.pButtonP9.Image = global::ima.Properties.Resources.document_add;
            this.pButtonP9.Location = new System.Drawing.Point(90, 3);
            this.pButtonP9.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButtonP9.Name = "pButtonP9";
            this.pButtonP9.RightName = "";
            this.pButtonP9.Size = new System.Drawing.Size(100, 22);
            this.pButtonP9.TabIndex = 1;
            this.pButtonP9.TabStop = false;
            this.pButtonP9.Text = "Kontrola";
            this.pButtonP9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButtonP9.UseVisualStyleBackColor = true;
            this.pButtonP9.Click += new System.EventHandler(this.GenerateWaypointList);
            // 
            // pButtonP1
            // 
            this.pButtonP1.BackColor = System.Drawing.Color.Transparent;
            this.pButtonP1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButtonP1.Checked = false;
            this.pButtonP1.Down = false;
            this.pButtonP1.FlatAppearance.BorderSize = 0;
            this.pButtonP1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButtonP1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButtonP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButtonP1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButtonP1.FormNameToStart = "";
            this.pButtonP1.Image = global::ima.Properties.Resources.Edit_new;
            this.pButtonP1.Location = new System.Drawing.Point(199, 3);
            this.pButtonP1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButtonP1.Name = "pButtonP1";
            this.pButtonP1.RightName = "";
            this.pButtonP1.Size = new System.Drawing.Size(77, 22);
            this.pButtonP1.TabIndex = 2;
            this.pButtonP1.TabStop = false;
            this.pButtonP1.Text = "Upraviť";
            this.pButtonP1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButtonP1.UseVisualStyleBackColor = true;
            this.pButtonP1.Click += new System.EventHandler(this.pButtonP1_Click);
            // 
            // pButton2
            // 
            this.pButton2.BackColor = System.Drawing.Color.Transparent;
            this.pButton2.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButton2.Checked = false;
            this.pButton2.Down = false;
            this.pButton2.FlatAppearance.BorderSize = 0;
            this.pButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton2.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButton2.FormNameToStart = "";
            this.pButton2.Image = global::ima.Properties.Resources.document_delete;
            this.pButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pButton2.Location = new System.Drawing.Point(285, 3);
            this.pButton2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButton2.Name = "pButton2";
            this.pButton2.RightName = "";
            this.pButton2.Size = new System.Drawing.Size(85, 22);
            this.pButton2.TabIndex = 3;
            this.pButton2.TabStop = false;
            this.pButton2.Text = "Zrušiť";
            this.pButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton2.UseVisualStyleBackColor = true;
            this.pButton2.Click += new System.EventHandler(this.delLocation_Click);
            // 
            // pButtonP2
            // 
            this.pButtonP2.BackColor = System.Drawing.Color.Transparent;
            this.pButtonP2.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButtonP2.Checked = false;
            this.pButtonP2.Down = false;
            this.pButtonP2.FlatAppearance.BorderSize = 0;
            this.pButtonP2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButtonP2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButtonP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButtonP2.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButtonP2.FormNameToStart = "";
            this.pButtonP2.Image = global::ima.Properties.Resources.arrow_up_blue;
            this.pButtonP2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pButtonP2.Location = new System.Drawing.Point(379, 3);
            this.pButtonP2.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButtonP2.Name = "pButtonP2";
            this.pButtonP2.RightName = "";
            this.pButtonP2.Size = new System.Drawing.Size(22, 22);
            this.pButtonP2.TabIndex = 4;
            this.pButtonP2.TabStop = false;
            this.pButtonP2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButtonP2.UseVisualStyleBackColor = true;
            this.pButtonP2.Click += new System.EventHandler(this.pButton7_Click);
            // 
            // pButton1
            // 
            this.pButton1.BackColor = System.Drawing.Color.Transparent;
            this.pButton1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButton1.Checked = false;
            this.pButton1.Down = false;
            this.pButton1.FlatAppearance.BorderSize = 0;
            this.pButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButton1.FormNameToStart = "";
            this.pButton1.Image = global::ima.Properties.Resources.arrow_down_blue;
            this.pButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pButton1.Location = new System.Drawing.Point(410, 3);
            this.pButton1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButton1.Name = "pButton1";
            this.pButton1.RightName = "";
            this.pButton1.Size = new System.Drawing.Size(22, 22);
            this.pButton1.TabIndex = 4;
            this.pButton1.TabStop = false;
            this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton8_Click);
            // 
            // pButtonP4
            // 
            this.pButtonP4.BackColor = System.Drawing.Color.Transparent;
            this.pButtonP4.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButtonP4.Checked = false;
            this.pButtonP4.Down = false;
            this.pButtonP4.FlatAppearance.BorderSize = 0;
            this.pButtonP4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButtonP4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButtonP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButtonP4.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButtonP4.FormNameToStart = "";
            this.pButtonP4.Image = global::ima.Properties.Resources.calc;
            this.pButtonP4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pButtonP4.Location = new System.Drawing.Point(441, 3);
            this.pButtonP4.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pButtonP4.Name = "pButtonP4";
            this.pButtonP4.RightName = "";
            this.pButtonP4.Size = new System.Drawing.Size(114, 22);
            this.pButtonP4.TabIndex = 4;
            this.pButtonP4.TabStop = false;
            this.pButtonP4.Text = "Filter";
            this.pButtonP4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButtonP4.UseVisualStyleBackColor = true;
            this.pButtonP4.Visible = false;
            this.pButtonP4.Click += new System.EventHandler(this.pButton9_Click);
            // 
            // tpData
            // 
            this.tpData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpData.Controls.Add(this.pLeftPanel4);
            this.tpData.Controls.Add(this.pLabel8);
            this.tpData.Location = new System.Drawing.Point(4, 24);
            this.tpData.Name = "tpData";
            this.tpData.Padding = new System.Windows.Forms.Padding(3);
            this.tpData.Size = new System.Drawing.Size(828, 400);
            this.tpData.TabIndex = 1;
            this.tpData.Text = "Údaje";
            // 
            // pLeftPanel4
            // 
            this.pLeftPanel4.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pLeftPanel4.Controls.Add(this.gPanel);
            this.pLeftPanel4.Controls.Add(this.pLeftHeaderPanel1);
            this.pLeftPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeftPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pLeftPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pLeftPanel4.Location = new System.Drawing.Point(3, 33);
            this.pLeftPanel4.Name = "pLeftPanel4";
            this.pLeftPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.pLeftPanel4.Size = new System.Drawing.Size(785, 364);
            this.pLeftPanel4.TabIndex = 97;
            // 
            // gPanel
            // 
            this.gPanel.BackColor = System.Drawing.Color.Transparent;
            this.gPanel.Controls.Add(this.gData);
            this.gPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPanel.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.gPanel.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.gPanel.Location = new System.Drawing.Point(1, 29);
            this.gPanel.Name = "gPanel";
            this.gPanel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.gPanel.Size = new System.Drawing.Size(783, 334);
            this.gPanel.TabIndex = 93;
            // 
            // gData
            // 
            this.gData.AllowUserToAddRows = false;
            this.gData.AllowUserToDeleteRows = false;
            this.gData.BackgroundColor = System.Drawing.Color.White;
            this.gData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gData.DefaultCellStyle = dataGridViewCellStyle6;
            this.gData.DisplayBlobRectangle = true;
            this.gData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gData.GridSettings = grsWhiteWhite;
            this.gData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gData.HiddenFields")));
            this.gData.HideFieldsSetAsHidden = true;
            this.gData.Language = null;
            this.gData.Location = new System.Drawing.Point(0, 1);
            this.gData.MenuImageList = null;
            this.gData.Name = "gData";
            this.gData.NoOrderFields = "Id_users_w,Id_tasks_w,Longitude,Latitude,Rec5,Zoom,Address,Infowindow,Id_type,isRt" +
    "z,DT_zmeny";
            this.gData.OrderingColumnDiffColor = true;
            this.gData.ReadOnly = true;
            this.gData.RowHeadersWidth = 25;
            this.gData.RowTemplate.Height = 17;
            this.gData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gData.ShowChecks = false;
            this.gData.ShowColProp = true;
            this.gData.ShowExport = true;
            this.gData.ShowZeros = true;
            this.gData.Size = new System.Drawing.Size(783, 333);
            this.gData.TabIndex = 93;
            this.gData.TabStop = false;
            this.gData.WrapTitle = false;
            this.gData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.tbSetup_Click);
            this.gData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRD_CellDoubleClick);
            // 
            // pLeftHeaderPanel1
            // 
            this.pLeftHeaderPanel1.Controls.Add(this.pToolButtonP15);
            this.pLeftHeaderPanel1.Controls.Add(this.pToolButtonP13);
            this.pLeftHeaderPanel1.Controls.Add(this.pToolButton3);
            this.pLeftHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLeftHeaderPanel1.Gradient = true;
            this.pLeftHeaderPanel1.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pLeftHeaderPanel1.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pLeftHeaderPanel1.Location = new System.Drawing.Point(1, 1);
            this.pLeftHeaderPanel1.Name = "pLeftHeaderPanel1";
            this.pLeftHeaderPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pLeftHeaderPanel1.Size = new System.Drawing.Size(783, 28);
            this.pLeftHeaderPanel1.TabIndex = 92;
            // 
            // pToolButtonP15
            // 
            this.pToolButtonP15.BackColor = System.Drawing.Color.Transparent;
            this.pToolButtonP15.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButtonP15.Checked = false;
            this.pToolButtonP15.Down = false;
            this.pToolButtonP15.FlatAppearance.BorderSize = 0;
            this.pToolButtonP15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButtonP15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButtonP15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButtonP15.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButtonP15.FormNameToStart = "";
            this.pToolButtonP15.Image = global::ima.Properties.Resources.document_delete;
            this.pToolButtonP15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButtonP15.Location = new System.Drawing.Point(175, 0);
            this.pToolButtonP15.Name = "pToolButtonP15";
            this.pToolButtonP15.RightName = "";
            this.pToolButtonP15.Size = new System.Drawing.Size(85, 28);
            this.pToolButtonP15.TabIndex = 2;
            this.pToolButtonP15.TabStop = false;
            this.pToolButtonP15.Text = "Zrušiť";
            this.pToolButtonP15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButtonP15.UseVisualStyleBackColor = true;
            this.pToolButtonP15.Click += new System.EventHandler(this.DeleteRecords);
            // 
            // pToolButtonP13
            // 
            this.pToolButtonP13.BackColor = System.Drawing.Color.Transparent;
            this.pToolButtonP13.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButtonP13.Checked = false;
            this.pToolButtonP13.Down = false;
            this.pToolButtonP13.FlatAppearance.BorderSize = 0;
            this.pToolButtonP13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButtonP13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButtonP13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButtonP13.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButtonP13.FormNameToStart = "";
            this.pToolButtonP13.Image = global::ima.Properties.Resources.Edit_new;
            this.pToolButtonP13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButtonP13.Location = new System.Drawing.Point(84, 0);
            this.pToolButtonP13.Name = "pToolButtonP13";
            this.pToolButtonP13.RightName = "";
            this.pToolButtonP13.Size = new System.Drawing.Size(85, 28);
            this.pToolButtonP13.TabIndex = 1;
            this.pToolButtonP13.TabStop = false;
            this.pToolButtonP13.Text = "Upraviť";
            this.pToolButtonP13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButtonP13.UseVisualStyleBackColor = true;
            this.pToolButtonP13.Click += new System.EventHandler(this.EditRecords);
            // 
            // pToolButton3
            // 
            this.pToolButton3.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton3.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton3.Checked = false;
            this.pToolButton3.Down = false;
            this.pToolButton3.FlatAppearance.BorderSize = 0;
            this.pToolButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton3.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton3.FormNameToStart = "";
            this.pToolButton3.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton3.Location = new System.Drawing.Point(3, 0);
            this.pToolButton3.Name = "pToolButton3";
            this.pToolButton3.RightName = "";
            this.pToolButton3.Size = new System.Drawing.Size(75, 28);
            this.pToolButton3.TabIndex = 0;
            this.pToolButton3.TabStop = false;
            this.pToolButton3.Text = "Nový";
            this.pToolButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton3.UseVisualStyleBackColor = true;
            this.pToolButton3.Click += new System.EventHandler(this.EditRecords);
            // 
            // pLabel8
            // 
            this.pLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(3, 3);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(785, 30);
            this.pLabel8.TabIndex = 15;
            this.pLabel8.Text = "Moduly";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 28);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(147, 15);
            this.pLabel1.TabIndex = 10;
            this.pLabel1.Tag = "0";
            this.pLabel1.Text = "Mapa";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.pLabel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblNavigation_MouseUp);
            this.pLabel1.MouseEnter += new System.EventHandler(this.lblNavigation_MouseEnter);
            this.pLabel1.MouseLeave += new System.EventHandler(this.lblNavigation_MouseLeave);
            // 
            // pLabel2
            // 
            this.pLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 51);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(147, 15);
            this.pLabel2.TabIndex = 10;
            this.pLabel2.Tag = "1";
            this.pLabel2.Text = "Moduly";
            this.pLabel2.UseCompatibleTextRendering = true;
            this.pLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblNavigation_MouseUp);
            this.pLabel2.MouseEnter += new System.EventHandler(this.lblNavigation_MouseEnter);
            this.pLabel2.MouseLeave += new System.EventHandler(this.lblNavigation_MouseLeave);
            // 
            // pButton5
            // 
            this.pButton5.BackColor = System.Drawing.Color.Transparent;
            this.pButton5.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pButton5.Checked = false;
            this.pButton5.Down = false;
            this.pButton5.FlatAppearance.BorderSize = 0;
            this.pButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton5.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pButton5.FormNameToStart = "";
            this.pButton5.Image = global::ima.Properties.Resources.document_add;
            this.pButton5.Location = new System.Drawing.Point(727, 28);
            this.pButton5.Name = "pButton5";
            this.pButton5.RightName = "";
            this.pButton5.Size = new System.Drawing.Size(18, 23);
            this.pButton5.TabIndex = 115;
            this.pButton5.TabStop = false;
            this.pButton5.Tag = "pFilter;Hľadať;0";
            this.pButton5.UseVisualStyleBackColor = true;
            this.pButton5.Click += new System.EventHandler(this.pButton5_Click);
            // 
            // cbRoadPlanList
            // 
            this.cbRoadPlanList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbRoadPlanList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRoadPlanList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoadPlanList.FormattingEnabled = true;
            this.cbRoadPlanList.Location = new System.Drawing.Point(602, 28);
            this.cbRoadPlanList.Name = "cbRoadPlanList";
            this.cbRoadPlanList.Size = new System.Drawing.Size(119, 22);
            this.cbRoadPlanList.TabIndex = 2;
            this.cbRoadPlanList.TranslateIt = false;
            // 
            // pLabel20
            // 
            this.pLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel20.AutoSize = true;
            this.pLabel20.BackColor = System.Drawing.Color.Transparent;
            this.pLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel20.ForeColor = System.Drawing.Color.Wheat;
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(3, 19);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(0, 17);
            this.pLabel20.TabIndex = 113;
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel16.AutoSize = true;
            this.pLabel16.BackColor = System.Drawing.Color.Transparent;
            this.pLabel16.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(3, 0);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(115, 19);
            this.pLabel16.TabIndex = 112;
            this.pLabel16.Text = "MnožinaObjektov";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(602, 9);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(119, 16);
            this.pLabel4.TabIndex = 110;
            this.pLabel4.Text = "Plánované auto";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(13, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(277, 16);
            this.pLabel3.TabIndex = 111;
            this.pLabel3.Text = "Vozidlo";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // tbNameVehiclePA
            // 
            this.tbNameVehiclePA.BackColor = System.Drawing.Color.White;
            this.tbNameVehiclePA.DefaultValue = double.NaN;
            this.tbNameVehiclePA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNameVehiclePA.Location = new System.Drawing.Point(13, 28);
            this.tbNameVehiclePA.MaxLength = 255;
            this.tbNameVehiclePA.Name = "tbNameVehiclePA";
            this.tbNameVehiclePA.pColor = System.Drawing.Color.White;
            this.tbNameVehiclePA.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNameVehiclePA.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNameVehiclePA.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNameVehiclePA.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNameVehiclePA.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNameVehiclePA.pText1 = "";
            this.tbNameVehiclePA.pText2 = "";
            this.tbNameVehiclePA.pText3 = "";
            this.tbNameVehiclePA.pType = TEditType.etText;
            this.tbNameVehiclePA.Size = new System.Drawing.Size(277, 22);
            this.tbNameVehiclePA.TabIndex = 0;
            this.tbNameVehiclePA.Value = "";
            // 
            // cbTypePA
            // 
            this.cbTypePA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbTypePA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypePA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypePA.FormattingEnabled = true;
            this.cbTypePA.Location = new System.Drawing.Point(296, 84);
            this.cbTypePA.Name = "cbTypePA";
            this.cbTypePA.Size = new System.Drawing.Size(164, 22);
            this.cbTypePA.TabIndex = 4;
            this.cbTypePA.TranslateIt = false;
            // 
            // cbKarPA
            // 
            this.cbKarPA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbKarPA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKarPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKarPA.FormattingEnabled = true;
            this.cbKarPA.Location = new System.Drawing.Point(13, 85);
            this.cbKarPA.Name = "cbKarPA";
            this.cbKarPA.Size = new System.Drawing.Size(253, 22);
            this.cbKarPA.TabIndex = 3;
            this.cbKarPA.TranslateIt = false;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(13, 63);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(37, 19);
            this.pLabel6.TabIndex = 116;
            this.pLabel6.Text = "Vodičský preukaz";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel7.AutoSize = true;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(296, 63);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(43, 19);
            this.pLabel7.TabIndex = 117;
            this.pLabel7.Text = "Jazdy povolené";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // cbToVzitCasPA
            // 
            this.cbToVzitCasPA.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbToVzitCasPA.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.cbToVzitCasPA.Location = new System.Drawing.Point(666, 85);
            this.cbToVzitCasPA.Name = "cbToVzitCasPA";
            this.cbToVzitCasPA.Size = new System.Drawing.Size(95, 22);
            this.cbToVzitCasPA.TabIndex = 7;
            this.cbToVzitCasPA.UseShortTimeFormat = false;
            this.cbToVzitCasPA.Value = -1;
            this.cbToVzitCasPA.Leave += new System.EventHandler(this.cbToVzitCasPA_Leave);
            // 
            // cbToPrebVzitCasPA
            // 
            this.cbToPrebVzitCasPA.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbToPrebVzitCasPA.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.cbToPrebVzitCasPA.Location = new System.Drawing.Point(501, 85);
            this.cbToPrebVzitCasPA.Name = "cbToPrebVzitCasPA";
            this.cbToPrebVzitCasPA.Size = new System.Drawing.Size(95, 22);
            this.cbToPrebVzitCasPA.TabIndex = 5;
            this.cbToPrebVzitCasPA.UseShortTimeFormat = false;
            this.cbToPrebVzitCasPA.Value = -1;
            this.cbToPrebVzitCasPA.Leave += new System.EventHandler(this.cbToPrebVzitCasPA_Leave);
            // 
            // pLabel9
            // 
            this.pLabel9.AutoSize = true;
            this.pLabel9.BackColor = System.Drawing.Color.Transparent;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(667, 63);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(62, 19);
            this.pLabel9.TabIndex = 120;
            this.pLabel9.Text = "čas a dátum";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.AutoSize = true;
            this.pLabel11.BackColor = System.Drawing.Color.Transparent;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(501, 63);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(71, 19);
            this.pLabel11.TabIndex = 121;
            this.pLabel11.Text = "čas a dátum";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // cbPARefuel
            // 
            this.cbPARefuel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPARefuel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPARefuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPARefuel.FormattingEnabled = true;
            this.cbPARefuel.Location = new System.Drawing.Point(296, 28);
            this.cbPARefuel.Name = "cbPARefuel";
            this.cbPARefuel.Size = new System.Drawing.Size(164, 22);
            this.cbPARefuel.TabIndex = 1;
            this.cbPARefuel.TranslateIt = false;
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(296, 9);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(158, 16);
            this.pLabel13.TabIndex = 110;
            this.pLabel13.Text = "Pohonná hmota";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel15.AutoSize = true;
            this.pLabel15.BackColor = System.Drawing.Color.Transparent;
            this.pLabel15.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(3, 46);
            this.pLabel15.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(96, 19);
            this.pLabel15.TabIndex = 112;
            this.pLabel15.Text = "MnožinaObjektov";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel17.AutoSize = true;
            this.pLabel17.BackColor = System.Drawing.Color.Transparent;
            this.pLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel17.ForeColor = System.Drawing.Color.Wheat;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(3, 65);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(0, 17);
            this.pLabel17.TabIndex = 113;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pFlowLayoutPanelP21
            // 
            this.pFlowLayoutPanelP21.AutoSize = true;
            this.pFlowLayoutPanelP21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pFlowLayoutPanelP21.Controls.Add(this.pLabel16);
            this.pFlowLayoutPanelP21.Controls.Add(this.pLabel20);
            this.pFlowLayoutPanelP21.Controls.Add(this.pLabel15);
            this.pFlowLayoutPanelP21.Controls.Add(this.pLabel17);
            this.pFlowLayoutPanelP21.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pFlowLayoutPanelP21.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pFlowLayoutPanelP21.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pFlowLayoutPanelP21.Location = new System.Drawing.Point(12, 84);
            this.pFlowLayoutPanelP21.Name = "pFlowLayoutPanelP21";
            this.pFlowLayoutPanelP21.Size = new System.Drawing.Size(121, 82);
            this.pFlowLayoutPanelP21.TabIndex = 114;
            this.pFlowLayoutPanelP21.WrapContents = false;
            // 
            // pBaseLeftBT1
            // 
            this.pBaseLeftBT1.BackColor = System.Drawing.Color.Transparent;
            this.pBaseLeftBT1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pBaseLeftBT1.Checked = false;
            this.pBaseLeftBT1.Down = false;
            this.pBaseLeftBT1.FlatAppearance.BorderSize = 0;
            this.pBaseLeftBT1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pBaseLeftBT1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pBaseLeftBT1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pBaseLeftBT1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pBaseLeftBT1.FormNameToStart = "";
            this.pBaseLeftBT1.Image = global::ima.Properties.Resources.document_new;
            this.pBaseLeftBT1.Location = new System.Drawing.Point(466, 26);
            this.pBaseLeftBT1.Name = "pBaseLeftBT1";
            this.pBaseLeftBT1.RightName = "";
            this.pBaseLeftBT1.Size = new System.Drawing.Size(130, 23);
            this.pBaseLeftBT1.TabIndex = 122;
            this.pBaseLeftBT1.TabStop = false;
            this.pBaseLeftBT1.Tag = "";
            this.pBaseLeftBT1.Text = "Zrušiť filter";
            this.pBaseLeftBT1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pBaseLeftBT1.UseVisualStyleBackColor = true;
            this.pBaseLeftBT1.Click += new System.EventHandler(this.btClearFilter_Click);
            // 
            // pBaseLeftBT7
            // 
            this.pBaseLeftBT7.BackColor = System.Drawing.Color.Transparent;
            this.pBaseLeftBT7.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pBaseLeftBT7.Checked = false;
            this.pBaseLeftBT7.Down = false;
            this.pBaseLeftBT7.FlatAppearance.BorderSize = 0;
            this.pBaseLeftBT7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pBaseLeftBT7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pBaseLeftBT7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pBaseLeftBT7.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pBaseLeftBT7.FormNameToStart = "";
            this.pBaseLeftBT7.Image = global::ima.Properties.Resources.document_add;
            this.pBaseLeftBT7.Location = new System.Drawing.Point(272, 84);
            this.pBaseLeftBT7.Name = "pBaseLeftBT7";
            this.pBaseLeftBT7.RightName = "";
            this.pBaseLeftBT7.Size = new System.Drawing.Size(18, 23);
            this.pBaseLeftBT7.TabIndex = 115;
            this.pBaseLeftBT7.TabStop = false;
            this.pBaseLeftBT7.Tag = "pFilter;Hľadať;0";
            this.pBaseLeftBT7.UseVisualStyleBackColor = true;
            this.pBaseLeftBT7.Click += new System.EventHandler(this.pBaseLeftBT7_Click);
            // 
            // pBaseLeftBT5
            // 
            this.pBaseLeftBT5.BackColor = System.Drawing.Color.Transparent;
            this.pBaseLeftBT5.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pBaseLeftBT5.Checked = false;
            this.pBaseLeftBT5.Down = false;
            this.pBaseLeftBT5.FlatAppearance.BorderSize = 0;
            this.pBaseLeftBT5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pBaseLeftBT5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pBaseLeftBT5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pBaseLeftBT5.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pBaseLeftBT5.FormNameToStart = "";
            this.pBaseLeftBT5.Image = global::ima.Properties.Resources.document_add;
            this.pBaseLeftBT5.Location = new System.Drawing.Point(466, 84);
            this.pBaseLeftBT5.Name = "pBaseLeftBT5";
            this.pBaseLeftBT5.RightName = "";
            this.pBaseLeftBT5.Size = new System.Drawing.Size(18, 23);
            this.pBaseLeftBT5.TabIndex = 115;
            this.pBaseLeftBT5.TabStop = false;
            this.pBaseLeftBT5.Tag = "pFilter;Hľadať;0";
            this.pBaseLeftBT5.UseVisualStyleBackColor = true;
            this.pBaseLeftBT5.Click += new System.EventHandler(this.pBaseLeftBT5_Click);
            // 
            // cbToVzitCasPB
            // 
            this.cbToVzitCasPB.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbToVzitCasPB.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.cbToVzitCasPB.Location = new System.Drawing.Point(602, 85);
            this.cbToVzitCasPB.Name = "cbToVzitCasPB";
            this.cbToVzitCasPB.Size = new System.Drawing.Size(58, 22);
            this.cbToVzitCasPB.TabIndex = 6;
            this.cbToVzitCasPB.UseShortTimeFormat = false;
            this.cbToVzitCasPB.Value = -1;
            this.cbToVzitCasPB.Leave += new System.EventHandler(this.cbToPrebVzitCasPA_Leave);
            // 
            // cbFromVzitCasPB
            // 
            this.cbFromVzitCasPB.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbFromVzitCasPB.Kind = pComponents.pSpecialDateTimePicker.TKind.pTime;
            this.cbFromVzitCasPB.Location = new System.Drawing.Point(767, 85);
            this.cbFromVzitCasPB.Name = "cbFromVzitCasPB";
            this.cbFromVzitCasPB.Size = new System.Drawing.Size(58, 22);
            this.cbFromVzitCasPB.TabIndex = 8;
            this.cbFromVzitCasPB.UseShortTimeFormat = false;
            this.cbFromVzitCasPB.Value = -1;
            this.cbFromVzitCasPB.Leave += new System.EventHandler(this.cbToVzitCasPA_Leave);
            // 
            // dlgRoadPlan_Plan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 580);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgRoadPlan_Plan";
            this.SaveSettings = true;
            this.Text = "Plánovanie ciest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgRoadPlan_Plan_FormClosing);
            this.Load += new System.EventHandler(this.dlgRoadPlan_Plan_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tpP2.ResumeLayout(false);
            this.pCollapsePanel1.ResumeLayout(false);
            this.pPanelCP1.ResumeLayout(false);
            this.pPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pFilterGridCP1)).EndInit();
            this.pPanel5.ResumeLayout(false);
            this.tpData.ResumeLayout(false);
            this.pLeftPanel4.ResumeLayout(false);
            this.gPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gData)).EndInit();
            this.pLeftHeaderPanel1.ResumeLayout(false);
            this.pFlowLayoutPanelP21.ResumeLayout(false);
            this.pFlowLayoutPanelP21.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
