using System.Windows.Forms;

namespace ima
{
	public class dlgGetDateForCashregister : Repository.dlgBase
    {
        public pComponents.pSpecialDateTimePicker dtp;
		private System.ComponentModel.IContainer components = null;

		public dlgGetDateForCashregister() 
		{
			InitializeComponent();
		}

        void btnOK_Click(object sender, System.EventArgs e)
        {
            if (dtp.Value == -1)
            {
                DialogResult dlgResult = Utils.gf.pMessage(Properties.Resources._You_must_fill_in_a_valid_date_, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtp.Focus();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }


        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGetDateForCashregister));
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 73);
            this.pPanel1.Size = new System.Drawing.Size(337, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(137, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(29, 29);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(156, 22);
            this.dtp.TabIndex = 1;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // dlgGetDateForCashregister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 109);
            this.ControlBox = true;
            this.Controls.Add(this.dtp);
            this.Name = "dlgGetDateForCashregister";
            this.Text = "Please select a errors pertaining to date";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
