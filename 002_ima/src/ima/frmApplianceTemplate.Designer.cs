namespace ima
{
    partial class frmApplianceTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApplianceTemplate));
            this.ucApplianceTemplate1 = new ima.UserControls.ucApplianceTemplate();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // 
            // ucApplianceTemplate1
            // 
            this.ucApplianceTemplate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucApplianceTemplate1.Location = new System.Drawing.Point(0, 0);
            this.ucApplianceTemplate1.Name = "ucApplianceTemplate1";
            this.ucApplianceTemplate1.Size = new System.Drawing.Size(1046, 649);
            this.ucApplianceTemplate1.TabIndex = 0;
            // 
            // frmApplianceTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 649);
            this.Controls.Add(this.ucApplianceTemplate1);
            this.Name = "frmApplianceTemplate";
            this.Text = "Appliance Templates";
            this.Load += new System.EventHandler(this.frmApplianceTemplate_Load);
            this.ResumeLayout(false);
        }

        private ima.UserControls.ucApplianceTemplate ucApplianceTemplate1;
    }
}
