namespace ima
{
    partial class frmScreenSaver
    {
        public ucFractal ucFractal1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFractal1 = new ucFractal();
            this.SuspendLayout();
            // 
            // ucFractal1
            // 
            this.ucFractal1.BackColor = System.Drawing.Color.Black;
            this.ucFractal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFractal1.Location = new System.Drawing.Point(0, 0);
            this.ucFractal1.Name = "ucFractal1";
            this.ucFractal1.Size = new System.Drawing.Size(717, 405);
            this.ucFractal1.TabIndex = 0;
            // 
            // frmScreenSaver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(717, 405);
            this.ControlBox = false;
            this.Controls.Add(this.ucFractal1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmScreenSaver";
            this.Text = "frmScreenSaver";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScreenSaver_FormClosing);
            this.Load += new System.EventHandler(this.frmScreenSaver_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
