namespace ima.UserControls
{
    partial class ucHotelTimeLineMessage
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
            this.lblMiddle = new pComponents.pLabel();
            this.SuspendLayout();
            // 
            // lblMiddle
            // 
            this.lblMiddle.BackColor = System.Drawing.Color.Transparent;
            this.lblMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMiddle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiddle.ForeColor = System.Drawing.Color.White;
            this.lblMiddle.Int1 = 0;
            this.lblMiddle.Location = new System.Drawing.Point(0, 0);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 5);
            this.lblMiddle.pText1 = "";
            this.lblMiddle.pText2 = "";
            this.lblMiddle.pText3 = "";
            this.lblMiddle.Size = new System.Drawing.Size(575, 46);
            this.lblMiddle.TabIndex = 2;
            this.lblMiddle.Text = "";
            this.lblMiddle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMiddle.UseCompatibleTextRendering = true;
            this.lblMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.lblMiddle_Paint);
            this.lblMiddle.DoubleClick += new System.EventHandler(this.lblMiddle_DoubleClick);
            // 
            // ucHotelTimeLineMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.lblMiddle);
            this.Name = "ucHotelTimeLineMessage";
            this.Size = new System.Drawing.Size(575, 46);
            this.Resize += new System.EventHandler(this.ucText_Resize);
            this.ResumeLayout(false);

        }

        public pComponents.pLabel lblMiddle;
    }
}
