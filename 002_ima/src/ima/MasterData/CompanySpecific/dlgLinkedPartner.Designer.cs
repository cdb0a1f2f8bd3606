namespace ima.MasterData.CompanySpecific
{
    partial class dlgLinkedPartner
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLinkedPartner));
            this.btnNewPartner = new pComponents.pToolButton();
            this.lblPartner = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 74);
            this.pPanel1.Size = new System.Drawing.Size(711, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(511, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "img0.png");
            this.imlGridMenu.Images.SetKeyName(1, "img1.png");
            this.imlGridMenu.Images.SetKeyName(2, "img2.png");
            this.imlGridMenu.Images.SetKeyName(3, "img3.png");
            this.imlGridMenu.Images.SetKeyName(4, "img4.png");
            // 
            // btnNewPartner
            // 
            this.btnNewPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnNewPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNewPartner.Checked = false;
            this.btnNewPartner.Down = false;
            this.btnNewPartner.FlatAppearance.BorderSize = 0;
            this.btnNewPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNewPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNewPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNewPartner.FormNameToStart = "";
            this.btnNewPartner.Image = global::ima.Properties.Resources.document_add;
            this.btnNewPartner.Location = new System.Drawing.Point(677, 36);
            this.btnNewPartner.Name = "btnNewPartner";
            this.btnNewPartner.RightName = "";
            this.btnNewPartner.Size = new System.Drawing.Size(22, 22);
            this.btnNewPartner.TabIndex = 119;
            this.btnNewPartner.UseVisualStyleBackColor = false;
            this.btnNewPartner.Click += new System.EventHandler(this.btnNewPartner_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 17);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(288, 17);
            this.lblPartner.TabIndex = 118;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner.columnNames")));
            this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(12, 37);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.Size = new System.Drawing.Size(659, 23);
            this.cbxPartner.TabIndex = 0;
            // 
            // dlgLinkedPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 110);
            this.ControlBox = true;
            this.Controls.Add(this.btnNewPartner);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.cbxPartner);
            this.Name = "dlgLinkedPartner";
            this.Text = "Partner vinculado";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxPartner, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.btnNewPartner, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private pComponents.pToolButton btnNewPartner;
        private pComponents.pLabel lblPartner;
        public pComponents.pMultiColumnCombo cbxPartner;
    }
}
