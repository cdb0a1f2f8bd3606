/*
 * Builds the toolbar, filter panel and tabbed read-only grids, and hooks up their events.
 */
using pCommon;
using pComponents;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
	public partial class frmVATReport : Repository.frmChildBase
	{
        /// <summary>
        /// Layout is suspended until every control is set up, then resumed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVATReport));
            DataGridViewCellStyle headerStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tssSeparator1 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.tssSeparator2 = new ToolStripSeparator();
            this.tsbPrint = new ToolStripButton();
            this.tsbTransfer = new ToolStripButton();
            this.tsbSettings = new ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlContent = new pComponents.pPanel();
            this.pnlTabs = new pComponents.pPanel();
            this.tabMain = new pComponents.pTabControl();
            this.tpDocuments = new TabPage();
            this.grdDocuments = new pComponents.pDBGridViewSpecial_Ima2();
            this.tpDetails = new TabPage();
            this.tlpDetails = new pComponents.pTableLayoutPanel();
            this.pnlTitle1 = new pComponents.pPanel();
            this.lblTitle1 = new pComponents.pLabel();
            this.pnlTitle2 = new pComponents.pPanel();
            this.lblTitle2 = new pComponents.pLabel();
            this.pnlTitle3 = new pComponents.pPanel();
            this.lblTitle3 = new pComponents.pLabel();
            this.pnlGrid1 = new pComponents.pPanel();
            this.grdDetails1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGrid2 = new pComponents.pPanel();
            this.grdDetails2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGrid3 = new pComponents.pPanel();
            this.grdDetails3 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tpPage3 = new TabPage();
            this.grdPage3 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tpPage4 = new TabPage();
            this.grdPage4 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.btnView = new pComponents.pToolButton();
            this.btnFolder = new pComponents.pToolButton();
            this.txtPath = new pComponents.pTextBox();
            this.lblPath = new pComponents.pLabel();
            this.nudYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.cmbPeriod = new pComponents.pComboBox();
            this.lblPeriod = new pComponents.pLabel();
            this.lblDateTo = new pComponents.pLabel();
            this.lblDateFrom = new pComponents.pLabel();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.tmrMain = new pComponents.pTimer(this.components);
            this.ofdFile = new OpenFileDialog();
            this.tsMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlTabs.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).BeginInit();
            this.tpDetails.SuspendLayout();
            this.tlpDetails.SuspendLayout();
            this.pnlTitle1.SuspendLayout();
            this.pnlTitle2.SuspendLayout();
            this.pnlTitle3.SuspendLayout();
            this.pnlGrid1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails1)).BeginInit();
            this.pnlGrid2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails2)).BeginInit();
            this.pnlGrid3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails3)).BeginInit();
            this.tpPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPage3)).BeginInit();
            this.tpPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPage4)).BeginInit();
            this.cpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = Color.WhiteSmoke;
            this.tsMain.GripMargin = new Padding(0);
            this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDelete,
            this.tssSeparator1,
            this.tsbRefresh,
            this.tssSeparator2,
            this.tsbPrint,
            this.tsbTransfer,
            this.tsbSettings});
            this.tsMain.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = ToolStripRenderMode.Professional;
            this.tsMain.Size = new Size(1091, 31);
            this.tsMain.TabIndex = 13;
            this.tsMain.Text = "";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = Properties.Resources.document_add;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Padding = new Padding(20, 0, 0, 0);
            this.tsbAdd.Size = new Size(71, 20);
            this.tsbAdd.Text = "";
            this.tsbAdd.Visible = false;
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = Properties.Resources.Edit_new;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new Size(67, 20);
            this.tsbEdit.Text = "";
            this.tsbEdit.Visible = false;
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = Properties.Resources.document_delete;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new Size(80, 20);
            this.tsbDelete.Text = "";
            this.tsbDelete.Visible = false;
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            this.tssSeparator1.Size = new Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new Size(109, 20);
            this.tsbRefresh.Text = "";
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "tssSeparator2";
            this.tssSeparator2.Size = new Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new Size(82, 20);
            this.tsbPrint.Text = "";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            // 
            // tsbTransfer
            // 
            this.tsbTransfer.Image = Properties.Resources.Copy_Progress_Green;
            this.tsbTransfer.ImageTransparentColor = Color.Magenta;
            this.tsbTransfer.Name = "tsbTransfer";
            this.tsbTransfer.Padding = new Padding(20, 0, 0, 0);
            this.tsbTransfer.Size = new Size(125, 20);
            this.tsbTransfer.Text = "";
            this.tsbTransfer.Click += new EventHandler(this.tsbTransfer_Click);
            // 
            // tsbSettings
            // 
            this.tsbSettings.Image = Properties.Resources.Document_Settings;
            this.tsbSettings.ImageTransparentColor = Color.Magenta;
            this.tsbSettings.Name = "tsbSettings";
            this.tsbSettings.Padding = new Padding(20, 0, 0, 0);
            this.tsbSettings.Size = new Size(128, 20);
            this.tsbSettings.Text = "";
            this.tsbSettings.Click += new EventHandler(this.tsbSettings_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlContent);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(5);
            this.pnlMain.Size = new Size(1091, 654);
            this.pnlMain.TabIndex = 14;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlTabs);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlContent.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlContent.Location = new Point(5, 140);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(1081, 509);
            this.pnlContent.TabIndex = 9;
            // 
            // pnlTabs
            // 
            this.pnlTabs.Controls.Add(this.tabMain);
            this.pnlTabs.Dock = DockStyle.Fill;
            this.pnlTabs.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlTabs.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlTabs.Location = new Point(0, 0);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new Size(1081, 509);
            this.pnlTabs.TabIndex = 3;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpDocuments);
            this.tabMain.Controls.Add(this.tpDetails);
            this.tabMain.Controls.Add(this.tpPage3);
            this.tabMain.Controls.Add(this.tpPage4);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(1081, 509);
            this.tabMain.TabIndex = 7;
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.grdDocuments);
            this.tpDocuments.Location = new Point(4, 25);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Padding = new Padding(3);
            this.tpDocuments.Size = new Size(895, 343);
            this.tpDocuments.TabIndex = 0;
            this.tpDocuments.Text = "";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // grdDocuments
            // 
            this.grdDocuments.AllowUserToAddRows = false;
            this.grdDocuments.AllowUserToDeleteRows = false;
            this.grdDocuments.BackgroundColor = Color.Silver;
            headerStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle1.BackColor = SystemColors.Control;
            headerStyle1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle1.ForeColor = SystemColors.WindowText;
            headerStyle1.SelectionBackColor = SystemColors.Highlight;
            headerStyle1.SelectionForeColor = SystemColors.HighlightText;
            headerStyle1.WrapMode = DataGridViewTriState.False;
            this.grdDocuments.ColumnHeadersDefaultCellStyle = headerStyle1;
            this.grdDocuments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = SystemColors.Window;
            cellStyle1.Font = new Font("", 8F);
            cellStyle1.ForeColor = Color.DimGray;
            cellStyle1.SelectionBackColor = SystemColors.Highlight;
            cellStyle1.SelectionForeColor = SystemColors.HighlightText;
            cellStyle1.WrapMode = DataGridViewTriState.False;
            this.grdDocuments.DefaultCellStyle = cellStyle1;
            this.grdDocuments.DisplayBlobRectangle = true;
            this.grdDocuments.Dock = DockStyle.Fill;
            this.grdDocuments.GridSettings = grsWhite;
            this.grdDocuments.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDocuments.HiddenFields")));
            this.grdDocuments.HideFieldsSetAsHidden = true;
            this.grdDocuments.Language = null;
            this.grdDocuments.Location = new Point(3, 3);
            this.grdDocuments.MenuImageList = null;
            this.grdDocuments.MultiSelect = false;
            this.grdDocuments.Name = "grdDocuments";
            this.grdDocuments.NoOrderFields = "";
            this.grdDocuments.OrderingColumnDiffColor = false;
            this.grdDocuments.ReadOnly = true;
            this.grdDocuments.RowTemplate.Height = 17;
            this.grdDocuments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDocuments.ShowChecks = false;
            this.grdDocuments.ShowColProp = true;
            this.grdDocuments.ShowExport = true;
            this.grdDocuments.ShowZeros = false;
            this.grdDocuments.Size = new Size(889, 337);
            this.grdDocuments.StandardTab = true;
            this.grdDocuments.TabIndex = 6;
            this.grdDocuments.WrapTitle = false;
            this.grdDocuments.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdDocuments_pBeforeCellPainting);
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.tlpDetails);
            this.tpDetails.Location = new Point(4, 25);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new Padding(3);
            this.tpDetails.Size = new Size(1073, 480);
            this.tpDetails.TabIndex = 1;
            this.tpDetails.Text = "";
            this.tpDetails.UseVisualStyleBackColor = true;
            // 
            // tlpDetails
            // 
            this.tlpDetails.ColumnCount = 1;
            this.tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDetails.Controls.Add(this.pnlTitle1, 0, 0);
            this.tlpDetails.Controls.Add(this.pnlTitle2, 0, 2);
            this.tlpDetails.Controls.Add(this.pnlTitle3, 0, 4);
            this.tlpDetails.Controls.Add(this.pnlGrid1, 0, 1);
            this.tlpDetails.Controls.Add(this.pnlGrid2, 0, 3);
            this.tlpDetails.Controls.Add(this.pnlGrid3, 0, 5);
            this.tlpDetails.Dock = DockStyle.Fill;
            this.tlpDetails.Location = new Point(3, 3);
            this.tlpDetails.Name = "tlpDetails";
            this.tlpDetails.RowCount = 6;
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpDetails.Size = new Size(1067, 474);
            this.tlpDetails.TabIndex = 1;
            // 
            // pnlTitle1
            // 
            this.pnlTitle1.BackColor = Color.Beige;
            this.pnlTitle1.Controls.Add(this.lblTitle1);
            this.pnlTitle1.Dock = DockStyle.Fill;
            this.pnlTitle1.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlTitle1.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlTitle1.Location = new Point(0, 0);
            this.pnlTitle1.Margin = new Padding(0);
            this.pnlTitle1.Name = "pnlTitle1";
            this.pnlTitle1.Size = new Size(1067, 20);
            this.pnlTitle1.TabIndex = 0;
            // 
            // lblTitle1
            // 
            this.lblTitle1.Dock = DockStyle.Fill;
            this.lblTitle1.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle1.Int1 = 0;
            this.lblTitle1.Location = new Point(0, 0);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Padding = new Padding(10, 0, 0, 0);
            this.lblTitle1.pText1 = "";
            this.lblTitle1.pText2 = "";
            this.lblTitle1.pText3 = "";
            this.lblTitle1.Size = new Size(1067, 20);
            this.lblTitle1.TabIndex = 0;
            this.lblTitle1.Text = "";
            this.lblTitle1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle1.UseCompatibleTextRendering = true;
            // 
            // pnlTitle2
            // 
            this.pnlTitle2.BackColor = Color.Lavender;
            this.pnlTitle2.Controls.Add(this.lblTitle2);
            this.pnlTitle2.Dock = DockStyle.Fill;
            this.pnlTitle2.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlTitle2.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlTitle2.Location = new Point(0, 158);
            this.pnlTitle2.Margin = new Padding(0);
            this.pnlTitle2.Name = "pnlTitle2";
            this.pnlTitle2.Size = new Size(1067, 20);
            this.pnlTitle2.TabIndex = 1;
            // 
            // lblTitle2
            // 
            this.lblTitle2.Dock = DockStyle.Fill;
            this.lblTitle2.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle2.Int1 = 0;
            this.lblTitle2.Location = new Point(0, 0);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Padding = new Padding(10, 0, 0, 0);
            this.lblTitle2.pText1 = "";
            this.lblTitle2.pText2 = "";
            this.lblTitle2.pText3 = "";
            this.lblTitle2.Size = new Size(1067, 20);
            this.lblTitle2.TabIndex = 0;
            this.lblTitle2.Text = "";
            this.lblTitle2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle2.UseCompatibleTextRendering = true;
            // 
            // pnlTitle3
            // 
            this.pnlTitle3.BackColor = Color.Lavender;
            this.pnlTitle3.Controls.Add(this.lblTitle3);
            this.pnlTitle3.Dock = DockStyle.Fill;
            this.pnlTitle3.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlTitle3.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlTitle3.Location = new Point(0, 316);
            this.pnlTitle3.Margin = new Padding(0);
            this.pnlTitle3.Name = "pnlTitle3";
            this.pnlTitle3.Size = new Size(1067, 20);
            this.pnlTitle3.TabIndex = 2;
            // 
            // lblTitle3
            // 
            this.lblTitle3.Dock = DockStyle.Fill;
            this.lblTitle3.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle3.Int1 = 0;
            this.lblTitle3.Location = new Point(0, 0);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Padding = new Padding(10, 0, 0, 0);
            this.lblTitle3.pText1 = "";
            this.lblTitle3.pText2 = "";
            this.lblTitle3.pText3 = "";
            this.lblTitle3.Size = new Size(1067, 20);
            this.lblTitle3.TabIndex = 0;
            this.lblTitle3.Text = "";
            this.lblTitle3.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle3.UseCompatibleTextRendering = true;
            // 
            // pnlGrid1
            // 
            this.pnlGrid1.Controls.Add(this.grdDetails1);
            this.pnlGrid1.Dock = DockStyle.Fill;
            this.pnlGrid1.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGrid1.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGrid1.Location = new Point(0, 20);
            this.pnlGrid1.Margin = new Padding(0);
            this.pnlGrid1.Name = "pnlGrid1";
            this.pnlGrid1.Size = new Size(1067, 138);
            this.pnlGrid1.TabIndex = 9;
            // 
            // grdDetails1
            // 
            this.grdDetails1.AllowUserToAddRows = false;
            this.grdDetails1.AllowUserToDeleteRows = false;
            this.grdDetails1.BackgroundColor = Color.Silver;
            headerStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle2.BackColor = SystemColors.Control;
            headerStyle2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle2.ForeColor = SystemColors.WindowText;
            headerStyle2.SelectionBackColor = SystemColors.Highlight;
            headerStyle2.SelectionForeColor = SystemColors.HighlightText;
            headerStyle2.WrapMode = DataGridViewTriState.False;
            this.grdDetails1.ColumnHeadersDefaultCellStyle = headerStyle2;
            this.grdDetails1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = SystemColors.Window;
            cellStyle2.Font = new Font("", 8F);
            cellStyle2.ForeColor = Color.DimGray;
            cellStyle2.SelectionBackColor = SystemColors.Highlight;
            cellStyle2.SelectionForeColor = SystemColors.HighlightText;
            cellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdDetails1.DefaultCellStyle = cellStyle2;
            this.grdDetails1.DisplayBlobRectangle = true;
            this.grdDetails1.Dock = DockStyle.Fill;
            this.grdDetails1.GridSettings = grs;
            this.grdDetails1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDetails1.HiddenFields")));
            this.grdDetails1.HideFieldsSetAsHidden = true;
            this.grdDetails1.Language = null;
            this.grdDetails1.Location = new Point(0, 0);
            this.grdDetails1.MenuImageList = null;
            this.grdDetails1.Name = "grdDetails1";
            this.grdDetails1.NoOrderFields = null;
            this.grdDetails1.OrderingColumnDiffColor = true;
            this.grdDetails1.ReadOnly = true;
            this.grdDetails1.RowTemplate.Height = 17;
            this.grdDetails1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails1.ShowChecks = false;
            this.grdDetails1.ShowColProp = false;
            this.grdDetails1.ShowExport = true;
            this.grdDetails1.ShowZeros = true;
            this.grdDetails1.Size = new Size(1067, 138);
            this.grdDetails1.StandardTab = true;
            this.grdDetails1.TabIndex = 7;
            this.grdDetails1.WrapTitle = false;
            // 
            // pnlGrid2
            // 
            this.pnlGrid2.Controls.Add(this.grdDetails2);
            this.pnlGrid2.Dock = DockStyle.Fill;
            this.pnlGrid2.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGrid2.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGrid2.Location = new Point(0, 178);
            this.pnlGrid2.Margin = new Padding(0);
            this.pnlGrid2.Name = "pnlGrid2";
            this.pnlGrid2.Size = new Size(1067, 138);
            this.pnlGrid2.TabIndex = 10;
            // 
            // grdDetails2
            // 
            this.grdDetails2.AllowUserToAddRows = false;
            this.grdDetails2.AllowUserToDeleteRows = false;
            this.grdDetails2.BackgroundColor = Color.Silver;
            headerStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle3.BackColor = SystemColors.Control;
            headerStyle3.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle3.ForeColor = SystemColors.WindowText;
            headerStyle3.SelectionBackColor = SystemColors.Highlight;
            headerStyle3.SelectionForeColor = SystemColors.HighlightText;
            headerStyle3.WrapMode = DataGridViewTriState.False;
            this.grdDetails2.ColumnHeadersDefaultCellStyle = headerStyle3;
            this.grdDetails2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = SystemColors.Window;
            cellStyle3.Font = new Font("", 8F);
            cellStyle3.ForeColor = Color.DimGray;
            cellStyle3.SelectionBackColor = SystemColors.Highlight;
            cellStyle3.SelectionForeColor = SystemColors.HighlightText;
            cellStyle3.WrapMode = DataGridViewTriState.False;
            this.grdDetails2.DefaultCellStyle = cellStyle3;
            this.grdDetails2.DisplayBlobRectangle = true;
            this.grdDetails2.Dock = DockStyle.Fill;
            this.grdDetails2.GridSettings = grs;
            this.grdDetails2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDetails2.HiddenFields")));
            this.grdDetails2.HideFieldsSetAsHidden = true;
            this.grdDetails2.Language = null;
            this.grdDetails2.Location = new Point(0, 0);
            this.grdDetails2.MenuImageList = null;
            this.grdDetails2.Name = "grdDetails2";
            this.grdDetails2.NoOrderFields = null;
            this.grdDetails2.OrderingColumnDiffColor = true;
            this.grdDetails2.ReadOnly = true;
            this.grdDetails2.RowTemplate.Height = 17;
            this.grdDetails2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails2.ShowChecks = false;
            this.grdDetails2.ShowColProp = false;
            this.grdDetails2.ShowExport = true;
            this.grdDetails2.ShowZeros = true;
            this.grdDetails2.Size = new Size(1067, 138);
            this.grdDetails2.StandardTab = true;
            this.grdDetails2.TabIndex = 7;
            this.grdDetails2.WrapTitle = false;
            // 
            // pnlGrid3
            // 
            this.pnlGrid3.Controls.Add(this.grdDetails3);
            this.pnlGrid3.Dock = DockStyle.Fill;
            this.pnlGrid3.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGrid3.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGrid3.Location = new Point(0, 336);
            this.pnlGrid3.Margin = new Padding(0);
            this.pnlGrid3.Name = "pnlGrid3";
            this.pnlGrid3.Size = new Size(1067, 138);
            this.pnlGrid3.TabIndex = 11;
            // 
            // grdDetails3
            // 
            this.grdDetails3.AllowUserToAddRows = false;
            this.grdDetails3.AllowUserToDeleteRows = false;
            this.grdDetails3.BackgroundColor = Color.Silver;
            headerStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle4.BackColor = SystemColors.Control;
            headerStyle4.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle4.ForeColor = SystemColors.WindowText;
            headerStyle4.SelectionBackColor = SystemColors.Highlight;
            headerStyle4.SelectionForeColor = SystemColors.HighlightText;
            headerStyle4.WrapMode = DataGridViewTriState.False;
            this.grdDetails3.ColumnHeadersDefaultCellStyle = headerStyle4;
            this.grdDetails3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle4.BackColor = SystemColors.Window;
            cellStyle4.Font = new Font("", 8F);
            cellStyle4.ForeColor = Color.DimGray;
            cellStyle4.SelectionBackColor = SystemColors.Highlight;
            cellStyle4.SelectionForeColor = SystemColors.HighlightText;
            cellStyle4.WrapMode = DataGridViewTriState.False;
            this.grdDetails3.DefaultCellStyle = cellStyle4;
            this.grdDetails3.DisplayBlobRectangle = true;
            this.grdDetails3.Dock = DockStyle.Fill;
            this.grdDetails3.GridSettings = grs;
            this.grdDetails3.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDetails3.HiddenFields")));
            this.grdDetails3.HideFieldsSetAsHidden = true;
            this.grdDetails3.Language = null;
            this.grdDetails3.Location = new Point(0, 0);
            this.grdDetails3.MenuImageList = null;
            this.grdDetails3.Name = "grdDetails3";
            this.grdDetails3.NoOrderFields = null;
            this.grdDetails3.OrderingColumnDiffColor = true;
            this.grdDetails3.ReadOnly = true;
            this.grdDetails3.RowTemplate.Height = 17;
            this.grdDetails3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails3.ShowChecks = false;
            this.grdDetails3.ShowColProp = false;
            this.grdDetails3.ShowExport = true;
            this.grdDetails3.ShowZeros = true;
            this.grdDetails3.Size = new Size(1067, 138);
            this.grdDetails3.StandardTab = true;
            this.grdDetails3.TabIndex = 7;
            this.grdDetails3.WrapTitle = false;
            // 
            // tpPage3
            // 
            this.tpPage3.Controls.Add(this.grdPage3);
            this.tpPage3.Location = new Point(4, 25);
            this.tpPage3.Name = "tpPage3";
            this.tpPage3.Padding = new Padding(3);
            this.tpPage3.Size = new Size(1089, 473);
            this.tpPage3.TabIndex = 2;
            this.tpPage3.Text = "";
            this.tpPage3.UseVisualStyleBackColor = true;
            // 
            // grdPage3
            // 
            this.grdPage3.AllowUserToAddRows = false;
            this.grdPage3.AllowUserToDeleteRows = false;
            this.grdPage3.BackgroundColor = Color.Silver;
            headerStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle5.BackColor = SystemColors.Control;
            headerStyle5.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle5.ForeColor = SystemColors.WindowText;
            headerStyle5.SelectionBackColor = SystemColors.Highlight;
            headerStyle5.SelectionForeColor = SystemColors.HighlightText;
            headerStyle5.WrapMode = DataGridViewTriState.False;
            this.grdPage3.ColumnHeadersDefaultCellStyle = headerStyle5;
            this.grdPage3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle5.BackColor = SystemColors.Window;
            cellStyle5.Font = new Font("", 8F);
            cellStyle5.ForeColor = Color.DimGray;
            cellStyle5.SelectionBackColor = SystemColors.Highlight;
            cellStyle5.SelectionForeColor = SystemColors.HighlightText;
            cellStyle5.WrapMode = DataGridViewTriState.False;
            this.grdPage3.DefaultCellStyle = cellStyle5;
            this.grdPage3.DisplayBlobRectangle = true;
            this.grdPage3.Dock = DockStyle.Fill;
            this.grdPage3.GridSettings = grsWhite;
            this.grdPage3.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdPage3.HiddenFields")));
            this.grdPage3.HideFieldsSetAsHidden = true;
            this.grdPage3.Language = null;
            this.grdPage3.Location = new Point(3, 3);
            this.grdPage3.MenuImageList = null;
            this.grdPage3.MultiSelect = false;
            this.grdPage3.Name = "grdPage3";
            this.grdPage3.NoOrderFields = "";
            this.grdPage3.OrderingColumnDiffColor = false;
            this.grdPage3.ReadOnly = true;
            this.grdPage3.RowTemplate.Height = 17;
            this.grdPage3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdPage3.ShowChecks = false;
            this.grdPage3.ShowColProp = true;
            this.grdPage3.ShowExport = true;
            this.grdPage3.ShowZeros = false;
            this.grdPage3.Size = new Size(1083, 467);
            this.grdPage3.StandardTab = true;
            this.grdPage3.TabIndex = 7;
            this.grdPage3.WrapTitle = false;
            this.grdPage3.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdPage3_pOnPropChangeClick);
            // 
            // tpPage4
            // 
            this.tpPage4.Controls.Add(this.grdPage4);
            this.tpPage4.Location = new Point(4, 25);
            this.tpPage4.Name = "tpPage4";
            this.tpPage4.Padding = new Padding(3);
            this.tpPage4.Size = new Size(1089, 473);
            this.tpPage4.TabIndex = 3;
            this.tpPage4.Text = "";
            this.tpPage4.UseVisualStyleBackColor = true;
            // 
            // grdPage4
            // 
            this.grdPage4.AllowUserToAddRows = false;
            this.grdPage4.AllowUserToDeleteRows = false;
            this.grdPage4.BackgroundColor = Color.Silver;
            headerStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle6.BackColor = SystemColors.Control;
            headerStyle6.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle6.ForeColor = SystemColors.WindowText;
            headerStyle6.SelectionBackColor = SystemColors.Highlight;
            headerStyle6.SelectionForeColor = SystemColors.HighlightText;
            headerStyle6.WrapMode = DataGridViewTriState.False;
            this.grdPage4.ColumnHeadersDefaultCellStyle = headerStyle6;
            this.grdPage4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle6.BackColor = SystemColors.Window;
            cellStyle6.Font = new Font("", 8F);
            cellStyle6.ForeColor = Color.DimGray;
            cellStyle6.SelectionBackColor = SystemColors.Highlight;
            cellStyle6.SelectionForeColor = SystemColors.HighlightText;
            cellStyle6.WrapMode = DataGridViewTriState.False;
            this.grdPage4.DefaultCellStyle = cellStyle6;
            this.grdPage4.DisplayBlobRectangle = true;
            this.grdPage4.Dock = DockStyle.Fill;
            this.grdPage4.GridSettings = grsWhite;
            this.grdPage4.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdPage4.HiddenFields")));
            this.grdPage4.HideFieldsSetAsHidden = true;
            this.grdPage4.Language = null;
            this.grdPage4.Location = new Point(3, 3);
            this.grdPage4.MenuImageList = null;
            this.grdPage4.MultiSelect = false;
            this.grdPage4.Name = "grdPage4";
            this.grdPage4.NoOrderFields = "";
            this.grdPage4.OrderingColumnDiffColor = false;
            this.grdPage4.ReadOnly = true;
            this.grdPage4.RowTemplate.Height = 17;
            this.grdPage4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdPage4.ShowChecks = false;
            this.grdPage4.ShowColProp = true;
            this.grdPage4.ShowExport = true;
            this.grdPage4.ShowZeros = false;
            this.grdPage4.Size = new Size(1083, 467);
            this.grdPage4.StandardTab = true;
            this.grdPage4.TabIndex = 7;
            this.grdPage4.WrapTitle = false;
            this.grdPage4.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdPage4_pOnPropChangeClick);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = DockStyle.Top;
            this.pnlSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new Point(5, 135);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new Size(1081, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.btnView);
            this.cpFilter.Controls.Add(this.btnFolder);
            this.cpFilter.Controls.Add(this.txtPath);
            this.cpFilter.Controls.Add(this.lblPath);
            this.cpFilter.Controls.Add(this.nudYear);
            this.cpFilter.Controls.Add(this.lblYear);
            this.cpFilter.Controls.Add(this.cmbPeriod);
            this.cpFilter.Controls.Add(this.lblPeriod);
            this.cpFilter.Controls.Add(this.lblDateTo);
            this.cpFilter.Controls.Add(this.lblDateFrom);
            this.cpFilter.Controls.Add(this.dtpDateTo);
            this.cpFilter.Controls.Add(this.dtpDateFrom);
            this.cpFilter.Dock = DockStyle.Top;
            this.cpFilter.FullHeight = 87;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new Point(5, 5);
            this.cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new Size(1081, 130);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // btnView
            // 
            this.btnView.BackColor = Color.Transparent;
            this.btnView.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnView.Checked = false;
            this.btnView.Down = false;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnView.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnView.FlatStyle = FlatStyle.Flat;
            this.btnView.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnView.FormNameToStart = "";
            this.btnView.Image = Properties.Resources.document_view;
            this.btnView.Location = new Point(587, 100);
            this.btnView.Name = "btnView";
            this.btnView.RightName = "";
            this.btnView.Size = new Size(22, 22);
            this.btnView.TabIndex = 15;
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = Color.Transparent;
            this.btnFolder.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnFolder.Checked = false;
            this.btnFolder.Down = false;
            this.btnFolder.FlatAppearance.BorderSize = 0;
            this.btnFolder.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnFolder.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnFolder.FlatStyle = FlatStyle.Flat;
            this.btnFolder.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnFolder.FormNameToStart = "";
            this.btnFolder.Image = Properties.Resources.Folder;
            this.btnFolder.Location = new Point(615, 102);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.RightName = "";
            this.btnFolder.Size = new Size(22, 22);
            this.btnFolder.TabIndex = 14;
            this.btnFolder.UseVisualStyleBackColor = false;
            this.btnFolder.Click += new EventHandler(this.btnFolder_Click);
            // 
            // txtPath
            // 
            this.txtPath.BackColor = Color.White;
            this.txtPath.DefaultValue = double.NaN;
            this.txtPath.Enabled = false;
            this.txtPath.Font = new Font("", 9F);
            this.txtPath.Location = new Point(7, 101);
            this.txtPath.Name = "txtPath";
            this.txtPath.pColor = Color.White;
            this.txtPath.pFont = new Font("", 9F);
            this.txtPath.pNegativeColor = Color.MistyRose;
            this.txtPath.pNegativeFont = new Font("", 9F);
            this.txtPath.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.txtPath.pReadOnlyFont = new Font("", 9F);
            this.txtPath.pText1 = "";
            this.txtPath.pText2 = "";
            this.txtPath.pText3 = "";
            this.txtPath.pType = TEditType.etText;
            this.txtPath.Size = new Size(574, 22);
            this.txtPath.TabIndex = 13;
            this.txtPath.Value = "";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Int1 = 0;
            this.lblPath.Location = new Point(7, 83);
            this.lblPath.Name = "lblPath";
            this.lblPath.pText1 = "";
            this.lblPath.pText2 = "";
            this.lblPath.pText3 = "";
            this.lblPath.Size = new Size(125, 18);
            this.lblPath.TabIndex = 12;
            this.lblPath.Text = "";
            this.lblPath.UseCompatibleTextRendering = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new Point(7, 53);
            this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new Size(79, 21);
            this.nudYear.TabIndex = 11;
            this.nudYear.TextAlign = HorizontalAlignment.Right;
            this.nudYear.ValueChanged += new EventHandler(this.nudYear_ValueChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new Point(7, 34);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new Size(31, 18);
            this.lblYear.TabIndex = 10;
            this.lblYear.Text = "";
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbPeriod.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPeriod.DrawMode = DrawMode.OwnerDrawVariable;
            this.cmbPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cmbPeriod.Location = new Point(107, 52);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.SearchValueResetInterval = 2000D;
            this.cmbPeriod.Size = new Size(121, 22);
            this.cmbPeriod.TabIndex = 9;
            this.cmbPeriod.TranslateIt = true;
            this.cmbPeriod.SelectedIndexChanged += new EventHandler(this.cmbPeriod_SelectedIndexChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new Point(107, 34);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new Size(45, 18);
            this.lblPeriod.TabIndex = 7;
            this.lblPeriod.Text = "";
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new Point(384, 33);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new Size(53, 18);
            this.lblDateTo.TabIndex = 8;
            this.lblDateTo.Text = "";
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new Point(269, 33);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new Size(62, 18);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Text = "";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.EditorBackColor = SystemColors.Window;
            this.dtpDateTo.Enabled = false;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new Point(384, 54);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new Size(107, 21);
            this.dtpDateTo.TabIndex = 6;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = SystemColors.Window;
            this.dtpDateFrom.Enabled = false;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new Point(269, 54);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new Size(107, 21);
            this.dtpDateFrom.TabIndex = 4;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // tmrMain
            // 
            this.tmrMain.Tick += new EventHandler(this.tmrMain_Tick);
            // 
            // ofdFile
            // 
            this.ofdFile.FileName = "";
            this.ofdFile.InitialDirectory = "";
            // 
            // frmVATReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1091, 685);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Name = "frmVATReport";
            this.Text = "";
            this.Activated += new EventHandler(this.frmVATReport_Activated);
            this.Load += new EventHandler(this.frmVATReport_Load);
            this.KeyDown += new KeyEventHandler(this.frmVATReport_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlTabs.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).EndInit();
            this.tpDetails.ResumeLayout(false);
            this.tlpDetails.ResumeLayout(false);
            this.pnlTitle1.ResumeLayout(false);
            this.pnlTitle2.ResumeLayout(false);
            this.pnlTitle3.ResumeLayout(false);
            this.pnlGrid1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails1)).EndInit();
            this.pnlGrid2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails2)).EndInit();
            this.pnlGrid3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails3)).EndInit();
            this.tpPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPage3)).EndInit();
            this.tpPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPage4)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
