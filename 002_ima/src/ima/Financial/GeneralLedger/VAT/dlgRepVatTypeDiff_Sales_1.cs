/*
 * Lists every row of the rVatTypeDiff_Sales_Transport view with each row's tax percentage. It
 * previews them through the same rVatTypeDiff_Sales.frx layout and dsVatTypeDiff_Sales data source
 * name as dlgRepVatTypeDiff_Sales, so this view supplies the columns that layout reads. The
 * preview button and Setup both run btnPreview_Click, which loads the data behind a wait window
 * and sets the report parameters. It then previews the report or, with Ctrl held and the password
 * dialog accepted, opens the designer.
 */
using System;
using System.Windows.Forms;
using FastReport;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.Financial.GeneralLedger.VAT
{
	public class dlgRepVatTypeDiff_Sales_1 : Repository.dlgRepPreview
	{
		private pComponents.pButton btnPreview;
		private System.ComponentModel.IContainer components = null;

		public dlgRepVatTypeDiff_Sales_1()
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

				TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"
SELECT distinct
	rVatTypeDiff_Sales_Transport.id_p_company,
	rVatTypeDiff_Sales_Transport.accounted_at,
	rVatTypeDiff_Sales_Transport.printed_at,
	rVatTypeDiff_Sales_Transport.voucher_number,
	rVatTypeDiff_Sales_Transport.voucher_series_code,
	rVatTypeDiff_Sales_Transport.voucher_number_formatted,
	rVatTypeDiff_Sales_Transport.tax_code,
	rVatTypeDiff_Sales_Transport.tax_name,
	ISNULL(lTaxes.value, 0) AS tax_percentage_value,
	rVatTypeDiff_Sales_Transport.net_amount,
	rVatTypeDiff_Sales_Transport.vat_amount,
	rVatTypeDiff_Sales_Transport.gross_amount,
	rVatTypeDiff_Sales_Transport.tax_type,
	rVatTypeDiff_Sales_Transport.id_p_tax_type,
	rVatTypeDiff_Sales_Transport.id_pv_vat_type,
	rVatTypeDiff_Sales_Transport.code
	--r.voucher_amount_net	
	--,r.voucher_amount_amortization
	--,r.voucher_amount_interest
	--,r.voucher_amount_rate
	--,r.voucher_amount_tax
	--,r.voucher_amount_vat
	--,r.voucher_amount_total
FROM
	rVatTypeDiff_Sales_Transport

	OUTER APPLY 
	(
		SELECT
			[value]
		FROM
			dbo.finGetPercentageFromTax(rVatTypeDiff_Sales_Transport.tax_code, rVatTypeDiff_Sales_Transport.accounted_at, rVatTypeDiff_Sales_Transport.accounted_at)
	) lTaxes
"));

				FastReport.Report rep = new FastReport.Report();
				rep.Preview = reppreview;

				rep.Load(Functions.ReportPath() + "FinancialGeneralLedger/VAT/rVatTypeDiff_Sales.frx");
				rep.RegisterData(ds.dataSet, "dsVatTypeDiff_Sales");
				rep.SetParameterValue("showPrintDate", chbShowPrintedAtFromRepository.Checked);
				// The title printed on the report is the form caption set in InitializeComponent.
				rep.SetParameterValue("Report_Title", this.Text);
				rep.SetParameterValue("Report_Type", "reportModel_Vat_Type_Diff_Purchase");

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
				frmLoadInfo.Dispose();
			}
		}

		public void Setup()
		{
			btnPreview_Click(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, not from a finalizer;
			// base.Dispose then disposes the form and its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Adjusts controls inherited from the base dialog while layout is suspended. The
		/// SetChildIndex calls to 0 run in order, so btnPreview, set last, ends at the front of the
		/// panel's z-order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVatTypeDiff_Sales_1));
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
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(33, 38);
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
			this.btnPreview.Location = new System.Drawing.Point(166, 95);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 60;
			this.btnPreview.Text = "Pré-Visualizar";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// dlgRepVatTypeDiff_Sales_1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 630);
			this.Name = "dlgRepVatTypeDiff_Sales_1";
			this.Text = "Modelo 10 - Faturas à Consignação com Diferença Tipos IVA";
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
