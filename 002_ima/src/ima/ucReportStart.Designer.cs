namespace ima
{
	partial class ucReportStart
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
			this.pToolButton1 = new pComponents.pToolButton();
			this.pPanel1 = new pComponents.pPanel();
			this.lblExplain = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pToolButton1
			// 
			this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.pToolButton1.Checked = false;
			this.pToolButton1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pToolButton1.Down = false;
			this.pToolButton1.FlatAppearance.BorderSize = 0;
			this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.pToolButton1.FormNameToStart = "";
			this.pToolButton1.Image = global::ima.Properties.Resources.Printer;
			this.pToolButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pToolButton1.Location = new System.Drawing.Point(0, 0);
			this.pToolButton1.Name = "pToolButton1";
			this.pToolButton1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.pToolButton1.RightName = "";
			this.pToolButton1.Size = new System.Drawing.Size(150, 30);
			this.pToolButton1.TabIndex = 0;
			this.pToolButton1.Text = "";
			this.pToolButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pToolButton1.UseVisualStyleBackColor = true;
			this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.lblExplain);
			this.pPanel1.Controls.Add(this.pToolButton1);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.Gradient = true;
			this.pPanel1.GradientEndColor = System.Drawing.Color.WhiteSmoke;
			this.pPanel1.GradientStartColor = System.Drawing.Color.Lavender;
			this.pPanel1.Location = new System.Drawing.Point(0, 0);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Size = new System.Drawing.Size(1008, 30);
			this.pPanel1.TabIndex = 2;
			// 
			// lblExplain
			// 
			this.lblExplain.BackColor = System.Drawing.Color.Transparent;
			this.lblExplain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblExplain.ForeColor = System.Drawing.Color.DimGray;
			this.lblExplain.Int1 = 0;
			this.lblExplain.Location = new System.Drawing.Point(150, 0);
			this.lblExplain.Name = "lblExplain";
			this.lblExplain.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lblExplain.pText1 = "";
			this.lblExplain.pText2 = "";
			this.lblExplain.pText3 = "";
			this.lblExplain.Size = new System.Drawing.Size(858, 30);
			this.lblExplain.TabIndex = 2;
			this.lblExplain.Text = "";
			this.lblExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExplain.UseCompatibleTextRendering = true;
			this.lblExplain.Visible = false;
			// 
			// ucReportStart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pPanel1);
			this.Name = "ucReportStart";
			this.Size = new System.Drawing.Size(1008, 30);
			this.pPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private pComponents.pToolButton pToolButton1;
		private pComponents.pPanel pPanel1;
		public pComponents.pLabel lblExplain;
	}
}
