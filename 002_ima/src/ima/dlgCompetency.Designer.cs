namespace ima
{
    partial class dlgCompetency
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCompetency));
            this.txtEntryDate = new pComponents.pSpecialDateTimePicker();
            this.lblSubtype = new pComponents.pLabel();
            this.txtSubtype = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.lblEntryDate = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.lblInstitute = new pComponents.pLabel();
            this.btnNewInstitute = new pComponents.pToolButton();
            this.cbIMAInstitute = new pComponents.pComboBox();
            this.lblEmployment = new pComponents.pLabel();
            this.btnSubQualif = new pComponents.pToolButton();
            this.cbIMACompetencyType = new pComponents.pMultiColumnCombo();
            this.lblCompetencyType = new pComponents.pLabel();
            this.ucUploadFiles = new ucUploadedFiles();
            this.lblDocuments = new pComponents.pLabel();
            this.cbIMAEmployment = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 497);
            this.pPanel1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.TabIndex = 0;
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
            // txtEntryDate
            // 
            this.txtEntryDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEntryDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.txtEntryDate.Location = new System.Drawing.Point(297, 135);
            this.txtEntryDate.Name = "txtEntryDate";
            this.txtEntryDate.Size = new System.Drawing.Size(130, 22);
            this.txtEntryDate.TabIndex = 4;
            this.txtEntryDate.UseShortTimeFormat = false;
            this.txtEntryDate.Value = -1;
            // 
            // lblSubtype
            // 
            this.lblSubtype.Int1 = 0;
            this.lblSubtype.Location = new System.Drawing.Point(12, 117);
            this.lblSubtype.Name = "lblSubtype";
            this.lblSubtype.pText1 = "";
            this.lblSubtype.pText2 = "";
            this.lblSubtype.pText3 = "";
            this.lblSubtype.Size = new System.Drawing.Size(177, 15);
            this.lblSubtype.TabIndex = 109;
            this.lblSubtype.Text = "Subtype";
            this.lblSubtype.UseCompatibleTextRendering = true;
            // 
            // txtSubtype
            // 
            this.txtSubtype.BackColor = System.Drawing.Color.White;
            this.txtSubtype.DefaultValue = double.NaN;
            this.txtSubtype.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSubtype.Location = new System.Drawing.Point(12, 135);
            this.txtSubtype.MaxLength = 255;
            this.txtSubtype.Name = "txtSubtype";
            this.txtSubtype.pColor = System.Drawing.Color.White;
            this.txtSubtype.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSubtype.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSubtype.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSubtype.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSubtype.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSubtype.pText1 = "";
            this.txtSubtype.pText2 = "";
            this.txtSubtype.pText3 = "";
            this.txtSubtype.pType = TEditType.etText;
            this.txtSubtype.Size = new System.Drawing.Size(275, 22);
            this.txtSubtype.TabIndex = 3;
            this.txtSubtype.Value = "";
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(297, 62);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "Designation";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(195, 15);
            this.lblName.TabIndex = 105;
            this.lblName.Text = "Name";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // lblEntryDate
            // 
            this.lblEntryDate.AutoSize = true;
            this.lblEntryDate.Int1 = 0;
            this.lblEntryDate.Location = new System.Drawing.Point(297, 117);
            this.lblEntryDate.Name = "lblEntryDate";
            this.lblEntryDate.pText1 = "";
            this.lblEntryDate.pText2 = "";
            this.lblEntryDate.pText3 = "";
            this.lblEntryDate.Size = new System.Drawing.Size(119, 19);
            this.lblEntryDate.TabIndex = 108;
            this.lblEntryDate.Text = "Entry date";
            this.lblEntryDate.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtName.Location = new System.Drawing.Point(297, 80);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(195, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Value = "";
            // 
            // lblInstitute
            // 
            this.lblInstitute.Int1 = 0;
            this.lblInstitute.Location = new System.Drawing.Point(12, 61);
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.pText1 = "";
            this.lblInstitute.pText2 = "";
            this.lblInstitute.pText3 = "";
            this.lblInstitute.Size = new System.Drawing.Size(169, 17);
            this.lblInstitute.TabIndex = 106;
            this.lblInstitute.Text = "Institute";
            this.lblInstitute.UseCompatibleTextRendering = true;
            // 
            // btnNewInstitute
            // 
            this.btnNewInstitute.BackColor = System.Drawing.Color.Transparent;
            this.btnNewInstitute.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewInstitute.Checked = false;
            this.btnNewInstitute.Down = false;
            this.btnNewInstitute.FlatAppearance.BorderSize = 0;
            this.btnNewInstitute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewInstitute.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewInstitute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewInstitute.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewInstitute.FormNameToStart = "";
            this.btnNewInstitute.Image = global::ima.Properties.Resources.document_add;
            this.btnNewInstitute.Location = new System.Drawing.Point(269, 80);
            this.btnNewInstitute.Name = "btnNewInstitute";
            this.btnNewInstitute.RightName = "";
            this.btnNewInstitute.Size = new System.Drawing.Size(18, 23);
            this.btnNewInstitute.TabIndex = 107;
            this.btnNewInstitute.TabStop = false;
            this.btnNewInstitute.Tag = "Add";
            this.btnNewInstitute.UseVisualStyleBackColor = true;
            this.btnNewInstitute.Click += new System.EventHandler(this.btnClearInputBinding_Click);
            // 
            // cbIMAInstitute
            // 
            this.cbIMAInstitute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbIMAInstitute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIMAInstitute.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbIMAInstitute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIMAInstitute.Location = new System.Drawing.Point(12, 81);
            this.cbIMAInstitute.Name = "cbIMAInstitute";
            this.cbIMAInstitute.SearchValueResetInterval = 2000D;
            this.cbIMAInstitute.Size = new System.Drawing.Size(251, 23);
            this.cbIMAInstitute.TabIndex = 1;
            this.cbIMAInstitute.TranslateIt = false;
            // 
            // lblEmployment
            // 
            this.lblEmployment.Int1 = 0;
            this.lblEmployment.Location = new System.Drawing.Point(12, 12);
            this.lblEmployment.Name = "lblEmployment";
            this.lblEmployment.pText1 = "";
            this.lblEmployment.pText2 = "";
            this.lblEmployment.pText3 = "";
            this.lblEmployment.Size = new System.Drawing.Size(169, 17);
            this.lblEmployment.TabIndex = 111;
            this.lblEmployment.Text = "Employer";
            this.lblEmployment.UseCompatibleTextRendering = true;
            // 
            // btnSubQualif
            // 
            this.btnSubQualif.BackColor = System.Drawing.Color.Transparent;
            this.btnSubQualif.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnSubQualif.Checked = false;
            this.btnSubQualif.Down = false;
            this.btnSubQualif.FlatAppearance.BorderSize = 0;
            this.btnSubQualif.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnSubQualif.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnSubQualif.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubQualif.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnSubQualif.FormNameToStart = "";
            this.btnSubQualif.Image = global::ima.Properties.Resources.document_add;
            this.btnSubQualif.Location = new System.Drawing.Point(334, 187);
            this.btnSubQualif.Name = "btnSubQualif";
            this.btnSubQualif.RightName = "";
            this.btnSubQualif.Size = new System.Drawing.Size(22, 22);
            this.btnSubQualif.TabIndex = 114;
            this.btnSubQualif.TabStop = false;
            this.btnSubQualif.Tag = "Add";
            this.btnSubQualif.UseVisualStyleBackColor = true;
            this.btnSubQualif.Click += new System.EventHandler(this.btnSubQualif_Click);
            // 
            // cbIMACompetencyType
            // 
            this.cbIMACompetencyType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbIMACompetencyType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIMACompetencyType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbIMACompetencyType.columnNames")));
            this.cbIMACompetencyType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbIMACompetencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIMACompetencyType.FormattingEnabled = true;
            this.cbIMACompetencyType.Location = new System.Drawing.Point(12, 188);
            this.cbIMACompetencyType.Name = "cbIMACompetencyType";
            this.cbIMACompetencyType.Size = new System.Drawing.Size(316, 23);
            this.cbIMACompetencyType.TabIndex = 5;
            // 
            // lblCompetencyType
            // 
            this.lblCompetencyType.Int1 = 0;
            this.lblCompetencyType.Location = new System.Drawing.Point(12, 170);
            this.lblCompetencyType.Name = "lblCompetencyType";
            this.lblCompetencyType.pText1 = "";
            this.lblCompetencyType.pText2 = "";
            this.lblCompetencyType.pText3 = "";
            this.lblCompetencyType.Size = new System.Drawing.Size(251, 15);
            this.lblCompetencyType.TabIndex = 113;
            this.lblCompetencyType.Text = "Competency";
            this.lblCompetencyType.UseCompatibleTextRendering = true;
            // 
            // ucUploadFiles
            // 
            this.ucUploadFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ucUploadFiles.Location = new System.Drawing.Point(12, 248);
            this.ucUploadFiles.Name = "ucUploadFiles";
            this.ucUploadFiles.Size = new System.Drawing.Size(644, 239);
            this.ucUploadFiles.TabIndex = 6;
            // 
            // lblDocuments
            // 
            this.lblDocuments.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblDocuments.Int1 = 0;
            this.lblDocuments.Location = new System.Drawing.Point(12, 228);
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.pText1 = "";
            this.lblDocuments.pText2 = "";
            this.lblDocuments.pText3 = "";
            this.lblDocuments.Size = new System.Drawing.Size(180, 15);
            this.lblDocuments.TabIndex = 116;
            this.lblDocuments.Text = "Documents";
            this.lblDocuments.UseCompatibleTextRendering = true;
            // 
            // cbIMAEmployment
            // 
            this.cbIMAEmployment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbIMAEmployment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIMAEmployment.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbIMAEmployment.columnNames")));
            this.cbIMAEmployment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbIMAEmployment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIMAEmployment.FormattingEnabled = true;
            this.cbIMAEmployment.Location = new System.Drawing.Point(12, 32);
            this.cbIMAEmployment.Name = "cbIMAEmployment";
            this.cbIMAEmployment.Size = new System.Drawing.Size(316, 23);
            this.cbIMAEmployment.TabIndex = 117;
            // 
            // dlgCompetency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 533);
            this.ControlBox = true;
            this.Controls.Add(this.cbIMAEmployment);
            this.Controls.Add(this.ucUploadFiles);
            this.Controls.Add(this.lblDocuments);
            this.Controls.Add(this.btnSubQualif);
            this.Controls.Add(this.cbIMACompetencyType);
            this.Controls.Add(this.lblCompetencyType);
            this.Controls.Add(this.lblEmployment);
            this.Controls.Add(this.txtEntryDate);
            this.Controls.Add(this.lblSubtype);
            this.Controls.Add(this.txtSubtype);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblEntryDate);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblInstitute);
            this.Controls.Add(this.btnNewInstitute);
            this.Controls.Add(this.cbIMAInstitute);
            this.Name = "dlgCompetency";
            this.Text = "Competency";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCompetency_FormClosing);
            this.Load += new System.EventHandler(this.dlgCompetency_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbIMAInstitute, 0);
            this.Controls.SetChildIndex(this.btnNewInstitute, 0);
            this.Controls.SetChildIndex(this.lblInstitute, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblEntryDate, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtSubtype, 0);
            this.Controls.SetChildIndex(this.lblSubtype, 0);
            this.Controls.SetChildIndex(this.txtEntryDate, 0);
            this.Controls.SetChildIndex(this.lblEmployment, 0);
            this.Controls.SetChildIndex(this.lblCompetencyType, 0);
            this.Controls.SetChildIndex(this.cbIMACompetencyType, 0);
            this.Controls.SetChildIndex(this.btnSubQualif, 0);
            this.Controls.SetChildIndex(this.lblDocuments, 0);
            this.Controls.SetChildIndex(this.ucUploadFiles, 0);
            this.Controls.SetChildIndex(this.cbIMAEmployment, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pSpecialDateTimePicker txtEntryDate;
        private pComponents.pLabel lblSubtype;
        private pComponents.pTextBox txtSubtype;
        private pComponents.pLabel lblName;
        private pComponents.pLabel lblEntryDate;
        private pComponents.pTextBox txtName;
        private pComponents.pLabel lblInstitute;
        private pComponents.pToolButton btnNewInstitute;
        private pComponents.pComboBox cbIMAInstitute;
        private pComponents.pLabel lblEmployment;
        private pComponents.pToolButton btnSubQualif;
        private pComponents.pMultiColumnCombo cbIMACompetencyType;
        private pComponents.pLabel lblCompetencyType;
        private ucUploadedFiles ucUploadFiles;
        private pComponents.pLabel lblDocuments;
        private pComponents.pMultiColumnCombo cbIMAEmployment;
    }
}
