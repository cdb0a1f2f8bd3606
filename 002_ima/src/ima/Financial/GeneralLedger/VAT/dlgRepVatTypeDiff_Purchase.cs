/*
 * Lists every row of the rVatTypeDiff_Purchase view with each row's tax percentage for its
 * accounting date, and renders it through FastReport in the preview control inherited from the
 * base dialog. A click on the preview button or a call to Setup runs btnPreview_Click. It shows a
 * wait window, loads the data, and gives the report its data source and three parameters. It then
 * previews the report or, with Ctrl held and the password dialog accepted, opens the report
 * designer.
 */
using System;
using System.Windows.Forms;
using FastReport;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.Financial.GeneralLedger.VAT
{
	public class dlgRepVatTypeDiff_Purchase : Repository.dlgRepPreview
	{
		private pComponents.pButton btnPreview;
		private System.ComponentModel.IContainer components = null;

		public dlgRepVatTypeDiff_Purchase()
		{
			InitializeComponent();
		}

		public void Setup()
		{
			// Null sender and args are fine here because the handler never reads them.
			btnPreview_Click(null, null);
		}

		void btnPreview_Click(object sender, EventArgs e)
		{
			dlgLoadDataMsg frmLoadInfo = new dlgLoadDataMsg();
			try
			{
				frmLoadInfo.Show();
				// Refresh paints the wait window before the query blocks the UI thread.
				frmLoadInfo.Refresh();

				TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"
SELECT distinct
	rVatTypeDiff_Purchase.id_p_company,
	rVatTypeDiff_Purchase.accounted_at,
	rVatTypeDiff_Purchase.printed_at,
	rVatTypeDiff_Purchase.voucher_number,
	rVatTypeDiff_Purchase.voucher_series_code,
	rVatTypeDiff_Purchase.voucher_number_formatted,
	rVatTypeDiff_Purchase.tax_code,
	rVatTypeDiff_Purchase.tax_name,
	ISNULL(lTaxes.value, 0) AS tax_percentage_value,
	rVatTypeDiff_Purchase.net_amount,
	rVatTypeDiff_Purchase.vat_amount,
	rVatTypeDiff_Purchase.gross_amount,
	rVatTypeDiff_Purchase.tax_type,
	rVatTypeDiff_Purchase.id_p_tax_type,
	rVatTypeDiff_Purchase.id_pv_vat_type,
	rVatTypeDiff_Purchase.code
	--r.voucher_amount_net	
	--,r.voucher_amount_amortization
	--,r.voucher_amount_interest
	--,r.voucher_amount_rate
	--,r.voucher_amount_tax
	--,r.voucher_amount_vat
	--,r.voucher_amount_total
FROM
	rVatTypeDiff_Purchase

	OUTER APPLY 
	(
		SELECT
			[value]
		FROM
			dbo.finGetPercentageFromTax(rVatTypeDiff_Purchase.tax_code, rVatTypeDiff_Purchase.accounted_at, rVatTypeDiff_Purchase.accounted_at)
	) lTaxes
"));

			FastReport.Report rep = new FastReport.Report();
			rep.Preview = reppreview;

			rep.Load(Functions.ReportPath() + "FinancialGeneralLedger/VAT/rVatTypeDiff_Purchase.frx");
			// This name must match the data source that the .frx layout refers to.
			rep.RegisterData(ds.dataSet, "dsVatTypeDiff_Purchase");
			rep.SetParameterValue("showPrintDate", chbShowPrintedAtFromRepository.Checked);
			rep.SetParameterValue("Report_Type", "reportModel_Vat_Type_Diff_Purchase");
			rep.SetParameterValue("Report_Title", this.Text);

			frmLoadInfo.Close();

			if (Control.ModifierKeys == Keys.Control)
			{
				dlgReportPassword dlg2 = new dlgReportPassword();
				if (dlg2.ShowDialog() == DialogResult.OK)
				{
					rep.Design();
				}
			}
			else
			{
				rep.Show();
			}
			}
			finally
			{
				// This runs even when the query or the report load throws, so the wait window is
				// always released.
				frmLoadInfo.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVatTypeDiff_Purchase));
			this.btnPreview = new pComponents.pButton();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(597, 594);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.btnPreview);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
			// 
			// as1
			// 
			this.as1.Size = new System.Drawing.Size(23, 594);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(34, 49);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "rep_report_29Nov.ico");
			this.imlGridMenu.Images.SetKeyName(1, "rep_export_29Nov.ico");
			this.imlGridMenu.Images.SetKeyName(2, "rep_print_29Nov.ico");
			this.imlGridMenu.Images.SetKeyName(3, "rep_send_mail_29Nov.ico");
			this.imlGridMenu.Images.SetKeyName(4, "rep_vip_29Nov.ico");
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(182, 98);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 60;
			this.btnPreview.Text = "Pré-Visualizar";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// dlgRepVatTypeDiff_Purchase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 630);
			this.Name = "dlgRepVatTypeDiff_Purchase";
			this.Text = "Modelo 10 - Facturas Compras com Diferença Tipos IVA";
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
