namespace ima
{
    partial class dlgWorkNumber
    {
        private pComponents.pLabel lblId;
        private pComponents.pTextBox pedId;
        private pComponents.pLabel lblText;
        private pComponents.pTextBox pedText;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgWorkNumber));
            this.lblId = new pComponents.pLabel();
            this.pedId = new pComponents.pTextBox();
            this.lblText = new pComponents.pLabel();
            this.pedText = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 74);
            this.pPanel1.TabIndex = 2;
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
            // lblId
            // 
            this.lblId.Int1 = 0;
            this.lblId.Location = new System.Drawing.Point(12, 18);
            this.lblId.Name = "lblId";
            this.lblId.pText1 = "";
            this.lblId.pText2 = "";
            this.lblId.pText3 = "";
            this.lblId.Size = new System.Drawing.Size(253, 18);
            this.lblId.TabIndex = 15;
            this.lblId.Text = "Número";
            this.lblId.UseCompatibleTextRendering = true;
            // 
            // pedId
            // 
            this.pedId.BackColor = System.Drawing.Color.White;
            this.pedId.DefaultValue = double.NaN;
            this.pedId.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pedId.Location = new System.Drawing.Point(12, 39);
            this.pedId.MaxLength = 255;
            this.pedId.Name = "pedId";
            this.pedId.pColor = System.Drawing.Color.White;
            this.pedId.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.pedId.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pedId.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.pedId.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.pedId.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.pedId.pText1 = "";
            this.pedId.pText2 = "";
            this.pedId.pText3 = "";
            this.pedId.pType = TEditType.etText;
            this.pedId.Size = new System.Drawing.Size(253, 22);
            this.pedId.TabIndex = 0;
            this.pedId.Value = "";
            // 
            // lblText
            // 
            this.lblText.Int1 = 0;
            this.lblText.Location = new System.Drawing.Point(280, 18);
            this.lblText.Name = "lblText";
            this.lblText.pText1 = "";
            this.lblText.pText2 = "";
            this.lblText.pText3 = "";
            this.lblText.Size = new System.Drawing.Size(253, 18);
            this.lblText.TabIndex = 17;
            this.lblText.Text = "Descrição";
            this.lblText.UseCompatibleTextRendering = true;
            // 
            // pedText
            // 
            this.pedText.BackColor = System.Drawing.Color.White;
            this.pedText.DefaultValue = double.NaN;
            this.pedText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pedText.Location = new System.Drawing.Point(280, 39);
            this.pedText.MaxLength = 255;
            this.pedText.Name = "pedText";
            this.pedText.pColor = System.Drawing.Color.White;
            this.pedText.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.pedText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pedText.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.pedText.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.pedText.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.pedText.pText1 = "";
            this.pedText.pText2 = "";
            this.pedText.pText3 = "";
            this.pedText.pType = TEditType.etText;
            this.pedText.Size = new System.Drawing.Size(376, 22);
            this.pedText.TabIndex = 1;
            this.pedText.Value = "";
            // 
            // dlgWorkNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 110);
            this.ControlBox = true;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pedText);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.pedId);
            this.Name = "dlgWorkNumber";
            this.Text = "work_number";
            this.Load += new System.EventHandler(this.dlgNumericKeyboard_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pedId, 0);
            this.Controls.SetChildIndex(this.lblId, 0);
            this.Controls.SetChildIndex(this.pedText, 0);
            this.Controls.SetChildIndex(this.lblText, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
