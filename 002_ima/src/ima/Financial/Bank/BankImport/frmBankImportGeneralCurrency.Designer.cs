using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using pCommon;
using Repository;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

namespace ima.Financial.Bank.BankImport
{
  public partial class frmBankImportGeneralCurrency : frmChildBase
  {
    #region Controls declarations

    pToolStrip ToolBar;
    ToolStripButton btnNew;
    ToolStripButton btnRefresh;
    ToolStripButton btnLoadExcelData;
    ToolStripButton btnTransferImportedData;
    ToolStripDropDownButton btnOptions;
    ToolStripMenuItem PreferencesAccountsPlan;
    ToolStripMenuItem PreferencesCostDivisions;
    ToolStripMenuItem PreferencesBankNotes;
    ToolStripMenuItem PreferencesMisc;
    pSplitContainer DialogSplitter;
    pPanel FilterPanel;
    pPanel FilterHolder;
    pDBGridViewSpecial_Ima2 GridFilter;
    pCollapsePanel FilterLabel;
    pLabel lblFilterStartDate;
    pMultiColumnCombo LstBankTypeF;
    pSpecialDateTimePicker FilterDateEnd;
    pLabel lblFilterEndDate;
    pSpecialDateTimePicker FilterDateStart;
    pLabel lblFilterStart;
    pPanel DialogPanel;
    pPanel DialogHolder;
    pDBGridViewSpecial_Ima2 GridDialog;
    pCollapsePanel DialogLabel;
    pCheckBox chkBlinkRows;
    pCheckBox chkRemoveTemporaryMovementsAfterPosting;
    pTextBox txtCredit;
    pLabel pLabel8;
    pTextBox txtTotalCount;
    pTextBox txtCryptogram;
    pTextBox txtOperationNumber;
    pTextBox txtBankRegNumber;
    pLabel txtBank;
    pLabel pLabel6;
    pLabel pLabel3;
    pSpecialDateTimePicker txtFISAccountingDate;
    pComboBox txtStatus;
    pLabel pLabel7;
    pSpecialDateTimePicker txtFISAccountingDateOrder;
    pTimer tmTimer;
    pPanel pnlTextFormat;
    pCheckBox chkSuppressInputTransactions;
    pLabel lblTextFormatDescription;

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Creates and lays out the controls of the form.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankImportGeneralCurrency));
      System.Windows.Forms.DataGridViewCellStyle filterHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle filterCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dialogHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dialogCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      ToolBar = new pComponents.pToolStrip();
      btnNew = new System.Windows.Forms.ToolStripButton();
      btnRefresh = new System.Windows.Forms.ToolStripButton();
      btnLoadExcelData = new System.Windows.Forms.ToolStripButton();
      btnTransferImportedData = new System.Windows.Forms.ToolStripButton();
      btnOptions = new System.Windows.Forms.ToolStripDropDownButton();
      PreferencesAccountsPlan = new System.Windows.Forms.ToolStripMenuItem();
      PreferencesCostDivisions = new System.Windows.Forms.ToolStripMenuItem();
      PreferencesBankNotes = new System.Windows.Forms.ToolStripMenuItem();
      PreferencesMisc = new System.Windows.Forms.ToolStripMenuItem();
      DialogSplitter = new pComponents.pSplitContainer();
      FilterPanel = new pComponents.pPanel();
      FilterHolder = new pComponents.pPanel();
      GridFilter = new pComponents.pDBGridViewSpecial_Ima2();
      FilterLabel = new pComponents.pCollapsePanel();
      lblFilterStartDate = new pComponents.pLabel();
      LstBankTypeF = new pComponents.pMultiColumnCombo();
      FilterDateEnd = new pComponents.pSpecialDateTimePicker();
      lblFilterEndDate = new pComponents.pLabel();
      FilterDateStart = new pComponents.pSpecialDateTimePicker();
      lblFilterStart = new pComponents.pLabel();
      DialogPanel = new pComponents.pPanel();
      DialogHolder = new pComponents.pPanel();
      GridDialog = new pComponents.pDBGridViewSpecial_Ima2();
      DialogLabel = new pComponents.pCollapsePanel();
      chkBlinkRows = new pComponents.pCheckBox();
      chkRemoveTemporaryMovementsAfterPosting = new pComponents.pCheckBox();
      txtCredit = new pComponents.pTextBox();
      pLabel8 = new pComponents.pLabel();
      txtTotalCount = new pComponents.pTextBox();
      txtCryptogram = new pComponents.pTextBox();
      txtOperationNumber = new pComponents.pTextBox();
      txtBankRegNumber = new pComponents.pTextBox();
      txtBank = new pComponents.pLabel();
      pLabel6 = new pComponents.pLabel();
      pLabel3 = new pComponents.pLabel();
      txtFISAccountingDate = new pComponents.pSpecialDateTimePicker();
      txtStatus = new pComponents.pComboBox();
      pLabel7 = new pComponents.pLabel();
      txtFISAccountingDateOrder = new pComponents.pSpecialDateTimePicker();
      tmTimer = new pComponents.pTimer(components);
      pnlTextFormat = new pComponents.pPanel();
      chkSuppressInputTransactions = new pComponents.pCheckBox();
      lblTextFormatDescription = new pComponents.pLabel();
      ToolBar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(DialogSplitter)).BeginInit();
      DialogSplitter.Panel1.SuspendLayout();
      DialogSplitter.Panel2.SuspendLayout();
      DialogSplitter.SuspendLayout();
      FilterPanel.SuspendLayout();
      FilterHolder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(GridFilter)).BeginInit();
      FilterLabel.SuspendLayout();
      DialogPanel.SuspendLayout();
      DialogHolder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(GridDialog)).BeginInit();
      DialogLabel.SuspendLayout();
      pnlTextFormat.SuspendLayout();
      this.SuspendLayout();
      //
      // imlGridMenu
      //
      imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
      imlGridMenu.Images.SetKeyName(0, "GridMenu0");
      imlGridMenu.Images.SetKeyName(1, "GridMenu1");
      imlGridMenu.Images.SetKeyName(2, "GridMenu2");
      imlGridMenu.Images.SetKeyName(3, "GridMenu3");
      imlGridMenu.Images.SetKeyName(4, "GridMenu4");
      //
      // ToolBar
      //
      ToolBar.GradientBegin = System.Drawing.Color.Gainsboro;
      ToolBar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      ToolBar.GradientEnd = System.Drawing.Color.WhiteSmoke;
      ToolBar.GripMargin = new System.Windows.Forms.Padding(0);
      ToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        btnNew,
        btnRefresh,
        btnLoadExcelData,
        btnTransferImportedData,
        btnOptions});
      ToolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      ToolBar.Location = new System.Drawing.Point(0, 0);
      ToolBar.Name = "ToolBar";
      ToolBar.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      ToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      ToolBar.Size = new System.Drawing.Size(1069, 31);
      ToolBar.TabIndex = 6;
      ToolBar.Text = "ToolBar";
      //
      // btnNew
      //
      btnNew.Image = global::ima.Properties.Resources.Folder;
      btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnNew.Name = "btnNew";
      btnNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      btnNew.Size = new System.Drawing.Size(94, 20);
      btnNew.Text = "New";
      btnNew.Click += new System.EventHandler(tsLoadGeneral_Click);
      //
      // btnRefresh
      //
      btnRefresh.Image = global::ima.Properties.Resources.Refresh;
      btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnRefresh.Name = "btnRefresh";
      btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      btnRefresh.Size = new System.Drawing.Size(142, 20);
      btnRefresh.Text = "Refresh";
      btnRefresh.Click += new System.EventHandler(LoadButton_Click);
      //
      // btnLoadExcelData
      //
      btnLoadExcelData.Image = global::ima.Properties.Resources.Copy_Progress_Green;
      btnLoadExcelData.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnLoadExcelData.Name = "btnLoadExcelData";
      btnLoadExcelData.Size = new System.Drawing.Size(203, 20);
      btnLoadExcelData.Text = "Load Excel data";
      btnLoadExcelData.Click += new System.EventHandler(btnLoadExcelData_Click);
      //
      // btnTransferImportedData
      //
      btnTransferImportedData.Image = global::ima.Properties.Resources.Table_Field_Insert;
      btnTransferImportedData.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnTransferImportedData.Name = "btnTransferImportedData";
      btnTransferImportedData.Size = new System.Drawing.Size(160, 20);
      btnTransferImportedData.Text = "Transfer imported data";
      btnTransferImportedData.Click += new System.EventHandler(btnTransfer_Click);
      //
      // btnOptions
      //
      btnOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        PreferencesAccountsPlan,
        PreferencesCostDivisions,
        PreferencesBankNotes,
        PreferencesMisc});
      btnOptions.Image = global::ima.Properties.Resources.Config;
      btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnOptions.Name = "btnOptions";
      btnOptions.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      btnOptions.Size = new System.Drawing.Size(120, 20);
      btnOptions.Text = "Options";
      //
      // PreferencesAccountsPlan
      //
      PreferencesAccountsPlan.Name = "PreferencesAccountsPlan";
      PreferencesAccountsPlan.Size = new System.Drawing.Size(271, 22);
      PreferencesAccountsPlan.Text = "Accounts";
      PreferencesAccountsPlan.Click += new System.EventHandler(miPreferencesClick);
      //
      // PreferencesCostDivisions
      //
      PreferencesCostDivisions.Name = "PreferencesCostDivisions";
      PreferencesCostDivisions.Size = new System.Drawing.Size(271, 22);
      PreferencesCostDivisions.Text = "Cost divisions";
      PreferencesCostDivisions.Click += new System.EventHandler(miPreferencesClick);
      //
      // PreferencesBankNotes
      //
      PreferencesBankNotes.Name = "PreferencesBankNotes";
      PreferencesBankNotes.Size = new System.Drawing.Size(271, 22);
      PreferencesBankNotes.Text = "Bank notes";
      PreferencesBankNotes.Click += new System.EventHandler(PreferencesBankNotes_Click);
      //
      // PreferencesMisc
      //
      PreferencesMisc.Name = "PreferencesMisc";
      PreferencesMisc.Size = new System.Drawing.Size(271, 22);
      PreferencesMisc.Text = "All months";
      PreferencesMisc.Click += new System.EventHandler(PreferencesMisc_Click);
      //
      // DialogSplitter
      //
      DialogSplitter.BackColor = System.Drawing.Color.LightSteelBlue;
      DialogSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
      DialogSplitter.Location = new System.Drawing.Point(0, 87);
      DialogSplitter.Name = "DialogSplitter";
      DialogSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
      DialogSplitter.Panel1.Controls.Add(FilterPanel);
      DialogSplitter.Panel2.Controls.Add(DialogPanel);
      DialogSplitter.Size = new System.Drawing.Size(1069, 548);
      DialogSplitter.SplitterDistance = 273;
      DialogSplitter.SplitterWidth = 3;
      DialogSplitter.TabIndex = 7;
      //
      // FilterPanel
      //
      FilterPanel.BackColor = System.Drawing.Color.WhiteSmoke;
      FilterPanel.Controls.Add(FilterHolder);
      FilterPanel.Controls.Add(FilterLabel);
      FilterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      FilterPanel.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      FilterPanel.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      FilterPanel.Location = new System.Drawing.Point(0, 0);
      FilterPanel.Name = "FilterPanel";
      FilterPanel.Size = new System.Drawing.Size(1069, 273);
      FilterPanel.TabIndex = 1;
      //
      // FilterHolder
      //
      FilterHolder.Controls.Add(GridFilter);
      FilterHolder.Dock = System.Windows.Forms.DockStyle.Fill;
      FilterHolder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      FilterHolder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      FilterHolder.Location = new System.Drawing.Point(0, 104);
      FilterHolder.Name = "FilterHolder";
      FilterHolder.Size = new System.Drawing.Size(1069, 169);
      FilterHolder.TabIndex = 1;
      //
      // GridFilter
      //
      GridFilter.AllowUserToAddRows = false;
      GridFilter.AllowUserToDeleteRows = false;
      GridFilter.BackgroundColor = System.Drawing.Color.Silver;
      filterHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      filterHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
      filterHeaderStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      filterHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      filterHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      filterHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      filterHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      GridFilter.ColumnHeadersDefaultCellStyle = filterHeaderStyle;
      GridFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      filterCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      filterCellStyle.BackColor = System.Drawing.SystemColors.Window;
      filterCellStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8F);
      filterCellStyle.ForeColor = System.Drawing.Color.DimGray;
      filterCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      filterCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      filterCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      GridFilter.DefaultCellStyle = filterCellStyle;
      GridFilter.DisplayBlobRectangle = true;
      GridFilter.Dock = System.Windows.Forms.DockStyle.Fill;
      GridFilter.GridSettings = grsWhite;
      GridFilter.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("GridFilter.HiddenFields");
      GridFilter.HideFieldsSetAsHidden = true;
      GridFilter.Language = null;
      GridFilter.Location = new System.Drawing.Point(0, 0);
      GridFilter.MenuImageList = null;
      GridFilter.MultiSelect = false;
      GridFilter.Name = "GridFilter";
      GridFilter.NoOrderFields = null;
      GridFilter.OrderingColumnDiffColor = false;
      GridFilter.ReadOnly = true;
      GridFilter.RowHeadersWidth = 55;
      GridFilter.RowTemplate.Height = 17;
      GridFilter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      GridFilter.ShowChecks = false;
      GridFilter.ShowColProp = true;
      GridFilter.ShowExport = true;
      GridFilter.ShowZeros = false;
      GridFilter.Size = new System.Drawing.Size(1069, 169);
      GridFilter.StandardTab = true;
      GridFilter.TabIndex = 7;
      GridFilter.WrapTitle = false;
      GridFilter.pOnPropChangeClick += new pComponents.TMenuClickEvent(grd_OnEditGridProperties);
      //
      // FilterLabel
      //
      FilterLabel.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      FilterLabel.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      FilterLabel.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      FilterLabel.Controls.Add(lblFilterStartDate);
      FilterLabel.Controls.Add(LstBankTypeF);
      FilterLabel.Controls.Add(FilterDateEnd);
      FilterLabel.Controls.Add(lblFilterEndDate);
      FilterLabel.Controls.Add(FilterDateStart);
      FilterLabel.Controls.Add(lblFilterStart);
      FilterLabel.Dock = System.Windows.Forms.DockStyle.Top;
      FilterLabel.FullHeight = 104;
      FilterLabel.FullWidth = 200;
      FilterLabel.Int1 = 0;
      FilterLabel.Int2 = 0;
      FilterLabel.Int3 = 0;
      FilterLabel.Int4 = 0;
      FilterLabel.Location = new System.Drawing.Point(0, 0);
      FilterLabel.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      FilterLabel.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      FilterLabel.Name = "FilterLabel";
      FilterLabel.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      FilterLabel.Size = new System.Drawing.Size(1069, 104);
      FilterLabel.Str1 = null;
      FilterLabel.Str2 = null;
      FilterLabel.Str3 = null;
      FilterLabel.Str4 = null;
      FilterLabel.TabIndex = 0;
      FilterLabel.Title = "";
      FilterLabel.TitleFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      FilterLabel.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      FilterLabel.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      FilterLabel.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      //
      // lblFilterStartDate
      //
      lblFilterStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      lblFilterStartDate.Int1 = 0;
      lblFilterStartDate.Location = new System.Drawing.Point(251, 56);
      lblFilterStartDate.Name = "lblFilterStartDate";
      lblFilterStartDate.pText1 = "";
      lblFilterStartDate.pText2 = "";
      lblFilterStartDate.pText3 = "";
      lblFilterStartDate.Size = new System.Drawing.Size(793, 16);
      lblFilterStartDate.TabIndex = 39;
      lblFilterStartDate.Text = "lblFilterStartDate";
      lblFilterStartDate.UseCompatibleTextRendering = true;
      //
      // LstBankTypeF
      //
      LstBankTypeF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      LstBankTypeF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      LstBankTypeF.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("LstBankTypeF.columnNames");
      LstBankTypeF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      LstBankTypeF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      LstBankTypeF.FormattingEnabled = true;
      LstBankTypeF.Location = new System.Drawing.Point(251, 75);
      LstBankTypeF.Name = "LstBankTypeF";
      LstBankTypeF.Size = new System.Drawing.Size(421, 22);
      LstBankTypeF.TabIndex = 38;
      //
      // FilterDateEnd
      //
      FilterDateEnd.EditorBackColor = System.Drawing.SystemColors.Window;
      FilterDateEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      FilterDateEnd.Location = new System.Drawing.Point(15, 75);
      FilterDateEnd.Name = "FilterDateEnd";
      FilterDateEnd.Size = new System.Drawing.Size(111, 25);
      FilterDateEnd.TabIndex = 35;
      FilterDateEnd.UseShortTimeFormat = false;
      FilterDateEnd.Value = -1;
      //
      // lblFilterEndDate
      //
      lblFilterEndDate.Int1 = 0;
      lblFilterEndDate.Location = new System.Drawing.Point(15, 55);
      lblFilterEndDate.Name = "lblFilterEndDate";
      lblFilterEndDate.pText1 = "";
      lblFilterEndDate.pText2 = "";
      lblFilterEndDate.pText3 = "";
      lblFilterEndDate.Size = new System.Drawing.Size(228, 17);
      lblFilterEndDate.TabIndex = 37;
      lblFilterEndDate.Text = "End date";
      lblFilterEndDate.UseCompatibleTextRendering = true;
      //
      // FilterDateStart
      //
      FilterDateStart.EditorBackColor = System.Drawing.SystemColors.Window;
      FilterDateStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      FilterDateStart.Location = new System.Drawing.Point(132, 75);
      FilterDateStart.Name = "FilterDateStart";
      FilterDateStart.Size = new System.Drawing.Size(111, 25);
      FilterDateStart.TabIndex = 36;
      FilterDateStart.UseShortTimeFormat = false;
      FilterDateStart.Value = -1;
      //
      // lblFilterStart
      //
      lblFilterStart.Int1 = 0;
      lblFilterStart.Location = new System.Drawing.Point(15, 29);
      lblFilterStart.Name = "lblFilterStart";
      lblFilterStart.pText1 = "";
      lblFilterStart.pText2 = "";
      lblFilterStart.pText3 = "";
      lblFilterStart.Size = new System.Drawing.Size(309, 17);
      lblFilterStart.TabIndex = 0;
      lblFilterStart.Text = "Start date";
      lblFilterStart.UseCompatibleTextRendering = true;
      //
      // DialogPanel
      //
      DialogPanel.BackColor = System.Drawing.Color.WhiteSmoke;
      DialogPanel.Controls.Add(DialogHolder);
      DialogPanel.Controls.Add(DialogLabel);
      DialogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      DialogPanel.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      DialogPanel.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      DialogPanel.Location = new System.Drawing.Point(0, 0);
      DialogPanel.Name = "DialogPanel";
      DialogPanel.Size = new System.Drawing.Size(1069, 272);
      DialogPanel.TabIndex = 0;
      //
      // DialogHolder
      //
      DialogHolder.Controls.Add(GridDialog);
      DialogHolder.Dock = System.Windows.Forms.DockStyle.Fill;
      DialogHolder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      DialogHolder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      DialogHolder.Location = new System.Drawing.Point(0, 135);
      DialogHolder.Name = "DialogHolder";
      DialogHolder.Size = new System.Drawing.Size(1069, 137);
      DialogHolder.TabIndex = 3;
      //
      // GridDialog
      //
      GridDialog.AllowUserToAddRows = false;
      GridDialog.AllowUserToDeleteRows = false;
      GridDialog.BackgroundColor = System.Drawing.Color.Silver;
      dialogHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dialogHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
      dialogHeaderStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      dialogHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
      dialogHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dialogHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dialogHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      GridDialog.ColumnHeadersDefaultCellStyle = dialogHeaderStyle;
      GridDialog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dialogCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dialogCellStyle.BackColor = System.Drawing.SystemColors.Window;
      dialogCellStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8F);
      dialogCellStyle.ForeColor = System.Drawing.Color.DimGray;
      dialogCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dialogCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dialogCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      GridDialog.DefaultCellStyle = dialogCellStyle;
      GridDialog.DisplayBlobRectangle = true;
      GridDialog.Dock = System.Windows.Forms.DockStyle.Fill;
      GridDialog.GridSettings = grsWhite;
      GridDialog.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("GridDialog.HiddenFields");
      GridDialog.HideFieldsSetAsHidden = true;
      GridDialog.Language = null;
      GridDialog.Location = new System.Drawing.Point(0, 0);
      GridDialog.MenuImageList = null;
      GridDialog.Name = "GridDialog";
      GridDialog.NoOrderFields = null;
      GridDialog.OrderingColumnDiffColor = false;
      GridDialog.ReadOnly = true;
      GridDialog.RowHeadersWidth = 55;
      GridDialog.RowTemplate.Height = 17;
      GridDialog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      GridDialog.ShowChecks = false;
      GridDialog.ShowColProp = true;
      GridDialog.ShowExport = true;
      GridDialog.ShowZeros = false;
      GridDialog.Size = new System.Drawing.Size(1069, 137);
      GridDialog.StandardTab = true;
      GridDialog.TabIndex = 7;
      GridDialog.WrapTitle = false;
      //
      // DialogLabel
      //
      DialogLabel.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      DialogLabel.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      DialogLabel.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      DialogLabel.Controls.Add(chkBlinkRows);
      DialogLabel.Controls.Add(chkRemoveTemporaryMovementsAfterPosting);
      DialogLabel.Controls.Add(txtCredit);
      DialogLabel.Controls.Add(pLabel8);
      DialogLabel.Controls.Add(txtTotalCount);
      DialogLabel.Controls.Add(txtCryptogram);
      DialogLabel.Controls.Add(txtOperationNumber);
      DialogLabel.Controls.Add(txtBankRegNumber);
      DialogLabel.Controls.Add(txtBank);
      DialogLabel.Controls.Add(pLabel6);
      DialogLabel.Controls.Add(pLabel3);
      DialogLabel.Controls.Add(txtFISAccountingDate);
      DialogLabel.Controls.Add(txtStatus);
      DialogLabel.Controls.Add(pLabel7);
      DialogLabel.Controls.Add(txtFISAccountingDateOrder);
      DialogLabel.Dock = System.Windows.Forms.DockStyle.Top;
      DialogLabel.FullHeight = 135;
      DialogLabel.FullWidth = 200;
      DialogLabel.Int1 = 0;
      DialogLabel.Int2 = 0;
      DialogLabel.Int3 = 0;
      DialogLabel.Int4 = 0;
      DialogLabel.Location = new System.Drawing.Point(0, 0);
      DialogLabel.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      DialogLabel.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      DialogLabel.Name = "DialogLabel";
      DialogLabel.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      DialogLabel.Size = new System.Drawing.Size(1069, 135);
      DialogLabel.Str1 = null;
      DialogLabel.Str2 = null;
      DialogLabel.Str3 = null;
      DialogLabel.Str4 = null;
      DialogLabel.TabIndex = 2;
      DialogLabel.Title = "";
      DialogLabel.TitleFont = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      DialogLabel.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      DialogLabel.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      DialogLabel.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      //
      // chkBlinkRows
      //
      chkBlinkRows.Checked = true;
      chkBlinkRows.CheckState = System.Windows.Forms.CheckState.Checked;
      chkBlinkRows.Location = new System.Drawing.Point(804, 48);
      chkBlinkRows.Name = "chkBlinkRows";
      chkBlinkRows.Size = new System.Drawing.Size(104, 24);
      chkBlinkRows.TabIndex = 9;
      chkBlinkRows.Text = "Blink rows";
      chkBlinkRows.UseVisualStyleBackColor = true;
      //
      // chkRemoveTemporaryMovementsAfterPosting
      //
      chkRemoveTemporaryMovementsAfterPosting.Checked = true;
      chkRemoveTemporaryMovementsAfterPosting.CheckState = System.Windows.Forms.CheckState.Checked;
      chkRemoveTemporaryMovementsAfterPosting.Location = new System.Drawing.Point(694, 48);
      chkRemoveTemporaryMovementsAfterPosting.Name = "chkRemoveTemporaryMovementsAfterPosting";
      chkRemoveTemporaryMovementsAfterPosting.Size = new System.Drawing.Size(104, 24);
      chkRemoveTemporaryMovementsAfterPosting.TabIndex = 8;
      chkRemoveTemporaryMovementsAfterPosting.Text = "Remove temporary movements after posting to the owe file";
      chkRemoveTemporaryMovementsAfterPosting.UseVisualStyleBackColor = true;
      //
      // txtCredit
      //
      txtCredit.BackColor = System.Drawing.Color.White;
      txtCredit.DefaultValue = double.NaN;
      txtCredit.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCredit.FormatValueOnExit = false;
      txtCredit.Location = new System.Drawing.Point(462, 49);
      txtCredit.Name = "txtCredit";
      txtCredit.pColor = System.Drawing.Color.White;
      txtCredit.pFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCredit.pNegativeColor = System.Drawing.Color.MistyRose;
      txtCredit.pNegativeFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCredit.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      txtCredit.pReadOnlyFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCredit.pText1 = "";
      txtCredit.pText2 = "";
      txtCredit.pText3 = "";
      txtCredit.pType = TEditType.etText;
      txtCredit.Size = new System.Drawing.Size(210, 22);
      txtCredit.TabIndex = 7;
      txtCredit.Value = "";
      //
      // pLabel8
      //
      pLabel8.Int1 = 0;
      pLabel8.Location = new System.Drawing.Point(462, 29);
      pLabel8.Name = "pLabel8";
      pLabel8.pText1 = "";
      pLabel8.pText2 = "";
      pLabel8.pText3 = "";
      pLabel8.Size = new System.Drawing.Size(198, 17);
      pLabel8.TabIndex = 42;
      pLabel8.Text = "Sum credit";
      pLabel8.UseCompatibleTextRendering = true;
      //
      // txtTotalCount
      //
      txtTotalCount.BackColor = System.Drawing.Color.White;
      txtTotalCount.DefaultValue = double.NaN;
      txtTotalCount.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtTotalCount.FormatValueOnExit = false;
      txtTotalCount.Location = new System.Drawing.Point(355, 103);
      txtTotalCount.Name = "txtTotalCount";
      txtTotalCount.pColor = System.Drawing.Color.White;
      txtTotalCount.pFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtTotalCount.pNegativeColor = System.Drawing.Color.MistyRose;
      txtTotalCount.pNegativeFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtTotalCount.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      txtTotalCount.pReadOnlyFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtTotalCount.pText1 = "";
      txtTotalCount.pText2 = "";
      txtTotalCount.pText3 = "";
      txtTotalCount.pType = TEditType.etInteger;
      txtTotalCount.Size = new System.Drawing.Size(100, 22);
      txtTotalCount.TabIndex = 6;
      txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      txtTotalCount.Value = null;
      //
      // txtCryptogram
      //
      txtCryptogram.BackColor = System.Drawing.Color.White;
      txtCryptogram.DefaultValue = double.NaN;
      txtCryptogram.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCryptogram.FormatValueOnExit = false;
      txtCryptogram.Location = new System.Drawing.Point(245, 103);
      txtCryptogram.Name = "txtCryptogram";
      txtCryptogram.pColor = System.Drawing.Color.White;
      txtCryptogram.pFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCryptogram.pNegativeColor = System.Drawing.Color.MistyRose;
      txtCryptogram.pNegativeFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCryptogram.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      txtCryptogram.pReadOnlyFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtCryptogram.pText1 = "";
      txtCryptogram.pText2 = "";
      txtCryptogram.pText3 = "";
      txtCryptogram.pType = TEditType.etInteger;
      txtCryptogram.Size = new System.Drawing.Size(100, 22);
      txtCryptogram.TabIndex = 5;
      txtCryptogram.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      txtCryptogram.Value = null;
      //
      // txtOperationNumber
      //
      txtOperationNumber.BackColor = System.Drawing.Color.White;
      txtOperationNumber.DefaultValue = double.NaN;
      txtOperationNumber.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtOperationNumber.FormatValueOnExit = false;
      txtOperationNumber.Location = new System.Drawing.Point(119, 103);
      txtOperationNumber.Name = "txtOperationNumber";
      txtOperationNumber.pColor = System.Drawing.Color.White;
      txtOperationNumber.pFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtOperationNumber.pNegativeColor = System.Drawing.Color.MistyRose;
      txtOperationNumber.pNegativeFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtOperationNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      txtOperationNumber.pReadOnlyFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtOperationNumber.pText1 = "";
      txtOperationNumber.pText2 = "";
      txtOperationNumber.pText3 = "";
      txtOperationNumber.pType = TEditType.etInteger;
      txtOperationNumber.Size = new System.Drawing.Size(100, 22);
      txtOperationNumber.TabIndex = 4;
      txtOperationNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      txtOperationNumber.Value = null;
      //
      // txtBankRegNumber
      //
      txtBankRegNumber.BackColor = System.Drawing.Color.White;
      txtBankRegNumber.DefaultValue = double.NaN;
      txtBankRegNumber.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtBankRegNumber.FormatValueOnExit = false;
      txtBankRegNumber.Location = new System.Drawing.Point(9, 103);
      txtBankRegNumber.Name = "txtBankRegNumber";
      txtBankRegNumber.pColor = System.Drawing.Color.White;
      txtBankRegNumber.pFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtBankRegNumber.pNegativeColor = System.Drawing.Color.MistyRose;
      txtBankRegNumber.pNegativeFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtBankRegNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      txtBankRegNumber.pReadOnlyFont = new System.Drawing.Font(DefaultFont.FontFamily, 9F);
      txtBankRegNumber.pText1 = "";
      txtBankRegNumber.pText2 = "";
      txtBankRegNumber.pText3 = "";
      txtBankRegNumber.pType = TEditType.etInteger;
      txtBankRegNumber.Size = new System.Drawing.Size(100, 22);
      txtBankRegNumber.TabIndex = 3;
      txtBankRegNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      txtBankRegNumber.Value = null;
      //
      // txtBank
      //
      txtBank.Int1 = 0;
      txtBank.Location = new System.Drawing.Point(245, 83);
      txtBank.Name = "txtBank";
      txtBank.pText1 = "";
      txtBank.pText2 = "";
      txtBank.pText3 = "";
      txtBank.Size = new System.Drawing.Size(210, 17);
      txtBank.TabIndex = 37;
      txtBank.Text = "txtBank";
      txtBank.UseCompatibleTextRendering = true;
      //
      // pLabel6
      //
      pLabel6.Int1 = 0;
      pLabel6.Location = new System.Drawing.Point(9, 83);
      pLabel6.Name = "pLabel6";
      pLabel6.pText1 = "";
      pLabel6.pText2 = "";
      pLabel6.pText3 = "";
      pLabel6.Size = new System.Drawing.Size(198, 17);
      pLabel6.TabIndex = 36;
      pLabel6.Text = "General navigation";
      pLabel6.UseCompatibleTextRendering = true;
      //
      // pLabel3
      //
      pLabel3.Int1 = 0;
      pLabel3.Location = new System.Drawing.Point(245, 29);
      pLabel3.Name = "pLabel3";
      pLabel3.pText1 = "";
      pLabel3.pText2 = "";
      pLabel3.pText3 = "";
      pLabel3.Size = new System.Drawing.Size(172, 17);
      pLabel3.TabIndex = 35;
      pLabel3.Text = "Total";
      pLabel3.UseCompatibleTextRendering = true;
      //
      // txtFISAccountingDate
      //
      txtFISAccountingDate.EditorBackColor = System.Drawing.SystemColors.Window;
      txtFISAccountingDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      txtFISAccountingDate.Location = new System.Drawing.Point(9, 49);
      txtFISAccountingDate.Name = "txtFISAccountingDate";
      txtFISAccountingDate.Size = new System.Drawing.Size(111, 25);
      txtFISAccountingDate.TabIndex = 0;
      txtFISAccountingDate.UseShortTimeFormat = false;
      txtFISAccountingDate.Value = -1;
      //
      // txtStatus
      //
      txtStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      txtStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      txtStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      txtStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      txtStatus.FormattingEnabled = true;
      txtStatus.Items.AddRange(new object[] {
        "Status 1",
        "Status 2",
        "Status 3",
        "Status 4",
        "Status 5"});
      txtStatus.Location = new System.Drawing.Point(245, 49);
      txtStatus.Name = "txtStatus";
      txtStatus.SearchValueResetInterval = 2000D;
      txtStatus.Size = new System.Drawing.Size(192, 22);
      txtStatus.TabIndex = 2;
      txtStatus.TranslateIt = true;
      //
      // pLabel7
      //
      pLabel7.Int1 = 0;
      pLabel7.Location = new System.Drawing.Point(9, 29);
      pLabel7.Name = "pLabel7";
      pLabel7.pText1 = "";
      pLabel7.pText2 = "";
      pLabel7.pText3 = "";
      pLabel7.Size = new System.Drawing.Size(228, 17);
      pLabel7.TabIndex = 34;
      pLabel7.Text = "Sum debit";
      pLabel7.UseCompatibleTextRendering = true;
      //
      // txtFISAccountingDateOrder
      //
      txtFISAccountingDateOrder.EditorBackColor = System.Drawing.SystemColors.Window;
      txtFISAccountingDateOrder.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      txtFISAccountingDateOrder.Location = new System.Drawing.Point(126, 49);
      txtFISAccountingDateOrder.Name = "txtFISAccountingDateOrder";
      txtFISAccountingDateOrder.Size = new System.Drawing.Size(111, 25);
      txtFISAccountingDateOrder.TabIndex = 1;
      txtFISAccountingDateOrder.UseShortTimeFormat = false;
      txtFISAccountingDateOrder.Value = -1;
      //
      // tmTimer
      //
      tmTimer.Tick += new System.EventHandler(Timer_Tick);
      //
      // pnlTextFormat
      //
      pnlTextFormat.Controls.Add(chkSuppressInputTransactions);
      pnlTextFormat.Controls.Add(lblTextFormatDescription);
      pnlTextFormat.Dock = System.Windows.Forms.DockStyle.Top;
      pnlTextFormat.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      pnlTextFormat.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      pnlTextFormat.Location = new System.Drawing.Point(0, 31);
      pnlTextFormat.Name = "pnlTextFormat";
      pnlTextFormat.Size = new System.Drawing.Size(1069, 56);
      pnlTextFormat.TabIndex = 8;
      //
      // chkSuppressInputTransactions
      //
      chkSuppressInputTransactions.ForeColor = System.Drawing.Color.OrangeRed;
      chkSuppressInputTransactions.Location = new System.Drawing.Point(15, 31);
      chkSuppressInputTransactions.Name = "chkSuppressInputTransactions";
      chkSuppressInputTransactions.Size = new System.Drawing.Size(402, 19);
      chkSuppressInputTransactions.TabIndex = 41;
      chkSuppressInputTransactions.Text = "Suppress input transactions";
      chkSuppressInputTransactions.UseVisualStyleBackColor = true;
      //
      // lblTextFormatDescription
      //
      lblTextFormatDescription.ForeColor = System.Drawing.Color.SteelBlue;
      lblTextFormatDescription.Int1 = 0;
      lblTextFormatDescription.Location = new System.Drawing.Point(15, 10);
      lblTextFormatDescription.Name = "lblTextFormatDescription";
      lblTextFormatDescription.pText1 = "";
      lblTextFormatDescription.pText2 = "";
      lblTextFormatDescription.pText3 = "";
      lblTextFormatDescription.Size = new System.Drawing.Size(1031, 17);
      lblTextFormatDescription.TabIndex = 40;
      lblTextFormatDescription.Text = "lblTextFormatDescription";
      lblTextFormatDescription.UseCompatibleTextRendering = true;
      //
      // frmBankImportGeneralCurrency
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1069, 635);
      this.Controls.Add(DialogSplitter);
      this.Controls.Add(pnlTextFormat);
      this.Controls.Add(ToolBar);
      this.Name = "frmBankImportGeneralCurrency";
      this.Text = "Bank Import - General Currency";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmBankImportGeneralCurrency_OnFormClosing);
      this.Load += new System.EventHandler(frmBankImportGeneralCurrency_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmBankImportGeneralCurrency_KeyDown);
      ToolBar.ResumeLayout(false);
      ToolBar.PerformLayout();
      DialogSplitter.Panel1.ResumeLayout(false);
      DialogSplitter.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(DialogSplitter)).EndInit();
      DialogSplitter.ResumeLayout(false);
      FilterPanel.ResumeLayout(false);
      FilterHolder.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(GridFilter)).EndInit();
      FilterLabel.ResumeLayout(false);
      DialogPanel.ResumeLayout(false);
      DialogHolder.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(GridDialog)).EndInit();
      DialogLabel.ResumeLayout(false);
      DialogLabel.PerformLayout();
      pnlTextFormat.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
