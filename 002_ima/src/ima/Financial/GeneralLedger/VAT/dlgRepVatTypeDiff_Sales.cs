/*
 * Lists every row of the rVatTypeDiff_Sales view with each row's tax percentage and previews it in
 * the inherited preview control through the rVatTypeDiff_Sales.frx layout. btnPreview_Click runs
 * from the preview button or from Setup and first shows a wait window and loads the data. It binds
 * the data under the source name the layout uses and passes the print-date checkbox, the form
 * caption and a report type. It then previews the report or, when Ctrl is held and the password
 * dialog returns OK, opens the designer instead.
 */
using System;
using System.Windows.Forms;
using FastReport;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.Financial.GeneralLedger.VAT
{
	public class dlgRepVatTypeDiff_Sales : Repository.dlgRepPreview
	{
		private pComponents.pButton btnPreview;
		private System.ComponentModel.IContainer components = null;

		public dlgRepVatTypeDiff_Sales()
		{
			InitializeComponent();
		}

		void btnPreview_Click(object sender, EventArgs e)
		{
			dlgLoadDataMsg frmLoadInfo = new dlgLoadDataMsg();
			try
			{
				frmLoadInfo.Show();
				frmLoadInfo.Refresh();

				// DISTINCT removes duplicate rows; OUTER APPLY keeps rows with no percentage for
				// the accounting date, and ISNULL turns that case into 0.
				TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"
SELECT distinct
	rVatTypeDiff_Sales.id_p_company,
	rVatTypeDiff_Sales.accounted_at,
	rVatTypeDiff_Sales.printed_at,
	rVatTypeDiff_Sales.voucher_number,
	rVatTypeDiff_Sales.voucher_series_code,
	rVatTypeDiff_Sales.voucher_number_formatted,
	rVatTypeDiff_Sales.tax_code,
	rVatTypeDiff_Sales.tax_name,
	ISNULL(lTaxes.value, 0) AS tax_percentage_value,
	rVatTypeDiff_Sales.net_amount,
	rVatTypeDiff_Sales.vat_amount,
	rVatTypeDiff_Sales.gross_amount,
	rVatTypeDiff_Sales.tax_type,
	rVatTypeDiff_Sales.id_p_tax_type,
	rVatTypeDiff_Sales.id_pv_vat_type,
	rVatTypeDiff_Sales.code
	--r.voucher_amount_net	
	--,r.voucher_amount_amortization
	--,r.voucher_amount_interest
	--,r.voucher_amount_rate
	--,r.voucher_amount_tax
	--,r.voucher_amount_vat
	--,r.voucher_amount_total
FROM
	rVatTypeDiff_Sales

	OUTER APPLY 
	(
		SELECT
			[value]
		FROM
			dbo.finGetPercentageFromTax(rVatTypeDiff_Sales.tax_code, rVatTypeDiff_Sales.accounted_at, rVatTypeDiff_Sales.accounted_at)
	) lTaxes
"));

				FastReport.Report rep = new FastReport.Report();
				rep.Preview = reppreview;

				rep.Load(Functions.ReportPath() + "FinancialGeneralLedger/VAT/rVatTypeDiff_Sales.frx");
				rep.RegisterData(ds.dataSet, "dsVatTypeDiff_Sales");
				rep.SetParameterValue("showPrintDate", chbShowPrintedAtFromRepository.Checked);
				rep.SetParameterValue("Report_Title", this.Text);
				rep.SetParameterValue("Report_Type", "reportModel_Vat_Type_Diff_Purchase_Expenses");

				// The wait window is closed before the report is shown or designed, so it does not
				// stay on screen over them.
				frmLoadInfo.Close();

				// ModifierKeys is read when the handler runs, so when coming through Setup, Ctrl
				// must be held at the moment Setup is called.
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
				frmLoadInfo.Dispose();
			}
		}

		public void Setup()
		{
			btnPreview_Click(null, null);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVatTypeDiff_Sales));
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
			this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			// 
			// as1
			// 
			this.as1.Size = new System.Drawing.Size(23, 594);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(34, 32);
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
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
			this.btnPreview.Location = new System.Drawing.Point(183, 84);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 59;
			this.btnPreview.Text = "Pré-Visualizar";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// dlgRepVatTypeDiff_Sales
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 630);
			this.Name = "dlgRepVatTypeDiff_Sales";
			this.Text = "Modelo 10 - Facturas Venda com Diferença Tipos IVA";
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
