namespace ima
{
    partial class dlgUploadedDocs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUploadedDocs));
            this.ucUploadedFiles1 = new ucUploadedFiles();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Size = new System.Drawing.Size(805, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(605, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "menu_0.png");
            this.imlGridMenu.Images.SetKeyName(1, "menu_1.png");
            this.imlGridMenu.Images.SetKeyName(2, "menu_2.png");
            this.imlGridMenu.Images.SetKeyName(3, "menu_3.png");
            this.imlGridMenu.Images.SetKeyName(4, "menu_4.png");
            // 
            // ucUploadedFiles1
            // 
            this.ucUploadedFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUploadedFiles1.Location = new System.Drawing.Point(0, 0);
            this.ucUploadedFiles1.Name = "ucUploadedFiles1";
            this.ucUploadedFiles1.Size = new System.Drawing.Size(805, 447);
            this.ucUploadedFiles1.TabIndex = 1;
            this.ucUploadedFiles1.Load += new System.EventHandler(this.dlgUploadedDocs_Load);
            // 
            // dlgUploadedDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 483);
            this.ControlBox = true;
            this.Controls.Add(this.ucUploadedFiles1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgUploadedDocs";
            this.SaveSettings = true;
            this.Text = "Uploaded documents";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgUploadedDocs_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.ucUploadedFiles1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ucUploadedFiles ucUploadedFiles1;
    }
}
