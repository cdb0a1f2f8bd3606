namespace ima
{
	using System;
	using System.Windows.Forms;

	using MySql.Data.MySqlClient;

	using DatabaseUtils;
	using Utils;
	using Utils.Definitions;

	/// <summary>
	/// The e-invoices that one user sent in a period, opened from the selected row of
	/// frme_invoice_statistics: each send with its time, its recipient and its error state.
	/// </summary>
	public class dlgDisplayEInvoices : Repository.dlgBase
	{
		pComponents.pDBGridViewSpecial_Ima2 grd;
		System.ComponentModel.IContainer components = null;

		public dlgDisplayEInvoices()
		{
			InitializeComponent();
			grd.Language = pLanguageClass.lngMain;
		}

		/// <summary>
		/// user is the display name of the sender; dateFrom and dateTo bound the send time as in
		/// the statistics. Returns 0, or -1 after logging when the sends cannot be read.
		/// </summary>
		public int Setup(string user, int dateFrom, int dateTo)
		{
			Text = user;
			TDataSetStruct ds = DBUtils.GetDataSet(@"select concat(date_format(sent_time, '%d.%m.%Y'),' ',date_format(sent_time, '%H:%i:%S')) as Dolg_id
						, t_client_sent_to.name as Komu
						, is_e_error as E_OK
						, e_error_code as E_CODE
						, error_text as E_MESSAGE
							from t_client_sent_to
							JOIN cons_user ON cons_user.pk = t_client_sent_to.cons_user_pk
							WHERE cons_user.display_name = ?user
							and convert(date(sent_time), decimal(15)) >= ?dateFrom and convert(date(sent_time), decimal(15)) <= ?dateTo
							order by sent_time",
				new MySqlParameter[] { DBUtils.GetDBParamString("?user", user), DBUtils.GetDBParamInt32("?dateFrom", dateFrom), DBUtils.GetDBParamInt32("?dateTo", dateTo) });
			if (ds.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("dlgDisplayEInvoices.Setup. " + ds.BasePackage.LogMessage);
				return -1;
			}
			grd.Setup(ds.dataSet, "", GV.gv.UserData.HeadersMultiline);
			return 0;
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
			// dlgDisplayEInvoices
			// 
			this.ClientSize = new System.Drawing.Size(694, 437);
			this.Controls.Add(this.grd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgDisplayEInvoices";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grd, 0);
			this.pPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
