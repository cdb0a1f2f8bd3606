using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
	/// <summary>
	/// Shows the journal lines whose VAT does not match (the caller fills grdLinesNew) before a VAT
	/// report is made: OK goes on with the report, Cancel stops it.
	/// </summary>
	public class dlgInvoiceVatVjDifference : Repository.dlgBase
	{
		public pComponents.pDBGridViewSpecial_Ima2 grdLinesNew;
		private System.ComponentModel.IContainer components = null;

		public dlgInvoiceVatVjDifference()
		{
			InitializeComponent();
			grdLinesNew.Language = pLanguageClass.lngMain;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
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
			this.grdLinesNew = new pComponents.pDBGridViewSpecial_Ima2();
			((System.ComponentModel.ISupportInitialize)(this.grdLinesNew)).BeginInit();
			this.SuspendLayout();
			// 
			// grdLinesNew
			// 
			this.grdLinesNew.AllowUserToAddRows = false;
			this.grdLinesNew.AllowUserToDeleteRows = false;
			this.grdLinesNew.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLinesNew.GridSettings = this.grs;
			this.grdLinesNew.Name = "grdLinesNew";
			this.grdLinesNew.ReadOnly = true;
			this.grdLinesNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdLinesNew.TabIndex = 0;
			// 
			// dlgInvoiceVatVjDifference
			// 
			this.ClientSize = new System.Drawing.Size(700, 420);
			this.Controls.Add(this.grdLinesNew);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgInvoiceVatVjDifference";
			this.Text = "VAT differences";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.Controls.SetChildIndex(this.grdLinesNew, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdLinesNew)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
