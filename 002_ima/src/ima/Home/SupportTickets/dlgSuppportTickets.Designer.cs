using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;



using Microsoft.VisualBasic;

using Utils;

namespace ima.Home.SupportTickets
{
    partial class dlgSuppportTickets
    {
        private pComponents.pComboBox cbxGender;
        private pComponents.pLabel pLabel13;
        private pComponents.pComboBox cbxCardType;
        private pComponents.pLabel pLabel4;
        private pComponents.pMultiColumnCombo cbxContact;
        private pComponents.pLabel pLabel2;
        private pComponents.pMultiColumnCombo cbxSalesPerson;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel pLabel18;
        private pComponents.pTextBox cbxCardAddressNo;
        private pComponents.pTextBox cbxCardNo;
        private pComponents.pLabel cbxExpiration;
        private pComponents.pLabel lblTodaysVatLValue;
        private pComponents.pComboBox cbxPaymentMethod;
        private pComponents.pLabel pLabel3;
        private pComponents.pComboBox cbxCurrency;
        private pComponents.pToolStrip mstpPartner;
        private System.Windows.Forms.ToolStripDropDownButton tsbPartnerCustomer;
        private System.Windows.Forms.ToolStripMenuItem tsbAddPartnerCustomer;
        private System.Windows.Forms.ToolStripMenuItem tsbEditPartnerCustomer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsbAddPartnerFullCustomer;
        private System.Windows.Forms.ToolStripMenuItem tsbEditPartnerFullCustomer;
        private pComponents.pMultiColumnCombo cbxPartner_ID;
        private pComponents.pToolButton pToolButton1;
        private pComponents.pLabel pLabel1;
        private pComponents.pMultiColumnCombo cbxSubject;
        private pComponents.pLabel pLabel5;
        private pComponents.pTextBox txtEmail;
        private pComponents.pTextBox cbxFirstName;
        private pComponents.pLabel pLabel11;
        private pComponents.pCheckBox ckbxApproved;
        private pComponents.pTextBox txtPrice;
        private pComponents.pLabel cbxTotalServedLValue;
        private pComponents.pTextBox txtQty;
        private pComponents.pLabel pLabel14;
        private pComponents.pTextBox txtMessage;
        private pComponents.pLabel pLabel101;
        private pComponents.pGroupBox pGroupBox3;
        private pComponents.pGroupBox pGroupBox5;
        private pComponents.pGroupBox pGroupBox2;
        private pComponents.pGroupBox pGroupBox6;
        private pComponents.pGroupBox pGroupBox49;
        private pComponents.pLabel ntbxLastDateHolder;
        private pComponents.pSpecialDateTimePicker dtpSolvedDate;
        private pComponents.pSplitContainer pSplitContainer1;
        private pComponents.pPanel pPanel5;
        private pComponents.pTextBox notesName;
        private pComponents.pPanel pPanel6;
        private pComponents.pLabel pLabel83;
        private pComponents.pPanel pPanel9;
        private pComponents.pTextBox txtSolution;
        private pComponents.pPanel pPanel11;
        private pComponents.pLabel pLabel16;
        public int recID = -1;
        public bool isNew = false;

