/*
 * Lets the user pick a date range, an amount basis and a sort order, then sums receipts per
 * rc_name, works out each group's share of the total and shows the result in a FastReport preview.
 * Clicking btnPrint runs pButton2_Click, which checks the dates, stores them in GV.gv and calls
 * GetRevenuePercentageReport to build and run the SQL and fill in the percentages. It then loads
 * the .frx template, binds the data and either previews it or opens the designer. The SQL is
 * chosen by the two combo boxes' selected indices, so their item order must match the switch
 * cases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
	/// <summary>
	/// Builds on dlgRepPreview, which supplies reppreview, pnlLeftMenu and
	/// chbShowPrintedAtFromRepository.
	/// </summary>
	public class dlgRepRevenuePercentageBrakedown : dlgRepPreview
	{
		private pLabel lblDateType;
		private pButton btnPrint;
		/// <summary>
		/// The picker values are integers, and -1 means no date is set; gf.IntToDate turns a value
		/// into a DateTime for display.
		/// </summary>
		public pSpecialDateTimePicker dtpBegin;
		public pSpecialDateTimePicker dtpEnd;
		private pLabel lblDateFrom;
		private pLabel lblDateTo;
		public pComboBox cbxDateType;
		private pLabel lblOrderBy;
		public pComboBox cbxOrderBy;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Defaults the ordering to percent. The date type defaults to the first option, so
		/// GetRevenuePercentageReport always has an amount expression.
		/// </summary>
		public dlgRepRevenuePercentageBrakedown()
		{
			InitializeComponent();

            cbxDateType.SelectedIndex=0;
            cbxOrderBy.SelectedIndex=0;
		}
		
		private TDataSetStruct GetRevenuePercentageReport()
        {
            string str1 = string.Empty;
            // Index 0 sums book_amount_receipt over all rows. Index 1 counts only rows with no
            // meal_receipt plus rows where receipt_service_per_meal is 1. Indexes 2 and 3 repeat
            // these with book_vat_receipt subtracted.
            switch (this.cbxDateType.SelectedIndex)
            {
                case 0:
                    str1 = "sum(book_amount_receipt)";
                    break;
                case 1:
                    str1 = "SUM(if(meal_receipt IS NULL,book_amount_receipt,0))+SUM(if(receipt_service_per_meal=1,book_amount_receipt,0))";
                    break;
                case 2:
                    str1 = "sum(book_amount_receipt-book_vat_receipt)";
                    break;
                case 3:
                    str1 = "SUM(if(meal_receipt IS NULL,(book_amount_receipt-book_vat_receipt),0))+SUM(if(receipt_service_per_meal=1,(book_amount_receipt-book_vat_receipt),0))";
                    break;
            }
            string str2 = string.Empty;
            // Both orderings sort descending; the percent column is recomputed after the query, so
            // it only affects row order.
            switch (this.cbxOrderBy.SelectedIndex)
            {
                case 0:
                    str2 = "ORDER BY percent DESC";
                    break;
                case 1:
                    str2 = "ORDER BY amount DESC";
                    break;
            }
            // Format placeholders: {0} begin date, {1} end date, {2} the amount expression, {3}
            // the ORDER BY clause. The amount expression goes into the amount column and the ORDER BY
            // after GROUP BY, so changing the argument order changes the SQL that runs.
            string Sql = string.Format("SELECT rc_name AS title,{2} as amount,(SELECT DATE_FORMAT(CURRENT_TIMESTAMP,'%m. %c. %Y. %H:%i:%s') ) AS print_date,'{0}. {1}' as title_date,(SELECT rc_name FROM `common_sided_partner` WHERE id_sided_partner = 1) as restaurant_name,'100' AS percent FROM `common_receipt` LEFT JOIN `common_function_category` ON receipt_fun_category = fun_category_id LEFT JOIN receipt_categories ON rc_id = receipt_category WHERE ('{0}' <= receipt_activ_date AND receipt_activ_date<= '{1}') AND deleted=0 AND receipt_active=1 GROUP BY rc_name {3}", this.dtpBegin.Value, this.dtpEnd.Value, str1, str2);
            // A BasePackage.Result of 0 is treated as success here and by the caller.
            TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(Sql);
            if (dataSet.BasePackage.Result == 0)
            {
                Decimal num1 = 0M;
                // The first pass totals the amounts and the second writes each row's share into
                // percent, replacing the query's literal. For amounts 300 and 100 the total is
                // 400, giving 75 and 25.
                foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
                    num1 += FinFunc.GetObjValDecimal(row["amount"], 0M, false);
                // If the total is zero, every share is set to zero. That happens
                // when there are no receipts in range or the amounts cancel out.
                foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
                    row["percent"] = num1 == 0M ? 0M : FinFunc.GetObjValDecimal(row["amount"], 0M, false) / num1 * 100M;
            }
            else
                FileUtils.WriteInLogIMA("ERROR getCashierRevenueReport: " + dataSet.BasePackage.LogMessage);
            // On failure the data set comes back without percentages, and pButton2_Click checks
            // Result again before building the report.
            return dataSet;
        }

        public void pButton2_Click(object sender, EventArgs e)
        {
            // Both pickers start at -1 in InitializeComponent, so the report cannot run until both
            // dates are chosen.
            if (this.dtpBegin.Value == -1 || this.dtpEnd.Value == -1)
            {
                gf.pMessage("Invalid dates.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.dtpBegin.Focus();
            }
            else
            {
                dlgLoadDataMsg dlgLoadDataMsg = new dlgLoadDataMsg();
                try
                {
                    // Refresh paints the wait dialog before the blocking query runs.
                    dlgLoadDataMsg.Show();
                    dlgLoadDataMsg.Refresh();
                    GV.gv.EntryAmountReportStartDate = this.dtpBegin.Value;
                    GV.gv.EntryAmountReportEndDate = this.dtpEnd.Value;
                    TDataSetStruct cashierRevenueReport = this.GetRevenuePercentageReport();
                    if (cashierRevenueReport.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("ERROR getCashierRevenueReport: " + cashierRevenueReport.BasePackage.LogMessage);
                        gf.pMessage("Database error, inform Administrator.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    }
                    else
                    {
                        Report report = new Report();
                        report.Preview = this.reppreview;
                        // The data is registered under the name output, the source name the
                        // template's data bands use.
                        report.Load(Functions.ReportPath() + "Rep_RenenuePercentageBreakDown.frx");
                        report.RegisterData(cashierRevenueReport.dataSet, "output");
                        report.SetParameterValue("showPrintedAtFromRepository", this.chbShowPrintedAtFromRepository.Checked);
                        // If the template has no AmountText object, the date range is not written
                        // and the report still shows.
                        FastReport.TextObject o = report.FindObject("AmountText") as FastReport.TextObject;
                        if (o != null)
                            o.Text = gf.IntToDate(this.dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(this.dtpEnd.Value).ToShortDateString();
                        dlgLoadDataMsg.Close();
                        // Holding Ctrl while clicking opens the report designer, but only after
                        // the password dialog returns OK; otherwise the preview is shown.
                        if (Control.ModifierKeys == Keys.Control)
                        {
                            dlgReportPassword reportPassword = new dlgReportPassword();
                            reportPassword.ShowDialog();
                            if (reportPassword.DialogResult == DialogResult.OK)
                            {
                                report.Design();
                            }
                        }
                        else
                            report.Show();
                    }
                }
                finally
                {
                    // The finally block disposes the wait dialog on every path, including when the
                    // query or report load throws.
                    dlgLoadDataMsg.Dispose();
                }
            }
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

		/// <summary>
		/// Each SetChildIndex call moves a control to index 0, so the last one called ends up in
		/// front. The combo items must stay in the order that GetRevenuePercentageReport's switch
		/// expects.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ima.dlgRepRevenuePercentageBrakedown));
            this.lblDateType = new pLabel();
            this.cbxDateType = new pComboBox();
            this.dtpBegin = new pSpecialDateTimePicker();
            this.dtpEnd = new pSpecialDateTimePicker();
            this.lblDateFrom = new pLabel();
            this.lblDateTo = new pLabel();
            this.btnPrint = new pButton();
            this.lblOrderBy = new pLabel();
            this.cbxOrderBy = new pComboBox();
            this.pnlLeftMenu.SuspendLayout();
            ((ISupportInitialize)this.imgRepPrevBottom).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.reppreview.Location = new Point(313, 0);
            this.reppreview.Size = new Size(645, 596);
            this.pnlLeftMenu.Controls.Add(this.lblOrderBy);
            this.pnlLeftMenu.Controls.Add(this.cbxOrderBy);
            this.pnlLeftMenu.Controls.Add(this.btnPrint);
            this.pnlLeftMenu.Controls.Add(this.dtpBegin);
            this.pnlLeftMenu.Controls.Add(this.dtpEnd);
            this.pnlLeftMenu.Controls.Add(this.lblDateFrom);
            this.pnlLeftMenu.Controls.Add(this.lblDateTo);
            this.pnlLeftMenu.Controls.Add(this.lblDateType);
            this.pnlLeftMenu.Controls.Add(this.cbxDateType);
            this.pnlLeftMenu.Size = new Size(305, 596);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxDateType, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDateType, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDateTo, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtpEnd, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtpBegin, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrint, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxOrderBy, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblOrderBy, 0);
            this.imgRepPrevBottom.Location = new Point(0, 368);
            this.pnlRepPrevMain.Size = new Size(981, 596);
            this.as1.Location = new Point(958, 0);
            this.as1.Size = new Size(23, 596);
            this.chbShowPrintedAtFromRepository.Location = new Point(22, 138);
            this.pPanel1.Location = new Point(0, 596);
            this.pPanel1.Size = new Size(981, 36);
            this.pPanel3.Location = new Point(355, 1);
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "if_Bar_Chart_Negative_15158.png");
            this.imlGridMenu.Images.SetKeyName(1, "document_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "printer_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "search_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "Clock_16x16.png");
            this.lblDateType.ForeColor = Color.Gainsboro;
            this.lblDateType.Int1 = 0;
            this.lblDateType.Location = new Point(22, 15);
            this.lblDateType.Name = "pLabel3";
            this.lblDateType.pText1 = "";
            this.lblDateType.pText2 = "";
            this.lblDateType.pText3 = "";
            this.lblDateType.Size = new Size(122, 17);
            this.lblDateType.TabIndex = 88;
            this.lblDateType.Text = "Dátum típusa:";
            this.lblDateType.UseCompatibleTextRendering = true;
            this.cbxDateType.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbxDateType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbxDateType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDateType.FormattingEnabled = true;
            this.cbxDateType.Items.AddRange(new object[4]
      {
        "Bevétel",
        "Bevétel kategóriák szerint",
        "Bevétel ÁFÁ nélkül",
        "Bevétel ÁFÁ nélkül kategóriák szerint"
      });
            this.cbxDateType.Location = new Point(22, 34);
            this.cbxDateType.Name = "cbxDateType";
            this.cbxDateType.SearchValueResetInterval = 2000.0;
            this.cbxDateType.Size = new Size(215, 22);
            this.cbxDateType.TabIndex = 87;
            this.cbxDateType.TranslateIt = true;
            this.dtpBegin.EditorBackColor = SystemColors.Window;
            this.dtpBegin.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new Point(23, 92);
            this.dtpBegin.Name = "dtpStart";
            this.dtpBegin.Size = new Size(115, 22);
            this.dtpBegin.TabIndex = 89;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            this.dtpEnd.EditorBackColor = SystemColors.Window;
            this.dtpEnd.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new Point(157, 93);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(115, 24);
            this.dtpEnd.TabIndex = 90;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            this.lblDateFrom.ForeColor = Color.Gainsboro;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new Point(23, 75);
            this.lblDateFrom.Name = "pLabel7";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new Size(122, 17);
            this.lblDateFrom.TabIndex = 91;
            this.lblDateFrom.Text = "Dátum tól:";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            this.lblDateTo.ForeColor = Color.Gainsboro;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new Point(157, 75);
            this.lblDateTo.Name = "pLabel8";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new Size(122, 17);
            this.lblDateTo.TabIndex = 92;
            this.lblDateTo.Text = "Dátum ig:";
            this.lblDateTo.UseCompatibleTextRendering = true;
            this.btnPrint.Location = new Point(175, 248);
            this.btnPrint.Name = "pButton5";
            this.btnPrint.Size = new Size(104, 30);
            this.btnPrint.TabIndex = 93;
            this.btnPrint.Text = "Nyomtatás";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.pButton2_Click);
            this.lblOrderBy.ForeColor = Color.Gainsboro;
            this.lblOrderBy.Int1 = 0;
            this.lblOrderBy.Location = new Point(23, 174);
            this.lblOrderBy.Name = "pLabel4";
            this.lblOrderBy.pText1 = "";
            this.lblOrderBy.pText2 = "";
            this.lblOrderBy.pText3 = "";
            this.lblOrderBy.Size = new Size(122, 17);
            this.lblOrderBy.TabIndex = 95;
            this.lblOrderBy.Text = "Rendezés:";
            this.lblOrderBy.UseCompatibleTextRendering = true;
            this.cbxOrderBy.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbxOrderBy.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbxOrderBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOrderBy.FormattingEnabled = true;
            this.cbxOrderBy.Items.AddRange(new object[2]
      {
        "százalék",
        "összeg"
      });
            this.cbxOrderBy.Location = new Point(23, 193);
            this.cbxOrderBy.Name = "cbxOrderBy";
            this.cbxOrderBy.SearchValueResetInterval = 2000.0;
            this.cbxOrderBy.Size = new Size(215, 22);
            this.cbxOrderBy.TabIndex = 94;
            this.cbxOrderBy.TranslateIt = true;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(981, 632);
            this.Name = "dlgRepRevenuePercentageBrakedown";
            this.Text = "Átlag pénznem árfolyams alakulása";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((ISupportInitialize)this.imgRepPrevBottom).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
