namespace ima
{
    partial class dlgTourService
    {
        private pComponents.pLabel lblSZJNo;
        private pComponents.pMultiColumnCombo cmbSZJNo;
        private pComponents.pToolButton btnNewService;
        private pComponents.pCheckBox chkAlvas;
        private pComponents.pCheckBox chkSzall;
        private ucMasterDataCombo ucService;
        private pComponents.pTextBox txtPcs;
        private pComponents.pLabel lblPcs;
        private pComponents.pLabel lblPrice;
        private pComponents.pTextBox txtPrice;
        private pComponents.pLabel lblInfo1;
        private pComponents.pTableLayoutPanel tlpInfo;
        private pComponents.pLabel lblInfo2;
        private pComponents.pLabel lblInfoValue1;
        private pComponents.pLabel lblInfoValue2;
        private pComponents.pLabel lblInfo3;
        private pComponents.pLabel lblInfoValue3;
        private ucMasterDataCombo ucHotel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTourService));
            this.lblSZJNo = new pComponents.pLabel();
            this.cmbSZJNo = new pComponents.pMultiColumnCombo();
            this.btnNewService = new pComponents.pToolButton();
            this.chkAlvas = new pComponents.pCheckBox();
            this.chkSzall = new pComponents.pCheckBox();
            this.ucService = new ucMasterDataCombo();
            this.txtPcs = new pComponents.pTextBox();
            this.lblPcs = new pComponents.pLabel();
            this.lblPrice = new pComponents.pLabel();
            this.txtPrice = new pComponents.pTextBox();
            this.lblInfo1 = new pComponents.pLabel();
            this.tlpInfo = new pComponents.pTableLayoutPanel();
            this.lblInfo2 = new pComponents.pLabel();
            this.lblInfoValue1 = new pComponents.pLabel();
            this.lblInfoValue2 = new pComponents.pLabel();
            this.lblInfo3 = new pComponents.pLabel();
            this.lblInfoValue3 = new pComponents.pLabel();
            this.ucHotel = new ucMasterDataCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 401);
            this.pPanel1.Size = new System.Drawing.Size(383, 36);
            this.pPanel1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(173, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // lblSZJNo
            // 
            this.lblSZJNo.AutoSize = true;
            this.lblSZJNo.Int1 = 0;
            this.lblSZJNo.Location = new System.Drawing.Point(12, 67);
            this.lblSZJNo.Name = "lblSZJNo";
            this.lblSZJNo.pText1 = "";
            this.lblSZJNo.pText2 = "";
            this.lblSZJNo.pText3 = "";
            this.lblSZJNo.Size = new System.Drawing.Size(64, 19);
            this.lblSZJNo.TabIndex = 130;
            this.lblSZJNo.Text = "SZJ szám:";
            this.lblSZJNo.UseCompatibleTextRendering = true;
            // 
            // cmbSZJNo
            // 
            this.cmbSZJNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSZJNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSZJNo.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbSZJNo.columnNames")));
            this.cmbSZJNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSZJNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSZJNo.FormattingEnabled = true;
            this.cmbSZJNo.Location = new System.Drawing.Point(12, 89);
            this.cmbSZJNo.Name = "cmbSZJNo";
            this.cmbSZJNo.Size = new System.Drawing.Size(330, 23);
            this.cmbSZJNo.TabIndex = 1;
            // 
            // btnNewService
            // 
            this.btnNewService.BackColor = System.Drawing.Color.Transparent;
            this.btnNewService.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewService.Checked = false;
            this.btnNewService.Down = false;
            this.btnNewService.FlatAppearance.BorderSize = 0;
            this.btnNewService.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewService.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewService.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewService.FormNameToStart = "";
            this.btnNewService.Image = Properties.Resources.document_add;
            this.btnNewService.Location = new System.Drawing.Point(348, 89);
            this.btnNewService.Name = "btnNewService";
            this.btnNewService.RightName = "";
            this.btnNewService.Size = new System.Drawing.Size(22, 22);
            this.btnNewService.TabIndex = 132;
            this.btnNewService.UseVisualStyleBackColor = false;
            this.btnNewService.Click += new System.EventHandler(this.btnNewService_Click);
            // 
            // chkAlvas
            // 
            this.chkAlvas.AutoSize = true;
            this.chkAlvas.Location = new System.Drawing.Point(12, 124);
            this.chkAlvas.Name = "chkAlvas";
            this.chkAlvas.Size = new System.Drawing.Size(164, 18);
            this.chkAlvas.TabIndex = 2;
            this.chkAlvas.Text = "ALVAS";
            this.chkAlvas.UseVisualStyleBackColor = true;
            // 
            // chkSzall
            // 
            this.chkSzall.AutoSize = true;
            this.chkSzall.Location = new System.Drawing.Point(12, 148);
            this.chkSzall.Name = "chkSzall";
            this.chkSzall.Size = new System.Drawing.Size(208, 18);
            this.chkSzall.TabIndex = 3;
            this.chkSzall.Text = "SZALL";
            this.chkSzall.UseVisualStyleBackColor = true;
            // 
            // ucService
            // 
            this.ucService.Location = new System.Drawing.Point(12, 184);
            this.ucService.Name = "ucService";
            this.ucService.Size = new System.Drawing.Size(358, 48);
            this.ucService.TabIndex = 4;
            // 
            // txtPcs
            // 
            this.txtPcs.BackColor = System.Drawing.Color.White;
            this.txtPcs.DefaultValue = double.NaN;
            this.txtPcs.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPcs.Location = new System.Drawing.Point(12, 266);
            this.txtPcs.MaxLength = 150;
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.pColor = System.Drawing.Color.White;
            this.txtPcs.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPcs.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPcs.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPcs.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtPcs.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPcs.pText1 = "";
            this.txtPcs.pText2 = "";
            this.txtPcs.pText3 = "";
            this.txtPcs.pType = TEditType.etFloat;
            this.txtPcs.Size = new System.Drawing.Size(128, 22);
            this.txtPcs.TabIndex = 5;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcs.Value = null;
            // 
            // lblPcs
            // 
            this.lblPcs.Int1 = 0;
            this.lblPcs.Location = new System.Drawing.Point(12, 248);
            this.lblPcs.Name = "lblPcs";
            this.lblPcs.pText1 = "";
            this.lblPcs.pText2 = "";
            this.lblPcs.pText3 = "";
            this.lblPcs.Size = new System.Drawing.Size(330, 15);
            this.lblPcs.TabIndex = 9;
            this.lblPcs.Text = "PCS";
            this.lblPcs.UseCompatibleTextRendering = true;
            // 
            // lblPrice
            // 
            this.lblPrice.Int1 = 0;
            this.lblPrice.Location = new System.Drawing.Point(12, 291);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.pText1 = "";
            this.lblPrice.pText2 = "";
            this.lblPrice.pText3 = "";
            this.lblPrice.Size = new System.Drawing.Size(330, 15);
            this.lblPrice.TabIndex = 9;
            this.lblPrice.Text = "PRICE";
            this.lblPrice.UseCompatibleTextRendering = true;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.White;
            this.txtPrice.DefaultValue = double.NaN;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPrice.Location = new System.Drawing.Point(12, 309);
            this.txtPrice.MaxLength = 150;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.pColor = System.Drawing.Color.White;
            this.txtPrice.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtPrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPrice.pText1 = "";
            this.txtPrice.pText2 = "";
            this.txtPrice.pText3 = "";
            this.txtPrice.pType = TEditType.etFloat;
            this.txtPrice.Size = new System.Drawing.Size(128, 22);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.Value = null;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Int1 = 0;
            this.lblInfo1.Location = new System.Drawing.Point(3, 0);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.pText1 = "";
            this.lblInfo1.pText2 = "";
            this.lblInfo1.pText3 = "";
            this.lblInfo1.Size = new System.Drawing.Size(102, 19);
            this.lblInfo1.TabIndex = 9;
            this.lblInfo1.Text = "Info 1:";
            this.lblInfo1.UseCompatibleTextRendering = true;
            this.lblInfo1.Visible = false;
            // 
            // tlpInfo
            // 
            this.tlpInfo.ColumnCount = 2;
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInfo.Controls.Add(this.lblInfo2, 0, 1);
            this.tlpInfo.Controls.Add(this.lblInfo1, 0, 0);
            this.tlpInfo.Controls.Add(this.lblInfoValue1, 1, 0);
            this.tlpInfo.Controls.Add(this.lblInfoValue2, 1, 1);
            this.tlpInfo.Controls.Add(this.lblInfo3, 0, 2);
            this.tlpInfo.Controls.Add(this.lblInfoValue3, 1, 2);
            this.tlpInfo.Location = new System.Drawing.Point(12, 337);
            this.tlpInfo.Name = "tlpInfo";
            this.tlpInfo.RowCount = 3;
            this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInfo.Size = new System.Drawing.Size(330, 60);
            this.tlpInfo.TabIndex = 135;
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Int1 = 0;
            this.lblInfo2.Location = new System.Drawing.Point(3, 19);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.pText1 = "";
            this.lblInfo2.pText2 = "";
            this.lblInfo2.pText3 = "";
            this.lblInfo2.Size = new System.Drawing.Size(61, 19);
            this.lblInfo2.TabIndex = 9;
            this.lblInfo2.Text = "Info 2:";
            this.lblInfo2.UseCompatibleTextRendering = true;
            // 
            // lblInfoValue1
            // 
            this.lblInfoValue1.AutoSize = true;
            this.lblInfoValue1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfoValue1.Int1 = 0;
            this.lblInfoValue1.Location = new System.Drawing.Point(116, 0);
            this.lblInfoValue1.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
            this.lblInfoValue1.Name = "lblInfoValue1";
            this.lblInfoValue1.pText1 = "";
            this.lblInfoValue1.pText2 = "";
            this.lblInfoValue1.pText3 = "";
            this.lblInfoValue1.Size = new System.Drawing.Size(80, 19);
            this.lblInfoValue1.TabIndex = 9;
            this.lblInfoValue1.Text = "-";
            this.lblInfoValue1.UseCompatibleTextRendering = true;
            this.lblInfoValue1.Visible = false;
            // 
            // lblInfoValue2
            // 
            this.lblInfoValue2.AutoSize = true;
            this.lblInfoValue2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfoValue2.Int1 = 0;
            this.lblInfoValue2.Location = new System.Drawing.Point(116, 19);
            this.lblInfoValue2.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
            this.lblInfoValue2.Name = "lblInfoValue2";
            this.lblInfoValue2.pText1 = "";
            this.lblInfoValue2.pText2 = "";
            this.lblInfoValue2.pText3 = "";
            this.lblInfoValue2.Size = new System.Drawing.Size(62, 19);
            this.lblInfoValue2.TabIndex = 9;
            this.lblInfoValue2.Text = "-";
            this.lblInfoValue2.UseCompatibleTextRendering = true;
            // 
            // lblInfo3
            // 
            this.lblInfo3.AutoSize = true;
            this.lblInfo3.Int1 = 0;
            this.lblInfo3.Location = new System.Drawing.Point(3, 39);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.pText1 = "";
            this.lblInfo3.pText2 = "";
            this.lblInfo3.pText3 = "";
            this.lblInfo3.Size = new System.Drawing.Size(64, 19);
            this.lblInfo3.TabIndex = 9;
            this.lblInfo3.Text = "Info 3:";
            this.lblInfo3.UseCompatibleTextRendering = true;
            // 
            // lblInfoValue3
            // 
            this.lblInfoValue3.AutoSize = true;
            this.lblInfoValue3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfoValue3.ForeColor = System.Drawing.Color.Firebrick;
            this.lblInfoValue3.Int1 = 0;
            this.lblInfoValue3.Location = new System.Drawing.Point(116, 39);
            this.lblInfoValue3.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
            this.lblInfoValue3.Name = "lblInfoValue3";
            this.lblInfoValue3.pText1 = "";
            this.lblInfoValue3.pText2 = "";
            this.lblInfoValue3.pText3 = "";
            this.lblInfoValue3.Size = new System.Drawing.Size(68, 19);
            this.lblInfoValue3.TabIndex = 9;
            this.lblInfoValue3.Text = "-";
            this.lblInfoValue3.UseCompatibleTextRendering = true;
            // 
            // ucHotel
            // 
            this.ucHotel.Location = new System.Drawing.Point(12, 12);
            this.ucHotel.Name = "ucHotel";
            this.ucHotel.Size = new System.Drawing.Size(358, 52);
            this.ucHotel.TabIndex = 0;
            // 
            // dlgTourService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 437);
            this.ControlBox = true;
            this.Controls.Add(this.ucHotel);
            this.Controls.Add(this.tlpInfo);
            this.Controls.Add(this.ucService);
            this.Controls.Add(this.chkSzall);
            this.Controls.Add(this.chkAlvas);
            this.Controls.Add(this.btnNewService);
            this.Controls.Add(this.cmbSZJNo);
            this.Controls.Add(this.lblSZJNo);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblPcs);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtPcs);
            this.Name = "dlgTourService";
            this.Text = "TOUR_TOUR_SERVICE";
            this.Load += new System.EventHandler(this.FormLoad);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtPcs, 0);
            this.Controls.SetChildIndex(this.txtPrice, 0);
            this.Controls.SetChildIndex(this.lblPcs, 0);
            this.Controls.SetChildIndex(this.lblPrice, 0);
            this.Controls.SetChildIndex(this.lblSZJNo, 0);
            this.Controls.SetChildIndex(this.cmbSZJNo, 0);
            this.Controls.SetChildIndex(this.btnNewService, 0);
            this.Controls.SetChildIndex(this.chkAlvas, 0);
            this.Controls.SetChildIndex(this.chkSzall, 0);
            this.Controls.SetChildIndex(this.ucService, 0);
            this.Controls.SetChildIndex(this.tlpInfo, 0);
            this.Controls.SetChildIndex(this.ucHotel, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpInfo.ResumeLayout(false);
            this.tlpInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
