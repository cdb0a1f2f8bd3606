namespace ima.UserControls
{
    partial class ucHotelTimeLineItem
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
            this.pPanel1 = new pComponents.pPanel();
            this.pGrayPanel2 = new pComponents.pPanel();
            this.lblLocation = new pComponents.pLabel();
            this.pContextMenuStrip1 = new pComponents.pContextMenuStrip();
            this.reportCountOfferedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editeventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMiddle = new pComponents.pLabel();
            this.lblRight = new pComponents.pLabel();
            this.lblLeft = new pComponents.pLabel();
            this.pGrayPanel2.SuspendLayout();
            this.pContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.LimeGreen;
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 41);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(575, 5);
            this.pPanel1.TabIndex = 3;
            // 
            // pGrayPanel2
            // 
            this.pGrayPanel2.AutoSize = true;
            this.pGrayPanel2.Controls.Add(this.lblLocation);
            this.pGrayPanel2.Controls.Add(this.lblMiddle);
            this.pGrayPanel2.Controls.Add(this.lblRight);
            this.pGrayPanel2.Controls.Add(this.lblLeft);
            this.pGrayPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGrayPanel2.Gradient = true;
            this.pGrayPanel2.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pGrayPanel2.GradientEndColor = System.Drawing.Color.Gray;
            this.pGrayPanel2.GradientStartColor = System.Drawing.Color.Silver;
            this.pGrayPanel2.Location = new System.Drawing.Point(0, 0);
            this.pGrayPanel2.Name = "pGrayPanel2";
            this.pGrayPanel2.Size = new System.Drawing.Size(575, 46);
            this.pGrayPanel2.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.ContextMenuStrip = this.pContextMenuStrip1;
            this.lblLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.White;
            this.lblLocation.Int1 = 0;
            this.lblLocation.Location = new System.Drawing.Point(15, 16);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Padding = new System.Windows.Forms.Padding(5, 2, 5, 5);
            this.lblLocation.pText1 = "";
            this.lblLocation.pText2 = "";
            this.lblLocation.pText3 = "";
            this.lblLocation.Size = new System.Drawing.Size(545, 20);
            this.lblLocation.TabIndex = 1;
            this.lblLocation.Text = "label";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocation.UseCompatibleTextRendering = true;
            this.lblLocation.Paint += new System.Windows.Forms.PaintEventHandler(this.lblLocation_Paint);
            this.lblLocation.DoubleClick += new System.EventHandler(this.lblLocation_DoubleClick);
            // 
            // pContextMenuStrip1
            // 
            this.pContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportCountOfferedToolStripMenuItem,
            this.editeventToolStripMenuItem,
            this.printToolStripMenuItem});
            this.pContextMenuStrip1.Name = "pContextMenuStrip1";
            this.pContextMenuStrip1.Size = new System.Drawing.Size(177, 92);
            this.pContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.pContextMenuStrip1_Opening);
            // 
            // reportCountOfferedToolStripMenuItem
            // 
            this.reportCountOfferedToolStripMenuItem.Name = "reportCountOfferedToolStripMenuItem";
            this.reportCountOfferedToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.reportCountOfferedToolStripMenuItem.Text = "Report count offered";
            this.reportCountOfferedToolStripMenuItem.Click += new System.EventHandler(this.pLabel4_Click);
            // 
            // editeventToolStripMenuItem
            // 
            this.editeventToolStripMenuItem.Name = "editeventToolStripMenuItem";
            this.editeventToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.editeventToolStripMenuItem.Text = "Edit event";
            this.editeventToolStripMenuItem.Click += new System.EventHandler(this.editeventToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.printToolStripMenuItem.Text = "Goods to deliver";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // lblMiddle
            // 
            this.lblMiddle.BackColor = System.Drawing.Color.Transparent;
            this.lblMiddle.ContextMenuStrip = this.pContextMenuStrip1;
            this.lblMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMiddle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiddle.ForeColor = System.Drawing.Color.White;
            this.lblMiddle.Int1 = 0;
            this.lblMiddle.Location = new System.Drawing.Point(15, 0);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Padding = new System.Windows.Forms.Padding(5, 5, 5, 2);
            this.lblMiddle.pText1 = "";
            this.lblMiddle.pText2 = "";
            this.lblMiddle.pText3 = "";
            this.lblMiddle.Size = new System.Drawing.Size(545, 16);
            this.lblMiddle.TabIndex = 0;
            this.lblMiddle.Text = "label";
            this.lblMiddle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMiddle.UseCompatibleTextRendering = true;
            this.lblMiddle.Click += new System.EventHandler(this.lblMiddle_Click);
            this.lblMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.lblMiddle_Paint);
            this.lblMiddle.DoubleClick += new System.EventHandler(this.lblLocation_DoubleClick);
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.BackColor = System.Drawing.Color.Transparent;
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRight.ForeColor = System.Drawing.Color.White;
            this.lblRight.Int1 = 0;
            this.lblRight.Location = new System.Drawing.Point(560, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.pText1 = "";
            this.lblRight.pText2 = "";
            this.lblRight.pText3 = "";
            this.lblRight.Size = new System.Drawing.Size(15, 17);
            this.lblRight.TabIndex = 0;
            this.lblRight.Text = ">";
            this.lblRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRight.UseCompatibleTextRendering = true;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeft.ForeColor = System.Drawing.Color.White;
            this.lblLeft.Int1 = 0;
            this.lblLeft.Location = new System.Drawing.Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.pText1 = "";
            this.lblLeft.pText2 = "";
            this.lblLeft.pText3 = "";
            this.lblLeft.Size = new System.Drawing.Size(15, 17);
            this.lblLeft.TabIndex = 0;
            this.lblLeft.Text = "<";
            this.lblLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeft.UseCompatibleTextRendering = true;
            // 
            // ucHotelTimeLineItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pGrayPanel2);
            this.Name = "ucHotelTimeLineItem";
            this.Size = new System.Drawing.Size(575, 46);
            this.Resize += new System.EventHandler(this.ucHotelTimeLineItem_Resize);
            this.pGrayPanel2.ResumeLayout(false);
            this.pGrayPanel2.PerformLayout();
            this.pContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pContextMenuStrip pContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reportCountOfferedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editeventToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        public pComponents.pLabel lblLeft;
        public pComponents.pLabel lblRight;
        public pComponents.pLabel lblMiddle;
        public pComponents.pLabel lblLocation;
        private pComponents.pPanel pGrayPanel2;
        private pComponents.pPanel pPanel1;
    }
}
