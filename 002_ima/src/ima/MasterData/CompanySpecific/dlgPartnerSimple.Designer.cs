using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using pComponents;

namespace ima.MasterData.CompanySpecific
{
    public partial class dlgPartnerSimple
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerSimple));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbBusinessZip = new pComponents.pMaskedTextBox();
            this.txtWebSite = new pComponents.pLabel();
            this.cbxPartner_Type = new pComponents.pComboBox();
            this.cbEmail = new pComponents.pTextBox();
            this.txtEmail = new pComponents.pLabel();
            this.txtName2 = new pComponents.pLabel();
            this.cbName2 = new pComponents.pTextBox();
            this.txtName3 = new pComponents.pLabel();
            this.btnCopyAdrFirma = new pComponents.pToolButton();
            this.btnCopyAdrFinal = new pComponents.pToolButton();
            this.cbxPaymentModel = new pComponents.pComboBox();
            this.txtPaymentModel = new pComponents.pLabel();
            this.cbxpTNumsOfDays_id = new pComponents.pComboBox();
            this.txtpTNumsOfDays_id = new pComponents.pLabel();
            this.cbxDispCity = new pComponents.pMultiColumnCombo();
            this.cbxBusinessCity = new pComponents.pMultiColumnCombo();
            this.btnSelZipDispatch = new pComponents.pToolButton();
            this.btnSelZipBusiness = new pComponents.pToolButton();
            this.txtDispatchLocation = new pComponents.pLabel();
            this.txtBusinessLocation = new pComponents.pLabel();
            this.tlDispBankTable = new pComponents.pTableLayoutPanel();
            this.gvDIspDefault = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip4 = new pComponents.pToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.btnAdd_DispBank = new System.Windows.Forms.ToolStripButton();
            this.btnEdit_DispBank = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh_DispBank = new System.Windows.Forms.ToolStripButton();
            this.pToolStrip5 = new pComponents.pToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.btnAdd_BankVendor = new System.Windows.Forms.ToolStripButton();
            this.btnEdit_BankVendor = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh_BankVendor = new System.Windows.Forms.ToolStripButton();
            this.gvBankVendor = new pComponents.pDBGridViewSpecial_Ima2();
            this.txtPhone2 = new pComponents.pLabel();
            this.cbPhone2 = new pComponents.pTextBox();
            this.cbxDispStates = new pComponents.pComboBox();
            this.txtDispLand = new pComponents.pLabel();
            this.btnSelLand = new pComponents.pToolButton();
            this.cbxBusinessLand = new pComponents.pMultiColumnCombo();
            this.txtBusinessLand = new pComponents.pLabel();
            this.txtDispPhone = new pComponents.pLabel();
            this.txtBusinessPhone = new pComponents.pLabel();
            this.cbDispPhone = new pComponents.pComboBox();
            this.cbBusinessPhone = new pComponents.pComboBox();
            this.txtDispStreet = new pComponents.pLabel();
            this.txtBusinessStreet = new pComponents.pLabel();
            this.txtDispFax = new pComponents.pLabel();
            this.txtBusinessFax = new pComponents.pLabel();
            this.txtDispStreet2 = new pComponents.pLabel();
            this.txtFax = new pComponents.pLabel();
            this.cbDispStreet = new pComponents.pTextBox();
            this.cbBusinessStreet = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cbBusinessFax = new pComponents.pTextBox();
            this.cbBusinessStates = new pComponents.pTextBox();
            this.cbDispFax = new pComponents.pTextBox();
            this.cbDispStates = new pComponents.pComboBox();
            this.txtBusinessStates = new pComponents.pLabel();
            this.cbInvoiceStreet = new pComponents.pTextBox();
            this.txtDispStates = new pComponents.pLabel();
            this.cbDispFax2 = new pComponents.pTextBox();
            this.cbBusinessFax2 = new pComponents.pTextBox();
            this.txtNoteHint = new pComponents.pLabel();
            this.txtNoteCaption = new pComponents.pLabel();
            this.cbNote = new pComponents.pTextBox();
            this.pt_PartnerSimpleLabel = new pComponents.pLabel();
            this.pPanel4 = new pComponents.pPanel();
            this.pToolStrip6 = new pComponents.pToolStrip();
            this.btnPartnerLogo = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnLoadPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClearPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPT_Clear = new pComponents.pToolButton();
            this.cbPT_CustomerFlg = new pComponents.pCheckBox();
            this.btnDispCopy = new pComponents.pButton();
            this.btnDocPrefix_Clear = new pComponents.pButton();
            this.cbPT_DocPrefix = new pComponents.pTextBox();
            this.txtPT_DocPrefix = new pComponents.pLabel();
            this.cbPT_ProformaPrefix = new pComponents.pTextBox();
            this.txtPT_ProformaPrefix = new pComponents.pLabel();
            this.cbPT_SupplierFlg = new pComponents.pCheckBox();
            this.pPanel5 = new pComponents.pPanel();
            this.imgPhotoLogo = new pComponents.pPictureBox();
            this.txtPT_Photo = new pComponents.pLabel();
            this.cbSearchAnotherPT = new pComponents.pCheckBox();
            this.btnSecondSearch = new pComponents.pButton();
            this.btnFirstSearch = new pComponents.pButton();
            this.pt_PartnerSimpleToolTip = new pComponents.pToolTip(this.components);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlDispBankTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIspDefault)).BeginInit();
            this.pToolStrip4.SuspendLayout();
            this.pToolStrip5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankVendor)).BeginInit();
            this.pPanel4.SuspendLayout();
            this.pToolStrip6.SuspendLayout();
            this.pPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPhotoLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnDocPrefix_Clear);
            this.pPanel1.Controls.Add(this.btnDispCopy);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 622);
            this.pPanel1.Size = new System.Drawing.Size(773, 36);
            this.pPanel1.TabIndex = 3;
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnDispCopy, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnDocPrefix_Clear, 0);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(573, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "addTable");
            this.imlGridMenu.Images.SetKeyName(1, "Delete");
            this.imlGridMenu.Images.SetKeyName(2, "copy");
            this.imlGridMenu.Images.SetKeyName(3, "page_copy");
            this.imlGridMenu.Images.SetKeyName(4, "check");
            // 
            // cbBusinessZip
            // 
            this.cbBusinessZip.Location = new System.Drawing.Point(12, 70);
            this.cbBusinessZip.Mask = "00000";
            this.cbBusinessZip.Name = "cbBusinessZip";
            this.cbBusinessZip.Size = new System.Drawing.Size(167, 22);
            this.cbBusinessZip.TabIndex = 2;
            this.cbBusinessZip.Enter += new System.EventHandler(this.WriteValue_Enter);
            this.cbBusinessZip.Leave += new System.EventHandler(this.WriteValue_Leave);
            // 
            // txtWebSite
            // 
            this.txtWebSite.Int1 = 0;
            this.txtWebSite.Location = new System.Drawing.Point(12, 54);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.pText1 = "";
            this.txtWebSite.pText2 = "";
            this.txtWebSite.pText3 = "";
            this.txtWebSite.Size = new System.Drawing.Size(187, 17);
            this.txtWebSite.TabIndex = 128;
            this.txtWebSite.Text = "Web adresa";
            this.txtWebSite.UseCompatibleTextRendering = true;
            // 
            // cbxPartner_Type
            // 
            this.cbxPartner_Type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner_Type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner_Type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner_Type.FormattingEnabled = true;
            this.cbxPartner_Type.Location = new System.Drawing.Point(588, 24);
            this.cbxPartner_Type.Name = "cbxPartner_Type";
            this.cbxPartner_Type.SearchValueResetInterval = 2000D;
            this.cbxPartner_Type.Size = new System.Drawing.Size(173, 23);
            this.cbxPartner_Type.TabIndex = 1;
            this.cbxPartner_Type.TranslateIt = false;
            this.cbxPartner_Type.SelectedIndexChanged += new System.EventHandler(this.dlgPartnerSimple_pridaneUdalosti);
            // 
            // cbEmail
            // 
            this.cbEmail.BackColor = System.Drawing.Color.White;
            this.cbEmail.DefaultValue = double.NaN;
            this.cbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbEmail.ForeColor = System.Drawing.Color.Black;
            this.cbEmail.Location = new System.Drawing.Point(12, 24);
            this.cbEmail.MaxLength = 150;
            this.cbEmail.Name = "cbEmail";
            this.cbEmail.pColor = System.Drawing.Color.White;
            this.cbEmail.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbEmail.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbEmail.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbEmail.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbEmail.pText1 = "";
            this.cbEmail.pText2 = "";
            this.cbEmail.pText3 = "";
            this.cbEmail.pType = TEditType.etText;
            this.cbEmail.Size = new System.Drawing.Size(570, 22);
            this.cbEmail.TabIndex = 0;
            this.cbEmail.Value = "";
            this.cbEmail.Enter += new System.EventHandler(this.cbEmail_Enter);
            this.cbEmail.Leave += new System.EventHandler(this.cbEmail_Leave);
            // 
            // txtEmail
            // 
            this.txtEmail.Int1 = 0;
            this.txtEmail.Location = new System.Drawing.Point(559, 7);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.pText1 = "";
            this.txtEmail.pText2 = "";
            this.txtEmail.pText3 = "";
            this.txtEmail.Size = new System.Drawing.Size(128, 17);
            this.txtEmail.TabIndex = 127;
            this.txtEmail.Text = "E-mail";
            this.txtEmail.UseCompatibleTextRendering = true;
            // 
            // txtName2
            // 
            this.txtName2.Int1 = 0;
            this.txtName2.Location = new System.Drawing.Point(12, 6);
            this.txtName2.Name = "txtName2";
            this.txtName2.pText1 = "";
            this.txtName2.pText2 = "";
            this.txtName2.pText3 = "";
            this.txtName2.Size = new System.Drawing.Size(187, 17);
            this.txtName2.TabIndex = 126;
            this.txtName2.Text = "Ulice";
            this.txtName2.UseCompatibleTextRendering = true;
            // 
            // cbName2
            // 
            this.cbName2.BackColor = System.Drawing.Color.White;
            this.cbName2.DefaultValue = double.NaN;
            this.cbName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbName2.ForeColor = System.Drawing.Color.Black;
            this.cbName2.Location = new System.Drawing.Point(12, 115);
            this.cbName2.MaxLength = 255;
            this.cbName2.Name = "cbName2";
            this.cbName2.pColor = System.Drawing.Color.White;
            this.cbName2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbName2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbName2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbName2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbName2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbName2.pText1 = "";
            this.cbName2.pText2 = "";
            this.cbName2.pText3 = "";
            this.cbName2.pType = TEditType.etText;
            this.cbName2.Size = new System.Drawing.Size(173, 22);
            this.cbName2.TabIndex = 5;
            this.cbName2.Value = "";
            // 
            // txtName3
            // 
            this.txtName3.Int1 = 0;
            this.txtName3.Location = new System.Drawing.Point(12, 99);
            this.txtName3.Name = "txtName3";
            this.txtName3.pText1 = "";
            this.txtName3.pText2 = "";
            this.txtName3.pText3 = "";
            this.txtName3.Size = new System.Drawing.Size(173, 17);
            this.txtName3.TabIndex = 131;
            this.txtName3.Text = "2.Název";
            this.txtName3.UseCompatibleTextRendering = true;
            // 
            // btnCopyAdrFirma
            // 
            this.btnCopyAdrFirma.BackColor = System.Drawing.Color.Transparent;
            this.btnCopyAdrFirma.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnCopyAdrFirma.Checked = false;
            this.btnCopyAdrFirma.Down = false;
            this.btnCopyAdrFirma.FlatAppearance.BorderSize = 0;
            this.btnCopyAdrFirma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnCopyAdrFirma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnCopyAdrFirma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyAdrFirma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnCopyAdrFirma.FormNameToStart = "";
            this.btnCopyAdrFirma.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyAdrFirma.Image")));
            this.btnCopyAdrFirma.Location = new System.Drawing.Point(743, 114);
            this.btnCopyAdrFirma.Name = "btnCopyAdrFirma";
            this.btnCopyAdrFirma.RightName = "";
            this.btnCopyAdrFirma.Size = new System.Drawing.Size(18, 23);
            this.btnCopyAdrFirma.TabIndex = 137;
            this.btnCopyAdrFirma.TabStop = false;
            this.btnCopyAdrFirma.UseVisualStyleBackColor = true;
            this.btnCopyAdrFirma.Click += new System.EventHandler(this.btnCopyAdrFirma_Click);
            // 
            // btnCopyAdrFinal
            // 
            this.btnCopyAdrFinal.BackColor = System.Drawing.Color.Transparent;
            this.btnCopyAdrFinal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnCopyAdrFinal.Checked = false;
            this.btnCopyAdrFinal.Down = false;
            this.btnCopyAdrFinal.FlatAppearance.BorderSize = 0;
            this.btnCopyAdrFinal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnCopyAdrFinal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnCopyAdrFinal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyAdrFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnCopyAdrFinal.FormNameToStart = "";
            this.btnCopyAdrFinal.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyAdrFinal.Image")));
            this.btnCopyAdrFinal.Location = new System.Drawing.Point(559, 114);
            this.btnCopyAdrFinal.Name = "btnCopyAdrFinal";
            this.btnCopyAdrFinal.RightName = "";
            this.btnCopyAdrFinal.Size = new System.Drawing.Size(18, 23);
            this.btnCopyAdrFinal.TabIndex = 136;
            this.btnCopyAdrFinal.TabStop = false;
            this.btnCopyAdrFinal.UseVisualStyleBackColor = true;
            this.btnCopyAdrFinal.Click += new System.EventHandler(this.btnCopyAdrFinal_Click);
            // 
            // cbxPaymentModel
            // 
            this.cbxPaymentModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPaymentModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPaymentModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPaymentModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPaymentModel.FormattingEnabled = true;
            this.cbxPaymentModel.Location = new System.Drawing.Point(588, 115);
            this.cbxPaymentModel.Name = "cbxPaymentModel";
            this.cbxPaymentModel.SearchValueResetInterval = 2000D;
            this.cbxPaymentModel.Size = new System.Drawing.Size(151, 23);
            this.cbxPaymentModel.TabIndex = 8;
            this.cbxPaymentModel.TranslateIt = false;
            // 
            // txtPaymentModel
            // 
            this.txtPaymentModel.Int1 = 0;
            this.txtPaymentModel.Location = new System.Drawing.Point(588, 99);
            this.txtPaymentModel.Name = "txtPaymentModel";
            this.txtPaymentModel.pText1 = "";
            this.txtPaymentModel.pText2 = "";
            this.txtPaymentModel.pText3 = "";
            this.txtPaymentModel.Size = new System.Drawing.Size(173, 17);
            this.txtPaymentModel.TabIndex = 135;
            this.txtPaymentModel.Text = "Model platby";
            this.txtPaymentModel.UseCompatibleTextRendering = true;
            // 
            // cbxpTNumsOfDays_id
            // 
            this.cbxpTNumsOfDays_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxpTNumsOfDays_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxpTNumsOfDays_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxpTNumsOfDays_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxpTNumsOfDays_id.FormattingEnabled = true;
            this.cbxpTNumsOfDays_id.Location = new System.Drawing.Point(393, 115);
            this.cbxpTNumsOfDays_id.Name = "cbxpTNumsOfDays_id";
            this.cbxpTNumsOfDays_id.SearchValueResetInterval = 2000D;
            this.cbxpTNumsOfDays_id.Size = new System.Drawing.Size(160, 23);
            this.cbxpTNumsOfDays_id.TabIndex = 7;
            this.cbxpTNumsOfDays_id.TranslateIt = false;
            // 
            // txtpTNumsOfDays_id
            // 
            this.txtpTNumsOfDays_id.Int1 = 0;
            this.txtpTNumsOfDays_id.Location = new System.Drawing.Point(393, 99);
            this.txtpTNumsOfDays_id.Name = "txtpTNumsOfDays_id";
            this.txtpTNumsOfDays_id.pText1 = "";
            this.txtpTNumsOfDays_id.pText2 = "";
            this.txtpTNumsOfDays_id.pText3 = "";
            this.txtpTNumsOfDays_id.Size = new System.Drawing.Size(143, 17);
            this.txtpTNumsOfDays_id.TabIndex = 134;
            this.txtpTNumsOfDays_id.Text = "Platnost v dnech";
            this.txtpTNumsOfDays_id.UseCompatibleTextRendering = true;
            // 
            // cbxDispCity
            // 
            this.cbxDispCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxDispCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxDispCity.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxDispCity.columnNames")));
            this.cbxDispCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxDispCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDispCity.FormattingEnabled = true;
            this.cbxDispCity.Location = new System.Drawing.Point(279, 165);
            this.cbxDispCity.Name = "cbxDispCity";
            this.cbxDispCity.Size = new System.Drawing.Size(233, 23);
            this.cbxDispCity.TabIndex = 10;
            // 
            // cbxBusinessCity
            // 
            this.cbxBusinessCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxBusinessCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxBusinessCity.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBusinessCity.columnNames")));
            this.cbxBusinessCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxBusinessCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBusinessCity.FormattingEnabled = true;
            this.cbxBusinessCity.Location = new System.Drawing.Point(12, 164);
            this.cbxBusinessCity.Name = "cbxBusinessCity";
            this.cbxBusinessCity.Size = new System.Drawing.Size(233, 23);
            this.cbxBusinessCity.TabIndex = 9;
            // 
            // btnSelZipDispatch
            // 
            this.btnSelZipDispatch.BackColor = System.Drawing.Color.Transparent;
            this.btnSelZipDispatch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSelZipDispatch.Checked = false;
            this.btnSelZipDispatch.Down = false;
            this.btnSelZipDispatch.FlatAppearance.BorderSize = 0;
            this.btnSelZipDispatch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSelZipDispatch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSelZipDispatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelZipDispatch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSelZipDispatch.FormNameToStart = "";
            this.btnSelZipDispatch.Image = ((System.Drawing.Image)(resources.GetObject("btnSelZipDispatch.Image")));
            this.btnSelZipDispatch.Location = new System.Drawing.Point(518, 164);
            this.btnSelZipDispatch.Name = "btnSelZipDispatch";
            this.btnSelZipDispatch.RightName = "";
            this.btnSelZipDispatch.Size = new System.Drawing.Size(18, 23);
            this.btnSelZipDispatch.TabIndex = 141;
            this.btnSelZipDispatch.TabStop = false;
            this.btnSelZipDispatch.UseVisualStyleBackColor = true;
            this.btnSelZipDispatch.Click += new System.EventHandler(this.btnSelZipDispatch_Click);
            // 
            // btnSelZipBusiness
            // 
            this.btnSelZipBusiness.BackColor = System.Drawing.Color.Transparent;
            this.btnSelZipBusiness.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSelZipBusiness.Checked = false;
            this.btnSelZipBusiness.Down = false;
            this.btnSelZipBusiness.FlatAppearance.BorderSize = 0;
            this.btnSelZipBusiness.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSelZipBusiness.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSelZipBusiness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelZipBusiness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSelZipBusiness.FormNameToStart = "";
            this.btnSelZipBusiness.Image = ((System.Drawing.Image)(resources.GetObject("btnSelZipBusiness.Image")));
            this.btnSelZipBusiness.Location = new System.Drawing.Point(251, 163);
            this.btnSelZipBusiness.Name = "btnSelZipBusiness";
            this.btnSelZipBusiness.RightName = "";
            this.btnSelZipBusiness.Size = new System.Drawing.Size(18, 23);
            this.btnSelZipBusiness.TabIndex = 140;
            this.btnSelZipBusiness.TabStop = false;
            this.btnSelZipBusiness.UseVisualStyleBackColor = true;
            this.btnSelZipBusiness.Click += new System.EventHandler(this.btnSelZipBusiness_Click);
            // 
            // txtDispatchLocation
            // 
            this.txtDispatchLocation.Int1 = 0;
            this.txtDispatchLocation.Location = new System.Drawing.Point(279, 146);
            this.txtDispatchLocation.Name = "txtDispatchLocation";
            this.txtDispatchLocation.pText1 = "";
            this.txtDispatchLocation.pText2 = "";
            this.txtDispatchLocation.pText3 = "";
            this.txtDispatchLocation.Size = new System.Drawing.Size(187, 17);
            this.txtDispatchLocation.TabIndex = 139;
            this.txtDispatchLocation.Text = "Sídlo provozovny";
            this.txtDispatchLocation.UseCompatibleTextRendering = true;
            // 
            // txtBusinessLocation
            // 
            this.txtBusinessLocation.Int1 = 0;
            this.txtBusinessLocation.Location = new System.Drawing.Point(9, 145);
            this.txtBusinessLocation.Name = "txtBusinessLocation";
            this.txtBusinessLocation.pText1 = "";
            this.txtBusinessLocation.pText2 = "";
            this.txtBusinessLocation.pText3 = "";
            this.txtBusinessLocation.Size = new System.Drawing.Size(187, 17);
            this.txtBusinessLocation.TabIndex = 138;
            this.txtBusinessLocation.Text = "Obchodní sídlo / adresa";
            this.txtBusinessLocation.UseCompatibleTextRendering = true;
            // 
            // tlDispBankTable
            // 
            this.tlDispBankTable.ColumnCount = 2;
            this.tlDispBankTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlDispBankTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlDispBankTable.Controls.Add(this.gvDIspDefault, 0, 1);
            this.tlDispBankTable.Controls.Add(this.pToolStrip4, 0, 0);
            this.tlDispBankTable.Controls.Add(this.pToolStrip5, 1, 0);
            this.tlDispBankTable.Controls.Add(this.gvBankVendor, 1, 1);
            this.tlDispBankTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDispBankTable.Location = new System.Drawing.Point(0, 526);
            this.tlDispBankTable.Name = "tlDispBankTable";
            this.tlDispBankTable.RowCount = 3;
            this.tlDispBankTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlDispBankTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlDispBankTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlDispBankTable.Size = new System.Drawing.Size(773, 96);
            this.tlDispBankTable.TabIndex = 2;
            // 
            // gvDIspDefault
            // 
            this.gvDIspDefault.AllowUserToAddRows = false;
            this.gvDIspDefault.AllowUserToDeleteRows = false;
            this.gvDIspDefault.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvDIspDefault.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvDIspDefault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvDIspDefault.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvDIspDefault.DisplayBlobRectangle = true;
            this.gvDIspDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDIspDefault.GridSettings = grs;
            this.gvDIspDefault.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gvDIspDefault.HiddenFields")));
            this.gvDIspDefault.HideFieldsSetAsHidden = true;
            this.gvDIspDefault.Language = null;
            this.gvDIspDefault.Location = new System.Drawing.Point(3, 34);
            this.gvDIspDefault.MenuImageList = null;
            this.gvDIspDefault.MultiSelect = false;
            this.gvDIspDefault.Name = "gvDIspDefault";
            this.gvDIspDefault.NoOrderFields = null;
            this.gvDIspDefault.OrderingColumnDiffColor = true;
            this.gvDIspDefault.ReadOnly = true;
            this.gvDIspDefault.RowTemplate.Height = 17;
            this.gvDIspDefault.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvDIspDefault.ShowChecks = false;
            this.gvDIspDefault.ShowColProp = false;
            this.gvDIspDefault.ShowExport = true;
            this.gvDIspDefault.ShowZeros = true;
            this.gvDIspDefault.Size = new System.Drawing.Size(380, 59);
            this.gvDIspDefault.StandardTab = true;
            this.gvDIspDefault.TabIndex = 7;
            this.gvDIspDefault.WrapTitle = false;
            // 
            // pToolStrip4
            // 
            this.pToolStrip4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolStrip4.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip4.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip4.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip4.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.btnAdd_DispBank,
            this.btnEdit_DispBank,
            this.btnRefresh_DispBank});
            this.pToolStrip4.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip4.Name = "pToolStrip4";
            this.pToolStrip4.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip4.Size = new System.Drawing.Size(386, 31);
            this.pToolStrip4.TabIndex = 0;
            this.pToolStrip4.Text = "pToolStrip4";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.toolStripLabel4.Size = new System.Drawing.Size(96, 20);
            this.toolStripLabel4.Text = "Poznámky";
            this.toolStripLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd_DispBank
            // 
            this.btnAdd_DispBank.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd_DispBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd_DispBank.Name = "btnAdd_DispBank";
            this.btnAdd_DispBank.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnAdd_DispBank.Size = new System.Drawing.Size(66, 20);
            this.btnAdd_DispBank.Text = "Nová";
            this.btnAdd_DispBank.Click += new System.EventHandler(this.btnAddDispBank_Click);
            // 
            // btnEdit_DispBank
            // 
            this.btnEdit_DispBank.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit_DispBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit_DispBank.Name = "btnEdit_DispBank";
            this.btnEdit_DispBank.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnEdit_DispBank.Size = new System.Drawing.Size(62, 20);
            this.btnEdit_DispBank.Text = "Opravit";
            this.btnEdit_DispBank.Click += new System.EventHandler(this.btnAddDispBank_Click);
            // 
            // btnRefresh_DispBank
            // 
            this.btnRefresh_DispBank.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh_DispBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh_DispBank.Name = "btnRefresh_DispBank";
            this.btnRefresh_DispBank.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnRefresh_DispBank.Size = new System.Drawing.Size(81, 20);
            this.btnRefresh_DispBank.Text = "Aktualizovat";
            this.btnRefresh_DispBank.Click += new System.EventHandler(this.tabPage1_Enter);
            // 
            // pToolStrip5
            // 
            this.pToolStrip5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolStrip5.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip5.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip5.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip5.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.btnAdd_BankVendor,
            this.btnEdit_BankVendor,
            this.btnRefresh_BankVendor});
            this.pToolStrip5.Location = new System.Drawing.Point(386, 0);
            this.pToolStrip5.Name = "pToolStrip5";
            this.pToolStrip5.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip5.Size = new System.Drawing.Size(387, 31);
            this.pToolStrip5.TabIndex = 1;
            this.pToolStrip5.Text = "pToolStrip4";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.toolStripLabel5.Size = new System.Drawing.Size(95, 20);
            this.toolStripLabel5.Text = "Bankovní účty";
            this.toolStripLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd_BankVendor
            // 
            this.btnAdd_BankVendor.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd_BankVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd_BankVendor.Name = "btnAdd_BankVendor";
            this.btnAdd_BankVendor.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnAdd_BankVendor.Size = new System.Drawing.Size(66, 20);
            this.btnAdd_BankVendor.Text = "Nový";
            this.btnAdd_BankVendor.Click += new System.EventHandler(this.btnPartner_Add_Click);
            // 
            // btnEdit_BankVendor
            // 
            this.btnEdit_BankVendor.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit_BankVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit_BankVendor.Name = "btnEdit_BankVendor";
            this.btnEdit_BankVendor.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnEdit_BankVendor.Size = new System.Drawing.Size(62, 20);
            this.btnEdit_BankVendor.Text = "Opravit";
            this.btnEdit_BankVendor.Click += new System.EventHandler(this.btnPartner_Add_Click);
            // 
            // btnRefresh_BankVendor
            // 
            this.btnRefresh_BankVendor.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh_BankVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh_BankVendor.Name = "btnRefresh_BankVendor";
            this.btnRefresh_BankVendor.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnRefresh_BankVendor.Size = new System.Drawing.Size(81, 20);
            this.btnRefresh_BankVendor.Text = "Aktualizovat";
            this.btnRefresh_BankVendor.Click += new System.EventHandler(this.gvPartner_Refresh_Click);
            // 
            // gvBankVendor
            // 
            this.gvBankVendor.AllowUserToAddRows = false;
            this.gvBankVendor.AllowUserToDeleteRows = false;
            this.gvBankVendor.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvBankVendor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvBankVendor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvBankVendor.DefaultCellStyle = dataGridViewCellStyle4;
            this.gvBankVendor.DisplayBlobRectangle = true;
            this.gvBankVendor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvBankVendor.GridSettings = grs;
            this.gvBankVendor.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gvBankVendor.HiddenFields")));
            this.gvBankVendor.HideFieldsSetAsHidden = true;
            this.gvBankVendor.Language = null;
            this.gvBankVendor.Location = new System.Drawing.Point(389, 34);
            this.gvBankVendor.MenuImageList = null;
            this.gvBankVendor.MultiSelect = false;
            this.gvBankVendor.Name = "gvBankVendor";
            this.gvBankVendor.NoOrderFields = null;
            this.gvBankVendor.OrderingColumnDiffColor = true;
            this.gvBankVendor.ReadOnly = true;
            this.gvBankVendor.RowTemplate.Height = 17;
            this.gvBankVendor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvBankVendor.ShowChecks = false;
            this.gvBankVendor.ShowColProp = false;
            this.gvBankVendor.ShowExport = true;
            this.gvBankVendor.ShowZeros = true;
            this.gvBankVendor.Size = new System.Drawing.Size(381, 59);
            this.gvBankVendor.StandardTab = true;
            this.gvBankVendor.TabIndex = 8;
            this.gvBankVendor.WrapTitle = false;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Int1 = 0;
            this.txtPhone2.Location = new System.Drawing.Point(534, 180);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.pText1 = "";
            this.txtPhone2.pText2 = "";
            this.txtPhone2.pText3 = "";
            this.txtPhone2.Size = new System.Drawing.Size(234, 17);
            this.txtPhone2.TabIndex = 172;
            this.txtPhone2.Text = "Telefon dispečink";
            this.txtPhone2.UseCompatibleTextRendering = true;
            // 
            // cbPhone2
            // 
            this.cbPhone2.BackColor = System.Drawing.Color.White;
            this.cbPhone2.DefaultValue = double.NaN;
            this.cbPhone2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPhone2.Location = new System.Drawing.Point(534, 200);
            this.cbPhone2.MaxLength = 255;
            this.cbPhone2.Name = "cbPhone2";
            this.cbPhone2.pColor = System.Drawing.Color.White;
            this.cbPhone2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPhone2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbPhone2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPhone2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbPhone2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPhone2.pText1 = "";
            this.cbPhone2.pText2 = "";
            this.cbPhone2.pText3 = "";
            this.cbPhone2.pType = TEditType.etText;
            this.cbPhone2.Size = new System.Drawing.Size(234, 22);
            this.cbPhone2.TabIndex = 12;
            this.cbPhone2.Value = "";
            // 
            // cbxDispStates
            // 
            this.cbxDispStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbxDispStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxDispStates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxDispStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDispStates.FormattingEnabled = true;
            this.cbxDispStates.Location = new System.Drawing.Point(532, 97);
            this.cbxDispStates.Name = "cbxDispStates";
            this.cbxDispStates.SearchValueResetInterval = 2000D;
            this.cbxDispStates.Size = new System.Drawing.Size(135, 23);
            this.cbxDispStates.TabIndex = 5;
            this.cbxDispStates.TranslateIt = false;
            // 
            // txtDispLand
            // 
            this.txtDispLand.Int1 = 0;
            this.txtDispLand.Location = new System.Drawing.Point(532, 79);
            this.txtDispLand.Name = "txtDispLand";
            this.txtDispLand.pText1 = "";
            this.txtDispLand.pText2 = "";
            this.txtDispLand.pText3 = "";
            this.txtDispLand.Size = new System.Drawing.Size(135, 14);
            this.txtDispLand.TabIndex = 171;
            this.txtDispLand.Text = "Stát dispetčink";
            this.txtDispLand.UseCompatibleTextRendering = true;
            // 
            // btnSelLand
            // 
            this.btnSelLand.BackColor = System.Drawing.Color.Transparent;
            this.btnSelLand.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnSelLand.Checked = false;
            this.btnSelLand.Down = false;
            this.btnSelLand.FlatAppearance.BorderSize = 0;
            this.btnSelLand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSelLand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSelLand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelLand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSelLand.FormNameToStart = "";
            this.btnSelLand.Image = ((System.Drawing.Image)(resources.GetObject("btnSelLand.Image")));
            this.btnSelLand.Location = new System.Drawing.Point(537, 248);
            this.btnSelLand.Name = "btnSelLand";
            this.btnSelLand.RightName = "";
            this.btnSelLand.Size = new System.Drawing.Size(18, 23);
            this.btnSelLand.TabIndex = 13;
            this.btnSelLand.TabStop = false;
            this.btnSelLand.UseVisualStyleBackColor = true;
            this.btnSelLand.Click += new System.EventHandler(this.btnSelLand_Click);
            // 
            // cbxBusinessLand
            // 
            this.cbxBusinessLand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxBusinessLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxBusinessLand.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBusinessLand.columnNames")));
            this.cbxBusinessLand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxBusinessLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBusinessLand.FormattingEnabled = true;
            this.cbxBusinessLand.Location = new System.Drawing.Point(298, 249);
            this.cbxBusinessLand.Name = "cbxBusinessLand";
            this.cbxBusinessLand.Size = new System.Drawing.Size(233, 23);
            this.cbxBusinessLand.TabIndex = 13;
            this.cbxBusinessLand.SelectedValueChanged += new System.EventHandler(this.cbxBusinessLand_SelectedValueChanged);
            // 
            // txtBusinessLand
            // 
            this.txtBusinessLand.Int1 = 0;
            this.txtBusinessLand.Location = new System.Drawing.Point(298, 230);
            this.txtBusinessLand.Name = "txtBusinessLand";
            this.txtBusinessLand.pText1 = "";
            this.txtBusinessLand.pText2 = "";
            this.txtBusinessLand.pText3 = "";
            this.txtBusinessLand.Size = new System.Drawing.Size(124, 15);
            this.txtBusinessLand.TabIndex = 169;
            this.txtBusinessLand.Text = "Stát obchodní sídlo";
            this.txtBusinessLand.UseCompatibleTextRendering = true;
            // 
            // txtDispPhone
            // 
            this.txtDispPhone.Int1 = 0;
            this.txtDispPhone.Location = new System.Drawing.Point(298, 23);
            this.txtDispPhone.Name = "txtDispPhone";
            this.txtDispPhone.pText1 = "";
            this.txtDispPhone.pText2 = "";
            this.txtDispPhone.pText3 = "";
            this.txtDispPhone.Size = new System.Drawing.Size(189, 17);
            this.txtDispPhone.TabIndex = 150;
            this.txtDispPhone.Text = "Telefon obchodní sídlo";
            this.txtDispPhone.UseCompatibleTextRendering = true;
            // 
            // txtBusinessPhone
            // 
            this.txtBusinessPhone.Int1 = 0;
            this.txtBusinessPhone.Location = new System.Drawing.Point(298, 77);
            this.txtBusinessPhone.Name = "txtBusinessPhone";
            this.txtBusinessPhone.pText1 = "";
            this.txtBusinessPhone.pText2 = "";
            this.txtBusinessPhone.pText3 = "";
            this.txtBusinessPhone.Size = new System.Drawing.Size(228, 17);
            this.txtBusinessPhone.TabIndex = 151;
            this.txtBusinessPhone.Text = "Telefon provozovány";
            this.txtBusinessPhone.UseCompatibleTextRendering = true;
            // 
            // cbDispPhone
            // 
            this.cbDispPhone.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbDispPhone.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDispPhone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbDispPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDispPhone.FormattingEnabled = true;
            this.cbDispPhone.Location = new System.Drawing.Point(619, 43);
            this.cbDispPhone.Name = "cbDispPhone";
            this.cbDispPhone.SearchValueResetInterval = 2000D;
            this.cbDispPhone.Size = new System.Drawing.Size(149, 23);
            this.cbDispPhone.TabIndex = 3;
            this.cbDispPhone.TranslateIt = false;
            // 
            // cbBusinessPhone
            // 
            this.cbBusinessPhone.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbBusinessPhone.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBusinessPhone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbBusinessPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBusinessPhone.FormattingEnabled = true;
            this.cbBusinessPhone.Location = new System.Drawing.Point(298, 43);
            this.cbBusinessPhone.Name = "cbBusinessPhone";
            this.cbBusinessPhone.SearchValueResetInterval = 2000D;
            this.cbBusinessPhone.Size = new System.Drawing.Size(151, 23);
            this.cbBusinessPhone.TabIndex = 1;
            this.cbBusinessPhone.TranslateIt = false;
            this.cbBusinessPhone.SelectedValueChanged += new System.EventHandler(this.cbBusinessPhone_SelectedValueChanged);
            // 
            // txtDispStreet
            // 
            this.txtDispStreet.Int1 = 0;
            this.txtDispStreet.Location = new System.Drawing.Point(298, 180);
            this.txtDispStreet.Name = "txtDispStreet";
            this.txtDispStreet.pText1 = "";
            this.txtDispStreet.pText2 = "";
            this.txtDispStreet.pText3 = "";
            this.txtDispStreet.Size = new System.Drawing.Size(141, 17);
            this.txtDispStreet.TabIndex = 153;
            this.txtDispStreet.Text = "Ulice fakturace";
            this.txtDispStreet.UseCompatibleTextRendering = true;
            // 
            // txtBusinessStreet
            // 
            this.txtBusinessStreet.Int1 = 0;
            this.txtBusinessStreet.Location = new System.Drawing.Point(415, 129);
            this.txtBusinessStreet.Name = "txtBusinessStreet";
            this.txtBusinessStreet.pText1 = "";
            this.txtBusinessStreet.pText2 = "";
            this.txtBusinessStreet.pText3 = "";
            this.txtBusinessStreet.Size = new System.Drawing.Size(111, 17);
            this.txtBusinessStreet.TabIndex = 154;
            this.txtBusinessStreet.Text = "Ulice provozovány";
            this.txtBusinessStreet.UseCompatibleTextRendering = true;
            // 
            // txtDispFax
            // 
            this.txtDispFax.Int1 = 0;
            this.txtDispFax.Location = new System.Drawing.Point(642, 129);
            this.txtDispFax.Name = "txtDispFax";
            this.txtDispFax.pText1 = "";
            this.txtDispFax.pText2 = "";
            this.txtDispFax.pText3 = "";
            this.txtDispFax.Size = new System.Drawing.Size(100, 17);
            this.txtDispFax.TabIndex = 155;
            this.txtDispFax.Text = "Fax obchodní";
            this.txtDispFax.UseCompatibleTextRendering = true;
            // 
            // txtBusinessFax
            // 
            this.txtBusinessFax.Int1 = 0;
            this.txtBusinessFax.Location = new System.Drawing.Point(298, 129);
            this.txtBusinessFax.Name = "txtBusinessFax";
            this.txtBusinessFax.pText1 = "";
            this.txtBusinessFax.pText2 = "";
            this.txtBusinessFax.pText3 = "";
            this.txtBusinessFax.Size = new System.Drawing.Size(107, 17);
            this.txtBusinessFax.TabIndex = 146;
            this.txtBusinessFax.Text = "Fax obchodní";
            this.txtBusinessFax.UseCompatibleTextRendering = true;
            // 
            // txtDispStreet2
            // 
            this.txtDispStreet2.Int1 = 0;
            this.txtDispStreet2.Location = new System.Drawing.Point(532, 129);
            this.txtDispStreet2.Name = "txtDispStreet2";
            this.txtDispStreet2.pText1 = "";
            this.txtDispStreet2.pText2 = "";
            this.txtDispStreet2.pText3 = "";
            this.txtDispStreet2.Size = new System.Drawing.Size(100, 17);
            this.txtDispStreet2.TabIndex = 157;
            this.txtDispStreet2.Text = "Ulice dispečink";
            this.txtDispStreet2.UseCompatibleTextRendering = true;
            // 
            // txtFax
            // 
            this.txtFax.Int1 = 0;
            this.txtFax.Location = new System.Drawing.Point(673, 77);
            this.txtFax.Name = "txtFax";
            this.txtFax.pText1 = "";
            this.txtFax.pText2 = "";
            this.txtFax.pText3 = "";
            this.txtFax.Size = new System.Drawing.Size(95, 17);
            this.txtFax.TabIndex = 156;
            this.txtFax.Text = "Fax";
            this.txtFax.UseCompatibleTextRendering = true;
            // 
            // cbDispStreet
            // 
            this.cbDispStreet.BackColor = System.Drawing.Color.White;
            this.cbDispStreet.DefaultValue = double.NaN;
            this.cbDispStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispStreet.Location = new System.Drawing.Point(532, 149);
            this.cbDispStreet.MaxLength = 50;
            this.cbDispStreet.Name = "cbDispStreet";
            this.cbDispStreet.pColor = System.Drawing.Color.White;
            this.cbDispStreet.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispStreet.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbDispStreet.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispStreet.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbDispStreet.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispStreet.pText1 = "";
            this.cbDispStreet.pText2 = "";
            this.cbDispStreet.pText3 = "";
            this.cbDispStreet.pType = TEditType.etText;
            this.cbDispStreet.Size = new System.Drawing.Size(104, 22);
            this.cbDispStreet.TabIndex = 9;
            this.cbDispStreet.Value = "";
            // 
            // cbBusinessStreet
            // 
            this.cbBusinessStreet.BackColor = System.Drawing.Color.White;
            this.cbBusinessStreet.DefaultValue = double.NaN;
            this.cbBusinessStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStreet.Location = new System.Drawing.Point(415, 149);
            this.cbBusinessStreet.MaxLength = 20;
            this.cbBusinessStreet.Name = "cbBusinessStreet";
            this.cbBusinessStreet.pColor = System.Drawing.Color.White;
            this.cbBusinessStreet.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStreet.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbBusinessStreet.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStreet.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbBusinessStreet.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStreet.pText1 = "";
            this.cbBusinessStreet.pText2 = "";
            this.cbBusinessStreet.pText3 = "";
            this.cbBusinessStreet.pType = TEditType.etText;
            this.cbBusinessStreet.Size = new System.Drawing.Size(111, 22);
            this.cbBusinessStreet.TabIndex = 8;
            this.cbBusinessStreet.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(493, 23);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(102, 17);
            this.pLabel1.TabIndex = 147;
            this.pLabel1.Text = "Telefon dispečink";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbBusinessFax
            // 
            this.cbBusinessFax.BackColor = System.Drawing.Color.White;
            this.cbBusinessFax.DefaultValue = double.NaN;
            this.cbBusinessFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax.Location = new System.Drawing.Point(673, 97);
            this.cbBusinessFax.MaxLength = 10;
            this.cbBusinessFax.Name = "cbBusinessFax";
            this.cbBusinessFax.pColor = System.Drawing.Color.White;
            this.cbBusinessFax.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbBusinessFax.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbBusinessFax.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax.pText1 = "";
            this.cbBusinessFax.pText2 = "";
            this.cbBusinessFax.pText3 = "";
            this.cbBusinessFax.pType = TEditType.etText;
            this.cbBusinessFax.Size = new System.Drawing.Size(95, 22);
            this.cbBusinessFax.TabIndex = 6;
            this.cbBusinessFax.Value = "";
            // 
            // cbBusinessStates
            // 
            this.cbBusinessStates.BackColor = System.Drawing.Color.White;
            this.cbBusinessStates.DefaultValue = double.NaN;
            this.cbBusinessStates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStates.Location = new System.Drawing.Point(298, 97);
            this.cbBusinessStates.MaxLength = 255;
            this.cbBusinessStates.Name = "cbBusinessStates";
            this.cbBusinessStates.pColor = System.Drawing.Color.White;
            this.cbBusinessStates.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStates.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbBusinessStates.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStates.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbBusinessStates.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessStates.pText1 = "";
            this.cbBusinessStates.pText2 = "";
            this.cbBusinessStates.pText3 = "";
            this.cbBusinessStates.pType = TEditType.etText;
            this.cbBusinessStates.Size = new System.Drawing.Size(228, 22);
            this.cbBusinessStates.TabIndex = 4;
            this.cbBusinessStates.Value = "";
            // 
            // cbDispFax
            // 
            this.cbDispFax.BackColor = System.Drawing.Color.White;
            this.cbDispFax.DefaultValue = double.NaN;
            this.cbDispFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax.Location = new System.Drawing.Point(565, 249);
            this.cbDispFax.MaxLength = 255;
            this.cbDispFax.Name = "cbDispFax";
            this.cbDispFax.pColor = System.Drawing.Color.White;
            this.cbDispFax.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbDispFax.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbDispFax.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax.pText1 = "";
            this.cbDispFax.pText2 = "";
            this.cbDispFax.pText3 = "";
            this.cbDispFax.pType = TEditType.etText;
            this.cbDispFax.Size = new System.Drawing.Size(203, 22);
            this.cbDispFax.TabIndex = 14;
            this.cbDispFax.Value = "";
            // 
            // cbDispStates
            // 
            this.cbDispStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbDispStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDispStates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbDispStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDispStates.FormattingEnabled = true;
            this.cbDispStates.Location = new System.Drawing.Point(493, 43);
            this.cbDispStates.Name = "cbDispStates";
            this.cbDispStates.SearchValueResetInterval = 2000D;
            this.cbDispStates.Size = new System.Drawing.Size(92, 23);
            this.cbDispStates.TabIndex = 2;
            this.cbDispStates.TranslateIt = false;
            // 
            // txtBusinessStates
            // 
            this.txtBusinessStates.Int1 = 0;
            this.txtBusinessStates.Location = new System.Drawing.Point(565, 230);
            this.txtBusinessStates.Name = "txtBusinessStates";
            this.txtBusinessStates.pText1 = "";
            this.txtBusinessStates.pText2 = "";
            this.txtBusinessStates.pText3 = "";
            this.txtBusinessStates.Size = new System.Drawing.Size(117, 17);
            this.txtBusinessStates.TabIndex = 149;
            this.txtBusinessStates.Text = "Stát fakturace";
            this.txtBusinessStates.UseCompatibleTextRendering = true;
            // 
            // cbInvoiceStreet
            // 
            this.cbInvoiceStreet.BackColor = System.Drawing.Color.White;
            this.cbInvoiceStreet.DefaultValue = double.NaN;
            this.cbInvoiceStreet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbInvoiceStreet.Location = new System.Drawing.Point(298, 200);
            this.cbInvoiceStreet.MaxLength = 50;
            this.cbInvoiceStreet.Name = "cbInvoiceStreet";
            this.cbInvoiceStreet.pColor = System.Drawing.Color.White;
            this.cbInvoiceStreet.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbInvoiceStreet.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbInvoiceStreet.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbInvoiceStreet.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbInvoiceStreet.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbInvoiceStreet.pText1 = "";
            this.cbInvoiceStreet.pText2 = "";
            this.cbInvoiceStreet.pText3 = "";
            this.cbInvoiceStreet.pType = TEditType.etText;
            this.cbInvoiceStreet.Size = new System.Drawing.Size(225, 22);
            this.cbInvoiceStreet.TabIndex = 11;
            this.cbInvoiceStreet.Value = "";
            // 
            // txtDispStates
            // 
            this.txtDispStates.Int1 = 0;
            this.txtDispStates.Location = new System.Drawing.Point(619, 23);
            this.txtDispStates.Name = "txtDispStates";
            this.txtDispStates.pText1 = "";
            this.txtDispStates.pText2 = "";
            this.txtDispStates.pText3 = "";
            this.txtDispStates.Size = new System.Drawing.Size(155, 17);
            this.txtDispStates.TabIndex = 148;
            this.txtDispStates.Text = "Stát obchodní sídlo";
            this.txtDispStates.UseCompatibleTextRendering = true;
            // 
            // cbDispFax2
            // 
            this.cbDispFax2.BackColor = System.Drawing.Color.White;
            this.cbDispFax2.DefaultValue = double.NaN;
            this.cbDispFax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax2.Location = new System.Drawing.Point(642, 149);
            this.cbDispFax2.MaxLength = 50;
            this.cbDispFax2.Name = "cbDispFax2";
            this.cbDispFax2.pColor = System.Drawing.Color.White;
            this.cbDispFax2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbDispFax2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbDispFax2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbDispFax2.pText1 = "";
            this.cbDispFax2.pText2 = "";
            this.cbDispFax2.pText3 = "";
            this.cbDispFax2.pType = TEditType.etText;
            this.cbDispFax2.Size = new System.Drawing.Size(126, 22);
            this.cbDispFax2.TabIndex = 10;
            this.cbDispFax2.Value = "";
            // 
            // cbBusinessFax2
            // 
            this.cbBusinessFax2.BackColor = System.Drawing.Color.White;
            this.cbBusinessFax2.DefaultValue = double.NaN;
            this.cbBusinessFax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax2.Location = new System.Drawing.Point(298, 149);
            this.cbBusinessFax2.MaxLength = 20;
            this.cbBusinessFax2.Name = "cbBusinessFax2";
            this.cbBusinessFax2.pColor = System.Drawing.Color.White;
            this.cbBusinessFax2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbBusinessFax2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbBusinessFax2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbBusinessFax2.pText1 = "";
            this.cbBusinessFax2.pText2 = "";
            this.cbBusinessFax2.pText3 = "";
            this.cbBusinessFax2.pType = TEditType.etText;
            this.cbBusinessFax2.Size = new System.Drawing.Size(111, 22);
            this.cbBusinessFax2.TabIndex = 7;
            this.cbBusinessFax2.Value = "";
            // 
            // txtNoteHint
            // 
            this.txtNoteHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
            this.txtNoteHint.Int1 = 0;
            this.txtNoteHint.Location = new System.Drawing.Point(17, 42);
            this.txtNoteHint.Name = "txtNoteHint";
            this.txtNoteHint.pText1 = "";
            this.txtNoteHint.pText2 = "";
            this.txtNoteHint.pText3 = "";
            this.txtNoteHint.Size = new System.Drawing.Size(271, 74);
            this.txtNoteHint.TabIndex = 176;
            this.txtNoteHint.Text = "Text poznámky k partnerovi";
            this.txtNoteHint.UseCompatibleTextRendering = true;
            // 
            // txtNoteCaption
            // 
            this.txtNoteCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.txtNoteCaption.Int1 = 0;
            this.txtNoteCaption.Location = new System.Drawing.Point(17, 23);
            this.txtNoteCaption.Name = "txtNoteCaption";
            this.txtNoteCaption.pText1 = "";
            this.txtNoteCaption.pText2 = "";
            this.txtNoteCaption.pText3 = "";
            this.txtNoteCaption.Size = new System.Drawing.Size(273, 17);
            this.txtNoteCaption.TabIndex = 174;
            this.txtNoteCaption.Text = "Poznámka";
            this.txtNoteCaption.UseCompatibleTextRendering = true;
            // 
            // cbNote
            // 
            this.cbNote.BackColor = System.Drawing.Color.White;
            this.cbNote.DefaultValue = double.NaN;
            this.cbNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbNote.Location = new System.Drawing.Point(15, 118);
            this.cbNote.MaxLength = 255;
            this.cbNote.Multiline = true;
            this.cbNote.Name = "cbNote";
            this.cbNote.pColor = System.Drawing.Color.White;
            this.cbNote.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbNote.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbNote.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbNote.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbNote.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbNote.pText1 = "";
            this.cbNote.pText2 = "";
            this.cbNote.pText3 = "";
            this.cbNote.pType = TEditType.etText;
            this.cbNote.Size = new System.Drawing.Size(273, 154);
            this.cbNote.TabIndex = 0;
            this.cbNote.Value = "";
            // 
            // pt_PartnerSimpleLabel
            // 
            this.pt_PartnerSimpleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pt_PartnerSimpleLabel.Int1 = 0;
            this.pt_PartnerSimpleLabel.Location = new System.Drawing.Point(15, 5);
            this.pt_PartnerSimpleLabel.Name = "pt_PartnerSimpleLabel";
            this.pt_PartnerSimpleLabel.pText1 = "";
            this.pt_PartnerSimpleLabel.pText2 = "";
            this.pt_PartnerSimpleLabel.pText3 = "";
            this.pt_PartnerSimpleLabel.Size = new System.Drawing.Size(273, 17);
            this.pt_PartnerSimpleLabel.TabIndex = 177;
            this.pt_PartnerSimpleLabel.Text = "Partner";
            this.pt_PartnerSimpleLabel.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            this.pPanel4.BackColor = System.Drawing.Color.Beige;
            this.pPanel4.Controls.Add(this.pToolStrip6);
            this.pPanel4.Controls.Add(this.btnPT_Clear);
            this.pPanel4.Controls.Add(this.pt_PartnerSimpleLabel);
            this.pPanel4.Controls.Add(this.cbBusinessStates);
            this.pPanel4.Controls.Add(this.cbBusinessFax);
            this.pPanel4.Controls.Add(this.pLabel1);
            this.pPanel4.Controls.Add(this.cbDispStreet);
            this.pPanel4.Controls.Add(this.txtPhone2);
            this.pPanel4.Controls.Add(this.cbBusinessFax2);
            this.pPanel4.Controls.Add(this.cbPhone2);
            this.pPanel4.Controls.Add(this.cbDispFax2);
            this.pPanel4.Controls.Add(this.cbxDispStates);
            this.pPanel4.Controls.Add(this.cbBusinessStreet);
            this.pPanel4.Controls.Add(this.txtDispLand);
            this.pPanel4.Controls.Add(this.txtDispStates);
            this.pPanel4.Controls.Add(this.btnSelLand);
            this.pPanel4.Controls.Add(this.cbInvoiceStreet);
            this.pPanel4.Controls.Add(this.cbxBusinessLand);
            this.pPanel4.Controls.Add(this.txtBusinessStates);
            this.pPanel4.Controls.Add(this.txtBusinessLand);
            this.pPanel4.Controls.Add(this.cbDispStates);
            this.pPanel4.Controls.Add(this.txtDispPhone);
            this.pPanel4.Controls.Add(this.cbDispFax);
            this.pPanel4.Controls.Add(this.txtBusinessPhone);
            this.pPanel4.Controls.Add(this.txtFax);
            this.pPanel4.Controls.Add(this.cbDispPhone);
            this.pPanel4.Controls.Add(this.txtDispStreet2);
            this.pPanel4.Controls.Add(this.cbBusinessPhone);
            this.pPanel4.Controls.Add(this.txtBusinessFax);
            this.pPanel4.Controls.Add(this.txtDispStreet);
            this.pPanel4.Controls.Add(this.txtDispFax);
            this.pPanel4.Controls.Add(this.txtBusinessStreet);
            this.pPanel4.Controls.Add(this.txtNoteHint);
            this.pPanel4.Controls.Add(this.txtNoteCaption);
            this.pPanel4.Controls.Add(this.cbNote);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 239);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(773, 287);
            this.pPanel4.TabIndex = 1;
            // 
            // pToolStrip6
            // 
            this.pToolStrip6.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip6.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip6.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip6.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPartnerLogo});
            this.pToolStrip6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip6.Location = new System.Drawing.Point(455, 43);
            this.pToolStrip6.Name = "pToolStrip6";
            this.pToolStrip6.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip6.TabIndex = 179;
            this.pToolStrip6.Text = "pToolStrip6";
            // 
            // btnPartnerLogo
            // 
            this.btnPartnerLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPartnerLogo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoadPicture,
            this.btnClearPicture});
            this.btnPartnerLogo.Image = ((System.Drawing.Image)(resources.GetObject("btnPartnerLogo.Image")));
            this.btnPartnerLogo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPartnerLogo.Name = "btnPartnerLogo";
            this.btnPartnerLogo.ShowDropDownArrow = false;
            this.btnPartnerLogo.Size = new System.Drawing.Size(19, 20);
            // 
            // btnLoadPicture
            // 
            this.btnLoadPicture.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadPicture.Image")));
            this.btnLoadPicture.Name = "btnLoadPicture";
            this.btnLoadPicture.Size = new System.Drawing.Size(98, 22);
            this.btnLoadPicture.Text = "Nahrát";
            this.btnLoadPicture.Click += new System.EventHandler(this.btnChangePic_Click);
            // 
            // btnClearPicture
            // 
            this.btnClearPicture.Image = ((System.Drawing.Image)(resources.GetObject("btnClearPicture.Image")));
            this.btnClearPicture.Name = "btnClearPicture";
            this.btnClearPicture.Size = new System.Drawing.Size(98, 22);
            this.btnClearPicture.Text = "Smazat";
            this.btnClearPicture.Click += new System.EventHandler(this.btnClearPicture_Click);
            // 
            // btnPT_Clear
            // 
            this.btnPT_Clear.BackColor = System.Drawing.Color.Transparent;
            this.btnPT_Clear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnPT_Clear.Checked = false;
            this.btnPT_Clear.Down = false;
            this.btnPT_Clear.FlatAppearance.BorderSize = 0;
            this.btnPT_Clear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnPT_Clear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnPT_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPT_Clear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnPT_Clear.FormNameToStart = "";
            this.btnPT_Clear.Image = ((System.Drawing.Image)(resources.GetObject("btnPT_Clear.Image")));
            this.btnPT_Clear.Location = new System.Drawing.Point(591, 42);
            this.btnPT_Clear.Name = "btnPT_Clear";
            this.btnPT_Clear.RightName = "";
            this.btnPT_Clear.Size = new System.Drawing.Size(18, 23);
            this.btnPT_Clear.TabIndex = 178;
            this.btnPT_Clear.TabStop = false;
            this.btnPT_Clear.UseVisualStyleBackColor = true;
            this.btnPT_Clear.Click += new System.EventHandler(this.btnPT_Clear_Click);
            // 
            // cbPT_CustomerFlg
            // 
            this.cbPT_CustomerFlg.Location = new System.Drawing.Point(12, 193);
            this.cbPT_CustomerFlg.Name = "cbPT_CustomerFlg";
            this.cbPT_CustomerFlg.Size = new System.Drawing.Size(219, 19);
            this.cbPT_CustomerFlg.TabIndex = 11;
            this.cbPT_CustomerFlg.Text = "Zákazník";
            this.cbPT_CustomerFlg.UseVisualStyleBackColor = true;
            // 
            // btnDispCopy
            // 
            this.btnDispCopy.Image = global::ima.Properties.Resources.tables;
            this.btnDispCopy.Location = new System.Drawing.Point(393, 5);
            this.btnDispCopy.Name = "btnDispCopy";
            this.btnDispCopy.Size = new System.Drawing.Size(174, 26);
            this.btnDispCopy.TabIndex = 6;
            this.btnDispCopy.Text = "Kopírovat z obchodní adresy";
            this.btnDispCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDispCopy.UseVisualStyleBackColor = true;
            this.btnDispCopy.Click += new System.EventHandler(this.btnDispCopy_Click);
            // 
            // btnDocPrefix_Clear
            // 
            this.btnDocPrefix_Clear.Image = global::ima.Properties.Resources.document_add;
            this.btnDocPrefix_Clear.Location = new System.Drawing.Point(185, 5);
            this.btnDocPrefix_Clear.Name = "btnDocPrefix_Clear";
            this.btnDocPrefix_Clear.Size = new System.Drawing.Size(202, 26);
            this.btnDocPrefix_Clear.TabIndex = 7;
            this.btnDocPrefix_Clear.Text = "Vychystat prefixy z názvu";
            this.btnDocPrefix_Clear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDocPrefix_Clear.UseVisualStyleBackColor = true;
            this.btnDocPrefix_Clear.Click += new System.EventHandler(this.btnDocPrefix_Clear_Click);
            // 
            // cbPT_DocPrefix
            // 
            this.cbPT_DocPrefix.BackColor = System.Drawing.Color.White;
            this.cbPT_DocPrefix.DefaultValue = double.NaN;
            this.cbPT_DocPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_DocPrefix.ForeColor = System.Drawing.Color.Black;
            this.cbPT_DocPrefix.Location = new System.Drawing.Point(588, 70);
            this.cbPT_DocPrefix.MaxLength = 255;
            this.cbPT_DocPrefix.Name = "cbPT_DocPrefix";
            this.cbPT_DocPrefix.pColor = System.Drawing.Color.White;
            this.cbPT_DocPrefix.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_DocPrefix.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbPT_DocPrefix.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_DocPrefix.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbPT_DocPrefix.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_DocPrefix.pText1 = "";
            this.cbPT_DocPrefix.pText2 = "";
            this.cbPT_DocPrefix.pText3 = "";
            this.cbPT_DocPrefix.pType = TEditType.etText;
            this.cbPT_DocPrefix.Size = new System.Drawing.Size(173, 22);
            this.cbPT_DocPrefix.TabIndex = 4;
            this.cbPT_DocPrefix.Value = "";
            // 
            // txtPT_DocPrefix
            // 
            this.txtPT_DocPrefix.Int1 = 0;
            this.txtPT_DocPrefix.Location = new System.Drawing.Point(588, 54);
            this.txtPT_DocPrefix.Name = "txtPT_DocPrefix";
            this.txtPT_DocPrefix.pText1 = "";
            this.txtPT_DocPrefix.pText2 = "";
            this.txtPT_DocPrefix.pText3 = "";
            this.txtPT_DocPrefix.Size = new System.Drawing.Size(173, 17);
            this.txtPT_DocPrefix.TabIndex = 146;
            this.txtPT_DocPrefix.Text = "doklad/faktura - prefix";
            this.txtPT_DocPrefix.UseCompatibleTextRendering = true;
            // 
            // cbPT_ProformaPrefix
            // 
            this.cbPT_ProformaPrefix.BackColor = System.Drawing.Color.White;
            this.cbPT_ProformaPrefix.DefaultValue = double.NaN;
            this.cbPT_ProformaPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_ProformaPrefix.ForeColor = System.Drawing.Color.Black;
            this.cbPT_ProformaPrefix.Location = new System.Drawing.Point(191, 115);
            this.cbPT_ProformaPrefix.MaxLength = 255;
            this.cbPT_ProformaPrefix.Name = "cbPT_ProformaPrefix";
            this.cbPT_ProformaPrefix.pColor = System.Drawing.Color.White;
            this.cbPT_ProformaPrefix.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_ProformaPrefix.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbPT_ProformaPrefix.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_ProformaPrefix.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbPT_ProformaPrefix.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbPT_ProformaPrefix.pText1 = "";
            this.cbPT_ProformaPrefix.pText2 = "";
            this.cbPT_ProformaPrefix.pText3 = "";
            this.cbPT_ProformaPrefix.pType = TEditType.etText;
            this.cbPT_ProformaPrefix.Size = new System.Drawing.Size(187, 22);
            this.cbPT_ProformaPrefix.TabIndex = 6;
            this.cbPT_ProformaPrefix.Value = "";
            // 
            // txtPT_ProformaPrefix
            // 
            this.txtPT_ProformaPrefix.Int1 = 0;
            this.txtPT_ProformaPrefix.Location = new System.Drawing.Point(191, 95);
            this.txtPT_ProformaPrefix.Name = "txtPT_ProformaPrefix";
            this.txtPT_ProformaPrefix.pText1 = "";
            this.txtPT_ProformaPrefix.pText2 = "";
            this.txtPT_ProformaPrefix.pText3 = "";
            this.txtPT_ProformaPrefix.Size = new System.Drawing.Size(187, 17);
            this.txtPT_ProformaPrefix.TabIndex = 148;
            this.txtPT_ProformaPrefix.Text = "Nabídka - prefix";
            this.txtPT_ProformaPrefix.UseCompatibleTextRendering = true;
            // 
            // cbPT_SupplierFlg
            // 
            this.cbPT_SupplierFlg.Location = new System.Drawing.Point(279, 191);
            this.cbPT_SupplierFlg.Name = "cbPT_SupplierFlg";
            this.cbPT_SupplierFlg.Size = new System.Drawing.Size(143, 22);
            this.cbPT_SupplierFlg.TabIndex = 12;
            this.cbPT_SupplierFlg.Text = "Dodavatel";
            this.cbPT_SupplierFlg.UseVisualStyleBackColor = true;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.imgPhotoLogo);
            this.pPanel5.Controls.Add(this.txtPT_Photo);
            this.pPanel5.Controls.Add(this.cbSearchAnotherPT);
            this.pPanel5.Controls.Add(this.btnSecondSearch);
            this.pPanel5.Controls.Add(this.btnFirstSearch);
            this.pPanel5.Controls.Add(this.cbPT_SupplierFlg);
            this.pPanel5.Controls.Add(this.cbPT_ProformaPrefix);
            this.pPanel5.Controls.Add(this.txtPT_ProformaPrefix);
            this.pPanel5.Controls.Add(this.cbPT_DocPrefix);
            this.pPanel5.Controls.Add(this.txtPT_DocPrefix);
            this.pPanel5.Controls.Add(this.cbPT_CustomerFlg);
            this.pPanel5.Controls.Add(this.cbxDispCity);
            this.pPanel5.Controls.Add(this.cbxBusinessCity);
            this.pPanel5.Controls.Add(this.btnSelZipDispatch);
            this.pPanel5.Controls.Add(this.btnSelZipBusiness);
            this.pPanel5.Controls.Add(this.txtDispatchLocation);
            this.pPanel5.Controls.Add(this.txtBusinessLocation);
            this.pPanel5.Controls.Add(this.btnCopyAdrFirma);
            this.pPanel5.Controls.Add(this.btnCopyAdrFinal);
            this.pPanel5.Controls.Add(this.cbxPaymentModel);
            this.pPanel5.Controls.Add(this.txtPaymentModel);
            this.pPanel5.Controls.Add(this.cbxpTNumsOfDays_id);
            this.pPanel5.Controls.Add(this.txtpTNumsOfDays_id);
            this.pPanel5.Controls.Add(this.cbName2);
            this.pPanel5.Controls.Add(this.txtName3);
            this.pPanel5.Controls.Add(this.cbBusinessZip);
            this.pPanel5.Controls.Add(this.txtWebSite);
            this.pPanel5.Controls.Add(this.cbxPartner_Type);
            this.pPanel5.Controls.Add(this.cbEmail);
            this.pPanel5.Controls.Add(this.txtEmail);
            this.pPanel5.Controls.Add(this.txtName2);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(773, 239);
            this.pPanel5.TabIndex = 0;
            // 
            // imgPhotoLogo
            // 
            this.imgPhotoLogo.Image = global::ima.Properties.Resources.question;
            this.imgPhotoLogo.Location = new System.Drawing.Point(182, 191);
            this.imgPhotoLogo.Name = "imgPhotoLogo";
            this.imgPhotoLogo.Size = new System.Drawing.Size(17, 15);
            this.imgPhotoLogo.TabIndex = 152;
            this.imgPhotoLogo.TabStop = false;
            this.pt_PartnerSimpleToolTip.SetToolTip(this.imgPhotoLogo, resources.GetString("imgPhotoLogo.ToolTip"));
            // 
            // txtPT_Photo
            // 
            this.txtPT_Photo.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtPT_Photo.Int1 = 0;
            this.txtPT_Photo.Location = new System.Drawing.Point(12, 212);
            this.txtPT_Photo.Name = "txtPT_Photo";
            this.txtPT_Photo.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtPT_Photo.pText1 = "";
            this.txtPT_Photo.pText2 = "";
            this.txtPT_Photo.pText3 = "";
            this.txtPT_Photo.Size = new System.Drawing.Size(381, 19);
            this.txtPT_Photo.TabIndex = 151;
            this.txtPT_Photo.Text = "POZOR: nemazat vybraného partnera, ale pohlídat jeho share a následně upravit!";
            this.txtPT_Photo.UseCompatibleTextRendering = true;
            // 
            // cbSearchAnotherPT
            // 
            this.cbSearchAnotherPT.Location = new System.Drawing.Point(518, 192);
            this.cbSearchAnotherPT.Name = "cbSearchAnotherPT";
            this.cbSearchAnotherPT.Size = new System.Drawing.Size(192, 20);
            this.cbSearchAnotherPT.TabIndex = 149;
            this.cbSearchAnotherPT.Text = "Hledat i v ostaních db";
            this.cbSearchAnotherPT.UseVisualStyleBackColor = true;
            // 
            // btnSecondSearch
            // 
            this.btnSecondSearch.FlatAppearance.BorderSize = 0;
            this.btnSecondSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnSecondSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnSecondSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSecondSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnSecondSearch.Image = global::ima.Properties.Resources.check2;
            this.btnSecondSearch.Location = new System.Drawing.Point(370, 67);
            this.btnSecondSearch.Name = "btnSecondSearch";
            this.btnSecondSearch.Size = new System.Drawing.Size(212, 26);
            this.btnSecondSearch.TabIndex = 4;
            this.btnSecondSearch.Text = "Hledat jen v tomto partnerovi";
            this.btnSecondSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSecondSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSecondSearch.UseVisualStyleBackColor = true;
            this.btnSecondSearch.Click += new System.EventHandler(this.btnSecondSearch_Click);
            // 
            // btnFirstSearch
            // 
            this.btnFirstSearch.FlatAppearance.BorderSize = 0;
            this.btnFirstSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnFirstSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnFirstSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnFirstSearch.Image = global::ima.Properties.Resources.check2;
            this.btnFirstSearch.Location = new System.Drawing.Point(185, 67);
            this.btnFirstSearch.Name = "btnFirstSearch";
            this.btnFirstSearch.Size = new System.Drawing.Size(179, 26);
            this.btnFirstSearch.TabIndex = 3;
            this.btnFirstSearch.Text = "Hledat v minulých partnerech";
            this.btnFirstSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFirstSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFirstSearch.UseVisualStyleBackColor = true;
            this.btnFirstSearch.Click += new System.EventHandler(this.btnFirstSearch_Click);
            // 
            // pt_PartnerSimpleToolTip
            // 
            this.pt_PartnerSimpleToolTip.AutoPopDelay = 5000;
            this.pt_PartnerSimpleToolTip.InitialDelay = 500;
            this.pt_PartnerSimpleToolTip.ReshowDelay = 100;
            // 
            // dlgPartnerSimple
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(773, 658);
            this.ControlBox = true;
            this.Controls.Add(this.tlDispBankTable);
            this.Controls.Add(this.pPanel4);
            this.Controls.Add(this.pPanel5);
            this.Name = "dlgPartnerSimple";
            this.Text = "Rychlý dialog pro změnu základních údajů partnera a vyhledání požadovaného partne" +
    "ra";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPartnerSimple_FormClosing);
            this.Load += new System.EventHandler(this.dlgPartnerSimple_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgPartnerSimple_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel5, 0);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            this.Controls.SetChildIndex(this.tlDispBankTable, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlDispBankTable.ResumeLayout(false);
            this.tlDispBankTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIspDefault)).EndInit();
            this.pToolStrip4.ResumeLayout(false);
            this.pToolStrip4.PerformLayout();
            this.pToolStrip5.ResumeLayout(false);
            this.pToolStrip5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankVendor)).EndInit();
            this.pPanel4.ResumeLayout(false);
            this.pPanel4.PerformLayout();
            this.pToolStrip6.ResumeLayout(false);
            this.pToolStrip6.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPhotoLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private pComponents.pMaskedTextBox cbBusinessZip;
        private pComponents.pLabel txtWebSite;
        private pComponents.pLabel txtFax;
        private pComponents.pTextBox cbEmail;
        private pComponents.pLabel txtEmail;
        private pComponents.pLabel txtName2;
        private pComponents.pTextBox cbName2;
        private pComponents.pLabel txtName3;
        private pComponents.pToolButton btnCopyAdrFirma;
        private pComponents.pToolButton btnCopyAdrFinal;
        private pComponents.pComboBox cbxPaymentModel;
        private pComponents.pLabel txtPaymentModel;
        private pComponents.pComboBox cbxpTNumsOfDays_id;
        private pComponents.pLabel txtpTNumsOfDays_id;
        private pComponents.pMultiColumnCombo cbxDispCity;
        private pComponents.pMultiColumnCombo cbxBusinessCity;
        private pComponents.pToolButton btnSelZipDispatch;
        private pComponents.pToolButton btnSelZipBusiness;
        private pComponents.pLabel txtDispatchLocation;
        private pComponents.pLabel txtBusinessLocation;
        private pComponents.pTableLayoutPanel tlDispBankTable;
        private pComponents.pDBGridViewSpecial_Ima2 gvDIspDefault;
        private pComponents.pToolStrip pToolStrip4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton btnAdd_DispBank;
        private System.Windows.Forms.ToolStripButton btnEdit_DispBank;
        private System.Windows.Forms.ToolStripButton btnRefresh_DispBank;
        private pComponents.pToolStrip pToolStrip5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton btnAdd_BankVendor;
        private System.Windows.Forms.ToolStripButton btnEdit_BankVendor;
        private System.Windows.Forms.ToolStripButton btnRefresh_BankVendor;
        private pComponents.pDBGridViewSpecial_Ima2 gvBankVendor;
        private pComponents.pLabel txtPhone2;
        private pComponents.pTextBox cbPhone2;
        private pComponents.pComboBox cbxDispStates;
        private pComponents.pLabel txtDispLand;
        private pComponents.pToolButton btnSelLand;
        private pComponents.pMultiColumnCombo cbxBusinessLand;
        private pComponents.pLabel txtBusinessLand;
        private pComponents.pLabel txtDispPhone;
        private pComponents.pLabel txtBusinessPhone;
        private pComponents.pComboBox cbDispPhone;
        private pComponents.pComboBox cbBusinessPhone;
        private pComponents.pLabel txtDispStreet;
        private pComponents.pLabel txtBusinessStreet;
        private pComponents.pLabel txtDispFax;
        private pComponents.pLabel txtBusinessFax;
        private pComponents.pLabel txtDispStreet2;
        private pComponents.pTextBox cbDispStreet;
        private pComponents.pTextBox cbBusinessStreet;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox cbBusinessFax;
        private pComponents.pTextBox cbBusinessStates;
        private pComponents.pTextBox cbDispFax;
        private pComponents.pComboBox cbDispStates;
        private pComponents.pLabel txtBusinessStates;
        private pComponents.pTextBox cbInvoiceStreet;
        private pComponents.pLabel txtDispStates;
        private pComponents.pTextBox cbDispFax2;
        private pComponents.pTextBox cbBusinessFax2;
        private pComponents.pLabel txtNoteHint;
        private pComponents.pLabel txtNoteCaption;
        private pComponents.pTextBox cbNote;
        private pComponents.pLabel pt_PartnerSimpleLabel;
        private pComponents.pPanel pPanel4;
        private pComponents.pToolStrip pToolStrip6;
        private System.Windows.Forms.ToolStripDropDownButton btnPartnerLogo;
        private System.Windows.Forms.ToolStripMenuItem btnLoadPicture;
        private System.Windows.Forms.ToolStripMenuItem btnClearPicture;
        private pComponents.pToolButton btnPT_Clear;
        private pComponents.pCheckBox cbPT_CustomerFlg;
        private pComponents.pButton btnDispCopy;
        private pComponents.pButton btnDocPrefix_Clear;
        private pComponents.pTextBox cbPT_DocPrefix;
        private pComponents.pLabel txtPT_DocPrefix;
        private pComponents.pTextBox cbPT_ProformaPrefix;
        private pComponents.pLabel txtPT_ProformaPrefix;
        private pComponents.pCheckBox cbPT_SupplierFlg;
        private pComponents.pPanel pPanel5;
        private pComponents.pPictureBox imgPhotoLogo;
        private pComponents.pLabel txtPT_Photo;
        private pComponents.pCheckBox cbSearchAnotherPT;
        private pComponents.pButton btnSecondSearch;
        private pComponents.pButton btnFirstSearch;
        private pComponents.pToolTip pt_PartnerSimpleToolTip;

    }
}
