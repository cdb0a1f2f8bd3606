namespace ima
{
	partial class dlgAppliance
	{
		private pComponents.pLabel lblTitle;
		private pComponents.pTextBox tFdatetime;
		private pComponents.pPanel pPanelFields;
		private pComponents.pPanel pTableLayoutPanel1;
		private pComponents.pLabel lblFields;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (dlgAppliance));
			this.lblTitle = new pComponents.pLabel ();
			this.tFdatetime = new pComponents.pTextBox ();
			this.pPanelFields = new pComponents.pPanel ();
			this.pTableLayoutPanel1 = new pComponents.pPanel ();
			this.lblFields = new pComponents.pLabel ();
			this.pPanel1.SuspendLayout ();
			this.pPanel3.SuspendLayout ();
			this.pPanelFields.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point (0, 476);
			this.pPanel1.Size = new System.Drawing.Size (570, 36);
			this.pPanel1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler (this.BtnOk_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point (370, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject ("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName (0, "Image0");
			this.imlGridMenu.Images.SetKeyName (1, "Image1");
			this.imlGridMenu.Images.SetKeyName (2, "Image2");
			this.imlGridMenu.Images.SetKeyName (3, "Image3");
			this.imlGridMenu.Images.SetKeyName (4, "Image4");
			// 
			// lblTitle
			// 
			this.lblTitle.Int1 = 0;
			this.lblTitle.Location = new System.Drawing.Point (10, 13);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.pText1 = "";
			this.lblTitle.pText2 = "";
			this.lblTitle.pText3 = "";
			this.lblTitle.Size = new System.Drawing.Size (330, 15);
			this.lblTitle.TabIndex = 13;
			this.lblTitle.Text = "ID";
			this.lblTitle.UseCompatibleTextRendering = true;
			// 
			// tFdatetime
			// 
			this.tFdatetime.BackColor = System.Drawing.Color.White;
			this.tFdatetime.DefaultValue = double.NaN;
			this.tFdatetime.Font = new System.Drawing.Font ("Tahoma", 9F);
			this.tFdatetime.Location = new System.Drawing.Point (10, 31);
			this.tFdatetime.MaxLength = 255;
			this.tFdatetime.Name = "tFdatetime";
			this.tFdatetime.pColor = System.Drawing.Color.White;
			this.tFdatetime.pFont = new System.Drawing.Font ("Tahoma", 9F);
			this.tFdatetime.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tFdatetime.pNegativeFont = new System.Drawing.Font ("Tahoma", 9F);
			this.tFdatetime.pReadOnlyColor = System.Drawing.Color.FromArgb (236, 233, 216);
			this.tFdatetime.pReadOnlyFont = new System.Drawing.Font ("Tahoma", 9F);
			this.tFdatetime.pText1 = "";
			this.tFdatetime.pText2 = "";
			this.tFdatetime.pText3 = "";
			this.tFdatetime.pType = TEditType.etText;
			this.tFdatetime.Size = new System.Drawing.Size (548, 22);
			this.tFdatetime.TabIndex = 0;
			this.tFdatetime.Value = "";
			// 
			// pPanelFields
			// 
			this.pPanelFields.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pPanelFields.AutoScroll = true;
			this.pPanelFields.AutoSize = true;
			this.pPanelFields.BackColor = System.Drawing.Color.Transparent;
			this.pPanelFields.Controls.Add (this.pTableLayoutPanel1);
			this.pPanelFields.GradientEndColor = System.Drawing.Color.FromArgb (176, 201, 255);
			this.pPanelFields.GradientStartColor = System.Drawing.Color.FromArgb (210, 230, 255);
			this.pPanelFields.Location = new System.Drawing.Point (10, 84);
			this.pPanelFields.Name = "pPanelFields";
			this.pPanelFields.Size = new System.Drawing.Size (548, 385);
			this.pPanelFields.TabIndex = 1;
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.AutoSize = true;
			this.pTableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTableLayoutPanel1.GradientEndColor = System.Drawing.Color.FromArgb (176, 201, 255);
			this.pTableLayoutPanel1.GradientStartColor = System.Drawing.Color.FromArgb (210, 230, 255);
			this.pTableLayoutPanel1.Location = new System.Drawing.Point (0, 0);
			this.pTableLayoutPanel1.Margin = new System.Windows.Forms.Padding (6, 3, 6, 3);
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.Size = new System.Drawing.Size (548, 0);
			this.pTableLayoutPanel1.TabIndex = 1;
			// 
			// lblFields
			// 
			this.lblFields.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFields.ForeColor = System.Drawing.Color.Gray;
			this.lblFields.Int1 = 0;
			this.lblFields.Location = new System.Drawing.Point (10, 60);
			this.lblFields.Margin = new System.Windows.Forms.Padding (0);
			this.lblFields.Name = "lblFields";
			this.lblFields.Padding = new System.Windows.Forms.Padding (5, 0, 0, 0);
			this.lblFields.pText1 = "";
			this.lblFields.pText2 = "";
			this.lblFields.pText3 = "";
			this.lblFields.Size = new System.Drawing.Size (203, 17);
			this.lblFields.TabIndex = 32;
			this.lblFields.Tag = "fields";
			this.lblFields.Text = "Fields";
			this.lblFields.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFields.UseCompatibleTextRendering = true;
			// 
			// dlgAppliance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (570, 512);
			this.ControlBox = true;
			this.Controls.Add (this.lblFields);
			this.Controls.Add (this.pPanelFields);
			this.Controls.Add (this.lblTitle);
			this.Controls.Add (this.tFdatetime);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgAppliance";
			this.SaveSettings = true;
			this.Text = "ID";
			this.Load += new System.EventHandler (this.dlgAppliance_Load);
			this.Controls.SetChildIndex (this.tFdatetime, 0);
			this.Controls.SetChildIndex (this.lblTitle, 0);
			this.Controls.SetChildIndex (this.pPanel1, 0);
			this.Controls.SetChildIndex (this.pPanelFields, 0);
			this.Controls.SetChildIndex (this.lblFields, 0);
			this.pPanel1.ResumeLayout (false);
			this.pPanel3.ResumeLayout (false);
			this.pPanelFields.ResumeLayout (false);
			this.pPanelFields.PerformLayout ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}
}
