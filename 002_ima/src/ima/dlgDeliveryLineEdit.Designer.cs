namespace ima
{
    using Repository;
    using pCommon;
    using pComponents;
    using Utils;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
	using Ionic.Zip;
    using System.Data.Common;
    using DatabaseUtils;
    using FastReport;
    
    public partial class dlgDeliveryLineEdit
    {
        #region  Generated Fields

        #region  Controls
        private pLabel lblItem;
        private pMultiColumnCombo cbxItem;
        private pLabel lblCount;
        private pTextBox txtCount;
        private pLabel lblUnitOfMeasure;
        private pMultiColumnCombo cbxUnitOfMeasure;
        private pTextBox txtUnitPrice;
        private pLabel lblPriceNet;
        private pLabel lblPriceGross;
        private pLabel lblDeliveryDate;
        private pSpecialDateTimePicker dtpDeliveryDate;
        private pSpecialDateTimePicker dtpPaymentDate;
        private pLabel lblCurrUnitOfMeasure;
        private pLabel lblCurrencyPrice;
        private pMultiColumnCombo cbxVatPartner;
        private pCheckBox chkIsRepayment;
        private pCheckBox chkVatMode;
        private pLabel lblAttendance;
        private pMultiColumnCombo cbxAttendance;
        private pToolButton btnAddItem;
        private pToolButton btnEditItem;
        private pToolStrip toolbarNavigation;
        private ToolStripButton toolBtnSerialsIn;
        private ToolStripButton toolBtnInOutTablStockLinkHistory;
        private pLinkLabel lblPartnerItemLink;
        private pLinkLabel lblPartnerItemNumberLink;
        private pMultiColumnCombo cbxPaymentPartner;
        private pLabel lblPaymentPartner;
        private ToolStripButton toolBtnServDll;
        private pCheckBox chkItemIsOldSaleable;
        private pPanel pPanel4;
        private pCheckBox chkVisibleInKioskMode;
        private ToolStripButton toolBtnLastPrices;
        private pCheckBox chkUsePurchaselPriceOnStock;
        private pComboBox cbxAccountingManager;
        private pLabel lblAccountingManager;
        private pLabel lblChartOfAccount;
        private pToolButton btnAddSpendPlace;
        private pMultiColumnCombo cbxDepPanel;
        public pMultiColumnCombo cbxSpendPlace;
        private pLabel lblSpendPlace;
        private pToolButton btnNewPartnerItemAccount;
        private pLabel lblDepPanel;
        private pMultiColumnCombo cbxAccountingDept;
        private pLabel lblAccountingDept;
        private pPanel pPanel8;
        private pLabel lblListPrice;
        #endregion

        #region  Components
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region  Constructors

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLineEdit));
            lblItem = new pLabel();
            cbxItem = new pMultiColumnCombo();
            lblCount = new pLabel();
            txtCount = new pTextBox();
            lblUnitOfMeasure = new pLabel();
            cbxUnitOfMeasure = new pMultiColumnCombo();
            txtUnitPrice = new pTextBox();
            lblPriceNet = new pLabel();
            lblPriceGross = new pLabel();
            lblDeliveryDate = new pLabel();
            dtpDeliveryDate = new pSpecialDateTimePicker();
            dtpPaymentDate = new pSpecialDateTimePicker();
            lblCurrUnitOfMeasure = new pLabel();
            lblCurrencyPrice = new pLabel();
            cbxVatPartner = new pMultiColumnCombo();
            chkIsRepayment = new pCheckBox();
            chkVatMode = new pCheckBox();
            lblAttendance = new pLabel();
            cbxAttendance = new pMultiColumnCombo();
            btnAddItem = new pToolButton();
            btnEditItem = new pToolButton();
            toolbarNavigation = new pToolStrip();
            toolBtnSerialsIn = new System.Windows.Forms.ToolStripButton();
            toolBtnInOutTablStockLinkHistory = new System.Windows.Forms.ToolStripButton();
            toolBtnServDll = new System.Windows.Forms.ToolStripButton();
            toolBtnLastPrices = new System.Windows.Forms.ToolStripButton();
            lblPartnerItemLink = new pLinkLabel();
            lblPartnerItemNumberLink = new pLinkLabel();
            cbxPaymentPartner = new pMultiColumnCombo();
            lblPaymentPartner = new pLabel();
            chkItemIsOldSaleable = new pCheckBox();
            pPanel4 = new pPanel();
            lblChartOfAccount = new pLabel();
            cbxAccountingDept = new pMultiColumnCombo();
            lblAccountingDept = new pLabel();
            cbxAccountingManager = new pComboBox();
            lblAccountingManager = new pLabel();
            chkVisibleInKioskMode = new pCheckBox();
            chkUsePurchaselPriceOnStock = new pCheckBox();
            btnAddSpendPlace = new pToolButton();
            cbxDepPanel = new pMultiColumnCombo();
            cbxSpendPlace = new pMultiColumnCombo();
            lblSpendPlace = new pLabel();
            btnNewPartnerItemAccount = new pToolButton();
            lblDepPanel = new pLabel();
            pPanel8 = new pPanel();
            lblListPrice = new pLabel();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            toolbarNavigation.SuspendLayout();
            pPanel4.SuspendLayout();
            pPanel8.SuspendLayout();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 479);
            pPanel1.Size = new System.Drawing.Size(623, 36);
            pPanel1.TabIndex = 9;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(110, 4);
            btnOK.TabIndex = 1;
            btnOK.Click += new global::System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(3, 4);
            btnCancel.TabIndex = 0;
            btnCancel.Visible = false;
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(423, 1);
            pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream"));
            imlGridMenu.Images.SetKeyName(0, "grdDocAdd.Image");
            imlGridMenu.Images.SetKeyName(1, "grdDocEdit.Image");
            imlGridMenu.Images.SetKeyName(2, "grdDocView.Image");
            imlGridMenu.Images.SetKeyName(3, "grdDocDelete.Image");
            imlGridMenu.Images.SetKeyName(4, "grdSelect.Image");
            // 
            // lblItem
            // 
            lblItem.Int1 = 0;
            lblItem.Location = new System.Drawing.Point(5, 23);
            lblItem.Name = "lblItem";
            lblItem.pText1 = "";
            lblItem.pText2 = "";
            lblItem.pText3 = "";
            lblItem.Size = new System.Drawing.Size(83, 17);
            lblItem.TabIndex = 1;
            lblItem.Text = "lngItemName";
            lblItem.UseCompatibleTextRendering = true;
            // 
            // cbxItem
            // 
            cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxItem.columnNames")));
            cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxItem.FormattingEnabled = true;
            cbxItem.Location = new System.Drawing.Point(5, 43);
            cbxItem.Name = "cbxItem";
            cbxItem.Size = new System.Drawing.Size(372, 23);
            cbxItem.TabIndex = 0;
            cbxItem.SelectedValueChanged += new global::System.EventHandler(cbxItem_SelectedValueChanged);
            // 
            // lblCount
            // 
            lblCount.Int1 = 0;
            lblCount.Location = new System.Drawing.Point(5, 11);
            lblCount.Name = "lblCount";
            lblCount.pText1 = "";
            lblCount.pText2 = "";
            lblCount.pText3 = "";
            lblCount.Size = new System.Drawing.Size(119, 17);
            lblCount.TabIndex = 105;
            lblCount.Text = "lngCount";
            lblCount.UseCompatibleTextRendering = true;
            // 
            // txtCount
            // 
            txtCount.BackColor = System.Drawing.Color.White;
            txtCount.DefaultValue = double.NaN;
            txtCount.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            txtCount.Location = new System.Drawing.Point(5, 31);
            txtCount.Name = "txtCount";
            txtCount.pAllowNegative = false;
            txtCount.pColor = System.Drawing.Color.White;
            txtCount.pDecimalPlaces = 4;
            txtCount.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            txtCount.pNegativeColor = System.Drawing.Color.MistyRose;
            txtCount.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            txtCount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            txtCount.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            txtCount.pText1 = "";
            txtCount.pText2 = "";
            txtCount.pText3 = "";
            txtCount.pType = TEditType.etFloat;
            txtCount.Size = new System.Drawing.Size(132, 22);
            txtCount.TabIndex = 0;
            txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCount.UseLocalDecimalPlaces = true;
            txtCount.Value = null;
            txtCount.Enter += new global::System.EventHandler(txtCount_Enter);
            txtCount.Leave += new global::System.EventHandler(txtCount_Leave);
            // 
            // lblUnitOfMeasure
            // 
            lblUnitOfMeasure.Int1 = 0;
            lblUnitOfMeasure.Location = new System.Drawing.Point(143, 11);
            lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            lblUnitOfMeasure.pText1 = "";
            lblUnitOfMeasure.pText2 = "";
            lblUnitOfMeasure.pText3 = "";
            lblUnitOfMeasure.Size = new System.Drawing.Size(135, 17);
            lblUnitOfMeasure.TabIndex = 107;
            lblUnitOfMeasure.Text = "lngUnitOfMeasureName";
            lblUnitOfMeasure.UseCompatibleTextRendering = true;
            // 
            // cbxUnitOfMeasure
            // 
            cbxUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUnitOfMeasure.columnNames")));
            cbxUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxUnitOfMeasure.FormattingEnabled = true;
            cbxUnitOfMeasure.Location = new System.Drawing.Point(143, 31);
            cbxUnitOfMeasure.Name = "cbxUnitOfMeasure";
            cbxUnitOfMeasure.Size = new System.Drawing.Size(135, 23);
            cbxUnitOfMeasure.TabIndex = 1;
            cbxUnitOfMeasure.SelectedValueChanged += new global::System.EventHandler(cbxUnitOfMeasure_SelectedValueChanged);
            // 
            // txtUnitPrice
            // 
            txtUnitPrice.BackColor = System.Drawing.Color.White;
            txtUnitPrice.DefaultValue = double.NaN;
            txtUnitPrice.Font = new System.Drawing.Font("MS Sans Serif", 9F);
            txtUnitPrice.Location = new System.Drawing.Point(284, 32);
            txtUnitPrice.Name = "txtUnitPrice";
            txtUnitPrice.pAllowNegative = false;
            txtUnitPrice.pColor = System.Drawing.Color.White;
            txtUnitPrice.pDecimalPlaces = 4;
            txtUnitPrice.pFont = new System.Drawing.Font("MS Sans Serif", 9F);
            txtUnitPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            txtUnitPrice.pNegativeFont = new System.Drawing.Font("MS Sans Serif", 9F);
            txtUnitPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            txtUnitPrice.pReadOnlyFont = new System.Drawing.Font("MS Sans Serif", 9F);
            txtUnitPrice.pText1 = "";
            txtUnitPrice.pText2 = "";
            txtUnitPrice.pText3 = "";
            txtUnitPrice.pType = TEditType.etFloat;
            txtUnitPrice.Size = new System.Drawing.Size(132, 22);
            txtUnitPrice.TabIndex = 2;
            txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtUnitPrice.UseLocalDecimalPlaces = true;
            txtUnitPrice.Value = null;
            // 
            // lblPriceNet
            // 
            lblPriceNet.Int1 = 0;
            lblPriceNet.Location = new System.Drawing.Point(284, 12);
            lblPriceNet.Name = "lblPriceNet";
            lblPriceNet.pText1 = "";
            lblPriceNet.pText2 = "";
            lblPriceNet.pText3 = "";
            lblPriceNet.Size = new System.Drawing.Size(119, 17);
            lblPriceNet.TabIndex = 109;
            lblPriceNet.Text = "lngPriceNet";
            lblPriceNet.UseCompatibleTextRendering = true;
            // 
            // lblPriceGross
            // 
            lblPriceGross.Int1 = 0;
            lblPriceGross.Location = new System.Drawing.Point(143, 64);
            lblPriceGross.Name = "lblPriceGross";
            lblPriceGross.pText1 = "";
            lblPriceGross.pText2 = "";
            lblPriceGross.pText3 = "";
            lblPriceGross.Size = new System.Drawing.Size(135, 17);
            lblPriceGross.TabIndex = 112;
            lblPriceGross.Text = "lngPriceGross";
            lblPriceGross.UseCompatibleTextRendering = true;
            // 
            // lblDeliveryDate
            // 
            lblDeliveryDate.Int1 = 0;
            lblDeliveryDate.Location = new System.Drawing.Point(5, 64);
            lblDeliveryDate.Name = "lblDeliveryDate";
            lblDeliveryDate.pText1 = "";
            lblDeliveryDate.pText2 = "";
            lblDeliveryDate.pText3 = "";
            lblDeliveryDate.Size = new System.Drawing.Size(119, 17);
            lblDeliveryDate.TabIndex = 111;
            lblDeliveryDate.Text = "lngDeliveryDate";
            lblDeliveryDate.UseCompatibleTextRendering = true;
            // 
            // dtpDeliveryDate
            // 
            dtpDeliveryDate.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpDeliveryDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpDeliveryDate.Location = new System.Drawing.Point(5, 84);
            dtpDeliveryDate.Name = "dtpDeliveryDate";
            dtpDeliveryDate.Size = new System.Drawing.Size(132, 22);
            dtpDeliveryDate.TabIndex = 4;
            dtpDeliveryDate.UseShortTimeFormat = false;
            dtpDeliveryDate.Value = -1;
            dtpDeliveryDate.Enter += new global::System.EventHandler(dtpDeliveryDate_Enter);
            dtpDeliveryDate.Leave += new global::System.EventHandler(dtpDeliveryDate_Leave);
            // 
            // dtpPaymentDate
            // 
            dtpPaymentDate.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpPaymentDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpPaymentDate.Location = new System.Drawing.Point(143, 84);
            dtpPaymentDate.Name = "dtpPaymentDate";
            dtpPaymentDate.Size = new System.Drawing.Size(132, 22);
            dtpPaymentDate.TabIndex = 5;
            dtpPaymentDate.UseShortTimeFormat = false;
            dtpPaymentDate.Value = -1;
            // 
            // lblCurrUnitOfMeasure
            // 
            lblCurrUnitOfMeasure.Int1 = 0;
            lblCurrUnitOfMeasure.Location = new System.Drawing.Point(422, 35);
            lblCurrUnitOfMeasure.Name = "lblCurrUnitOfMeasure";
            lblCurrUnitOfMeasure.pText1 = "";
            lblCurrUnitOfMeasure.pText2 = "";
            lblCurrUnitOfMeasure.pText3 = "";
            lblCurrUnitOfMeasure.Size = new System.Drawing.Size(37, 17);
            lblCurrUnitOfMeasure.TabIndex = 115;
            lblCurrUnitOfMeasure.Text = "HUF";
            lblCurrUnitOfMeasure.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyPrice
            // 
            lblCurrencyPrice.Int1 = 0;
            lblCurrencyPrice.Location = new System.Drawing.Point(481, 12);
            lblCurrencyPrice.Name = "lblCurrencyPrice";
            lblCurrencyPrice.pText1 = "";
            lblCurrencyPrice.pText2 = "";
            lblCurrencyPrice.pText3 = "";
            lblCurrencyPrice.Size = new System.Drawing.Size(135, 17);
            lblCurrencyPrice.TabIndex = 118;
            lblCurrencyPrice.Text = "lblCurrencyPrice";
            lblCurrencyPrice.UseCompatibleTextRendering = true;
            // 
            // cbxVatPartner
            // 
            cbxVatPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxVatPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxVatPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxVatPartner.columnNames")));
            cbxVatPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxVatPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxVatPartner.FormattingEnabled = true;
            cbxVatPartner.Location = new System.Drawing.Point(481, 32);
            cbxVatPartner.Name = "cbxVatPartner";
            cbxVatPartner.Size = new System.Drawing.Size(135, 23);
            cbxVatPartner.TabIndex = 3;
            // 
            // chkIsRepayment
            // 
            chkIsRepayment.Location = new System.Drawing.Point(5, 116);
            chkIsRepayment.Name = "chkIsRepayment";
            chkIsRepayment.Size = new System.Drawing.Size(176, 18);
            chkIsRepayment.TabIndex = 7;
            chkIsRepayment.Text = "lngIsRepayment";
            chkIsRepayment.UseVisualStyleBackColor = true;
            chkIsRepayment.CheckedChanged += new global::System.EventHandler(chkIsRepayment_CheckedChanged);
            // 
            // chkVatMode
            // 
            chkVatMode.Location = new System.Drawing.Point(5, 140);
            chkVatMode.Name = "chkVatMode";
            chkVatMode.Size = new System.Drawing.Size(176, 18);
            chkVatMode.TabIndex = 8;
            chkVatMode.Text = "lngVatIsIncludedInUnitPrice";
            chkVatMode.UseVisualStyleBackColor = true;
            // 
            // lblAttendance
            // 
            lblAttendance.Int1 = 0;
            lblAttendance.Location = new System.Drawing.Point(304, 63);
            lblAttendance.Name = "lblAttendance";
            lblAttendance.pText1 = "";
            lblAttendance.pText2 = "";
            lblAttendance.pText3 = "";
            lblAttendance.Size = new System.Drawing.Size(135, 17);
            lblAttendance.TabIndex = 122;
            lblAttendance.Text = "lngTarget";
            lblAttendance.UseCompatibleTextRendering = true;
            // 
            // cbxAttendance
            // 
            cbxAttendance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxAttendance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxAttendance.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxAttendance.columnNames")));
            cbxAttendance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxAttendance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxAttendance.FormattingEnabled = true;
            cbxAttendance.Location = new System.Drawing.Point(304, 83);
            cbxAttendance.Name = "cbxAttendance";
            cbxAttendance.Size = new System.Drawing.Size(231, 23);
            cbxAttendance.TabIndex = 6;
            // 
            // btnAddItem
            // 
            btnAddItem.BackColor = System.Drawing.Color.Transparent;
            btnAddItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnAddItem.Checked = false;
            btnAddItem.Down = false;
            btnAddItem.FlatAppearance.BorderSize = 0;
            btnAddItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnAddItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnAddItem.FormNameToStart = "";
            btnAddItem.Image = Properties.Resources.document_add;
            btnAddItem.Location = new System.Drawing.Point(383, 44);
            btnAddItem.Name = "btnAddItem";
            btnAddItem.RightName = "";
            btnAddItem.Size = new System.Drawing.Size(22, 22);
            btnAddItem.TabIndex = 123;
            btnAddItem.UseVisualStyleBackColor = false;
            btnAddItem.Click += new global::System.EventHandler(btnAddItem_Click);
            // 
            // btnEditItem
            // 
            btnEditItem.BackColor = System.Drawing.Color.Transparent;
            btnEditItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnEditItem.Checked = false;
            btnEditItem.Down = false;
            btnEditItem.FlatAppearance.BorderSize = 0;
            btnEditItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnEditItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnEditItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnEditItem.FormNameToStart = "";
            btnEditItem.Image = Properties.Resources.document_view;
            btnEditItem.Location = new System.Drawing.Point(411, 45);
            btnEditItem.Name = "btnEditItem";
            btnEditItem.RightName = "";
            btnEditItem.Size = new System.Drawing.Size(22, 22);
            btnEditItem.TabIndex = 124;
            btnEditItem.UseVisualStyleBackColor = false;
            btnEditItem.Click += new global::System.EventHandler(btnEditItem_Click);
            // 
            // toolbarNavigation
            // 
            toolbarNavigation.GradientBegin = System.Drawing.Color.Gainsboro;
            toolbarNavigation.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            toolbarNavigation.GradientEnd = System.Drawing.Color.WhiteSmoke;
            toolbarNavigation.GripMargin = new System.Windows.Forms.Padding(0);
            toolbarNavigation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolbarNavigation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolBtnSerialsIn,
            toolBtnInOutTablStockLinkHistory,
            toolBtnServDll,
            toolBtnLastPrices});
            toolbarNavigation.Location = new System.Drawing.Point(0, 0);
            toolbarNavigation.Name = "toolbarNavigation";
            toolbarNavigation.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            toolbarNavigation.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolbarNavigation.Size = new System.Drawing.Size(623, 31);
            toolbarNavigation.TabIndex = 126;
            toolbarNavigation.Text = "toolbarNavigation";
            // 
            // toolBtnSerialsIn
            // 
            toolBtnSerialsIn.Image = Properties.Resources.serials_enabled;
            toolBtnSerialsIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBtnSerialsIn.Name = "toolBtnSerialsIn";
            toolBtnSerialsIn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            toolBtnSerialsIn.Size = new System.Drawing.Size(124, 20);
            toolBtnSerialsIn.Text = "lngSerialsInTablName";
            toolBtnSerialsIn.Click += new global::System.EventHandler(toolBtnSerialsIn_Click);
            // 
            // toolBtnInOutTablStockLinkHistory
            // 
            toolBtnInOutTablStockLinkHistory.Image = Properties.Resources.Table_Entry_Move_Up;
            toolBtnInOutTablStockLinkHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBtnInOutTablStockLinkHistory.Name = "toolBtnInOutTablStockLinkHistory";
            toolBtnInOutTablStockLinkHistory.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            toolBtnInOutTablStockLinkHistory.Size = new System.Drawing.Size(122, 20);
            toolBtnInOutTablStockLinkHistory.Text = "lngInOutToStockLinkHU";
            toolBtnInOutTablStockLinkHistory.Click += new global::System.EventHandler(toolBtnInOutTablStockLinkHistory_Click);
            // 
            // toolBtnServDll
            // 
            toolBtnServDll.Image = Properties.Resources.server_document;
            toolBtnServDll.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBtnServDll.Name = "toolBtnServDll";
            toolBtnServDll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            toolBtnServDll.Size = new System.Drawing.Size(140, 20);
            toolBtnServDll.Text = "lngInvoiceLinks";
            toolBtnServDll.Click += new global::System.EventHandler(toolBtnServDll_Click);
            // 
            // toolBtnLastPrices
            // 
            toolBtnLastPrices.Image = Properties.Resources.server_document;
            toolBtnLastPrices.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBtnLastPrices.Name = "toolBtnLastPrices";
            toolBtnLastPrices.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            toolBtnLastPrices.Size = new System.Drawing.Size(138, 20);
            toolBtnLastPrices.Text = "lngLastInPrices";
            toolBtnLastPrices.Click += new global::System.EventHandler(toolBtnLastPrices_Click);
            // 
            // lblPartnerItemLink
            // 
            lblPartnerItemLink.AssociatedControl = null;
            lblPartnerItemLink.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            lblPartnerItemLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            lblPartnerItemLink.Location = new System.Drawing.Point(5, 69);
            lblPartnerItemLink.Name = "lblPartnerItemLink";
            lblPartnerItemLink.Size = new System.Drawing.Size(182, 14);
            lblPartnerItemLink.TabIndex = 127;
            lblPartnerItemLink.TabStop = true;
            lblPartnerItemLink.Text = "lngItemSupplierLinkOrNew";
            lblPartnerItemLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPartnerItemLink_LinkClicked);
            // 
            // lblPartnerItemNumberLink
            // 
            lblPartnerItemNumberLink.AssociatedControl = null;
            lblPartnerItemNumberLink.Font = new System.Drawing.Font("MS Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            lblPartnerItemNumberLink.LinkColor = System.Drawing.Color.CornflowerBlue;
            lblPartnerItemNumberLink.Location = new System.Drawing.Point(215, 69);
            lblPartnerItemNumberLink.Name = "lblPartnerItemNumberLink";
            lblPartnerItemNumberLink.Size = new System.Drawing.Size(201, 14);
            lblPartnerItemNumberLink.TabIndex = 128;
            lblPartnerItemNumberLink.TabStop = true;
            lblPartnerItemNumberLink.Text = "lngItemSupplierNumberLink";
            lblPartnerItemNumberLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPartnerItemNumberLink_LinkClicked);
            // 
            // cbxPaymentPartner
            // 
            cbxPaymentPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxPaymentPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxPaymentPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPaymentPartner.columnNames")));
            cbxPaymentPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxPaymentPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxPaymentPartner.FormattingEnabled = true;
            cbxPaymentPartner.Location = new System.Drawing.Point(188, 135);
            cbxPaymentPartner.Name = "cbxPaymentPartner";
            cbxPaymentPartner.Size = new System.Drawing.Size(325, 23);
            cbxPaymentPartner.TabIndex = 9;
            // 
            // lblPaymentPartner
            // 
            lblPaymentPartner.Int1 = 0;
            lblPaymentPartner.Location = new System.Drawing.Point(188, 117);
            lblPaymentPartner.Name = "lblPaymentPartner";
            lblPaymentPartner.pText1 = "";
            lblPaymentPartner.pText2 = "";
            lblPaymentPartner.pText3 = "";
            lblPaymentPartner.Size = new System.Drawing.Size(150, 15);
            lblPaymentPartner.TabIndex = 130;
            lblPaymentPartner.Text = "lngReferencedPartner";
            lblPaymentPartner.UseCompatibleTextRendering = true;
            // 
            // chkItemIsOldSaleable
            // 
            chkItemIsOldSaleable.Location = new System.Drawing.Point(5, 352);
            chkItemIsOldSaleable.Name = "chkItemIsOldSaleable";
            chkItemIsOldSaleable.Size = new System.Drawing.Size(333, 18);
            chkItemIsOldSaleable.TabIndex = 4;
            chkItemIsOldSaleable.Text = "lngChkItemIsOldSaleable";
            chkItemIsOldSaleable.UseVisualStyleBackColor = true;
            // 
            // pPanel4
            // 
            pPanel4.Controls.Add(lblListPrice);
            pPanel4.Controls.Add(lblChartOfAccount);
            pPanel4.Controls.Add(lblItem);
            pPanel4.Controls.Add(cbxItem);
            pPanel4.Controls.Add(lblPartnerItemNumberLink);
            pPanel4.Controls.Add(lblPartnerItemLink);
            pPanel4.Controls.Add(btnEditItem);
            pPanel4.Controls.Add(btnAddItem);
            pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pPanel4.Location = new System.Drawing.Point(0, 31);
            pPanel4.Name = "pPanel4";
            pPanel4.Size = new System.Drawing.Size(623, 96);
            pPanel4.TabIndex = 0;
            // 
            // lblChartOfAccount
            // 
            lblChartOfAccount.Int1 = 0;
            lblChartOfAccount.Location = new System.Drawing.Point(94, 5);
            lblChartOfAccount.Name = "lblChartOfAccount";
            lblChartOfAccount.pText1 = "";
            lblChartOfAccount.pText2 = "";
            lblChartOfAccount.pText3 = "";
            lblChartOfAccount.Size = new System.Drawing.Size(283, 17);
            lblChartOfAccount.TabIndex = 134;
            lblChartOfAccount.Text = "lngNone";
            lblChartOfAccount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblChartOfAccount.UseCompatibleTextRendering = true;
            // 
            // cbxAccountingDept
            // 
            cbxAccountingDept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxAccountingDept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxAccountingDept.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxAccountingDept.columnNames")));
            cbxAccountingDept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxAccountingDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxAccountingDept.FormattingEnabled = true;
            cbxAccountingDept.Location = new System.Drawing.Point(188, 149);
            cbxAccountingDept.Name = "cbxAccountingDept";
            cbxAccountingDept.Size = new System.Drawing.Size(428, 23);
            cbxAccountingDept.TabIndex = 2;
            // 
            // lblAccountingDept
            // 
            lblAccountingDept.Int1 = 0;
            lblAccountingDept.Location = new System.Drawing.Point(188, 131);
            lblAccountingDept.Name = "lblAccountingDept";
            lblAccountingDept.pText1 = "";
            lblAccountingDept.pText2 = "";
            lblAccountingDept.pText3 = "";
            lblAccountingDept.Size = new System.Drawing.Size(168, 17);
            lblAccountingDept.TabIndex = 136;
            lblAccountingDept.Text = "lngChartOfAccountName";
            lblAccountingDept.UseCompatibleTextRendering = true;
            // 
            // cbxAccountingManager
            // 
            cbxAccountingManager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxAccountingManager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxAccountingManager.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxAccountingManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxAccountingManager.FormattingEnabled = true;
            cbxAccountingManager.Location = new System.Drawing.Point(5, 149);
            cbxAccountingManager.Name = "cbxAccountingManager";
            cbxAccountingManager.SearchValueResetInterval = 2000D;
            cbxAccountingManager.Size = new System.Drawing.Size(168, 23);
            cbxAccountingManager.TabIndex = 1;
            cbxAccountingManager.Tag = "Staff";
            cbxAccountingManager.TranslateIt = false;
            cbxAccountingManager.SelectedValueChanged += new global::System.EventHandler(cbxAccountingManager_SelectedValueChanged);
            // 
            // lblAccountingManager
            // 
            lblAccountingManager.Int1 = 0;
            lblAccountingManager.Location = new System.Drawing.Point(5, 130);
            lblAccountingManager.Name = "lblAccountingManager";
            lblAccountingManager.pText1 = "";
            lblAccountingManager.pText2 = "";
            lblAccountingManager.pText3 = "";
            lblAccountingManager.Size = new System.Drawing.Size(168, 16);
            lblAccountingManager.TabIndex = 132;
            lblAccountingManager.Tag = "";
            lblAccountingManager.Text = "lngAccountingManager";
            lblAccountingManager.UseCompatibleTextRendering = true;
            // 
            // chkVisibleInKioskMode
            // 
            chkVisibleInKioskMode.Checked = true;
            chkVisibleInKioskMode.CheckState = System.Windows.Forms.CheckState.Checked;
            chkVisibleInKioskMode.ForeColor = System.Drawing.Color.OrangeRed;
            chkVisibleInKioskMode.Location = new System.Drawing.Point(5, 376);
            chkVisibleInKioskMode.Name = "chkVisibleInKioskMode";
            chkVisibleInKioskMode.Size = new System.Drawing.Size(333, 18);
            chkVisibleInKioskMode.TabIndex = 5;
            chkVisibleInKioskMode.Text = "lngVisibleInKioskMode";
            chkVisibleInKioskMode.UseVisualStyleBackColor = true;
            // 
            // chkUsePurchaselPriceOnStock
            // 
            chkUsePurchaselPriceOnStock.ForeColor = System.Drawing.Color.OrangeRed;
            chkUsePurchaselPriceOnStock.Location = new System.Drawing.Point(5, 400);
            chkUsePurchaselPriceOnStock.Name = "chkUsePurchaselPriceOnStock";
            chkUsePurchaselPriceOnStock.Size = new System.Drawing.Size(333, 18);
            chkUsePurchaselPriceOnStock.TabIndex = 6;
            chkUsePurchaselPriceOnStock.Text = "lngConnectedActiveListPriceToStockPrice";
            chkUsePurchaselPriceOnStock.UseVisualStyleBackColor = true;
            // 
            // btnAddSpendPlace
            // 
            btnAddSpendPlace.BackColor = System.Drawing.Color.Transparent;
            btnAddSpendPlace.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnAddSpendPlace.Checked = false;
            btnAddSpendPlace.Down = false;
            btnAddSpendPlace.FlatAppearance.BorderSize = 0;
            btnAddSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnAddSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnAddSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddSpendPlace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnAddSpendPlace.FormNameToStart = "";
            btnAddSpendPlace.Image = Properties.Resources.document_add;
            btnAddSpendPlace.Location = new System.Drawing.Point(562, 448);
            btnAddSpendPlace.Name = "btnAddSpendPlace";
            btnAddSpendPlace.RightName = "";
            btnAddSpendPlace.Size = new System.Drawing.Size(22, 22);
            btnAddSpendPlace.TabIndex = 174;
            btnAddSpendPlace.TabStop = false;
            btnAddSpendPlace.UseVisualStyleBackColor = false;
            btnAddSpendPlace.Click += new global::System.EventHandler(btnAddSpendPlace_Click);
            // 
            // cbxDepPanel
            // 
            cbxDepPanel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxDepPanel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxDepPanel.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxDepPanel.columnNames")));
            cbxDepPanel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxDepPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxDepPanel.FormattingEnabled = true;
            cbxDepPanel.Location = new System.Drawing.Point(5, 448);
            cbxDepPanel.Name = "cbxDepPanel";
            cbxDepPanel.Size = new System.Drawing.Size(253, 23);
            cbxDepPanel.TabIndex = 7;
            // 
            // cbxSpendPlace
            // 
            cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
            cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxSpendPlace.FormattingEnabled = true;
            cbxSpendPlace.Location = new System.Drawing.Point(306, 448);
            cbxSpendPlace.Name = "cbxSpendPlace";
            cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
            cbxSpendPlace.TabIndex = 8;
            // 
            // lblSpendPlace
            // 
            lblSpendPlace.Int1 = 0;
            lblSpendPlace.Location = new System.Drawing.Point(306, 428);
            lblSpendPlace.Name = "lblSpendPlace";
            lblSpendPlace.pText1 = "";
            lblSpendPlace.pText2 = "";
            lblSpendPlace.pText3 = "";
            lblSpendPlace.Size = new System.Drawing.Size(253, 17);
            lblSpendPlace.TabIndex = 173;
            lblSpendPlace.Text = "lngPlaceOfSpending";
            lblSpendPlace.UseCompatibleTextRendering = true;
            // 
            // btnNewPartnerItemAccount
            // 
            btnNewPartnerItemAccount.BackColor = System.Drawing.Color.Transparent;
            btnNewPartnerItemAccount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            btnNewPartnerItemAccount.Checked = false;
            btnNewPartnerItemAccount.Down = false;
            btnNewPartnerItemAccount.FlatAppearance.BorderSize = 0;
            btnNewPartnerItemAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            btnNewPartnerItemAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            btnNewPartnerItemAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNewPartnerItemAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            btnNewPartnerItemAccount.FormNameToStart = "";
            btnNewPartnerItemAccount.Image = Properties.Resources.document_add;
            btnNewPartnerItemAccount.Location = new System.Drawing.Point(264, 448);
            btnNewPartnerItemAccount.Name = "btnNewPartnerItemAccount";
            btnNewPartnerItemAccount.RightName = "";
            btnNewPartnerItemAccount.Size = new System.Drawing.Size(22, 22);
            btnNewPartnerItemAccount.TabIndex = 172;
            btnNewPartnerItemAccount.TabStop = false;
            btnNewPartnerItemAccount.UseVisualStyleBackColor = false;
            btnNewPartnerItemAccount.Click += new global::System.EventHandler(btnNewPartnerItemAccount_Click);
            // 
            // lblDepPanel
            // 
            lblDepPanel.Int1 = 0;
            lblDepPanel.Location = new System.Drawing.Point(5, 428);
            lblDepPanel.Name = "lblDepPanel";
            lblDepPanel.pText1 = "";
            lblDepPanel.pText2 = "";
            lblDepPanel.pText3 = "";
            lblDepPanel.Size = new System.Drawing.Size(253, 17);
            lblDepPanel.TabIndex = 171;
            lblDepPanel.Text = "lngIMADeptPanel";
            lblDepPanel.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            pPanel8.Controls.Add(lblCount);
            pPanel8.Controls.Add(cbxVatPartner);
            pPanel8.Controls.Add(lblCurrencyPrice);
            pPanel8.Controls.Add(lblCurrUnitOfMeasure);
            pPanel8.Controls.Add(chkIsRepayment);
            pPanel8.Controls.Add(dtpPaymentDate);
            pPanel8.Controls.Add(chkVatMode);
            pPanel8.Controls.Add(cbxPaymentPartner);
            pPanel8.Controls.Add(dtpDeliveryDate);
            pPanel8.Controls.Add(cbxAttendance);
            pPanel8.Controls.Add(lblPaymentPartner);
            pPanel8.Controls.Add(lblPriceGross);
            pPanel8.Controls.Add(txtCount);
            pPanel8.Controls.Add(lblAttendance);
            pPanel8.Controls.Add(lblDeliveryDate);
            pPanel8.Controls.Add(cbxUnitOfMeasure);
            pPanel8.Controls.Add(txtUnitPrice);
            pPanel8.Controls.Add(lblPriceNet);
            pPanel8.Controls.Add(lblUnitOfMeasure);
            pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            pPanel8.Location = new System.Drawing.Point(0, 176);
            pPanel8.Name = "pPanel8";
            pPanel8.Size = new System.Drawing.Size(623, 167);
            pPanel8.TabIndex = 3;
            // 
            // lblListPrice
            // 
            lblListPrice.Int1 = 0;
            lblListPrice.Location = new System.Drawing.Point(94, 23);
            lblListPrice.Name = "lblListPrice";
            lblListPrice.pText1 = "";
            lblListPrice.pText2 = "";
            lblListPrice.pText3 = "";
            lblListPrice.Size = new System.Drawing.Size(283, 17);
            lblListPrice.TabIndex = 135;
            lblListPrice.Text = "lngNone";
            lblListPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblListPrice.UseCompatibleTextRendering = true;
            // 
            // dlgDeliveryLineEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(623, 515);
            ControlBox = true;
            Controls.Add(cbxAccountingDept);
            Controls.Add(pPanel8);
            Controls.Add(lblAccountingDept);
            Controls.Add(btnAddSpendPlace);
            Controls.Add(cbxDepPanel);
            Controls.Add(cbxAccountingManager);
            Controls.Add(cbxSpendPlace);
            Controls.Add(lblAccountingManager);
            Controls.Add(lblSpendPlace);
            Controls.Add(btnNewPartnerItemAccount);
            Controls.Add(lblDepPanel);
            Controls.Add(chkUsePurchaselPriceOnStock);
            Controls.Add(chkVisibleInKioskMode);
            Controls.Add(pPanel4);
            Controls.Add(chkItemIsOldSaleable);
            Controls.Add(toolbarNavigation);
            Name = "dlgDeliveryLineEdit";
            Text = "dlgDeliveryLineEdit";
            Load += new global::System.EventHandler(dlgDeliveryLineEdit_Load);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(toolbarNavigation, 0);
            Controls.SetChildIndex(chkItemIsOldSaleable, 0);
            Controls.SetChildIndex(pPanel4, 0);
            Controls.SetChildIndex(chkVisibleInKioskMode, 0);
            Controls.SetChildIndex(chkUsePurchaselPriceOnStock, 0);
            Controls.SetChildIndex(lblDepPanel, 0);
            Controls.SetChildIndex(btnNewPartnerItemAccount, 0);
            Controls.SetChildIndex(lblSpendPlace, 0);
            Controls.SetChildIndex(lblAccountingManager, 0);
            Controls.SetChildIndex(cbxSpendPlace, 0);
            Controls.SetChildIndex(cbxAccountingManager, 0);
            Controls.SetChildIndex(cbxDepPanel, 0);
            Controls.SetChildIndex(btnAddSpendPlace, 0);
            Controls.SetChildIndex(lblAccountingDept, 0);
            Controls.SetChildIndex(pPanel8, 0);
            Controls.SetChildIndex(cbxAccountingDept, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            toolbarNavigation.ResumeLayout(false);
            toolbarNavigation.PerformLayout();
            pPanel4.ResumeLayout(false);
            pPanel8.ResumeLayout(false);
            pPanel8.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
         #endregion
        #endregion
    }
}
