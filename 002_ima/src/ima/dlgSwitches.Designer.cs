
namespace ima
{
    partial class dlgSwitches
    {
        private pComponents.pLabel lblValue;
        private pComponents.pTextBox txtValue;
        private pComponents.pCheckBox chkActive;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSwitches));
            this.lblValue = new pComponents.pLabel();
            this.txtValue = new pComponents.pTextBox();
            this.chkActive = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 94);
            this.pPanel1.Size = new System.Drawing.Size(450, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(250, 1);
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
            // lblValue
            // 
            this.lblValue.Int1 = 0;
            this.lblValue.Location = new System.Drawing.Point(12, 9);
            this.lblValue.Name = "lblValue";
            this.lblValue.pText1 = "";
            this.lblValue.pText2 = "";
            this.lblValue.pText3 = "";
            this.lblValue.Size = new System.Drawing.Size(176, 17);
            this.lblValue.TabIndex = 1;
            this.lblValue.Text = "Tekst:";
            this.lblValue.UseCompatibleTextRendering = true;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.DefaultValue = double.NaN;
            this.txtValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.Location = new System.Drawing.Point(12, 29);
            this.txtValue.Name = "txtValue";
            this.txtValue.pColor = System.Drawing.Color.White;
            this.txtValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.pText1 = "";
            this.txtValue.pText2 = "";
            this.txtValue.pText3 = "";
            this.txtValue.pType = TEditType.etText;
            this.txtValue.Size = new System.Drawing.Size(426, 22);
            this.txtValue.TabIndex = 2;
            this.txtValue.Value = "";
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(12, 57);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(104, 24);
            this.chkActive.TabIndex = 3;
            this.chkActive.Text = "Aktywny";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // dlgSwitches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 130);
            this.ControlBox = true;
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.txtValue);
            this.Name = "dlgSwitches";
            this.Text = "Przełączniki";
            this.Load += new System.EventHandler(this.dlgSwitches_Load);
            this.Controls.SetChildIndex(this.txtValue, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.lblValue, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
