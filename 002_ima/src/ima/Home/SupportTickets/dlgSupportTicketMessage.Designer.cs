namespace ima.Home.SupportTickets
{
    partial class dlgSupportTicketMessage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSupportTicketMessage));
            this.cmbAdvisor = new pComponents.pMultiColumnCombo();
            this.lblAdvisor = new pComponents.pLabel();
            this.cmbContact = new pComponents.pComboBox();
            this.lblContact = new pComponents.pLabel();
            this.lblAssunto = new pComponents.pLabel();
            this.txtAssunto = new pComponents.pTextBox();
            this.tlpHeader = new pComponents.pTableLayoutPanel();
            this.lblResponsable = new pComponents.pLabel();
            this.lblResponsableCaption = new pComponents.pLabel();
            this.txtText = new pComponents.pTextBox();
            this.lblText = new pComponents.pLabel();
            this.chkFodappSM = new pComponents.pCheckBox();
            this.txtTempo = new pComponents.pTextBox();
            this.lblTempo = new pComponents.pLabel();
            this.lblMessageMedia = new pComponents.pLabel();
            this.cmbMessageMedia = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 506);
            this.pPanel1.Size = new System.Drawing.Size(873, 36);
            this.pPanel1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(673, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Image0");
            this.imlGridMenu.Images.SetKeyName(1, "Image1");
            this.imlGridMenu.Images.SetKeyName(2, "Image2");
            this.imlGridMenu.Images.SetKeyName(3, "Image3");
            this.imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // cmbAdvisor
            // 
            this.cmbAdvisor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbAdvisor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdvisor.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbAdvisor.columnNames")));
            this.cmbAdvisor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbAdvisor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdvisor.FormattingEnabled = true;
            this.cmbAdvisor.Items.AddRange(new object[] {
            "Nome"});
            this.cmbAdvisor.Location = new System.Drawing.Point(160, 58);
            this.cmbAdvisor.Name = "cmbAdvisor";
            this.cmbAdvisor.Size = new System.Drawing.Size(222, 23);
            this.cmbAdvisor.TabIndex = 1;
            // 
            // lblAdvisor
            // 
            this.lblAdvisor.Int1 = 0;
            this.lblAdvisor.Location = new System.Drawing.Point(160, 38);
            this.lblAdvisor.Name = "lblAdvisor";
            this.lblAdvisor.pText1 = "";
            this.lblAdvisor.pText2 = "";
            this.lblAdvisor.pText3 = "";
            this.lblAdvisor.Size = new System.Drawing.Size(235, 17);
            this.lblAdvisor.TabIndex = 127;
            this.lblAdvisor.Text = "Colaborador";
            this.lblAdvisor.UseCompatibleTextRendering = true;
            // 
            // cmbContact
            // 
            this.cmbContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbContact.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContact.FormattingEnabled = true;
            this.cmbContact.Location = new System.Drawing.Point(12, 58);
            this.cmbContact.Name = "cmbContact";
            this.cmbContact.SearchValueResetInterval = 2000D;
            this.cmbContact.Size = new System.Drawing.Size(133, 23);
            this.cmbContact.TabIndex = 0;
            this.cmbContact.TranslateIt = false;
            // 
            // lblContact
            // 
            this.lblContact.Int1 = 0;
            this.lblContact.Location = new System.Drawing.Point(12, 38);
            this.lblContact.Name = "lblContact";
            this.lblContact.pText1 = "";
            this.lblContact.pText2 = "";
            this.lblContact.pText3 = "";
            this.lblContact.Size = new System.Drawing.Size(157, 17);
            this.lblContact.TabIndex = 126;
            this.lblContact.Text = "Contacto";
            this.lblContact.UseCompatibleTextRendering = true;
            // 
            // lblAssunto
            // 
            this.lblAssunto.Int1 = 0;
            this.lblAssunto.Location = new System.Drawing.Point(12, 146);
            this.lblAssunto.Name = "lblAssunto";
            this.lblAssunto.pText1 = "";
            this.lblAssunto.pText2 = "";
            this.lblAssunto.pText3 = "";
            this.lblAssunto.Size = new System.Drawing.Size(157, 14);
            this.lblAssunto.TabIndex = 128;
            this.lblAssunto.Text = "Assunto";
            this.lblAssunto.UseCompatibleTextRendering = true;
            // 
            // txtAssunto
            // 
            this.txtAssunto.AcceptsReturn = true;
            this.txtAssunto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssunto.BackColor = System.Drawing.Color.White;
            this.txtAssunto.DefaultValue = double.NaN;
            this.txtAssunto.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssunto.Location = new System.Drawing.Point(12, 166);
            this.txtAssunto.Multiline = true;
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.pColor = System.Drawing.Color.White;
            this.txtAssunto.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssunto.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAssunto.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssunto.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAssunto.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAssunto.pText1 = "";
            this.txtAssunto.pText2 = "";
            this.txtAssunto.pText3 = "";
            this.txtAssunto.pType = TEditType.etText;
            this.txtAssunto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAssunto.Size = new System.Drawing.Size(849, 333);
            this.txtAssunto.TabIndex = 6;
            this.txtAssunto.Value = "";
            // 
            // tlpHeader
            // 
            this.tlpHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHeader.BackColor = System.Drawing.Color.Transparent;
            this.tlpHeader.ColumnCount = 2;
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.Controls.Add(this.lblResponsable, 1, 0);
            this.tlpHeader.Controls.Add(this.lblResponsableCaption, 0, 0);
            this.tlpHeader.Location = new System.Drawing.Point(12, 2);
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tlpHeader.RowCount = 1;
            this.tlpHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHeader.Size = new System.Drawing.Size(849, 33);
            this.tlpHeader.TabIndex = 130;
            // 
            // lblResponsable
            // 
            this.lblResponsable.AutoSize = true;
            this.lblResponsable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResponsable.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblResponsable.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblResponsable.Int1 = 0;
            this.lblResponsable.Location = new System.Drawing.Point(89, 3);
            this.lblResponsable.Name = "lblResponsable";
            this.lblResponsable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblResponsable.pText1 = "";
            this.lblResponsable.pText2 = "";
            this.lblResponsable.pText3 = "";
            this.lblResponsable.Size = new System.Drawing.Size(757, 30);
            this.lblResponsable.TabIndex = 7;
            this.lblResponsable.Text = "-";
            this.lblResponsable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblResponsable.UseCompatibleTextRendering = true;
            // 
            // lblResponsableCaption
            // 
            this.lblResponsableCaption.AutoSize = true;
            this.lblResponsableCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResponsableCaption.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblResponsableCaption.Int1 = 0;
            this.lblResponsableCaption.Location = new System.Drawing.Point(6, 3);
            this.lblResponsableCaption.Name = "lblResponsableCaption";
            this.lblResponsableCaption.pText1 = "";
            this.lblResponsableCaption.pText2 = "";
            this.lblResponsableCaption.pText3 = "";
            this.lblResponsableCaption.Size = new System.Drawing.Size(77, 30);
            this.lblResponsableCaption.TabIndex = 6;
            this.lblResponsableCaption.Text = "Responsável:";
            this.lblResponsableCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblResponsableCaption.UseCompatibleTextRendering = true;
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.White;
            this.txtText.DefaultValue = double.NaN;
            this.txtText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtText.Location = new System.Drawing.Point(400, 59);
            this.txtText.Name = "txtText";
            this.txtText.pColor = System.Drawing.Color.White;
            this.txtText.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtText.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtText.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtText.pText1 = "";
            this.txtText.pText2 = "";
            this.txtText.pText3 = "";
            this.txtText.pType = TEditType.etText;
            this.txtText.Size = new System.Drawing.Size(133, 22);
            this.txtText.TabIndex = 2;
            this.txtText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtText.Value = "";
            // 
            // lblText
            // 
            this.lblText.Int1 = 0;
            this.lblText.Location = new System.Drawing.Point(400, 39);
            this.lblText.Name = "lblText";
            this.lblText.pText1 = "";
            this.lblText.pText2 = "";
            this.lblText.pText3 = "";
            this.lblText.Size = new System.Drawing.Size(157, 17);
            this.lblText.TabIndex = 132;
            this.lblText.Text = "Descrição";
            this.lblText.UseCompatibleTextRendering = true;
            // 
            // chkFodappSM
            // 
            this.chkFodappSM.Location = new System.Drawing.Point(539, 57);
            this.chkFodappSM.Name = "chkFodappSM";
            this.chkFodappSM.Size = new System.Drawing.Size(117, 24);
            this.chkFodappSM.TabIndex = 3;
            this.chkFodappSM.Text = "SM";
            this.chkFodappSM.UseVisualStyleBackColor = true;
            this.chkFodappSM.Visible = false;
            // 
            // txtTempo
            // 
            this.txtTempo.BackColor = System.Drawing.Color.White;
            this.txtTempo.DefaultValue = double.NaN;
            this.txtTempo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempo.Location = new System.Drawing.Point(12, 112);
            this.txtTempo.Name = "txtTempo";
            this.txtTempo.pColor = System.Drawing.Color.White;
            this.txtTempo.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtTempo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtTempo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTempo.pText1 = "";
            this.txtTempo.pText2 = "";
            this.txtTempo.pText3 = "";
            this.txtTempo.pType = TEditType.etText;
            this.txtTempo.Size = new System.Drawing.Size(133, 22);
            this.txtTempo.TabIndex = 4;
            this.txtTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempo.Value = "";
            // 
            // lblTempo
            // 
            this.lblTempo.Int1 = 0;
            this.lblTempo.Location = new System.Drawing.Point(12, 92);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.pText1 = "";
            this.lblTempo.pText2 = "";
            this.lblTempo.pText3 = "";
            this.lblTempo.Size = new System.Drawing.Size(133, 17);
            this.lblTempo.TabIndex = 203;
            this.lblTempo.Text = "Tempo de execução";
            this.lblTempo.UseCompatibleTextRendering = true;
            // 
            // lblMessageMedia
            // 
            this.lblMessageMedia.ForeColor = System.Drawing.Color.DimGray;
            this.lblMessageMedia.Int1 = 0;
            this.lblMessageMedia.Location = new System.Drawing.Point(160, 92);
            this.lblMessageMedia.Name = "lblMessageMedia";
            this.lblMessageMedia.pText1 = "";
            this.lblMessageMedia.pText2 = "";
            this.lblMessageMedia.pText3 = "";
            this.lblMessageMedia.Size = new System.Drawing.Size(135, 17);
            this.lblMessageMedia.TabIndex = 205;
            this.lblMessageMedia.Text = "Meio";
            this.lblMessageMedia.UseCompatibleTextRendering = true;
            // 
            // cmbMessageMedia
            // 
            this.cmbMessageMedia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMessageMedia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMessageMedia.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbMessageMedia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageMedia.FormattingEnabled = true;
            this.cmbMessageMedia.Location = new System.Drawing.Point(160, 112);
            this.cmbMessageMedia.Name = "cmbMessageMedia";
            this.cmbMessageMedia.SearchValueResetInterval = 2000D;
            this.cmbMessageMedia.Size = new System.Drawing.Size(133, 23);
            this.cmbMessageMedia.TabIndex = 5;
            this.cmbMessageMedia.TranslateIt = false;
            // 
            // dlgSupportTicketMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 542);
            this.ControlBox = true;
            this.Controls.Add(this.lblMessageMedia);
            this.Controls.Add(this.cmbMessageMedia);
            this.Controls.Add(this.txtTempo);
            this.Controls.Add(this.lblTempo);
            this.Controls.Add(this.chkFodappSM);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.tlpHeader);
            this.Controls.Add(this.txtAssunto);
            this.Controls.Add(this.lblAssunto);
            this.Controls.Add(this.cmbAdvisor);
            this.Controls.Add(this.lblAdvisor);
            this.Controls.Add(this.cmbContact);
            this.Controls.Add(this.lblContact);
            this.Name = "dlgSupportTicketMessage";
            this.Text = "Mensagem";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblContact, 0);
            this.Controls.SetChildIndex(this.cmbContact, 0);
            this.Controls.SetChildIndex(this.lblAdvisor, 0);
            this.Controls.SetChildIndex(this.cmbAdvisor, 0);
            this.Controls.SetChildIndex(this.lblAssunto, 0);
            this.Controls.SetChildIndex(this.txtAssunto, 0);
            this.Controls.SetChildIndex(this.tlpHeader, 0);
            this.Controls.SetChildIndex(this.lblText, 0);
            this.Controls.SetChildIndex(this.txtText, 0);
            this.Controls.SetChildIndex(this.chkFodappSM, 0);
            this.Controls.SetChildIndex(this.lblTempo, 0);
            this.Controls.SetChildIndex(this.txtTempo, 0);
            this.Controls.SetChildIndex(this.cmbMessageMedia, 0);
            this.Controls.SetChildIndex(this.lblMessageMedia, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pMultiColumnCombo cmbAdvisor;
        private pComponents.pLabel lblAdvisor;
        private pComponents.pComboBox cmbContact;
        private pComponents.pLabel lblContact;
        private pComponents.pLabel lblAssunto;
        private pComponents.pTextBox txtAssunto;
        private pComponents.pTableLayoutPanel tlpHeader;
        private pComponents.pLabel lblResponsableCaption;
        public pComponents.pLabel lblResponsable;
        private pComponents.pTextBox txtText;
        private pComponents.pLabel lblText;
        private pComponents.pCheckBox chkFodappSM;
        private pComponents.pTextBox txtTempo;
        private pComponents.pLabel lblTempo;
        private pComponents.pLabel lblMessageMedia;
        private pComponents.pComboBox cmbMessageMedia;
    }
}
