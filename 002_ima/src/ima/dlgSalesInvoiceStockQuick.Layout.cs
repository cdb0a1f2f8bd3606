/*
 * Builds the sales invoice dialog's control tree and connects its events to the dialog's handlers.
 * A header panel docked at the top holds a number-series strip (series, internal number, barcode)
 * above a fields area (partner, address, currency, dates, shipping and finance pickers). Below it
 * sits an anchored body panel, which stacks an item toolbar, two note boxes, a read-only full-row
 * grid and a summary strip of three label pairs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using pCommon;
using pComponents;

namespace ima
{
	public partial class dlgSalesInvoiceStockQuick : Repository.dlgBase
	{
		/// <summary>
		/// Each container suspends layout, and the grid gets BeginInit, before any property is set;
		/// both are undone only at the end, so docking is worked out once on final sizes. The sizes
		/// fit together this way: the header is 57 + 187 = 244 high, the body starts at y 244 and
		/// is 409 high, so it ends at 653, where the 36-high button bar begins, and 653 + 36 = 689,
		/// the client height. Each SetChildIndex(x, 0) brings x to the front, so pPanel1 ends up
		/// front-most.
		/// </summary>
		private void InitializeComponent()
		{
          this.components = new System.ComponentModel.Container();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesInvoiceStockQuick));
          this.pPanel2 = new pComponents.pPanel();
          this.pPanel4 = new pComponents.pPanel();
          this.pButton2 = new pComponents.pButton();
          this.cbxUserChange = new pComponents.pMultiColumnCombo();
          this.pToolStrip1 = new pComponents.pToolStrip();
          this.tsbPreview = new System.Windows.Forms.ToolStripDropDownButton();
          this.tsbPayment = new System.Windows.Forms.ToolStripMenuItem();
          this.tsbJobOrderPayment = new System.Windows.Forms.ToolStripMenuItem();
          this.txtAmt = new pComponents.pTextBox();
          this.pLabel1 = new pComponents.pLabel();
          this.pToolButton1 = new pComponents.pToolButton();
          this.pCheckBox1 = new pComponents.pCheckBox();
          this.cbxFinance = new pComponents.pComboBox();
          this.pLabel9 = new pComponents.pLabel();
          this.pLabel6 = new pComponents.pLabel();
          this.pLabel5 = new pComponents.pLabel();
          this.pLabel7 = new pComponents.pLabel();
          this.txtPartnerAddress = new pComponents.pTextBox();
          this.pLabel8 = new pComponents.pLabel();
          this.cmdAddInvoicesFromPosted = new pComponents.pToolButton();
          this.pComboBox1 = new pComponents.pComboBox();
          this.pLabel12 = new pComponents.pLabel();
          this.pLabel13 = new pComponents.pLabel();
          this.cbxShipAddressCode = new pComponents.pMultiColumnCombo();
          this.pPanel6 = new pComponents.pPanel();
          this.dBegin = new pComponents.pSpecialDateTimePicker();
          this.pLabel17 = new pComponents.pLabel();
          this.pLabel18 = new pComponents.pLabel();
          this.dDue = new pComponents.pSpecialDateTimePicker();
          this.dDoc = new pComponents.pSpecialDateTimePicker();
          this.pLabel16 = new pComponents.pLabel();
          this.dLoad = new pComponents.pSpecialDateTimePicker();
          this.pLabel19 = new pComponents.pLabel();
          this.pPanel7 = new pComponents.pPanel();
          this.cbxPartner = new pComponents.pMultiColumnCombo();
          this.txtName1 = new pComponents.pTextBox();
          this.pPanel16 = new pComponents.pPanel();
          this.pLabel20 = new pComponents.pLabel();
          this.ucNoSeries = new ima.UserControls.ucNoSeries();
          this.ucBarCode = new ima.ucBarCode();
          this.cmdGetIDFromBarcode = new pComponents.pToolButton();
          this.pLabel15 = new pComponents.pLabel();
          this.pPanel8 = new pComponents.pPanel();
          this.pPanel10 = new pComponents.pPanel();
          this.cbxPriceType = new pComponents.pComboBox();
          this.pLabel3 = new pComponents.pLabel();
          this.pPanel11 = new pComponents.pPanel();
          this.pPanel9 = new pComponents.pPanel();
          this.grd = new pComponents.pDBGridViewSpecial_Ima2();
          this.pPanel5 = new pComponents.pPanel();
          this.txtNote2 = new pComponents.pTextBox();
          this.pLabel4 = new pComponents.pLabel();
          this.pToolButton2 = new pComponents.pToolButton();
          this.txtNote = new pComponents.pTextBox();
          this.pLabel10 = new pComponents.pLabel();
          this.pPanel1S = new pComponents.pPanel();
          this.pPanel12 = new pComponents.pPanel();
          this.pToolStrip2 = new pComponents.pToolStrip();
          this.tsbInsert = new System.Windows.Forms.ToolStripButton();
          this.tsbDelete = new System.Windows.Forms.ToolStripButton();
          this.btnUpdateItem = new System.Windows.Forms.ToolStripButton();
          this.pPanel3J = new pComponents.pPanel();
          this.pPanel3S = new pComponents.pPanel();
          this.pPanel7J = new pComponents.pPanel();
          this.pLabel2 = new pComponents.pLabel();
          this.pPanel15 = new pComponents.pPanel();
          this.pPanel16T = new pComponents.pTableLayoutPanel();
          this.pLabel22 = new pComponents.pLabel();
          this.pLabel11 = new pComponents.pLabel();
          this.pPanel17T = new pComponents.pTableLayoutPanel();
          this.pLabel26 = new pComponents.pLabel();
          this.pLabel29 = new pComponents.pLabel();
          this.pPanel18T = new pComponents.pTableLayoutPanel();
          this.pLabel30 = new pComponents.pLabel();
          this.pLabel31 = new pComponents.pLabel();
          this.pPanel19 = new pComponents.pPanel();
          this.pButtonHideSummary = new pComponents.pButton();
          this.pButtonShowSummary = new pComponents.pButton();
          this.pTimer1 = new pComponents.pTimer(this.components);
          this.pButtonShowAllReports = new pComponents.pButton();
          this.btnUpdItemOnServerUsingAuthentication = new pComponents.pTimer(this.components);
          this.pPanel1.SuspendLayout();
          this.pPanel3.SuspendLayout();
          this.pPanel2.SuspendLayout();
          this.pPanel4.SuspendLayout();
          this.pToolStrip1.SuspendLayout();
          this.pPanel6.SuspendLayout();
          this.pPanel16.SuspendLayout();
          this.pPanel11.SuspendLayout();
          this.pPanel9.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
          this.pPanel5.SuspendLayout();
          this.pPanel1S.SuspendLayout();
          this.pToolStrip2.SuspendLayout();
          this.pPanel3S.SuspendLayout();
          this.pPanel7J.SuspendLayout();
          this.pPanel15.SuspendLayout();
          this.pPanel16T.SuspendLayout();
          this.pPanel17T.SuspendLayout();
          this.pPanel18T.SuspendLayout();
          this.SuspendLayout();
          // 
          // pPanel1
          // 
          this.pPanel1.Controls.Add(this.pButtonShowAllReports);
          this.pPanel1.Controls.Add(this.pButtonHideSummary);
          this.pPanel1.Controls.Add(this.pButtonShowSummary);
          this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
          this.pPanel1.Location = new System.Drawing.Point(0, 653);
          this.pPanel1.Size = new System.Drawing.Size(1049, 36);
          this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
          this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
          this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
          this.pPanel1.Controls.SetChildIndex(this.pButtonShowSummary, 0);
          this.pPanel1.Controls.SetChildIndex(this.pButtonHideSummary, 0);
          this.pPanel1.Controls.SetChildIndex(this.pButtonShowAllReports, 0);
          // 
          // btnOK
          // 
          this.btnOK.Location = new System.Drawing.Point(7, 4);
          this.btnOK.Size = new System.Drawing.Size(145, 26);
          this.btnOK.Text = "sk012350000840d1";
          this.btnOK.Click += new System.EventHandler(this.OKButton_Click);
          // 
          // btnCancel
          // 
          this.btnCancel.Location = new System.Drawing.Point(158, 4);
          // 
          // pPanel3
          // 
          this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
          this.pPanel3.Location = new System.Drawing.Point(782, 1);
          this.pPanel3.Size = new System.Drawing.Size(267, 35);
          this.pPanel3.TabIndex = 0;
          // 
          // imlGridMenu
          // 
          this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
          this.imlGridMenu.Images.SetKeyName(0, "General");
          this.imlGridMenu.Images.SetKeyName(1, "Properties");
          this.imlGridMenu.Images.SetKeyName(2, "MovePrevious");
          this.imlGridMenu.Images.SetKeyName(3, "MoveNext");
          this.imlGridMenu.Images.SetKeyName(4, "Picture");
          // 
          // pPanel2
          // 
          this.pPanel2.Controls.Add(this.pPanel4);
          this.pPanel2.Controls.Add(this.pPanel16);
          this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel2.Location = new System.Drawing.Point(0, 0);
          this.pPanel2.Name = "pPanel2";
          this.pPanel2.Size = new System.Drawing.Size(1049, 244);
          this.pPanel2.TabIndex = 1;
          // 
          // pPanel4
          // 
          this.pPanel4.Controls.Add(this.pButton2);
          this.pPanel4.Controls.Add(this.cbxUserChange);
          this.pPanel4.Controls.Add(this.pToolStrip1);
          this.pPanel4.Controls.Add(this.txtAmt);
          this.pPanel4.Controls.Add(this.pLabel1);
          this.pPanel4.Controls.Add(this.pToolButton1);
          this.pPanel4.Controls.Add(this.pCheckBox1);
          this.pPanel4.Controls.Add(this.cbxFinance);
          this.pPanel4.Controls.Add(this.pLabel9);
          this.pPanel4.Controls.Add(this.pLabel6);
          this.pPanel4.Controls.Add(this.pLabel5);
          this.pPanel4.Controls.Add(this.pLabel7);
          this.pPanel4.Controls.Add(this.txtPartnerAddress);
          this.pPanel4.Controls.Add(this.pLabel8);
          this.pPanel4.Controls.Add(this.cmdAddInvoicesFromPosted);
          this.pPanel4.Controls.Add(this.pComboBox1);
          this.pPanel4.Controls.Add(this.pLabel12);
          this.pPanel4.Controls.Add(this.pLabel13);
          this.pPanel4.Controls.Add(this.cbxShipAddressCode);
          this.pPanel4.Controls.Add(this.pPanel6);
          this.pPanel4.Controls.Add(this.dLoad);
          this.pPanel4.Controls.Add(this.pLabel19);
          this.pPanel4.Controls.Add(this.pPanel7);
          this.pPanel4.Controls.Add(this.cbxPartner);
          this.pPanel4.Controls.Add(this.txtName1);
          this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel4.Location = new System.Drawing.Point(0, 57);
          this.pPanel4.Name = "pPanel4";
          this.pPanel4.Size = new System.Drawing.Size(1049, 187);
          this.pPanel4.TabIndex = 1;
          // 
          // pButton2
          // 
          this.pButton2.Location = new System.Drawing.Point(366, 24);
          this.pButton2.Name = "pButton2";
          this.pButton2.Size = new System.Drawing.Size(175, 23);
          this.pButton2.TabIndex = 171;
          this.pButton2.Text = "pButton1";
          this.pButton2.UseVisualStyleBackColor = true;
          this.pButton2.Click += new System.EventHandler(this.pButton1_Click);
          // 
          // cbxUserChange
          // 
          this.cbxUserChange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.cbxUserChange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cbxUserChange.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUserChange.columnNames")));
          this.cbxUserChange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cbxUserChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxUserChange.FormattingEnabled = true;
          this.cbxUserChange.Location = new System.Drawing.Point(8, 73);
          this.cbxUserChange.Name = "cbxUserChange";
          this.cbxUserChange.Size = new System.Drawing.Size(404, 23);
          this.cbxUserChange.TabIndex = 113;
          this.cbxUserChange.TabStop = false;
          this.cbxUserChange.SelectedValueChanged += new System.EventHandler(this.cbxAppuser_SelectedValueChanged);
          // 
          // pToolStrip1
          // 
          this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
          this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
          this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
          this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
          this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
          this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPreview});
          this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
          this.pToolStrip1.Location = new System.Drawing.Point(966, 5);
          this.pToolStrip1.Name = "pToolStrip1";
          this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
          this.pToolStrip1.TabIndex = 112;
          this.pToolStrip1.Text = "pToolStrip1";
          this.pToolStrip1.Visible = false;
          // 
          // tsbPreview
          // 
          this.tsbPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
          this.tsbPreview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPayment,
            this.tsbJobOrderPayment});
          this.tsbPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsbPreview.Image")));
          this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.tsbPreview.Name = "tsbPreview";
          this.tsbPreview.ShowDropDownArrow = false;
          this.tsbPreview.Size = new System.Drawing.Size(19, 20);
          // 
          // tsbPayment
          // 
          this.tsbPayment.Image = ((System.Drawing.Image)(resources.GetObject("tsbPayment.Image")));
          this.tsbPayment.Name = "tsbPayment";
          this.tsbPayment.ShortcutKeys = System.Windows.Forms.Keys.F10;
          this.tsbPayment.Size = new System.Drawing.Size(123, 22);
          this.tsbPayment.Text = "Prevod";
          this.tsbPayment.Click += new System.EventHandler(this.tsbPayment_Click);
          // 
          // tsbJobOrderPayment
          // 
          this.tsbJobOrderPayment.Image = ((System.Drawing.Image)(resources.GetObject("tsbJobOrderPayment.Image")));
          this.tsbJobOrderPayment.Name = "tsbJobOrderPayment";
          this.tsbJobOrderPayment.ShortcutKeys = System.Windows.Forms.Keys.F11;
          this.tsbJobOrderPayment.Size = new System.Drawing.Size(123, 22);
          this.tsbJobOrderPayment.Text = "Uplata";
          this.tsbJobOrderPayment.Click += new System.EventHandler(this.tsbJobOrderPayment_Click);
          // 
          // txtAmt
          // 
          this.txtAmt.BackColor = System.Drawing.Color.White;
          this.txtAmt.DefaultValue = double.NaN;
          this.txtAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtAmt.ForeColor = System.Drawing.Color.Black;
          this.txtAmt.Location = new System.Drawing.Point(734, 24);
          this.txtAmt.MaxLength = 15;
          this.txtAmt.Name = "txtAmt";
          this.txtAmt.pColor = System.Drawing.Color.White;
          this.txtAmt.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtAmt.pNegativeColor = System.Drawing.Color.MistyRose;
          this.txtAmt.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtAmt.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
          this.txtAmt.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtAmt.pText1 = "";
          this.txtAmt.pText2 = "";
          this.txtAmt.pText3 = "";
          this.txtAmt.pType = TEditType.etText;
          this.txtAmt.Size = new System.Drawing.Size(151, 22);
          this.txtAmt.TabIndex = 2;
          this.txtAmt.Value = "";
          // 
          // pLabel1
          // 
          this.pLabel1.Int1 = 0;
          this.pLabel1.Location = new System.Drawing.Point(734, 6);
          this.pLabel1.Name = "pLabel1";
          this.pLabel1.pText1 = "";
          this.pLabel1.pText2 = "";
          this.pLabel1.pText3 = "";
          this.pLabel1.Size = new System.Drawing.Size(152, 15);
          this.pLabel1.TabIndex = 111;
          this.pLabel1.Text = "Potrebna vrednost";
          this.pLabel1.UseCompatibleTextRendering = true;
          // 
          // pToolButton1
          // 
          this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
          this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
          this.pToolButton1.Checked = false;
          this.pToolButton1.Down = false;
          this.pToolButton1.FlatAppearance.BorderSize = 0;
          this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
          this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
          this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
          this.pToolButton1.FormNameToStart = "";
          this.pToolButton1.Image = global::ima.Properties.Resources.Refresh;
          this.pToolButton1.Location = new System.Drawing.Point(940, 5);
          this.pToolButton1.Name = "pToolButton1";
          this.pToolButton1.RightName = "";
          this.pToolButton1.Size = new System.Drawing.Size(18, 23);
          this.pToolButton1.TabIndex = 109;
          this.pToolButton1.TabStop = false;
          this.pToolButton1.UseVisualStyleBackColor = true;
          this.pToolButton1.Visible = false;
          this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
          // 
          // pCheckBox1
          // 
          this.pCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.pCheckBox1.Location = new System.Drawing.Point(164, 2);
          this.pCheckBox1.Name = "pCheckBox1";
          this.pCheckBox1.Size = new System.Drawing.Size(248, 20);
          this.pCheckBox1.TabIndex = 107;
          this.pCheckBox1.Text = "Predračun sa kursom";
          this.pCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.pCheckBox1.UseVisualStyleBackColor = true;
          this.pCheckBox1.Visible = false;
          this.pCheckBox1.CheckedChanged += new System.EventHandler(this.pCheckBox1_CheckedChanged);
          // 
          // cbxFinance
          // 
          this.cbxFinance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.cbxFinance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cbxFinance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxFinance.FormattingEnabled = true;
          this.cbxFinance.Location = new System.Drawing.Point(566, 24);
          this.cbxFinance.Name = "cbxFinance";
          this.cbxFinance.SearchValueResetInterval = 2000D;
          this.cbxFinance.Size = new System.Drawing.Size(162, 23);
          this.cbxFinance.TabIndex = 1;
          this.cbxFinance.TranslateIt = false;
          // 
          // pLabel9
          // 
          this.pLabel9.Int1 = 0;
          this.pLabel9.Location = new System.Drawing.Point(566, 5);
          this.pLabel9.Name = "pLabel9";
          this.pLabel9.pText1 = "";
          this.pLabel9.pText2 = "";
          this.pLabel9.pText3 = "";
          this.pLabel9.Size = new System.Drawing.Size(162, 14);
          this.pLabel9.TabIndex = 106;
          this.pLabel9.Text = "Valuta";
          this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pLabel9.UseCompatibleTextRendering = true;
          // 
          // pLabel6
          // 
          this.pLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
          this.pLabel6.Int1 = 0;
          this.pLabel6.Location = new System.Drawing.Point(8, 168);
          this.pLabel6.Name = "pLabel6";
          this.pLabel6.pText1 = "";
          this.pLabel6.pText2 = "";
          this.pLabel6.pText3 = "";
          this.pLabel6.Size = new System.Drawing.Size(404, 14);
          this.pLabel6.TabIndex = 104;
          this.pLabel6.Text = "-";
          this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pLabel6.UseCompatibleTextRendering = true;
          // 
          // pLabel5
          // 
          this.pLabel5.Int1 = 0;
          this.pLabel5.Location = new System.Drawing.Point(8, 154);
          this.pLabel5.Name = "pLabel5";
          this.pLabel5.pText1 = "";
          this.pLabel5.pText2 = "";
          this.pLabel5.pText3 = "";
          this.pLabel5.Size = new System.Drawing.Size(192, 14);
          this.pLabel5.TabIndex = 103;
          this.pLabel5.Text = "-";
          this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pLabel5.UseCompatibleTextRendering = true;
          // 
          // pLabel7
          // 
          this.pLabel7.Int1 = 0;
          this.pLabel7.Location = new System.Drawing.Point(8, 53);
          this.pLabel7.Name = "pLabel7";
          this.pLabel7.pText1 = "";
          this.pLabel7.pText2 = "";
          this.pLabel7.pText3 = "";
          this.pLabel7.Size = new System.Drawing.Size(237, 14);
          this.pLabel7.TabIndex = 102;
          this.pLabel7.Text = "Poslovni Partner";
          this.pLabel7.UseCompatibleTextRendering = true;
          // 
          // txtPartnerAddress
          // 
          this.txtPartnerAddress.AcceptsReturn = true;
          this.txtPartnerAddress.BackColor = System.Drawing.Color.White;
          this.txtPartnerAddress.DefaultValue = double.NaN;
          this.txtPartnerAddress.Enabled = false;
          this.txtPartnerAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtPartnerAddress.ForeColor = System.Drawing.Color.Black;
          this.txtPartnerAddress.Location = new System.Drawing.Point(8, 103);
          this.txtPartnerAddress.MaxLength = 250;
          this.txtPartnerAddress.Multiline = true;
          this.txtPartnerAddress.Name = "txtPartnerAddress";
          this.txtPartnerAddress.pColor = System.Drawing.Color.White;
          this.txtPartnerAddress.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtPartnerAddress.pNegativeColor = System.Drawing.Color.MistyRose;
          this.txtPartnerAddress.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtPartnerAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
          this.txtPartnerAddress.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtPartnerAddress.pText1 = "";
          this.txtPartnerAddress.pText2 = "";
          this.txtPartnerAddress.pText3 = "";
          this.txtPartnerAddress.pType = TEditType.etText;
          this.txtPartnerAddress.Size = new System.Drawing.Size(405, 44);
          this.txtPartnerAddress.TabIndex = 3;
          this.txtPartnerAddress.Value = "";
          // 
          // pLabel8
          // 
          this.pLabel8.Int1 = 0;
          this.pLabel8.Location = new System.Drawing.Point(8, 6);
          this.pLabel8.Name = "pLabel8";
          this.pLabel8.pText1 = "";
          this.pLabel8.pText2 = "";
          this.pLabel8.pText3 = "";
          this.pLabel8.Size = new System.Drawing.Size(150, 15);
          this.pLabel8.TabIndex = 101;
          this.pLabel8.Text = "Broj";
          this.pLabel8.UseCompatibleTextRendering = true;
          // 
          // cmdAddInvoicesFromPosted
          // 
          this.cmdAddInvoicesFromPosted.BackColor = System.Drawing.Color.Transparent;
          this.cmdAddInvoicesFromPosted.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
          this.cmdAddInvoicesFromPosted.Checked = false;
          this.cmdAddInvoicesFromPosted.Down = false;
          this.cmdAddInvoicesFromPosted.FlatAppearance.BorderSize = 0;
          this.cmdAddInvoicesFromPosted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
          this.cmdAddInvoicesFromPosted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
          this.cmdAddInvoicesFromPosted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.cmdAddInvoicesFromPosted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
          this.cmdAddInvoicesFromPosted.FormNameToStart = "";
          this.cmdAddInvoicesFromPosted.Image = global::ima.Properties.Resources.document_view;
          this.cmdAddInvoicesFromPosted.Location = new System.Drawing.Point(725, 147);
          this.cmdAddInvoicesFromPosted.Name = "cmdAddInvoicesFromPosted";
          this.cmdAddInvoicesFromPosted.RightName = "";
          this.cmdAddInvoicesFromPosted.Size = new System.Drawing.Size(18, 25);
          this.cmdAddInvoicesFromPosted.TabIndex = 98;
          this.cmdAddInvoicesFromPosted.TabStop = false;
          this.cmdAddInvoicesFromPosted.UseVisualStyleBackColor = true;
          // 
          // pComboBox1
          // 
          this.pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.pComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.pComboBox1.FormattingEnabled = true;
          this.pComboBox1.Location = new System.Drawing.Point(753, 150);
          this.pComboBox1.Name = "pComboBox1";
          this.pComboBox1.SearchValueResetInterval = 2000D;
          this.pComboBox1.Size = new System.Drawing.Size(226, 23);
          this.pComboBox1.TabIndex = 6;
          this.pComboBox1.TranslateIt = false;
          // 
          // pLabel12
          // 
          this.pLabel12.Int1 = 0;
          this.pLabel12.Location = new System.Drawing.Point(437, 133);
          this.pLabel12.Name = "pLabel12";
          this.pLabel12.pText1 = "";
          this.pLabel12.pText2 = "";
          this.pLabel12.pText3 = "";
          this.pLabel12.Size = new System.Drawing.Size(311, 14);
          this.pLabel12.TabIndex = 97;
          this.pLabel12.Text = "Kod adrese za dostavu";
          this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pLabel12.UseCompatibleTextRendering = true;
          // 
          // pLabel13
          // 
          this.pLabel13.Int1 = 0;
          this.pLabel13.Location = new System.Drawing.Point(753, 132);
          this.pLabel13.Name = "pLabel13";
          this.pLabel13.pText1 = "";
          this.pLabel13.pText2 = "";
          this.pLabel13.pText3 = "";
          this.pLabel13.Size = new System.Drawing.Size(150, 15);
          this.pLabel13.TabIndex = 38;
          this.pLabel13.Text = "Referent finansija";
          this.pLabel13.UseCompatibleTextRendering = true;
          // 
          // cbxShipAddressCode
          // 
          this.cbxShipAddressCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.cbxShipAddressCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cbxShipAddressCode.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxShipAddressCode.columnNames")));
          this.cbxShipAddressCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cbxShipAddressCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxShipAddressCode.FormattingEnabled = true;
          this.cbxShipAddressCode.Location = new System.Drawing.Point(437, 150);
          this.cbxShipAddressCode.Name = "cbxShipAddressCode";
          this.cbxShipAddressCode.Size = new System.Drawing.Size(285, 23);
          this.cbxShipAddressCode.TabIndex = 5;
          // 
          // pPanel6
          // 
          this.pPanel6.Controls.Add(this.dBegin);
          this.pPanel6.Controls.Add(this.pLabel17);
          this.pPanel6.Controls.Add(this.pLabel18);
          this.pPanel6.Controls.Add(this.dDue);
          this.pPanel6.Controls.Add(this.dDoc);
          this.pPanel6.Controls.Add(this.pLabel16);
          this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel6.Location = new System.Drawing.Point(571, 51);
          this.pPanel6.Name = "pPanel6";
          this.pPanel6.Size = new System.Drawing.Size(408, 66);
          this.pPanel6.TabIndex = 3;
          // 
          // dBegin
          // 
          this.dBegin.EditorBackColor = System.Drawing.SystemColors.Window;
          this.dBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
          this.dBegin.Location = new System.Drawing.Point(141, 40);
          this.dBegin.Name = "dBegin";
          this.dBegin.Size = new System.Drawing.Size(128, 22);
          this.dBegin.TabIndex = 1;
          this.dBegin.UseShortTimeFormat = false;
          this.dBegin.Value = -1;
          // 
          // pLabel17
          // 
          this.pLabel17.Int1 = 0;
          this.pLabel17.Location = new System.Drawing.Point(139, 4);
          this.pLabel17.Name = "pLabel17";
          this.pLabel17.pText1 = "";
          this.pLabel17.pText2 = "";
          this.pLabel17.pText3 = "";
          this.pLabel17.Size = new System.Drawing.Size(128, 31);
          this.pLabel17.TabIndex = 49;
          this.pLabel17.Text = "Usluga od";
          this.pLabel17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
          this.pLabel17.UseCompatibleTextRendering = true;
          // 
          // pLabel18
          // 
          this.pLabel18.Int1 = 0;
          this.pLabel18.Location = new System.Drawing.Point(275, 4);
          this.pLabel18.Name = "pLabel18";
          this.pLabel18.pText1 = "";
          this.pLabel18.pText2 = "";
          this.pLabel18.pText3 = "";
          this.pLabel18.Size = new System.Drawing.Size(128, 31);
          this.pLabel18.TabIndex = 51;
          this.pLabel18.Text = "Usluga do";
          this.pLabel18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
          this.pLabel18.UseCompatibleTextRendering = true;
          // 
          // dDue
          // 
          this.dDue.EditorBackColor = System.Drawing.SystemColors.Window;
          this.dDue.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
          this.dDue.Location = new System.Drawing.Point(275, 40);
          this.dDue.Name = "dDue";
          this.dDue.Size = new System.Drawing.Size(128, 22);
          this.dDue.TabIndex = 2;
          this.dDue.UseShortTimeFormat = false;
          this.dDue.Value = -1;
          // 
          // dDoc
          // 
          this.dDoc.EditorBackColor = System.Drawing.SystemColors.Window;
          this.dDoc.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
          this.dDoc.Location = new System.Drawing.Point(7, 40);
          this.dDoc.Name = "dDoc";
          this.dDoc.Size = new System.Drawing.Size(128, 22);
          this.dDoc.TabIndex = 0;
          this.dDoc.UseShortTimeFormat = false;
          this.dDoc.Value = -1;
          // 
          // pLabel16
          // 
          this.pLabel16.Int1 = 0;
          this.pLabel16.Location = new System.Drawing.Point(7, 4);
          this.pLabel16.Name = "pLabel16";
          this.pLabel16.pText1 = "";
          this.pLabel16.pText2 = "";
          this.pLabel16.pText3 = "";
          this.pLabel16.Size = new System.Drawing.Size(128, 31);
          this.pLabel16.TabIndex = 47;
          this.pLabel16.Text = "Datum izdavanja";
          this.pLabel16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
          this.pLabel16.UseCompatibleTextRendering = true;
          // 
          // dLoad
          // 
          this.dLoad.EditorBackColor = System.Drawing.SystemColors.Window;
          this.dLoad.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
          this.dLoad.Location = new System.Drawing.Point(437, 91);
          this.dLoad.Name = "dLoad";
          this.dLoad.Size = new System.Drawing.Size(128, 22);
          this.dLoad.TabIndex = 4;
          this.dLoad.UseShortTimeFormat = false;
          this.dLoad.Value = -1;
          this.dLoad.Leave += new System.EventHandler(this.dShip_Leave);
          // 
          // pLabel19
          // 
          this.pLabel19.Int1 = 0;
          this.pLabel19.Location = new System.Drawing.Point(437, 73);
          this.pLabel19.Name = "pLabel19";
          this.pLabel19.pText1 = "";
          this.pLabel19.pText2 = "";
          this.pLabel19.pText3 = "";
          this.pLabel19.Size = new System.Drawing.Size(128, 17);
          this.pLabel19.TabIndex = 45;
          this.pLabel19.Text = "Datum otpreme";
          this.pLabel19.UseCompatibleTextRendering = true;
          // 
          // pPanel7
          // 
          this.pPanel7.BackColor = System.Drawing.Color.Gray;
          this.pPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel7.Location = new System.Drawing.Point(0, 186);
          this.pPanel7.Name = "pPanel7";
          this.pPanel7.Size = new System.Drawing.Size(1049, 1);
          this.pPanel7.TabIndex = 52;
          // 
          // cbxPartner
          // 
          this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cbxPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner.columnNames")));
          this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxPartner.FormattingEnabled = true;
          this.cbxPartner.Location = new System.Drawing.Point(8, 24);
          this.cbxPartner.Name = "cbxPartner";
          this.cbxPartner.Size = new System.Drawing.Size(351, 23);
          this.cbxPartner.TabIndex = 0;
          this.cbxPartner.SelectedValueChanged += new System.EventHandler(this.cbxPartner_SelectedValueChanged);
          // 
          // txtName1
          // 
          this.txtName1.BackColor = System.Drawing.Color.White;
          this.txtName1.DefaultValue = double.NaN;
          this.txtName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtName1.ForeColor = System.Drawing.Color.Black;
          this.txtName1.Location = new System.Drawing.Point(8, 24);
          this.txtName1.MaxLength = 150;
          this.txtName1.Name = "txtName1";
          this.txtName1.pColor = System.Drawing.Color.White;
          this.txtName1.pDecimalPlaces = 4;
          this.txtName1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtName1.pNegativeColor = System.Drawing.Color.MistyRose;
          this.txtName1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtName1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
          this.txtName1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtName1.pText1 = "";
          this.txtName1.pText2 = "";
          this.txtName1.pText3 = "";
          this.txtName1.pType = TEditType.etText;
          this.txtName1.Size = new System.Drawing.Size(379, 22);
          this.txtName1.TabIndex = 99;
          this.txtName1.Value = "";
          this.txtName1.Visible = false;
          // 
          // pPanel16
          // 
          this.pPanel16.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
          this.pPanel16.Controls.Add(this.pLabel20);
          this.pPanel16.Controls.Add(this.ucNoSeries);
          this.pPanel16.Controls.Add(this.ucBarCode);
          this.pPanel16.Controls.Add(this.cmdGetIDFromBarcode);
          this.pPanel16.Controls.Add(this.pLabel15);
          this.pPanel16.Controls.Add(this.pPanel8);
          this.pPanel16.Controls.Add(this.pPanel10);
          this.pPanel16.Controls.Add(this.cbxPriceType);
          this.pPanel16.Controls.Add(this.pLabel3);
          this.pPanel16.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel16.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel16.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel16.Location = new System.Drawing.Point(0, 0);
          this.pPanel16.Name = "pPanel16";
          this.pPanel16.Size = new System.Drawing.Size(1049, 57);
          this.pPanel16.TabIndex = 0;
          // 
          // pLabel20
          // 
          this.pLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
          this.pLabel20.Int1 = 0;
          this.pLabel20.Location = new System.Drawing.Point(263, 29);
          this.pLabel20.Name = "pLabel20";
          this.pLabel20.pText1 = "";
          this.pLabel20.pText2 = "";
          this.pLabel20.pText3 = "";
          this.pLabel20.Size = new System.Drawing.Size(386, 15);
          this.pLabel20.TabIndex = 84;
          this.pLabel20.Text = "Interni broj";
          this.pLabel20.UseCompatibleTextRendering = true;
          // 
          // ucNoSeries
          // 
          this.ucNoSeries.Location = new System.Drawing.Point(8, 7);
          this.ucNoSeries.Name = "ucNoSeries";
          this.ucNoSeries.Size = new System.Drawing.Size(203, 48);
          this.ucNoSeries.TabIndex = 0;
          // 
          // ucBarCode
          // 
          this.ucBarCode.BackColor = System.Drawing.Color.White;
          this.ucBarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ucBarCode.Location = new System.Drawing.Point(655, 7);
          this.ucBarCode.Name = "ucBarCode";
          this.ucBarCode.Size = new System.Drawing.Size(241, 42);
          this.ucBarCode.TabIndex = 83;
          this.ucBarCode.TabStop = false;
          // 
          // cmdGetIDFromBarcode
          // 
          this.cmdGetIDFromBarcode.BackColor = System.Drawing.Color.Transparent;
          this.cmdGetIDFromBarcode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
          this.cmdGetIDFromBarcode.Checked = false;
          this.cmdGetIDFromBarcode.Down = false;
          this.cmdGetIDFromBarcode.FlatAppearance.BorderSize = 0;
          this.cmdGetIDFromBarcode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
          this.cmdGetIDFromBarcode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
          this.cmdGetIDFromBarcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.cmdGetIDFromBarcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
          this.cmdGetIDFromBarcode.FormNameToStart = "";
          this.cmdGetIDFromBarcode.Image = global::ima.Properties.Resources.Edit_new;
          this.cmdGetIDFromBarcode.Location = new System.Drawing.Point(217, 25);
          this.cmdGetIDFromBarcode.Name = "cmdGetIDFromBarcode";
          this.cmdGetIDFromBarcode.RightName = "";
          this.cmdGetIDFromBarcode.Size = new System.Drawing.Size(18, 23);
          this.cmdGetIDFromBarcode.TabIndex = 82;
          this.cmdGetIDFromBarcode.TabStop = false;
          this.cmdGetIDFromBarcode.UseVisualStyleBackColor = true;
          this.cmdGetIDFromBarcode.Click += new System.EventHandler(this.cmdGetIDFromBarcode_Click);
          // 
          // pLabel15
          // 
          this.pLabel15.Int1 = 0;
          this.pLabel15.Location = new System.Drawing.Point(263, 7);
          this.pLabel15.Name = "pLabel15";
          this.pLabel15.pText1 = "";
          this.pLabel15.pText2 = "";
          this.pLabel15.pText3 = "";
          this.pLabel15.Size = new System.Drawing.Size(167, 15);
          this.pLabel15.TabIndex = 81;
          this.pLabel15.Text = "Interni broj";
          this.pLabel15.UseCompatibleTextRendering = true;
          // 
          // pPanel8
          // 
          this.pPanel8.BackColor = System.Drawing.Color.WhiteSmoke;
          this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel8.Location = new System.Drawing.Point(0, 0);
          this.pPanel8.Name = "pPanel8";
          this.pPanel8.Size = new System.Drawing.Size(1049, 1);
          this.pPanel8.TabIndex = 79;
          // 
          // pPanel10
          // 
          this.pPanel10.BackColor = System.Drawing.Color.Gray;
          this.pPanel10.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel10.Location = new System.Drawing.Point(0, 56);
          this.pPanel10.Name = "pPanel10";
          this.pPanel10.Size = new System.Drawing.Size(1049, 1);
          this.pPanel10.TabIndex = 12;
          // 
          // cbxPriceType
          // 
          this.cbxPriceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.cbxPriceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cbxPriceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cbxPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxPriceType.Enabled = false;
          this.cbxPriceType.FormattingEnabled = true;
          this.cbxPriceType.Location = new System.Drawing.Point(1049, 57);
          this.cbxPriceType.Name = "cbxPriceType";
          this.cbxPriceType.SearchValueResetInterval = 2000D;
          this.cbxPriceType.Size = new System.Drawing.Size(116, 23);
          this.cbxPriceType.TabIndex = 4;
          this.cbxPriceType.TabStop = false;
          this.cbxPriceType.TranslateIt = false;
          this.cbxPriceType.Visible = false;
          // 
          // pLabel3
          // 
          this.pLabel3.Int1 = 0;
          this.pLabel3.Location = new System.Drawing.Point(1049, 39);
          this.pLabel3.Name = "pLabel3";
          this.pLabel3.pText1 = "";
          this.pLabel3.pText2 = "";
          this.pLabel3.pText3 = "";
          this.pLabel3.Size = new System.Drawing.Size(150, 15);
          this.pLabel3.TabIndex = 36;
          this.pLabel3.Text = "Cenovnik";
          this.pLabel3.UseCompatibleTextRendering = true;
          this.pLabel3.Visible = false;
          // 
          // pPanel11
          // 
          this.pPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.pPanel11.Controls.Add(this.pPanel9);
          this.pPanel11.Controls.Add(this.pPanel5);
          this.pPanel11.Controls.Add(this.pPanel1S);
          this.pPanel11.Controls.Add(this.pPanel3S);
          this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel11.Location = new System.Drawing.Point(0, 244);
          this.pPanel11.Name = "pPanel11";
          this.pPanel11.Size = new System.Drawing.Size(1049, 409);
          this.pPanel11.TabIndex = 10;
          // 
          // pPanel9
          // 
          this.pPanel9.Controls.Add(this.grd);
          this.pPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel9.Location = new System.Drawing.Point(0, 80);
          this.pPanel9.Name = "pPanel9";
          this.pPanel9.Size = new System.Drawing.Size(1049, 263);
          this.pPanel9.TabIndex = 21;
          // 
          // grd
          // 
          this.grd.AllowUserToAddRows = false;
          this.grd.AllowUserToDeleteRows = false;
          this.grd.BackgroundColor = System.Drawing.Color.Silver;
          dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
          dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
          dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
          dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
          dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
          this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
          this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
          dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
          dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
          dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Gray;
          dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
          this.grd.DefaultCellStyle = dataGridViewCellStyle2;
          this.grd.DisplayBlobRectangle = true;
          this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
          this.grd.GridSettings = grs;
          this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
          this.grd.HideFieldsSetAsHidden = false;
          this.grd.Language = null;
          this.grd.Location = new System.Drawing.Point(0, 0);
          this.grd.MenuImageList = null;
          this.grd.MultiSelect = false;
          this.grd.Name = "grd";
          this.grd.NoOrderFields = "EventType";
          this.grd.OrderingColumnDiffColor = false;
          this.grd.ReadOnly = true;
          this.grd.RowHeadersWidth = 25;
          this.grd.RowTemplate.Height = 17;
          this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.grd.ShowChecks = false;
          this.grd.ShowColProp = true;
          this.grd.ShowExport = true;
          this.grd.ShowZeros = false;
          this.grd.Size = new System.Drawing.Size(1049, 263);
          this.grd.StandardTab = true;
          this.grd.TabIndex = 0;
          this.grd.WrapTitle = false;
          this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grd_pOnPropChangeClick);
          this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
          this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
          // 
          // pPanel5
          // 
          this.pPanel5.BackColor = System.Drawing.Color.PapayaWhip;
          this.pPanel5.Controls.Add(this.txtNote2);
          this.pPanel5.Controls.Add(this.pLabel4);
          this.pPanel5.Controls.Add(this.pToolButton2);
          this.pPanel5.Controls.Add(this.txtNote);
          this.pPanel5.Controls.Add(this.pLabel10);
          this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel5.Location = new System.Drawing.Point(0, 33);
          this.pPanel5.Name = "pPanel5";
          this.pPanel5.Size = new System.Drawing.Size(1049, 47);
          this.pPanel5.TabIndex = 0;
          // 
          // txtNote2
          // 
          this.txtNote2.BackColor = System.Drawing.Color.White;
          this.txtNote2.DefaultValue = double.NaN;
          this.txtNote2.Enabled = false;
          this.txtNote2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote2.ForeColor = System.Drawing.Color.OrangeRed;
          this.txtNote2.Location = new System.Drawing.Point(8, 22);
          this.txtNote2.MaxLength = 30;
          this.txtNote2.Name = "txtNote2";
          this.txtNote2.pColor = System.Drawing.Color.White;
          this.txtNote2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote2.pNegativeColor = System.Drawing.Color.MistyRose;
          this.txtNote2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote2.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
          this.txtNote2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote2.pText1 = "";
          this.txtNote2.pText2 = "";
          this.txtNote2.pText3 = "";
          this.txtNote2.pType = TEditType.etText;
          this.txtNote2.Size = new System.Drawing.Size(114, 22);
          this.txtNote2.TabIndex = 0;
          this.txtNote2.Value = "";
          this.txtNote2.Enter += new System.EventHandler(this.txtNote_Enter);
          this.txtNote2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNote2_KeyDown);
          this.txtNote2.Leave += new System.EventHandler(this.txtNote_Leave);
          // 
          // pLabel4
          // 
          this.pLabel4.Int1 = 0;
          this.pLabel4.Location = new System.Drawing.Point(7, 4);
          this.pLabel4.Name = "pLabel4";
          this.pLabel4.pText1 = "";
          this.pLabel4.pText2 = "";
          this.pLabel4.pText3 = "";
          this.pLabel4.Size = new System.Drawing.Size(114, 15);
          this.pLabel4.TabIndex = 105;
          this.pLabel4.Text = "Novi deo broja";
          this.pLabel4.UseCompatibleTextRendering = true;
          // 
          // pToolButton2
          // 
          this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
          this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
          this.pToolButton2.Checked = false;
          this.pToolButton2.Down = false;
          this.pToolButton2.FlatAppearance.BorderSize = 0;
          this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
          this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
          this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
          this.pToolButton2.FormNameToStart = "";
          this.pToolButton2.Image = global::ima.Properties.Resources.document_view;
          this.pToolButton2.Location = new System.Drawing.Point(520, 21);
          this.pToolButton2.Name = "pToolButton2";
          this.pToolButton2.RightName = "";
          this.pToolButton2.Size = new System.Drawing.Size(18, 23);
          this.pToolButton2.TabIndex = 104;
          this.pToolButton2.TabStop = false;
          this.pToolButton2.UseVisualStyleBackColor = true;
          this.pToolButton2.Click += new System.EventHandler(this.pToolButton2_Click);
          // 
          // txtNote
          // 
          this.txtNote.BackColor = System.Drawing.Color.White;
          this.txtNote.DefaultValue = double.NaN;
          this.txtNote.Enabled = false;
          this.txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote.ForeColor = System.Drawing.Color.OrangeRed;
          this.txtNote.Location = new System.Drawing.Point(127, 22);
          this.txtNote.MaxLength = 30;
          this.txtNote.Name = "txtNote";
          this.txtNote.pColor = System.Drawing.Color.White;
          this.txtNote.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote.pNegativeColor = System.Drawing.Color.MistyRose;
          this.txtNote.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
          this.txtNote.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
          this.txtNote.pText1 = "";
          this.txtNote.pText2 = "";
          this.txtNote.pText3 = "";
          this.txtNote.pType = TEditType.etText;
          this.txtNote.Size = new System.Drawing.Size(391, 22);
          this.txtNote.TabIndex = 1;
          this.txtNote.Value = "";
          this.txtNote.Enter += new System.EventHandler(this.txtNote_Enter);
          this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyDown);
          this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
          // 
          // pLabel10
          // 
          this.pLabel10.Int1 = 0;
          this.pLabel10.Location = new System.Drawing.Point(127, 4);
          this.pLabel10.Name = "pLabel10";
          this.pLabel10.pText1 = "";
          this.pLabel10.pText2 = "";
          this.pLabel10.pText3 = "";
          this.pLabel10.Size = new System.Drawing.Size(366, 15);
          this.pLabel10.TabIndex = 103;
          this.pLabel10.Text = "Još jedno polje";
          this.pLabel10.UseCompatibleTextRendering = true;
          // 
          // pPanel1S
          // 
          this.pPanel1S.AutoSize = true;
          this.pPanel1S.Controls.Add(this.pPanel12);
          this.pPanel1S.Controls.Add(this.pToolStrip2);
          this.pPanel1S.Controls.Add(this.pPanel3J);
          this.pPanel1S.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel1S.GradientEndColor = System.Drawing.Color.DarkBlue;
          this.pPanel1S.GradientStartColor = System.Drawing.Color.Blue;
          this.pPanel1S.Location = new System.Drawing.Point(0, 0);
          this.pPanel1S.Name = "pPanel1S";
          this.pPanel1S.Size = new System.Drawing.Size(1049, 33);
          this.pPanel1S.TabIndex = 19;
          // 
          // pPanel12
          // 
          this.pPanel12.BackColor = System.Drawing.Color.DarkGray;
          this.pPanel12.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel12.Location = new System.Drawing.Point(0, 31);
          this.pPanel12.Name = "pPanel12";
          this.pPanel12.Size = new System.Drawing.Size(1049, 1);
          this.pPanel12.TabIndex = 5;
          // 
          // pToolStrip2
          // 
          this.pToolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
          this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
          this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
          this.pToolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
          this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
          this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInsert,
            this.tsbDelete,
            this.btnUpdateItem});
          this.pToolStrip2.Location = new System.Drawing.Point(0, 0);
          this.pToolStrip2.Name = "pToolStrip2";
          this.pToolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
          this.pToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
          this.pToolStrip2.Size = new System.Drawing.Size(1049, 31);
          this.pToolStrip2.TabIndex = 0;
          this.pToolStrip2.Text = "pToolStrip1";
          // 
          // tsbInsert
          // 
          this.tsbInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsbInsert.Image")));
          this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.tsbInsert.Name = "tsbInsert";
          this.tsbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
          this.tsbInsert.Size = new System.Drawing.Size(96, 20);
          this.tsbInsert.Text = "Dodaj stavku";
          this.tsbInsert.Click += new System.EventHandler(this.tsbInsert_Click);
          // 
          // tsbDelete
          // 
          this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
          this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.tsbDelete.Name = "tsbDelete";
          this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
          this.tsbDelete.Size = new System.Drawing.Size(80, 20);
          this.tsbDelete.Text = "Obriši";
          this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
          // 
          // btnUpdateItem
          // 
          this.btnUpdateItem.Image = global::ima.Properties.Resources.arrow_down_blue;
          this.btnUpdateItem.ImageTransparentColor = System.Drawing.Color.Magenta;
          this.btnUpdateItem.Name = "btnUpdateItem";
          this.btnUpdateItem.Size = new System.Drawing.Size(100, 20);
          this.btnUpdateItem.Text = "Ažuriraj stavku";
          this.btnUpdateItem.Click += new System.EventHandler(this.btnUpdateItem_Click);
          // 
          // pPanel3J
          // 
          this.pPanel3J.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.pPanel3J.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel3J.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel3J.Location = new System.Drawing.Point(0, 32);
          this.pPanel3J.Name = "pPanel3J";
          this.pPanel3J.Size = new System.Drawing.Size(1049, 1);
          this.pPanel3J.TabIndex = 3;
          // 
          // pPanel3S
          // 
          this.pPanel3S.AutoSize = true;
          this.pPanel3S.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
          this.pPanel3S.Controls.Add(this.pPanel7J);
          this.pPanel3S.Controls.Add(this.pPanel15);
          this.pPanel3S.Controls.Add(this.pPanel19);
          this.pPanel3S.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.pPanel3S.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel3S.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel3S.Location = new System.Drawing.Point(0, 343);
          this.pPanel3S.Name = "pPanel3S";
          this.pPanel3S.Size = new System.Drawing.Size(1049, 66);
          this.pPanel3S.TabIndex = 22;
          // 
          // pPanel7J
          // 
          this.pPanel7J.AutoSize = true;
          this.pPanel7J.Controls.Add(this.pLabel2);
          this.pPanel7J.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pPanel7J.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel7J.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel7J.Location = new System.Drawing.Point(0, 41);
          this.pPanel7J.Name = "pPanel7J";
          this.pPanel7J.Size = new System.Drawing.Size(1049, 25);
          this.pPanel7J.TabIndex = 4;
          // 
          // pLabel2
          // 
          this.pLabel2.AutoSize = true;
          this.pLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pLabel2.Int1 = 0;
          this.pLabel2.Location = new System.Drawing.Point(0, 0);
          this.pLabel2.Name = "pLabel2";
          this.pLabel2.Padding = new System.Windows.Forms.Padding(10, 3, 3, 3);
          this.pLabel2.pText1 = "";
          this.pLabel2.pText2 = "";
          this.pLabel2.pText3 = "";
          this.pLabel2.Size = new System.Drawing.Size(60, 25);
          this.pLabel2.TabIndex = 1;
          this.pLabel2.Text = "pLabel2";
          this.pLabel2.UseCompatibleTextRendering = true;
          // 
          // pPanel15
          // 
          this.pPanel15.Controls.Add(this.pPanel16T);
          this.pPanel15.Controls.Add(this.pPanel17T);
          this.pPanel15.Controls.Add(this.pPanel18T);
          this.pPanel15.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel15.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel15.Location = new System.Drawing.Point(0, 1);
          this.pPanel15.Name = "pPanel15";
          this.pPanel15.Size = new System.Drawing.Size(1049, 40);
          this.pPanel15.TabIndex = 3;
          // 
          // pPanel16T
          // 
          this.pPanel16T.ColumnCount = 2;
          this.pPanel16T.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.pPanel16T.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.pPanel16T.Controls.Add(this.pLabel22, 0, 0);
          this.pPanel16T.Controls.Add(this.pLabel11, 0, 0);
          this.pPanel16T.Location = new System.Drawing.Point(8, 9);
          this.pPanel16T.Name = "pPanel16T";
          this.pPanel16T.RowCount = 1;
          this.pPanel16T.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.pPanel16T.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
          this.pPanel16T.Size = new System.Drawing.Size(245, 18);
          this.pPanel16T.TabIndex = 0;
          // 
          // pLabel22
          // 
          this.pLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
          this.pLabel22.Int1 = 0;
          this.pLabel22.Location = new System.Drawing.Point(82, 0);
          this.pLabel22.Name = "pLabel22";
          this.pLabel22.pText1 = "";
          this.pLabel22.pText2 = "";
          this.pLabel22.pText3 = "";
          this.pLabel22.Size = new System.Drawing.Size(160, 18);
          this.pLabel22.TabIndex = 67;
          this.pLabel22.Text = "RezSfaktura";
          this.pLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
          this.pLabel22.UseCompatibleTextRendering = true;
          // 
          // pLabel11
          // 
          this.pLabel11.AutoSize = true;
          this.pLabel11.Int1 = 0;
          this.pLabel11.Location = new System.Drawing.Point(3, 0);
          this.pLabel11.Name = "pLabel11";
          this.pLabel11.pText1 = "";
          this.pLabel11.pText2 = "";
          this.pLabel11.pText3 = "";
          this.pLabel11.Size = new System.Drawing.Size(73, 18);
          this.pLabel11.TabIndex = 66;
          this.pLabel11.Text = "Sa fakture:";
          this.pLabel11.UseCompatibleTextRendering = true;
          // 
          // pPanel17T
          // 
          this.pPanel17T.ColumnCount = 2;
          this.pPanel17T.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.pPanel17T.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.pPanel17T.Controls.Add(this.pLabel26, 0, 0);
          this.pPanel17T.Controls.Add(this.pLabel29, 0, 0);
          this.pPanel17T.Location = new System.Drawing.Point(561, 9);
          this.pPanel17T.Name = "pPanel17T";
          this.pPanel17T.RowCount = 1;
          this.pPanel17T.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.pPanel17T.Size = new System.Drawing.Size(245, 18);
          this.pPanel17T.TabIndex = 2;
          // 
          // pLabel26
          // 
          this.pLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
          this.pLabel26.Int1 = 0;
          this.pLabel26.Location = new System.Drawing.Point(116, 0);
          this.pLabel26.Name = "pLabel26";
          this.pLabel26.pText1 = "";
          this.pLabel26.pText2 = "";
          this.pLabel26.pText3 = "";
          this.pLabel26.Size = new System.Drawing.Size(126, 18);
          this.pLabel26.TabIndex = 67;
          this.pLabel26.Text = "RezSfaktura";
          this.pLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
          this.pLabel26.UseCompatibleTextRendering = true;
          // 
          // pLabel29
          // 
          this.pLabel29.AutoSize = true;
          this.pLabel29.Int1 = 0;
          this.pLabel29.Location = new System.Drawing.Point(3, 0);
          this.pLabel29.Name = "pLabel29";
          this.pLabel29.pText1 = "";
          this.pLabel29.pText2 = "";
          this.pLabel29.pText3 = "";
          this.pLabel29.Size = new System.Drawing.Size(107, 18);
          this.pLabel29.TabIndex = 66;
          this.pLabel29.Text = "Za fakturu:";
          this.pLabel29.UseCompatibleTextRendering = true;
          // 
          // pPanel18T
          // 
          this.pPanel18T.ColumnCount = 2;
          this.pPanel18T.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
          this.pPanel18T.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.pPanel18T.Controls.Add(this.pLabel30, 0, 0);
          this.pPanel18T.Controls.Add(this.pLabel31, 0, 0);
          this.pPanel18T.Location = new System.Drawing.Point(284, 9);
          this.pPanel18T.Name = "pPanel18T";
          this.pPanel18T.RowCount = 1;
          this.pPanel18T.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
          this.pPanel18T.Size = new System.Drawing.Size(245, 18);
          this.pPanel18T.TabIndex = 1;
          // 
          // pLabel30
          // 
          this.pLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
          this.pLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
          this.pLabel30.Int1 = 0;
          this.pLabel30.Location = new System.Drawing.Point(104, 0);
          this.pLabel30.Name = "pLabel30";
          this.pLabel30.pText1 = "";
          this.pLabel30.pText2 = "";
          this.pLabel30.pText3 = "";
          this.pLabel30.Size = new System.Drawing.Size(138, 18);
          this.pLabel30.TabIndex = 67;
          this.pLabel30.Text = "RezSfaktura";
          this.pLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
          this.pLabel30.UseCompatibleTextRendering = true;
          // 
          // pLabel31
          // 
          this.pLabel31.AutoSize = true;
          this.pLabel31.Int1 = 0;
          this.pLabel31.Location = new System.Drawing.Point(3, 0);
          this.pLabel31.Name = "pLabel31";
          this.pLabel31.pText1 = "";
          this.pLabel31.pText2 = "";
          this.pLabel31.pText3 = "";
          this.pLabel31.Size = new System.Drawing.Size(95, 18);
          this.pLabel31.TabIndex = 66;
          this.pLabel31.Text = "Faktura u knjizi:";
          this.pLabel31.UseCompatibleTextRendering = true;
          // 
          // pPanel19
          // 
          this.pPanel19.BackColor = System.Drawing.Color.Gray;
          this.pPanel19.Dock = System.Windows.Forms.DockStyle.Top;
          this.pPanel19.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
          this.pPanel19.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
          this.pPanel19.Location = new System.Drawing.Point(0, 0);
          this.pPanel19.Name = "pPanel19";
          this.pPanel19.Size = new System.Drawing.Size(1049, 1);
          this.pPanel19.TabIndex = 0;
          // 
          // pButtonHideSummary
          // 
          this.pButtonHideSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.pButtonHideSummary.Image = ((System.Drawing.Image)(resources.GetObject("resources.Image7212666")));
          this.pButtonHideSummary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pButtonHideSummary.Location = new System.Drawing.Point(510, 5);
          this.pButtonHideSummary.Name = "pButtonHideSummary";
          this.pButtonHideSummary.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
          this.pButtonHideSummary.Size = new System.Drawing.Size(130, 28);
          this.pButtonHideSummary.TabIndex = 6;
          this.pButtonHideSummary.Text = "SakrijrekapStav";
          this.pButtonHideSummary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.pButtonHideSummary.UseVisualStyleBackColor = true;
          this.pButtonHideSummary.Click += new System.EventHandler(this.pButtonHideSummary_Click);
          // 
          // pButtonShowSummary
          // 
          this.pButtonShowSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.pButtonShowSummary.Image = ((System.Drawing.Image)(resources.GetObject("resources.Image7212667")));
          this.pButtonShowSummary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pButtonShowSummary.Location = new System.Drawing.Point(646, 5);
          this.pButtonShowSummary.Name = "pButtonShowSummary";
          this.pButtonShowSummary.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
          this.pButtonShowSummary.Size = new System.Drawing.Size(130, 28);
          this.pButtonShowSummary.TabIndex = 7;
          this.pButtonShowSummary.Text = "PrikažirekapStav";
          this.pButtonShowSummary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.pButtonShowSummary.UseVisualStyleBackColor = true;
          this.pButtonShowSummary.Click += new System.EventHandler(this.pButtonShowSummary_Click);
          this.pButtonShowSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pButtonShowSummary_KeyDown);
          // 
          // pTimer1
          // 
          this.pTimer1.Tick += new System.EventHandler(this.pTimer1_Tick);
          // 
          // pButtonShowAllReports
          // 
          this.pButtonShowAllReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.pButtonShowAllReports.Image = global::ima.Properties.Resources.Globe;
          this.pButtonShowAllReports.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.pButtonShowAllReports.Location = new System.Drawing.Point(366, 6);
          this.pButtonShowAllReports.Name = "pButtonShowAllReports";
          this.pButtonShowAllReports.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
          this.pButtonShowAllReports.Size = new System.Drawing.Size(138, 28);
          this.pButtonShowAllReports.TabIndex = 11;
          this.pButtonShowAllReports.Text = "Prikažisverep";
          this.pButtonShowAllReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.pButtonShowAllReports.UseVisualStyleBackColor = true;
          this.pButtonShowAllReports.Visible = false;
          this.pButtonShowAllReports.Click += new System.EventHandler(this.pButtonShowAllReports_Click);
          // 
          // btnUpdItemOnServerUsingAuthentication
          // 
          this.btnUpdItemOnServerUsingAuthentication.Tick += new System.EventHandler(this.btnUpdItemOnServerUsingAuthentication_Click);
          // 
          // dlgSalesInvoiceStockQuick
          // 
          this.AcceptButton = null;
          this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(1049, 689);
          this.ControlBox = true;
          this.Controls.Add(this.pPanel11);
          this.Controls.Add(this.pPanel2);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
          this.MaximizeBox = true;
          this.Name = "ininvdlgSalesInvoiceStockQuick";
          this.SaveSettings = true;
          this.Text = "Sales Invoice";
          this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDocument2_FormClosing);
          this.Load += new System.EventHandler(this.frmDocument2_Load);
          this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDocument2_KeyDown);
          this.Controls.SetChildIndex(this.pPanel2, 0);
          this.Controls.SetChildIndex(this.pPanel11, 0);
          this.Controls.SetChildIndex(this.pPanel1, 0);
          this.pPanel1.ResumeLayout(false);
          this.pPanel3.ResumeLayout(false);
          this.pPanel2.ResumeLayout(false);
          this.pPanel4.ResumeLayout(false);
          this.pPanel4.PerformLayout();
          this.pToolStrip1.ResumeLayout(false);
          this.pToolStrip1.PerformLayout();
          this.pPanel6.ResumeLayout(false);
          this.pPanel16.ResumeLayout(false);
          this.pPanel11.ResumeLayout(false);
          this.pPanel11.PerformLayout();
          this.pPanel9.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
          this.pPanel5.ResumeLayout(false);
          this.pPanel5.PerformLayout();
          this.pPanel1S.ResumeLayout(false);
          this.pPanel1S.PerformLayout();
          this.pToolStrip2.ResumeLayout(false);
          this.pToolStrip2.PerformLayout();
          this.pPanel3S.ResumeLayout(false);
          this.pPanel3S.PerformLayout();
          this.pPanel7J.ResumeLayout(false);
          this.pPanel7J.PerformLayout();
          this.pPanel15.ResumeLayout(false);
          this.pPanel16T.ResumeLayout(false);
          this.pPanel16T.PerformLayout();
          this.pPanel17T.ResumeLayout(false);
          this.pPanel17T.PerformLayout();
          this.pPanel18T.ResumeLayout(false);
          this.pPanel18T.PerformLayout();
          this.ResumeLayout(false);

		}
	
		private pComponents.pPanel pPanel2;
		private pComponents.pPanel pPanel4;
		private pComponents.pButton pButton2;
		private pComponents.pMultiColumnCombo cbxUserChange;
		private pComponents.pToolStrip pToolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton tsbPreview;
		private System.Windows.Forms.ToolStripMenuItem tsbPayment;
		private System.Windows.Forms.ToolStripMenuItem tsbJobOrderPayment;
		private pComponents.pTextBox txtAmt;
		private pComponents.pLabel pLabel1;
		private pComponents.pToolButton pToolButton1;
		private pComponents.pCheckBox pCheckBox1;
		private pComponents.pComboBox cbxFinance;
		private pComponents.pLabel pLabel9;
		private pComponents.pLabel pLabel6;
		private pComponents.pLabel pLabel5;
		private pComponents.pLabel pLabel7;
		private pComponents.pTextBox txtPartnerAddress;
		private pComponents.pLabel pLabel8;
		private pComponents.pToolButton cmdAddInvoicesFromPosted;
		private pComponents.pComboBox pComboBox1;
		private pComponents.pLabel pLabel12;
		private pComponents.pLabel pLabel13;
		private pComponents.pMultiColumnCombo cbxShipAddressCode;
		private pComponents.pPanel pPanel6;
		private pComponents.pSpecialDateTimePicker dBegin;
		private pComponents.pLabel pLabel17;
		private pComponents.pLabel pLabel18;
		private pComponents.pSpecialDateTimePicker dDue;
		private pComponents.pSpecialDateTimePicker dDoc;
		private pComponents.pLabel pLabel16;
		private pComponents.pSpecialDateTimePicker dLoad;
		private pComponents.pLabel pLabel19;
		private pComponents.pPanel pPanel7;
		/// <summary>
		/// Shares location (8, 24) with cbxPartner and starts hidden, so making it visible covers
		/// the partner picker.
		/// </summary>
		private pComponents.pTextBox txtName1;
		private pComponents.pPanel pPanel16;
		private pComponents.pLabel pLabel20;
		private ima.UserControls.ucNoSeries ucNoSeries;
		private ima.ucBarCode ucBarCode;
		private pComponents.pToolButton cmdGetIDFromBarcode;
		private pComponents.pLabel pLabel15;
		private pComponents.pPanel pPanel8;
		private pComponents.pPanel pPanel10;
		private pComponents.pComboBox cbxPriceType;
		private pComponents.pLabel pLabel3;
		private pComponents.pPanel pPanel11;
		private pComponents.pPanel pPanel9;
		private pComponents.pDBGridViewSpecial_Ima2 grd;
		private pComponents.pPanel pPanel5;
		private pComponents.pTextBox txtNote2;
		private pComponents.pLabel pLabel4;
		private pComponents.pToolButton pToolButton2;
		private pComponents.pTextBox txtNote;
		private pComponents.pLabel pLabel10;
		private pComponents.pPanel pPanel1S;
		private pComponents.pPanel pPanel12;
		private pComponents.pToolStrip pToolStrip2;
		private System.Windows.Forms.ToolStripButton tsbInsert;
		private System.Windows.Forms.ToolStripButton tsbDelete;
		private System.Windows.Forms.ToolStripButton btnUpdateItem;
		private pComponents.pPanel pPanel3J;
		private pComponents.pPanel pPanel3S;
		private pComponents.pPanel pPanel7J;
		private pComponents.pLabel pLabel2;
		private pComponents.pPanel pPanel15;
		private pComponents.pTableLayoutPanel pPanel16T;
		private pComponents.pLabel pLabel22;
		private pComponents.pLabel pLabel11;
		private pComponents.pTableLayoutPanel pPanel17T;
		private pComponents.pLabel pLabel26;
		private pComponents.pLabel pLabel29;
		private pComponents.pTableLayoutPanel pPanel18T;
		private pComponents.pLabel pLabel30;
		private pComponents.pLabel pLabel31;
		private pComponents.pPanel pPanel19;
		private pComponents.pButton pButtonHideSummary;
		private pComponents.pButton pButtonShowSummary;
		private pComponents.pTimer pTimer1;
		private pComponents.pButton pButtonShowAllReports;
		/// <summary>
		/// This is a timer, not a button: its Tick runs
		/// btnUpdItemOnServerUsingAuthentication_Click. In the same way, pButton2's Click runs
		/// pButton1_Click.
		/// </summary>
		private pComponents.pTimer btnUpdItemOnServerUsingAuthentication;
	}
}
