/*
 * Lays out the stock dialog. The top panel holds item, store, price and balance fields with
 * disabled flag boxes. The left menu has navigation labels and an inventory date. Two tab pages
 * show movements, and serials beside their tests.
 */
using System;
using pComponents;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using Utils;
using DatabaseUtils;
using FastReport;
using pCommon;
using System.Drawing;

namespace ima
{
    public partial class dlgStock : Repository.dlgLeftMenuBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.ePrice = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.eBalance = new pComponents.pTextBox();
            this.tabStock = new pComponents.pTabControl();
            this.tabHead = new System.Windows.Forms.TabPage();
            this.pPanel5 = new pComponents.pPanel();
            this.grdMovements = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel11 = new pComponents.pPanel();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.tabSerial = new System.Windows.Forms.TabPage();
            this.pPanel4 = new pComponents.pPanel();
            this.grdSerials = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.btnPhotos = new System.Windows.Forms.ToolStripButton();
            this.btnSerialPDFs = new System.Windows.Forms.ToolStripButton();
            this.btnSeePhoto = new System.Windows.Forms.ToolStripButton();
            this.pPanel6 = new pComponents.pPanel();
            this.pLabel7 = new pComponents.pLabel();
            this.pSplitter2 = new pComponents.pSplitter();
            this.pPanel2 = new pComponents.pPanel();
            this.grdSerialTests = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.btnInsertTest = new System.Windows.Forms.ToolStripButton();
            this.btnCopyTest = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteTest = new System.Windows.Forms.ToolStripButton();
            this.pPanel7 = new pComponents.pPanel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.eStockItem = new pComponents.pTextBox();
            this.eStoreNo = new pComponents.pTextBox();
            this.chActive = new pComponents.pCheckBox();
            this.chBlocked = new pComponents.pCheckBox();
            this.chSerial = new pComponents.pCheckBox();
            this.lblInventDateT = new pComponents.pLabel();
            this.pDateTimePicker = new pComponents.pSpecialDateTimePicker();
            this.lblBalanceSerialT = new pComponents.pLabel();
            this.eBalanceSerial = new pComponents.pTextBox();
            this.lblPriceQtyT = new pComponents.pLabel();
            this.ePriceQty = new pComponents.pTextBox();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tabStock.SuspendLayout();
            this.tabHead.SuspendLayout();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovements)).BeginInit();
            this.pPanel11.SuspendLayout();
            this.tabSerial.SuspendLayout();
            this.pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerials)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSerialTests)).BeginInit();
            this.pToolStrip2.SuspendLayout();
            this.pPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pDateTimePicker);
            this.pnlLeftMenu.Controls.Add(this.lblInventDateT);
            this.pnlLeftMenu.Controls.Add(this.pLabel6);
            this.pnlLeftMenu.Controls.Add(this.pLabel5);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 567);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel6, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblInventDateT, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pDateTimePicker, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblPriceQtyT);
            this.pnlTop.Controls.Add(this.ePriceQty);
            this.pnlTop.Controls.Add(this.lblBalanceSerialT);
            this.pnlTop.Controls.Add(this.eBalanceSerial);
            this.pnlTop.Controls.Add(this.chSerial);
            this.pnlTop.Controls.Add(this.chBlocked);
            this.pnlTop.Controls.Add(this.chActive);
            this.pnlTop.Controls.Add(this.eStoreNo);
            this.pnlTop.Controls.Add(this.eStockItem);
            this.pnlTop.Controls.Add(this.pLabel4);
            this.pnlTop.Controls.Add(this.pLabel1);
            this.pnlTop.Controls.Add(this.eBalance);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.ePrice);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Size = new System.Drawing.Size(754, 145);
            this.pnlTop.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlTop.Controls.SetChildIndex(this.ePrice, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlTop.Controls.SetChildIndex(this.eBalance, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlTop.Controls.SetChildIndex(this.eStockItem, 0);
            this.pnlTop.Controls.SetChildIndex(this.eStoreNo, 0);
            this.pnlTop.Controls.SetChildIndex(this.chActive, 0);
            this.pnlTop.Controls.SetChildIndex(this.chBlocked, 0);
            this.pnlTop.Controls.SetChildIndex(this.chSerial, 0);
            this.pnlTop.Controls.SetChildIndex(this.eBalanceSerial, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblBalanceSerialT, 0);
            this.pnlTop.Controls.SetChildIndex(this.ePriceQty, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblPriceQtyT, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tabStock);
            this.pnlCenter.Location = new System.Drawing.Point(200, 147);
            this.pnlCenter.Size = new System.Drawing.Size(754, 419);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 433);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 567);
            this.pPanel1.Size = new System.Drawing.Size(954, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(754, 1);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.GridColor = System.Drawing.Color.White;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "img0");
            this.imlGridMenu.Images.SetKeyName(1, "img1");
            this.imlGridMenu.Images.SetKeyName(2, "img2");
            this.imlGridMenu.Images.SetKeyName(3, "img3");
            this.imlGridMenu.Images.SetKeyName(4, "img4");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(17, 4);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(121, 15);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "eCode";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(424, 4);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(121, 15);
            this.pLabel2.TabIndex = 2;
            this.pLabel2.Text = "Store No";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(15, 51);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(121, 15);
            this.pLabel3.TabIndex = 2;
            this.pLabel3.Text = "Price";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // ePrice
            // 
            this.ePrice.BackColor = System.Drawing.Color.White;
            this.ePrice.DefaultValue = double.NaN;
            this.ePrice.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ePrice.Location = new System.Drawing.Point(15, 69);
            this.ePrice.MaxLength = 100;
            this.ePrice.Name = "ePrice";
            this.ePrice.pAllowNegative = false;
            this.ePrice.pColor = System.Drawing.Color.White;
            this.ePrice.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.ePrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ePrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.ePrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ePrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.ePrice.pText1 = "";
            this.ePrice.pText2 = "";
            this.ePrice.pText3 = "";
            this.ePrice.pType = TEditType.etFloat;
            this.ePrice.Size = new System.Drawing.Size(150, 22);
            this.ePrice.TabIndex = 2;
            this.ePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ePrice.Value = null;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(15, 98);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(150, 15);
            this.pLabel4.TabIndex = 2;
            this.pLabel4.Text = "Balance";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // eBalance
            // 
            this.eBalance.BackColor = System.Drawing.Color.White;
            this.eBalance.DefaultValue = double.NaN;
            this.eBalance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.eBalance.Location = new System.Drawing.Point(15, 116);
            this.eBalance.MaxLength = 100;
            this.eBalance.Name = "eBalance";
            this.eBalance.pAllowNegative = false;
            this.eBalance.pColor = System.Drawing.Color.White;
            this.eBalance.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.eBalance.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eBalance.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.eBalance.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eBalance.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.eBalance.pText1 = "";
            this.eBalance.pText2 = "";
            this.eBalance.pText3 = "";
            this.eBalance.pType = TEditType.etFloat;
            this.eBalance.Size = new System.Drawing.Size(150, 22);
            this.eBalance.TabIndex = 3;
            this.eBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.eBalance.Value = null;
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.tabHead);
            this.tabStock.Controls.Add(this.tabSerial);
            this.tabStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStock.Location = new System.Drawing.Point(0, 0);
            this.tabStock.Name = "tabStock";
            this.tabStock.SelectedIndex = 0;
            this.tabStock.Size = new System.Drawing.Size(754, 419);
            this.tabStock.TabIndex = 0;
            // 
            // tabHead
            // 
            this.tabHead.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabHead.Controls.Add(this.pPanel5);
            this.tabHead.Controls.Add(this.pPanel11);
            this.tabHead.Location = new System.Drawing.Point(4, 24);
            this.tabHead.Name = "tabHead";
            this.tabHead.Padding = new System.Windows.Forms.Padding(3);
            this.tabHead.Size = new System.Drawing.Size(746, 391);
            this.tabHead.TabIndex = 1;
            this.tabHead.Text = "Movements";
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.Silver;
            this.pPanel5.Controls.Add(this.grdMovements);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(3, 33);
            this.pPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel5.Size = new System.Drawing.Size(740, 355);
            this.pPanel5.TabIndex = 108;
            // 
            // grdMovements
            // 
            this.grdMovements.AllowUserToAddRows = false;
            this.grdMovements.AllowUserToDeleteRows = false;
            this.grdMovements.AllowUserToResizeRows = false;
            this.grdMovements.BackgroundColor = System.Drawing.Color.Silver;
            this.grdMovements.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMovements.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMovements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMovements.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMovements.DisplayBlobRectangle = true;
            this.grdMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMovements.GridColor = System.Drawing.Color.White;
            this.grdMovements.GridSettings = this.grsWhite;
            this.grdMovements.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMovements.HiddenFields")));
            this.grdMovements.HideFieldsSetAsHidden = true;
            this.grdMovements.Language = null;
            this.grdMovements.Location = new System.Drawing.Point(1, 1);
            this.grdMovements.MenuImageList = null;
            this.grdMovements.MultiSelect = false;
            this.grdMovements.Name = "grdMovements";
            this.grdMovements.NoOrderFields = "";
            this.grdMovements.OrderingColumnDiffColor = true;
            this.grdMovements.ReadOnly = true;
            this.grdMovements.RowHeadersWidth = 25;
            this.grdMovements.RowTemplate.Height = 17;
            this.grdMovements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMovements.ShowChecks = false;
            this.grdMovements.ShowColProp = true;
            this.grdMovements.ShowExport = true;
            this.grdMovements.ShowZeros = true;
            this.grdMovements.Size = new System.Drawing.Size(738, 353);
            this.grdMovements.StandardTab = true;
            this.grdMovements.TabIndex = 104;
            this.grdMovements.WrapTitle = false;
            this.grdMovements.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdMovements_pOnPropChangeClick);
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.Silver;
            this.pPanel11.Controls.Add(this.pToolStrip3);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(3, 3);
            this.pPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pPanel11.Size = new System.Drawing.Size(740, 30);
            this.pPanel11.TabIndex = 107;
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolStrip3.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Location = new System.Drawing.Point(1, 1);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Size = new System.Drawing.Size(738, 29);
            this.pToolStrip3.TabIndex = 0;
            this.pToolStrip3.Text = "pToolStrip1";
            // 
            // tabSerial
            // 
            this.tabSerial.Controls.Add(this.pPanel4);
            this.tabSerial.Controls.Add(this.pSplitter2);
            this.tabSerial.Controls.Add(this.pPanel2);
            this.tabSerial.Location = new System.Drawing.Point(4, 24);
            this.tabSerial.Name = "tabSerial";
            this.tabSerial.Padding = new System.Windows.Forms.Padding(3);
            this.tabSerial.Size = new System.Drawing.Size(746, 391);
            this.tabSerial.TabIndex = 2;
            this.tabSerial.Text = "Serials";
            this.tabSerial.UseVisualStyleBackColor = true;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.grdSerials);
            this.pPanel4.Controls.Add(this.pToolStrip1);
            this.pPanel4.Controls.Add(this.pPanel6);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(3, 3);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(397, 385);
            this.pPanel4.TabIndex = 106;
            // 
            // grdSerials
            // 
            this.grdSerials.AllowUserToAddRows = false;
            this.grdSerials.AllowUserToDeleteRows = false;
            this.grdSerials.AllowUserToResizeRows = false;
            this.grdSerials.BackgroundColor = System.Drawing.Color.Silver;
            this.grdSerials.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSerials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSerials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSerials.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdSerials.DisplayBlobRectangle = true;
            this.grdSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerials.GridColor = System.Drawing.Color.White;
            this.grdSerials.GridSettings = this.grsWhite;
            this.grdSerials.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdSerials.HiddenFields")));
            this.grdSerials.HideFieldsSetAsHidden = true;
            this.grdSerials.Language = null;
            this.grdSerials.Location = new System.Drawing.Point(0, 64);
            this.grdSerials.MenuImageList = null;
            this.grdSerials.MultiSelect = false;
            this.grdSerials.Name = "grdSerials";
            this.grdSerials.NoOrderFields = "";
            this.grdSerials.OrderingColumnDiffColor = true;
            this.grdSerials.ReadOnly = true;
            this.grdSerials.RowHeadersWidth = 25;
            this.grdSerials.RowTemplate.Height = 17;
            this.grdSerials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSerials.ShowChecks = false;
            this.grdSerials.ShowColProp = false;
            this.grdSerials.ShowExport = true;
            this.grdSerials.ShowZeros = true;
            this.grdSerials.Size = new System.Drawing.Size(397, 321);
            this.grdSerials.StandardTab = true;
            this.grdSerials.TabIndex = 105;
            this.grdSerials.WrapTitle = false;
            this.grdSerials.SelectionChanged += new System.EventHandler(this.grdSerials_SelectionChanged);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.AutoSize = false;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPhotos,
            this.btnSerialPDFs,
            this.btnSeePhoto});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 34);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(397, 30);
            this.pToolStrip1.TabIndex = 0;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // btnPhotos
            // 
            this.btnPhotos.Image = global::ima.Properties.Resources.photo_scenery;
            this.btnPhotos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPhotos.Name = "btnPhotos";
            this.btnPhotos.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnPhotos.Size = new System.Drawing.Size(136, 27);
            this.btnPhotos.Text = "Photos";
            this.btnPhotos.Click += new System.EventHandler(this.btnPhotos_Click);
            // 
            // btnSerialPDFs
            // 
            this.btnSerialPDFs.Image = global::ima.Properties.Resources.Document_Web;
            this.btnSerialPDFs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSerialPDFs.Name = "btnSerialPDFs";
            this.btnSerialPDFs.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSerialPDFs.Size = new System.Drawing.Size(121, 27);
            this.btnSerialPDFs.Text = "PDFs";
            this.btnSerialPDFs.Click += new System.EventHandler(this.btnSerialPDFs_Click);
            // 
            // btnSeePhoto
            // 
            this.btnSeePhoto.Image = global::ima.Properties.Resources.serials_enabled;
            this.btnSeePhoto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSeePhoto.Name = "btnSeePhoto";
            this.btnSeePhoto.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSeePhoto.Size = new System.Drawing.Size(118, 27);
            this.btnSeePhoto.Text = "See photo";
            this.btnSeePhoto.Click += new System.EventHandler(this.btnSeePhoto_Click);
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel6.Controls.Add(this.pLabel7);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(397, 34);
            this.pPanel6.TabIndex = 106;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(8, 10);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(96, 19);
            this.pLabel7.TabIndex = 31;
            this.pLabel7.Tag = "1";
            this.pLabel7.Text = "Serials";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pSplitter2
            // 
            this.pSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pSplitter2.Location = new System.Drawing.Point(400, 3);
            this.pSplitter2.Name = "pSplitter2";
            this.pSplitter2.Size = new System.Drawing.Size(4, 385);
            this.pSplitter2.TabIndex = 107;
            this.pSplitter2.TabStop = false;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.grdSerialTests);
            this.pPanel2.Controls.Add(this.pToolStrip2);
            this.pPanel2.Controls.Add(this.pPanel7);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(404, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(339, 385);
            this.pPanel2.TabIndex = 106;
            // 
            // grdSerialTests
            // 
            this.grdSerialTests.AllowUserToAddRows = false;
            this.grdSerialTests.AllowUserToDeleteRows = false;
            this.grdSerialTests.AllowUserToResizeRows = false;
            this.grdSerialTests.BackgroundColor = System.Drawing.Color.Silver;
            this.grdSerialTests.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSerialTests.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSerialTests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSerialTests.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdSerialTests.DisplayBlobRectangle = true;
            this.grdSerialTests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSerialTests.GridColor = System.Drawing.Color.White;
            this.grdSerialTests.GridSettings = this.grs;
            this.grdSerialTests.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdSerialTests.HiddenFields")));
            this.grdSerialTests.HideFieldsSetAsHidden = true;
            this.grdSerialTests.Language = null;
            this.grdSerialTests.Location = new System.Drawing.Point(0, 64);
            this.grdSerialTests.MenuImageList = null;
            this.grdSerialTests.MultiSelect = false;
            this.grdSerialTests.Name = "grdSerialTests";
            this.grdSerialTests.NoOrderFields = "";
            this.grdSerialTests.OrderingColumnDiffColor = true;
            this.grdSerialTests.ReadOnly = true;
            this.grdSerialTests.RowHeadersWidth = 25;
            this.grdSerialTests.RowTemplate.Height = 17;
            this.grdSerialTests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSerialTests.ShowChecks = false;
            this.grdSerialTests.ShowColProp = true;
            this.grdSerialTests.ShowExport = true;
            this.grdSerialTests.ShowZeros = true;
            this.grdSerialTests.Size = new System.Drawing.Size(339, 321);
            this.grdSerialTests.StandardTab = true;
            this.grdSerialTests.TabIndex = 106;
            this.grdSerialTests.WrapTitle = false;
            this.grdSerialTests.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdSerialTests_pOnPropChangeClick);
            this.grdSerialTests.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSerialTests_CellDoubleClick);
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.AutoSize = false;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.Silver;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsertTest,
            this.btnCopyTest,
            this.btnDeleteTest});
            this.pToolStrip2.Location = new System.Drawing.Point(0, 34);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Size = new System.Drawing.Size(339, 30);
            this.pToolStrip2.TabIndex = 1;
            this.pToolStrip2.Text = "pToolStrip1";
            // 
            // btnInsertTest
            // 
            this.btnInsertTest.Image = global::ima.Properties.Resources.document_add;
            this.btnInsertTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsertTest.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.btnInsertTest.Name = "btnInsertTest";
            this.btnInsertTest.Size = new System.Drawing.Size(51, 27);
            this.btnInsertTest.Text = "Insert";
            this.btnInsertTest.Click += new System.EventHandler(this.btnInsertTest_Click);
            // 
            // btnCopyTest
            // 
            this.btnCopyTest.Image = global::ima.Properties.Resources.Edit_new;
            this.btnCopyTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopyTest.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.btnCopyTest.Name = "btnCopyTest";
            this.btnCopyTest.Size = new System.Drawing.Size(47, 27);
            this.btnCopyTest.Text = "Edit";
            this.btnCopyTest.Click += new System.EventHandler(this.btnInsertTest_Click);
            // 
            // btnDeleteTest
            // 
            this.btnDeleteTest.Image = global::ima.Properties.Resources.delete2;
            this.btnDeleteTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteTest.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.btnDeleteTest.Name = "btnDeleteTest";
            this.btnDeleteTest.Size = new System.Drawing.Size(60, 27);
            this.btnDeleteTest.Text = "Delete";
            this.btnDeleteTest.Click += new System.EventHandler(this.btnDeleteTest_Click);
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel7.Controls.Add(this.pLabel8);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(339, 34);
            this.pPanel7.TabIndex = 106;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(6, 10);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(110, 19);
            this.pLabel8.TabIndex = 31;
            this.pLabel8.Tag = "1";
            this.pLabel8.Text = "Tests";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(9, 78);
            this.pLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(165, 31);
            this.pLabel5.TabIndex = 29;
            this.pLabel5.Tag = "0";
            this.pLabel5.Text = "Movements";
            this.pLabel5.UseCompatibleTextRendering = true;
            this.pLabel5.Click += new System.EventHandler(this.tabHead_Click);
            this.pLabel5.MouseEnter += new System.EventHandler(this.navLinks_MouseEnter);
            this.pLabel5.MouseLeave += new System.EventHandler(this.navLinks_MouseLeave);
            // 
            // pLabel6
            // 
            this.pLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 113);
            this.pLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(165, 31);
            this.pLabel6.TabIndex = 30;
            this.pLabel6.Tag = "1";
            this.pLabel6.Text = "Serials";
            this.pLabel6.UseCompatibleTextRendering = true;
            this.pLabel6.Click += new System.EventHandler(this.tabHead_Click);
            this.pLabel6.MouseEnter += new System.EventHandler(this.navLinks_MouseEnter);
            this.pLabel6.MouseLeave += new System.EventHandler(this.navLinks_MouseLeave);
            // 
            // eStockItem
            // 
            this.eStockItem.BackColor = System.Drawing.Color.White;
            this.eStockItem.DefaultValue = double.NaN;
            this.eStockItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.eStockItem.Location = new System.Drawing.Point(15, 22);
            this.eStockItem.Name = "eStockItem";
            this.eStockItem.pColor = System.Drawing.Color.White;
            this.eStockItem.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.eStockItem.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eStockItem.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.eStockItem.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eStockItem.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.eStockItem.pText1 = "";
            this.eStockItem.pText2 = "";
            this.eStockItem.pText3 = "";
            this.eStockItem.pType = TEditType.etText;
            this.eStockItem.Size = new System.Drawing.Size(403, 22);
            this.eStockItem.TabIndex = 4;
            this.eStockItem.Value = "";
            // 
            // eStoreNo
            // 
            this.eStoreNo.BackColor = System.Drawing.Color.White;
            this.eStoreNo.DefaultValue = double.NaN;
            this.eStoreNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.eStoreNo.Location = new System.Drawing.Point(424, 22);
            this.eStoreNo.Name = "eStoreNo";
            this.eStoreNo.pColor = System.Drawing.Color.White;
            this.eStoreNo.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.eStoreNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eStoreNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.eStoreNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eStoreNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.eStoreNo.pText1 = "";
            this.eStoreNo.pText2 = "";
            this.eStoreNo.pText3 = "";
            this.eStoreNo.pType = TEditType.etText;
            this.eStoreNo.Size = new System.Drawing.Size(231, 22);
            this.eStoreNo.TabIndex = 5;
            this.eStoreNo.Value = "";
            // 
            // chActive
            // 
            this.chActive.Enabled = false;
            this.chActive.Location = new System.Drawing.Point(501, 58);
            this.chActive.Name = "chActive";
            this.chActive.Size = new System.Drawing.Size(232, 17);
            this.chActive.TabIndex = 6;
            this.chActive.Text = "isActive";
            this.chActive.UseVisualStyleBackColor = true;
            // 
            // chBlocked
            // 
            this.chBlocked.Enabled = false;
            this.chBlocked.Location = new System.Drawing.Point(501, 79);
            this.chBlocked.Name = "chBlocked";
            this.chBlocked.Size = new System.Drawing.Size(232, 17);
            this.chBlocked.TabIndex = 7;
            this.chBlocked.Text = "isBlocked";
            this.chBlocked.UseVisualStyleBackColor = true;
            // 
            // chSerial
            // 
            this.chSerial.Enabled = false;
            this.chSerial.Location = new System.Drawing.Point(501, 101);
            this.chSerial.Name = "chSerial";
            this.chSerial.Size = new System.Drawing.Size(232, 17);
            this.chSerial.TabIndex = 8;
            this.chSerial.Text = "isSerial";
            this.chSerial.UseVisualStyleBackColor = true;
            // 
            // lblInventDateT
            // 
            this.lblInventDateT.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblInventDateT.Int1 = 0;
            this.lblInventDateT.Location = new System.Drawing.Point(12, 12);
            this.lblInventDateT.Name = "lblInventDateT";
            this.lblInventDateT.pText1 = "";
            this.lblInventDateT.pText2 = "";
            this.lblInventDateT.pText3 = "";
            this.lblInventDateT.Size = new System.Drawing.Size(182, 15);
            this.lblInventDateT.TabIndex = 31;
            this.lblInventDateT.Text = "Invent date";
            this.lblInventDateT.UseCompatibleTextRendering = true;
            // 
            // pDateTimePicker
            // 
            this.pDateTimePicker.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pDateTimePicker.Enabled = false;
            this.pDateTimePicker.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pDateTimePicker.Location = new System.Drawing.Point(12, 32);
            this.pDateTimePicker.Name = "pDateTimePicker";
            this.pDateTimePicker.Size = new System.Drawing.Size(121, 20);
            this.pDateTimePicker.TabIndex = 32;
            this.pDateTimePicker.UseShortTimeFormat = false;
            this.pDateTimePicker.Value = -1;
            // 
            // lblBalanceSerialT
            // 
            this.lblBalanceSerialT.Int1 = 0;
            this.lblBalanceSerialT.Location = new System.Drawing.Point(171, 98);
            this.lblBalanceSerialT.Name = "lblBalanceSerialT";
            this.lblBalanceSerialT.pText1 = "";
            this.lblBalanceSerialT.pText2 = "";
            this.lblBalanceSerialT.pText3 = "";
            this.lblBalanceSerialT.Size = new System.Drawing.Size(150, 15);
            this.lblBalanceSerialT.TabIndex = 9;
            this.lblBalanceSerialT.Text = "BalanceSerial";
            this.lblBalanceSerialT.UseCompatibleTextRendering = true;
            // 
            // eBalanceSerial
            // 
            this.eBalanceSerial.BackColor = System.Drawing.Color.White;
            this.eBalanceSerial.DefaultValue = double.NaN;
            this.eBalanceSerial.Font = new System.Drawing.Font("Tahoma", 9F);
            this.eBalanceSerial.Location = new System.Drawing.Point(171, 116);
            this.eBalanceSerial.MaxLength = 100;
            this.eBalanceSerial.Name = "eBalanceSerial";
            this.eBalanceSerial.pAllowNegative = false;
            this.eBalanceSerial.pColor = System.Drawing.Color.White;
            this.eBalanceSerial.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.eBalanceSerial.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eBalanceSerial.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.eBalanceSerial.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eBalanceSerial.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.eBalanceSerial.pText1 = "";
            this.eBalanceSerial.pText2 = "";
            this.eBalanceSerial.pText3 = "";
            this.eBalanceSerial.pType = TEditType.etFloat;
            this.eBalanceSerial.Size = new System.Drawing.Size(150, 22);
            this.eBalanceSerial.TabIndex = 10;
            this.eBalanceSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.eBalanceSerial.Value = null;
            // 
            // lblPriceQtyT
            // 
            this.lblPriceQtyT.Int1 = 0;
            this.lblPriceQtyT.Location = new System.Drawing.Point(325, 98);
            this.lblPriceQtyT.Name = "lblPriceQtyT";
            this.lblPriceQtyT.pText1 = "";
            this.lblPriceQtyT.pText2 = "";
            this.lblPriceQtyT.pText3 = "";
            this.lblPriceQtyT.Size = new System.Drawing.Size(150, 15);
            this.lblPriceQtyT.TabIndex = 11;
            this.lblPriceQtyT.Text = "PriceQty";
            this.lblPriceQtyT.UseCompatibleTextRendering = true;
            // 
            // ePriceQty
            // 
            this.ePriceQty.BackColor = System.Drawing.Color.White;
            this.ePriceQty.DefaultValue = double.NaN;
            this.ePriceQty.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ePriceQty.Location = new System.Drawing.Point(325, 116);
            this.ePriceQty.MaxLength = 100;
            this.ePriceQty.Name = "ePriceQty";
            this.ePriceQty.pAllowNegative = false;
            this.ePriceQty.pColor = System.Drawing.Color.White;
            this.ePriceQty.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.ePriceQty.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ePriceQty.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.ePriceQty.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ePriceQty.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.ePriceQty.pText1 = "";
            this.ePriceQty.pText2 = "";
            this.ePriceQty.pText3 = "";
            this.ePriceQty.pType = TEditType.etFloat;
            this.ePriceQty.Size = new System.Drawing.Size(150, 22);
            this.ePriceQty.TabIndex = 12;
            this.ePriceQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ePriceQty.Value = null;
            // 
            // dlgStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 603);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgStock";
            this.SaveSettings = true;
            this.Text = "Stock";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgStock_FormClosing);
            this.Load += new System.EventHandler(this.dlgStock_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tabStock.ResumeLayout(false);
            this.tabHead.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMovements)).EndInit();
            this.pPanel11.ResumeLayout(false);
            this.pPanel11.PerformLayout();
            this.tabSerial.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSerials)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSerialTests)).EndInit();
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.pPanel7.ResumeLayout(false);
            this.pPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
