/*
 * Shows a resizable dialog whose only input is a multiline text box filling the client area. The
 * dialog focuses the box when loaded and ends with OK when the OK button is clicked. The caller
 * then reads the entered text from the public tbOwnObs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima.HotelEvents
{
	public class dlgHotelEventOwnObservation : Repository.dlgBase
	{
		public pComponents.pTextBox tbOwnObs;

		private System.ComponentModel.IContainer	components = null;

		public dlgHotelEventOwnObservation()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHotelEventOwnObservation));
            this.tbOwnObs = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.dlgHotelEventOwnObservation_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "locked_warning.png");
            this.imlGridMenu.Images.SetKeyName(1, "locked_but_not_owner.png");
            this.imlGridMenu.Images.SetKeyName(2, "locked.png");
            this.imlGridMenu.Images.SetKeyName(3, "question.png");
            this.imlGridMenu.Images.SetKeyName(4, "unlocked.png");
            // 
            // tbOwnObs
            // 
            this.tbOwnObs.AcceptsReturn = true;
            this.tbOwnObs.BackColor = System.Drawing.Color.White;
            this.tbOwnObs.DefaultValue = double.NaN;
            this.tbOwnObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOwnObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbOwnObs.Location = new System.Drawing.Point(0, 0);
            this.tbOwnObs.MaxLength = 0;
            this.tbOwnObs.Multiline = true;
            this.tbOwnObs.Name = "tbOwnObs";
            this.tbOwnObs.pColor = System.Drawing.Color.White;
            this.tbOwnObs.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbOwnObs.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbOwnObs.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbOwnObs.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbOwnObs.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbOwnObs.pText1 = "";
            this.tbOwnObs.pText2 = "";
            this.tbOwnObs.pText3 = "";
            this.tbOwnObs.pType = TEditType.etText;
            this.tbOwnObs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbOwnObs.Size = new System.Drawing.Size(668, 447);
            this.tbOwnObs.TabIndex = 0;
            this.tbOwnObs.Value = "";
            // 
            // dlgHotelEventOwnObservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.tbOwnObs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgHotelEventOwnObservation";
            this.SaveSettings = true;
            this.Text = "Vaš komentar";
            this.Load += new System.EventHandler(this.dlgHotelEventOwnObservation_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbOwnObs, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


		#region Events
		private void dlgHotelEventOwnObservation_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a dialog shown with ShowDialog.
			DialogResult = DialogResult.OK;
		}
		private void dlgHotelEventOwnObservation_Load(object sender, EventArgs e)
		{
            tbOwnObs.Focus();
		}

		#endregion
	}
}
