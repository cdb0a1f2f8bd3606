using pComponents;

namespace ima
{
    partial class dlgFeastDays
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFeastDays));
            this.txtName = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.lblWeek = new pComponents.pLabel();
            this.cmbWeek = new pComponents.pComboBox();
            this.lblNrOfDays = new pComponents.pLabel();
            this.lblNrOfAdditionalDays = new pComponents.pLabel();
            this.chkNoMoreEditingThisData = new pComponents.pCheckBox();
            this.chkChristianFeast = new pComponents.pCheckBox();
            this.txtNrOfDays = new pComponents.pTextBox();
            this.txtNrOfAdditionalDays = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 133);
            this.pPanel1.Size = new System.Drawing.Size(530, 36);
            this.pPanel1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(330, 1);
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
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 33);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(392, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 13);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(169, 17);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Name";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // lblWeek
            // 
            this.lblWeek.Int1 = 0;
            this.lblWeek.Location = new System.Drawing.Point(12, 69);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.pText1 = "";
            this.lblWeek.pText2 = "";
            this.lblWeek.pText3 = "";
            this.lblWeek.Size = new System.Drawing.Size(169, 17);
            this.lblWeek.TabIndex = 23;
            this.lblWeek.Text = "Week";
            this.lblWeek.UseCompatibleTextRendering = true;
            // 
            // cmbWeek
            // 
            this.cmbWeek.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbWeek.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeek.FormattingEnabled = true;
            this.cmbWeek.Items.AddRange(new object[] {
            "Week 1",
            "Week 2",
            "Week 3",
            "Week 4",
            "Week 5",
            "Week 6",
            "Week 7",
            "Week 8",
            "Week 9",
            "Week 10",
            "Week 11",
            "Week 12"});
            this.cmbWeek.Location = new System.Drawing.Point(12, 89);
            this.cmbWeek.Name = "cmbWeek";
            this.cmbWeek.SearchValueResetInterval = 2000D;
            this.cmbWeek.Size = new System.Drawing.Size(169, 22);
            this.cmbWeek.TabIndex = 2;
            this.cmbWeek.TranslateIt = true;
            // 
            // lblNrOfDays
            // 
            this.lblNrOfDays.Int1 = 0;
            this.lblNrOfDays.Location = new System.Drawing.Point(187, 69);
            this.lblNrOfDays.Name = "lblNrOfDays";
            this.lblNrOfDays.pText1 = "";
            this.lblNrOfDays.pText2 = "";
            this.lblNrOfDays.pText3 = "";
            this.lblNrOfDays.Size = new System.Drawing.Size(60, 17);
            this.lblNrOfDays.TabIndex = 26;
            this.lblNrOfDays.Text = "Days";
            this.lblNrOfDays.UseCompatibleTextRendering = true;
            // 
            // lblNrOfAdditionalDays
            // 
            this.lblNrOfAdditionalDays.Int1 = 0;
            this.lblNrOfAdditionalDays.Location = new System.Drawing.Point(253, 69);
            this.lblNrOfAdditionalDays.Name = "lblNrOfAdditionalDays";
            this.lblNrOfAdditionalDays.pText1 = "";
            this.lblNrOfAdditionalDays.pText2 = "";
            this.lblNrOfAdditionalDays.pText3 = "";
            this.lblNrOfAdditionalDays.Size = new System.Drawing.Size(60, 17);
            this.lblNrOfAdditionalDays.TabIndex = 28;
            this.lblNrOfAdditionalDays.Text = "Before";
            this.lblNrOfAdditionalDays.UseCompatibleTextRendering = true;
            // 
            // chkNoMoreEditingThisData
            // 
            this.chkNoMoreEditingThisData.Location = new System.Drawing.Point(410, 32);
            this.chkNoMoreEditingThisData.Name = "chkNoMoreEditingThisData";
            this.chkNoMoreEditingThisData.Size = new System.Drawing.Size(112, 24);
            this.chkNoMoreEditingThisData.TabIndex = 1;
            this.chkNoMoreEditingThisData.Text = "Locked";
            this.chkNoMoreEditingThisData.UseVisualStyleBackColor = true;
            // 
            // chkChristianFeast
            // 
            this.chkChristianFeast.Location = new System.Drawing.Point(350, 89);
            this.chkChristianFeast.Name = "chkChristianFeast";
            this.chkChristianFeast.Size = new System.Drawing.Size(172, 24);
            this.chkChristianFeast.TabIndex = 5;
            this.chkChristianFeast.Text = "feast_christian";
            this.chkChristianFeast.UseVisualStyleBackColor = true;
            // 
            // txtNrOfDays
            // 
            this.txtNrOfDays.BackColor = System.Drawing.Color.White;
            this.txtNrOfDays.DefaultValue = double.NaN;
            this.txtNrOfDays.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfDays.Location = new System.Drawing.Point(187, 89);
            this.txtNrOfDays.MaxLength = 255;
            this.txtNrOfDays.Name = "txtNrOfDays";
            this.txtNrOfDays.pAllowNegative = false;
            this.txtNrOfDays.pColor = System.Drawing.Color.White;
            this.txtNrOfDays.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfDays.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNrOfDays.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfDays.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtNrOfDays.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfDays.pText1 = "";
            this.txtNrOfDays.pText2 = "";
            this.txtNrOfDays.pText3 = "";
            this.txtNrOfDays.pType = TEditType.etInteger;
            this.txtNrOfDays.Size = new System.Drawing.Size(60, 22);
            this.txtNrOfDays.TabIndex = 3;
            this.txtNrOfDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNrOfDays.Value = null;
            // 
            // txtNrOfAdditionalDays
            // 
            this.txtNrOfAdditionalDays.BackColor = System.Drawing.Color.White;
            this.txtNrOfAdditionalDays.DefaultValue = double.NaN;
            this.txtNrOfAdditionalDays.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfAdditionalDays.FormatValueOnExit = false;
            this.txtNrOfAdditionalDays.Location = new System.Drawing.Point(253, 89);
            this.txtNrOfAdditionalDays.MaxLength = 255;
            this.txtNrOfAdditionalDays.Name = "txtNrOfAdditionalDays";
            this.txtNrOfAdditionalDays.pAllowNegative = false;
            this.txtNrOfAdditionalDays.pColor = System.Drawing.Color.White;
            this.txtNrOfAdditionalDays.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfAdditionalDays.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtNrOfAdditionalDays.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfAdditionalDays.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtNrOfAdditionalDays.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtNrOfAdditionalDays.pText1 = "";
            this.txtNrOfAdditionalDays.pText2 = "";
            this.txtNrOfAdditionalDays.pText3 = "";
            this.txtNrOfAdditionalDays.pType = TEditType.etInteger;
            this.txtNrOfAdditionalDays.Size = new System.Drawing.Size(79, 22);
            this.txtNrOfAdditionalDays.TabIndex = 4;
            this.txtNrOfAdditionalDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNrOfAdditionalDays.Value = null;
            // 
            // dlgFeastDays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 169);
            this.ControlBox = true;
            this.Controls.Add(this.txtNrOfAdditionalDays);
            this.Controls.Add(this.txtNrOfDays);
            this.Controls.Add(this.chkChristianFeast);
            this.Controls.Add(this.chkNoMoreEditingThisData);
            this.Controls.Add(this.lblNrOfAdditionalDays);
            this.Controls.Add(this.lblNrOfDays);
            this.Controls.Add(this.cmbWeek);
            this.Controls.Add(this.lblWeek);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Name = "dlgFeastDays";
            this.Text = "Feast days";
            this.Load += new System.EventHandler(this.dlgFeastDays_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblWeek, 0);
            this.Controls.SetChildIndex(this.cmbWeek, 0);
            this.Controls.SetChildIndex(this.lblNrOfDays, 0);
            this.Controls.SetChildIndex(this.lblNrOfAdditionalDays, 0);
            this.Controls.SetChildIndex(this.chkNoMoreEditingThisData, 0);
            this.Controls.SetChildIndex(this.chkChristianFeast, 0);
            this.Controls.SetChildIndex(this.txtNrOfDays, 0);
            this.Controls.SetChildIndex(this.txtNrOfAdditionalDays, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pTextBox txtName;
        private pComponents.pLabel lblName;
        private pComponents.pLabel lblWeek;
        private pComponents.pComboBox cmbWeek;
        private pComponents.pLabel lblNrOfDays;
        private pComponents.pLabel lblNrOfAdditionalDays;
        private pComponents.pCheckBox chkNoMoreEditingThisData;
        private pComponents.pCheckBox chkChristianFeast;
        private pComponents.pTextBox txtNrOfDays;
        private pComponents.pTextBox txtNrOfAdditionalDays;
    }
}
