namespace ima.CRM
{
    partial class dlgCrmStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCrmStatus));
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.chkIsClosed = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 70);
            this.pPanel1.Size = new System.Drawing.Size(476, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(276, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add");
            this.imlGridMenu.Images.SetKeyName(1, "edit");
            this.imlGridMenu.Images.SetKeyName(2, "delete");
            this.imlGridMenu.Images.SetKeyName(3, "copy");
            this.imlGridMenu.Images.SetKeyName(4, "refresh");
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 14);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(330, 15);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "CRM_Sts";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 32);
            this.txtName.MaxLength = 150;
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
            this.txtName.Size = new System.Drawing.Size(330, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // chkIsClosed
            // 
            this.chkIsClosed.Location = new System.Drawing.Point(357, 31);
            this.chkIsClosed.Name = "chkIsClosed";
            this.chkIsClosed.Size = new System.Drawing.Size(214, 24);
            this.chkIsClosed.TabIndex = 1;
            this.chkIsClosed.Text = "Closed";
            this.chkIsClosed.UseVisualStyleBackColor = true;
            // 
            // dlgCrmStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 106);
            this.ControlBox = true;
            this.Controls.Add(this.chkIsClosed);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Name = "dlgCrmStatus";
            this.Text = "CRM_Sts";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.chkIsClosed, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pLabel lblName;
        private pComponents.pTextBox txtName;
        private pComponents.pCheckBox chkIsClosed;
    }
}
