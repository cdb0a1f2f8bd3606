namespace ima
{
	partial class frmSalpurReports
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalpurReports));
            this.ucRVAT_Pkatal = new ima.ucReportStart();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "action_check.gif");
            this.imlGridMenu.Images.SetKeyName(1, "forward_enabled.gif");
            this.imlGridMenu.Images.SetKeyName(2, "disconnect.gif");
            this.imlGridMenu.Images.SetKeyName(3, "ok_green.gif");
            this.imlGridMenu.Images.SetKeyName(4, "arrow_check.gif");
            // 
            // ucRVAT_Pkatal
            // 
            this.ucRVAT_Pkatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ucRVAT_Pkatal.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucRVAT_Pkatal.ButtonText = "פנקס ליטול ";
            this.ucRVAT_Pkatal.ButtonWidth = 150;
            this.ucRVAT_Pkatal.LabelText = "פנקס ליטול ";
            this.ucRVAT_Pkatal.Location = new System.Drawing.Point(12, 12);
            this.ucRVAT_Pkatal.Name = "ucRVAT_Pkatal";
            this.ucRVAT_Pkatal.Size = new System.Drawing.Size(1101, 30);
            this.ucRVAT_Pkatal.TabIndex = 11;
            this.ucRVAT_Pkatal.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ucRVAT_Pkatal_OnButtonClicked);
            // 
            // frmSalpurReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 517);
            this.Controls.Add(this.ucRVAT_Pkatal);
            this.Name = "frmSalpurReports";
            this.Text = "דוחות חשבונות הכנסה (HE)";
            this.ResumeLayout(false);

		}

		#endregion

        private ucReportStart ucRVAT_Pkatal;
	}
}
