/*
 * Shows two ucReportStart buttons. Each button opens its own modal report dialog: Setup, then
 * ShowDialog, then Dispose.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;

namespace ima
{
	public class frmControllingReports : frmChildBase
	{
		private ucReportStart ucReportStart1;
		private ucReportStart ucReportStart2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmControllingReports()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setup is called before ShowDialog, and Dispose after it, because a form shown modally is
		/// not disposed when it closes.
		/// </summary>
		private void ShowVatListReport(object sender)
		{
			dlgRepVATList dlg = new dlgRepVATList();
			dlg.Setup();
			dlg.ShowDialog();
			dlg.Dispose();
		}

		private void ShowVatYearReport(object sender)
		{
			dlgRepVatYear dlg = new dlgRepVatYear();
			dlg.Setup();
			DialogResult result = dlg.ShowDialog();
			dlg.Dispose();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ima.frmControllingReports));
			this.ucReportStart1 = new ima.ucReportStart();
			this.ucReportStart2 = new ima.ucReportStart();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "if_Bar_Chart_Negative_15158.png");
			this.imlGridMenu.Images.SetKeyName(1, "document_16x16.png");
			this.imlGridMenu.Images.SetKeyName(2, "printer_16x16.png");
			this.imlGridMenu.Images.SetKeyName(3, "search_16x16.png");
			this.imlGridMenu.Images.SetKeyName(4, "Clock_16x16.png");
			// 
			// ucReportStart1
			// 
			this.ucReportStart1.ButtonForeColor = Color.Empty;
			this.ucReportStart1.ButtonText = "Divszálék";
			this.ucReportStart1.ButtonWidth = 360;
			this.ucReportStart1.LabelText = "Divszálék";
			this.ucReportStart1.Location = new Point(12, 12);
			this.ucReportStart1.Name = "ucReportStart1";
			this.ucReportStart1.Size = new Size(457, 35);
			this.ucReportStart1.TabIndex = 4;
			this.ucReportStart1.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ShowVatListReport);
			// 
			// ucReportStart2
			// 
			this.ucReportStart2.ButtonForeColor = Color.Empty;
			this.ucReportStart2.ButtonText = "Divszálék éves";
			this.ucReportStart2.ButtonWidth = 360;
			this.ucReportStart2.LabelText = "Divszálék éves";
			this.ucReportStart2.Location = new Point(12, 53);
			this.ucReportStart2.Name = "ucReportStart2";
			this.ucReportStart2.Size = new Size(457, 35);
			this.ucReportStart2.TabIndex = 6;
			this.ucReportStart2.OnButtonClicked += new ima.ucReportStart.TButtonClicked(this.ShowVatYearReport);
			// 
			// frmControllingReports
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(908, 618);
			this.Controls.Add(this.ucReportStart2);
			this.Controls.Add(this.ucReportStart1);
			this.Name = "frmControllingReports";
			this.Text = "Egyéb";
			this.ResumeLayout(false);

		}
	}
}
