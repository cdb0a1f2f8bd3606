/*
 * Lists every row of the rVatTypeDiff_Purchase_expenses view with each row's tax percentage. It
 * previews them with the same .frx layout and data source name as dlgRepVatTypeDiff_Purchase, so
 * this view feeds that one layout. Setup or the preview button runs btnPreview_Click, which loads
 * the data behind a wait window and sets the report parameters. It then previews the report or,
 * with Ctrl held and the password dialog accepted, opens the designer.
 */
using System;
using System.Windows.Forms;
using FastReport;
using DatabaseUtils;
using Utils.Definitions;

namespace ima.Financial.GeneralLedger.VAT
{
	public class dlgRepVatTypeDiff_Purchase_1 : Repository.dlgRepPreview
	{
		private pComponents.pButton btnPreview;
		private System.ComponentModel.IContainer components = null;

		public dlgRepVatTypeDiff_Purchase_1()
		{
			InitializeComponent();
		}

		public void Setup()
		{
			btnPreview_Click(null, null);
		}

		void btnPreview_Click(object sender, EventArgs e)
		{
			dlgLoadDataMsg frmLoadInfo = new dlgLoadDataMsg();
			try
			{
				frmLoadInfo.Show(); frmLoadInfo.Refresh();

				// With no WHERE clause, every row of the view is loaded whatever the dialog's
				// controls show.
				TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"
SELECT distinct
	rVatTypeDiff_Purchase_expenses.id_p_company,
	rVatTypeDiff_Purchase_expenses.accounted_at,
	rVatTypeDiff_Purchase_expenses.printed_at,
	rVatTypeDiff_Purchase_expenses.voucher_number,
	rVatTypeDiff_Purchase_expenses.voucher_series_code,
	rVatTypeDiff_Purchase_expenses.voucher_number_formatted,
	rVatTypeDiff_Purchase_expenses.tax_code,
	rVatTypeDiff_Purchase_expenses.tax_name,
	ISNULL(lTaxes.value, 0) AS tax_percentage_value,
	rVatTypeDiff_Purchase_expenses.net_amount,
	rVatTypeDiff_Purchase_expenses.vat_amount,
	rVatTypeDiff_Purchase_expenses.gross_amount,
	rVatTypeDiff_Purchase_expenses.tax_type,
	rVatTypeDiff_Purchase_expenses.id_p_tax_type,
	rVatTypeDiff_Purchase_expenses.id_pv_vat_type,
	rVatTypeDiff_Purchase_expenses.code
FROM
	rVatTypeDiff_Purchase_expenses

	OUTER APPLY 
	(
		SELECT
			[value]
		FROM
			dbo.finGetPercentageFromTax(rVatTypeDiff_Purchase_expenses.tax_code, rVatTypeDiff_Purchase_expenses.accounted_at, rVatTypeDiff_Purchase_expenses.accounted_at)
	) lTaxes
"));

				FastReport.Report rep = new FastReport.Report();
				// With the inherited preview control assigned, Show renders inside this dialog
				// rather than in a separate window.
				rep.Preview = reppreview;

				rep.Load(Functions.ReportPath() + "FinancialGeneralLedger/VAT/rVatTypeDiff_Purchase.frx");
				rep.RegisterData(ds.dataSet, "dsVatTypeDiff_Purchase");
				rep.SetParameterValue("showPrintDate", chbShowPrintedAtFromRepository.Checked);
				// The view, the form caption and this Report_Type value are what differ from
				// dlgRepVatTypeDiff_Purchase, which loads the same layout.
				rep.SetParameterValue("Report_Type", "reportModel_Vat_Type_Diff_Purchase_Expenses");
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVatTypeDiff_Purchase_1));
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
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 40);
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
			this.btnPreview.Location = new System.Drawing.Point(159, 91);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 61;
			this.btnPreview.Text = "Pré-Visualizar";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// dlgRepVatTypeDiff_Purchase_1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 630);
			this.Name = "dlgRepVatTypeDiff_Purchase_1";
			this.Text = "Modelo 10 - Despesas Compras com Diferença Tipos IVA";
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
