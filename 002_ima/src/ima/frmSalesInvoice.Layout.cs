/*
 * Builds the window's controls (criteria panel, two grids, totals tables and toolbar) and connects
 * their events to handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Repository;
using pCommon;


namespace ima
{
    public partial class frmSalesInvoice : Repository.frmChildBase
    {
        /// <summary>
        /// Layout stays suspended while controls are added, then resumes at the end so docking is
        /// calculated once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesInvoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new pComponents.pTimer(this.components);
            this.pMainPanel = new pComponents.pPanel();
            this.pHeaderPanel = new pComponents.pPanel();
            this.dgwHeader = new pComponents.pDBGridViewSpecial_Ima2();
            this.ucAdvancedSearch1 = new ucAdvancedSearch();
            this.pTopPanel = new pComponents.pPanel();
            this.pcpCriteria = new pComponents.pCollapsePanel();
            this.cmbSearchOperator = new pComponents.pComboBox();
            this.pLabel5 = new pComponents.pLabel();
            this.chkSearchFilter = new pComponents.pCheckBox();
            this.chkHideZeroBalances = new pComponents.pCheckBox();
            this.tbbtnRefreshFacility = new pComponents.pToolButton();
            this.pLabel7 = new pComponents.pLabel();
            this.ptxSearchValue = new pComponents.pTextBox();
            this.chkHideCutOffBalances = new pComponents.pCheckBox();
            this.pbtnDefinedQueries = new pComponents.pToolButton();
            this.pDefinedQueriesFilter = new pComponents.pLabel();
            this.pcmbSearchField = new pComponents.pComboBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pdoeeSearchTransactionClasses = new pComponents.pComboBox();
            this.pdoeeOperStatuses2 = new pComponents.pComboBox();
            this.pStatusTransactionClass = new pComponents.pSpecialDateTimePicker();
            this.pEndTransactionClass = new pComponents.pSpecialDateTimePicker();
            this.plkDateTransactionClass = new pComponents.pLabel();
            this.plblEndTransactionClass = new pComponents.pLabel();
            this.plblStatusTransactionClass = new pComponents.pLabel();
            this.pTransactionClass = new pComponents.pTextBox();
            this.pOperStatus = new pComponents.pComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pTable = new pComponents.pTableLayoutPanel();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pcpDetail = new pComponents.pCollapsePanel();
            this.dgwDetail = new pComponents.pDBGridViewSpecial_Ima2();
            this.pcpTotal = new pComponents.pCollapsePanel();
            this.pTable2 = new pComponents.pTableLayoutPanel();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel19 = new pComponents.pLabel();
            this.pPanel3 = new pComponents.pPanel();
            this.pLabel20 = new pComponents.pLabel();
            this.pPanel4 = new pComponents.pPanel();
            this.pLabel21 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.pTable3 = new pComponents.pTableLayoutPanel();
            this.pLabel23 = new pComponents.pLabel();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel25 = new pComponents.pLabel();
            this.pLabel26 = new pComponents.pLabel();
            this.pDataValue1 = new pComponents.pLabel();
            this.pDataValue2 = new pComponents.pLabel();
            this.pDataValue3 = new pComponents.pLabel();
            this.pDataValue4 = new pComponents.pLabel();
            this.pLabel27 = new pComponents.pLabel();
            this.pPanel6 = new pComponents.pPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tbbtnNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbtnNewFormHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnNewRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.inAndOutSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnChangeHeaderBy = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbmnuPaymentSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuSalesTaxesAndTotals = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuSalesTaxes = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuUpdateHTAXTValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuUpdateTaxableValues = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuUpdateEXENTValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuUpdateNonTaxableValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuUpdateIvan9Value = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuUpdateIvan21Value = new System.Windows.Forms.ToolStripMenuItem();
            this.tbnmuFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSecurityCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnFunctions = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbnmuFacility = new System.Windows.Forms.ToolStripMenuItem();
            this.tbnmuSalesTaxes = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuImportMyGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowLocations = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbmnuShowLines = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuCopyTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuExportToMSA = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuShowPayments = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuShowTaxes = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuCancelInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tbmnuExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tbmnuViewPDF = new System.Windows.Forms.ToolStripButton();
            this.tbtnDebugger = new System.Windows.Forms.ToolStripButton();
            this.tbtnTest = new System.Windows.Forms.ToolStripButton();
            this.ppDummyPanel = new pComponents.pPanel();
            this.dlgBrowseFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.pMainPanel.SuspendLayout();
            this.pHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwHeader)).BeginInit();
            this.pcpCriteria.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pTable.SuspendLayout();
            this.pcpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwDetail)).BeginInit();
            this.pcpTotal.SuspendLayout();
            this.pTable2.SuspendLayout();
            this.pTable3.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "4903");
            this.imlGridMenu.Images.SetKeyName(1, "9914");
            this.imlGridMenu.Images.SetKeyName(2, "IBSV_LINE");
            this.imlGridMenu.Images.SetKeyName(3, "TAX");
            this.imlGridMenu.Images.SetKeyName(4, "TAX_DELETE");
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // pMainPanel
            // 
            this.pMainPanel.Controls.Add(this.pHeaderPanel);
            this.pMainPanel.Controls.Add(this.pTopPanel);
            this.pMainPanel.Controls.Add(this.pcpCriteria);
            this.pMainPanel.Controls.Add(this.panel1);
            this.pMainPanel.Controls.Add(this.pcpDetail);
            this.pMainPanel.Controls.Add(this.pcpTotal);
            this.pMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMainPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pMainPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pMainPanel.Location = new System.Drawing.Point(0, 33);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Padding = new System.Windows.Forms.Padding(5);
            this.pMainPanel.Size = new System.Drawing.Size(1140, 677);
            this.pMainPanel.TabIndex = 20;
            // 
            // pHeaderPanel
            // 
            this.pHeaderPanel.Controls.Add(this.dgwHeader);
            this.pHeaderPanel.Controls.Add(this.ucAdvancedSearch1);
            this.pHeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pHeaderPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pHeaderPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pHeaderPanel.Location = new System.Drawing.Point(5, 135);
            this.pHeaderPanel.Name = "pHeaderPanel";
            this.pHeaderPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pHeaderPanel.Size = new System.Drawing.Size(1130, 120);
            this.pHeaderPanel.TabIndex = 10;
            // 
            // dgwHeader
            // 
            this.dgwHeader.AllowUserToAddRows = false;
            this.dgwHeader.AllowUserToDeleteRows = false;
            this.dgwHeader.AllowUserToResizeRows = false;
            this.dgwHeader.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgwHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwHeader.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgwHeader.DisplayBlobRectangle = true;
            this.dgwHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgwHeader.GridSettings = grsWhite;
            this.dgwHeader.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgwHeader.HiddenFields")));
            this.dgwHeader.HideFieldsSetAsHidden = true;
            this.dgwHeader.Language = null;
            this.dgwHeader.Location = new System.Drawing.Point(0, 0);
            this.dgwHeader.MenuImageList = null;
            this.dgwHeader.Name = "dgwHeader";
            this.dgwHeader.NoOrderFields = null;
            this.dgwHeader.OrderingColumnDiffColor = false;
            this.dgwHeader.ReadOnly = true;
            this.dgwHeader.RowHeadersWidth = 55;
            this.dgwHeader.RowTemplate.Height = 17;
            this.dgwHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwHeader.ShowChecks = false;
            this.dgwHeader.ShowColProp = true;
            this.dgwHeader.ShowExport = true;
            this.dgwHeader.ShowZeros = false;
            this.dgwHeader.Size = new System.Drawing.Size(716, 115);
            this.dgwHeader.StandardTab = true;
            this.dgwHeader.TabIndex = 6;
            this.dgwHeader.WrapTitle = false;
            this.dgwHeader.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.pgHeader_pBeforeCellPainting);
            this.dgwHeader.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgw_pOnPropChangeClick);
            this.dgwHeader.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgHeader_CellClick);
            this.dgwHeader.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgHeader_CellDoubleClick);
            this.dgwHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pgHeader_CellPainting);
            this.dgwHeader.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgHeader_RowEnter);
            // 
            // ucAdvancedSearch1
            // 
            this.ucAdvancedSearch1.AutoSize = true;
            this.ucAdvancedSearch1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucAdvancedSearch1.IsCollapsed = false;
            this.ucAdvancedSearch1.Location = new System.Drawing.Point(716, 0);
            this.ucAdvancedSearch1.Name = "ucAdvancedSearch1";
            this.ucAdvancedSearch1.Size = new System.Drawing.Size(414, 115);
            this.ucAdvancedSearch1.TabIndex = 7;
            this.ucAdvancedSearch1.FilterChanged += new TFilterChanged(this.ucAdvancedSearch1_FilterChanged);
            // 
            // pTopPanel
            // 
            this.pTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTopPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pTopPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pTopPanel.Location = new System.Drawing.Point(5, 130);
            this.pTopPanel.Name = "pTopPanel";
            this.pTopPanel.Size = new System.Drawing.Size(1130, 5);
            this.pTopPanel.TabIndex = 5;
            // 
            // pcpCriteria
            // 
            this.pcpCriteria.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pcpCriteria.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pcpCriteria.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pcpCriteria.Controls.Add(this.cmbSearchOperator);
            this.pcpCriteria.Controls.Add(this.pLabel5);
            this.pcpCriteria.Controls.Add(this.chkSearchFilter);
            this.pcpCriteria.Controls.Add(this.chkHideZeroBalances);
            this.pcpCriteria.Controls.Add(this.tbbtnRefreshFacility);
            this.pcpCriteria.Controls.Add(this.pLabel7);
            this.pcpCriteria.Controls.Add(this.ptxSearchValue);
            this.pcpCriteria.Controls.Add(this.chkHideCutOffBalances);
            this.pcpCriteria.Controls.Add(this.pbtnDefinedQueries);
            this.pcpCriteria.Controls.Add(this.pDefinedQueriesFilter);
            this.pcpCriteria.Controls.Add(this.pcmbSearchField);
            this.pcpCriteria.Controls.Add(this.pLabel4);
            this.pcpCriteria.Controls.Add(this.pLabel1);
            this.pcpCriteria.Controls.Add(this.pdoeeSearchTransactionClasses);
            this.pcpCriteria.Controls.Add(this.pdoeeOperStatuses2);
            this.pcpCriteria.Controls.Add(this.pStatusTransactionClass);
            this.pcpCriteria.Controls.Add(this.pEndTransactionClass);
            this.pcpCriteria.Controls.Add(this.plkDateTransactionClass);
            this.pcpCriteria.Controls.Add(this.plblEndTransactionClass);
            this.pcpCriteria.Controls.Add(this.plblStatusTransactionClass);
            this.pcpCriteria.Controls.Add(this.pTransactionClass);
            this.pcpCriteria.Controls.Add(this.pOperStatus);
            this.pcpCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcpCriteria.FullHeight = 125;
            this.pcpCriteria.FullWidth = 200;
            this.pcpCriteria.Int1 = 0;
            this.pcpCriteria.Int2 = 0;
            this.pcpCriteria.Int3 = 0;
            this.pcpCriteria.Int4 = 0;
            this.pcpCriteria.Location = new System.Drawing.Point(5, 5);
            this.pcpCriteria.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pcpCriteria.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pcpCriteria.Name = "pcpCriteria";
            this.pcpCriteria.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pcpCriteria.Size = new System.Drawing.Size(1130, 125);
            this.pcpCriteria.Str1 = null;
            this.pcpCriteria.Str2 = null;
            this.pcpCriteria.Str3 = null;
            this.pcpCriteria.Str4 = null;
            this.pcpCriteria.TabIndex = 2;
            this.pcpCriteria.Title = "";
            this.pcpCriteria.TitleAntiAlias = false;
            this.pcpCriteria.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcpCriteria.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pcpCriteria.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pcpCriteria.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cmbSearchOperator
            // 
            this.cmbSearchOperator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchOperator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchOperator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSearchOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchOperator.FormattingEnabled = true;
            this.cmbSearchOperator.Items.AddRange(new object[] {
            "ILIKE",
            "=",
            "NOT ILIKE"});
            this.cmbSearchOperator.Location = new System.Drawing.Point(676, 49);
            this.cmbSearchOperator.Name = "cmbSearchOperator";
            this.cmbSearchOperator.SearchValueResetInterval = 2000D;
            this.cmbSearchOperator.Size = new System.Drawing.Size(172, 22);
            this.cmbSearchOperator.TabIndex = 138;
            this.cmbSearchOperator.TranslateIt = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(676, 29);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(172, 17);
            this.pLabel5.TabIndex = 137;
            this.pLabel5.Text = "&Busqueda";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // chkSearchFilter
            // 
            this.chkSearchFilter.Location = new System.Drawing.Point(870, 31);
            this.chkSearchFilter.Name = "chkSearchFilter";
            this.chkSearchFilter.Size = new System.Drawing.Size(248, 20);
            this.chkSearchFilter.TabIndex = 136;
            this.chkSearchFilter.Text = "Aplicar &Busqueda";
            this.chkSearchFilter.UseVisualStyleBackColor = true;
            // 
            // chkHideZeroBalances
            // 
            this.chkHideZeroBalances.Location = new System.Drawing.Point(870, 55);
            this.chkHideZeroBalances.Name = "chkHideZeroBalances";
            this.chkHideZeroBalances.Size = new System.Drawing.Size(248, 20);
            this.chkHideZeroBalances.TabIndex = 135;
            this.chkHideZeroBalances.Text = "Ocultar Saldo en &Ceros";
            this.chkHideZeroBalances.UseVisualStyleBackColor = true;
            // 
            // tbbtnRefreshFacility
            // 
            this.tbbtnRefreshFacility.BackColor = System.Drawing.Color.Transparent;
            this.tbbtnRefreshFacility.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.tbbtnRefreshFacility.Checked = false;
            this.tbbtnRefreshFacility.Down = false;
            this.tbbtnRefreshFacility.FlatAppearance.BorderSize = 0;
            this.tbbtnRefreshFacility.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.tbbtnRefreshFacility.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.tbbtnRefreshFacility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbbtnRefreshFacility.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.tbbtnRefreshFacility.FormNameToStart = "";
            this.tbbtnRefreshFacility.Image = global::ima.Properties.Resources.document_view;
            this.tbbtnRefreshFacility.Location = new System.Drawing.Point(636, 92);
            this.tbbtnRefreshFacility.Name = "tbbtnRefreshFacility";
            this.tbbtnRefreshFacility.RightName = "";
            this.tbbtnRefreshFacility.Size = new System.Drawing.Size(18, 25);
            this.tbbtnRefreshFacility.TabIndex = 116;
            this.tbbtnRefreshFacility.TabStop = false;
            this.tbbtnRefreshFacility.UseVisualStyleBackColor = true;
            this.tbbtnRefreshFacility.Click += new System.EventHandler(this.tbbtnRefreshFacility_Click);
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(676, 76);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(172, 17);
            this.pLabel7.TabIndex = 111;
            this.pLabel7.Text = "&Valor a Buscar";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // ptxSearchValue
            // 
            this.ptxSearchValue.BackColor = System.Drawing.Color.White;
            this.ptxSearchValue.DefaultValue = double.NaN;
            this.ptxSearchValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptxSearchValue.Location = new System.Drawing.Point(676, 96);
            this.ptxSearchValue.Name = "ptxSearchValue";
            this.ptxSearchValue.pColor = System.Drawing.Color.White;
            this.ptxSearchValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptxSearchValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptxSearchValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptxSearchValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptxSearchValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ptxSearchValue.pText1 = "";
            this.ptxSearchValue.pText2 = "";
            this.ptxSearchValue.pText3 = "";
            this.ptxSearchValue.pType = TEditType.etText;
            this.ptxSearchValue.Size = new System.Drawing.Size(172, 22);
            this.ptxSearchValue.TabIndex = 8;
            this.ptxSearchValue.Value = "";
            // 
            // chkHideCutOffBalances
            // 
            this.chkHideCutOffBalances.Location = new System.Drawing.Point(870, 76);
            this.chkHideCutOffBalances.Name = "chkHideCutOffBalances";
            this.chkHideCutOffBalances.Size = new System.Drawing.Size(222, 24);
            this.chkHideCutOffBalances.TabIndex = 4;
            this.chkHideCutOffBalances.Text = "Ocultar de &Corte ";
            this.chkHideCutOffBalances.UseVisualStyleBackColor = true;
            // 
            // pbtnDefinedQueries
            // 
            this.pbtnDefinedQueries.BackColor = System.Drawing.Color.Transparent;
            this.pbtnDefinedQueries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pbtnDefinedQueries.Checked = false;
            this.pbtnDefinedQueries.Down = false;
            this.pbtnDefinedQueries.FlatAppearance.BorderSize = 0;
            this.pbtnDefinedQueries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pbtnDefinedQueries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pbtnDefinedQueries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbtnDefinedQueries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pbtnDefinedQueries.FormNameToStart = "";
            this.pbtnDefinedQueries.Image = global::ima.Properties.Resources.Refresh;
            this.pbtnDefinedQueries.Location = new System.Drawing.Point(606, 94);
            this.pbtnDefinedQueries.Name = "pbtnDefinedQueries";
            this.pbtnDefinedQueries.RightName = "";
            this.pbtnDefinedQueries.Size = new System.Drawing.Size(24, 23);
            this.pbtnDefinedQueries.TabIndex = 109;
            this.pbtnDefinedQueries.UseVisualStyleBackColor = false;
            this.pbtnDefinedQueries.Click += new System.EventHandler(this.pbtnDefinedQueries_Click);
            // 
            // pDefinedQueriesFilter
            // 
            this.pDefinedQueriesFilter.Int1 = 0;
            this.pDefinedQueriesFilter.Location = new System.Drawing.Point(316, 76);
            this.pDefinedQueriesFilter.Name = "pDefinedQueriesFilter";
            this.pDefinedQueriesFilter.pText1 = "";
            this.pDefinedQueriesFilter.pText2 = "";
            this.pDefinedQueriesFilter.pText3 = "";
            this.pDefinedQueriesFilter.Size = new System.Drawing.Size(174, 16);
            this.pDefinedQueriesFilter.TabIndex = 108;
            this.pDefinedQueriesFilter.Text = "CRITERIOS";
            this.pDefinedQueriesFilter.UseCompatibleTextRendering = true;
            // 
            // pcmbSearchField
            // 
            this.pcmbSearchField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcmbSearchField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcmbSearchField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcmbSearchField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcmbSearchField.FormattingEnabled = true;
            this.pcmbSearchField.Location = new System.Drawing.Point(316, 95);
            this.pcmbSearchField.Name = "pcmbSearchField";
            this.pcmbSearchField.SearchValueResetInterval = 2000D;
            this.pcmbSearchField.Size = new System.Drawing.Size(284, 22);
            this.pcmbSearchField.TabIndex = 7;
            this.pcmbSearchField.TranslateIt = false;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(444, 29);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(172, 17);
            this.pLabel4.TabIndex = 30;
            this.pLabel4.Text = "Estatus Operación";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(246, 29);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(172, 17);
            this.pLabel1.TabIndex = 29;
            this.pLabel1.Text = "Tipo de Factura";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pdoeeSearchTransactionClasses
            // 
            this.pdoeeSearchTransactionClasses.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pdoeeSearchTransactionClasses.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pdoeeSearchTransactionClasses.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pdoeeSearchTransactionClasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdoeeSearchTransactionClasses.FormattingEnabled = true;
            this.pdoeeSearchTransactionClasses.Items.AddRange(new object[] {
            "ILIKE",
            "=",
            "NOT ILIKE"});
            this.pdoeeSearchTransactionClasses.Location = new System.Drawing.Point(246, 49);
            this.pdoeeSearchTransactionClasses.Name = "pdoeeSearchTransactionClasses";
            this.pdoeeSearchTransactionClasses.SearchValueResetInterval = 2000D;
            this.pdoeeSearchTransactionClasses.Size = new System.Drawing.Size(192, 22);
            this.pdoeeSearchTransactionClasses.TabIndex = 2;
            this.pdoeeSearchTransactionClasses.TranslateIt = true;
            // 
            // pdoeeOperStatuses2
            // 
            this.pdoeeOperStatuses2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pdoeeOperStatuses2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pdoeeOperStatuses2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pdoeeOperStatuses2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pdoeeOperStatuses2.FormattingEnabled = true;
            this.pdoeeOperStatuses2.Items.AddRange(new object[] {
            "ILIKE",
            "=",
            "NOT ILIKE",
            "LIKE",
            "NOT LIKE"});
            this.pdoeeOperStatuses2.Location = new System.Drawing.Point(444, 49);
            this.pdoeeOperStatuses2.Name = "pdoeeOperStatuses2";
            this.pdoeeOperStatuses2.SearchValueResetInterval = 2000D;
            this.pdoeeOperStatuses2.Size = new System.Drawing.Size(192, 22);
            this.pdoeeOperStatuses2.TabIndex = 3;
            this.pdoeeOperStatuses2.TranslateIt = true;
            this.pdoeeOperStatuses2.SelectedIndexChanged += new System.EventHandler(this.pdoeeOperStatuses2_SelectedIndexChanged);
            // 
            // pStatusTransactionClass
            // 
            this.pStatusTransactionClass.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pStatusTransactionClass.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pStatusTransactionClass.Location = new System.Drawing.Point(124, 49);
            this.pStatusTransactionClass.Name = "pStatusTransactionClass";
            this.pStatusTransactionClass.Size = new System.Drawing.Size(111, 25);
            this.pStatusTransactionClass.TabIndex = 1;
            this.pStatusTransactionClass.UseShortTimeFormat = false;
            this.pStatusTransactionClass.Value = -1;
            // 
            // pEndTransactionClass
            // 
            this.pEndTransactionClass.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pEndTransactionClass.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pEndTransactionClass.Location = new System.Drawing.Point(7, 49);
            this.pEndTransactionClass.Name = "pEndTransactionClass";
            this.pEndTransactionClass.Size = new System.Drawing.Size(111, 25);
            this.pEndTransactionClass.TabIndex = 0;
            this.pEndTransactionClass.UseShortTimeFormat = false;
            this.pEndTransactionClass.Value = -1;
            // 
            // plkDateTransactionClass
            // 
            this.plkDateTransactionClass.Int1 = 0;
            this.plkDateTransactionClass.Location = new System.Drawing.Point(7, 29);
            this.plkDateTransactionClass.Name = "plkDateTransactionClass";
            this.plkDateTransactionClass.pText1 = "";
            this.plkDateTransactionClass.pText2 = "";
            this.plkDateTransactionClass.pText3 = "";
            this.plkDateTransactionClass.Size = new System.Drawing.Size(228, 17);
            this.plkDateTransactionClass.TabIndex = 22;
            this.plkDateTransactionClass.Text = "Fecha";
            this.plkDateTransactionClass.UseCompatibleTextRendering = true;
            // 
            // plblEndTransactionClass
            // 
            this.plblEndTransactionClass.Int1 = 0;
            this.plblEndTransactionClass.Location = new System.Drawing.Point(185, 76);
            this.plblEndTransactionClass.Name = "plblEndTransactionClass";
            this.plblEndTransactionClass.pText1 = "";
            this.plblEndTransactionClass.pText2 = "";
            this.plblEndTransactionClass.pText3 = "";
            this.plblEndTransactionClass.Size = new System.Drawing.Size(172, 17);
            this.plblEndTransactionClass.TabIndex = 17;
            this.plblEndTransactionClass.Text = "Búsqueda por";
            this.plblEndTransactionClass.UseCompatibleTextRendering = true;
            // 
            // plblStatusTransactionClass
            // 
            this.plblStatusTransactionClass.Int1 = 0;
            this.plblStatusTransactionClass.Location = new System.Drawing.Point(7, 76);
            this.plblStatusTransactionClass.Name = "plblStatusTransactionClass";
            this.plblStatusTransactionClass.pText1 = "";
            this.plblStatusTransactionClass.pText2 = "";
            this.plblStatusTransactionClass.pText3 = "";
            this.plblStatusTransactionClass.Size = new System.Drawing.Size(172, 17);
            this.plblStatusTransactionClass.TabIndex = 16;
            this.plblStatusTransactionClass.Text = "Tipo de Búsqueda";
            this.plblStatusTransactionClass.UseCompatibleTextRendering = true;
            // 
            // pTransactionClass
            // 
            this.pTransactionClass.BackColor = System.Drawing.Color.White;
            this.pTransactionClass.DefaultValue = double.NaN;
            this.pTransactionClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTransactionClass.Location = new System.Drawing.Point(185, 96);
            this.pTransactionClass.Name = "pTransactionClass";
            this.pTransactionClass.pColor = System.Drawing.Color.White;
            this.pTransactionClass.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTransactionClass.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTransactionClass.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTransactionClass.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTransactionClass.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTransactionClass.pText1 = "";
            this.pTransactionClass.pText2 = "";
            this.pTransactionClass.pText3 = "";
            this.pTransactionClass.pType = TEditType.etText;
            this.pTransactionClass.Size = new System.Drawing.Size(125, 22);
            this.pTransactionClass.TabIndex = 6;
            this.pTransactionClass.Value = "";
            this.pTransactionClass.TextChanged += new System.EventHandler(this.pTransactionClass_TextChanged);
            // 
            // pOperStatus
            // 
            this.pOperStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pOperStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pOperStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pOperStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pOperStatus.FormattingEnabled = true;
            this.pOperStatus.Location = new System.Drawing.Point(7, 96);
            this.pOperStatus.Name = "pOperStatus";
            this.pOperStatus.SearchValueResetInterval = 2000D;
            this.pOperStatus.Size = new System.Drawing.Size(172, 22);
            this.pOperStatus.TabIndex = 5;
            this.pOperStatus.TranslateIt = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pTable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 255);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1130, 30);
            this.panel1.TabIndex = 13;
            // 
            // pTable
            // 
            this.pTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTable.ColumnCount = 4;
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable.Controls.Add(this.pLabel15, 0, 0);
            this.pTable.Controls.Add(this.pLabel16, 1, 0);
            this.pTable.Controls.Add(this.pLabel17, 2, 0);
            this.pTable.Controls.Add(this.pLabel18, 3, 0);
            this.pTable.Location = new System.Drawing.Point(7, 4);
            this.pTable.Name = "pTable";
            this.pTable.RowCount = 1;
            this.pTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTable.Size = new System.Drawing.Size(1116, 22);
            this.pTable.TabIndex = 20;
            // 
            // pLabel15
            // 
            this.pLabel15.AutoSize = true;
            this.pLabel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(3, 0);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(68, 22);
            this.pLabel15.TabIndex = 22;
            this.pLabel15.Text = "Detalle";
            this.pLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(77, 0);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(51, 22);
            this.pLabel16.TabIndex = 23;
            this.pLabel16.Text = "Totales";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.AutoSize = true;
            this.pLabel17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(134, 0);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(109, 22);
            this.pLabel17.TabIndex = 24;
            this.pLabel17.Text = " Grupos";
            this.pLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.AutoSize = true;
            this.pLabel18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(249, 0);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(864, 22);
            this.pLabel18.TabIndex = 25;
            this.pLabel18.Text = " Detalle";
            this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pcpDetail
            // 
            this.pcpDetail.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pcpDetail.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pcpDetail.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pcpDetail.Controls.Add(this.dgwDetail);
            this.pcpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcpDetail.FullHeight = 227;
            this.pcpDetail.FullWidth = 200;
            this.pcpDetail.Int1 = 0;
            this.pcpDetail.Int2 = 0;
            this.pcpDetail.Int3 = 0;
            this.pcpDetail.Int4 = 0;
            this.pcpDetail.Location = new System.Drawing.Point(5, 285);
            this.pcpDetail.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pcpDetail.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pcpDetail.Name = "pcpDetail";
            this.pcpDetail.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pcpDetail.Size = new System.Drawing.Size(1130, 227);
            this.pcpDetail.Str1 = null;
            this.pcpDetail.Str2 = null;
            this.pcpDetail.Str3 = null;
            this.pcpDetail.Str4 = null;
            this.pcpDetail.TabIndex = 12;
            this.pcpDetail.Title = "Detalle";
            this.pcpDetail.TitleAntiAlias = false;
            this.pcpDetail.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcpDetail.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pcpDetail.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pcpDetail.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // dgwDetail
            // 
            this.dgwDetail.AllowUserToAddRows = false;
            this.dgwDetail.AllowUserToDeleteRows = false;
            this.dgwDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgwDetail.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgwDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwDetail.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgwDetail.DisplayBlobRectangle = true;
            this.dgwDetail.GridSettings = grs;
            this.dgwDetail.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgwDetail.HiddenFields")));
            this.dgwDetail.HideFieldsSetAsHidden = false;
            this.dgwDetail.Language = null;
            this.dgwDetail.Location = new System.Drawing.Point(7, 30);
            this.dgwDetail.MenuImageList = null;
            this.dgwDetail.MultiSelect = false;
            this.dgwDetail.Name = "dgwDetail";
            this.dgwDetail.NoOrderFields = "FNUM ";
            this.dgwDetail.OrderingColumnDiffColor = false;
            this.dgwDetail.ReadOnly = true;
            this.dgwDetail.RowHeadersWidth = 25;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwDetail.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgwDetail.RowTemplate.Height = 17;
            this.dgwDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwDetail.ShowChecks = false;
            this.dgwDetail.ShowColProp = true;
            this.dgwDetail.ShowExport = true;
            this.dgwDetail.ShowZeros = false;
            this.dgwDetail.Size = new System.Drawing.Size(1116, 191);
            this.dgwDetail.StandardTab = true;
            this.dgwDetail.TabIndex = 1;
            this.dgwDetail.WrapTitle = false;
            // 
            // pcpTotal
            // 
            this.pcpTotal.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pcpTotal.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pcpTotal.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pcpTotal.Controls.Add(this.pTable2);
            this.pcpTotal.Controls.Add(this.pTable3);
            this.pcpTotal.Controls.Add(this.pLabel27);
            this.pcpTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcpTotal.FullHeight = 160;
            this.pcpTotal.FullWidth = 200;
            this.pcpTotal.Int1 = 0;
            this.pcpTotal.Int2 = 0;
            this.pcpTotal.Int3 = 0;
            this.pcpTotal.Int4 = 0;
            this.pcpTotal.Location = new System.Drawing.Point(5, 512);
            this.pcpTotal.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pcpTotal.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pcpTotal.Name = "pcpTotal";
            this.pcpTotal.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pcpTotal.Size = new System.Drawing.Size(1130, 160);
            this.pcpTotal.Str1 = null;
            this.pcpTotal.Str2 = null;
            this.pcpTotal.Str3 = null;
            this.pcpTotal.Str4 = null;
            this.pcpTotal.TabIndex = 11;
            this.pcpTotal.Title = "Totales del Grupo";
            this.pcpTotal.TitleAntiAlias = false;
            this.pcpTotal.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcpTotal.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pcpTotal.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pcpTotal.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTable2
            // 
            this.pTable2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTable2.ColumnCount = 13;
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable2.Controls.Add(this.pPanel1, 5, 0);
            this.pTable2.Controls.Add(this.pPanel2, 7, 0);
            this.pTable2.Controls.Add(this.pLabel19, 6, 0);
            this.pTable2.Controls.Add(this.pPanel3, 3, 0);
            this.pTable2.Controls.Add(this.pLabel20, 0, 0);
            this.pTable2.Controls.Add(this.pPanel4, 1, 0);
            this.pTable2.Controls.Add(this.pLabel21, 2, 0);
            this.pTable2.Controls.Add(this.pLabel22, 4, 0);
            this.pTable2.Location = new System.Drawing.Point(10, 31);
            this.pTable2.Name = "pTable2";
            this.pTable2.RowCount = 1;
            this.pTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTable2.Size = new System.Drawing.Size(1116, 22);
            this.pTable2.TabIndex = 25;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(394, 3);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(14, 16);
            this.pPanel1.TabIndex = 21;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(506, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(16, 16);
            this.pPanel2.TabIndex = 10;
            // 
            // pLabel19
            // 
            this.pLabel19.AutoSize = true;
            this.pLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(414, 0);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(86, 22);
            this.pLabel19.TabIndex = 11;
            this.pLabel19.Text = " Grabado";
            this.pLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel19.UseCompatibleTextRendering = true;
            // 
            // pPanel3
            // 
            this.pPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.pPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(247, 3);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(14, 16);
            this.pPanel3.TabIndex = 20;
            // 
            // pLabel20
            // 
            this.pLabel20.AutoSize = true;
            this.pLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(3, 0);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(84, 22);
            this.pLabel20.TabIndex = 17;
            this.pLabel20.Text = "Excento";
            this.pLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.MistyRose;
            this.pPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(93, 3);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(14, 16);
            this.pPanel4.TabIndex = 16;
            this.pPanel4.Click += new System.EventHandler(this.pPanel4_Click);
            // 
            // pLabel21
            // 
            this.pLabel21.AutoSize = true;
            this.pLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel21.Int1 = 0;
            this.pLabel21.Location = new System.Drawing.Point(113, 0);
            this.pLabel21.Name = "pLabel21";
            this.pLabel21.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel21.pText1 = "";
            this.pLabel21.pText2 = "";
            this.pLabel21.pText3 = "";
            this.pLabel21.Size = new System.Drawing.Size(128, 22);
            this.pLabel21.TabIndex = 18;
            this.pLabel21.Text = " No Sujeto";
            this.pLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel21.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.AutoSize = true;
            this.pLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(267, 0);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(121, 22);
            this.pLabel22.TabIndex = 19;
            this.pLabel22.Text = " Descuento";
            this.pLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // pTable3
            // 
            this.pTable3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTable3.ColumnCount = 2;
            this.pTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTable3.Controls.Add(this.pLabel23, 0, 0);
            this.pTable3.Controls.Add(this.pLabel24, 0, 1);
            this.pTable3.Controls.Add(this.pLabel25, 0, 2);
            this.pTable3.Controls.Add(this.pLabel26, 0, 3);
            this.pTable3.Controls.Add(this.pDataValue1, 1, 0);
            this.pTable3.Controls.Add(this.pDataValue2, 1, 1);
            this.pTable3.Controls.Add(this.pDataValue3, 1, 2);
            this.pTable3.Controls.Add(this.pDataValue4, 1, 3);
            this.pTable3.Location = new System.Drawing.Point(10, 73);
            this.pTable3.Name = "pTable3";
            this.pTable3.RowCount = 4;
            this.pTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTable3.Size = new System.Drawing.Size(1113, 80);
            this.pTable3.TabIndex = 24;
            // 
            // pLabel23
            // 
            this.pLabel23.AutoSize = true;
            this.pLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel23.ForeColor = System.Drawing.Color.Gray;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(3, 0);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(157, 20);
            this.pLabel23.TabIndex = 0;
            this.pLabel23.Text = "Totales";
            this.pLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pLabel24
            // 
            this.pLabel24.AutoSize = true;
            this.pLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel24.ForeColor = System.Drawing.Color.Gray;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(3, 20);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(157, 20);
            this.pLabel24.TabIndex = 1;
            this.pLabel24.Text = "Grabado";
            this.pLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel25
            // 
            this.pLabel25.AutoSize = true;
            this.pLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel25.ForeColor = System.Drawing.Color.Gray;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(3, 40);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(157, 20);
            this.pLabel25.TabIndex = 2;
            this.pLabel25.Text = "Impuesto";
            this.pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pLabel26
            // 
            this.pLabel26.AutoSize = true;
            this.pLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel26.ForeColor = System.Drawing.Color.Gray;
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(3, 60);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(157, 20);
            this.pLabel26.TabIndex = 3;
            this.pLabel26.Text = "Total";
            this.pLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // pDataValue1
            // 
            this.pDataValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDataValue1.ForeColor = System.Drawing.Color.Gray;
            this.pDataValue1.Int1 = 0;
            this.pDataValue1.Location = new System.Drawing.Point(166, 0);
            this.pDataValue1.Name = "pDataValue1";
            this.pDataValue1.pText1 = "";
            this.pDataValue1.pText2 = "";
            this.pDataValue1.pText3 = "";
            this.pDataValue1.Size = new System.Drawing.Size(944, 20);
            this.pDataValue1.TabIndex = 4;
            this.pDataValue1.Text = "pDataValue1";
            this.pDataValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pDataValue1.UseCompatibleTextRendering = true;
            // 
            // pDataValue2
            // 
            this.pDataValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDataValue2.ForeColor = System.Drawing.Color.Gray;
            this.pDataValue2.Int1 = 0;
            this.pDataValue2.Location = new System.Drawing.Point(166, 20);
            this.pDataValue2.Name = "pDataValue2";
            this.pDataValue2.pText1 = "";
            this.pDataValue2.pText2 = "";
            this.pDataValue2.pText3 = "";
            this.pDataValue2.Size = new System.Drawing.Size(944, 20);
            this.pDataValue2.TabIndex = 5;
            this.pDataValue2.Text = "pDataValue2";
            this.pDataValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pDataValue2.UseCompatibleTextRendering = true;
            // 
            // pDataValue3
            // 
            this.pDataValue3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDataValue3.ForeColor = System.Drawing.Color.Gray;
            this.pDataValue3.Int1 = 0;
            this.pDataValue3.Location = new System.Drawing.Point(166, 40);
            this.pDataValue3.Name = "pDataValue3";
            this.pDataValue3.pText1 = "";
            this.pDataValue3.pText2 = "";
            this.pDataValue3.pText3 = "";
            this.pDataValue3.Size = new System.Drawing.Size(944, 20);
            this.pDataValue3.TabIndex = 6;
            this.pDataValue3.Text = "pDataValue3";
            this.pDataValue3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pDataValue3.UseCompatibleTextRendering = true;
            // 
            // pDataValue4
            // 
            this.pDataValue4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDataValue4.ForeColor = System.Drawing.Color.Gray;
            this.pDataValue4.Int1 = 0;
            this.pDataValue4.Location = new System.Drawing.Point(166, 60);
            this.pDataValue4.Name = "pDataValue4";
            this.pDataValue4.pText1 = "";
            this.pDataValue4.pText2 = "";
            this.pDataValue4.pText3 = "";
            this.pDataValue4.Size = new System.Drawing.Size(944, 20);
            this.pDataValue4.TabIndex = 7;
            this.pDataValue4.Text = "pDataValue4";
            this.pDataValue4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pDataValue4.UseCompatibleTextRendering = true;
            // 
            // pLabel27
            // 
            this.pLabel27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel27.Int1 = 0;
            this.pLabel27.Location = new System.Drawing.Point(13, 58);
            this.pLabel27.Name = "pLabel27";
            this.pLabel27.pText1 = "";
            this.pLabel27.pText2 = "";
            this.pLabel27.pText3 = "";
            this.pLabel27.Size = new System.Drawing.Size(286, 15);
            this.pLabel27.TabIndex = 23;
            this.pLabel27.Text = "Cantidad de Lineas";
            this.pLabel27.UseCompatibleTextRendering = true;
            // 
            // pPanel6
            // 
            this.pPanel6.AutoSize = true;
            this.pPanel6.Controls.Add(this.pPanel7);
            this.pPanel6.Controls.Add(this.pToolStrip1);
            this.pPanel6.Controls.Add(this.ppDummyPanel);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.DarkBlue;
            this.pPanel6.GradientStartColor = System.Drawing.Color.Blue;
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(1140, 33);
            this.pPanel6.TabIndex = 19;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 31);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(1140, 1);
            this.pPanel7.TabIndex = 5;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnNew,
            this.tbtnSave,
            this.tbtnDelete,
            this.inAndOutSeparator1,
            this.tbbtnChangeHeaderBy,
            this.toolStripSeparator7,
            this.tbtnSecurityCheck,
            this.toolStripSeparator11,
            this.tbtnRefresh,
            this.toolStripSeparator14,
            this.tbbtnFunctions,
            this.toolStripSeparator15,
            this.tbmnuViewPDF,
            this.tbtnDebugger,
            this.tbtnTest});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(1140, 31);
            this.pToolStrip1.TabIndex = 4;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // tbbtnNew
            // 
            this.tbbtnNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnNewFormHeader,
            this.tbtnNewRecord});
            this.tbbtnNew.Image = ((System.Drawing.Image)(resources.GetObject("tbbtnNew.Image")));
            this.tbbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnNew.Name = "tbbtnNew";
            this.tbbtnNew.Size = new System.Drawing.Size(89, 20);
            this.tbbtnNew.Text = "Nuevo";
            // 
            // tbtnNewFormHeader
            // 
            this.tbtnNewFormHeader.Image = ((System.Drawing.Image)(resources.GetObject("tbtnNewFormHeader.Image")));
            this.tbtnNewFormHeader.Name = "tbtnNewFormHeader";
            this.tbtnNewFormHeader.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tbtnNewFormHeader.Size = new System.Drawing.Size(240, 22);
            this.tbtnNewFormHeader.Text = "Encabezado";
            this.tbtnNewFormHeader.Click += new System.EventHandler(this.tbtnNew_Click);
            // 
            // tbtnNewRecord
            // 
            this.tbtnNewRecord.Image = global::ima.Properties.Resources.document_add_euro;
            this.tbtnNewRecord.Name = "tbtnNewRecord";
            this.tbtnNewRecord.Size = new System.Drawing.Size(240, 22);
            this.tbtnNewRecord.Text = "Facturar Pedido";
            this.tbtnNewRecord.Click += new System.EventHandler(this.tbtnNew_Click);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbtnSave.Size = new System.Drawing.Size(96, 20);
            this.tbtnSave.Text = "Guardar E&N";
            this.tbtnSave.Click += new System.EventHandler(this.tbtnNew_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbtnDelete.Size = new System.Drawing.Size(103, 20);
            this.tbtnDelete.Text = "&Eliminar";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // inAndOutSeparator1
            // 
            this.inAndOutSeparator1.Name = "inAndOutSeparator1";
            this.inAndOutSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tbbtnChangeHeaderBy
            // 
            this.tbbtnChangeHeaderBy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbmnuPaymentSchedule,
            this.tbmnuSalesTaxesAndTotals,
            this.tbmnuSalesTaxes,
            this.tbmnuUpdateHTAXTValue,
            this.tbmnuUpdateTaxableValues,
            this.tbmnuUpdateEXENTValue,
            this.tbmnuUpdateNonTaxableValue,
            this.tbmnuUpdateIvan9Value,
            this.tbmnuUpdateIvan21Value,
            this.tbnmuFilter});
            this.tbbtnChangeHeaderBy.Image = global::ima.Properties.Resources.document_new;
            this.tbbtnChangeHeaderBy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnChangeHeaderBy.Name = "tbbtnChangeHeaderBy";
            this.tbbtnChangeHeaderBy.Size = new System.Drawing.Size(94, 20);
            this.tbbtnChangeHeaderBy.Text = "Encabezado ";
            // 
            // tbmnuPaymentSchedule
            // 
            this.tbmnuPaymentSchedule.Name = "tbmnuPaymentSchedule";
            this.tbmnuPaymentSchedule.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tbmnuPaymentSchedule.Size = new System.Drawing.Size(292, 22);
            this.tbmnuPaymentSchedule.Text = "Modificar Cronograma de Pagos";
            this.tbmnuPaymentSchedule.Click += new System.EventHandler(this.tbmnuPaymentSchedule_Click);
            // 
            // tbmnuSalesTaxesAndTotals
            // 
            this.tbmnuSalesTaxesAndTotals.Name = "tbmnuSalesTaxesAndTotals";
            this.tbmnuSalesTaxesAndTotals.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tbmnuSalesTaxesAndTotals.Size = new System.Drawing.Size(292, 22);
            this.tbmnuSalesTaxesAndTotals.Text = "Modificar Base Imponible e Impuestos";
            this.tbmnuSalesTaxesAndTotals.Click += new System.EventHandler(this.tbmnuSalesTaxTotals_Click);
            // 
            // tbmnuSalesTaxes
            // 
            this.tbmnuSalesTaxes.Name = "tbmnuSalesTaxes";
            this.tbmnuSalesTaxes.Size = new System.Drawing.Size(292, 22);
            this.tbmnuSalesTaxes.Text = "Modificar Impuestos";
            this.tbmnuSalesTaxes.Click += new System.EventHandler(this.tbmnuUpdateTaxes_Click);
            // 
            // tbmnuUpdateHTAXTValue
            // 
            this.tbmnuUpdateHTAXTValue.Name = "tbmnuUpdateHTAXTValue";
            this.tbmnuUpdateHTAXTValue.Size = new System.Drawing.Size(292, 22);
            this.tbmnuUpdateHTAXTValue.Text = "Modificar BI Grabado";
            this.tbmnuUpdateHTAXTValue.Click += new System.EventHandler(this.tbmnuUpdateHTAXTValue_Click);
            // 
            // tbmnuUpdateTaxableValues
            // 
            this.tbmnuUpdateTaxableValues.Name = "tbmnuUpdateTaxableValues";
            this.tbmnuUpdateTaxableValues.Size = new System.Drawing.Size(292, 22);
            this.tbmnuUpdateTaxableValues.Text = "Modificar BI Exento";
            this.tbmnuUpdateTaxableValues.Click += new System.EventHandler(this.tbmnuUpdateTaxableValues_Click);
            // 
            // tbmnuUpdateEXENTValue
            // 
            this.tbmnuUpdateEXENTValue.Name = "tbmnuUpdateEXENTValue";
            this.tbmnuUpdateEXENTValue.Size = new System.Drawing.Size(292, 22);
            this.tbmnuUpdateEXENTValue.Text = "Modificar BI Tasa 9%";
            this.tbmnuUpdateEXENTValue.Click += new System.EventHandler(this.tbmnuUpdateEXENTValue_Click);
            // 
            // tbmnuUpdateNonTaxableValue
            // 
            this.tbmnuUpdateNonTaxableValue.Name = "tbmnuUpdateNonTaxableValue";
            this.tbmnuUpdateNonTaxableValue.Size = new System.Drawing.Size(292, 22);
            this.tbmnuUpdateNonTaxableValue.Text = "Modificar BI No Gravado";
            this.tbmnuUpdateNonTaxableValue.Click += new System.EventHandler(this.tbmnuUpdateNonTaxableValue_Click);
            // 
            // tbmnuUpdateIvan9Value
            // 
            this.tbmnuUpdateIvan9Value.Name = "tbmnuUpdateIvan9Value";
            this.tbmnuUpdateIvan9Value.Size = new System.Drawing.Size(292, 22);
            this.tbmnuUpdateIvan9Value.Text = "Modificar BI Rgln Turismo IAV9";
            this.tbmnuUpdateIvan9Value.Click += new System.EventHandler(this.tbmnuUpdateIvan9Value_Click);
            // 
            // tbmnuUpdateIvan21Value
            // 
            this.tbmnuUpdateIvan21Value.Name = "tbmnuUpdateIvan21Value";
            this.tbmnuUpdateIvan21Value.Size = new System.Drawing.Size(292, 22);
            this.tbmnuUpdateIvan21Value.Text = "Modificar BI Zona Franca IAV";
            this.tbmnuUpdateIvan21Value.Click += new System.EventHandler(this.tbmnuUpdateIvan21Value_Click);
            // 
            // tbnmuFilter
            // 
            this.tbnmuFilter.Name = "tbnmuFilter";
            this.tbnmuFilter.Size = new System.Drawing.Size(292, 22);
            this.tbnmuFilter.Text = "Buscar Anterior";
            this.tbnmuFilter.Click += new System.EventHandler(this.tbnmuFilter_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // tbtnSecurityCheck
            // 
            this.tbtnSecurityCheck.Image = global::ima.Properties.Resources.Table_Entry_Security_Check;
            this.tbtnSecurityCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSecurityCheck.Name = "tbtnSecurityCheck";
            this.tbtnSecurityCheck.Size = new System.Drawing.Size(119, 20);
            this.tbtnSecurityCheck.Text = "Verificar";
            this.tbtnSecurityCheck.Click += new System.EventHandler(this.tbtnSecurityCheck_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbtnRefresh.Size = new System.Drawing.Size(109, 20);
            this.tbtnRefresh.Text = "&Refrescar";
            this.tbtnRefresh.Click += new System.EventHandler(this.tbtnRefresh_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 23);
            // 
            // tbbtnFunctions
            // 
            this.tbbtnFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnmuFacility,
            this.tbnmuSalesTaxes,
            this.tbmnuImportMyGroup,
            this.ShowLocations,
            this.tbbmnuShowLines,
            this.tbmnuCopyTransaction,
            this.tbmnuExportToMSA,
            this.tbmnuShowPayments,
            this.tbmnuShowTaxes,
            this.tbmnuCancelInvoice,
            this.tbmnuExportToExcel});
            this.tbbtnFunctions.Image = global::ima.Properties.Resources.Printer;
            this.tbbtnFunctions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnFunctions.Name = "tbbtnFunctions";
            this.tbbtnFunctions.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbbtnFunctions.Size = new System.Drawing.Size(81, 20);
            this.tbbtnFunctions.Text = "Funcion&Es";
            // 
            // tbnmuFacility
            // 
            this.tbnmuFacility.Name = "tbnmuFacility";
            this.tbnmuFacility.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tbnmuFacility.Size = new System.Drawing.Size(280, 22);
            this.tbnmuFacility.Text = "Imprimir Factura";
            this.tbnmuFacility.Click += new System.EventHandler(this.tbnmuFacility_Click);
            // 
            // tbnmuSalesTaxes
            // 
            this.tbnmuSalesTaxes.Name = "tbnmuSalesTaxes";
            this.tbnmuSalesTaxes.Size = new System.Drawing.Size(280, 22);
            this.tbnmuSalesTaxes.Text = "Imprimir Etiquetas";
            this.tbnmuSalesTaxes.Click += new System.EventHandler(this.tbnmuSalesTaxes_Click);
            // 
            // tbmnuImportMyGroup
            // 
            this.tbmnuImportMyGroup.Name = "tbmnuImportMyGroup";
            this.tbmnuImportMyGroup.Size = new System.Drawing.Size(280, 22);
            this.tbmnuImportMyGroup.Text = "Actualizar Exentos del Mes";
            this.tbmnuImportMyGroup.Click += new System.EventHandler(this.tbmnuImportMyGroup_Click);
            // 
            // ShowLocations
            // 
            this.ShowLocations.Name = "ShowLocations";
            this.ShowLocations.Size = new System.Drawing.Size(280, 22);
            this.ShowLocations.Text = "Mostrar Ubicaciones";
            this.ShowLocations.Click += new System.EventHandler(this.ShowLocations_Click);
            // 
            // tbbmnuShowLines
            // 
            this.tbbmnuShowLines.Name = "tbbmnuShowLines";
            this.tbbmnuShowLines.Size = new System.Drawing.Size(280, 22);
            this.tbbmnuShowLines.Text = "Mostrar Lineas";
            this.tbbmnuShowLines.Click += new System.EventHandler(this.tbnmuFacility_Click);
            // 
            // tbmnuCopyTransaction
            // 
            this.tbmnuCopyTransaction.Name = "tbmnuCopyTransaction";
            this.tbmnuCopyTransaction.Size = new System.Drawing.Size(280, 22);
            this.tbmnuCopyTransaction.Text = "Copiar Movimiento";
            this.tbmnuCopyTransaction.Click += new System.EventHandler(this.tbmnuCopyTransaction_Click);
            // 
            // tbmnuExportToMSA
            // 
            this.tbmnuExportToMSA.Name = "tbmnuExportToMSA";
            this.tbmnuExportToMSA.Size = new System.Drawing.Size(280, 22);
            this.tbmnuExportToMSA.Text = "Exportar a Sistema Integral MSA";
            this.tbmnuExportToMSA.Click += new System.EventHandler(this.tbmnuExportToMSA_Click);
            // 
            // tbmnuShowPayments
            // 
            this.tbmnuShowPayments.Name = "tbmnuShowPayments";
            this.tbmnuShowPayments.Size = new System.Drawing.Size(280, 22);
            this.tbmnuShowPayments.Text = "Mostrar Pagos";
            this.tbmnuShowPayments.Click += new System.EventHandler(this.tbmnuShowPayments_Click);
            // 
            // tbmnuShowTaxes
            // 
            this.tbmnuShowTaxes.Name = "tbmnuShowTaxes";
            this.tbmnuShowTaxes.Size = new System.Drawing.Size(280, 22);
            this.tbmnuShowTaxes.Text = "Mostrar Impuestos";
            this.tbmnuShowTaxes.Click += new System.EventHandler(this.tbmnuShowTaxes_Click);
            // 
            // tbmnuCancelInvoice
            // 
            this.tbmnuCancelInvoice.Name = "tbmnuCancelInvoice";
            this.tbmnuCancelInvoice.Size = new System.Drawing.Size(280, 22);
            this.tbmnuCancelInvoice.Text = "Anular Factura";
            this.tbmnuCancelInvoice.Click += new System.EventHandler(this.tbmnuCancelInvoice_Click);
            // 
            // tbmnuExportToExcel
            // 
            this.tbmnuExportToExcel.Name = "tbmnuExportToExcel";
            this.tbmnuExportToExcel.Size = new System.Drawing.Size(280, 22);
            this.tbmnuExportToExcel.Text = "Exportar a Excel";
            this.tbmnuExportToExcel.Click += new System.EventHandler(this.tbmnuExportToExcel_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 23);
            // 
            // tbmnuViewPDF
            // 
            this.tbmnuViewPDF.Image = global::ima.Properties.Resources.Document_Web;
            this.tbmnuViewPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbmnuViewPDF.Name = "tbmnuViewPDF";
            this.tbmnuViewPDF.Size = new System.Drawing.Size(130, 20);
            this.tbmnuViewPDF.Text = "Ver Documento";
            this.tbmnuViewPDF.Click += new System.EventHandler(this.tbmnuViewPDF_Click);
            // 
            // tbtnDebugger
            // 
            this.tbtnDebugger.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.tbtnDebugger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDebugger.Name = "tbtnDebugger";
            this.tbtnDebugger.Size = new System.Drawing.Size(171, 20);
            this.tbtnDebugger.Text = "Modo de Depuración";
            this.tbtnDebugger.Click += new System.EventHandler(this.tbtnDebugger_Click);
            // 
            // tbtnTest
            // 
            this.tbtnTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnTest.Image = ((System.Drawing.Image)(resources.GetObject("tbtnTest.Image")));
            this.tbtnTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnTest.Name = "tbtnTest";
            this.tbtnTest.Size = new System.Drawing.Size(23, 20);
            this.tbtnTest.Text = "tbtnTest";
            this.tbtnTest.Visible = false;
            this.tbtnTest.Click += new System.EventHandler(this.tbtnTest_Click);
            // 
            // ppDummyPanel
            // 
            this.ppDummyPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ppDummyPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.ppDummyPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.ppDummyPanel.Location = new System.Drawing.Point(0, 32);
            this.ppDummyPanel.Name = "ppDummyPanel";
            this.ppDummyPanel.Size = new System.Drawing.Size(1140, 1);
            this.ppDummyPanel.TabIndex = 3;
            // 
            // dlgSaveDialog
            // 
            this.dlgSaveDialog.DefaultExt = "dlgSaveDialog";
            this.dlgSaveDialog.Filter = "Todos los Archivos (*.pdf) | *.pdf";
            this.dlgSaveDialog.SupportMultiDottedExtensions = true;
            // 
            // frmSalesInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 710);
            this.Controls.Add(this.pMainPanel);
            this.Controls.Add(this.pPanel6);
            this.Name = "frmSalesInvoice";
            this.Text = "Factura de Venta";
            this.Activated += new System.EventHandler(this.frmSalesInvoice_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoice_FormClosing);
            this.Load += new System.EventHandler(this.frmSalesInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesInvoice_KeyDown);
            this.pMainPanel.ResumeLayout(false);
            this.pHeaderPanel.ResumeLayout(false);
            this.pHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwHeader)).EndInit();
            this.pcpCriteria.ResumeLayout(false);
            this.pcpCriteria.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pTable.ResumeLayout(false);
            this.pTable.PerformLayout();
            this.pcpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgwDetail)).EndInit();
            this.pcpTotal.ResumeLayout(false);
            this.pTable2.ResumeLayout(false);
            this.pTable2.PerformLayout();
            this.pTable3.ResumeLayout(false);
            this.pTable3.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
