namespace ima
{
    partial class dlgSplash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSplash));
            this.lblVersion = new pComponents.pLabel();
            this.pnlBottom = new pComponents.pPanel();
            this.pnlLine = new pComponents.pPanel();
            this.lblOp = new pComponents.pLabel();
            this.pi_splash = new pComponents.pPictureBox();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pi_splash)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblVersion.Int1 = 0;
            this.lblVersion.Location = new System.Drawing.Point(197, 220);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.pText1 = "";
            this.lblVersion.pText2 = "";
            this.lblVersion.pText3 = "";
            this.lblVersion.Size = new System.Drawing.Size(191, 38);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.UseCompatibleTextRendering = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlLine);
            this.pnlBottom.Controls.Add(this.lblOp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBottom.Location = new System.Drawing.Point(0, 261);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(400, 23);
            this.pnlBottom.TabIndex = 4;
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLine.Location = new System.Drawing.Point(0, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(400, 1);
            this.pnlLine.TabIndex = 3;
            // 
            // lblOp
            // 
            this.lblOp.BackColor = System.Drawing.Color.Transparent;
            this.lblOp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOp.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblOp.Int1 = 0;
            this.lblOp.Location = new System.Drawing.Point(3, 5);
            this.lblOp.Name = "lblOp";
            this.lblOp.pText1 = "";
            this.lblOp.pText2 = "";
            this.lblOp.pText3 = "";
            this.lblOp.Size = new System.Drawing.Size(295, 14);
            this.lblOp.TabIndex = 2;
            this.lblOp.Text = "lblVersion";
            this.lblOp.UseCompatibleTextRendering = true;
            // 
            // pi_splash
            // 
            this.pi_splash.BackColor = System.Drawing.Color.White;
            this.pi_splash.Image = Properties.Resources.splash;
            this.pi_splash.Location = new System.Drawing.Point(0, 0);
            this.pi_splash.Name = "pi_splash";
            this.pi_splash.Size = new System.Drawing.Size(400, 262);
            this.pi_splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pi_splash.TabIndex = 3;
            this.pi_splash.TabStop = false;
            // 
            // dlgSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(81)))), ((int)(((byte)(144)))));
            this.ClientSize = new System.Drawing.Size(400, 284);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pi_splash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dlgSplash";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.dlgSplash_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pi_splash)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public pComponents.pLabel lblOp;
        private pComponents.pPictureBox pi_splash;
        private pComponents.pPanel pnlBottom;
        private pComponents.pPanel pnlLine;
        private pComponents.pLabel lblVersion;
    }
}