        private string oldPartner = "";

        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSuppportTickets));
            this.cbxGender = new pComponents.pComboBox();
            this.pLabel13 = new pComponents.pLabel();
            this.cbxCardType = new pComponents.pComboBox();
            this.pLabel4 = new pComponents.pLabel();
            this.cbxContact = new pComponents.pMultiColumnCombo();
            this.pLabel2 = new pComponents.pLabel();
            this.cbxSalesPerson = new pComponents.pMultiColumnCombo();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.cbxCardAddressNo = new pComponents.pTextBox();
            this.cbxCardNo = new pComponents.pTextBox();
            this.cbxExpiration = new pComponents.pLabel();
            this.lblTodaysVatLValue = new pComponents.pLabel();
            this.cbxPaymentMethod = new pComponents.pComboBox();
            this.pLabel3 = new pComponents.pLabel();
            this.cbxCurrency = new pComponents.pComboBox();
            this.mstpPartner = new pComponents.pToolStrip();
            this.tsbPartnerCustomer = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbAddPartnerCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbEditPartnerCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddPartnerFullCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbEditPartnerFullCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.cbxPartner_ID = new pComponents.pMultiColumnCombo();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pLabel1 = new pComponents.pLabel();
            this.cbxSubject = new pComponents.pMultiColumnCombo();
            this.pLabel5 = new pComponents.pLabel();
            this.txtEmail = new pComponents.pTextBox();
            this.cbxFirstName = new pComponents.pTextBox();
            this.pLabel11 = new pComponents.pLabel();
            this.ckbxApproved = new pComponents.pCheckBox();
            this.txtPrice = new pComponents.pTextBox();
            this.cbxTotalServedLValue = new pComponents.pLabel();
            this.txtQty = new pComponents.pTextBox();
            this.pLabel14 = new pComponents.pLabel();
            this.txtMessage = new pComponents.pTextBox();
            this.pLabel101 = new pComponents.pLabel();
            this.pGroupBox3 = new pComponents.pGroupBox();
            this.pGroupBox5 = new pComponents.pGroupBox();
            this.pGroupBox2 = new pComponents.pGroupBox();
            this.pGroupBox6 = new pComponents.pGroupBox();
            this.pGroupBox49 = new pComponents.pGroupBox();
            this.ntbxLastDateHolder = new pComponents.pLabel();
            this.dtpSolvedDate = new pComponents.pSpecialDateTimePicker();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pPanel5 = new pComponents.pPanel();
            this.notesName = new pComponents.pTextBox();
            this.pPanel6 = new pComponents.pPanel();
            this.pLabel83 = new pComponents.pLabel();
            this.pPanel9 = new pComponents.pPanel();
            this.txtSolution = new pComponents.pTextBox();
            this.pPanel11 = new pComponents.pPanel();
            this.pLabel16 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.mstpPartner.SuspendLayout();
            this.pGroupBox3.SuspendLayout();
            this.pGroupBox5.SuspendLayout();
            this.pGroupBox2.SuspendLayout();
            this.pGroupBox6.SuspendLayout();
            this.pGroupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel9.SuspendLayout();
            this.pPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 598);
            this.pPanel1.Size = new System.Drawing.Size(1049, 36);
            this.pPanel1.TabIndex = 11;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(849, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // cbxGender
            // 
            this.cbxGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGender.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGender.FormattingEnabled = true;
            this.cbxGender.Location = new System.Drawing.Point(6, 37);
            this.cbxGender.Name = "cbxGender";
            this.cbxGender.SearchValueResetInterval = 2000;
            this.cbxGender.Size = new System.Drawing.Size(165, 23);
            this.cbxGender.TabIndex = 0;
            this.cbxGender.TranslateIt = false;
            // 
            // pLabel13
            // 
            this.pLabel13.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(6, 17);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(134, 17);
            this.pLabel13.TabIndex = 116;
            this.pLabel13.Text = "Paraiskeresés szolgáltatás";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // cbxCardType
            // 
            this.cbxCardType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCardType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCardType.FormattingEnabled = true;
            this.cbxCardType.Location = new System.Drawing.Point(177, 37);
            this.cbxCardType.Name = "cbxCardType";
            this.cbxCardType.SearchValueResetInterval = 2000;
            this.cbxCardType.Size = new System.Drawing.Size(85, 23);
            this.cbxCardType.TabIndex = 1;
            this.cbxCardType.TranslateIt = false;
            // 
            // pLabel4
            // 
            this.pLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(177, 17);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(87, 17);
            this.pLabel4.TabIndex = 118;
            this.pLabel4.Text = "Szervezet";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // cbxContact
            // 
            this.cbxContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxContact.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxContact.columnNames")));
            this.cbxContact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxContact.FormattingEnabled = true;
            this.cbxContact.Items.AddRange(new object[] {
            "|"});
            this.cbxContact.Location = new System.Drawing.Point(234, 41);
            this.cbxContact.Name = "cbxContact";
            this.cbxContact.Size = new System.Drawing.Size(222, 23);
            this.cbxContact.TabIndex = 1;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(234, 21);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(222, 17);
            this.pLabel2.TabIndex = 123;
            this.pLabel2.Text = "Kapcsolattartó";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cbxSalesPerson
            // 
            this.cbxSalesPerson.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSalesPerson.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSalesPerson.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSalesPerson.columnNames")));
            this.cbxSalesPerson.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSalesPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSalesPerson.FormattingEnabled = true;
            this.cbxSalesPerson.Items.AddRange(new object[] {
            "|"});
            this.cbxSalesPerson.Location = new System.Drawing.Point(6, 41);
            this.cbxSalesPerson.Name = "cbxSalesPerson";
            this.cbxSalesPerson.Size = new System.Drawing.Size(222, 23);
            this.cbxSalesPerson.TabIndex = 0;
            // 
            // pLabel7
            // 
            this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(6, 21);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(222, 17);
            this.pLabel7.TabIndex = 121;
            this.pLabel7.Text = "Szolgáltató";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(6, 20);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(134, 17);
            this.pLabel17.TabIndex = 124;
            this.pLabel17.Text = "Név";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(146, 20);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(133, 17);
            this.pLabel18.TabIndex = 125;
            this.pLabel18.Text = "Telefonszám";
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // cbxCardAddressNo
            // 
            this.cbxCardAddressNo.BackColor = System.Drawing.Color.White;
            this.cbxCardAddressNo.DefaultValue = double.NaN;
            this.cbxCardAddressNo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardAddressNo.Location = new System.Drawing.Point(6, 40);
            this.cbxCardAddressNo.Name = "cbxCardAddressNo";
            this.cbxCardAddressNo.pColor = System.Drawing.Color.White;
            this.cbxCardAddressNo.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardAddressNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxCardAddressNo.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardAddressNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxCardAddressNo.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardAddressNo.pText1 = "";
            this.cbxCardAddressNo.pText2 = "";
            this.cbxCardAddressNo.pText3 = "";
            this.cbxCardAddressNo.pType = TEditType.etText;
            this.cbxCardAddressNo.Size = new System.Drawing.Size(133, 22);
            this.cbxCardAddressNo.TabIndex = 0;
            this.cbxCardAddressNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbxCardAddressNo.Value = "";
            // 
            // cbxCardNo
            // 
            this.cbxCardNo.BackColor = System.Drawing.Color.White;
            this.cbxCardNo.DefaultValue = double.NaN;
            this.cbxCardNo.Enabled = false;
            this.cbxCardNo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardNo.Location = new System.Drawing.Point(146, 40);
            this.cbxCardNo.Name = "cbxCardNo";
            this.cbxCardNo.pColor = System.Drawing.Color.White;
            this.cbxCardNo.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxCardNo.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxCardNo.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxCardNo.pText1 = "";
            this.cbxCardNo.pText2 = "";
            this.cbxCardNo.pText3 = "";
            this.cbxCardNo.pType = TEditType.etText;
            this.cbxCardNo.Size = new System.Drawing.Size(133, 22);
            this.cbxCardNo.TabIndex = 1;
            this.cbxCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbxCardNo.Value = "";
            // 
            // cbxExpiration
            // 
            this.cbxExpiration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxExpiration.Int1 = 0;
            this.cbxExpiration.Location = new System.Drawing.Point(12, 547);
            this.cbxExpiration.Name = "cbxExpiration";
            this.cbxExpiration.pText1 = "";
            this.cbxExpiration.pText2 = "";
            this.cbxExpiration.pText3 = "";
            this.cbxExpiration.Size = new System.Drawing.Size(222, 17);
            this.cbxExpiration.TabIndex = 133;
            this.cbxExpiration.Text = "A támogató válasz ideje";
            this.cbxExpiration.UseCompatibleTextRendering = true;
            // 
            // lblTodaysVatLValue
            // 
            this.lblTodaysVatLValue.ForeColor = System.Drawing.Color.DimGray;
            this.lblTodaysVatLValue.Int1 = 0;
            this.lblTodaysVatLValue.Location = new System.Drawing.Point(6, 16);
            this.lblTodaysVatLValue.Name = "lblTodaysVatLValue";
            this.lblTodaysVatLValue.pText1 = "";
            this.lblTodaysVatLValue.pText2 = "";
            this.lblTodaysVatLValue.pText3 = "";
            this.lblTodaysVatLValue.Size = new System.Drawing.Size(222, 17);
            this.lblTodaysVatLValue.TabIndex = 131;
            this.lblTodaysVatLValue.Text = "Tárgy";
            this.lblTodaysVatLValue.UseCompatibleTextRendering = true;
            // 
            // cbxPaymentMethod
            // 
            this.cbxPaymentMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxPaymentMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPaymentMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPaymentMethod.FormattingEnabled = true;
            this.cbxPaymentMethod.Location = new System.Drawing.Point(268, 37);
            this.cbxPaymentMethod.Name = "cbxPaymentMethod";
            this.cbxPaymentMethod.SearchValueResetInterval = 2000;
            this.cbxPaymentMethod.Size = new System.Drawing.Size(147, 23);
            this.cbxPaymentMethod.TabIndex = 2;
            this.cbxPaymentMethod.TranslateIt = false;
            // 
            // pLabel3
            // 
            this.pLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(268, 17);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(147, 17);
            this.pLabel3.TabIndex = 135;
            this.pLabel3.Text = "Fizetési feltétel";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Location = new System.Drawing.Point(12, 567);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.SearchValueResetInterval = 2000;
            this.cbxCurrency.Size = new System.Drawing.Size(222, 23);
            this.cbxCurrency.TabIndex = 7;
            this.cbxCurrency.TranslateIt = false;
            // 
            // mstpPartner
            // 
            this.mstpPartner.Dock = System.Windows.Forms.DockStyle.None;
            this.mstpPartner.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.mstpPartner.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.mstpPartner.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.mstpPartner.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mstpPartner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPartnerCustomer});
            this.mstpPartner.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.mstpPartner.Location = new System.Drawing.Point(230, 37);
            this.mstpPartner.Name = "mstpPartner";
            this.mstpPartner.Size = new System.Drawing.Size(21, 25);
            this.mstpPartner.TabIndex = 136;
            this.mstpPartner.Text = "pToolStrip1";
            // 
            // tsbPartnerCustomer
            // 
            this.tsbPartnerCustomer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPartnerCustomer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddPartnerCustomer,
            this.tsbEditPartnerCustomer,
            this.toolStripSeparator1,
            this.tsbAddPartnerFullCustomer,
            this.tsbEditPartnerFullCustomer});
            this.tsbPartnerCustomer.Image = ((System.Drawing.Image)(resources.GetObject("tsbPartnerCustomer.Image")));
            this.tsbPartnerCustomer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartnerCustomer.Name = "tsbPartnerCustomer";
            this.tsbPartnerCustomer.ShowDropDownArrow = false;
            this.tsbPartnerCustomer.Size = new System.Drawing.Size(19, 20);
            // 
            // tsbAddPartnerCustomer
            // 
            this.tsbAddPartnerCustomer.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddPartnerCustomer.Image")));
            this.tsbAddPartnerCustomer.Name = "tsbAddPartnerCustomer";
            this.tsbAddPartnerCustomer.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsbAddPartnerCustomer.Size = new System.Drawing.Size(182, 22);
            this.tsbAddPartnerCustomer.Text = "pToolStripMenuItem2";
            this.tsbAddPartnerCustomer.Click += new System.EventHandler(this.tsbAddPartnerCustomer_Click);
            // 
            // tsbEditPartnerCustomer
            // 
            this.tsbEditPartnerCustomer.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditPartnerCustomer.Image")));
            this.tsbEditPartnerCustomer.Name = "tsbEditPartnerCustomer";
            this.tsbEditPartnerCustomer.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsbEditPartnerCustomer.Size = new System.Drawing.Size(182, 22);
            this.tsbEditPartnerCustomer.Text = "pToolStripMenuItem2";
            this.tsbEditPartnerCustomer.Click += new System.EventHandler(this.tsbEditPartnerCustomer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // tsbAddPartnerFullCustomer
            // 
            this.tsbAddPartnerFullCustomer.Image = global::ima.Properties.Resources.document_add;
            this.tsbAddPartnerFullCustomer.Name = "tsbAddPartnerFullCustomer";
            this.tsbAddPartnerFullCustomer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10)));
            this.tsbAddPartnerFullCustomer.Size = new System.Drawing.Size(182, 22);
            this.tsbAddPartnerFullCustomer.Text = "[master]";
            this.tsbAddPartnerFullCustomer.Click += new System.EventHandler(this.tsbAddPartnerFullCustomer_Click);
            // 
            // tsbEditPartnerFullCustomer
            // 
            this.tsbEditPartnerFullCustomer.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbEditPartnerFullCustomer.Name = "tsbEditPartnerFullCustomer";
            this.tsbEditPartnerFullCustomer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F11)));
            this.tsbEditPartnerFullCustomer.Size = new System.Drawing.Size(182, 22);
            this.tsbEditPartnerFullCustomer.Text = "[master]";
            this.tsbEditPartnerFullCustomer.Click += new System.EventHandler(this.tsbEditPartnerFullCustomer_Click);
            // 
            // cbxPartner_ID
            // 
            this.cbxPartner_ID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner_ID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner_ID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner_ID.columnNames")));
            this.cbxPartner_ID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner_ID.FormattingEnabled = true;
            this.cbxPartner_ID.Location = new System.Drawing.Point(6, 35);
            this.cbxPartner_ID.Name = "cbxPartner_ID";
            this.cbxPartner_ID.Size = new System.Drawing.Size(222, 23);
            this.cbxPartner_ID.TabIndex = 0;
            this.cbxPartner_ID.SelectedValueChanged += new System.EventHandler(this.cbxPartner_ID_SelectedValueChanged);
            this.cbxPartner_ID.Enter += new System.EventHandler(this.cbxPartner_ID_Enter);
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
            this.pToolButton1.Image = global::ima.Properties.Resources.document_add;
            this.pToolButton1.Location = new System.Drawing.Point(510, 35);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(22, 22);
            this.pToolButton1.TabIndex = 191;
            this.pToolButton1.UseVisualStyleBackColor = false;
            this.pToolButton1.Click += new System.EventHandler(this.btnNew_Contact_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(257, 18);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(247, 16);
            this.pLabel1.TabIndex = 190;
            this.pLabel1.Text = "Tárgy";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbxSubject
            // 
            this.cbxSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSubject.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSubject.columnNames")));
            this.cbxSubject.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSubject.FormattingEnabled = true;
            this.cbxSubject.Location = new System.Drawing.Point(257, 35);
            this.cbxSubject.Name = "cbxSubject";
            this.cbxSubject.Size = new System.Drawing.Size(247, 23);
            this.cbxSubject.TabIndex = 1;
            // 
            // pLabel5
            // 
            this.pLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(6, 20);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(157, 17);
            this.pLabel5.TabIndex = 193;
            this.pLabel5.Text = "Cím";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.DefaultValue = double.NaN;
            this.txtEmail.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtEmail.Location = new System.Drawing.Point(6, 40);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.pColor = System.Drawing.Color.White;
            this.txtEmail.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtEmail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtEmail.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtEmail.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtEmail.pText1 = "";
            this.txtEmail.pText2 = "";
            this.txtEmail.pText3 = "";
            this.txtEmail.pType = TEditType.etText;
            this.txtEmail.Size = new System.Drawing.Size(330, 22);
            this.txtEmail.TabIndex = 0;
            this.txtEmail.Value = "";
            // 
            // cbxFirstName
            // 
            this.cbxFirstName.BackColor = System.Drawing.Color.White;
            this.cbxFirstName.DefaultValue = double.NaN;
            this.cbxFirstName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxFirstName.Location = new System.Drawing.Point(343, 40);
            this.cbxFirstName.Name = "cbxFirstName";
            this.cbxFirstName.pColor = System.Drawing.Color.White;
            this.cbxFirstName.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxFirstName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbxFirstName.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxFirstName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbxFirstName.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.cbxFirstName.pText1 = "";
            this.cbxFirstName.pText2 = "";
            this.cbxFirstName.pText3 = "";
            this.cbxFirstName.pType = TEditType.etText;
            this.cbxFirstName.Size = new System.Drawing.Size(330, 22);
            this.cbxFirstName.TabIndex = 1;
            this.cbxFirstName.Value = "";
            // 
            // pLabel11
            // 
            this.pLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(343, 20);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(157, 17);
            this.pLabel11.TabIndex = 195;
            this.pLabel11.Text = "Keresztnév";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // ckbxApproved
            // 
            this.ckbxApproved.Location = new System.Drawing.Point(490, 194);
            this.ckbxApproved.Name = "ckbxApproved";
            this.ckbxApproved.Size = new System.Drawing.Size(115, 24);
            this.ckbxApproved.TabIndex = 5;
            this.ckbxApproved.Text = "Jóváhagyva";
            this.ckbxApproved.UseVisualStyleBackColor = true;
            // 
            // txtPrice
            // 
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPrice.BackColor = System.Drawing.Color.White;
            this.txtPrice.DefaultValue = double.NaN;
            this.txtPrice.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPrice.Location = new System.Drawing.Point(379, 567);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.pColor = System.Drawing.Color.White;
            this.txtPrice.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPrice.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPrice.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPrice.pText1 = "";
            this.txtPrice.pText2 = "";
            this.txtPrice.pText3 = "";
            this.txtPrice.pType = TEditType.etText;
            this.txtPrice.Size = new System.Drawing.Size(133, 22);
            this.txtPrice.TabIndex = 9;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.Value = "";
            // 
            // cbxTotalServedLValue
            // 
            this.cbxTotalServedLValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxTotalServedLValue.Int1 = 0;
            this.cbxTotalServedLValue.Location = new System.Drawing.Point(379, 547);
            this.cbxTotalServedLValue.Name = "cbxTotalServedLValue";
            this.cbxTotalServedLValue.pText1 = "";
            this.cbxTotalServedLValue.pText2 = "";
            this.cbxTotalServedLValue.pText3 = "";
            this.cbxTotalServedLValue.Size = new System.Drawing.Size(133, 17);
            this.cbxTotalServedLValue.TabIndex = 199;
            this.cbxTotalServedLValue.Text = "Idő";
            this.cbxTotalServedLValue.UseCompatibleTextRendering = true;
            // 
            // txtQty
            // 
            this.txtQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQty.BackColor = System.Drawing.Color.White;
            this.txtQty.DefaultValue = double.NaN;
            this.txtQty.Enabled = false;
            this.txtQty.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQty.Location = new System.Drawing.Point(240, 567);
            this.txtQty.Name = "txtQty";
            this.txtQty.pColor = System.Drawing.Color.White;
            this.txtQty.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQty.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtQty.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQty.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtQty.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQty.pText1 = "";
            this.txtQty.pText2 = "";
            this.txtQty.pText3 = "";
            this.txtQty.pType = TEditType.etText;
            this.txtQty.Size = new System.Drawing.Size(133, 22);
            this.txtQty.TabIndex = 8;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.Value = "";
            // 
            // pLabel14
            // 
            this.pLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(240, 547);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(133, 17);
            this.pLabel14.TabIndex = 201;
            this.pLabel14.Text = "Kategória";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.DefaultValue = double.NaN;
            this.txtMessage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtMessage.Location = new System.Drawing.Point(523, 567);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.pColor = System.Drawing.Color.White;
            this.txtMessage.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtMessage.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtMessage.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtMessage.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtMessage.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtMessage.pText1 = "";
            this.txtMessage.pText2 = "";
            this.txtMessage.pText3 = "";
            this.txtMessage.pType = TEditType.etText;
            this.txtMessage.Size = new System.Drawing.Size(133, 22);
            this.txtMessage.TabIndex = 10;
            this.txtMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMessage.Value = "";
            // 
            // pLabel101
            // 
            this.pLabel101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pLabel101.Int1 = 0;
            this.pLabel101.Location = new System.Drawing.Point(523, 547);
            this.pLabel101.Name = "pLabel101";
            this.pLabel101.pText1 = "";
            this.pLabel101.pText2 = "";
            this.pLabel101.pText3 = "";
            this.pLabel101.Size = new System.Drawing.Size(133, 17);
            this.pLabel101.TabIndex = 203;
            this.pLabel101.Text = "Üzenet";
            this.pLabel101.UseCompatibleTextRendering = true;
            // 
            // pGroupBox3
            // 
            this.pGroupBox3.Controls.Add(this.cbxGender);
            this.pGroupBox3.Controls.Add(this.pLabel13);
            this.pGroupBox3.Controls.Add(this.pLabel4);
            this.pGroupBox3.Controls.Add(this.cbxCardType);
            this.pGroupBox3.Controls.Add(this.cbxPaymentMethod);
            this.pGroupBox3.Controls.Add(this.pLabel3);
            this.pGroupBox3.ForeColor = System.Drawing.Color.OrangeRed;
            this.pGroupBox3.Location = new System.Drawing.Point(12, 8);
            this.pGroupBox3.Name = "pGroupBox3";
            this.pGroupBox3.Size = new System.Drawing.Size(421, 64);
            this.pGroupBox3.TabIndex = 0;
            this.pGroupBox3.TabStop = false;
            this.pGroupBox3.Text = "Azonosítás";
            // 
            // pGroupBox5
            // 
            this.pGroupBox5.Controls.Add(this.cbxPartner_ID);
            this.pGroupBox5.Controls.Add(this.lblTodaysVatLValue);
            this.pGroupBox5.Controls.Add(this.mstpPartner);
            this.pGroupBox5.Controls.Add(this.cbxSubject);
            this.pGroupBox5.Controls.Add(this.pLabel1);
            this.pGroupBox5.Controls.Add(this.pToolButton1);
            this.pGroupBox5.ForeColor = System.Drawing.Color.OrangeRed;
            this.pGroupBox5.Location = new System.Drawing.Point(439, 8);
            this.pGroupBox5.Name = "pGroupBox5";
            this.pGroupBox5.Size = new System.Drawing.Size(542, 64);
            this.pGroupBox5.TabIndex = 1;
            this.pGroupBox5.TabStop = false;
            this.pGroupBox5.Text = "Személyes adatok";
            // 
            // pGroupBox2
            // 
            this.pGroupBox2.Controls.Add(this.pLabel5);
            this.pGroupBox2.Controls.Add(this.txtEmail);
            this.pGroupBox2.Controls.Add(this.pLabel11);
            this.pGroupBox2.Controls.Add(this.cbxFirstName);
            this.pGroupBox2.ForeColor = System.Drawing.Color.OrangeRed;
            this.pGroupBox2.Location = new System.Drawing.Point(12, 82);
            this.pGroupBox2.Name = "pGroupBox2";
            this.pGroupBox2.Size = new System.Drawing.Size(681, 66);
            this.pGroupBox2.TabIndex = 2;
            this.pGroupBox2.TabStop = false;
            this.pGroupBox2.Text = "Kérdés";
            // 
            // pGroupBox6
            // 
            this.pGroupBox6.Controls.Add(this.cbxCardAddressNo);
            this.pGroupBox6.Controls.Add(this.pLabel17);
            this.pGroupBox6.Controls.Add(this.pLabel18);
            this.pGroupBox6.Controls.Add(this.cbxCardNo);
            this.pGroupBox6.ForeColor = System.Drawing.Color.OrangeRed;
            this.pGroupBox6.Location = new System.Drawing.Point(699, 82);
            this.pGroupBox6.Name = "pGroupBox6";
            this.pGroupBox6.Size = new System.Drawing.Size(282, 66);
            this.pGroupBox6.TabIndex = 3;
            this.pGroupBox6.TabStop = false;
            this.pGroupBox6.Text = "Személyes adatok";
            // 
            // pGroupBox49
            // 
            this.pGroupBox49.Controls.Add(this.cbxSalesPerson);
            this.pGroupBox49.Controls.Add(this.pLabel7);
            this.pGroupBox49.Controls.Add(this.pLabel2);
            this.pGroupBox49.Controls.Add(this.cbxContact);
            this.pGroupBox49.ForeColor = System.Drawing.Color.OrangeRed;
            this.pGroupBox49.Location = new System.Drawing.Point(12, 154);
            this.pGroupBox49.Name = "pGroupBox49";
            this.pGroupBox49.Size = new System.Drawing.Size(462, 70);
            this.pGroupBox49.TabIndex = 4;
            this.pGroupBox49.TabStop = false;
            this.pGroupBox49.Text = "Felelősök";
            // 
            // ntbxLastDateHolder
            // 
            this.ntbxLastDateHolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntbxLastDateHolder.Int1 = 0;
            this.ntbxLastDateHolder.Location = new System.Drawing.Point(696, 547);
            this.ntbxLastDateHolder.Name = "ntbxLastDateHolder";
            this.ntbxLastDateHolder.pText1 = "";
            this.ntbxLastDateHolder.pText2 = "";
            this.ntbxLastDateHolder.pText3 = "";
            this.ntbxLastDateHolder.Size = new System.Drawing.Size(263, 17);
            this.ntbxLastDateHolder.TabIndex = 204;
            this.ntbxLastDateHolder.Text = "Dátum (opt)";
            this.ntbxLastDateHolder.UseCompatibleTextRendering = true;
            // 
            // dtpSolvedDate
            // 
            this.dtpSolvedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpSolvedDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpSolvedDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpSolvedDate.Location = new System.Drawing.Point(699, 567);
            this.dtpSolvedDate.Name = "dtpSolvedDate";
            this.dtpSolvedDate.Size = new System.Drawing.Size(136, 22);
            this.dtpSolvedDate.TabIndex = 11;
            this.dtpSolvedDate.UseShortTimeFormat = false;
            this.dtpSolvedDate.Value = -1;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSplitContainer1.Location = new System.Drawing.Point(12, 227);
            this.pSplitContainer1.Name = "pSplitContainer1";
            this.pSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel5);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel9);
            this.pSplitContainer1.Size = new System.Drawing.Size(1025, 308);
            this.pSplitContainer1.SplitterDistance = 157;
            this.pSplitContainer1.TabIndex = 5;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.notesName);
            this.pPanel5.Controls.Add(this.pPanel6);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(1025, 157);
            this.pPanel5.TabIndex = 0;
            // 
            // notesName
            // 
            this.notesName.AcceptsReturn = true;
            this.notesName.BackColor = System.Drawing.Color.White;
            this.notesName.DefaultValue = double.NaN;
            this.notesName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.notesName.Location = new System.Drawing.Point(0, 26);
            this.notesName.Multiline = true;
            this.notesName.Name = "notesName";
            this.notesName.pColor = System.Drawing.Color.White;
            this.notesName.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.notesName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.notesName.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.notesName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.notesName.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.notesName.pText1 = "";
            this.notesName.pText2 = "";
            this.notesName.pText3 = "";
            this.notesName.pType = TEditType.etText;
            this.notesName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notesName.Size = new System.Drawing.Size(1025, 131);
            this.notesName.TabIndex = 0;
            this.notesName.Value = "";
            // 
            // pPanel6
            // 
            this.pPanel6.Controls.Add(this.pLabel83);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(1025, 26);
            this.pPanel6.TabIndex = 0;
            // 
            // pLabel83
            // 
            this.pLabel83.Int1 = 0;
            this.pLabel83.Location = new System.Drawing.Point(12, 6);
            this.pLabel83.Name = "pLabel83";
            this.pLabel83.pText1 = "";
            this.pLabel83.pText2 = "";
            this.pLabel83.pText3 = "";
            this.pLabel83.Size = new System.Drawing.Size(157, 17);
            this.pLabel83.TabIndex = 203;
            this.pLabel83.Text = "Jegyzetek";
            this.pLabel83.UseCompatibleTextRendering = true;
            // 
            // pPanel9
            // 
            this.pPanel9.Controls.Add(this.txtSolution);
            this.pPanel9.Controls.Add(this.pPanel11);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(1025, 147);
            this.pPanel9.TabIndex = 1;
            // 
            // txtSolution
            // 
            this.txtSolution.AcceptsReturn = true;
            this.txtSolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSolution.DefaultValue = double.NaN;
            this.txtSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSolution.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSolution.Location = new System.Drawing.Point(0, 26);
            this.txtSolution.Multiline = true;
            this.txtSolution.Name = "txtSolution";
            this.txtSolution.pColor = System.Drawing.Color.White;
            this.txtSolution.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSolution.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSolution.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSolution.pReadOnly = true;
            this.txtSolution.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSolution.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSolution.pText1 = "";
            this.txtSolution.pText2 = "";
            this.txtSolution.pText3 = "";
            this.txtSolution.pType = TEditType.etText;
            this.txtSolution.ReadOnly = true;
            this.txtSolution.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSolution.Size = new System.Drawing.Size(1025, 121);
            this.txtSolution.TabIndex = 6;
            this.txtSolution.TabStop = false;
            this.txtSolution.Value = "";
            // 
            // pPanel11
            // 
            this.pPanel11.Controls.Add(this.pLabel16);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(0, 0);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(1025, 26);
            this.pPanel11.TabIndex = 0;
            // 
            // pLabel16
            // 
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(12, 6);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(157, 17);
            this.pLabel16.TabIndex = 203;
            this.pLabel16.Text = "Megoldás";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // dlgSuppportTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 634);
            this.ControlBox = true;
            this.Controls.Add(this.pSplitContainer1);
            this.Controls.Add(this.dtpSolvedDate);
            this.Controls.Add(this.ntbxLastDateHolder);
            this.Controls.Add(this.pGroupBox49);
            this.Controls.Add(this.pGroupBox6);
            this.Controls.Add(this.pGroupBox2);
            this.Controls.Add(this.pGroupBox5);
            this.Controls.Add(this.pGroupBox3);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.pLabel101);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.pLabel14);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.cbxTotalServedLValue);
            this.Controls.Add(this.ckbxApproved);
            this.Controls.Add(this.cbxCurrency);
            this.Controls.Add(this.cbxExpiration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1001, 613);
            this.Name = "dlgSupportTicket";
            this.SaveSettings = true;
            this.Text = "Support Ticket Dialog";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxExpiration, 0);
            this.Controls.SetChildIndex(this.cbxCurrency, 0);
            this.Controls.SetChildIndex(this.ckbxApproved, 0);
            this.Controls.SetChildIndex(this.cbxTotalServedLValue, 0);
            this.Controls.SetChildIndex(this.txtPrice, 0);
            this.Controls.SetChildIndex(this.pLabel14, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.pLabel101, 0);
            this.Controls.SetChildIndex(this.txtMessage, 0);
            this.Controls.SetChildIndex(this.pGroupBox3, 0);
            this.Controls.SetChildIndex(this.pGroupBox5, 0);
            this.Controls.SetChildIndex(this.pGroupBox2, 0);
            this.Controls.SetChildIndex(this.pGroupBox6, 0);
            this.Controls.SetChildIndex(this.pGroupBox49, 0);
            this.Controls.SetChildIndex(this.ntbxLastDateHolder, 0);
            this.Controls.SetChildIndex(this.dtpSolvedDate, 0);
            this.Controls.SetChildIndex(this.pSplitContainer1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.mstpPartner.ResumeLayout(false);
            this.mstpPartner.PerformLayout();
            this.pGroupBox3.ResumeLayout(false);
            this.pGroupBox5.ResumeLayout(false);
            this.pGroupBox5.PerformLayout();
            this.pGroupBox2.ResumeLayout(false);
            this.pGroupBox2.PerformLayout();
            this.pGroupBox6.ResumeLayout(false);
            this.pGroupBox6.PerformLayout();
            this.pGroupBox49.ResumeLayout(false);
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.pPanel6.ResumeLayout(false);
            this.pPanel9.ResumeLayout(false);
            this.pPanel9.PerformLayout();
            this.pPanel11.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
