/*
 * Builds the sales order dialog's layout: header fields and toolbar on top, a read-only line grid,
 * a totals strip, and bottom action buttons wired to handlers.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;





using Repository;

using ima.Properties;

namespace ima {
  //SALES ORDERS
  public partial class dlgOrderStockSales : Repository.dlgBase {
    /// <summary>
    /// Layout is suspended on every container first and resumed only at the end, so docking and
    /// sizing are computed once after all children are added.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOrderStockSales));
      this.pPanel2 = new pComponents.pPanel();
      this.dgvData = new pComponents.pDBGridViewSpecial_Ima2();
      this.pPanel14 = new pComponents.pPanel();
      this.pTableLayoutPanel5 = new pComponents.pTableLayoutPanel();
      this.plOrderCaption = new pComponents.pLabel();
      this.plOrderValue = new pComponents.pLabel();
      this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
      this.pLabel28 = new pComponents.pLabel();
      this.pLabel29 = new pComponents.pLabel();
      this.pTableLayoutPanel4 = new pComponents.pTableLayoutPanel();
      this.pLabel14 = new pComponents.pLabel();
      this.pLabel15 = new pComponents.pLabel();
      this.pPanelLine1 = new pComponents.pPanel();
      this.pPanelTop = new pComponents.pPanel();
      this.pPanelToolbar = new pComponents.pPanel();
      this.pToolStrip1 = new pComponents.pToolStrip();
      this.tbInsert = new System.Windows.Forms.ToolStripButton();
      this.tbInsertCopy = new System.Windows.Forms.ToolStripButton();
      this.tbDelete = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.panel1 = new pComponents.pPanel();
      this.pbtHelpDoc = new pComponents.pToolButton();
      this.pbtCopyDoc = new pComponents.pToolButton();
      this.ptGenRepDiscount = new pComponents.pTextBox();
      this.pLabel17 = new pComponents.pLabel();
      this.ptItemSumBruttoBonusTotal = new pComponents.pTextBox();
      this.pLabel8 = new pComponents.pLabel();
      this.ptPriceStruct = new pComponents.pComboBox();
      this.pbtToolPaymentCodeView = new pComponents.pToolButton();
      this.pPanelLine2 = new pComponents.pPanel();
      this.plPriceModel = new pComponents.pLabel();
      this.pDelPriceModel = new pComponents.pComboBox();
      this.pLabel24 = new pComponents.pLabel();
      this.pPanel5 = new pComponents.pPanel();
      this.cbxPaymentCode = new pComponents.pComboBox();
      this.pbtToolPaymentCodeDel = new pComponents.pToolButton();
      this.pLabel21 = new pComponents.pLabel();
      this.pbtToolPaymentCodeAdd = new pComponents.pToolButton();
      this.pLabel23 = new pComponents.pLabel();
      this.pmlDeliveryTerms = new pComponents.pMultiColumnCombo();
      this.pLabel62 = new pComponents.pLabel();
      this.pmldelCarrier = new pComponents.pMultiColumnCombo();
      this.pPanel8 = new pComponents.pPanel();
      this.pToolTagButton1 = new pComponents.pToolButton();
      this.pLabel31 = new pComponents.pLabel();
      this.ptFulfilCode = new pComponents.pMultiColumnCombo();
      this.ptLateOrderShipping = new pComponents.pSpecialDateTimePicker();
      this.pLabel3 = new pComponents.pLabel();
      this.pLabel10 = new pComponents.pLabel();
      this.pLabel12 = new pComponents.pLabel();
      this.pcbSingleFillMust = new pComponents.pCheckBox();
      this.pLabel7 = new pComponents.pLabel();
      this.ptEU3PartyTrade = new pComponents.pTextBox();
      this.pmlUTSalesOrders = new pComponents.pMultiColumnCombo();
      this.ptLateOrderShipping1 = new pComponents.pSpecialDateTimePicker();
      this.pLabel6 = new pComponents.pLabel();
      this.pLabel13 = new pComponents.pLabel();
      this.pmlDocuments = new pComponents.pMultiColumnCombo();
      this.ptGenBusPostingGroup = new pComponents.pTextBox();
      this.pLabel2 = new pComponents.pLabel();
      this.pToolStrip2 = new pComponents.pToolStrip();
      this.pbtToolTagStructAdm = new System.Windows.Forms.ToolStripDropDownButton();
      this.tbtkIns = new System.Windows.Forms.ToolStripMenuItem();
      this.tbtkDel = new System.Windows.Forms.ToolStripMenuItem();
      this.pmlTagStruct = new pComponents.pMultiColumnCombo();
      this.pLabel22 = new pComponents.pLabel();
      this.pPanelLRO27 = new pComponents.pPanel();
      this.ptDELADV = new pComponents.pTextBox();
      this.pPanel7 = new pComponents.pPanel();
      this.pNoSeries1 = new ima.UserControls.ucNoSeries();
      this.pBarCode1 = new ucBarCode();
      this.pbtCreateShowOrder = new pComponents.pToolButton();
      this.pPanelLine3 = new pComponents.pPanel();
      this.pPanel6 = new pComponents.pPanel();
      this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
      this.pLabel61 = new pComponents.pLabel();
      this.pLabel60 = new pComponents.pLabel();
      this.pLabel9 = new pComponents.pLabel();
      this.plGenPosting = new pComponents.pLabel();
      this.pPanelLine4 = new pComponents.pPanel();
      this.pLabel26 = new pComponents.pLabel();
      this.pTextSearch3 = new pComponents.pTextBox();
      this.pbtSearch = new pComponents.pButton();
      this.pbtRestart = new pComponents.pButton();
      this.pbtTransDocs = new pComponents.pButton();
      this.pbtcopydoc = new pComponents.pButton();
      this.pbtdelete = new pComponents.pButton();
      this.pbtOrderStock = new pComponents.pButton();
      this.pbtPostOrder = new pComponents.pButton();
      this.pbtReOpenOrder = new pComponents.pButton();
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      this.pPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
      this.pPanel14.SuspendLayout();
      this.pTableLayoutPanel5.SuspendLayout();
      this.pTableLayoutPanel3.SuspendLayout();
      this.pTableLayoutPanel4.SuspendLayout();
      this.pPanelTop.SuspendLayout();
      this.pPanelToolbar.SuspendLayout();
      this.pToolStrip1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.pPanel5.SuspendLayout();
      this.pPanel8.SuspendLayout();
      this.pToolStrip2.SuspendLayout();
      this.pPanel7.SuspendLayout();
      this.pPanel6.SuspendLayout();
      this.pTableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      pPanel1.Controls.Add(this.pbtReOpenOrder);
      pPanel1.Controls.Add(this.pbtPostOrder);
      pPanel1.Controls.Add(this.pbtOrderStock);
      pPanel1.Controls.Add(this.pbtdelete);
      pPanel1.Controls.Add(this.pbtcopydoc);
      pPanel1.Controls.Add(this.pbtSearch);
      pPanel1.Controls.Add(this.pbtRestart);
      pPanel1.Controls.Add(this.pbtTransDocs);
      pPanel1.Location = new System.Drawing.Point(0, 603);
      pPanel1.Size = new System.Drawing.Size(1145, 69);
      pPanel1.Controls.SetChildIndex(this.pbtTransDocs, 0);
      pPanel1.Controls.SetChildIndex(this.pbtRestart, 0);
      pPanel1.Controls.SetChildIndex(this.pbtSearch, 0);
      pPanel1.Controls.SetChildIndex(this.pbtcopydoc, 0);
      pPanel1.Controls.SetChildIndex(this.pbtdelete, 0);
      pPanel1.Controls.SetChildIndex(this.pbtOrderStock, 0);
      pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
      pPanel1.Controls.SetChildIndex(this.pButton1, 0);
      pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
      pPanel1.Controls.SetChildIndex(this.pbtPostOrder, 0);
      pPanel1.Controls.SetChildIndex(this.pbtReOpenOrder, 0);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      pPanel3.Location = new System.Drawing.Point(945, 1);
      pPanel3.Size = new System.Drawing.Size(200, 68);
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "image0");
      this.imlGridMenu.Images.SetKeyName(1, "image1");
      this.imlGridMenu.Images.SetKeyName(2, "image2");
      this.imlGridMenu.Images.SetKeyName(3, "image3");
      this.imlGridMenu.Images.SetKeyName(4, "image4");
      // 
      // pPanel2
      // 
      this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pPanel2.Controls.Add(this.dgvData);
      this.pPanel2.Controls.Add(this.pPanel14);
      this.pPanel2.Controls.Add(this.pPanelTop);
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(0, 0);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Size = new System.Drawing.Size(1145, 604);
      this.pPanel2.TabIndex = 3;
      // 
      // dgvData
      // 
      this.dgvData.AllowUserToAddRows = false;
      this.dgvData.AllowUserToDeleteRows = false;
      this.dgvData.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvData.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvData.DisplayBlobRectangle = false;
      this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvData.GridSettings = grsWhite;
      this.dgvData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvData.HiddenFields")));
      this.dgvData.HideFieldsSetAsHidden = true;
      this.dgvData.Language = null;
      this.dgvData.Location = new System.Drawing.Point(0, 310);
      this.dgvData.MenuImageList = null;
      this.dgvData.MultiSelect = false;
      this.dgvData.Name = "dgvData";
      this.dgvData.NoOrderFields = "65";
      this.dgvData.OrderingColumnDiffColor = false;
      this.dgvData.ReadOnly = true;
      this.dgvData.RowHeadersWidth = 55;
      this.dgvData.RowTemplate.Height = 17;
      this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvData.ShowChecks = false;
      this.dgvData.ShowColProp = false;
      this.dgvData.ShowExport = true;
      this.dgvData.ShowZeros = true;
      this.dgvData.Size = new System.Drawing.Size(1145, 268);
      this.dgvData.StandardTab = true;
      this.dgvData.TabIndex = 7;
      this.dgvData.WrapTitle = false;
      // 
      // pPanel14
      // 
      this.pPanel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.pPanel14.Controls.Add(this.pTableLayoutPanel5);
      this.pPanel14.Controls.Add(this.pTableLayoutPanel3);
      this.pPanel14.Controls.Add(this.pTableLayoutPanel4);
      this.pPanel14.Controls.Add(this.pPanelLine1);
      this.pPanel14.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel14.Location = new System.Drawing.Point(0, 578);
      this.pPanel14.Name = "pPanel14";
      this.pPanel14.Size = new System.Drawing.Size(1145, 26);
      this.pPanel14.TabIndex = 1;
      // 
      // pTableLayoutPanel5
      // 
      this.pTableLayoutPanel5.ColumnCount = 2;
      this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel5.Controls.Add(this.plOrderCaption, 0, 0);
      this.pTableLayoutPanel5.Controls.Add(this.plOrderValue, 1, 0);
      this.pTableLayoutPanel5.Location = new System.Drawing.Point(628, 5);
      this.pTableLayoutPanel5.Name = "pTableLayoutPanel5";
      this.pTableLayoutPanel5.RowCount = 1;
      this.pTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel5.Size = new System.Drawing.Size(304, 18);
      this.pTableLayoutPanel5.TabIndex = 3;
      // 
      // plOrderCaption
      // 
      this.plOrderCaption.AutoSize = true;
      this.plOrderCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.plOrderCaption.Int1 = 0;
      this.plOrderCaption.Location = new System.Drawing.Point(3, 0);
      this.plOrderCaption.Name = "plOrderCaption";
      this.plOrderCaption.pText1 = "";
      this.plOrderCaption.pText2 = "";
      this.plOrderCaption.pText3 = "";
      this.plOrderCaption.Size = new System.Drawing.Size(102, 18);
      this.plOrderCaption.TabIndex = 0;
      this.plOrderCaption.Text = "Order";
      this.plOrderCaption.UseCompatibleTextRendering = true;
      // 
      // plOrderValue
      // 
      this.plOrderValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.plOrderValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.plOrderValue.Int1 = 0;
      this.plOrderValue.Location = new System.Drawing.Point(111, 0);
      this.plOrderValue.Name = "plOrderValue";
      this.plOrderValue.pText1 = "";
      this.plOrderValue.pText2 = "";
      this.plOrderValue.pText3 = "";
      this.plOrderValue.Size = new System.Drawing.Size(190, 18);
      this.plOrderValue.TabIndex = 1;
      this.plOrderValue.Text = "Loose Goods";
      this.plOrderValue.UseCompatibleTextRendering = true;
      // 
      // pTableLayoutPanel3
      // 
      this.pTableLayoutPanel3.ColumnCount = 2;
      this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel3.Controls.Add(this.pLabel28, 0, 0);
      this.pTableLayoutPanel3.Controls.Add(this.pLabel29, 1, 0);
      this.pTableLayoutPanel3.Location = new System.Drawing.Point(8, 5);
      this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
      this.pTableLayoutPanel3.RowCount = 1;
      this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel3.Size = new System.Drawing.Size(304, 18);
      this.pTableLayoutPanel3.TabIndex = 2;
      // 
      // pLabel28
      // 
      this.pLabel28.AutoSize = true;
      this.pLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel28.Int1 = 0;
      this.pLabel28.Location = new System.Drawing.Point(3, 0);
      this.pLabel28.Name = "pLabel28";
      this.pLabel28.pText1 = "";
      this.pLabel28.pText2 = "";
      this.pLabel28.pText3 = "";
      this.pLabel28.Size = new System.Drawing.Size(73, 18);
      this.pLabel28.TabIndex = 0;
      this.pLabel28.Text = "Günstigkeit";
      this.pLabel28.UseCompatibleTextRendering = true;
      // 
      // pLabel29
      // 
      this.pLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel29.Int1 = 0;
      this.pLabel29.Location = new System.Drawing.Point(82, 0);
      this.pLabel29.Name = "pLabel29";
      this.pLabel29.pText1 = "";
      this.pLabel29.pText2 = "";
      this.pLabel29.pText3 = "";
      this.pLabel29.Size = new System.Drawing.Size(219, 18);
      this.pLabel29.TabIndex = 1;
      this.pLabel29.Text = "Loose Goods";
      this.pLabel29.UseCompatibleTextRendering = true;
      // 
      // pTableLayoutPanel4
      // 
      this.pTableLayoutPanel4.ColumnCount = 2;
      this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel4.Controls.Add(this.pLabel14, 0, 0);
      this.pTableLayoutPanel4.Controls.Add(this.pLabel15, 1, 0);
      this.pTableLayoutPanel4.Location = new System.Drawing.Point(318, 5);
      this.pTableLayoutPanel4.Name = "pTableLayoutPanel4";
      this.pTableLayoutPanel4.RowCount = 1;
      this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.pTableLayoutPanel4.Size = new System.Drawing.Size(304, 18);
      this.pTableLayoutPanel4.TabIndex = 1;
      // 
      // pLabel14
      // 
      this.pLabel14.AutoSize = true;
      this.pLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel14.Int1 = 0;
      this.pLabel14.Location = new System.Drawing.Point(3, 0);
      this.pLabel14.Name = "pLabel14";
      this.pLabel14.pText1 = "";
      this.pLabel14.pText2 = "";
      this.pLabel14.pText3 = "";
      this.pLabel14.Size = new System.Drawing.Size(107, 18);
      this.pLabel14.TabIndex = 0;
      this.pLabel14.Text = "Total";
      this.pLabel14.UseCompatibleTextRendering = true;
      // 
      // pLabel15
      // 
      this.pLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel15.Int1 = 0;
      this.pLabel15.Location = new System.Drawing.Point(116, 0);
      this.pLabel15.Name = "pLabel15";
      this.pLabel15.pText1 = "";
      this.pLabel15.pText2 = "";
      this.pLabel15.pText3 = "";
      this.pLabel15.Size = new System.Drawing.Size(185, 18);
      this.pLabel15.TabIndex = 1;
      this.pLabel15.Text = "Loose Goods";
      this.pLabel15.UseCompatibleTextRendering = true;
      // 
      // pPanelLine1
      // 
      this.pPanelLine1.BackColor = System.Drawing.Color.Gray;
      this.pPanelLine1.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanelLine1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelLine1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelLine1.Location = new System.Drawing.Point(0, 0);
      this.pPanelLine1.Name = "pPanelLine1";
      this.pPanelLine1.Size = new System.Drawing.Size(1145, 1);
      this.pPanelLine1.TabIndex = 0;
      // 
      // pPanelTop
      // 
      this.pPanelTop.Controls.Add(this.pPanelToolbar);
      this.pPanelTop.Controls.Add(this.panel1);
      this.pPanelTop.Controls.Add(this.pPanel5);
      this.pPanelTop.Controls.Add(this.pPanel7);
      this.pPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanelTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelTop.Location = new System.Drawing.Point(0, 0);
      this.pPanelTop.Name = "pPanelTop";
      this.pPanelTop.Size = new System.Drawing.Size(1145, 310);
      this.pPanelTop.TabIndex = 0;
      // 
      // pPanelToolbar
      // 
      this.pPanelToolbar.Controls.Add(this.pToolStrip1);
      this.pPanelToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanelToolbar.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelToolbar.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelToolbar.Location = new System.Drawing.Point(0, 281);
      this.pPanelToolbar.Name = "pPanelToolbar";
      this.pPanelToolbar.Size = new System.Drawing.Size(1145, 29);
      this.pPanelToolbar.TabIndex = 2;
      // 
      // pToolStrip1
      // 
      this.pToolStrip1.GradientBegin = System.Drawing.Color.Silver;
      this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbInsert,
            this.tbInsertCopy,
            this.tbDelete,
            this.toolStripSeparator1});
      this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
      this.pToolStrip1.Name = "pToolStrip1";
      this.pToolStrip1.Size = new System.Drawing.Size(1145, 29);
      this.pToolStrip1.TabIndex = 8;
      this.pToolStrip1.Text = ".";
      // 
      // tbInsert
      // 
      this.tbInsert.Image = global::ima.Properties.Resources.document_add;
      this.tbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbInsert.Name = "tbInsert";
      this.tbInsert.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
      this.tbInsert.Size = new System.Drawing.Size(94, 26);
      this.tbInsert.Text = "Add &line";
      this.tbInsert.Click += new System.EventHandler(this.tbInsert_Click);
      // 
      // tbInsertCopy
      // 
      this.tbInsertCopy.Image = ((System.Drawing.Image)(resources.GetObject("tbInsertCopy.Image")));
      this.tbInsertCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbInsertCopy.Name = "tbInsertCopy";
      this.tbInsertCopy.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
      this.tbInsertCopy.Size = new System.Drawing.Size(90, 26);
      this.tbInsertCopy.Text = "Brows&e";
      this.tbInsertCopy.Click += new System.EventHandler(this.tbInsert_Click);
      // 
      // tbDelete
      // 
      this.tbDelete.Image = global::ima.Properties.Resources.document_delete;
      this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tbDelete.Name = "tbDelete";
      this.tbDelete.Padding = new System.Windows.Forms.Padding(20, 3, 0, 3);
      this.tbDelete.Size = new System.Drawing.Size(103, 26);
      this.tbDelete.Text = "Delete line";
      this.tbDelete.Click += new System.EventHandler(this.tbDeleteRow_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.panel1.Controls.Add(this.pbtHelpDoc);
      this.panel1.Controls.Add(this.pbtCopyDoc);
      this.panel1.Controls.Add(this.ptGenRepDiscount);
      this.panel1.Controls.Add(this.pLabel17);
      this.panel1.Controls.Add(this.ptItemSumBruttoBonusTotal);
      this.panel1.Controls.Add(this.pLabel8);
      this.panel1.Controls.Add(this.ptPriceStruct);
      this.panel1.Controls.Add(this.pbtToolPaymentCodeView);
      this.panel1.Controls.Add(this.pPanelLine2);
      this.panel1.Controls.Add(this.plPriceModel);
      this.panel1.Controls.Add(this.pDelPriceModel);
      this.panel1.Controls.Add(this.pLabel24);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel1.Location = new System.Drawing.Point(0, 222);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1145, 59);
      this.panel1.TabIndex = 1;
      // 
      // pbtHelpDoc
      // 
      this.pbtHelpDoc.BackColor = System.Drawing.Color.Transparent;
      this.pbtHelpDoc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pbtHelpDoc.Checked = false;
      this.pbtHelpDoc.Down = false;
      this.pbtHelpDoc.FlatAppearance.BorderSize = 0;
      this.pbtHelpDoc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pbtHelpDoc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pbtHelpDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pbtHelpDoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pbtHelpDoc.FormNameToStart = "";
      this.pbtHelpDoc.Image = global::ima.Properties.Resources.document_add;
      this.pbtHelpDoc.Location = new System.Drawing.Point(945, 27);
      this.pbtHelpDoc.Name = "pbtHelpDoc";
      this.pbtHelpDoc.RightName = "";
      this.pbtHelpDoc.Size = new System.Drawing.Size(18, 23);
      this.pbtHelpDoc.TabIndex = 102;
      this.pbtHelpDoc.TabStop = false;
      this.pbtHelpDoc.UseVisualStyleBackColor = true;
      this.pbtHelpDoc.Visible = false;
      // 
      // pbtCopyDoc
      // 
      this.pbtCopyDoc.BackColor = System.Drawing.Color.Transparent;
      this.pbtCopyDoc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pbtCopyDoc.Checked = false;
      this.pbtCopyDoc.Down = false;
      this.pbtCopyDoc.FlatAppearance.BorderSize = 0;
      this.pbtCopyDoc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pbtCopyDoc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pbtCopyDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pbtCopyDoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pbtCopyDoc.FormNameToStart = "";
      this.pbtCopyDoc.Image = global::ima.Properties.Resources.document_view;
      this.pbtCopyDoc.Location = new System.Drawing.Point(342, 26);
      this.pbtCopyDoc.Name = "pbtCopyDoc";
      this.pbtCopyDoc.RightName = "";
      this.pbtCopyDoc.Size = new System.Drawing.Size(18, 23);
      this.pbtCopyDoc.TabIndex = 101;
      this.pbtCopyDoc.TabStop = false;
      this.pbtCopyDoc.UseVisualStyleBackColor = true;
      this.pbtCopyDoc.Click += new System.EventHandler(this.pbtCopyDoc_Click);
      // 
      // ptGenRepDiscount
      // 
      this.ptGenRepDiscount.BackColor = System.Drawing.Color.White;
      this.ptGenRepDiscount.DefaultValue = double.NaN;
      this.ptGenRepDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenRepDiscount.ForeColor = System.Drawing.Color.OrangeRed;
      this.ptGenRepDiscount.Location = new System.Drawing.Point(14, 26);
      this.ptGenRepDiscount.MaxLength = 30;
      this.ptGenRepDiscount.Name = "ptGenRepDiscount";
      this.ptGenRepDiscount.pColor = System.Drawing.Color.White;
      this.ptGenRepDiscount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenRepDiscount.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptGenRepDiscount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenRepDiscount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptGenRepDiscount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenRepDiscount.pText1 = "";
      this.ptGenRepDiscount.pText2 = "";
      this.ptGenRepDiscount.pText3 = "";
      this.ptGenRepDiscount.pType = TEditType.etText;
      this.ptGenRepDiscount.Size = new System.Drawing.Size(324, 22);
      this.ptGenRepDiscount.TabIndex = 0;
      this.ptGenRepDiscount.Value = "";
      this.ptGenRepDiscount.Enter += new System.EventHandler(this.ptGenRepDiscount_Enter);
      this.ptGenRepDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ptGenRepDiscount_KeyDown);
      this.ptGenRepDiscount.Leave += new System.EventHandler(this.ptGenRepDiscount_Leave);
      // 
      // pLabel17
      // 
      this.pLabel17.Int1 = 0;
      this.pLabel17.Location = new System.Drawing.Point(14, 8);
      this.pLabel17.Name = "pLabel17";
      this.pLabel17.pText1 = "";
      this.pLabel17.pText2 = "";
      this.pLabel17.pText3 = "";
      this.pLabel17.Size = new System.Drawing.Size(324, 15);
      this.pLabel17.TabIndex = 100;
      this.pLabel17.Text = "Discount";
      this.pLabel17.UseCompatibleTextRendering = true;
      // 
      // ptItemSumBruttoBonusTotal
      // 
      this.ptItemSumBruttoBonusTotal.BackColor = System.Drawing.Color.White;
      this.ptItemSumBruttoBonusTotal.DefaultValue = double.NaN;
      this.ptItemSumBruttoBonusTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptItemSumBruttoBonusTotal.ForeColor = System.Drawing.Color.Black;
      this.ptItemSumBruttoBonusTotal.Location = new System.Drawing.Point(476, 26);
      this.ptItemSumBruttoBonusTotal.MaxLength = 30;
      this.ptItemSumBruttoBonusTotal.Name = "ptItemSumBruttoBonusTotal";
      this.ptItemSumBruttoBonusTotal.pColor = System.Drawing.Color.White;
      this.ptItemSumBruttoBonusTotal.pDecimalPlaces = 4;
      this.ptItemSumBruttoBonusTotal.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptItemSumBruttoBonusTotal.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptItemSumBruttoBonusTotal.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptItemSumBruttoBonusTotal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptItemSumBruttoBonusTotal.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptItemSumBruttoBonusTotal.pText1 = "";
      this.ptItemSumBruttoBonusTotal.pText2 = "";
      this.ptItemSumBruttoBonusTotal.pText3 = "";
      this.ptItemSumBruttoBonusTotal.pType = TEditType.etFloat;
      this.ptItemSumBruttoBonusTotal.Size = new System.Drawing.Size(117, 22);
      this.ptItemSumBruttoBonusTotal.TabIndex = 2;
      this.ptItemSumBruttoBonusTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ptItemSumBruttoBonusTotal.UseLocalDecimalPlaces = true;
      this.ptItemSumBruttoBonusTotal.Value = null;
      // 
      // pLabel8
      // 
      this.pLabel8.Int1 = 0;
      this.pLabel8.Location = new System.Drawing.Point(476, 8);
      this.pLabel8.Name = "pLabel8";
      this.pLabel8.pText1 = "";
      this.pLabel8.pText2 = "";
      this.pLabel8.pText3 = "";
      this.pLabel8.Size = new System.Drawing.Size(117, 14);
      this.pLabel8.TabIndex = 71;
      this.pLabel8.Text = "Yritysryhmä, Total";
      this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel8.UseCompatibleTextRendering = true;
      // 
      // ptPriceStruct
      // 
      this.ptPriceStruct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.ptPriceStruct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ptPriceStruct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.ptPriceStruct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ptPriceStruct.FormattingEnabled = true;
      this.ptPriceStruct.Location = new System.Drawing.Point(843, 25);
      this.ptPriceStruct.Name = "ptPriceStruct";
      this.ptPriceStruct.SearchValueResetInterval = 2000D;
      this.ptPriceStruct.Size = new System.Drawing.Size(72, 23);
      this.ptPriceStruct.TabIndex = 3;
      this.ptPriceStruct.TranslateIt = false;
      this.ptPriceStruct.Visible = false;
      // 
      // pbtToolPaymentCodeView
      // 
      this.pbtToolPaymentCodeView.BackColor = System.Drawing.Color.Transparent;
      this.pbtToolPaymentCodeView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pbtToolPaymentCodeView.Checked = false;
      this.pbtToolPaymentCodeView.Down = false;
      this.pbtToolPaymentCodeView.FlatAppearance.BorderSize = 0;
      this.pbtToolPaymentCodeView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pbtToolPaymentCodeView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pbtToolPaymentCodeView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pbtToolPaymentCodeView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pbtToolPaymentCodeView.FormNameToStart = "";
      this.pbtToolPaymentCodeView.Image = global::ima.Properties.Resources.document_view;
      this.pbtToolPaymentCodeView.Location = new System.Drawing.Point(921, 28);
      this.pbtToolPaymentCodeView.Name = "pbtToolPaymentCodeView";
      this.pbtToolPaymentCodeView.RightName = "";
      this.pbtToolPaymentCodeView.Size = new System.Drawing.Size(18, 23);
      this.pbtToolPaymentCodeView.TabIndex = 98;
      this.pbtToolPaymentCodeView.TabStop = false;
      this.pbtToolPaymentCodeView.UseVisualStyleBackColor = true;
      this.pbtToolPaymentCodeView.Visible = false;
      this.pbtToolPaymentCodeView.Click += new System.EventHandler(this.pbtToolPaymentCodeView_Click);
      // 
      // pPanelLine2
      // 
      this.pPanelLine2.BackColor = System.Drawing.Color.Gray;
      this.pPanelLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pPanelLine2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelLine2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelLine2.Location = new System.Drawing.Point(0, 58);
      this.pPanelLine2.Name = "pPanelLine2";
      this.pPanelLine2.Size = new System.Drawing.Size(1145, 1);
      this.pPanelLine2.TabIndex = 12;
      // 
      // plPriceModel
      // 
      this.plPriceModel.Int1 = 0;
      this.plPriceModel.Location = new System.Drawing.Point(843, 9);
      this.plPriceModel.Name = "plPriceModel";
      this.plPriceModel.pText1 = "";
      this.plPriceModel.pText2 = "";
      this.plPriceModel.pText3 = "";
      this.plPriceModel.Size = new System.Drawing.Size(90, 14);
      this.plPriceModel.TabIndex = 97;
      this.plPriceModel.Text = "ÄLÄ KÄYTÄ ENNE! Hinnoittelu";
      this.plPriceModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.plPriceModel.UseCompatibleTextRendering = true;
      this.plPriceModel.Visible = false;
      // 
      // pDelPriceModel
      // 
      this.pDelPriceModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pDelPriceModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pDelPriceModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pDelPriceModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pDelPriceModel.FormattingEnabled = true;
      this.pDelPriceModel.Location = new System.Drawing.Point(391, 26);
      this.pDelPriceModel.Name = "pDelPriceModel";
      this.pDelPriceModel.SearchValueResetInterval = 2000D;
      this.pDelPriceModel.Size = new System.Drawing.Size(76, 23);
      this.pDelPriceModel.TabIndex = 1;
      this.pDelPriceModel.TranslateIt = false;
      this.pDelPriceModel.SelectedValueChanged += new System.EventHandler(this.pDelPriceModel_SelectedIndexChanged);
      // 
      // pLabel24
      // 
      this.pLabel24.Int1 = 0;
      this.pLabel24.Location = new System.Drawing.Point(391, 8);
      this.pLabel24.Name = "pLabel24";
      this.pLabel24.pText1 = "";
      this.pLabel24.pText2 = "";
      this.pLabel24.pText3 = "";
      this.pLabel24.Size = new System.Drawing.Size(79, 14);
      this.pLabel24.TabIndex = 64;
      this.pLabel24.Text = "Price model";
      this.pLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel24.UseCompatibleTextRendering = true;
      // 
      // pPanel5
      // 
      this.pPanel5.Controls.Add(this.cbxPaymentCode);
      this.pPanel5.Controls.Add(this.pbtToolPaymentCodeDel);
      this.pPanel5.Controls.Add(this.pLabel21);
      this.pPanel5.Controls.Add(this.pbtToolPaymentCodeAdd);
      this.pPanel5.Controls.Add(this.pLabel23);
      this.pPanel5.Controls.Add(this.pmlDeliveryTerms);
      this.pPanel5.Controls.Add(this.pLabel62);
      this.pPanel5.Controls.Add(this.pmldelCarrier);
      this.pPanel5.Controls.Add(this.pPanel8);
      this.pPanel5.Controls.Add(this.pPanelLRO27);
      this.pPanel5.Controls.Add(this.ptDELADV);
      this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel5.Location = new System.Drawing.Point(0, 90);
      this.pPanel5.Name = "pPanel5";
      this.pPanel5.Size = new System.Drawing.Size(1145, 132);
      this.pPanel5.TabIndex = 0;
      // 
      // cbxPaymentCode
      // 
      this.cbxPaymentCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxPaymentCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxPaymentCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxPaymentCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxPaymentCode.FormattingEnabled = true;
      this.cbxPaymentCode.Location = new System.Drawing.Point(840, 105);
      this.cbxPaymentCode.Name = "cbxPaymentCode";
      this.cbxPaymentCode.SearchValueResetInterval = 2000D;
      this.cbxPaymentCode.Size = new System.Drawing.Size(237, 23);
      this.cbxPaymentCode.TabIndex = 2;
      this.cbxPaymentCode.TranslateIt = false;
      // 
      // pbtToolPaymentCodeDel
      // 
      this.pbtToolPaymentCodeDel.BackColor = System.Drawing.Color.Transparent;
      this.pbtToolPaymentCodeDel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pbtToolPaymentCodeDel.Checked = false;
      this.pbtToolPaymentCodeDel.Down = false;
      this.pbtToolPaymentCodeDel.FlatAppearance.BorderSize = 0;
      this.pbtToolPaymentCodeDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pbtToolPaymentCodeDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pbtToolPaymentCodeDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pbtToolPaymentCodeDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pbtToolPaymentCodeDel.FormNameToStart = "";
      this.pbtToolPaymentCodeDel.Image = ((System.Drawing.Image)(resources.GetObject("pbtToolPaymentCodeDel.Image")));
      this.pbtToolPaymentCodeDel.Location = new System.Drawing.Point(1083, 105);
      this.pbtToolPaymentCodeDel.Name = "pbtToolPaymentCodeDel";
      this.pbtToolPaymentCodeDel.RightName = "";
      this.pbtToolPaymentCodeDel.Size = new System.Drawing.Size(18, 23);
      this.pbtToolPaymentCodeDel.TabIndex = 123;
      this.pbtToolPaymentCodeDel.TabStop = false;
      this.pbtToolPaymentCodeDel.UseVisualStyleBackColor = true;
      // 
      // pLabel21
      // 
      this.pLabel21.Int1 = 0;
      this.pLabel21.Location = new System.Drawing.Point(840, 88);
      this.pLabel21.Name = "pLabel21";
      this.pLabel21.pText1 = "";
      this.pLabel21.pText2 = "";
      this.pLabel21.pText3 = "";
      this.pLabel21.Size = new System.Drawing.Size(150, 15);
      this.pLabel21.TabIndex = 122;
      this.pLabel21.Text = "Maksuehto";
      this.pLabel21.UseCompatibleTextRendering = true;
      // 
      // pbtToolPaymentCodeAdd
      // 
      this.pbtToolPaymentCodeAdd.BackColor = System.Drawing.Color.Transparent;
      this.pbtToolPaymentCodeAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pbtToolPaymentCodeAdd.Checked = false;
      this.pbtToolPaymentCodeAdd.Down = false;
      this.pbtToolPaymentCodeAdd.FlatAppearance.BorderSize = 0;
      this.pbtToolPaymentCodeAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pbtToolPaymentCodeAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pbtToolPaymentCodeAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pbtToolPaymentCodeAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pbtToolPaymentCodeAdd.FormNameToStart = "";
      this.pbtToolPaymentCodeAdd.Image = global::ima.Properties.Resources.document_add;
      this.pbtToolPaymentCodeAdd.Location = new System.Drawing.Point(1083, 65);
      this.pbtToolPaymentCodeAdd.Name = "pbtToolPaymentCodeAdd";
      this.pbtToolPaymentCodeAdd.RightName = "";
      this.pbtToolPaymentCodeAdd.Size = new System.Drawing.Size(22, 22);
      this.pbtToolPaymentCodeAdd.TabIndex = 120;
      this.pbtToolPaymentCodeAdd.UseVisualStyleBackColor = false;
      this.pbtToolPaymentCodeAdd.Click += new System.EventHandler(this.pbtToolPaymentCodeAdd_Click);
      // 
      // pLabel23
      // 
      this.pLabel23.Int1 = 0;
      this.pLabel23.Location = new System.Drawing.Point(840, 45);
      this.pLabel23.Name = "pLabel23";
      this.pLabel23.pText1 = "";
      this.pLabel23.pText2 = "";
      this.pLabel23.pText3 = "";
      this.pLabel23.Size = new System.Drawing.Size(288, 17);
      this.pLabel23.TabIndex = 119;
      this.pLabel23.Text = "Paremmat toimitusedit";
      this.pLabel23.UseCompatibleTextRendering = true;
      // 
      // pmlDeliveryTerms
      // 
      this.pmlDeliveryTerms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pmlDeliveryTerms.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pmlDeliveryTerms.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pmlDeliveryTerms.columnNames")));
      this.pmlDeliveryTerms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pmlDeliveryTerms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pmlDeliveryTerms.FormattingEnabled = true;
      this.pmlDeliveryTerms.Location = new System.Drawing.Point(840, 62);
      this.pmlDeliveryTerms.Name = "pmlDeliveryTerms";
      this.pmlDeliveryTerms.Size = new System.Drawing.Size(237, 23);
      this.pmlDeliveryTerms.TabIndex = 1;
      // 
      // pLabel62
      // 
      this.pLabel62.Int1 = 0;
      this.pLabel62.Location = new System.Drawing.Point(840, 3);
      this.pLabel62.Name = "pLabel62";
      this.pLabel62.pText1 = "";
      this.pLabel62.pText2 = "";
      this.pLabel62.pText3 = "";
      this.pLabel62.Size = new System.Drawing.Size(192, 14);
      this.pLabel62.TabIndex = 117;
      this.pLabel62.Text = "Rahdinkuljet.";
      this.pLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel62.UseCompatibleTextRendering = true;
      // 
      // pmldelCarrier
      // 
      this.pmldelCarrier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pmldelCarrier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pmldelCarrier.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pmldelCarrier.columnNames")));
      this.pmldelCarrier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pmldelCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pmldelCarrier.FormattingEnabled = true;
      this.pmldelCarrier.Location = new System.Drawing.Point(840, 19);
      this.pmldelCarrier.Name = "pmldelCarrier";
      this.pmldelCarrier.Size = new System.Drawing.Size(265, 23);
      this.pmldelCarrier.TabIndex = 0;
      this.pmldelCarrier.SelectedValueChanged += new System.EventHandler(this.pmldelCarrier_SelectedValueChanged);
      // 
      // pPanel8
      // 
      this.pPanel8.Controls.Add(this.pToolTagButton1);
      this.pPanel8.Controls.Add(this.pLabel31);
      this.pPanel8.Controls.Add(this.ptFulfilCode);
      this.pPanel8.Controls.Add(this.ptLateOrderShipping);
      this.pPanel8.Controls.Add(this.pLabel3);
      this.pPanel8.Controls.Add(this.pLabel10);
      this.pPanel8.Controls.Add(this.pLabel12);
      this.pPanel8.Controls.Add(this.pcbSingleFillMust);
      this.pPanel8.Controls.Add(this.pLabel7);
      this.pPanel8.Controls.Add(this.ptEU3PartyTrade);
      this.pPanel8.Controls.Add(this.pmlUTSalesOrders);
      this.pPanel8.Controls.Add(this.ptLateOrderShipping1);
      this.pPanel8.Controls.Add(this.pLabel6);
      this.pPanel8.Controls.Add(this.pLabel13);
      this.pPanel8.Controls.Add(this.pmlDocuments);
      this.pPanel8.Controls.Add(this.ptGenBusPostingGroup);
      this.pPanel8.Controls.Add(this.pLabel2);
      this.pPanel8.Controls.Add(this.pToolStrip2);
      this.pPanel8.Controls.Add(this.pmlTagStruct);
      this.pPanel8.Controls.Add(this.pLabel22);
      this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel8.Location = new System.Drawing.Point(6, 2);
      this.pPanel8.Name = "pPanel8";
      this.pPanel8.Size = new System.Drawing.Size(828, 128);
      this.pPanel8.TabIndex = 2;
      // 
      // pToolTagButton1
      // 
      this.pToolTagButton1.BackColor = System.Drawing.Color.Transparent;
      this.pToolTagButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pToolTagButton1.Checked = false;
      this.pToolTagButton1.Down = false;
      this.pToolTagButton1.FlatAppearance.BorderSize = 0;
      this.pToolTagButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pToolTagButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pToolTagButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pToolTagButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pToolTagButton1.FormNameToStart = "";
      this.pToolTagButton1.Image = global::ima.Properties.Resources.document_add;
      this.pToolTagButton1.Location = new System.Drawing.Point(785, 81);
      this.pToolTagButton1.Name = "pToolTagButton1";
      this.pToolTagButton1.RightName = "";
      this.pToolTagButton1.Size = new System.Drawing.Size(22, 22);
      this.pToolTagButton1.TabIndex = 102;
      this.pToolTagButton1.TabStop = false;
      this.pToolTagButton1.UseVisualStyleBackColor = false;
      this.pToolTagButton1.Click += new System.EventHandler(this.pbtCopyFromStock_Click);
      // 
      // pLabel31
      // 
      this.pLabel31.Int1 = 0;
      this.pLabel31.Location = new System.Drawing.Point(526, 65);
      this.pLabel31.Name = "pLabel31";
      this.pLabel31.pText1 = "";
      this.pLabel31.pText2 = "";
      this.pLabel31.pText3 = "";
      this.pLabel31.Size = new System.Drawing.Size(237, 14);
      this.pLabel31.TabIndex = 101;
      this.pLabel31.Text = "Full./Push-out";
      this.pLabel31.UseCompatibleTextRendering = true;
      // 
      // ptFulfilCode
      // 
      this.ptFulfilCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.ptFulfilCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.ptFulfilCode.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ptFulfilCode.columnNames")));
      this.ptFulfilCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.ptFulfilCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ptFulfilCode.FormattingEnabled = true;
      this.ptFulfilCode.Location = new System.Drawing.Point(526, 82);
      this.ptFulfilCode.Name = "ptFulfilCode";
      this.ptFulfilCode.Size = new System.Drawing.Size(253, 23);
      this.ptFulfilCode.TabIndex = 6;
      this.ptFulfilCode.TabStop = false;
      // 
      // ptLateOrderShipping
      // 
      this.ptLateOrderShipping.EditorBackColor = System.Drawing.SystemColors.Window;
      this.ptLateOrderShipping.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.ptLateOrderShipping.Location = new System.Drawing.Point(651, 20);
      this.ptLateOrderShipping.Name = "ptLateOrderShipping";
      this.ptLateOrderShipping.Size = new System.Drawing.Size(128, 22);
      this.ptLateOrderShipping.TabIndex = 3;
      this.ptLateOrderShipping.UseShortTimeFormat = false;
      this.ptLateOrderShipping.Value = -1;
      // 
      // pLabel3
      // 
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(651, 2);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(128, 17);
      this.pLabel3.TabIndex = 99;
      this.pLabel3.Text = "Last order date";
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // pLabel10
      // 
      this.pLabel10.ForeColor = System.Drawing.Color.OrangeRed;
      this.pLabel10.Int1 = 0;
      this.pLabel10.Location = new System.Drawing.Point(7, 108);
      this.pLabel10.Name = "pLabel10";
      this.pLabel10.pText1 = "";
      this.pLabel10.pText2 = "";
      this.pLabel10.pText3 = "";
      this.pLabel10.Size = new System.Drawing.Size(764, 15);
      this.pLabel10.TabIndex = 97;
      this.pLabel10.Text = "Customer, purchase number";
      this.pLabel10.UseCompatibleTextRendering = true;
      // 
      // pLabel12
      // 
      this.pLabel12.ForeColor = System.Drawing.Color.OrangeRed;
      this.pLabel12.Int1 = 0;
      this.pLabel12.Location = new System.Drawing.Point(7, 46);
      this.pLabel12.Name = "pLabel12";
      this.pLabel12.pText1 = "";
      this.pLabel12.pText2 = "";
      this.pLabel12.pText3 = "";
      this.pLabel12.Size = new System.Drawing.Size(347, 15);
      this.pLabel12.TabIndex = 96;
      this.pLabel12.Text = "Customer, purchase number";
      this.pLabel12.UseCompatibleTextRendering = true;
      // 
      // pcbSingleFillMust
      // 
      this.pcbSingleFillMust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pcbSingleFillMust.ForeColor = System.Drawing.Color.DimGray;
      this.pcbSingleFillMust.Location = new System.Drawing.Point(591, 50);
      this.pcbSingleFillMust.Name = "pcbSingleFillMust";
      this.pcbSingleFillMust.Size = new System.Drawing.Size(155, 20);
      this.pcbSingleFillMust.TabIndex = 3;
      this.pcbSingleFillMust.TabStop = false;
      this.pcbSingleFillMust.Text = "Single fill must";
      this.pcbSingleFillMust.UseVisualStyleBackColor = true;
      this.pcbSingleFillMust.Visible = false;
      // 
      // pLabel7
      // 
      this.pLabel7.Int1 = 0;
      this.pLabel7.Location = new System.Drawing.Point(266, 65);
      this.pLabel7.Name = "pLabel7";
      this.pLabel7.pText1 = "";
      this.pLabel7.pText2 = "";
      this.pLabel7.pText3 = "";
      this.pLabel7.Size = new System.Drawing.Size(237, 14);
      this.pLabel7.TabIndex = 95;
      this.pLabel7.Text = "UT salesorders";
      this.pLabel7.UseCompatibleTextRendering = true;
      // 
      // ptEU3PartyTrade
      // 
      this.ptEU3PartyTrade.BackColor = System.Drawing.Color.White;
      this.ptEU3PartyTrade.DefaultValue = double.NaN;
      this.ptEU3PartyTrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptEU3PartyTrade.ForeColor = System.Drawing.Color.Black;
      this.ptEU3PartyTrade.Location = new System.Drawing.Point(496, 48);
      this.ptEU3PartyTrade.MaxLength = 4;
      this.ptEU3PartyTrade.Name = "ptEU3PartyTrade";
      this.ptEU3PartyTrade.pColor = System.Drawing.Color.White;
      this.ptEU3PartyTrade.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptEU3PartyTrade.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptEU3PartyTrade.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptEU3PartyTrade.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptEU3PartyTrade.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptEU3PartyTrade.pText1 = "";
      this.ptEU3PartyTrade.pText2 = "";
      this.ptEU3PartyTrade.pText3 = "";
      this.ptEU3PartyTrade.pType = TEditType.etText;
      this.ptEU3PartyTrade.Size = new System.Drawing.Size(32, 22);
      this.ptEU3PartyTrade.TabIndex = 90;
      this.ptEU3PartyTrade.Value = "";
      this.ptEU3PartyTrade.Visible = false;
      // 
      // pmlUTSalesOrders
      // 
      this.pmlUTSalesOrders.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pmlUTSalesOrders.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pmlUTSalesOrders.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pmlUTSalesOrders.columnNames")));
      this.pmlUTSalesOrders.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pmlUTSalesOrders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pmlUTSalesOrders.FormattingEnabled = true;
      this.pmlUTSalesOrders.Location = new System.Drawing.Point(266, 82);
      this.pmlUTSalesOrders.Name = "pmlUTSalesOrders";
      this.pmlUTSalesOrders.Size = new System.Drawing.Size(253, 23);
      this.pmlUTSalesOrders.TabIndex = 5;
      this.pmlUTSalesOrders.TabStop = false;
      // 
      // ptLateOrderShipping1
      // 
      this.ptLateOrderShipping1.EditorBackColor = System.Drawing.SystemColors.Window;
      this.ptLateOrderShipping1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.ptLateOrderShipping1.Location = new System.Drawing.Point(517, 20);
      this.ptLateOrderShipping1.Name = "ptLateOrderShipping1";
      this.ptLateOrderShipping1.Size = new System.Drawing.Size(128, 22);
      this.ptLateOrderShipping1.TabIndex = 2;
      this.ptLateOrderShipping1.UseShortTimeFormat = false;
      this.ptLateOrderShipping1.Value = -1;
      this.ptLateOrderShipping1.Enter += new System.EventHandler(this.ptLateOrderShipping1_Enter);
      this.ptLateOrderShipping1.Leave += new System.EventHandler(this.ptLateOrderShipping1_Leave);
      // 
      // pLabel6
      // 
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(517, 2);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(128, 17);
      this.pLabel6.TabIndex = 45;
      this.pLabel6.Text = "Vero m.Invoice";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // pLabel13
      // 
      this.pLabel13.Int1 = 0;
      this.pLabel13.Location = new System.Drawing.Point(7, 65);
      this.pLabel13.Name = "pLabel13";
      this.pLabel13.pText1 = "";
      this.pLabel13.pText2 = "";
      this.pLabel13.pText3 = "";
      this.pLabel13.Size = new System.Drawing.Size(237, 14);
      this.pLabel13.TabIndex = 89;
      this.pLabel13.Text = "Documents";
      this.pLabel13.UseCompatibleTextRendering = true;
      // 
      // pmlDocuments
      // 
      this.pmlDocuments.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pmlDocuments.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pmlDocuments.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pmlDocuments.columnNames")));
      this.pmlDocuments.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pmlDocuments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pmlDocuments.FormattingEnabled = true;
      this.pmlDocuments.Location = new System.Drawing.Point(7, 82);
      this.pmlDocuments.Name = "pmlDocuments";
      this.pmlDocuments.Size = new System.Drawing.Size(253, 23);
      this.pmlDocuments.TabIndex = 4;
      // 
      // ptGenBusPostingGroup
      // 
      this.ptGenBusPostingGroup.BackColor = System.Drawing.Color.White;
      this.ptGenBusPostingGroup.DefaultValue = double.NaN;
      this.ptGenBusPostingGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenBusPostingGroup.ForeColor = System.Drawing.Color.Black;
      this.ptGenBusPostingGroup.Location = new System.Drawing.Point(360, 20);
      this.ptGenBusPostingGroup.MaxLength = 15;
      this.ptGenBusPostingGroup.Name = "ptGenBusPostingGroup";
      this.ptGenBusPostingGroup.pColor = System.Drawing.Color.White;
      this.ptGenBusPostingGroup.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenBusPostingGroup.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptGenBusPostingGroup.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenBusPostingGroup.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptGenBusPostingGroup.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptGenBusPostingGroup.pText1 = "";
      this.ptGenBusPostingGroup.pText2 = "";
      this.ptGenBusPostingGroup.pText3 = "";
      this.ptGenBusPostingGroup.pType = TEditType.etText;
      this.ptGenBusPostingGroup.Size = new System.Drawing.Size(151, 22);
      this.ptGenBusPostingGroup.TabIndex = 1;
      this.ptGenBusPostingGroup.Value = "";
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(360, 2);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(152, 15);
      this.pLabel2.TabIndex = 33;
      this.pLabel2.Text = "Business posting group";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // pToolStrip2
      // 
      this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
      this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
      this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbtToolTagStructAdm});
      this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
      this.pToolStrip2.Location = new System.Drawing.Point(336, 22);
      this.pToolStrip2.Name = "pToolStrip2";
      this.pToolStrip2.Size = new System.Drawing.Size(21, 25);
      this.pToolStrip2.TabIndex = 87;
      this.pToolStrip2.Text = "pToolStrip2";
      // 
      // pbtToolTagStructAdm
      // 
      this.pbtToolTagStructAdm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.pbtToolTagStructAdm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtkIns,
            this.tbtkDel});
      this.pbtToolTagStructAdm.Image = ((System.Drawing.Image)(resources.GetObject("pbtToolTagStructAdm.Image")));
      this.pbtToolTagStructAdm.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.pbtToolTagStructAdm.Name = "pbtToolTagStructAdm";
      this.pbtToolTagStructAdm.ShowDropDownArrow = false;
      this.pbtToolTagStructAdm.Size = new System.Drawing.Size(19, 20);
      this.pbtToolTagStructAdm.DropDownOpening += new System.EventHandler(this.pbtToolTagStructAdm_DropDownOpening);
      // 
      // tbtkIns
      // 
      this.tbtkIns.Image = ((System.Drawing.Image)(resources.GetObject("tbtkIns.Image")));
      this.tbtkIns.Name = "tbtkIns";
      this.tbtkIns.Size = new System.Drawing.Size(98, 22);
      this.tbtkIns.Text = "Add";
      this.tbtkIns.Click += new System.EventHandler(this.tbtkIns_Click);
      // 
      // tbtkDel
      // 
      this.tbtkDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtkDel.Image")));
      this.tbtkDel.Name = "tbtkDel";
      this.tbtkDel.Size = new System.Drawing.Size(98, 22);
      this.tbtkDel.Text = "Delete";
      this.tbtkDel.Click += new System.EventHandler(this.tbtkDel_Click);
      // 
      // pmlTagStruct
      // 
      this.pmlTagStruct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pmlTagStruct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pmlTagStruct.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pmlTagStruct.columnNames")));
      this.pmlTagStruct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.pmlTagStruct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pmlTagStruct.FormattingEnabled = true;
      this.pmlTagStruct.Location = new System.Drawing.Point(7, 19);
      this.pmlTagStruct.Name = "pmlTagStruct";
      this.pmlTagStruct.Size = new System.Drawing.Size(325, 23);
      this.pmlTagStruct.TabIndex = 0;
      this.pmlTagStruct.SelectedIndexChanged += new System.EventHandler(this.pmlTagStruct_SelectedIndexChanged);
      // 
      // pLabel22
      // 
      this.pLabel22.Int1 = 0;
      this.pLabel22.Location = new System.Drawing.Point(8, 4);
      this.pLabel22.Name = "pLabel22";
      this.pLabel22.pText1 = "";
      this.pLabel22.pText2 = "";
      this.pLabel22.pText3 = "";
      this.pLabel22.Size = new System.Drawing.Size(150, 15);
      this.pLabel22.TabIndex = 13;
      this.pLabel22.Text = "Customer, purchase number";
      this.pLabel22.UseCompatibleTextRendering = true;
      // 
      // pPanelLRO27
      // 
      this.pPanelLRO27.BackColor = System.Drawing.Color.Gray;
      this.pPanelLRO27.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pPanelLRO27.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelLRO27.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelLRO27.Location = new System.Drawing.Point(0, 131);
      this.pPanelLRO27.Name = "pPanelLRO27";
      this.pPanelLRO27.Size = new System.Drawing.Size(1145, 1);
      this.pPanelLRO27.TabIndex = 52;
      // 
      // ptDELADV
      // 
      this.ptDELADV.BackColor = System.Drawing.Color.White;
      this.ptDELADV.DefaultValue = double.NaN;
      this.ptDELADV.Enabled = false;
      this.ptDELADV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptDELADV.ForeColor = System.Drawing.Color.OrangeRed;
      this.ptDELADV.Location = new System.Drawing.Point(25, 54);
      this.ptDELADV.MaxLength = 20;
      this.ptDELADV.Multiline = true;
      this.ptDELADV.Name = "ptDELADV";
      this.ptDELADV.pColor = System.Drawing.Color.White;
      this.ptDELADV.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptDELADV.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptDELADV.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptDELADV.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptDELADV.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ptDELADV.pText1 = "";
      this.ptDELADV.pText2 = "";
      this.ptDELADV.pText3 = "";
      this.ptDELADV.pType = TEditType.etText;
      this.ptDELADV.Size = new System.Drawing.Size(78, 42);
      this.ptDELADV.TabIndex = 3;
      this.ptDELADV.Value = "";
      this.ptDELADV.Visible = false;
      // 
      // pPanel7
      // 
      this.pPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.pPanel7.Controls.Add(this.pNoSeries1);
      this.pPanel7.Controls.Add(this.pBarCode1);
      this.pPanel7.Controls.Add(this.pbtCreateShowOrder);
      this.pPanel7.Controls.Add(this.pPanelLine3);
      this.pPanel7.Controls.Add(this.pPanel6);
      this.pPanel7.Controls.Add(this.pPanelLine4);
      this.pPanel7.Controls.Add(this.pLabel26);
      this.pPanel7.Controls.Add(this.pTextSearch3);
      this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel7.Location = new System.Drawing.Point(0, 0);
      this.pPanel7.Name = "pPanel7";
      this.pPanel7.Size = new System.Drawing.Size(1145, 90);
      this.pPanel7.TabIndex = 0;
      // 
      // pNoSeries1
      // 
      this.pNoSeries1.Location = new System.Drawing.Point(14, 40);
      this.pNoSeries1.Name = "pNoSeries1";
      this.pNoSeries1.Size = new System.Drawing.Size(371, 43);
      this.pNoSeries1.TabIndex = 0;
      // 
      // pBarCode1
      // 
      this.pBarCode1.BackColor = System.Drawing.Color.White;
      this.pBarCode1.Location = new System.Drawing.Point(755, 39);
      this.pBarCode1.Name = "pBarCode1";
      this.pBarCode1.Size = new System.Drawing.Size(241, 42);
      this.pBarCode1.TabIndex = 83;
      // 
      // pbtCreateShowOrder
      // 
      this.pbtCreateShowOrder.BackColor = System.Drawing.Color.Transparent;
      this.pbtCreateShowOrder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pbtCreateShowOrder.Checked = false;
      this.pbtCreateShowOrder.Down = false;
      this.pbtCreateShowOrder.FlatAppearance.BorderSize = 0;
      this.pbtCreateShowOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pbtCreateShowOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pbtCreateShowOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pbtCreateShowOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pbtCreateShowOrder.FormNameToStart = "";
      this.pbtCreateShowOrder.Image = ((System.Drawing.Image)(resources.GetObject("pbtCreateShowOrder.Image")));
      this.pbtCreateShowOrder.Location = new System.Drawing.Point(391, 58);
      this.pbtCreateShowOrder.Name = "pbtCreateShowOrder";
      this.pbtCreateShowOrder.RightName = "";
      this.pbtCreateShowOrder.Size = new System.Drawing.Size(18, 23);
      this.pbtCreateShowOrder.TabIndex = 82;
      this.pbtCreateShowOrder.TabStop = false;
      this.pbtCreateShowOrder.UseVisualStyleBackColor = true;
      this.pbtCreateShowOrder.Click += new System.EventHandler(this.pbtCreateShowOrder_Click);
      // 
      // pPanelLine3
      // 
      this.pPanelLine3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pPanelLine3.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanelLine3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelLine3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelLine3.Location = new System.Drawing.Point(0, 33);
      this.pPanelLine3.Name = "pPanelLine3";
      this.pPanelLine3.Size = new System.Drawing.Size(1145, 1);
      this.pPanelLine3.TabIndex = 79;
      // 
      // pPanel6
      // 
      this.pPanel6.Controls.Add(this.pTableLayoutPanel1);
      this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel6.Gradient = true;
      this.pPanel6.GradientEndColor = System.Drawing.Color.Indigo;
      this.pPanel6.GradientStartColor = System.Drawing.Color.GhostWhite;
      this.pPanel6.Location = new System.Drawing.Point(0, 0);
      this.pPanel6.Name = "pPanel6";
      this.pPanel6.Size = new System.Drawing.Size(1145, 33);
      this.pPanel6.TabIndex = 78;
      // 
      // pTableLayoutPanel1
      // 
      this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.pTableLayoutPanel1.ColumnCount = 7;
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.pTableLayoutPanel1.Controls.Add(this.pLabel61, 5, 0);
      this.pTableLayoutPanel1.Controls.Add(this.pLabel60, 6, 0);
      this.pTableLayoutPanel1.Controls.Add(this.pLabel9, 4, 0);
      this.pTableLayoutPanel1.Controls.Add(this.plGenPosting, 3, 0);
      this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
      this.pTableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
      this.pTableLayoutPanel1.RowCount = 1;
      this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.pTableLayoutPanel1.Size = new System.Drawing.Size(1145, 33);
      this.pTableLayoutPanel1.TabIndex = 0;
      // 
      // pLabel61
      // 
      this.pLabel61.AutoSize = true;
      this.pLabel61.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel61.ForeColor = System.Drawing.Color.White;
      this.pLabel61.Int1 = 0;
      this.pLabel61.Location = new System.Drawing.Point(259, 3);
      this.pLabel61.Name = "pLabel61";
      this.pLabel61.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pLabel61.pText1 = "";
      this.pLabel61.pText2 = "";
      this.pLabel61.pText3 = "";
      this.pLabel61.Size = new System.Drawing.Size(93, 30);
      this.pLabel61.TabIndex = 8;
      this.pLabel61.Text = "Loose Goods";
      this.pLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel61.UseCompatibleTextRendering = true;
      // 
      // pLabel60
      // 
      this.pLabel60.AutoSize = true;
      this.pLabel60.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel60.ForeColor = System.Drawing.Color.White;
      this.pLabel60.Int1 = 0;
      this.pLabel60.Location = new System.Drawing.Point(358, 3);
      this.pLabel60.Name = "pLabel60";
      this.pLabel60.pText1 = "";
      this.pLabel60.pText2 = "";
      this.pLabel60.pText3 = "";
      this.pLabel60.Size = new System.Drawing.Size(784, 30);
      this.pLabel60.TabIndex = 9;
      this.pLabel60.Text = "Loose Goods";
      this.pLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel60.UseCompatibleTextRendering = true;
      // 
      // pLabel9
      // 
      this.pLabel9.AutoSize = true;
      this.pLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel9.ForeColor = System.Drawing.Color.White;
      this.pLabel9.Int1 = 0;
      this.pLabel9.Location = new System.Drawing.Point(126, 3);
      this.pLabel9.Name = "pLabel9";
      this.pLabel9.pText1 = "";
      this.pLabel9.pText2 = "";
      this.pLabel9.pText3 = "";
      this.pLabel9.Size = new System.Drawing.Size(127, 30);
      this.pLabel9.TabIndex = 7;
      this.pLabel9.Text = "Loose Goods";
      this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel9.UseCompatibleTextRendering = true;
      // 
      // plGenPosting
      // 
      this.plGenPosting.AutoSize = true;
      this.plGenPosting.Dock = System.Windows.Forms.DockStyle.Fill;
      this.plGenPosting.ForeColor = System.Drawing.Color.White;
      this.plGenPosting.Int1 = 0;
      this.plGenPosting.Location = new System.Drawing.Point(6, 3);
      this.plGenPosting.Name = "plGenPosting";
      this.plGenPosting.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.plGenPosting.pText1 = "";
      this.plGenPosting.pText2 = "";
      this.plGenPosting.pText3 = "";
      this.plGenPosting.Size = new System.Drawing.Size(114, 30);
      this.plGenPosting.TabIndex = 6;
      this.plGenPosting.Text = "Transaction type";
      this.plGenPosting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.plGenPosting.UseCompatibleTextRendering = true;
      // 
      // pPanelLine4
      // 
      this.pPanelLine4.BackColor = System.Drawing.Color.Gray;
      this.pPanelLine4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pPanelLine4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelLine4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelLine4.Location = new System.Drawing.Point(0, 89);
      this.pPanelLine4.Name = "pPanelLine4";
      this.pPanelLine4.Size = new System.Drawing.Size(1145, 1);
      this.pPanelLine4.TabIndex = 12;
      // 
      // pLabel26
      // 
      this.pLabel26.Int1 = 0;
      this.pLabel26.Location = new System.Drawing.Point(424, 41);
      this.pLabel26.Name = "pLabel26";
      this.pLabel26.pText1 = "";
      this.pLabel26.pText2 = "";
      this.pLabel26.pText3 = "";
      this.pLabel26.Size = new System.Drawing.Size(132, 15);
      this.pLabel26.TabIndex = 7;
      this.pLabel26.Text = "Search";
      this.pLabel26.UseCompatibleTextRendering = true;
      // 
      // pTextSearch3
      // 
      this.pTextSearch3.BackColor = System.Drawing.Color.White;
      this.pTextSearch3.DefaultValue = double.NaN;
      this.pTextSearch3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextSearch3.ForeColor = System.Drawing.Color.OrangeRed;
      this.pTextSearch3.Location = new System.Drawing.Point(424, 59);
      this.pTextSearch3.MaxLength = 30;
      this.pTextSearch3.Name = "pTextSearch3";
      this.pTextSearch3.pColor = System.Drawing.Color.White;
      this.pTextSearch3.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextSearch3.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextSearch3.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextSearch3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.pTextSearch3.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.pTextSearch3.pText1 = "";
      this.pTextSearch3.pText2 = "";
      this.pTextSearch3.pText3 = "";
      this.pTextSearch3.pType = TEditType.etText;
      this.pTextSearch3.Size = new System.Drawing.Size(138, 22);
      this.pTextSearch3.TabIndex = 1;
      this.pTextSearch3.Value = "";
      // 
      // pbtSearch
      // 
      this.pbtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtSearch.Image = global::ima.Properties.Resources.Document_Web;
      this.pbtSearch.Location = new System.Drawing.Point(763, 35);
      this.pbtSearch.Name = "pbtSearch";
      this.pbtSearch.Size = new System.Drawing.Size(171, 28);
      this.pbtSearch.TabIndex = 79;
      this.pbtSearch.Text = "Show order";
      this.pbtSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.pbtSearch.UseVisualStyleBackColor = true;
      this.pbtSearch.Click += new System.EventHandler(this.pbtSearch_Click);
      // 
      // pbtRestart
      // 
      this.pbtRestart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtRestart.Image = ((System.Drawing.Image)(resources.GetObject("pbtRestart.Image")));
      this.pbtRestart.Location = new System.Drawing.Point(628, 35);
      this.pbtRestart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
      this.pbtRestart.Name = "pbtRestart";
      this.pbtRestart.Size = new System.Drawing.Size(129, 28);
      this.pbtRestart.TabIndex = 77;
      this.pbtRestart.Text = "Ale&Done";
      this.pbtRestart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.pbtRestart.UseVisualStyleBackColor = true;
      this.pbtRestart.Click += new System.EventHandler(this.pbtRestart_Click);
      // 
      // pbtTransDocs
      // 
      this.pbtTransDocs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtTransDocs.Image = global::ima.Properties.Resources.finalize;
      this.pbtTransDocs.Location = new System.Drawing.Point(650, 5);
      this.pbtTransDocs.Name = "pbtTransDocs";
      this.pbtTransDocs.Size = new System.Drawing.Size(284, 28);
      this.pbtTransDocs.TabIndex = 78;
      this.pbtTransDocs.Text = "Open Order";
      this.pbtTransDocs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.pbtTransDocs.UseVisualStyleBackColor = true;
      this.pbtTransDocs.Click += new System.EventHandler(this.pbtPreOrders_Click);
      // 
      // pbtcopydoc
      // 
      this.pbtcopydoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtcopydoc.Location = new System.Drawing.Point(40, 5);
      this.pbtcopydoc.Name = "pbtcopydoc";
      this.pbtcopydoc.Size = new System.Drawing.Size(81, 28);
      this.pbtcopydoc.TabIndex = 80;
      this.pbtcopydoc.Text = "Copy";
      this.pbtcopydoc.UseVisualStyleBackColor = true;
      this.pbtcopydoc.Visible = false;
      this.pbtcopydoc.Click += new System.EventHandler(this.pbtcopydoc_Click);
      // 
      // pbtdelete
      // 
      this.pbtdelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtdelete.Location = new System.Drawing.Point(419, 35);
      this.pbtdelete.Name = "pbtdelete";
      this.pbtdelete.Size = new System.Drawing.Size(203, 28);
      this.pbtdelete.TabIndex = 81;
      this.pbtdelete.Text = "Delete";
      this.pbtdelete.UseVisualStyleBackColor = true;
      this.pbtdelete.Click += new System.EventHandler(this.pbtdelete_Click);
      // 
      // pbtOrderStock
      // 
      this.pbtOrderStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtOrderStock.Image = global::ima.Properties.Resources.Edit_Text_Document_Add;
      this.pbtOrderStock.Location = new System.Drawing.Point(419, 5);
      this.pbtOrderStock.Name = "pbtOrderStock";
      this.pbtOrderStock.Size = new System.Drawing.Size(226, 28);
      this.pbtOrderStock.TabIndex = 82;
      this.pbtOrderStock.Text = "Full/OrderStock, Popup";
      this.pbtOrderStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.pbtOrderStock.UseVisualStyleBackColor = true;
      this.pbtOrderStock.Click += new System.EventHandler(this.pbtOrders_Click);
      // 
      // pbtPostOrder
      // 
      this.pbtPostOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtPostOrder.Image = global::ima.Properties.Resources.equalization_reg;
      this.pbtPostOrder.Location = new System.Drawing.Point(258, 5);
      this.pbtPostOrder.Name = "pbtPostOrder";
      this.pbtPostOrder.Size = new System.Drawing.Size(155, 28);
      this.pbtPostOrder.TabIndex = 83;
      this.pbtPostOrder.Text = "Popup trans docs";
      this.pbtPostOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.pbtPostOrder.UseVisualStyleBackColor = true;
      this.pbtPostOrder.Click += new System.EventHandler(this.pbtOrderTrans);
      // 
      // pbtReOpenOrder
      // 
      this.pbtReOpenOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pbtReOpenOrder.Image = global::ima.Properties.Resources.Refresh;
      this.pbtReOpenOrder.Location = new System.Drawing.Point(258, 35);
      this.pbtReOpenOrder.Name = "pbtReOpenOrder";
      this.pbtReOpenOrder.Size = new System.Drawing.Size(155, 28);
      this.pbtReOpenOrder.TabIndex = 84;
      this.pbtReOpenOrder.Text = "ReOpenOrder";
      this.pbtReOpenOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.pbtReOpenOrder.UseVisualStyleBackColor = true;
      this.pbtReOpenOrder.Click += new System.EventHandler(this.pbtReOpenOrder_Click);
      // 
      // FrmSalesOrderLarge
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1145, 672);
      this.ControlBox = true;
      this.Controls.Add(this.pPanel2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "FrmSalesOrderLarge";
      this.SaveSettings = true;
      this.Text = "Sales Orders";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSalesOrder_FormClosing);
      this.Load += new System.EventHandler(this.FrmSalesOrder_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSalesOrder_KeyDown);
      this.Controls.SetChildIndex(this.pPanel2, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
      this.pPanel14.ResumeLayout(false);
      this.pTableLayoutPanel5.ResumeLayout(false);
      this.pTableLayoutPanel5.PerformLayout();
      this.pTableLayoutPanel3.ResumeLayout(false);
      this.pTableLayoutPanel3.PerformLayout();
      this.pTableLayoutPanel4.ResumeLayout(false);
      this.pTableLayoutPanel4.PerformLayout();
      this.pPanelTop.ResumeLayout(false);
      this.pPanelToolbar.ResumeLayout(false);
      this.pPanelToolbar.PerformLayout();
      this.pToolStrip1.ResumeLayout(false);
      this.pToolStrip1.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.pPanel5.ResumeLayout(false);
      this.pPanel5.PerformLayout();
      this.pPanel8.ResumeLayout(false);
      this.pPanel8.PerformLayout();
      this.pToolStrip2.ResumeLayout(false);
      this.pToolStrip2.PerformLayout();
      this.pPanel7.ResumeLayout(false);
      this.pPanel7.PerformLayout();
      this.pPanel6.ResumeLayout(false);
      this.pTableLayoutPanel1.ResumeLayout(false);
      this.pTableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
