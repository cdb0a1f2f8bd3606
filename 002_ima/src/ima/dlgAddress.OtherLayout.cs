/*
 * Builds the whole layout of the address dialog: it creates each control, places it in nested
 * panels and eight tab pages, and hooks control events to handler methods of the same class.
 * InitializeComponent first suspends layout on every container it touches, then sets properties
 * and adds children, and finally resumes layout in the same nesting. Left-menu labels, the header
 * table and the centre tab control are put into panels that the declared fields here do not
 * include, such as pnlLeftMenu, pnlTop and pnlCenter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using ima.Properties;
using System.Data.OleDb;
using pComponents;


using System.Net.Mail;
using System;
using System.Drawing.Printing;
using FastReport;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using ima;
using ImaRemoteObjects;
using pCommon;
using ImaCommonSettings;
using Ionic.Zip;

namespace ima
{
    public partial class dlgAddress : Repository.dlgLeftMenuBase
    {
        /// <summary>
        /// In tabGeneral, four panels are docked Top, and WinForms docks them in reverse order of
        /// Controls.Add. So pnlTopArea is placed first at y=6 with height 52, then pnlSpacer1 at
        /// 58, pnlSpacer2 at 63 and pPanel5 at 68, which matches the Location values set below. In
        /// pnlLeftMenu, each SetChildIndex call moves a control to index 0, so the last one,
        /// lblMenuResources, ends up at the front of the z-order. Layout stays suspended until the
        /// ResumeLayout calls at the end, so no panel is re-laid out partway through.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAddress));
            this.lbl_01 = new pComponents.pLabel();
            this.edtMail = new pComponents.pTextBox();
            this.chkInactiveAddress = new pComponents.pCheckBox();
            this.cbxCompany = new pComponents.pComboBox();
            this.lbl_02 = new pComponents.pLabel();
            this.cbxCategory = new pComponents.pComboBox();
            this.edtAddress = new pComponents.pTextBox();
            this.lblSchedule = new pComponents.pLabel();
            this.cbxSchedule = new pComponents.pComboBox();
            this.edtProfileName = new pComponents.pTextBox();
            this.lblProfileName = new pComponents.pLabel();
            this.edtZip = new pComponents.pTextBox();
            this.lblProfileAddress = new pComponents.pLabel();
            this.edtProfileAddress = new pComponents.pTextBox();
            this.lblProfileZip = new pComponents.pLabel();
            this.edtProfileZip = new pComponents.pTextBox();
            this.cbxAddressOrder = new pComponents.pComboBox();
            this.edtWeb = new pComponents.pTextBox();
            this.lblLongitude = new pComponents.pLabel();
            this.edtLongitudeNS = new pComponents.pTextBox();
            this.tabPages = new pComponents.pTabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.pPanel5 = new pComponents.pPanel();
            this.lblAddress3 = new pComponents.pLabel();
            this.edtAddress3 = new pComponents.pTextBox();
            this.btnDefAddressSearch = new pComponents.pToolButton();
            this.lblDefDelivHint = new pComponents.pLabel();
            this.lblDefDeliv = new pComponents.pLabel();
            this.edtDefAddress = new pComponents.pTextBox();
            this.lblAddress2 = new pComponents.pLabel();
            this.edtAddress2 = new pComponents.pTextBox();
            this.nudZoom = new pComponents.pNumericUpDown();
            this.btnShowLocation = new pComponents.pButton();
            this.cbxState = new pComponents.pComboBox();
            this.lblState = new pComponents.pLabel();
            this.dtpTools = new pComponents.pToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.NewDelivery = new System.Windows.Forms.ToolStripMenuItem();
            this.EditDelivery = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLanguageSearch = new pComponents.pToolButton();
            this.cbLanguages = new pComponents.pMultiColumnCombo();
            this.lbl_04 = new pComponents.pLabel();
            this.lbl_03 = new pComponents.pLabel();
            this.lbl_09b = new pComponents.pLabel();
            this.lblCountry = new pComponents.pLabel();
            this.lbl_08 = new pComponents.pLabel();
            this.lblProperty2 = new pComponents.pLabel();
            this.lbl_06 = new pComponents.pLabel();
            this.lblProperty1 = new pComponents.pLabel();
            this.lbl_07 = new pComponents.pLabel();
            this.lblMail = new pComponents.pLabel();
            this.lbl_11 = new pComponents.pLabel();
            this.edtCountry = new pComponents.pTextBox();
            this.lbl_05 = new pComponents.pLabel();
            this.edtRegion = new pComponents.pTextBox();
            this.edtProperty2 = new pComponents.pTextBox();
            this.edtCity = new pComponents.pTextBox();
            this.edtProperty1 = new pComponents.pTextBox();
            this.lblZoom = new pComponents.pLabel();
            this.lblLatitude = new pComponents.pLabel();
            this.edtAddress1 = new pComponents.pTextBox();
            this.edtLatitudeEW = new pComponents.pTextBox();
            this.pnlSpacer2 = new pComponents.pPanel();
            this.pnlSpacer1 = new pComponents.pPanel();
            this.pnlTopArea = new pComponents.pPanel();
            this.pnlProfileArea = new pComponents.pCollapsePanel();
            this.pnlProfileAreaTop = new pComponents.pPanel();
            this.chkShowProfileArea = new pComponents.pCheckBox();
            this.tabPhones = new System.Windows.Forms.TabPage();
            this.ucPhone = new ima.UserControls.ucPhone();
            this.tabEmails = new System.Windows.Forms.TabPage();
            this.ucEmail = new ima.UserControls.ucEmail();
            this.tabMessenger = new System.Windows.Forms.TabPage();
            this.ucMessengerAddr = new ucMessengerAddress();
            this.tabProfileArea = new System.Windows.Forms.TabPage();
            this.lblProfileArea = new pComponents.pLabel();
            this.edtProfileArea = new pComponents.pTextBox();
            this.tabFiles = new System.Windows.Forms.TabPage();
            this.UploadDocs = new ucUploadedFiles();
            this.tabPictures = new System.Windows.Forms.TabPage();
            this.UploadPhotos = new ucUploadedPhotos();
            this.tabRosources = new System.Windows.Forms.TabPage();
            this.edtDriverLicence = new pComponents.pTextBox();
            this.lblDriverLicence = new pComponents.pLabel();
            this.pnlRosources = new pComponents.pPanel();
            this.dtpRosources = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip2 = new pComponents.pToolStrip();
            this.btnNewRosource = new System.Windows.Forms.ToolStripButton();
            this.btnEditRosource = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteRosource = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshResource = new System.Windows.Forms.ToolStripButton();
            this.lblTravelRoute = new pComponents.pLabel();
            this.edtTravelRoute = new pComponents.pTextBox();
            this.lblTrafeleManner = new pComponents.pLabel();
            this.cbxTravelManner = new pComponents.pComboBox();
            this.lblCharact1 = new pComponents.pLabel();
            this.lblID_ = new pComponents.pLabel();
            this.lblCharact2 = new pComponents.pLabel();
            this.lblMenuEmails = new pComponents.pLabel();
            this.pnlWeek = new pComponents.pPanel();
            this.btnSchedSh2 = new pComponents.pToolButton();
            this.tlpPostNumbers = new pComponents.pTableLayoutPanel();
            this.pnlCaption = new pComponents.pPanel();
            this.lblAddrName = new pComponents.pLabel();
            this.lbl_pageCaption = new pComponents.pLabel();
            this.lblMenuProfileArea = new pComponents.pLabel();
            this.lblMenuPictures = new pComponents.pLabel();
            this.lblMenuFiles = new pComponents.pLabel();
            this.boxAddressLogo = new pComponents.pPictureBox();
            this.lblMenuResources = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tabPages.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZoom)).BeginInit();
            this.dtpTools.SuspendLayout();
            this.pnlTopArea.SuspendLayout();
            this.pnlProfileArea.SuspendLayout();
            this.pnlProfileAreaTop.SuspendLayout();
            this.tabPhones.SuspendLayout();
            this.tabEmails.SuspendLayout();
            this.tabMessenger.SuspendLayout();
            this.tabProfileArea.SuspendLayout();
            this.tabFiles.SuspendLayout();
            this.tabPictures.SuspendLayout();
            this.tabRosources.SuspendLayout();
            this.pnlRosources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRosources)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.pnlWeek.SuspendLayout();
            this.tlpPostNumbers.SuspendLayout();
            this.pnlCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxAddressLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.lblMenuResources);
            this.pnlLeftMenu.Controls.Add(this.boxAddressLogo);
            this.pnlLeftMenu.Controls.Add(this.lblMenuPictures);
            this.pnlLeftMenu.Controls.Add(this.lblMenuFiles);
            this.pnlLeftMenu.Controls.Add(this.lblMenuProfileArea);
            this.pnlLeftMenu.Controls.Add(this.lblCharact1);
            this.pnlLeftMenu.Controls.Add(this.lblID_);
            this.pnlLeftMenu.Controls.Add(this.lblCharact2);
            this.pnlLeftMenu.Controls.Add(this.lblMenuEmails);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 620);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuEmails, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCharact2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblID_, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCharact1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuProfileArea, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuFiles, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuPictures, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.boxAddressLogo, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblMenuResources, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tlpPostNumbers);
            this.pnlTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlTop.Size = new System.Drawing.Size(673, 66);
            this.pnlTop.Controls.SetChildIndex(this.tlpPostNumbers, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tabPages);
            this.pnlCenter.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlCenter.Size = new System.Drawing.Size(673, 549);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 486);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 620);
            this.pPanel1.Size = new System.Drawing.Size(873, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(673, 1);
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
            // lbl_01
            // 
            this.lbl_01.Int1 = 0;
            this.lbl_01.Location = new System.Drawing.Point(247, 8);
            this.lbl_01.Name = "lbl_01";
            this.lbl_01.pText1 = "";
            this.lbl_01.pText2 = "";
            this.lbl_01.pText3 = "";
            this.lbl_01.Size = new System.Drawing.Size(189, 17);
            this.lbl_01.TabIndex = 1;
            this.lbl_01.Text = "Company";
            this.lbl_01.UseCompatibleTextRendering = true;
            // 
            // edtMail
            // 
            this.edtMail.BackColor = System.Drawing.Color.White;
            this.edtMail.DefaultValue = double.NaN;
            this.edtMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtMail.Location = new System.Drawing.Point(8, 288);
            this.edtMail.MaxLength = 255;
            this.edtMail.Name = "edtMail";
            this.edtMail.pColor = System.Drawing.Color.White;
            this.edtMail.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtMail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtMail.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtMail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtMail.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtMail.pText1 = "";
            this.edtMail.pText2 = "";
            this.edtMail.pText3 = "";
            this.edtMail.pType = TEditType.etText;
            this.edtMail.Size = new System.Drawing.Size(220, 22);
            this.edtMail.TabIndex = 13;
            this.edtMail.Value = "";
            // 
            // chkInactiveAddress
            // 
            this.chkInactiveAddress.Location = new System.Drawing.Point(238, 3);
            this.chkInactiveAddress.Name = "chkInactiveAddress";
            this.chkInactiveAddress.Size = new System.Drawing.Size(96, 50);
            this.chkInactiveAddress.TabIndex = 0;
            this.chkInactiveAddress.Text = "Inactive or Away";
            this.chkInactiveAddress.UseVisualStyleBackColor = true;
            // 
            // cbxCompany
            // 
            this.cbxCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCompany.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCompany.FormattingEnabled = true;
            this.cbxCompany.Location = new System.Drawing.Point(247, 28);
            this.cbxCompany.Name = "cbxCompany";
            this.cbxCompany.SearchValueResetInterval = 2000.0;
            this.cbxCompany.Size = new System.Drawing.Size(179, 23);
            this.cbxCompany.TabIndex = 1;
            this.cbxCompany.TranslateIt = false;
            this.cbxCompany.SelectedValueChanged += new System.EventHandler(this.cbxCompany_SelectedValueChanged);
            // 
            // lbl_02
            // 
            this.lbl_02.Int1 = 0;
            this.lbl_02.Location = new System.Drawing.Point(462, 8);
            this.lbl_02.Name = "lbl_02";
            this.lbl_02.pText1 = "";
            this.lbl_02.pText2 = "";
            this.lbl_02.pText3 = "";
            this.lbl_02.Size = new System.Drawing.Size(96, 17);
            this.lbl_02.TabIndex = 1;
            this.lbl_02.Text = "Order";
            this.lbl_02.UseCompatibleTextRendering = true;
            // 
            // cbxCategory
            // 
            this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Location = new System.Drawing.Point(8, 80);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.SearchValueResetInterval = 2000.0;
            this.cbxCategory.Size = new System.Drawing.Size(263, 23);
            this.cbxCategory.TabIndex = 3;
            this.cbxCategory.TranslateIt = false;
            // 
            // edtAddress
            // 
            this.edtAddress.BackColor = System.Drawing.Color.White;
            this.edtAddress.DefaultValue = double.NaN;
            this.edtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress.Location = new System.Drawing.Point(277, 80);
            this.edtAddress.MaxLength = 255;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.pColor = System.Drawing.Color.White;
            this.edtAddress.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtAddress.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtAddress.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress.pText1 = "";
            this.edtAddress.pText2 = "";
            this.edtAddress.pText3 = "";
            this.edtAddress.pType = TEditType.etText;
            this.edtAddress.Size = new System.Drawing.Size(299, 22);
            this.edtAddress.TabIndex = 4;
            this.edtAddress.Value = "";
            // 
            // lblSchedule
            // 
            this.lblSchedule.Int1 = 0;
            this.lblSchedule.Location = new System.Drawing.Point(3, 6);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.pText1 = "";
            this.lblSchedule.pText2 = "";
            this.lblSchedule.pText3 = "";
            this.lblSchedule.Size = new System.Drawing.Size(180, 17);
            this.lblSchedule.TabIndex = 1;
            this.lblSchedule.Text = "Schedule";
            this.lblSchedule.UseCompatibleTextRendering = true;
            // 
            // cbxSchedule
            // 
            this.cbxSchedule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSchedule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSchedule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSchedule.FormattingEnabled = true;
            this.cbxSchedule.Location = new System.Drawing.Point(3, 26);
            this.cbxSchedule.Name = "cbxSchedule";
            this.cbxSchedule.SearchValueResetInterval = 2000.0;
            this.cbxSchedule.Size = new System.Drawing.Size(180, 23);
            this.cbxSchedule.TabIndex = 0;
            this.cbxSchedule.TranslateIt = false;
            // 
            // edtProfileName
            // 
            this.edtProfileName.BackColor = System.Drawing.Color.White;
            this.edtProfileName.DefaultValue = double.NaN;
            this.edtProfileName.Enabled = false;
            this.edtProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileName.Location = new System.Drawing.Point(8, 54);
            this.edtProfileName.MaxLength = 255;
            this.edtProfileName.Name = "edtProfileName";
            this.edtProfileName.pColor = System.Drawing.Color.White;
            this.edtProfileName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtProfileName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtProfileName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileName.pText1 = "";
            this.edtProfileName.pText2 = "";
            this.edtProfileName.pText3 = "";
            this.edtProfileName.pType = TEditType.etText;
            this.edtProfileName.Size = new System.Drawing.Size(411, 22);
            this.edtProfileName.TabIndex = 0;
            this.edtProfileName.TabStop = false;
            this.edtProfileName.Value = "";
            this.edtProfileName.TextChanged += new System.EventHandler(this.edtProfileName_TextChanged);
            // 
            // lblProfileName
            // 
            this.lblProfileName.Int1 = 0;
            this.lblProfileName.Location = new System.Drawing.Point(8, 34);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.pText1 = "";
            this.lblProfileName.pText2 = "";
            this.lblProfileName.pText3 = "";
            this.lblProfileName.Size = new System.Drawing.Size(180, 17);
            this.lblProfileName.TabIndex = 1;
            this.lblProfileName.Text = "Name";
            this.lblProfileName.UseCompatibleTextRendering = true;
            // 
            // edtZip
            // 
            this.edtZip.BackColor = System.Drawing.Color.White;
            this.edtZip.DefaultValue = double.NaN;
            this.edtZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtZip.Location = new System.Drawing.Point(457, 132);
            this.edtZip.MaxLength = 10;
            this.edtZip.Name = "edtZip";
            this.edtZip.pColor = System.Drawing.Color.White;
            this.edtZip.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtZip.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtZip.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtZip.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtZip.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtZip.pText1 = "";
            this.edtZip.pText2 = "";
            this.edtZip.pText3 = "";
            this.edtZip.pType = TEditType.etText;
            this.edtZip.Size = new System.Drawing.Size(119, 22);
            this.edtZip.TabIndex = 7;
            this.edtZip.Value = "";
            // 
            // lblProfileAddress
            // 
            this.lblProfileAddress.Int1 = 0;
            this.lblProfileAddress.Location = new System.Drawing.Point(8, 84);
            this.lblProfileAddress.Name = "lblProfileAddress";
            this.lblProfileAddress.pText1 = "";
            this.lblProfileAddress.pText2 = "";
            this.lblProfileAddress.pText3 = "";
            this.lblProfileAddress.Size = new System.Drawing.Size(239, 17);
            this.lblProfileAddress.TabIndex = 1;
            this.lblProfileAddress.Text = "Address";
            this.lblProfileAddress.UseCompatibleTextRendering = true;
            // 
            // edtProfileAddress
            // 
            this.edtProfileAddress.BackColor = System.Drawing.Color.White;
            this.edtProfileAddress.DefaultValue = double.NaN;
            this.edtProfileAddress.Enabled = false;
            this.edtProfileAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileAddress.Location = new System.Drawing.Point(8, 104);
            this.edtProfileAddress.MaxLength = 255;
            this.edtProfileAddress.Name = "edtProfileAddress";
            this.edtProfileAddress.pColor = System.Drawing.Color.White;
            this.edtProfileAddress.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtProfileAddress.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtProfileAddress.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileAddress.pText1 = "";
            this.edtProfileAddress.pText2 = "";
            this.edtProfileAddress.pText3 = "";
            this.edtProfileAddress.pType = TEditType.etText;
            this.edtProfileAddress.Size = new System.Drawing.Size(411, 22);
            this.edtProfileAddress.TabIndex = 1;
            this.edtProfileAddress.TabStop = false;
            this.edtProfileAddress.Value = "";
            // 
            // lblProfileZip
            // 
            this.lblProfileZip.Int1 = 0;
            this.lblProfileZip.Location = new System.Drawing.Point(8, 135);
            this.lblProfileZip.Name = "lblProfileZip";
            this.lblProfileZip.pText1 = "";
            this.lblProfileZip.pText2 = "";
            this.lblProfileZip.pText3 = "";
            this.lblProfileZip.Size = new System.Drawing.Size(239, 17);
            this.lblProfileZip.TabIndex = 1;
            this.lblProfileZip.Text = "Postal Code";
            this.lblProfileZip.UseCompatibleTextRendering = true;
            // 
            // edtProfileZip
            // 
            this.edtProfileZip.BackColor = System.Drawing.Color.White;
            this.edtProfileZip.DefaultValue = double.NaN;
            this.edtProfileZip.Enabled = false;
            this.edtProfileZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileZip.Location = new System.Drawing.Point(8, 155);
            this.edtProfileZip.MaxLength = 10;
            this.edtProfileZip.Name = "edtProfileZip";
            this.edtProfileZip.pColor = System.Drawing.Color.White;
            this.edtProfileZip.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileZip.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtProfileZip.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileZip.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtProfileZip.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileZip.pText1 = "";
            this.edtProfileZip.pText2 = "";
            this.edtProfileZip.pText3 = "";
            this.edtProfileZip.pType = TEditType.etText;
            this.edtProfileZip.Size = new System.Drawing.Size(411, 22);
            this.edtProfileZip.TabIndex = 2;
            this.edtProfileZip.TabStop = false;
            this.edtProfileZip.Value = "";
            // 
            // cbxAddressOrder
            // 
            this.cbxAddressOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxAddressOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxAddressOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxAddressOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAddressOrder.FormattingEnabled = true;
            this.cbxAddressOrder.Location = new System.Drawing.Point(462, 28);
            this.cbxAddressOrder.Name = "cbxAddressOrder";
            this.cbxAddressOrder.SearchValueResetInterval = 2000.0;
            this.cbxAddressOrder.Size = new System.Drawing.Size(87, 23);
            this.cbxAddressOrder.TabIndex = 2;
            this.cbxAddressOrder.TranslateIt = false;
            // 
            // edtWeb
            // 
            this.edtWeb.BackColor = System.Drawing.Color.White;
            this.edtWeb.DefaultValue = double.NaN;
            this.edtWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtWeb.Location = new System.Drawing.Point(234, 288);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.pColor = System.Drawing.Color.White;
            this.edtWeb.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtWeb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtWeb.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtWeb.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtWeb.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtWeb.pText1 = "";
            this.edtWeb.pText2 = "";
            this.edtWeb.pText3 = "";
            this.edtWeb.pType = TEditType.etText;
            this.edtWeb.Size = new System.Drawing.Size(342, 22);
            this.edtWeb.TabIndex = 14;
            this.edtWeb.Value = "";
            // 
            // lblLongitude
            // 
            this.lblLongitude.Int1 = 0;
            this.lblLongitude.Location = new System.Drawing.Point(8, 320);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.pText1 = "";
            this.lblLongitude.pText2 = "";
            this.lblLongitude.pText3 = "";
            this.lblLongitude.Size = new System.Drawing.Size(128, 17);
            this.lblLongitude.TabIndex = 1;
            this.lblLongitude.Text = "Longitude N/S";
            this.lblLongitude.UseCompatibleTextRendering = true;
            // 
            // edtLongitudeNS
            // 
            this.edtLongitudeNS.BackColor = System.Drawing.Color.White;
            this.edtLongitudeNS.DefaultValue = double.NaN;
            this.edtLongitudeNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLongitudeNS.Location = new System.Drawing.Point(8, 340);
            this.edtLongitudeNS.MaxLength = 50;
            this.edtLongitudeNS.Name = "edtLongitudeNS";
            this.edtLongitudeNS.pAllowNegative = false;
            this.edtLongitudeNS.pColor = System.Drawing.Color.White;
            this.edtLongitudeNS.pDecimalPlaces = 8;
            this.edtLongitudeNS.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLongitudeNS.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtLongitudeNS.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLongitudeNS.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtLongitudeNS.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLongitudeNS.pText1 = "";
            this.edtLongitudeNS.pText2 = "";
            this.edtLongitudeNS.pText3 = "";
            this.edtLongitudeNS.pType = TEditType.etFloat;
            this.edtLongitudeNS.Size = new System.Drawing.Size(128, 22);
            this.edtLongitudeNS.TabIndex = 15;
            this.edtLongitudeNS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtLongitudeNS.UseLocalDecimalPlaces = true;
            this.edtLongitudeNS.Value = null;
            // 
            // tabPages
            // 
            this.tabPages.Controls.Add(this.tabGeneral);
            this.tabPages.Controls.Add(this.tabPhones);
            this.tabPages.Controls.Add(this.tabEmails);
            this.tabPages.Controls.Add(this.tabMessenger);
            this.tabPages.Controls.Add(this.tabProfileArea);
            this.tabPages.Controls.Add(this.tabFiles);
            this.tabPages.Controls.Add(this.tabPictures);
            this.tabPages.Controls.Add(this.tabRosources);
            this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPages.Location = new System.Drawing.Point(0, 0);
            this.tabPages.Name = "tabPages";
            this.tabPages.SelectedIndex = 0;
            this.tabPages.Size = new System.Drawing.Size(673, 549);
            this.tabPages.TabIndex = 0;
            this.tabPages.TabStop = false;
            // 
            // tabGeneral
            // 
            this.tabGeneral.AutoScroll = true;
            this.tabGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabGeneral.Controls.Add(this.pPanel5);
            this.tabGeneral.Controls.Add(this.pnlSpacer2);
            this.tabGeneral.Controls.Add(this.pnlSpacer1);
            this.tabGeneral.Controls.Add(this.pnlTopArea);
            this.tabGeneral.Location = new System.Drawing.Point(4, 24);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabGeneral.Size = new System.Drawing.Size(665, 521);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "Basic information";
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.lblAddress3);
            this.pPanel5.Controls.Add(this.edtAddress3);
            this.pPanel5.Controls.Add(this.btnDefAddressSearch);
            this.pPanel5.Controls.Add(this.lblDefDelivHint);
            this.pPanel5.Controls.Add(this.lblDefDeliv);
            this.pPanel5.Controls.Add(this.edtDefAddress);
            this.pPanel5.Controls.Add(this.lblAddress2);
            this.pPanel5.Controls.Add(this.edtAddress2);
            this.pPanel5.Controls.Add(this.nudZoom);
            this.pPanel5.Controls.Add(this.btnShowLocation);
            this.pPanel5.Controls.Add(this.cbxState);
            this.pPanel5.Controls.Add(this.lblState);
            this.pPanel5.Controls.Add(this.dtpTools);
            this.pPanel5.Controls.Add(this.btnLanguageSearch);
            this.pPanel5.Controls.Add(this.cbLanguages);
            this.pPanel5.Controls.Add(this.lbl_04);
            this.pPanel5.Controls.Add(this.lbl_01);
            this.pPanel5.Controls.Add(this.lbl_03);
            this.pPanel5.Controls.Add(this.cbxCategory);
            this.pPanel5.Controls.Add(this.cbxCompany);
            this.pPanel5.Controls.Add(this.lbl_09b);
            this.pPanel5.Controls.Add(this.lblCountry);
            this.pPanel5.Controls.Add(this.lbl_08);
            this.pPanel5.Controls.Add(this.lblProperty2);
            this.pPanel5.Controls.Add(this.lbl_06);
            this.pPanel5.Controls.Add(this.lblProperty1);
            this.pPanel5.Controls.Add(this.lbl_07);
            this.pPanel5.Controls.Add(this.edtAddress);
            this.pPanel5.Controls.Add(this.cbxAddressOrder);
            this.pPanel5.Controls.Add(this.lblMail);
            this.pPanel5.Controls.Add(this.lbl_11);
            this.pPanel5.Controls.Add(this.edtCountry);
            this.pPanel5.Controls.Add(this.lbl_05);
            this.pPanel5.Controls.Add(this.edtRegion);
            this.pPanel5.Controls.Add(this.edtProperty2);
            this.pPanel5.Controls.Add(this.edtWeb);
            this.pPanel5.Controls.Add(this.edtCity);
            this.pPanel5.Controls.Add(this.edtProperty1);
            this.pPanel5.Controls.Add(this.lbl_02);
            this.pPanel5.Controls.Add(this.edtZip);
            this.pPanel5.Controls.Add(this.lblZoom);
            this.pPanel5.Controls.Add(this.lblLatitude);
            this.pPanel5.Controls.Add(this.lblLongitude);
            this.pPanel5.Controls.Add(this.edtMail);
            this.pPanel5.Controls.Add(this.edtAddress1);
            this.pPanel5.Controls.Add(this.edtLatitudeEW);
            this.pPanel5.Controls.Add(this.edtLongitudeNS);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(3, 68);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(642, 580);
            this.pPanel5.TabIndex = 2;
            // 
            // lblAddress3
            // 
            this.lblAddress3.Int1 = 0;
            this.lblAddress3.Location = new System.Drawing.Point(295, 375);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.pText1 = "";
            this.lblAddress3.pText2 = "";
            this.lblAddress3.pText3 = "";
            this.lblAddress3.Size = new System.Drawing.Size(273, 17);
            this.lblAddress3.TabIndex = 180;
            this.lblAddress3.Text = "Address 3";
            this.lblAddress3.UseCompatibleTextRendering = true;
            // 
            // edtAddress3
            // 
            this.edtAddress3.BackColor = System.Drawing.Color.White;
            this.edtAddress3.DefaultValue = double.NaN;
            this.edtAddress3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress3.Location = new System.Drawing.Point(295, 395);
            this.edtAddress3.MaxLength = 255;
            this.edtAddress3.Name = "edtAddress3";
            this.edtAddress3.pColor = System.Drawing.Color.White;
            this.edtAddress3.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtAddress3.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtAddress3.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress3.pText1 = "";
            this.edtAddress3.pText2 = "";
            this.edtAddress3.pText3 = "";
            this.edtAddress3.pType = TEditType.etText;
            this.edtAddress3.Size = new System.Drawing.Size(281, 22);
            this.edtAddress3.TabIndex = 181;
            this.edtAddress3.Value = "";
            // 
            // btnDefAddressSearch
            // 
            this.btnDefAddressSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnDefAddressSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDefAddressSearch.Checked = false;
            this.btnDefAddressSearch.Down = false;
            this.btnDefAddressSearch.FlatAppearance.BorderSize = 0;
            this.btnDefAddressSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDefAddressSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDefAddressSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefAddressSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDefAddressSearch.FormNameToStart = "";
            this.btnDefAddressSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnDefAddressSearch.Image")));
            this.btnDefAddressSearch.Location = new System.Drawing.Point(555, 27);
            this.btnDefAddressSearch.Name = "btnDefAddressSearch";
            this.btnDefAddressSearch.RightName = "";
            this.btnDefAddressSearch.Size = new System.Drawing.Size(18, 23);
            this.btnDefAddressSearch.TabIndex = 179;
            this.btnDefAddressSearch.TabStop = false;
            this.btnDefAddressSearch.UseVisualStyleBackColor = true;
            this.btnDefAddressSearch.Click += new System.EventHandler(this.btnDefAddressSearch_Click);
            // 
            // lblDefDelivHint
            // 
            this.lblDefDelivHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
            this.lblDefDelivHint.Int1 = 0;
            this.lblDefDelivHint.Location = new System.Drawing.Point(8, 445);
            this.lblDefDelivHint.Name = "lblDefDelivHint";
            this.lblDefDelivHint.pText1 = "";
            this.lblDefDelivHint.pText2 = "";
            this.lblDefDelivHint.pText3 = "";
            this.lblDefDelivHint.Size = new System.Drawing.Size(568, 30);
            this.lblDefDelivHint.TabIndex = 96;
            this.lblDefDelivHint.Text = "Address used for deliveries";
            this.lblDefDelivHint.UseCompatibleTextRendering = true;
            // 
            // lblDefDeliv
            // 
            this.lblDefDeliv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblDefDeliv.Int1 = 0;
            this.lblDefDeliv.Location = new System.Drawing.Point(8, 428);
            this.lblDefDeliv.Name = "lblDefDeliv";
            this.lblDefDeliv.pText1 = "";
            this.lblDefDeliv.pText2 = "";
            this.lblDefDeliv.pText3 = "";
            this.lblDefDeliv.Size = new System.Drawing.Size(273, 17);
            this.lblDefDeliv.TabIndex = 94;
            this.lblDefDeliv.Text = "Deliverable address";
            this.lblDefDeliv.UseCompatibleTextRendering = true;
            // 
            // edtDefAddress
            // 
            this.edtDefAddress.BackColor = System.Drawing.Color.White;
            this.edtDefAddress.DefaultValue = double.NaN;
            this.edtDefAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDefAddress.Location = new System.Drawing.Point(8, 477);
            this.edtDefAddress.MaxLength = 255;
            this.edtDefAddress.Multiline = true;
            this.edtDefAddress.Name = "edtDefAddress";
            this.edtDefAddress.pColor = System.Drawing.Color.White;
            this.edtDefAddress.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDefAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtDefAddress.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDefAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtDefAddress.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDefAddress.pText1 = "";
            this.edtDefAddress.pText2 = "";
            this.edtDefAddress.pText3 = "";
            this.edtDefAddress.pType = TEditType.etText;
            this.edtDefAddress.Size = new System.Drawing.Size(567, 99);
            this.edtDefAddress.TabIndex = 95;
            this.edtDefAddress.Value = "";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Int1 = 0;
            this.lblAddress2.Location = new System.Drawing.Point(8, 375);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.pText1 = "";
            this.lblAddress2.pText2 = "";
            this.lblAddress2.pText3 = "";
            this.lblAddress2.Size = new System.Drawing.Size(273, 17);
            this.lblAddress2.TabIndex = 92;
            this.lblAddress2.Text = "Address 2";
            this.lblAddress2.UseCompatibleTextRendering = true;
            // 
            // edtAddress2
            // 
            this.edtAddress2.BackColor = System.Drawing.Color.White;
            this.edtAddress2.DefaultValue = double.NaN;
            this.edtAddress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress2.Location = new System.Drawing.Point(8, 395);
            this.edtAddress2.MaxLength = 255;
            this.edtAddress2.Name = "edtAddress2";
            this.edtAddress2.pColor = System.Drawing.Color.White;
            this.edtAddress2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtAddress2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtAddress2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress2.pText1 = "";
            this.edtAddress2.pText2 = "";
            this.edtAddress2.pText3 = "";
            this.edtAddress2.pType = TEditType.etText;
            this.edtAddress2.Size = new System.Drawing.Size(273, 22);
            this.edtAddress2.TabIndex = 93;
            this.edtAddress2.Value = "";
            // 
            // nudZoom
            // 
            this.nudZoom.Location = new System.Drawing.Point(414, 341);
            this.nudZoom.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudZoom.Name = "nudZoom";
            this.nudZoom.Size = new System.Drawing.Size(56, 22);
            this.nudZoom.TabIndex = 91;
            // 
            // btnShowLocation
            // 
            this.btnShowLocation.Location = new System.Drawing.Point(278, 339);
            this.btnShowLocation.Name = "btnShowLocation";
            this.btnShowLocation.Size = new System.Drawing.Size(123, 23);
            this.btnShowLocation.TabIndex = 17;
            this.btnShowLocation.Text = "Show location";
            this.btnShowLocation.UseVisualStyleBackColor = true;
            this.btnShowLocation.Click += new System.EventHandler(this.btnShowLocation_Click);
            // 
            // cbxState
            // 
            this.cbxState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbxState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxState.FormattingEnabled = true;
            this.cbxState.Location = new System.Drawing.Point(287, 132);
            this.cbxState.Name = "cbxState";
            this.cbxState.SearchValueResetInterval = 2000.0;
            this.cbxState.Size = new System.Drawing.Size(164, 23);
            this.cbxState.TabIndex = 6;
            this.cbxState.TranslateIt = false;
            // 
            // lblState
            // 
            this.lblState.Int1 = 0;
            this.lblState.Location = new System.Drawing.Point(287, 114);
            this.lblState.Name = "lblState";
            this.lblState.pText1 = "";
            this.lblState.pText2 = "";
            this.lblState.pText3 = "";
            this.lblState.Size = new System.Drawing.Size(161, 14);
            this.lblState.TabIndex = 90;
            this.lblState.Text = "Province";
            this.lblState.UseCompatibleTextRendering = true;
            // 
            // dtpTools
            // 
            this.dtpTools.Dock = System.Windows.Forms.DockStyle.None;
            this.dtpTools.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.dtpTools.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.dtpTools.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.dtpTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dtpTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.dtpTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.dtpTools.Location = new System.Drawing.Point(431, 28);
            this.dtpTools.Name = "pToolStrip1";
            this.dtpTools.Size = new System.Drawing.Size(21, 25);
            this.dtpTools.TabIndex = 88;
            this.dtpTools.Text = "pToolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewDelivery,
            this.EditDelivery});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(19, 20);
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // NewDelivery
            // 
            this.NewDelivery.Image = ((System.Drawing.Image)(resources.GetObject("NewDelivery.Image")));
            this.NewDelivery.Name = "NewDelivery";
            this.NewDelivery.Size = new System.Drawing.Size(98, 22);
            this.NewDelivery.Text = "New";
            this.NewDelivery.Click += new System.EventHandler(this.NewSchedule_Click);
            // 
            // EditDelivery
            // 
            this.EditDelivery.Image = ((System.Drawing.Image)(resources.GetObject("EditDelivery.Image")));
            this.EditDelivery.Name = "EditDelivery";
            this.EditDelivery.Size = new System.Drawing.Size(98, 22);
            this.EditDelivery.Text = "Edit";
            this.EditDelivery.Click += new System.EventHandler(this.EditSchedule_Click);
            // 
            // btnLanguageSearch
            // 
            this.btnLanguageSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnLanguageSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnLanguageSearch.Checked = false;
            this.btnLanguageSearch.Down = false;
            this.btnLanguageSearch.FlatAppearance.BorderSize = 0;
            this.btnLanguageSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnLanguageSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnLanguageSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLanguageSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnLanguageSearch.FormNameToStart = "";
            this.btnLanguageSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnLanguageSearch.Image")));
            this.btnLanguageSearch.Location = new System.Drawing.Point(218, 27);
            this.btnLanguageSearch.Name = "btnLanguageSearch";
            this.btnLanguageSearch.RightName = "";
            this.btnLanguageSearch.Size = new System.Drawing.Size(18, 23);
            this.btnLanguageSearch.TabIndex = 82;
            this.btnLanguageSearch.TabStop = false;
            this.btnLanguageSearch.UseVisualStyleBackColor = true;
            this.btnLanguageSearch.Click += new System.EventHandler(this.btnLanguageSearch_Click);
            // 
            // cbLanguages
            // 
            this.cbLanguages.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLanguages.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLanguages.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbLanguages.columnNames")));
            this.cbLanguages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguages.FormattingEnabled = true;
            this.cbLanguages.Location = new System.Drawing.Point(8, 28);
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Size = new System.Drawing.Size(204, 23);
            this.cbLanguages.TabIndex = 0;
            this.cbLanguages.SelectedValueChanged += new System.EventHandler(this.cbLanguages_SelectedValueChanged);
            // 
            // lbl_04
            // 
            this.lbl_04.Int1 = 0;
            this.lbl_04.Location = new System.Drawing.Point(8, 9);
            this.lbl_04.Name = "lbl_04";
            this.lbl_04.pText1 = "";
            this.lbl_04.pText2 = "";
            this.lbl_04.pText3 = "";
            this.lbl_04.Size = new System.Drawing.Size(124, 15);
            this.lbl_04.TabIndex = 80;
            this.lbl_04.Text = "Main Language";
            this.lbl_04.UseCompatibleTextRendering = true;
            // 
            // lbl_03
            // 
            this.lbl_03.Int1 = 0;
            this.lbl_03.Location = new System.Drawing.Point(8, 112);
            this.lbl_03.Name = "lbl_03";
            this.lbl_03.pText1 = "";
            this.lbl_03.pText2 = "";
            this.lbl_03.pText3 = "";
            this.lbl_03.Size = new System.Drawing.Size(284, 17);
            this.lbl_03.TabIndex = 1;
            this.lbl_03.Text = "Address 1";
            this.lbl_03.UseCompatibleTextRendering = true;
            // 
            // lbl_09b
            // 
            this.lbl_09b.Int1 = 0;
            this.lbl_09b.Location = new System.Drawing.Point(234, 268);
            this.lbl_09b.Name = "lbl_09b";
            this.lbl_09b.pText1 = "";
            this.lbl_09b.pText2 = "";
            this.lbl_09b.pText3 = "";
            this.lbl_09b.Size = new System.Drawing.Size(213, 17);
            this.lbl_09b.TabIndex = 1;
            this.lbl_09b.Text = "Web Site";
            this.lbl_09b.UseCompatibleTextRendering = true;
            // 
            // lblCountry
            // 
            this.lblCountry.Int1 = 0;
            this.lblCountry.Location = new System.Drawing.Point(306, 216);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.pText1 = "";
            this.lblCountry.pText2 = "";
            this.lblCountry.pText3 = "";
            this.lblCountry.Size = new System.Drawing.Size(141, 17);
            this.lblCountry.TabIndex = 1;
            this.lblCountry.Text = "Country";
            this.lblCountry.UseCompatibleTextRendering = true;
            // 
            // lbl_08
            // 
            this.lbl_08.Int1 = 0;
            this.lbl_08.Location = new System.Drawing.Point(159, 164);
            this.lbl_08.Name = "lbl_08";
            this.lbl_08.pText1 = "";
            this.lbl_08.pText2 = "";
            this.lbl_08.pText3 = "";
            this.lbl_08.Size = new System.Drawing.Size(141, 17);
            this.lbl_08.TabIndex = 1;
            this.lbl_08.Text = "Region";
            this.lbl_08.UseCompatibleTextRendering = true;
            // 
            // lblProperty2
            // 
            this.lblProperty2.Int1 = 0;
            this.lblProperty2.Location = new System.Drawing.Point(159, 216);
            this.lblProperty2.Name = "lblProperty2";
            this.lblProperty2.pText1 = "";
            this.lblProperty2.pText2 = "";
            this.lblProperty2.pText3 = "";
            this.lblProperty2.Size = new System.Drawing.Size(141, 17);
            this.lblProperty2.TabIndex = 1;
            this.lblProperty2.Text = "PLZ";
            this.lblProperty2.UseCompatibleTextRendering = true;
            // 
            // lbl_06
            // 
            this.lbl_06.Int1 = 0;
            this.lbl_06.Location = new System.Drawing.Point(8, 164);
            this.lbl_06.Name = "lbl_06";
            this.lbl_06.pText1 = "";
            this.lbl_06.pText2 = "";
            this.lbl_06.pText3 = "";
            this.lbl_06.Size = new System.Drawing.Size(141, 17);
            this.lbl_06.TabIndex = 1;
            this.lbl_06.Text = "City";
            this.lbl_06.UseCompatibleTextRendering = true;
            // 
            // lblProperty1
            // 
            this.lblProperty1.Int1 = 0;
            this.lblProperty1.Location = new System.Drawing.Point(8, 216);
            this.lblProperty1.Name = "lblProperty1";
            this.lblProperty1.pText1 = "";
            this.lblProperty1.pText2 = "";
            this.lblProperty1.pText3 = "";
            this.lblProperty1.Size = new System.Drawing.Size(141, 17);
            this.lblProperty1.TabIndex = 1;
            this.lblProperty1.Text = "CPF (CNPJ)";
            this.lblProperty1.UseCompatibleTextRendering = true;
            // 
            // lbl_07
            // 
            this.lbl_07.Int1 = 0;
            this.lbl_07.Location = new System.Drawing.Point(457, 112);
            this.lbl_07.Name = "lbl_07";
            this.lbl_07.pText1 = "";
            this.lbl_07.pText2 = "";
            this.lbl_07.pText3 = "";
            this.lbl_07.Size = new System.Drawing.Size(95, 17);
            this.lbl_07.TabIndex = 1;
            this.lbl_07.Text = "Zip";
            this.lbl_07.UseCompatibleTextRendering = true;
            // 
            // lblMail
            // 
            this.lblMail.Int1 = 0;
            this.lblMail.Location = new System.Drawing.Point(8, 268);
            this.lblMail.Name = "lblMail";
            this.lblMail.pText1 = "";
            this.lblMail.pText2 = "";
            this.lblMail.pText3 = "";
            this.lblMail.Size = new System.Drawing.Size(220, 17);
            this.lblMail.TabIndex = 1;
            this.lblMail.Text = "Email";
            this.lblMail.UseCompatibleTextRendering = true;
            // 
            // lbl_11
            // 
            this.lbl_11.Int1 = 0;
            this.lbl_11.Location = new System.Drawing.Point(277, 57);
            this.lbl_11.Name = "lbl_11";
            this.lbl_11.pText1 = "";
            this.lbl_11.pText2 = "";
            this.lbl_11.pText3 = "";
            this.lbl_11.Size = new System.Drawing.Size(213, 17);
            this.lbl_11.TabIndex = 1;
            this.lbl_11.Text = "Full Name";
            this.lbl_11.UseCompatibleTextRendering = true;
            // 
            // edtCountry
            // 
            this.edtCountry.BackColor = System.Drawing.Color.White;
            this.edtCountry.DefaultValue = double.NaN;
            this.edtCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCountry.Location = new System.Drawing.Point(306, 236);
            this.edtCountry.MaxLength = 50;
            this.edtCountry.Name = "edtCountry";
            this.edtCountry.pColor = System.Drawing.Color.White;
            this.edtCountry.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCountry.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtCountry.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCountry.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtCountry.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCountry.pText1 = "";
            this.edtCountry.pText2 = "";
            this.edtCountry.pText3 = "";
            this.edtCountry.pType = TEditType.etText;
            this.edtCountry.Size = new System.Drawing.Size(270, 22);
            this.edtCountry.TabIndex = 12;
            this.edtCountry.Value = "";
            // 
            // lbl_05
            // 
            this.lbl_05.Int1 = 0;
            this.lbl_05.Location = new System.Drawing.Point(8, 60);
            this.lbl_05.Name = "lbl_05";
            this.lbl_05.pText1 = "";
            this.lbl_05.pText2 = "";
            this.lbl_05.pText3 = "";
            this.lbl_05.Size = new System.Drawing.Size(220, 17);
            this.lbl_05.TabIndex = 1;
            this.lbl_05.Text = "Category";
            this.lbl_05.UseCompatibleTextRendering = true;
            // 
            // edtRegion
            // 
            this.edtRegion.BackColor = System.Drawing.Color.White;
            this.edtRegion.DefaultValue = double.NaN;
            this.edtRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtRegion.Location = new System.Drawing.Point(159, 184);
            this.edtRegion.MaxLength = 20;
            this.edtRegion.Name = "edtRegion";
            this.edtRegion.pColor = System.Drawing.Color.White;
            this.edtRegion.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtRegion.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtRegion.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtRegion.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtRegion.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtRegion.pText1 = "";
            this.edtRegion.pText2 = "";
            this.edtRegion.pText3 = "";
            this.edtRegion.pType = TEditType.etText;
            this.edtRegion.Size = new System.Drawing.Size(141, 22);
            this.edtRegion.TabIndex = 9;
            this.edtRegion.Value = "";
            // 
            // edtProperty2
            // 
            this.edtProperty2.BackColor = System.Drawing.Color.White;
            this.edtProperty2.DefaultValue = double.NaN;
            this.edtProperty2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty2.Location = new System.Drawing.Point(159, 236);
            this.edtProperty2.MaxLength = 50;
            this.edtProperty2.Name = "edtProperty2";
            this.edtProperty2.pColor = System.Drawing.Color.White;
            this.edtProperty2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtProperty2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtProperty2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty2.pText1 = "";
            this.edtProperty2.pText2 = "";
            this.edtProperty2.pText3 = "";
            this.edtProperty2.pType = TEditType.etText;
            this.edtProperty2.Size = new System.Drawing.Size(141, 22);
            this.edtProperty2.TabIndex = 11;
            this.edtProperty2.Value = "";
            // 
            // edtCity
            // 
            this.edtCity.BackColor = System.Drawing.Color.White;
            this.edtCity.DefaultValue = double.NaN;
            this.edtCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCity.Location = new System.Drawing.Point(8, 184);
            this.edtCity.MaxLength = 20;
            this.edtCity.Name = "edtCity";
            this.edtCity.pColor = System.Drawing.Color.White;
            this.edtCity.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtCity.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtCity.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtCity.pText1 = "";
            this.edtCity.pText2 = "";
            this.edtCity.pText3 = "";
            this.edtCity.pType = TEditType.etText;
            this.edtCity.Size = new System.Drawing.Size(145, 22);
            this.edtCity.TabIndex = 8;
            this.edtCity.Value = "";
            // 
            // edtProperty1
            // 
            this.edtProperty1.BackColor = System.Drawing.Color.White;
            this.edtProperty1.DefaultValue = double.NaN;
            this.edtProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty1.Location = new System.Drawing.Point(8, 236);
            this.edtProperty1.MaxLength = 50;
            this.edtProperty1.Name = "edtProperty1";
            this.edtProperty1.pColor = System.Drawing.Color.White;
            this.edtProperty1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtProperty1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtProperty1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProperty1.pText1 = "";
            this.edtProperty1.pText2 = "";
            this.edtProperty1.pText3 = "";
            this.edtProperty1.pType = TEditType.etText;
            this.edtProperty1.Size = new System.Drawing.Size(145, 22);
            this.edtProperty1.TabIndex = 10;
            this.edtProperty1.Value = "";
            // 
            // lblZoom
            // 
            this.lblZoom.Int1 = 0;
            this.lblZoom.Location = new System.Drawing.Point(414, 321);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.pText1 = "";
            this.lblZoom.pText2 = "";
            this.lblZoom.pText3 = "";
            this.lblZoom.Size = new System.Drawing.Size(161, 17);
            this.lblZoom.TabIndex = 1;
            this.lblZoom.Text = "Zoom";
            this.lblZoom.UseCompatibleTextRendering = true;
            // 
            // lblLatitude
            // 
            this.lblLatitude.Int1 = 0;
            this.lblLatitude.Location = new System.Drawing.Point(143, 320);
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.pText1 = "";
            this.lblLatitude.pText2 = "";
            this.lblLatitude.pText3 = "";
            this.lblLatitude.Size = new System.Drawing.Size(128, 17);
            this.lblLatitude.TabIndex = 1;
            this.lblLatitude.Text = "Latitude E/W";
            this.lblLatitude.UseCompatibleTextRendering = true;
            // 
            // edtAddress1
            // 
            this.edtAddress1.BackColor = System.Drawing.Color.White;
            this.edtAddress1.DefaultValue = double.NaN;
            this.edtAddress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress1.Location = new System.Drawing.Point(8, 132);
            this.edtAddress1.MaxLength = 255;
            this.edtAddress1.Name = "edtAddress1";
            this.edtAddress1.pColor = System.Drawing.Color.White;
            this.edtAddress1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtAddress1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtAddress1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtAddress1.pText1 = "";
            this.edtAddress1.pText2 = "";
            this.edtAddress1.pText3 = "";
            this.edtAddress1.pType = TEditType.etText;
            this.edtAddress1.Size = new System.Drawing.Size(273, 22);
            this.edtAddress1.TabIndex = 5;
            this.edtAddress1.Value = "";
            // 
            // edtLatitudeEW
            // 
            this.edtLatitudeEW.BackColor = System.Drawing.Color.White;
            this.edtLatitudeEW.DefaultValue = double.NaN;
            this.edtLatitudeEW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLatitudeEW.Location = new System.Drawing.Point(143, 340);
            this.edtLatitudeEW.MaxLength = 50;
            this.edtLatitudeEW.Name = "edtLatitudeEW";
            this.edtLatitudeEW.pAllowNegative = false;
            this.edtLatitudeEW.pColor = System.Drawing.Color.White;
            this.edtLatitudeEW.pDecimalPlaces = 8;
            this.edtLatitudeEW.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLatitudeEW.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtLatitudeEW.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLatitudeEW.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtLatitudeEW.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtLatitudeEW.pText1 = "";
            this.edtLatitudeEW.pText2 = "";
            this.edtLatitudeEW.pText3 = "";
            this.edtLatitudeEW.pType = TEditType.etFloat;
            this.edtLatitudeEW.Size = new System.Drawing.Size(128, 22);
            this.edtLatitudeEW.TabIndex = 16;
            this.edtLatitudeEW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtLatitudeEW.UseLocalDecimalPlaces = true;
            this.edtLatitudeEW.Value = null;
            // 
            // pnlSpacer2
            // 
            this.pnlSpacer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer2.Location = new System.Drawing.Point(3, 63);
            this.pnlSpacer2.Name = "pnlSpacer2";
            this.pnlSpacer2.Size = new System.Drawing.Size(642, 5);
            this.pnlSpacer2.TabIndex = 21;
            // 
            // pnlSpacer1
            // 
            this.pnlSpacer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer1.Location = new System.Drawing.Point(3, 58);
            this.pnlSpacer1.Name = "pnlSpacer1";
            this.pnlSpacer1.Size = new System.Drawing.Size(642, 5);
            this.pnlSpacer1.TabIndex = 19;
            // 
            // pnlTopArea
            // 
            this.pnlTopArea.AutoSize = true;
            this.pnlTopArea.Controls.Add(this.pnlProfileArea);
            this.pnlTopArea.Controls.Add(this.pnlProfileAreaTop);
            this.pnlTopArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopArea.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTopArea.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTopArea.Location = new System.Drawing.Point(3, 6);
            this.pnlTopArea.Name = "pnlTopArea";
            this.pnlTopArea.Size = new System.Drawing.Size(642, 52);
            this.pnlTopArea.TabIndex = 0;
            // 
            // pnlProfileArea
            // 
            this.pnlProfileArea.CanCollapse = false;
            this.pnlProfileArea.Collapsed = true;
            this.pnlProfileArea.ColorArrow = System.Drawing.Color.Gray;
            this.pnlProfileArea.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlProfileArea.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlProfileArea.Controls.Add(this.lblProfileZip);
            this.pnlProfileArea.Controls.Add(this.edtProfileName);
            this.pnlProfileArea.Controls.Add(this.lblProfileName);
            this.pnlProfileArea.Controls.Add(this.edtProfileZip);
            this.pnlProfileArea.Controls.Add(this.edtProfileAddress);
            this.pnlProfileArea.Controls.Add(this.lblProfileAddress);
            this.pnlProfileArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProfileArea.FullHeight = 193;
            this.pnlProfileArea.FullWidth = 200;
            this.pnlProfileArea.Int1 = 0;
            this.pnlProfileArea.Int2 = 0;
            this.pnlProfileArea.Int3 = 0;
            this.pnlProfileArea.Int4 = 0;
            this.pnlProfileArea.Location = new System.Drawing.Point(0, 28);
            this.pnlProfileArea.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlProfileArea.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlProfileArea.Name = "pnlProfileArea";
            this.pnlProfileArea.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlProfileArea.Size = new System.Drawing.Size(642, 24);
            this.pnlProfileArea.Str1 = null;
            this.pnlProfileArea.Str2 = null;
            this.pnlProfileArea.Str3 = null;
            this.pnlProfileArea.Str4 = null;
            this.pnlProfileArea.TabIndex = 1;
            this.pnlProfileArea.Title = "Profile";
            this.pnlProfileArea.TitleAntiAlias = false;
            this.pnlProfileArea.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlProfileArea.TitleFontColor = System.Drawing.Color.Gray;
            this.pnlProfileArea.TitleGradientEndColor = System.Drawing.Color.Gainsboro;
            this.pnlProfileArea.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pnlProfileAreaTop
            // 
            this.pnlProfileAreaTop.Controls.Add(this.chkShowProfileArea);
            this.pnlProfileAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProfileAreaTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlProfileAreaTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlProfileAreaTop.Location = new System.Drawing.Point(0, 0);
            this.pnlProfileAreaTop.Name = "pnlProfileAreaTop";
            this.pnlProfileAreaTop.Size = new System.Drawing.Size(642, 28);
            this.pnlProfileAreaTop.TabIndex = 4;
            this.pnlProfileAreaTop.Visible = false;
            // 
            // chkShowProfileArea
            // 
            this.chkShowProfileArea.Location = new System.Drawing.Point(3, 6);
            this.chkShowProfileArea.Name = "chkShowProfileArea";
            this.chkShowProfileArea.Size = new System.Drawing.Size(115, 18);
            this.chkShowProfileArea.TabIndex = 0;
            this.chkShowProfileArea.Text = "Show profile area";
            this.chkShowProfileArea.UseVisualStyleBackColor = true;
            this.chkShowProfileArea.CheckedChanged += new System.EventHandler(this.chkShowProfileArea_CheckedChanged);
            // 
            // tabPhones
            // 
            this.tabPhones.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPhones.Controls.Add(this.ucPhone);
            this.tabPhones.Location = new System.Drawing.Point(4, 24);
            this.tabPhones.Name = "tabPhones";
            this.tabPhones.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabPhones.Size = new System.Drawing.Size(665, 521);
            this.tabPhones.TabIndex = 1;
            this.tabPhones.Text = "Phone numbers";
            this.tabPhones.Enter += new System.EventHandler(this.tabPhones_Enter);
            // 
            // ucPhone
            // 
            this.ucPhone.BackColor = System.Drawing.Color.Transparent;
            this.ucPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhone.Location = new System.Drawing.Point(3, 6);
            this.ucPhone.Name = "ucPhone";
            this.ucPhone.Size = new System.Drawing.Size(659, 512);
            this.ucPhone.TabIndex = 0;
            // 
            // tabEmails
            // 
            this.tabEmails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabEmails.Controls.Add(this.ucEmail);
            this.tabEmails.Location = new System.Drawing.Point(4, 24);
            this.tabEmails.Name = "tabEmails";
            this.tabEmails.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabEmails.Size = new System.Drawing.Size(665, 521);
            this.tabEmails.TabIndex = 3;
            this.tabEmails.Text = "Emails";
            this.tabEmails.Enter += new System.EventHandler(this.tabEmails_Enter);
            // 
            // ucEmail
            // 
            this.ucEmail.BackColor = System.Drawing.Color.Transparent;
            this.ucEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmail.Location = new System.Drawing.Point(3, 6);
            this.ucEmail.Name = "ucEmail";
            this.ucEmail.Size = new System.Drawing.Size(659, 512);
            this.ucEmail.TabIndex = 0;
            // 
            // tabMessenger
            // 
            this.tabMessenger.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabMessenger.Controls.Add(this.ucMessengerAddr);
            this.tabMessenger.Location = new System.Drawing.Point(4, 24);
            this.tabMessenger.Name = "tabMessenger";
            this.tabMessenger.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tabMessenger.Size = new System.Drawing.Size(665, 521);
            this.tabMessenger.TabIndex = 2;
            this.tabMessenger.Text = "IM";
            this.tabMessenger.Enter += new System.EventHandler(this.tabMessengers_Enter);
            // 
            // ucMessengerAddr
            // 
            this.ucMessengerAddr.BackColor = System.Drawing.Color.Transparent;
            this.ucMessengerAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMessengerAddr.Location = new System.Drawing.Point(3, 6);
            this.ucMessengerAddr.Name = "ucMessengerAddr";
            this.ucMessengerAddr.Size = new System.Drawing.Size(659, 512);
            this.ucMessengerAddr.TabIndex = 0;
            // 
            // tabProfileArea
            // 
            this.tabProfileArea.Controls.Add(this.lblProfileArea);
            this.tabProfileArea.Controls.Add(this.edtProfileArea);
            this.tabProfileArea.Location = new System.Drawing.Point(4, 24);
            this.tabProfileArea.Name = "tabProfileArea";
            this.tabProfileArea.Padding = new System.Windows.Forms.Padding(3);
            this.tabProfileArea.Size = new System.Drawing.Size(665, 521);
            this.tabProfileArea.TabIndex = 4;
            this.tabProfileArea.Text = "Profile area";
            this.tabProfileArea.UseVisualStyleBackColor = true;
            // 
            // lblProfileArea
            // 
            this.lblProfileArea.Int1 = 0;
            this.lblProfileArea.Location = new System.Drawing.Point(6, 9);
            this.lblProfileArea.Name = "lblProfileArea";
            this.lblProfileArea.pText1 = "";
            this.lblProfileArea.pText2 = "";
            this.lblProfileArea.pText3 = "";
            this.lblProfileArea.Size = new System.Drawing.Size(141, 17);
            this.lblProfileArea.TabIndex = 11;
            this.lblProfileArea.Text = "Profile area";
            this.lblProfileArea.UseCompatibleTextRendering = true;
            // 
            // edtProfileArea
            // 
            this.edtProfileArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtProfileArea.BackColor = System.Drawing.Color.White;
            this.edtProfileArea.DefaultValue = double.NaN;
            this.edtProfileArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileArea.Location = new System.Drawing.Point(6, 29);
            this.edtProfileArea.Multiline = true;
            this.edtProfileArea.Name = "edtProfileArea";
            this.edtProfileArea.pColor = System.Drawing.Color.White;
            this.edtProfileArea.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileArea.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtProfileArea.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileArea.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtProfileArea.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtProfileArea.pText1 = "";
            this.edtProfileArea.pText2 = "";
            this.edtProfileArea.pText3 = "";
            this.edtProfileArea.pType = TEditType.etText;
            this.edtProfileArea.Size = new System.Drawing.Size(655, 489);
            this.edtProfileArea.TabIndex = 12;
            this.edtProfileArea.Value = "";
            // 
            // tabFiles
            // 
            this.tabFiles.Controls.Add(this.UploadDocs);
            this.tabFiles.Location = new System.Drawing.Point(4, 24);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.Size = new System.Drawing.Size(665, 521);
            this.tabFiles.TabIndex = 5;
            this.tabFiles.Text = "Files";
            this.tabFiles.UseVisualStyleBackColor = true;
            // 
            // UploadDocs
            // 
            this.UploadDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadDocs.Location = new System.Drawing.Point(0, 0);
            this.UploadDocs.Name = "UploadDocs";
            this.UploadDocs.Size = new System.Drawing.Size(665, 521);
            this.UploadDocs.TabIndex = 1;
            // 
            // tabPictures
            // 
            this.tabPictures.Controls.Add(this.UploadPhotos);
            this.tabPictures.Location = new System.Drawing.Point(4, 24);
            this.tabPictures.Name = "tabPictures";
            this.tabPictures.Size = new System.Drawing.Size(665, 521);
            this.tabPictures.TabIndex = 6;
            this.tabPictures.Text = "Pictures";
            this.tabPictures.UseVisualStyleBackColor = true;
            // 
            // UploadPhotos
            // 
            this.UploadPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadPhotos.Location = new System.Drawing.Point(0, 0);
            this.UploadPhotos.Margin = new System.Windows.Forms.Padding(0);
            this.UploadPhotos.Name = "UploadPhotos";
            this.UploadPhotos.Size = new System.Drawing.Size(665, 521);
            this.UploadPhotos.TabIndex = 1;
            this.UploadPhotos.DefaultImageSelected += new ucUploadedPhotos.DefaultImageSelectedHandler(this.UploadPhotos_DefaultImageSelected);
            this.UploadPhotos.DefaultImageDeselected += new ucUploadedPhotos.DefaultImageDeselectedHandler(this.UploadPhotos_DefaultImageDeselected);
            // 
            // tabRosources
            // 
            this.tabRosources.Controls.Add(this.edtDriverLicence);
            this.tabRosources.Controls.Add(this.lblDriverLicence);
            this.tabRosources.Controls.Add(this.pnlRosources);
            this.tabRosources.Controls.Add(this.lblTravelRoute);
            this.tabRosources.Controls.Add(this.edtTravelRoute);
            this.tabRosources.Controls.Add(this.lblTrafeleManner);
            this.tabRosources.Controls.Add(this.cbxTravelManner);
            this.tabRosources.Location = new System.Drawing.Point(4, 24);
            this.tabRosources.Name = "tabRosources";
            this.tabRosources.Padding = new System.Windows.Forms.Padding(3);
            this.tabRosources.Size = new System.Drawing.Size(665, 521);
            this.tabRosources.TabIndex = 7;
            this.tabRosources.Text = "Resources";
            this.tabRosources.UseVisualStyleBackColor = true;
            // 
            // edtDriverLicence
            // 
            this.edtDriverLicence.BackColor = System.Drawing.Color.White;
            this.edtDriverLicence.DefaultValue = double.NaN;
            this.edtDriverLicence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDriverLicence.Location = new System.Drawing.Point(278, 25);
            this.edtDriverLicence.Name = "edtDriverLicence";
            this.edtDriverLicence.pColor = System.Drawing.Color.White;
            this.edtDriverLicence.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDriverLicence.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtDriverLicence.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDriverLicence.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtDriverLicence.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDriverLicence.pText1 = "";
            this.edtDriverLicence.pText2 = "";
            this.edtDriverLicence.pText3 = "";
            this.edtDriverLicence.pType = TEditType.etText;
            this.edtDriverLicence.Size = new System.Drawing.Size(329, 22);
            this.edtDriverLicence.TabIndex = 1;
            this.edtDriverLicence.Value = "";
            // 
            // lblDriverLicence
            // 
            this.lblDriverLicence.Int1 = 0;
            this.lblDriverLicence.Location = new System.Drawing.Point(278, 6);
            this.lblDriverLicence.Name = "lblDriverLicence";
            this.lblDriverLicence.pText1 = "";
            this.lblDriverLicence.pText2 = "";
            this.lblDriverLicence.pText3 = "";
            this.lblDriverLicence.Size = new System.Drawing.Size(338, 16);
            this.lblDriverLicence.TabIndex = 114;
            this.lblDriverLicence.Text = "Driver license number";
            this.lblDriverLicence.UseCompatibleTextRendering = true;
            // 
            // pnlRosources
            // 
            this.pnlRosources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRosources.Controls.Add(this.dtpRosources);
            this.pnlRosources.Controls.Add(this.toolStrip2);
            this.pnlRosources.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlRosources.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlRosources.Location = new System.Drawing.Point(6, 293);
            this.pnlRosources.Name = "pnlRosources";
            this.pnlRosources.Size = new System.Drawing.Size(651, 222);
            this.pnlRosources.TabIndex = 113;
            // 
            // dtpRosources
            // 
            this.dtpRosources.AllowUserToAddRows = false;
            this.dtpRosources.AllowUserToDeleteRows = false;
            this.dtpRosources.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtpRosources.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtpRosources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtpRosources.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtpRosources.DisplayBlobRectangle = true;
            this.dtpRosources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpRosources.GridSettings = grs;
            this.dtpRosources.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dtpRosources.HiddenFields")));
            this.dtpRosources.HideFieldsSetAsHidden = true;
            this.dtpRosources.Language = null;
            this.dtpRosources.Location = new System.Drawing.Point(0, 31);
            this.dtpRosources.MenuImageList = null;
            this.dtpRosources.Name = "dtpRosources";
            this.dtpRosources.NoOrderFields = null;
            this.dtpRosources.OrderingColumnDiffColor = true;
            this.dtpRosources.ReadOnly = true;
            this.dtpRosources.RowHeadersWidth = 25;
            this.dtpRosources.RowTemplate.Height = 17;
            this.dtpRosources.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtpRosources.ShowChecks = false;
            this.dtpRosources.ShowColProp = false;
            this.dtpRosources.ShowExport = true;
            this.dtpRosources.ShowZeros = true;
            this.dtpRosources.Size = new System.Drawing.Size(651, 191);
            this.dtpRosources.StandardTab = true;
            this.dtpRosources.TabIndex = 112;
            this.dtpRosources.WrapTitle = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewRosource,
            this.btnEditRosource,
            this.btnDeleteRosource,
            this.toolStripSeparator3,
            this.btnRefreshResource});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(651, 31);
            this.toolStrip2.TabIndex = 113;
            this.toolStrip2.Text = "pToolStrip1";
            // 
            // btnNewRosource
            // 
            this.btnNewRosource.Image = global::ima.Properties.Resources.document_add;
            this.btnNewRosource.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRosource.Name = "btnNewRosource";
            this.btnNewRosource.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewRosource.Size = new System.Drawing.Size(71, 20);
            this.btnNewRosource.Text = "New";
            this.btnNewRosource.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEditRosource
            // 
            this.btnEditRosource.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditRosource.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditRosource.Name = "btnEditRosource";
            this.btnEditRosource.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditRosource.Size = new System.Drawing.Size(67, 20);
            this.btnEditRosource.Text = "Edit";
            this.btnEditRosource.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDeleteRosource
            // 
            this.btnDeleteRosource.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteRosource.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteRosource.Name = "btnDeleteRosource";
            this.btnDeleteRosource.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteRosource.Size = new System.Drawing.Size(80, 20);
            this.btnDeleteRosource.Text = "Delete";
            this.btnDeleteRosource.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefreshResource
            // 
            this.btnRefreshResource.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshResource.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshResource.Name = "btnRefreshResource";
            this.btnRefreshResource.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefreshResource.Size = new System.Drawing.Size(86, 20);
            this.btnRefreshResource.Text = "Refresh";
            this.btnRefreshResource.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblTravelRoute
            // 
            this.lblTravelRoute.Int1 = 0;
            this.lblTravelRoute.Location = new System.Drawing.Point(6, 56);
            this.lblTravelRoute.Name = "lblTravelRoute";
            this.lblTravelRoute.pText1 = "";
            this.lblTravelRoute.pText2 = "";
            this.lblTravelRoute.pText3 = "";
            this.lblTravelRoute.Size = new System.Drawing.Size(141, 17);
            this.lblTravelRoute.TabIndex = 110;
            this.lblTravelRoute.Text = "Travel Route";
            this.lblTravelRoute.UseCompatibleTextRendering = true;
            // 
            // edtTravelRoute
            // 
            this.edtTravelRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edtTravelRoute.BackColor = System.Drawing.Color.White;
            this.edtTravelRoute.DefaultValue = double.NaN;
            this.edtTravelRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtTravelRoute.Location = new System.Drawing.Point(6, 76);
            this.edtTravelRoute.Multiline = true;
            this.edtTravelRoute.Name = "edtTravelRoute";
            this.edtTravelRoute.pColor = System.Drawing.Color.White;
            this.edtTravelRoute.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtTravelRoute.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtTravelRoute.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtTravelRoute.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtTravelRoute.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtTravelRoute.pText1 = "";
            this.edtTravelRoute.pText2 = "";
            this.edtTravelRoute.pText3 = "";
            this.edtTravelRoute.pType = TEditType.etText;
            this.edtTravelRoute.Size = new System.Drawing.Size(651, 211);
            this.edtTravelRoute.TabIndex = 2;
            this.edtTravelRoute.Value = "";
            // 
            // lblTrafeleManner
            // 
            this.lblTrafeleManner.Int1 = 0;
            this.lblTrafeleManner.Location = new System.Drawing.Point(6, 6);
            this.lblTrafeleManner.Name = "lblTrafeleManner";
            this.lblTrafeleManner.pText1 = "";
            this.lblTrafeleManner.pText2 = "";
            this.lblTrafeleManner.pText3 = "";
            this.lblTrafeleManner.Size = new System.Drawing.Size(174, 16);
            this.lblTrafeleManner.TabIndex = 109;
            this.lblTrafeleManner.Text = "Travel Manner";
            this.lblTrafeleManner.UseCompatibleTextRendering = true;
            // 
            // cbxTravelManner
            // 
            this.cbxTravelManner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxTravelManner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTravelManner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxTravelManner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTravelManner.FormattingEnabled = true;
            this.cbxTravelManner.Location = new System.Drawing.Point(6, 25);
            this.cbxTravelManner.Name = "cbxTravelManner";
            this.cbxTravelManner.SearchValueResetInterval = 2000.0;
            this.cbxTravelManner.Size = new System.Drawing.Size(253, 23);
            this.cbxTravelManner.TabIndex = 0;
            this.cbxTravelManner.TranslateIt = false;
            // 
            // lblCharact1
            // 
            this.lblCharact1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCharact1.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblCharact1.Int1 = 0;
            this.lblCharact1.Location = new System.Drawing.Point(12, 116);
            this.lblCharact1.Name = "lblCharact1";
            this.lblCharact1.pText1 = "";
            this.lblCharact1.pText2 = "";
            this.lblCharact1.pText3 = "";
            this.lblCharact1.Size = new System.Drawing.Size(147, 15);
            this.lblCharact1.TabIndex = 14;
            this.lblCharact1.Tag = "IMA;Forms;125;Characteristic field 1";
            this.lblCharact1.Text = "IM";
            this.lblCharact1.UseCompatibleTextRendering = true;
            this.lblCharact1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblCharact1.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblCharact1.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // lblID_
            // 
            this.lblID_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblID_.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblID_.Int1 = 0;
            this.lblID_.Location = new System.Drawing.Point(12, 29);
            this.lblID_.Name = "lblID_";
            this.lblID_.pText1 = "";
            this.lblID_.pText2 = "";
            this.lblID_.pText3 = "";
            this.lblID_.Size = new System.Drawing.Size(147, 15);
            this.lblID_.TabIndex = 11;
            this.lblID_.Tag = "IMA;Forms;121;ID*";
            this.lblID_.Text = "Basic information";
            this.lblID_.UseCompatibleTextRendering = true;
            this.lblID_.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblID_.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblID_.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // lblCharact2
            // 
            this.lblCharact2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCharact2.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblCharact2.Int1 = 0;
            this.lblCharact2.Location = new System.Drawing.Point(12, 74);
            this.lblCharact2.Name = "lblCharact2";
            this.lblCharact2.pText1 = "";
            this.lblCharact2.pText2 = "";
            this.lblCharact2.pText3 = "";
            this.lblCharact2.Size = new System.Drawing.Size(147, 15);
            this.lblCharact2.TabIndex = 12;
            this.lblCharact2.Tag = "IMA;Forms;128;ProfileArea";
            this.lblCharact2.Text = "Phone numbers";
            this.lblCharact2.UseCompatibleTextRendering = true;
            this.lblCharact2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblCharact2.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblCharact2.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // lblMenuEmails
            // 
            this.lblMenuEmails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuEmails.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuEmails.Int1 = 0;
            this.lblMenuEmails.Location = new System.Drawing.Point(12, 95);
            this.lblMenuEmails.Name = "lblMenuEmails";
            this.lblMenuEmails.pText1 = "";
            this.lblMenuEmails.pText2 = "";
            this.lblMenuEmails.pText3 = "";
            this.lblMenuEmails.Size = new System.Drawing.Size(147, 15);
            this.lblMenuEmails.TabIndex = 13;
            this.lblMenuEmails.Tag = "IMA;Forms;Emails";
            this.lblMenuEmails.Text = "Emails";
            this.lblMenuEmails.UseCompatibleTextRendering = true;
            this.lblMenuEmails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblMenuEmails.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblMenuEmails.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // pnlWeek
            // 
            this.pnlWeek.Controls.Add(this.btnSchedSh2);
            this.pnlWeek.Controls.Add(this.cbxSchedule);
            this.pnlWeek.Controls.Add(this.lblSchedule);
            this.pnlWeek.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlWeek.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlWeek.Location = new System.Drawing.Point(340, 3);
            this.pnlWeek.Name = "pnlWeek";
            this.pnlWeek.Size = new System.Drawing.Size(229, 50);
            this.pnlWeek.TabIndex = 1;
            // 
            // btnSchedSh2
            // 
            this.btnSchedSh2.BackColor = System.Drawing.Color.Transparent;
            this.btnSchedSh2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSchedSh2.Checked = false;
            this.btnSchedSh2.Down = false;
            this.btnSchedSh2.FlatAppearance.BorderSize = 0;
            this.btnSchedSh2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSchedSh2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSchedSh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchedSh2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSchedSh2.FormNameToStart = "";
            this.btnSchedSh2.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedSh2.Image")));
            this.btnSchedSh2.Location = new System.Drawing.Point(189, 25);
            this.btnSchedSh2.Name = "btnSchedSh2";
            this.btnSchedSh2.RightName = "";
            this.btnSchedSh2.Size = new System.Drawing.Size(18, 23);
            this.btnSchedSh2.TabIndex = 83;
            this.btnSchedSh2.TabStop = false;
            this.btnSchedSh2.UseVisualStyleBackColor = true;
            this.btnSchedSh2.Click += new System.EventHandler(this.btnSchedSh_Click);
            // 
            // tlpPostNumbers
            // 
            this.tlpPostNumbers.ColumnCount = 3;
            this.tlpPostNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPostNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPostNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPostNumbers.Controls.Add(this.pnlCaption, 0, 0);
            this.tlpPostNumbers.Controls.Add(this.chkInactiveAddress, 1, 0);
            this.tlpPostNumbers.Controls.Add(this.pnlWeek, 2, 0);
            this.tlpPostNumbers.Location = new System.Drawing.Point(6, 7);
            this.tlpPostNumbers.Name = "tlpPostNumbers";
            this.tlpPostNumbers.RowCount = 1;
            this.tlpPostNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPostNumbers.Size = new System.Drawing.Size(605, 56);
            this.tlpPostNumbers.TabIndex = 2;
            // 
            // pnlCaption
            // 
            this.pnlCaption.Controls.Add(this.lblAddrName);
            this.pnlCaption.Controls.Add(this.lbl_pageCaption);
            this.pnlCaption.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlCaption.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlCaption.Location = new System.Drawing.Point(3, 3);
            this.pnlCaption.Name = "pnlCaption";
            this.pnlCaption.Size = new System.Drawing.Size(229, 50);
            this.pnlCaption.TabIndex = 2;
            // 
            // lblAddrName
            // 
            this.lblAddrName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAddrName.Int1 = 0;
            this.lblAddrName.Location = new System.Drawing.Point(3, 26);
            this.lblAddrName.Name = "lblAddrName";
            this.lblAddrName.pText1 = "";
            this.lblAddrName.pText2 = "";
            this.lblAddrName.pText3 = "";
            this.lblAddrName.Size = new System.Drawing.Size(180, 17);
            this.lblAddrName.TabIndex = 2;
            this.lblAddrName.Text = "<Address>";
            this.lblAddrName.UseCompatibleTextRendering = true;
            // 
            // lbl_pageCaption
            // 
            this.lbl_pageCaption.Int1 = 0;
            this.lbl_pageCaption.Location = new System.Drawing.Point(3, 6);
            this.lbl_pageCaption.Name = "lbl_pageCaption";
            this.lbl_pageCaption.pText1 = "";
            this.lbl_pageCaption.pText2 = "";
            this.lbl_pageCaption.pText3 = "";
            this.lbl_pageCaption.Size = new System.Drawing.Size(180, 17);
            this.lbl_pageCaption.TabIndex = 1;
            this.lbl_pageCaption.Text = "<Address>";
            this.lbl_pageCaption.UseCompatibleTextRendering = true;
            // 
            // lblMenuProfileArea
            // 
            this.lblMenuProfileArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuProfileArea.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuProfileArea.Int1 = 0;
            this.lblMenuProfileArea.Location = new System.Drawing.Point(12, 51);
            this.lblMenuProfileArea.Name = "lblMenuProfileArea";
            this.lblMenuProfileArea.pText1 = "";
            this.lblMenuProfileArea.pText2 = "";
            this.lblMenuProfileArea.pText3 = "";
            this.lblMenuProfileArea.Size = new System.Drawing.Size(147, 15);
            this.lblMenuProfileArea.TabIndex = 15;
            this.lblMenuProfileArea.Tag = "IMA;Forms;ProfileArea";
            this.lblMenuProfileArea.Text = "Profile area";
            this.lblMenuProfileArea.UseCompatibleTextRendering = true;
            this.lblMenuProfileArea.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblMenuProfileArea.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblMenuProfileArea.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // lblMenuPictures
            // 
            this.lblMenuPictures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuPictures.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuPictures.Int1 = 0;
            this.lblMenuPictures.Location = new System.Drawing.Point(12, 163);
            this.lblMenuPictures.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuPictures.Name = "lblMenuPictures";
            this.lblMenuPictures.pText1 = "";
            this.lblMenuPictures.pText2 = "";
            this.lblMenuPictures.pText3 = "";
            this.lblMenuPictures.Size = new System.Drawing.Size(165, 15);
            this.lblMenuPictures.TabIndex = 29;
            this.lblMenuPictures.Tag = "IMA;Forms;Pictures";
            this.lblMenuPictures.Text = "Pictures";
            this.lblMenuPictures.UseCompatibleTextRendering = true;
            this.lblMenuPictures.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblMenuPictures.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblMenuPictures.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // lblMenuFiles
            // 
            this.lblMenuFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuFiles.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuFiles.Int1 = 0;
            this.lblMenuFiles.Location = new System.Drawing.Point(12, 139);
            this.lblMenuFiles.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuFiles.Name = "lblMenuFiles";
            this.lblMenuFiles.pText1 = "";
            this.lblMenuFiles.pText2 = "";
            this.lblMenuFiles.pText3 = "";
            this.lblMenuFiles.Size = new System.Drawing.Size(165, 15);
            this.lblMenuFiles.TabIndex = 28;
            this.lblMenuFiles.Tag = "IMA;Forms;Files";
            this.lblMenuFiles.Text = "Files";
            this.lblMenuFiles.UseCompatibleTextRendering = true;
            this.lblMenuFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblMenuFiles.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblMenuFiles.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // boxAddressLogo
            // 
            this.boxAddressLogo.BackColor = System.Drawing.Color.Transparent;
            this.boxAddressLogo.Location = new System.Drawing.Point(9, 195);
            this.boxAddressLogo.Name = "boxAddressLogo";
            this.boxAddressLogo.Size = new System.Drawing.Size(182, 200);
            this.boxAddressLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.boxAddressLogo.TabIndex = 30;
            this.boxAddressLogo.TabStop = false;
            // 
            // lblMenuResources
            // 
            this.lblMenuResources.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMenuResources.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblMenuResources.Int1 = 0;
            this.lblMenuResources.Location = new System.Drawing.Point(12, 190);
            this.lblMenuResources.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuResources.Name = "lblMenuResources";
            this.lblMenuResources.pText1 = "";
            this.lblMenuResources.pText2 = "";
            this.lblMenuResources.pText3 = "";
            this.lblMenuResources.Size = new System.Drawing.Size(165, 15);
            this.lblMenuResources.TabIndex = 31;
            this.lblMenuResources.Tag = "IMA;Forms;Resources";
            this.lblMenuResources.Text = "Resources";
            this.lblMenuResources.UseCompatibleTextRendering = true;
            this.lblMenuResources.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ColorFieldLabel_MouseClick);
            this.lblMenuResources.MouseEnter += new System.EventHandler(this.ColorFieldLabel_MouseEnter);
            this.lblMenuResources.MouseLeave += new System.EventHandler(this.ColorFieldLabel_MouseLeave);
            // 
            // dlgAddress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(873, 656);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(806, 548);
            this.Name = "dlgAddress";
            this.SaveSettings = true;
            this.Text = "Field Address";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDlgAddress_FormClosing);
            this.Load += new System.EventHandler(this.FDlgAddress_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tabPages.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZoom)).EndInit();
            this.dtpTools.ResumeLayout(false);
            this.dtpTools.PerformLayout();
            this.pnlTopArea.ResumeLayout(false);
            this.pnlProfileArea.ResumeLayout(false);
            this.pnlProfileArea.PerformLayout();
            this.pnlProfileAreaTop.ResumeLayout(false);
            this.tabPhones.ResumeLayout(false);
            this.tabEmails.ResumeLayout(false);
            this.tabMessenger.ResumeLayout(false);
            this.tabProfileArea.ResumeLayout(false);
            this.tabProfileArea.PerformLayout();
            this.tabFiles.ResumeLayout(false);
            this.tabPictures.ResumeLayout(false);
            this.tabRosources.ResumeLayout(false);
            this.tabRosources.PerformLayout();
            this.pnlRosources.ResumeLayout(false);
            this.pnlRosources.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRosources)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnlWeek.ResumeLayout(false);
            this.tlpPostNumbers.ResumeLayout(false);
            this.pnlCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.boxAddressLogo)).EndInit();
            this.ResumeLayout(false);

        }
            /// <summary>
            /// These fields hold the controls created in InitializeComponent; each one must be
            /// assigned there before the form's Load handler runs.
            /// </summary>
            private pComponents.pLabel lbl_01;
        private pComponents.pTextBox edtMail;
        private pComponents.pCheckBox chkInactiveAddress;
        private pComponents.pComboBox cbxCompany;
        private pComponents.pLabel lbl_02;
        private pComponents.pComboBox cbxCategory;
        private pComponents.pTextBox edtAddress;
        private pComponents.pLabel lblSchedule;
        private pComponents.pComboBox cbxSchedule;
        private pComponents.pTextBox edtProfileName;
        private pComponents.pLabel lblProfileName;
        private pComponents.pTextBox edtZip;
        private pComponents.pLabel lblProfileAddress;
        private pComponents.pTextBox edtProfileAddress;
        private pComponents.pLabel lblProfileZip;
        private pComponents.pTextBox edtProfileZip;
        private pComponents.pComboBox cbxAddressOrder;
        private pComponents.pTextBox edtWeb;
        private pComponents.pLabel lblLongitude;
        /// <summary>
        /// Float editor with 8 decimal places that refuses negative values and starts with a null
        /// Value, unlike the text editors, which start with an empty string.
        /// </summary>
        private pComponents.pTextBox edtLongitudeNS;
        private pComponents.pTabControl tabPages;
        private System.Windows.Forms.TabPage tabGeneral;
        private pComponents.pPanel pPanel5;
        private pComponents.pLabel lblAddress3;
        private pComponents.pTextBox edtAddress3;
        private pComponents.pToolButton btnDefAddressSearch;
        private pComponents.pLabel lblDefDelivHint;
        private pComponents.pLabel lblDefDeliv;
        private pComponents.pTextBox edtDefAddress;
        private pComponents.pLabel lblAddress2;
        private pComponents.pTextBox edtAddress2;
        /// <summary>
        /// The Maximum decimal array {10,0,0,0} means 10, and Minimum keeps its default of 0, so
        /// the zoom ranges from 0 to 10.
        /// </summary>
        private pComponents.pNumericUpDown nudZoom;
        private pComponents.pButton btnShowLocation;
        private pComponents.pComboBox cbxState;
        private pComponents.pLabel lblState;
        private pComponents.pToolStrip dtpTools;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem NewDelivery;
        private System.Windows.Forms.ToolStripMenuItem EditDelivery;
        private pComponents.pToolButton btnLanguageSearch;
        private pComponents.pMultiColumnCombo cbLanguages;
        private pComponents.pLabel lbl_04;
        private pComponents.pLabel lbl_03;
        private pComponents.pLabel lbl_09b;
        private pComponents.pLabel lblCountry;
        private pComponents.pLabel lbl_08;
        private pComponents.pLabel lblProperty2;
        private pComponents.pLabel lbl_06;
        private pComponents.pLabel lblProperty1;
        private pComponents.pLabel lbl_07;
        private pComponents.pLabel lblMail;
        private pComponents.pLabel lbl_11;
        private pComponents.pTextBox edtCountry;
        private pComponents.pLabel lbl_05;
        private pComponents.pTextBox edtRegion;
        private pComponents.pTextBox edtProperty2;
        private pComponents.pTextBox edtCity;
        private pComponents.pTextBox edtProperty1;
        private pComponents.pLabel lblZoom;
        private pComponents.pLabel lblLatitude;
        private pComponents.pTextBox edtAddress1;
        private pComponents.pTextBox edtLatitudeEW;
        private pComponents.pPanel pnlSpacer2;
        private pComponents.pPanel pnlSpacer1;
        private pComponents.pPanel pnlTopArea;
        /// <summary>
        /// Starts collapsed at a height of 24 although FullHeight is 193, and CanCollapse is false.
        /// Its three profile editors are disabled and skipped by Tab, so they only show values.
        /// </summary>
        private pComponents.pCollapsePanel pnlProfileArea;
        /// <summary>
        /// Hidden at start; it holds chkShowProfileArea, whose CheckedChanged handler controls the
        /// profile area.
        /// </summary>
        private pComponents.pPanel pnlProfileAreaTop;
        private pComponents.pCheckBox chkShowProfileArea;
        private System.Windows.Forms.TabPage tabPhones;
        private ima.UserControls.ucPhone ucPhone;
        private System.Windows.Forms.TabPage tabEmails;
        private ima.UserControls.ucEmail ucEmail;
        private System.Windows.Forms.TabPage tabMessenger;
        private ucMessengerAddress ucMessengerAddr;
        private System.Windows.Forms.TabPage tabProfileArea;
        private pComponents.pLabel lblProfileArea;
        private pComponents.pTextBox edtProfileArea;
        private System.Windows.Forms.TabPage tabFiles;
        private ucUploadedFiles UploadDocs;
        private System.Windows.Forms.TabPage tabPictures;
        private ucUploadedPhotos UploadPhotos;
        private System.Windows.Forms.TabPage tabRosources;
        private pComponents.pTextBox edtDriverLicence;
        private pComponents.pLabel lblDriverLicence;
        private pComponents.pPanel pnlRosources;
        /// <summary>
        /// Read-only grid with full-row selection; users cannot add or delete rows in it. Rows
        /// change only through the toolbar buttons in toolStrip2, whose handlers edit the data and
        /// then refresh the grid.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 dtpRosources;
        private pComponents.pToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnNewRosource;
        private System.Windows.Forms.ToolStripButton btnEditRosource;
        private System.Windows.Forms.ToolStripButton btnDeleteRosource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnRefreshResource;
        private pComponents.pLabel lblTravelRoute;
        private pComponents.pTextBox edtTravelRoute;
        private pComponents.pLabel lblTrafeleManner;
        private pComponents.pComboBox cbxTravelManner;
        /// <summary>
        /// The left-menu labels all share the three ColorFieldLabel handlers for click, enter and
        /// leave, so a handler must work out from its sender which label fired. Each label's Tag
        /// holds a semicolon-separated string.
        /// </summary>
        private pComponents.pLabel lblCharact1;
        private pComponents.pLabel lblID_;
        private pComponents.pLabel lblCharact2;
        private pComponents.pLabel lblMenuEmails;
        private pComponents.pPanel pnlWeek;
        private pComponents.pToolButton btnSchedSh2;
        /// <summary>
        /// One-row, three-column table: the caption panel goes in column 0, the inactive checkbox
        /// in column 1 and the schedule panel in column 2.
        /// </summary>
        private pComponents.pTableLayoutPanel tlpPostNumbers;
        private pComponents.pPanel pnlCaption;
        private pComponents.pLabel lblAddrName;
        private pComponents.pLabel lbl_pageCaption;
        private pComponents.pLabel lblMenuProfileArea;
        private pComponents.pLabel lblMenuPictures;
        private pComponents.pLabel lblMenuFiles;
        private pComponents.pPictureBox boxAddressLogo;
        private pComponents.pLabel lblMenuResources;
    }   // end of dlgAddress
}   // end of ima
