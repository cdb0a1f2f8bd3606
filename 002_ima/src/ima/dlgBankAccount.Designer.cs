namespace ima
{
    partial class dlgBankAccount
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankAccount));
            this.label2 = new pComponents.pLabel();
            this.label1 = new pComponents.pLabel();
            this.tabBankAccount = new pComponents.pTabControl();
            this.tabContacts = new System.Windows.Forms.TabPage();
            this.ucContactPerson1 = new ima.UserControls.ucContactPerson();
            this.tabAddresses = new System.Windows.Forms.TabPage();
            this.tlpAddresses = new pComponents.pTableLayoutPanel();
            this.ucEmail1 = new ima.UserControls.ucEmail();
            this.ucPhone1 = new ima.UserControls.ucPhone();
            this.ucMessengerAddress1 = new ucMessengerAddress();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.txtBankAccNo = new pComponents.pTextBox();
            this.lblBankAccNo = new pComponents.pLabel();
            this.txtReference = new pComponents.pTextBox();
            this.lblReference = new pComponents.pLabel();
            this.lblCurrency = new pComponents.pLabel();
            this.lblGLAccount = new pComponents.pLabel();
            this.cbxGLAccount = new pComponents.pMultiColumnCombo();
            this.cbxCurrency = new pComponents.pMultiColumnCombo();
            this.btnNewGLAccount = new pComponents.pToolButton();
            this.chkBlockUpdateFromLab = new pComponents.pCheckBox();
            this.btNew = new pComponents.pToolButton();
            this.cbxSpendPlace = new pComponents.pMultiColumnCombo();
            this.lblSpendPlace = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tabBankAccount.SuspendLayout();
            this.tabContacts.SuspendLayout();
            this.tabAddresses.SuspendLayout();
            this.tlpAddresses.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.label2);
            this.pnlLeftMenu.Controls.Add(this.label1);
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 443);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.label1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.label2, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSpendPlace);
            this.pnlTop.Controls.Add(this.btNew);
            this.pnlTop.Controls.Add(this.cbxSpendPlace);
            this.pnlTop.Controls.Add(this.chkBlockUpdateFromLab);
            this.pnlTop.Controls.Add(this.btnNewGLAccount);
            this.pnlTop.Controls.Add(this.cbxCurrency);
            this.pnlTop.Controls.Add(this.cbxGLAccount);
            this.pnlTop.Controls.Add(this.lblCurrency);
            this.pnlTop.Controls.Add(this.lblGLAccount);
            this.pnlTop.Controls.Add(this.txtReference);
            this.pnlTop.Controls.Add(this.lblReference);
            this.pnlTop.Controls.Add(this.txtBankAccNo);
            this.pnlTop.Controls.Add(this.lblBankAccNo);
            this.pnlTop.Size = new System.Drawing.Size(571, 188);
            this.pnlTop.Controls.SetChildIndex(this.lblBankAccNo, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtBankAccNo, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblReference, 0);
            this.pnlTop.Controls.SetChildIndex(this.txtReference, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblGLAccount, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblCurrency, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbxGLAccount, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbxCurrency, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnNewGLAccount, 0);
            this.pnlTop.Controls.SetChildIndex(this.chkBlockUpdateFromLab, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbxSpendPlace, 0);
            this.pnlTop.Controls.SetChildIndex(this.btNew, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSpendPlace, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tabBankAccount);
            this.pnlCenter.Location = new System.Drawing.Point(200, 188);
            this.pnlCenter.Size = new System.Drawing.Size(571, 256);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 309);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 445);
            this.pPanel1.Size = new System.Drawing.Size(771, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.Save_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(571, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "GridMenu0");
            this.imlGridMenu.Images.SetKeyName(1, "GridMenu1");
            this.imlGridMenu.Images.SetKeyName(2, "GridMenu2");
            this.imlGridMenu.Images.SetKeyName(3, "GridMenu3");
            this.imlGridMenu.Images.SetKeyName(4, "GridMenu4");
            // 
            // label2
            // 
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(181, 15);
            this.label2.TabIndex = 17;
            this.label2.Text = "Phones and Addresses";
            this.label2.UseCompatibleTextRendering = true;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            this.label2.MouseEnter += new System.EventHandler(this.linklabel_MouseEnter);
            this.label2.MouseLeave += new System.EventHandler(this.linklabel_MouseLeave);
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(147, 15);
            this.label1.TabIndex = 16;
            this.label1.Text = "Contact Persons";
            this.label1.UseCompatibleTextRendering = true;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseEnter += new System.EventHandler(this.linklabel_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.linklabel_MouseLeave);
            // 
            // tabBankAccount
            // 
            this.tabBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBankAccount.Controls.Add(this.tabContacts);
            this.tabBankAccount.Controls.Add(this.tabAddresses);
            this.tabBankAccount.Controls.Add(this.tabGeneral);
            this.tabBankAccount.Location = new System.Drawing.Point(0, 0);
            this.tabBankAccount.Name = "tabBankAccount";
            this.tabBankAccount.Padding = new System.Drawing.Point(0, 0);
            this.tabBankAccount.SelectedIndex = 0;
            this.tabBankAccount.Size = new System.Drawing.Size(579, 253);
            this.tabBankAccount.TabIndex = 1;
            this.tabBankAccount.TabStop = false;
            // 
            // tabContacts
            // 
            this.tabContacts.Controls.Add(this.ucContactPerson1);
            this.tabContacts.Location = new System.Drawing.Point(4, 24);
            this.tabContacts.Name = "tabContacts";
            this.tabContacts.Size = new System.Drawing.Size(571, 225);
            this.tabContacts.TabIndex = 2;
            this.tabContacts.Text = "Contact Persons";
            this.tabContacts.UseVisualStyleBackColor = true;
            // 
            // ucContactPerson1
            // 
            this.ucContactPerson1.BackColor = System.Drawing.Color.White;
            this.ucContactPerson1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContactPerson1.Location = new System.Drawing.Point(0, 0);
            this.ucContactPerson1.Name = "ucContactPerson1";
            this.ucContactPerson1.Size = new System.Drawing.Size(571, 225);
            this.ucContactPerson1.TabIndex = 1;
            // 
            // tabAddresses
            // 
            this.tabAddresses.Controls.Add(this.tlpAddresses);
            this.tabAddresses.Location = new System.Drawing.Point(4, 24);
            this.tabAddresses.Name = "tabAddresses";
            this.tabAddresses.Size = new System.Drawing.Size(571, 272);
            this.tabAddresses.TabIndex = 3;
            this.tabAddresses.Text = "Addresses";
            this.tabAddresses.UseVisualStyleBackColor = true;
            // 
            // tlpAddresses
            // 
            this.tlpAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAddresses.ColumnCount = 3;
            this.tlpAddresses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tlpAddresses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlpAddresses.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlpAddresses.Controls.Add(this.ucEmail1, 1, 0);
            this.tlpAddresses.Controls.Add(this.ucPhone1, 0, 0);
            this.tlpAddresses.Controls.Add(this.ucMessengerAddress1, 2, 0);
            this.tlpAddresses.Location = new System.Drawing.Point(3, 3);
            this.tlpAddresses.Name = "tlpAddresses";
            this.tlpAddresses.RowCount = 1;
            this.tlpAddresses.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAddresses.Size = new System.Drawing.Size(565, 268);
            this.tlpAddresses.TabIndex = 1;
            // 
            // ucEmail1
            // 
            this.ucEmail1.BackColor = System.Drawing.Color.Transparent;
            this.ucEmail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEmail1.Location = new System.Drawing.Point(251, 3);
            this.ucEmail1.Name = "ucEmail1";
            this.ucEmail1.Size = new System.Drawing.Size(152, 262);
            this.ucEmail1.TabIndex = 0;
            // 
            // ucPhone1
            // 
            this.ucPhone1.BackColor = System.Drawing.Color.Transparent;
            this.ucPhone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhone1.Location = new System.Drawing.Point(3, 3);
            this.ucPhone1.Name = "ucPhone1";
            this.ucPhone1.Size = new System.Drawing.Size(242, 262);
            this.ucPhone1.TabIndex = 1;
            // 
            // ucMessengerAddress1
            // 
            this.ucMessengerAddress1.BackColor = System.Drawing.Color.Transparent;
            this.ucMessengerAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMessengerAddress1.Location = new System.Drawing.Point(409, 3);
            this.ucMessengerAddress1.Name = "ucMessengerAddress1";
            this.ucMessengerAddress1.Size = new System.Drawing.Size(153, 262);
            this.ucMessengerAddress1.TabIndex = 2;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Location = new System.Drawing.Point(4, 24);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(571, 272);
            this.tabGeneral.TabIndex = 1;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // txtBankAccNo
            // 
            this.txtBankAccNo.BackColor = System.Drawing.Color.White;
            this.txtBankAccNo.DefaultValue = double.NaN;
            this.txtBankAccNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBankAccNo.Location = new System.Drawing.Point(6, 28);
            this.txtBankAccNo.MaxLength = 30;
            this.txtBankAccNo.Name = "txtBankAccNo";
            this.txtBankAccNo.pColor = System.Drawing.Color.White;
            this.txtBankAccNo.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtBankAccNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtBankAccNo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtBankAccNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtBankAccNo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtBankAccNo.pText1 = "";
            this.txtBankAccNo.pText2 = "";
            this.txtBankAccNo.pText3 = "";
            this.txtBankAccNo.pType = TEditType.etText;
            this.txtBankAccNo.Size = new System.Drawing.Size(270, 22);
            this.txtBankAccNo.TabIndex = 0;
            this.txtBankAccNo.Value = "";
            // 
            // lblBankAccNo
            // 
            this.lblBankAccNo.Int1 = 0;
            this.lblBankAccNo.Location = new System.Drawing.Point(6, 10);
            this.lblBankAccNo.Name = "lblBankAccNo";
            this.lblBankAccNo.pText1 = "";
            this.lblBankAccNo.pText2 = "";
            this.lblBankAccNo.pText3 = "";
            this.lblBankAccNo.Size = new System.Drawing.Size(208, 15);
            this.lblBankAccNo.TabIndex = 15;
            this.lblBankAccNo.Text = "Bank Account No";
            this.lblBankAccNo.UseCompatibleTextRendering = true;
            // 
            // txtReference
            // 
            this.txtReference.BackColor = System.Drawing.Color.White;
            this.txtReference.DefaultValue = double.NaN;
            this.txtReference.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReference.Location = new System.Drawing.Point(289, 28);
            this.txtReference.MaxLength = 30;
            this.txtReference.Name = "txtReference";
            this.txtReference.pColor = System.Drawing.Color.White;
            this.txtReference.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtReference.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtReference.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtReference.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtReference.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtReference.pText1 = "";
            this.txtReference.pText2 = "";
            this.txtReference.pText3 = "";
            this.txtReference.pType = TEditType.etText;
            this.txtReference.Size = new System.Drawing.Size(270, 22);
            this.txtReference.TabIndex = 1;
            this.txtReference.Value = "";
            // 
            // lblReference
            // 
            this.lblReference.Int1 = 0;
            this.lblReference.Location = new System.Drawing.Point(289, 10);
            this.lblReference.Name = "lblReference";
            this.lblReference.pText1 = "";
            this.lblReference.pText2 = "";
            this.lblReference.pText3 = "";
            this.lblReference.Size = new System.Drawing.Size(208, 15);
            this.lblReference.TabIndex = 17;
            this.lblReference.Text = "Reference";
            this.lblReference.UseCompatibleTextRendering = true;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(289, 61);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(208, 15);
            this.lblCurrency.TabIndex = 19;
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // lblGLAccount
            // 
            this.lblGLAccount.Int1 = 0;
            this.lblGLAccount.Location = new System.Drawing.Point(6, 61);
            this.lblGLAccount.Name = "lblGLAccount";
            this.lblGLAccount.pText1 = "";
            this.lblGLAccount.pText2 = "";
            this.lblGLAccount.pText3 = "";
            this.lblGLAccount.Size = new System.Drawing.Size(208, 15);
            this.lblGLAccount.TabIndex = 18;
            this.lblGLAccount.Text = "GL Account";
            this.lblGLAccount.UseCompatibleTextRendering = true;
            // 
            // cbxGLAccount
            // 
            this.cbxGLAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxGLAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGLAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxGLAccount.columnNames")));
            this.cbxGLAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxGLAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGLAccount.FormattingEnabled = true;
            this.cbxGLAccount.Location = new System.Drawing.Point(6, 79);
            this.cbxGLAccount.Name = "cbxGLAccount";
            this.cbxGLAccount.Size = new System.Drawing.Size(270, 23);
            this.cbxGLAccount.TabIndex = 2;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCurrency.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxCurrency.columnNames")));
            this.cbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Location = new System.Drawing.Point(289, 79);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Size = new System.Drawing.Size(243, 23);
            this.cbxCurrency.TabIndex = 3;
            // 
            // btnNewGLAccount
            // 
            this.btnNewGLAccount.BackColor = System.Drawing.Color.Transparent;
            this.btnNewGLAccount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnNewGLAccount.Checked = false;
            this.btnNewGLAccount.Down = false;
            this.btnNewGLAccount.FlatAppearance.BorderSize = 0;
            this.btnNewGLAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnNewGLAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnNewGLAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewGLAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnNewGLAccount.FormNameToStart = "";
            this.btnNewGLAccount.Image = global::ima.Properties.Resources.document_add;
            this.btnNewGLAccount.Location = new System.Drawing.Point(537, 78);
            this.btnNewGLAccount.Name = "btnNewGLAccount";
            this.btnNewGLAccount.RightName = "";
            this.btnNewGLAccount.Size = new System.Drawing.Size(22, 22);
            this.btnNewGLAccount.TabIndex = 80;
            this.btnNewGLAccount.TabStop = false;
            this.btnNewGLAccount.UseVisualStyleBackColor = false;
            this.btnNewGLAccount.Click += new System.EventHandler(this.btnNewGLAccount_Click);
            // 
            // chkBlockUpdateFromLab
            // 
            this.chkBlockUpdateFromLab.Location = new System.Drawing.Point(6, 113);
            this.chkBlockUpdateFromLab.Name = "chkBlockUpdateFromLab";
            this.chkBlockUpdateFromLab.Size = new System.Drawing.Size(134, 18);
            this.chkBlockUpdateFromLab.TabIndex = 4;
            this.chkBlockUpdateFromLab.Text = "Block update from LAB";
            this.chkBlockUpdateFromLab.UseVisualStyleBackColor = true;
            // 
            // btNew
            // 
            this.btNew.BackColor = System.Drawing.Color.Transparent;
            this.btNew.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btNew.Checked = false;
            this.btNew.Down = false;
            this.btNew.FlatAppearance.BorderSize = 0;
            this.btNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btNew.FormNameToStart = "";
            this.btNew.Image = global::ima.Properties.Resources.document_add;
            this.btNew.Location = new System.Drawing.Point(265, 157);
            this.btNew.Name = "btNew";
            this.btNew.RightName = "";
            this.btNew.Size = new System.Drawing.Size(22, 22);
            this.btNew.TabIndex = 177;
            this.btNew.TabStop = false;
            this.btNew.UseVisualStyleBackColor = false;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // cbxSpendPlace
            // 
            this.cbxSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxSpendPlace.columnNames")));
            this.cbxSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpendPlace.FormattingEnabled = true;
            this.cbxSpendPlace.Location = new System.Drawing.Point(6, 158);
            this.cbxSpendPlace.Name = "cbxSpendPlace";
            this.cbxSpendPlace.Size = new System.Drawing.Size(253, 23);
            this.cbxSpendPlace.TabIndex = 5;
            // 
            // lblSpendPlace
            // 
            this.lblSpendPlace.Int1 = 0;
            this.lblSpendPlace.Location = new System.Drawing.Point(6, 138);
            this.lblSpendPlace.Name = "lblSpendPlace";
            this.lblSpendPlace.pText1 = "";
            this.lblSpendPlace.pText2 = "";
            this.lblSpendPlace.pText3 = "";
            this.lblSpendPlace.Size = new System.Drawing.Size(253, 17);
            this.lblSpendPlace.TabIndex = 178;
            this.lblSpendPlace.Text = "Spend Place";
            this.lblSpendPlace.UseCompatibleTextRendering = true;
            // 
            // dlgBankAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 481);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(787, 519);
            this.Name = "dlgBankAccount";
            this.SaveSettings = true;
            this.Text = "Bank Account";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgBankAccount_FormClosing);
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tabBankAccount.ResumeLayout(false);
            this.tabContacts.ResumeLayout(false);
            this.tabAddresses.ResumeLayout(false);
            this.tlpAddresses.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pLabel label2;
        private pComponents.pLabel label1;
        private pComponents.pTabControl tabBankAccount;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabContacts;
        private System.Windows.Forms.TabPage tabAddresses;
        private pComponents.pTextBox txtBankAccNo;
        private pComponents.pLabel lblBankAccNo;
        private pComponents.pTextBox txtReference;
        private pComponents.pLabel lblReference;
        private pComponents.pLabel lblCurrency;
        private pComponents.pLabel lblGLAccount;
        private pComponents.pMultiColumnCombo cbxCurrency;
        private pComponents.pMultiColumnCombo cbxGLAccount;
        private ima.UserControls.ucContactPerson ucContactPerson1;
        private pComponents.pTableLayoutPanel tlpAddresses;
        private ima.UserControls.ucEmail ucEmail1;
        private ima.UserControls.ucPhone ucPhone1;
        private ucMessengerAddress ucMessengerAddress1;
        private pComponents.pToolButton btnNewGLAccount;
        private pComponents.pCheckBox chkBlockUpdateFromLab;
        private pComponents.pToolButton btNew;
        public pComponents.pMultiColumnCombo cbxSpendPlace;
        private pComponents.pLabel lblSpendPlace;
    }
}
