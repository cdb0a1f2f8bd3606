/*
 * Shows a FastReport presence report in the inherited preview dialog, using a caller-supplied
 * DataSet plus year, month and day-count values. Callers set the public fields, then call Setup,
 * which runs the same path as the fetch button. Holding Ctrl while fetching opens the report
 * designer behind a password dialog instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using Repository;
namespace ima
{
	public class dlgReppresenceManagementInterval : dlgRepPreview
	{
		public int Year;
		public string Month;
		public int NrOfDays;
		private pComponents.pButton btnGetReport;
		public DataSet dsPresence = null;
		private System.ComponentModel.IContainer components = null;
		public dlgReppresenceManagementInterval()
		{
			InitializeComponent();
		}
		public void Setup()
		{
			// Null sender and args are fine because the handler reads neither.
			btnGetReport_Click(null, null);
		}
		void btnGetReport_Click(object sender, EventArgs e)
		{
			dlgLoadDataMsg _dlgLoadDataMsg = new dlgLoadDataMsg();
			try
			{
				_dlgLoadDataMsg.Show();
				_dlgLoadDataMsg.Refresh();
				Report _rep = new Report();
				// Binding reppreview makes Show render into the embedded preview control.
				_rep.Preview = reppreview;
				_rep.Load(Functions.ReportPath() + "/ima/presence_managements_interval.frx");
				// Register DataSets and/or DataTables
				_rep.RegisterData(dsPresence);
				// Setting report parameters...
				_rep.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
				// ...år
				_rep.SetParameterValue("Year", Year.ToString());
				// ...månad
				_rep.SetParameterValue("Month", Month);
				_rep.SetParameterValue("NrOfDays", NrOfDays);
				// Close message…
				_dlgLoadDataMsg.Close();
				// Show report
				if (Control.ModifierKeys == Keys.Control)
				{
					dlgReportPassword _dlgReportPassword = new dlgReportPassword();
					_dlgReportPassword.ShowDialog();
					if (_dlgReportPassword.DialogResult == DialogResult.OK)
					{
						_rep.Design();
					}
				}
				else
				{
					_rep.Show();
				}
			}
			finally
			{
				// Disposing here removes the loading message even when loading or showing the
				// report throws.
				_dlgLoadDataMsg.Dispose();
			}
		}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReppresenceManagementInterval));
			this.btnGetReport = new pComponents.pButton();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new Point(313, 0);
			this.reppreview.Size = new Size(597, 594);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.btnGetReport);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnGetReport, 0);
			// 
			// as1
			// 
			this.as1.Size = new Size(23, 594);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new Point(24, 30);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "image0");
			this.imlGridMenu.Images.SetKeyName(1, "image1");
			this.imlGridMenu.Images.SetKeyName(2, "image2");
			this.imlGridMenu.Images.SetKeyName(3, "image3");
			this.imlGridMenu.Images.SetKeyName(4, "image4");
			// 
			// btnGetReport
			// 
			this.btnGetReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnGetReport.ForeColor = Color.DimGray;
			this.btnGetReport.Location = new Point(181, 70);
			this.btnGetReport.Name = "btnGetReport";
			this.btnGetReport.Size = new Size(100, 27);
			this.btnGetReport.TabIndex = 43;
			this.btnGetReport.Text = "Hämta";
			this.btnGetReport.UseVisualStyleBackColor = true;
			this.btnGetReport.Click += new EventHandler(this.btnGetReport_Click);
			// 
			// dlgReppresenceManagementInterval
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(933, 630);
			this.Name = "dlgReppresenceManagementInterval";
			this.Text = "Närvaro";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
