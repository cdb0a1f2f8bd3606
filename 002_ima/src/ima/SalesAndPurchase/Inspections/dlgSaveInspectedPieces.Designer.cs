namespace ima.SalesAndPurchase.Inspections {
    partial class dlgSaveInspectedPieces {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSaveInspectedPieces));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            lblEmployeeCaption = new pComponents.pLabel();
            lblEmployee = new pComponents.pLabel();
            dgvPieces = new pComponents.pDBGridViewSimple();
            dgvcIlId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvRe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvKg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvCorrectionPieces = new pComponents.pTextBoxColumn();
            dgvMeasUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvLabelId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblPartner = new pComponents.pLabel();
            lblPartnerCaption = new pComponents.pLabel();
            lblDocumentationPieces = new pComponents.pLabel();
            dtpBegin = new pComponents.pSpecialDateTimePicker();
            lblBegin = new pComponents.pLabel();
            tbDocumentationPieces = new pComponents.pTextBox();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvPieces)).BeginInit();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel1.Location = new System.Drawing.Point(0, 585);
            pPanel1.Size = new System.Drawing.Size(957, 36);
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            pPanel3.Location = new System.Drawing.Point(757, 1);
            // 
            // grs
            // 
            grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "table_relationship_erase.ico");
            imlGridMenu.Images.SetKeyName(1, "table_relationship_foward.ico");
            imlGridMenu.Images.SetKeyName(2, "table_go_into.ico");
            imlGridMenu.Images.SetKeyName(3, "table_refresh.ico");
            imlGridMenu.Images.SetKeyName(4, "warning.ico");
            // 
            // lblEmployeeCaption
            // 
            lblEmployeeCaption.Int1 = 0;
            lblEmployeeCaption.Location = new System.Drawing.Point(12, 9);
            lblEmployeeCaption.Name = "lblEmployeeCaption";
            lblEmployeeCaption.pText1 = "";
            lblEmployeeCaption.pText2 = "";
            lblEmployeeCaption.pText3 = "";
            lblEmployeeCaption.Size = new System.Drawing.Size(119, 19);
            lblEmployeeCaption.TabIndex = 151;
            lblEmployeeCaption.Text = "pLabel36";
            lblEmployeeCaption.UseCompatibleTextRendering = true;
            // 
            // lblEmployee
            // 
            lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblEmployee.ForeColor = System.Drawing.Color.OrangeRed;
            lblEmployee.Int1 = 0;
            lblEmployee.Location = new System.Drawing.Point(137, 9);
            lblEmployee.Name = "lblEmployee";
            lblEmployee.pText1 = "";
            lblEmployee.pText2 = "";
            lblEmployee.pText3 = "";
            lblEmployee.Size = new System.Drawing.Size(284, 19);
            lblEmployee.TabIndex = 154;
            lblEmployee.Text = "pLabel36";
            lblEmployee.UseCompatibleTextRendering = true;
            // 
            // dgvPieces
            // 
            dgvPieces.AllowUserToAddRows = false;
            dgvPieces.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvPieces.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvPieces.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvPieces.ColumnHeadersHeight = 40;
            dgvPieces.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcIlId, dgvResourceName, dgvDescription, dgvRe, dgvKg, dgvCorrectionPieces, dgvMeasUnit, dgvLabelId });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvPieces.DefaultCellStyle = dataGridViewCellStyle2;
            dgvPieces.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvPieces.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("c07df75b5ce23b41865afe72199fbc133.HiddenFields");
            dgvPieces.Language = null;
            dgvPieces.Location = new System.Drawing.Point(0, 62);
            dgvPieces.Name = "dgvPieces";
            dgvPieces.NormalBackColor = System.Drawing.Color.White;
            dgvPieces.NormalColor = System.Drawing.Color.Black;
            dgvPieces.ReadOnlyBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dgvPieces.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvPieces.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvPieces.RowHeadersWidth = 25;
            dgvPieces.Size = new System.Drawing.Size(957, 523);
            dgvPieces.TabIndex = 157;
            dgvPieces.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            dgvPieces.TitleGradientStart = System.Drawing.Color.LightBlue;
            dgvPieces.WrapTitle = true;
            // 
            // dgvcIlId
            // 
            dgvcIlId.FillWeight = 130F;
            dgvcIlId.HeaderText = "Id";
            dgvcIlId.Name = "Id";
            dgvcIlId.ReadOnly = true;
            dgvcIlId.Visible = false;
            // 
            // dgvResourceName
            // 
            dgvResourceName.HeaderText = "Resource";
            dgvResourceName.Name = "Resource";
            dgvResourceName.ReadOnly = true;
            dgvResourceName.Width = 250;
            // 
            // dgvDescription
            // 
            dgvDescription.HeaderText = "Description";
            dgvDescription.Name = "Description";
            dgvDescription.ReadOnly = true;
            dgvDescription.Width = 250;
            // 
            // dgvRe
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvRe.DefaultCellStyle = dataGridViewCellStyle4;
            dgvRe.HeaderText = "Re";
            dgvRe.Name = "Re";
            dgvRe.ReadOnly = true;
            dgvRe.Width = 350;
            // 
            // dgvKg
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dgvKg.DefaultCellStyle = dataGridViewCellStyle5;
            dgvKg.HeaderText = "Quantity";
            dgvKg.Name = "Kg";
            dgvKg.ReadOnly = true;
            dgvKg.Width = 75;
            // 
            // dgvCorrectionPieces
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dgvCorrectionPieces.DefaultCellStyle = dataGridViewCellStyle6;
            dgvCorrectionPieces.HeaderText = "Pieces";
            dgvCorrectionPieces.Name = "CorrectionPieces";
            dgvCorrectionPieces.Width = 120;
            // 
            // dgvMeasUnit
            // 
            dgvMeasUnit.HeaderText = "MeasUnit";
            dgvMeasUnit.Name = "MeasUnit";
            dgvMeasUnit.ReadOnly = true;
            dgvMeasUnit.Visible = false;
            // 
            // dgvLabelId
            // 
            dgvLabelId.HeaderText = "LabelId";
            dgvLabelId.Name = "LabelId";
            dgvLabelId.ReadOnly = true;
            dgvLabelId.Visible = false;
            // 
            // lblPartner
            // 
            lblPartner.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblPartner.ForeColor = System.Drawing.Color.OrangeRed;
            lblPartner.Int1 = 0;
            lblPartner.Location = new System.Drawing.Point(137, 31);
            lblPartner.Name = "lblPartner";
            lblPartner.pText1 = "";
            lblPartner.pText2 = "";
            lblPartner.pText3 = "";
            lblPartner.Size = new System.Drawing.Size(284, 19);
            lblPartner.TabIndex = 1;
            lblPartner.Text = "Resource";
            lblPartner.UseCompatibleTextRendering = true;
            // 
            // lblPartnerCaption
            // 
            lblPartnerCaption.Int1 = 0;
            lblPartnerCaption.Location = new System.Drawing.Point(12, 31);
            lblPartnerCaption.Name = "lblPartnerCaption";
            lblPartnerCaption.pText1 = "";
            lblPartnerCaption.pText2 = "";
            lblPartnerCaption.pText3 = "";
            lblPartnerCaption.Size = new System.Drawing.Size(119, 19);
            lblPartnerCaption.TabIndex = 0;
            lblPartnerCaption.Text = "pLabel1";
            lblPartnerCaption.UseCompatibleTextRendering = true;
            // 
            // lblDocumentationPieces
            // 
            lblDocumentationPieces.Int1 = 0;
            lblDocumentationPieces.Location = new System.Drawing.Point(558, 8);
            lblDocumentationPieces.Name = "lblDocumentationPieces";
            lblDocumentationPieces.pText1 = "";
            lblDocumentationPieces.pText2 = "";
            lblDocumentationPieces.pText3 = "";
            lblDocumentationPieces.Size = new System.Drawing.Size(288, 17);
            lblDocumentationPieces.TabIndex = 159;
            lblDocumentationPieces.Text = "pLabel2";
            lblDocumentationPieces.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dtpBegin.Location = new System.Drawing.Point(432, 28);
            dtpBegin.Name = "dtpBegin";
            dtpBegin.Size = new System.Drawing.Size(102, 26);
            dtpBegin.TabIndex = 2;
            dtpBegin.UseShortTimeFormat = false;
            dtpBegin.Value = -1;
            // 
            // lblBegin
            // 
            lblBegin.ForeColor = System.Drawing.Color.Gray;
            lblBegin.Int1 = 0;
            lblBegin.Location = new System.Drawing.Point(432, 9);
            lblBegin.Name = "lblBegin";
            lblBegin.pText1 = "";
            lblBegin.pText2 = "";
            lblBegin.pText3 = "";
            lblBegin.Size = new System.Drawing.Size(122, 17);
            lblBegin.TabIndex = 162;
            lblBegin.Text = "pLabel13";
            lblBegin.UseCompatibleTextRendering = true;
            // 
            // tbDocumentationPieces
            // 
            tbDocumentationPieces.DefaultValue = double.NaN;
            tbDocumentationPieces.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbDocumentationPieces.Location = new System.Drawing.Point(558, 28);
            tbDocumentationPieces.Name = "pTextBox11";
            tbDocumentationPieces.pColor = System.Drawing.Color.White;
            tbDocumentationPieces.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbDocumentationPieces.pNegativeColor = System.Drawing.Color.MistyRose;
            tbDocumentationPieces.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbDocumentationPieces.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            tbDocumentationPieces.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbDocumentationPieces.pText1 = "";
            tbDocumentationPieces.pText2 = "";
            tbDocumentationPieces.pText3 = "";
            tbDocumentationPieces.pType = TEditType.etText;
            tbDocumentationPieces.Size = new System.Drawing.Size(329, 22);
            tbDocumentationPieces.TabIndex = 3;
            tbDocumentationPieces.Value = "";
            // 
            // dlgSaveInspectedPieces
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(957, 621);
            ControlBox = true;
            Controls.Add(tbDocumentationPieces);
            Controls.Add(dtpBegin);
            Controls.Add(lblBegin);
            Controls.Add(lblDocumentationPieces);
            Controls.Add(dgvPieces);
            Controls.Add(lblPartner);
            Controls.Add(lblEmployee);
            Controls.Add(lblPartnerCaption);
            Controls.Add(lblEmployeeCaption);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            MaximizeBox = true;
            Name = "dlgSaveInspectedPieces";
            SaveSettings = true;
            Text = "Save inspected pieces";
            Load += new System.EventHandler(dlgSaveInspectedPieces_Load);
            Controls.SetChildIndex(lblEmployeeCaption, 0);
            Controls.SetChildIndex(lblPartnerCaption, 0);
            Controls.SetChildIndex(lblEmployee, 0);
            Controls.SetChildIndex(lblPartner, 0);
            Controls.SetChildIndex(dgvPieces, 0);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(lblDocumentationPieces, 0);
            Controls.SetChildIndex(lblBegin, 0);
            Controls.SetChildIndex(dtpBegin, 0);
            Controls.SetChildIndex(tbDocumentationPieces, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvPieces)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private pComponents.pDBGridViewSimple dgvPieces;
        private pComponents.pLabel lblEmployeeCaption;
        public pComponents.pLabel lblEmployee;
        public pComponents.pLabel lblPartner;
        private pComponents.pLabel lblPartnerCaption;
        private System.Data.DataSet dsPieces;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIlId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvResourceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDescription;
        private pComponents.pTextBoxColumn dgvCorrectionPieces;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMeasUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLabelId;
        private pComponents.pLabel lblDocumentationPieces;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKg;
        private pComponents.pLabel lblBegin;
        private pComponents.pTextBox tbDocumentationPieces;
    }
}
