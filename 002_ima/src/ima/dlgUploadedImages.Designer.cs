namespace ima
{
    partial class dlgUploadedImages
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUploadedImages));
            this.ucUploadedPhotos1 = new ucUploadedPhotos();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            // ucUploadedPhotos1
            // 
            this.ucUploadedPhotos1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUploadedPhotos1.Location = new System.Drawing.Point(0, 0);
            this.ucUploadedPhotos1.Name = "ucUploadedPhotos1";
            this.ucUploadedPhotos1.Size = new System.Drawing.Size(668, 447);
            this.ucUploadedPhotos1.TabIndex = 1;
            // 
            // dlgUploadedImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.ucUploadedPhotos1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgUploadedImages";
            this.SaveSettings = true;
            this.Text = "Uploaded images";
            this.Controls.SetChildIndex(this.ucUploadedPhotos1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ucUploadedPhotos ucUploadedPhotos1;
    }
}
