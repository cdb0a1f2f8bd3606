namespace ima
{
	partial class dlgVehicleInsuranceBonusClassifications
	{
		private pComponents.pLabel pLabel1;
		private pComponents.pTextBox pTextBox1;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehicleInsuranceBonusClassifications));
			this.pLabel1 = new pComponents.pLabel();
			this.pTextBox1 = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 64);
			this.pPanel1.Size = new System.Drawing.Size(356, 36);
			this.pPanel1.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(156, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Image0");
			this.imlGridMenu.Images.SetKeyName(1, "Image1");
			this.imlGridMenu.Images.SetKeyName(2, "Image2");
			this.imlGridMenu.Images.SetKeyName(3, "Image3");
			this.imlGridMenu.Images.SetKeyName(4, "Image4");
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 9);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(330, 15);
			this.pLabel1.TabIndex = 5;
			this.pLabel1.Text = "Naziv";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pTextBox1
			// 
			this.pTextBox1.BackColor = System.Drawing.Color.White;
			this.pTextBox1.DefaultValue = double.NaN;
			this.pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.Location = new System.Drawing.Point(12, 27);
			this.pTextBox1.MaxLength = 225;
			this.pTextBox1.Name = "pTextBox1";
			this.pTextBox1.pColor = System.Drawing.Color.White;
			this.pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextBox1.pText1 = "";
			this.pTextBox1.pText2 = "";
			this.pTextBox1.pText3 = "";
			this.pTextBox1.pType = TEditType.etText;
			this.pTextBox1.Size = new System.Drawing.Size(330, 22);
			this.pTextBox1.TabIndex = 0;
			this.pTextBox1.Value = "";
			// 
			// dlgVehicleInsuranceBonusClassifications
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(356, 100);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.pTextBox1);
			this.Name = "dlgVehicleInsuranceBonusClassifications";
			this.Text = "Naziv";
			this.Click += new System.EventHandler(this.dlgVehicleInsuranceBonusClassifications_Click);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pTextBox1, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
