namespace ima.SalesAndPurchase
{
	using System.Data;
	using System.Windows.Forms;

	using Utils;

	/// <summary>
	/// The invoices an import left out, listed after the import's commit: frmInvoiceImportOther hands
	/// the rejected invoices with their reason, frmInvoiceImportPurchase the headers whose totals
	/// did not match. The rows are shown as the caller gives them.
	/// </summary>
	public class dlgInvoiceImportOther_InvoicesWithErrors : Repository.dlgBase
	{
		// Set by frmInvoiceImportPurchase for its purchase headers; no file of this part reads it.
		public bool is_ph = false;

		pComponents.pDBGridViewSpecial_Ima2 grd;
		System.ComponentModel.IContainer components = null;

		public dlgInvoiceImportOther_InvoicesWithErrors()
		{
			InitializeComponent();
			grd.Language = pLanguageClass.lngMain;
		}

		public void Setup(DataSet ds)
		{
			grd.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
		}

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
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Visible = false;
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = this.grs;
			this.grd.Name = "grd";
			this.grd.ReadOnly = true;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowExport = true;
			this.grd.TabIndex = 0;
			// 
			// dlgInvoiceImportOther_InvoicesWithErrors
			// 
			this.ClientSize = new System.Drawing.Size(694, 437);
			this.Controls.Add(this.grd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgInvoiceImportOther_InvoicesWithErrors";
			this.Text = "Invoices with errors";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grd, 0);
			this.pPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
