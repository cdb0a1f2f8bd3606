/*
 * Hosts launcher controls on a child form, where each button click runs a handler that creates one
 * report dialog, calls Setup, shows it modally and disposes it. Which handler a control calls is
 * set only in InitializeComponent, and the handler numbers do not match the control numbers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;

using ima.Financial.GeneralLedger;
using Repository;

namespace ima
{
	/// <summary>
	/// Summary description for fmRepVatLists.
	/// </summary>
	public class frmRepVatLists : Repository.frmChildBase
	{
		private ucReportStart ucReportStart1;
		private ucReportStart ucReportStart2;
		private ucReportStart ucReportStart3;
		private ucReportStart ucReportStart4;
				
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructor
		public frmRepVatLists() : base()
		{
			InitializeComponent();
		}
		#endregion

		#region Events

		#region Gomb események
		/// <summary>
		/// Setup runs before ShowDialog so the dialog is prepared when it appears, and Dispose is
		/// called afterwards because a form shown modally is not disposed when it closes.
		/// </summary>
		private void ucReportStart1_OnButtonClicked( object Sender )
		{
			dlgRepVATList repdlg = new dlgRepVATList();
			repdlg.Setup();
			repdlg.ShowDialog();
			repdlg.Dispose();
		}

		private void ucReportStart2_OnButtonClicked( object Sender )
		{
			dlgRepVatYear repdlg = new dlgRepVatYear();
			repdlg.Setup();
			DialogResult dlgResult = repdlg.ShowDialog();
			repdlg.Dispose();
		}

		private void ucReportStart3_OnButtonClicked( object Sender )
		{
			dlgRepVatListFromJournal repdlg = new dlgRepVatListFromJournal();
			repdlg.Setup();
			DialogResult dlgResult = repdlg.ShowDialog();
			repdlg.Dispose();
		}

		private void ucReportStart4_OnButtonClicked( object Sender )
		{
			dlgRepVatYearFromJournal repdlg = new dlgRepVatYearFromJournal();
			repdlg.Setup();
			DialogResult dlgResult = repdlg.ShowDialog();
			repdlg.Dispose();
		}

		private void ucReportStart5_OnButtonClicked( object Sender )
		{
			ima.Financial.GeneralLedger.dlgRepInverseVatVtsz repdlg = new ima.Financial.GeneralLedger.dlgRepInverseVatVtsz();
			repdlg.Setup();
			repdlg.ShowDialog();
			repdlg.Dispose();
		}
		#endregion

		#endregion

		#region Form elemei

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal, while the base call runs in
			// both cases.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Creates four launchers, stacks three visible ones in one column and hides the third,
		/// then subscribes each to an offset handler, for example launcher 1 to the handler
		/// numbered 4.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepVatLists));
			this.ucReportStart1 = new ucReportStart();
			this.ucReportStart2 = new ucReportStart();
			this.ucReportStart3 = new ucReportStart();
			this.ucReportStart4 = new ucReportStart();
			this.SuspendLayout();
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
			// ucReportStart1
			// 
			this.ucReportStart1.ButtonForeColor = System.Drawing.Color.Empty;
			this.ucReportStart1.ButtonText = "\u00c1FA bevall\u00e1s adatok";
			this.ucReportStart1.ButtonWidth = 360;
			this.ucReportStart1.LabelText = "\u00c1FA bevall\u00e1s adatok";
			this.ucReportStart1.Location = new System.Drawing.Point(12, 48);
			this.ucReportStart1.Name = "ucReportStart1";
			this.ucReportStart1.Size = new System.Drawing.Size(392, 30);
			this.ucReportStart1.TabIndex = 13;
			this.ucReportStart1.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReportStart4_OnButtonClicked);
			// 
			// ucReportStart2
			// 
			this.ucReportStart2.ButtonForeColor = System.Drawing.Color.Empty;
			this.ucReportStart2.ButtonText = "ÁFA könyv";
			this.ucReportStart2.ButtonWidth = 360;
			this.ucReportStart2.LabelText = "ÁFA könyv";
			this.ucReportStart2.Location = new System.Drawing.Point(12, 12);
			this.ucReportStart2.Name = "ucReportStart2";
			this.ucReportStart2.Size = new System.Drawing.Size(392, 30);
			this.ucReportStart2.TabIndex = 12;
			this.ucReportStart2.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReportStart3_OnButtonClicked);
			// 
			// ucReportStart3
			// 
			this.ucReportStart3.ButtonForeColor = System.Drawing.Color.Empty;
			this.ucReportStart3.ButtonText = "\u00c1FA bevall\u00e1s adatok";
			this.ucReportStart3.ButtonWidth = 360;
			this.ucReportStart3.LabelText = "\u00c1FA bevall\u00e1s adatok";
			this.ucReportStart3.Location = new System.Drawing.Point(497, 84);
			this.ucReportStart3.Name = "ucReportStart3";
			this.ucReportStart3.Size = new System.Drawing.Size(392, 30);
			this.ucReportStart3.TabIndex = 11;
			this.ucReportStart3.Visible = false;
			this.ucReportStart3.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReportStart2_OnButtonClicked);
			// 
			// ucReportStart4
			// 
			this.ucReportStart4.ButtonForeColor = System.Drawing.Color.Empty;
			this.ucReportStart4.ButtonText = "ÁFA könyv és bevallás";
			this.ucReportStart4.ButtonWidth = 360;
			this.ucReportStart4.LabelText = "ÁFA könyv és bevallás";
			this.ucReportStart4.Location = new System.Drawing.Point(12, 84);
			this.ucReportStart4.Name = "ucReportStart4";
			this.ucReportStart4.Size = new System.Drawing.Size(392, 30);
			this.ucReportStart4.TabIndex = 14;
			this.ucReportStart4.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReportStart5_OnButtonClicked);
			// 
			// frmRepVatLists
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(964, 667);
			this.Controls.Add(this.ucReportStart4);
			this.Controls.Add(this.ucReportStart1);
			this.Controls.Add(this.ucReportStart2);
			this.Controls.Add(this.ucReportStart3);
			this.Name = "frmRepVatLists";
			this.Text = "ÁFA könyv és bevallás";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
